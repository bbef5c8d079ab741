// Stand-in for the CAD host's API type Autodesk.Revit.DB.Plane.
namespace Autodesk.Revit.DB
{
    public class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal.Normalize();
            Origin = origin;
        }

        public XYZ Normal { get; }

        public XYZ Origin { get; }

        /// <summary>
        /// A zero normal gives a zero Normal here, while Revit throws.
        /// </summary>
        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);
    }
}
