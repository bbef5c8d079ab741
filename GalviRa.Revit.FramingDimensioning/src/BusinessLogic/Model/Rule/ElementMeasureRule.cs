using Autodesk.Revit.DB;

namespace GalviRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// What to measure on an element and with which dimension style.
    /// </summary>
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
