// Stand-in for the CAD host's API type Autodesk.Revit.DB.Reference.
namespace Autodesk.Revit.DB
{
    public class Reference
    {
        public Reference(Element element)
        {
            ElementId = element.Id;
        }

        internal Reference(XYZ globalPoint)
        {
            GlobalPoint = globalPoint;
        }

        public ElementId ElementId { get; }

        public XYZ GlobalPoint { get; }
    }
}
