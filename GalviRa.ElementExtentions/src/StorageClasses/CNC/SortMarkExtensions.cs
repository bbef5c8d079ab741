using Autodesk.Revit.DB;
using GalviRa.Utilities;

namespace GalviRa.ElementExtentions.StorageClasses.CNC
{
    public static class SortMarkExtensions
    {
        /// <summary>
        /// Name of the parameter that holds a frame element's sort mark.
        /// </summary>
        public const string FM_SortMarkParameterName = "FM_SortMark";

        /// <summary>
        /// The element's sort mark, empty when it has none; for a file name, the characters that a
        /// file name may not hold are replaced.
        /// </summary>
        public static string GetFM_SortMark(this Element element, bool forFileName)
        {
            string sortMark = element.LookupParameter(FM_SortMarkParameterName)?.AsString() ?? string.Empty;
            return forFileName ? StringUtils.PrepareFileName(sortMark) : sortMark;
        }
    }
}
