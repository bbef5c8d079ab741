/*
 * Compares Revit lines for hash-based collections, with equality delegated to LineUtils and the
 * hash taken from both endpoints' text.
 */
namespace GalviRa.Geometry
{
    using System.Collections.Generic;
    using Autodesk.Revit.DB;


    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }


        public int GetHashCode(Line obj)
        {
            try
            {
                // The hash depends on endpoint order, because the start point's text comes before
                // the end point's.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() +
                        CurveUtils.GetEndPoint(obj, 1)).GetHashCode();
            }
            catch { }
            // Reached only when reading an endpoint throws.
            return obj.GetHashCode();
        }
    }
}
