namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public enum RebarDimensionPositioningRules
    {
        BottomRight,
        TopLeftRule,
        NoLimits
    }
}
