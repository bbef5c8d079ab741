// Stand-in for the CAD host's API type Autodesk.Revit.DB.DimensionType.
namespace Autodesk.Revit.DB
{
    public class DimensionType : ElementType
    {
    }
}
