using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies
{
    public static class PartSplitCalculationUtils
    {
        /// <summary>
        /// The division-profile family types loaded in the document.
        /// </summary>
        public static List<FamilySymbol> GetAvailableDivisionProfiles(Document doc)
        {
            // Family types only, not instances. When none are loaded, the result is an empty list,
            // never null.
            return new FilteredElementCollector(doc)
                .OfClass(typeof(FamilySymbol))
                .OfCategory(BuiltInCategory.OST_DivisionProfile)
                .Cast<FamilySymbol>()
                .ToList();
        }
    }
}
