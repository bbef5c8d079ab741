namespace GalviRa.Revit.FramingExtensions4D.Properties
{
    /// <summary>
    /// The framing tool's fixed folder names.
    /// </summary>
    internal static class Resources
    {
        internal static string ApplicationData_ProductD5 => "GalviRa";
        internal static string ApplicationData_FramingToolsMainToolFolder => "Framing Tools";
    }
}
