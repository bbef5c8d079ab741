/*
 * Holds a Revit dimension together with an independent tag; both are set by the constructor and
 * can be replaced later.
 */
using Autodesk.Revit.DB;

namespace GalviRa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
