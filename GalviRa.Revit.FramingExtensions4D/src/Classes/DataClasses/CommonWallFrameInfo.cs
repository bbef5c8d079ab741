/*
 * Holds tool settings, created together with the object rather than left null.
 */
namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class CommonWallFrameInfo
    {
        public ToolsSettings ToolsSettings { get; set; } = new();
    }
}
