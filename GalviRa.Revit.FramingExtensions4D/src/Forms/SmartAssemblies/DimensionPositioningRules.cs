namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public enum DimensionPositioningRules
    {
        BottomRightRule,
        TopLeftRule,
        NoRule
    }
}
