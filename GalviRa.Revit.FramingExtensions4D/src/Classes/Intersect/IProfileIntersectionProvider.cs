using Autodesk.Revit.DB;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Intersect
{
    public interface IProfileIntersectionProvider
    {
        /// <summary>
        /// Both points are out parameters, so every implementation must assign them before it
        /// returns.
        /// </summary>
        void ProvideIntersection(Document doc, XYZ lineStartPoint, XYZ frameBottomToTopDirection, out XYZ startPoint, out XYZ endPoint);
    }
}
