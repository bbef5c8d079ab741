// Stand-in for the CAD host's API type Autodesk.Revit.DB.Location.
namespace Autodesk.Revit.DB
{
    public class Location
    {
    }
}
