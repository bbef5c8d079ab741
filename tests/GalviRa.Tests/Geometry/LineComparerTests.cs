/*
 * Checks that LineComparer treats two bound lines with the same start and end points as equal, so
 * Distinct keeps two of the three lines; Distinct relies on matching hash codes as well as Equals.
 */
using System.Linq;
using Autodesk.Revit.DB;
using GalviRa.Geometry;
using Xunit;

namespace GalviRa.Tests.Geometry
{
    public class LineComparerTests
    {
        [Fact]
        public void DistinctDropsRepeatedLines()
        {
            var lines = new[]
            {
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0)),
                Line.CreateBound(new XYZ(0, 1, 0), new XYZ(1, 1, 0)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0)),
            };
            Assert.Equal(2, lines.Distinct(new LineComparer()).Count());
        }
    }
}
