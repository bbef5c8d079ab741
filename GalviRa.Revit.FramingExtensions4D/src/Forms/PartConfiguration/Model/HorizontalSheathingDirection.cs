namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// Side from which horizontal sheets are laid along the wall.
    /// </summary>
    public enum HorizontalSheathingDirection
    {
        LeftToRight,
        RightToLeft
    }
}
