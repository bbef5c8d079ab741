// Stand-in for the CAD host's API type Autodesk.Revit.DB.DisplayUnit.
namespace Autodesk.Revit.DB
{
    public enum DisplayUnit
    {
        IMPERIAL,
        METRIC
    }
}
