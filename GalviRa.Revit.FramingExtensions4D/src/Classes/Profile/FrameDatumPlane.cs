using Autodesk.Revit.DB;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Profile
{
    /// <summary>
    /// The plane a frame is laid out in.
    /// </summary>
    public class FrameDatumPlane
    {
        private readonly Plane _plane;

        public FrameDatumPlane(Plane plane)
        {
            _plane = plane;
        }

        /// <summary>
        /// The orthogonal projection of the point onto the plane.
        /// </summary>
        public XYZ PushPointsOnPlane(XYZ point)
        {
            var normal = _plane.Normal;
            return point - normal * normal.DotProduct(point - _plane.Origin);
        }
    }
}
