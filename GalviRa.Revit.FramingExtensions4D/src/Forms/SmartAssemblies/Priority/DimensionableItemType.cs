namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    public enum DimensionableItemType
    {
        Unknown,
        HostedElements,
        Openings,
        ClosedLoopHoles,
        HostedMasses,
        HostedSteelElements,
        CutHole,
        Rebar,
        TotalDimenison,
        CutOpeningByDepth,
        CutOpeningNonStandart
    }
}
