/*
 * Finds where an unbounded line meets the profile held by the base manager, and returns the first
 * and last of those points along the frame's bottom-to-top direction. The line starts at the given
 * point after it passes through the frame plane, and the outputs stay null when nothing is hit or
 * any step throws.
 */
using Autodesk.Revit.DB;
using System;
using System.Linq;
using GalviRa.Revit.FramingExtensions4D.Classes.Profile;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Intersect
{  
    public class ProfileIntersectionProvider : IntersectManager, IProfileIntersectionProvider
    {
        private FrameDatumPlane _plane;

        public FrameDatumPlane ProfilePlane
        {
            get { return _plane; }
            set { _plane = value; }
        }

        public ProfileIntersectionProvider(CurveArray profile, FrameDatumPlane plane) : base(profile, plane)
        {
            _plane = plane;
        }
        public void ProvideIntersection(Document doc, XYZ lineStartPoint, XYZ frameBottomToTopDirection, out XYZ startPoint, out XYZ endPoint)
        {
            // Callers can test for null to tell a missing or failed intersection apart from a
            // result.
            startPoint = null;
            endPoint = null;
            try
            {
                var lineZ = GalviRa.Geometry.LineUtils.NewLineUnbound(_plane.PushPointsOnPlane(lineStartPoint), frameBottomToTopDirection);
                var points = Intersect(lineZ, 0d);
                if (points != null && points.Count > 0)
                {                    
                    //Get Intersect points according to the frame direction
                    var comparer = new GalviRa.Geometry.Comparers.XYZ_ByDirectionComparer(frameBottomToTopDirection);
                    // Ordering along frameBottomToTopDirection makes First the lowest hit and Last
                    // the highest; with one hit, both outputs are the same point.
                    points.Sort(comparer);
                    startPoint = points.First();
                    endPoint = points.Last();
                    // The chosen points go back through the plane, as the line's start point did.
                    startPoint = _plane.PushPointsOnPlane(startPoint);
                    endPoint = _plane.PushPointsOnPlane(endPoint);
                }
            }
            catch
            {
            }

        }        
    }
}
