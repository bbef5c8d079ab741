// Stand-in for the CAD host's API enum Autodesk.Revit.DB.BuiltInCategory (the values the project names).
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Rebar = -2009000,
        OST_Coupler = -2009030,
        OST_StructuralFraming = -2001320,
        OST_RebarTags = -2009020,
        OST_CouplerTags = -2009031,
        OST_StructuralFramingTags = -2005015,
        OST_DivisionProfile = -2000598
    }
}
