using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins
{
    /// <summary>
    /// Lets each beam of a custom connection cut the candidate beams that its location line crosses.
    /// </summary>
    public class CustomConnectionCutter
    {
        protected const double Tolerance = 1e-6;

        private readonly List<FamilyInstance> _customConnectionBeams;
        private readonly IEnumerable<FamilyInstance> _beamsToCut;
        private readonly bool _useUnCut;

        /// <param name="useUnCut">Removes the cuts between the beams instead of adding them.</param>
        public CustomConnectionCutter(CustomConnectionBase customConnection,
            List<FamilyInstance> customConnectionBeams,
            IEnumerable<FamilyInstance> beamsToCut, bool useUnCut = false)
        {
            _customConnectionBeams = customConnectionBeams;
            _beamsToCut = beamsToCut;
            _useUnCut = useUnCut;
        }

        /// <summary>
        /// Each connection beam cuts (or, with useUnCut, stops cutting) each beam it should.
        /// </summary>
        public void Cut()
        {
            foreach (var cuttingElement in _customConnectionBeams)
            {
                foreach (var beam in GetBeamsToCut(_beamsToCut, cuttingElement).ToList())
                {
                    if (_useUnCut)
                        SolidSolidCutUtils.RemoveCutBetweenSolids(beam.Document, beam, cuttingElement);
                    else
                        SolidSolidCutUtils.AddCutBetweenSolids(beam.Document, beam, cuttingElement);
                }
            }
        }

        /// <summary>
        /// The candidates, other than the cutting element itself, whose location lines it crosses.
        /// </summary>
        protected virtual IEnumerable<FamilyInstance> GetBeamsToCut(IEnumerable<FamilyInstance> beamsToCut, FamilyInstance cuttingElement)
        {
            return beamsToCut.Where(b => b.Id != cuttingElement.Id && GetCrossing(b, cuttingElement, out _));
        }

        /// <summary>
        /// True when the location lines of the beam and the cutting element meet; parameterOnBeam
        /// is where along the beam (0 at its start, 1 at its end).
        /// </summary>
        protected static bool GetCrossing(FamilyInstance beam, FamilyInstance cuttingElement, out double parameterOnBeam)
        {
            parameterOnBeam = 0;
            if (!((beam.Location as LocationCurve)?.Curve is Line a) || !a.IsBound ||
                !((cuttingElement.Location as LocationCurve)?.Curve is Line b) || !b.IsBound)
                return false;

            XYZ p0 = a.GetEndPoint(0), u = a.GetEndPoint(1) - p0;
            XYZ q0 = b.GetEndPoint(0), v = b.GetEndPoint(1) - q0;
            XYZ w = p0 - q0;
            double uu = u.DotProduct(u), uv = u.DotProduct(v), vv = v.DotProduct(v);
            double uw = u.DotProduct(w), vw = v.DotProduct(w);
            double denominator = uu * vv - uv * uv;
            double s, t;
            if (denominator < 1e-12 * uu * vv)
            {
                // Parallel lines: take the beam point nearest the cutter's start.
                s = Clamp(-uw / uu);
                t = Clamp((s * uv + vw) / vv);
            }
            else
            {
                t = Clamp((uu * vw - uv * uw) / denominator);
                s = Clamp((t * uv - uw) / uu);
            }

            parameterOnBeam = s;
            return (p0 + u * s).DistanceTo(q0 + v * t) <= Tolerance;
        }

        private static double Clamp(double value)
        {
            return Math.Max(0, Math.Min(1, value));
        }
    }
}
