namespace GalviRa.Geometry.Comparers
{
    using System.Collections.Generic;
    using Autodesk.Revit.DB;


    /// <summary>
    /// Orders points along the direction: a point further along it sorts later.
    /// </summary>
    public class XYZ_ByDirectionComparer : IComparer<XYZ>
    {
        private readonly XYZ _direction;

        public XYZ_ByDirectionComparer(XYZ direction)
        {
            _direction = direction;
        }

        public int Compare(XYZ x, XYZ y)
        {
            return x.DotProduct(_direction).CompareTo(y.DotProduct(_direction));
        }
    }
}
