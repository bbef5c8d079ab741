using Autodesk.Revit.DB.Structure;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Mark
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The localized name of the stud type ("enumStudType" + its name); blank when there is none.
        /// </summary>
        public static string GetEnumName(StudType st, ConfigurationType ct, StructuralMaterialType mt, string tabTag)
        {
            return FramingLocalizationUtils.GetString("enumStudType" + st, "");
        }
    }
}
