// Stand-in for the CAD host's API type Autodesk.Revit.DB.IndependentTag.
namespace Autodesk.Revit.DB
{
    public class IndependentTag : Element
    {
    }
}
