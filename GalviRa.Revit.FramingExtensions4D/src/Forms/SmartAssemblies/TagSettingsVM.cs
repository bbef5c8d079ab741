/*
 * Holds tag settings as a list of pairs, each joining a category choice with a tag template
 * choice. The parameterless constructor leaves the list empty. The Document constructor fills two
 * sample pairs whose choices come from the document. GetAllTagtemplatesInDocument supplies the
 * category choices.
 */
using System.Collections.Generic;
using System.Linq;

using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using GalviRa.Revit.FramingExtensions4D.Classes.WorkShop;
using GalviRa.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using GalviRa.Utilities;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Ac.Mui;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class TagSettingsVM:SettingsVMBase
    {
        private List<TagSettingsPair> _tagCategoryItems = new List<TagSettingsPair>();
        public List<TagSettingsPair> TagCategoryItems
        {
            get { return _tagCategoryItems; }
            set { _tagCategoryItems = value; }
        }

        public TagSettingsVM()
        { }

        /// <summary>
        /// Constructor to use from test UI only
        /// </summary>
        /// <param name="doc"></param>
        public TagSettingsVM(Document doc)
        {
            // Builds its sample data straight from the given document.
            TestInit(doc);
        }

        private void TestInit(Document doc)
        {
            // Replaces the list, so any earlier pairs are dropped.
            this.TagCategoryItems = new List<TagSettingsPair>();

            TagSettingsPair pair1 = new TagSettingsPair();
            TagSettingsPair pair2 = new TagSettingsPair();

            pair1.Cat = new CategoryConfigItem();
            // Both pairs get identical choice lists: categories from this class and templates from
            // TagTemplateConfigItem.
            pair1.Cat.SetAllTemplates(GetAllTagtemplatesInDocument(doc), doc);

            pair1.ConfigItem = new TagTemplateConfigItem();
            pair1.ConfigItem.SetAllTemplates(TagTemplateConfigItem.GetAllTagTemplatesInDocument(doc), doc);

            pair2.Cat = new CategoryConfigItem();
            pair2.Cat.SetAllTemplates(GetAllTagtemplatesInDocument(doc), doc);

            pair2.ConfigItem = new TagTemplateConfigItem();
            pair2.ConfigItem.SetAllTemplates(TagTemplateConfigItem.GetAllTagTemplatesInDocument(doc), doc);

            this.TagCategoryItems.Add(pair1);
            this.TagCategoryItems.Add(pair2);
        }

        /// <summary>
        /// Returns a "None" entry with InvalidElementId plus rebar, coupler and structural framing,
        /// each keyed by its category id and shown under the document's category name.
        /// </summary>
        public static List<ElementIdAndName> GetAllTagtemplatesInDocument(Document doc)
        {
            List<BuiltInCategory> hostCats = new List<BuiltInCategory>();
            hostCats.Add(BuiltInCategory.OST_Rebar);
            hostCats.Add(BuiltInCategory.OST_Coupler);
            hostCats.Add(BuiltInCategory.OST_StructuralFraming);

            List<ElementIdAndName> results = new List<ElementIdAndName>();

            try
            {
                results.Add(new ElementIdAndName(ElementId.InvalidElementId, Localization.GetString("globalListItemNone","-- None --")));

                foreach (BuiltInCategory hostCat in hostCats)
                {
                    results.Add(new ElementIdAndName(new ElementId(hostCat), 
                        doc.Settings.Categories.get_Item(hostCat).Name));
                }
                // Sorting covers the "None" entry too, so its position depends on its localized
                // text compared with the category names.
                results = results.OrderBy(x => x.Name).ToList();
            }
            catch
            { }
            // If a category lookup throws, the entries added so far are returned unsorted, which
            // always includes "None".
            return results;
        }
    }

    /// <summary>
    /// Plain holder for one category and tag template choice; both stay null until assigned.
    /// </summary>
    public class TagSettingsPair
    {
        private CategoryConfigItem _cat;
        public CategoryConfigItem Cat
        {
            get { return _cat; }
            set { _cat = value; }
        }

        private TagTemplateConfigItem _configItem;
        public TagTemplateConfigItem ConfigItem
        {
            get { return _configItem; }
            set { _configItem = value; }
        }

        public TagSettingsPair()
        { }
    }
}
