// Stand-in for the CAD host's API type Autodesk.Revit.Creation.Document: creates elements in its model.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation
{
    public class Document
    {
        private readonly Autodesk.Revit.DB.Document _document;

        internal Document(Autodesk.Revit.DB.Document document)
        {
            _document = document;
        }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            return _document.Add(new Dimension(view, line, references, dimensionType));
        }
    }
}
