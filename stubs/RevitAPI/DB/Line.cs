// Stand-in for the CAD host's API type Autodesk.Revit.DB.Line.
using System;

namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        private readonly XYZ _end;
        private readonly bool _isBound;

        private Line(XYZ origin, XYZ direction, XYZ end, bool isBound)
        {
            Origin = origin;
            Direction = direction;
            _end = end;
            _isBound = isBound;
        }

        public XYZ Origin { get; }

        public XYZ Direction { get; }

        public override bool IsBound => _isBound;

        public override double Length => _isBound ? Origin.DistanceTo(_end) : double.PositiveInfinity;

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            // This rejects points within 1e-9 per coordinate, while Revit rejects lines shorter
            // than its short curve tolerance, which is much larger.
            if (endpoint1.IsAlmostEqualTo(endpoint2))
                throw new ArgumentException("The end points are too close to each other.");
            return new Line(endpoint1, (endpoint2 - endpoint1).Normalize(), endpoint2, true);
        }

        public static Line CreateUnbound(XYZ origin, XYZ direction)
        {
            if (direction.IsZeroLength())
                throw new ArgumentException("The direction has zero length.");
            return new Line(origin, direction.Normalize(), null, false);
        }

        public override XYZ GetEndPoint(int index)
        {
            if (!_isBound)
                throw new InvalidOperationException("An unbound line has no end points.");
            if (index == 0) return Origin;
            if (index == 1) return _end;
            throw new ArgumentOutOfRangeException(nameof(index));
        }
    }
}
