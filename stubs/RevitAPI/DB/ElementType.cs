// Stand-in for the CAD host's API type Autodesk.Revit.DB.ElementType.
namespace Autodesk.Revit.DB
{
    public class ElementType : Element
    {
        public string FamilyName { get; set; } = string.Empty;
    }
}
