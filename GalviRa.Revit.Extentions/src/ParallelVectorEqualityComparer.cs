using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GalviRa.Revit.Extentions
{
    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or opposite, within the
    /// geometry tolerance; their length does not count.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ x, XYZ y)
        {
            return x.Normalize().CrossProduct(y.Normalize()).IsZeroLength();
        }

        public int GetHashCode(XYZ obj)
        {
            XYZ unit = obj.Normalize();
            return Math.Round(Math.Abs(unit.X), 6).GetHashCode()
                ^ (Math.Round(Math.Abs(unit.Y), 6).GetHashCode() * 397)
                ^ (Math.Round(Math.Abs(unit.Z), 6).GetHashCode() * 7919);
        }
    }
}
