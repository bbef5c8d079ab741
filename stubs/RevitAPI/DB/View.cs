// Stand-in for the CAD host's API type Autodesk.Revit.DB.View.
namespace Autodesk.Revit.DB
{
    public class View : Element
    {
    }
}
