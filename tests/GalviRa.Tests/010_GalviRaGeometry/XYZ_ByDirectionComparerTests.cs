using System.Collections.Generic;
using Autodesk.Revit.DB;
using GalviRa.Geometry.Comparers;
using Xunit;

namespace GalviRa.Tests.Geometry
{
    public class XYZ_ByDirectionComparerTests
    {
        [Fact]
        public void OrdersPointsAlongTheDirection()
        {
            var points = new List<XYZ> { new XYZ(5, 0, 2), new XYZ(0, 9, 7), new XYZ(1, 1, -3) };
            points.Sort(new XYZ_ByDirectionComparer(-XYZ.BasisZ));
            Assert.Equal(new[] { 7d, 2d, -3d }, points.ConvertAll(p => p.Z));
        }
    }
}
