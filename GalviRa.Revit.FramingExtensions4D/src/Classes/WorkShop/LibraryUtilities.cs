using System.IO;
using Autodesk.Revit.DB;
using GalviRa.Utilities;

namespace GalviRa.Revit.FramingExtensions4D.Classes.WorkShop
{
    public static class LibraryUtilities
    {
        /// <summary>
        /// The "Imperial" folder under the installed library for imperial units, else the "Metric"
        /// one. The folder is created only when createIfNotExist is true.
        /// </summary>
        public static string GetLibraryLocation(DisplayUnit displayUnit, string installedLibraryLocation, bool createIfNotExist)
        {
            var location = Path.Combine(installedLibraryLocation, displayUnit == DisplayUnit.IMPERIAL ? "Imperial" : "Metric");
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(location))
                InputOutputUtilities.CreateDirectory(location);
            return location;
        }
    }
}
