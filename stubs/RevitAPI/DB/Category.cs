// Stand-in for the CAD host's API type Autodesk.Revit.DB.Category: a built-in category with its name.
namespace Autodesk.Revit.DB
{
    public class Category
    {
        internal Category(BuiltInCategory builtInCategory, string name)
        {
            Id = new ElementId(builtInCategory);
            Name = name;
        }

        public ElementId Id { get; }

        public string Name { get; }
    }
}
