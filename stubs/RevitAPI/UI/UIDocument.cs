// Stand-in for the CAD host's API type Autodesk.Revit.UI.UIDocument.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document, UIApplication application)
        {
            Document = document;
            Application = application;
            // Construction makes this the application's active document, unlike in Revit.
            application.ActiveUIDocument = this;
        }

        public Document Document { get; }

        public UIApplication Application { get; }

        public View ActiveView { get; set; }
    }
}
