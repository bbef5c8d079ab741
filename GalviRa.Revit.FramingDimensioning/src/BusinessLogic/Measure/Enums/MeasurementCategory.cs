namespace GalviRa.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    public enum MeasurementCategory
    {
        /// <summary>
        /// Default value, used when no category is assigned.
        /// </summary>
        None,
        Sloped
    }
}
