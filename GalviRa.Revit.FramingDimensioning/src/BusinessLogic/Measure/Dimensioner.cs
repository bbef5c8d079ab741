using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace GalviRa.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Places dimensions in the active view of the document, in one dimension type.
    /// </summary>
    public class Dimensioner
    {
        private UIDocument _uiDoc;

        public DimensionType DimensionType { get; set; }

        public Dimensioner(UIDocument uiDoc)
        {
            _uiDoc = uiDoc;
        }

        public Dimension Create(Line line, ReferenceArray references)
        {
            return _uiDoc.Document.Create.NewDimension(_uiDoc.ActiveView, line, references, DimensionType);
        }
    }
}
