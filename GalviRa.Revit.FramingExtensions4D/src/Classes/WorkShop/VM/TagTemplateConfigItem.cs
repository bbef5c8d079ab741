using System.Collections.Generic;
using System.Linq;
using Ac.Mui;
using Autodesk.Revit.DB;

namespace GalviRa.Revit.FramingExtensions4D.Classes.WorkShop.VM
{
    /// <summary>
    /// One tag-template choice of the tag settings, offered from AllTemplates.
    /// </summary>
    public class TagTemplateConfigItem
    {
        private static readonly List<BuiltInCategory> TagCategories = new List<BuiltInCategory>
        {
            BuiltInCategory.OST_RebarTags,
            BuiltInCategory.OST_CouplerTags,
            BuiltInCategory.OST_StructuralFramingTags
        };

        public List<ElementIdAndName> AllTemplates { get; private set; } = new List<ElementIdAndName>();

        /// <summary>
        /// Stores the given list itself, not a copy, so later changes to that list show in
        /// AllTemplates.
        /// </summary>
        public void SetAllTemplates(List<ElementIdAndName> templates, Document doc)
        {
            AllTemplates = templates;
        }

        /// <summary>
        /// "None" plus the document's rebar, coupler and structural framing tag types, sorted by
        /// name.
        /// </summary>
        public static List<ElementIdAndName> GetAllTagTemplatesInDocument(Document doc)
        {
            // Builds ids from the built-in categories so they can be compared with each symbol's
            // Category.Id.
            var tagIds = TagCategories.Select(x => new ElementId(x)).ToList();
            var results = new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol))
                .Where(x => x.Category != null && tagIds.Contains(x.Category.Id))
                .Select(x => new ElementIdAndName(x.Id, x.Name))
                .ToList();
            // None carries InvalidElementId and is added before sorting. It lands wherever its
            // localized caption sorts, not necessarily first.
            results.Add(new ElementIdAndName(ElementId.InvalidElementId, Localization.GetString("globalListItemNone", "-- None --")));
            return results.OrderBy(x => x.Name).ToList();
        }
    }
}
