// Stand-in for the CAD host's API type Autodesk.Revit.DB.Dimension: keeps the view, line, references and type it was created with.
namespace Autodesk.Revit.DB
{
    public class Dimension : Element
    {
        internal Dimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            View = view;
            Curve = line;
            References = references;
            DimensionType = dimensionType;
        }

        public View View { get; }

        public Curve Curve { get; }

        public ReferenceArray References { get; }

        public DimensionType DimensionType { get; set; }
    }
}
