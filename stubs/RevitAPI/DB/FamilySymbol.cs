// Stand-in for the CAD host's API type Autodesk.Revit.DB.FamilySymbol.
namespace Autodesk.Revit.DB
{
    public class FamilySymbol : ElementType
    {
    }
}
