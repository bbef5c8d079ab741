namespace GalviRa.Revit.FramingExtensions4D.Classes
{
    public class UniqueComparer
    {
        /// <summary>
        /// Set once a framing tool has started in this process.
        /// </summary>
        public static bool IsFramingTool;
    }
}
