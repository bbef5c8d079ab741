using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins
{
    /// <summary>
    /// Cuts only the beams that a connection beam crosses at one of their ends.
    /// </summary>
    public class CustomConnectionCutWithEndsCutter : CustomConnectionCutter
    {
        public CustomConnectionCutWithEndsCutter(CustomConnectionBase customConnection,
            List<FamilyInstance> customConnectionBeams,
            IEnumerable<FamilyInstance> beamsToCut, bool useUnCut = false)
            : base(customConnection, customConnectionBeams, beamsToCut, useUnCut)
        {
        }

        /// <summary>
        /// Applies the same end-crossing rule as the protected filter.
        /// </summary>
        public IEnumerable<FamilyInstance> GetBeamsToCutPublic(IEnumerable<FamilyInstance> beamsToCut, FamilyInstance cuttingElement)
        {
            return GetBeamsToCut(beamsToCut, cuttingElement);
        }

        protected override IEnumerable<FamilyInstance> GetBeamsToCut(IEnumerable<FamilyInstance> beamsToCut, FamilyInstance cuttingElement)
        {
            // Only beams the base already selects are tested. A beam is kept when the crossing
            // lies within Tolerance of either of its ends.
            return base.GetBeamsToCut(beamsToCut, cuttingElement).Where(b =>
            {
                GetCrossing(b, cuttingElement, out var parameterOnBeam);
                // Every tested beam must have a LocationCurve, or this cast throws.
                var length = ((LocationCurve)b.Location).Curve.Length;
                // parameterOnBeam is taken as a 0 to 1 fraction. For a beam of length 10, 0.998
                // puts the crossing 0.02 from the end, so the beam is kept when Tolerance is at
                // least 0.02.
                return parameterOnBeam * length <= Tolerance || (1 - parameterOnBeam) * length <= Tolerance;
            });
        }
    }
}
