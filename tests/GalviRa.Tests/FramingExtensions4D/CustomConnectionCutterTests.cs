/*
 * Checks how connection beams cut the framing beams they meet, using straight lines in the XZ
 * plane as beam locations. The cutter that leaves beam ends alone cuts only beams it crosses
 * mid-span. The ends cutter selects only beams crossed at one of their ends. The plain cutter cuts
 * every crossed beam and removes those cuts again when built with useUnCut. Each result is read
 * back through SolidSolidCutUtils.GetCuttingSolids on the beam concerned.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GalviRa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut;
using GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins;
using GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Xunit;

namespace GalviRa.Tests.FramingExtensions4D
{
    public class CustomConnectionCutterTests
    {
        /// <summary>
        /// Adds a beam to the document whose location runs straight from (x0, 0, z0) to (x1, 0,
        /// z1), so every beam lies in the plane y = 0.
        /// </summary>
        static FamilyInstance Beam(Document doc, double x0, double z0, double x1, double z1) =>
            doc.Add(new FamilyInstance { Location = new LocationCurve(Line.CreateBound(new XYZ(x0, 0, z0), new XYZ(x1, 0, z1))) });

        [Fact]
        public void ConnectionBeamCutsTheBeamsItCrossesButNotAtTheirEnds()
        {
            var doc = new Document();
            // The cutter is vertical at x = 2 from z = -1 to 11. crossedInside meets it mid-span
            // at (2, 10), crossedAtEnd starts on it at (2, 5), and apart runs parallel to it at x
            // = 5.
            var cutter = Beam(doc, 2, -1, 2, 11);
            var crossedInside = Beam(doc, 0, 10, 10, 10);
            var crossedAtEnd = Beam(doc, 2, 5, 8, 5);
            var apart = Beam(doc, 5, 0, 5, 9);
            var beams = new List<FamilyInstance> { crossedInside, crossedAtEnd, apart, cutter };

            new CustomConnectionCutterCutWithoutEndsCutter(new CustomConnectionBase(), new List<FamilyInstance> { cutter }, beams).Cut();

            Assert.Equal(new[] { cutter.Id }, SolidSolidCutUtils.GetCuttingSolids(crossedInside));
            Assert.Empty(SolidSolidCutUtils.GetCuttingSolids(crossedAtEnd));
            Assert.Empty(SolidSolidCutUtils.GetCuttingSolids(apart));
            // The cutter is in the list of beams as well, yet it is not cut by itself.
            Assert.Empty(SolidSolidCutUtils.GetCuttingSolids(cutter));
        }

        [Fact]
        public void EndsCutterKeepsBeamsCrossedAtEitherEndAndUnCutRemovesCuts()
        {
            var doc = new Document();
            var cutter = Beam(doc, 2, -1, 2, 11);
            var atStart = Beam(doc, 2, 5, 8, 5);
            // Runs from x = 8 to x = 2, so this beam meets the cutter at its end point, not its
            // start.
            var atEnd = Beam(doc, 8, 3, 2, 3);
            var inside = Beam(doc, 0, 10, 10, 10);
            var beams = new List<FamilyInstance> { atStart, atEnd, inside };
            var ends = new CustomConnectionCutWithEndsCutter(null, new List<FamilyInstance> { cutter }, beams);
            // Only the two beams touched at an end are returned, in list order; the beam crossed
            // mid-span is left out.
            Assert.Equal(new[] { atStart, atEnd }, ends.GetBeamsToCutPublic(beams, cutter).ToArray());

            new CustomConnectionCutter(null, new List<FamilyInstance> { cutter }, beams).Cut();
            // The plain cutter gives each of the three beams exactly one cutting solid.
            Assert.Equal(3, beams.Count(b => SolidSolidCutUtils.GetCuttingSolids(b).Count == 1));
            new CustomConnectionCutter(null, new List<FamilyInstance> { cutter }, beams, useUnCut: true).Cut();
            Assert.All(beams, b => Assert.Empty(SolidSolidCutUtils.GetCuttingSolids(b)));
        }
    }
}
