// Stand-in for the CAD host's API type Autodesk.Revit.DB.Mechanical.Space.
namespace Autodesk.Revit.DB.Mechanical
{
    public class Space : Element
    {
    }
}
