/*
 * Holds a rule's dimension groups as an array of three selection models. The constructor fills
 * each slot with a selected display model built from "0" and an empty string.
 */
using GalviRa.Common.Model;
using GalviRa.Revit.FramingDimensioning.Common.Model.DTOs.DisplayModels;

namespace GalviRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class GroupingConfiguration
    {
        public GroupingConfiguration()
        {
            Initialize();
        }

        public SelectionDisplayModel[] DimensionGroups { get; set; }

        private void Initialize()
        {
            // Each slot gets its own SelectionDisplayModel and DisplayModel instance, so changing
            // one group's selection does not change the other two.
            DimensionGroups = new SelectionDisplayModel[]
            {
                new SelectionDisplayModel {  SelectedModel = new DisplayModel("0", string.Empty) },
                new SelectionDisplayModel {  SelectedModel = new DisplayModel("0", string.Empty) },
                new SelectionDisplayModel {  SelectedModel = new DisplayModel("0", string.Empty) }
            };
        }
    }
}
