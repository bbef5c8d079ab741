/*
 * Resolves element ids to dimension types through the document in the shared container, which is
 * read afresh on each call.
 */
using Autodesk.Revit.DB;

using GalviRa.ElementExtentions;

namespace GalviRa.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// Reads the dimension types of the document.
    /// </summary>
    public class DimensionTypesRepository
    {
        private DocumentContainer _docH;

        public DimensionTypesRepository(DocumentContainer docH)
        {
            _docH = docH;
        }

        public DimensionType GetDimensionType(ElementId id)
        {
            // Returns null when the id names no element or names an element of another class.
            return _docH.UiDoc.Document.GetElement(id) as DimensionType;
        }
    }
}
