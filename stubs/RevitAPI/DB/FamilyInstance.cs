// Stand-in for the CAD host's API type Autodesk.Revit.DB.FamilyInstance.
namespace Autodesk.Revit.DB
{
    public class FamilyInstance : Element
    {
        public FamilySymbol Symbol { get; set; }

        public Element Host { get; set; }

        public Mechanical.Space Space { get; set; }
    }
}
