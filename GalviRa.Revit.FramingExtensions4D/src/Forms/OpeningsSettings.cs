/*
 * Holds two private string defaults, a node name and a tab name.
 */
namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";

    }
}
