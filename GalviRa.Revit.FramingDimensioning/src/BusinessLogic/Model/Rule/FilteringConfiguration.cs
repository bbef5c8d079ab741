/*
 * Holds one filter's settings: the model to filter by, the filter model, criteria text in two
 * forms, and a boolean operation. The constructor gives both display models and FilterCriteria
 * starting values.
 */
using GalviRa.Common.Filtering.Model;
using GalviRa.Common.Model;

namespace GalviRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class FilteringConfiguration
    {
        public FilteringConfiguration()
        {
            Initialize();
        }

        public DisplayModel FilterBy { get; set; }

        public DisplayModel Filter { get; set; }

        public string FilterCriteriaApi { get; set; }

        public string FilterCriteria { get; set; }

        public FilterBooleanOperation BooleanOperation { get; set; }

        /// <summary>
        /// This is public, so it can be called again to reset. It replaces both display models with
        /// new instances and clears FilterCriteria, but leaves FilterCriteriaApi and
        /// BooleanOperation unchanged.
        /// </summary>
        public void Initialize()
        {
            FilterBy = new DisplayModel();
            Filter = new DisplayModel();
            FilterCriteria = string.Empty;
        }
    }
}
