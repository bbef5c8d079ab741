using GalviRa.Revit.FramingExtensions4D.Properties;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class ConfigurationRepositoryPathUtils
    {
        /// <summary>
        /// The folder, relative to the product's application-data folder, that all framing tools
        /// share.
        /// </summary>
        public static string GetFramingToolsMainToolFolder()
        {
            return Resources.ApplicationData_FramingToolsMainToolFolder;
        }
    }
}
