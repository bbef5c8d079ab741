namespace GalviRa.Geometry
{
    using Autodesk.Revit.DB;


    public static class CurveUtils
    {
        /// <summary>
        /// Index 0 gives the start point, 1 the end point.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
