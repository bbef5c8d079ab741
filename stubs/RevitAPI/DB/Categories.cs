// Stand-in for the CAD host's API type Autodesk.Revit.DB.Categories: the document's categories, filled by Add.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Categories
    {
        private readonly Dictionary<BuiltInCategory, Category> _categories = new Dictionary<BuiltInCategory, Category>();

        public Category Add(BuiltInCategory builtInCategory, string name)
        {
            var category = new Category(builtInCategory, name);
            _categories[builtInCategory] = category;
            return category;
        }

        /// <summary>
        /// Null for a category the document has not been given.
        /// </summary>
        public Category get_Item(BuiltInCategory builtInCategory)
        {
            _categories.TryGetValue(builtInCategory, out var category);
            return category;
        }
    }
}
