namespace GalviRa.Revit.FramingExtensions4D.Classes.Library
{
    public class LoadFramingTypesFromLibraryService
    {
        /// <summary>
        /// Folders of the library's "Library" folder that hold the framing families.
        /// </summary>
        public const string MainFamilies = "Main Families";
        public const string GravityPointAndGridFamilies = "Gravity Point and Grid Families";
    }
}
