/*
 * Holds one dimension measurement on structural framing: a line, the Revit references it spans,
 * keyed extra references, a direction and a category. The constructor creates empty reference
 * collections and a zero direction, but leaves MeasureLine null, so it must be set before MoveTo.
 */
using GalviRa.Geometry.Extensions;
using GalviRa.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace GalviRa.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
      
        public string Tag { get; set; }

        /// <summary>
        /// Both sloped-framing vectors start as null and nothing here assigns them.
        /// </summary>
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; } = null;
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; } = null;
       
        public virtual Line MeasureLine { get; set; }

        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }
       
        public MeasurementCategory MeasurementCategoryType { get; set; }

        public MeasurementBase() 
        {
            Initialize();
        }
        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }
        public virtual void MoveTo(XYZ point) 
        {
            // The moved line replaces the stored one.
            MeasureLine = MeasureLine.MoveTo(point);
        }
        public bool IsSlopedStrFraming() => MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}
