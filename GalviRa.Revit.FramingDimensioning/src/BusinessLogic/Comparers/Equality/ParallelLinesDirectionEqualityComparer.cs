/*
 * Compares Revit lines only by their Direction vectors, so position and length are ignored; both
 * equality and hashing go through the vector comparer created in Initialize.
 */
using System;
using System.Collections.Generic;
using GalviRa.Revit.Extentions;
using Autodesk.Revit.DB;

namespace GalviRa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        IEqualityComparer<XYZ> _parallelVectorEqualityComparer;
        public ParallelLinesDirectionEqualityComparer() 
        {
            // Initialize must run before Equals or GetHashCode, or the comparer field stays null.
            Initialize();
        }
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }
        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }
        public int GetHashCode(Line line)
        {
            // Hashing uses the same vector comparer as Equals, so lines it counts as equal share a
            // hash bucket.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
