/*
 * Checks that ProfileIntersectionProvider casts a line through a point along a direction across a
 * closed profile on a datum plane. It returns the first and last crossings in that direction, or
 * nulls when the line misses the profile.
 */
using Autodesk.Revit.DB;
using GalviRa.Revit.FramingExtensions4D.Classes.Intersect;
using GalviRa.Revit.FramingExtensions4D.Classes.Profile;
using Xunit;

namespace GalviRa.Tests.FramingExtensions4D
{
    public class ProfileIntersectionProviderTests
    {
        // A 10 x 5 rectangle in the plane y = 0, with a notch (4..6 wide, 3 deep) cut into its top.
        static IProfileIntersectionProvider Provider()
        {
            // The corners are listed in order round the outline; the modulo joins the last corner
            // back to the first to close the loop.
            var corners = new[] { new XYZ(0, 0, 0), new XYZ(10, 0, 0), new XYZ(10, 0, 5), new XYZ(6, 0, 5),
                new XYZ(6, 0, 2), new XYZ(4, 0, 2), new XYZ(4, 0, 5), new XYZ(0, 0, 5) };
            var profile = new CurveArray();
            for (int i = 0; i < corners.Length; i++)
                profile.Append(Line.CreateBound(corners[i], corners[(i + 1) % corners.Length]));
            // The profile plane has normal Y and passes through the origin, so it is the plane y =
            // 0.
            var plane = new FrameDatumPlane(Plane.CreateByNormalAndOrigin(XYZ.BasisY, XYZ.Zero));
            return new ProfileIntersectionProvider(profile, plane);
        }

        [Fact]
        public void GivesLowestAndHighestCrossingOnThePlane()
        {
            // The point at y = 2 lies off the plane, yet the crossings are on it. At x = 3, left
            // of the notch, the line spans the full height from 0 to 5.
            Provider().ProvideIntersection(null, new XYZ(3, 2, 1), XYZ.BasisZ, out var start, out var end);
            Assert.True(start.IsAlmostEqualTo(new XYZ(3, 0, 0)));
            Assert.True(end.IsAlmostEqualTo(new XYZ(3, 0, 5)));
        }

        [Fact]
        public void FollowsTheDirectionSkipsNotchAndMissesGiveNulls()
        {
            var provider = Provider();
            // At x = 4.5, inside the notch, the top of the solid part is the notch floor at z = 2.
            // Going down, start is that floor and end is the bottom edge.
            provider.ProvideIntersection(null, new XYZ(4.5, -1, 1), -XYZ.BasisZ, out var start, out var end);
            Assert.True(start.IsAlmostEqualTo(new XYZ(4.5, 0, 2)));
            Assert.True(end.IsAlmostEqualTo(new XYZ(4.5, 0, 0)));

            // A line along the left edge still gives both ends of that edge.
            provider.ProvideIntersection(null, new XYZ(0, 0, 1), XYZ.BasisZ, out start, out end);
            Assert.True(start.IsAlmostEqualTo(new XYZ(0, 0, 0)) && end.IsAlmostEqualTo(new XYZ(0, 0, 5)));

            // x = 12 lies outside the profile, so both results are null.
            provider.ProvideIntersection(null, new XYZ(12, 0, 1), XYZ.BasisZ, out start, out end);
            Assert.Null(start);
            Assert.Null(end);
        }
    }
}
