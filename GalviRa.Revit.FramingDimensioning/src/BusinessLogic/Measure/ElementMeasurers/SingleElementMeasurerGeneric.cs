/*
 * Measures one Revit element by a single measure rule and returns the dimensions produced. Each
 * call builds a new generic element measurer from the stored container's UI document, gives its
 * dimensioner the dimension type looked up by the rule's type id, and then hands the element and
 * rule to it.
 */
using Autodesk.Revit.DB;

using GalviRa.ElementExtentions;
using GalviRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using GalviRa.Revit.FramingDimensioning.DataAccess.Repositories;

using System.Collections.Generic;

namespace GalviRa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;

        public SingleElementMeasurerGeneric (DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider)
        {
            _docH = docH;
            _measurementRule = rule;

            _dimensionTypeProvider = dimensionTypeProvider;
        }

        public IEnumerable<Dimension> Measure(Element item)
        {
            // Stays null when no element is passed, so callers get null rather than an empty
            // sequence.
            IList<Dimension> dimensions = null;

            if (item != null)
            {
                ElementMeasurerGeneric elMeasurer = new ElementMeasurerGeneric(_docH.UiDoc);

                elMeasurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);

                dimensions = elMeasurer.MeasureElement(item, _measurementRule);
            }

            return dimensions;
        }
    }
}
