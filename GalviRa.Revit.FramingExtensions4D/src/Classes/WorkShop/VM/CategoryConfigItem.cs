using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GalviRa.Revit.FramingExtensions4D.Classes.WorkShop.VM
{
    /// <summary>
    /// One category choice of the tag settings, offered from AllTemplates.
    /// </summary>
    public class CategoryConfigItem
    {
        public List<ElementIdAndName> AllTemplates { get; private set; } = new List<ElementIdAndName>();

        public void SetAllTemplates(List<ElementIdAndName> templates, Document doc)
        {
            AllTemplates = templates;
        }
    }
}
