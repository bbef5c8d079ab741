// Stand-in for the CAD host's API type Autodesk.Revit.DB.Definition.
namespace Autodesk.Revit.DB
{
    public class Definition
    {
        public Definition(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
