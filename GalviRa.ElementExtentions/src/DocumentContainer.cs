using Autodesk.Revit.UI;

namespace GalviRa.ElementExtentions
{
    /// <summary>
    /// Carries the UI document that the tools work on.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
