/*
 * Holds the currently selected display model, an id and name pair.
 */
using GalviRa.Common.Model;

namespace GalviRa.Revit.FramingDimensioning.Common.Model.DTOs.DisplayModels
{
    public class SelectionDisplayModel
    {
        public DisplayModel SelectedModel { get; set; }
    }
}
