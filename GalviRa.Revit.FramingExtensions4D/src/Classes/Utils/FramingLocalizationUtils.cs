using Ac.Mui;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// The framing tool's texts in the current language.
    /// </summary>
    public static class FramingLocalizationUtils
    {
        public static string GetString(string key)
        {
            return Localization.GetString(key);
        }

        public static string GetString(string key, string defaultValue)
        {
            return Localization.GetString(key, defaultValue);
        }
    }
}
