using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using GalviRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

using System.Collections.Generic;

namespace GalviRa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Creates the dimensions of one element in the active view, in the dimensioner's type.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        public Dimensioner Dimensioner { get; }

        public ElementMeasurerGeneric(UIDocument uiDoc)
        {
            Dimensioner = new Dimensioner(uiDoc);
        }

        /// <summary>
        /// Measures the element's length along its location line, between the line's end
        /// references; an element without a location line gets no dimension.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule)
        {
            var dimensions = new List<Dimension>();
            if (element.Location is LocationCurve location && location.Curve is Line line)
            {
                var references = new ReferenceArray();
                references.Append(line.GetEndPointReference(0));
                references.Append(line.GetEndPointReference(1));
                dimensions.Add(Dimensioner.Create(line, references));
            }

            return dimensions;
        }
    }
}
