using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GalviRa.Revit.FramingExtensions4D.Classes.Profile;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Intersect
{
    /// <summary>
    /// Finds where a line crosses the straight edges of a profile, with the profile laid onto the
    /// datum plane.
    /// </summary>
    public class IntersectManager
    {
        private const double MinTolerance = 1e-9;

        private readonly CurveArray _profile;
        private readonly FrameDatumPlane _plane;

        public IntersectManager(CurveArray profile, FrameDatumPlane plane)
        {
            _profile = profile;
            _plane = plane;
        }

        /// <summary>
        /// Each point where the line meets a profile edge, once; an edge lying along the line gives
        /// its two ends. Curves other than bound lines are skipped.
        /// </summary>
        public List<XYZ> Intersect(Line line, double tolerance)
        {
            tolerance = Math.Max(tolerance, MinTolerance);
            var points = new List<XYZ>();
            foreach (Curve curve in _profile)
            {
                if (!(curve is Line edge) || !edge.IsBound)
                    continue;
                foreach (var point in IntersectEdge(line, _plane.PushPointsOnPlane(edge.GetEndPoint(0)), _plane.PushPointsOnPlane(edge.GetEndPoint(1)), tolerance))
                {
                    if (!points.Any(p => p.IsAlmostEqualTo(point, tolerance)))
                        points.Add(point);
                }
            }
            return points;
        }

        private static IEnumerable<XYZ> IntersectEdge(Line line, XYZ start, XYZ end, double tolerance)
        {
            XYZ origin = line.Origin, direction = line.Direction.Normalize();
            XYZ edge = end - start;
            double length = edge.GetLength();
            if (length < tolerance)
                yield break;

            XYZ w = start - origin;
            double dirDotEdge = direction.DotProduct(edge);
            double denominator = length * length - dirDotEdge * dirDotEdge;
            if (denominator <= MinTolerance * length * length)
            {
                // Parallel: the edge meets the line only when it lies along it.
                if ((w - direction * direction.DotProduct(w)).GetLength() <= tolerance)
                {
                    yield return start;
                    yield return end;
                }
                yield break;
            }

            double t = (dirDotEdge * direction.DotProduct(w) - edge.DotProduct(w)) / denominator;
            if (t * length < -tolerance || (t - 1) * length > tolerance)
                yield break;
            XYZ onEdge = start + edge * Math.Max(0, Math.Min(1, t));
            XYZ onLine = origin + direction * direction.DotProduct(onEdge - origin);
            if (onEdge.DistanceTo(onLine) <= tolerance)
                yield return onEdge;
        }
    }
}
