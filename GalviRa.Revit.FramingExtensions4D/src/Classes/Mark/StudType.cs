namespace GalviRa.Revit.FramingExtensions4D.Classes.Mark
{
    public enum StudType
    {
        /// <summary>
        /// INVALID is 0, the value of an unset StudType, so the real types start at 1.
        /// </summary>
        INVALID,
        VerticalStud,
        KingStud,
        SillStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        BottomCripleStud,
        TopCrippleStud,
        HeaderStud,
        TopSupportHeaderStud,
        NoggingStud,
        TopStud,
        BottomStud,
        WallEndFEnd,
        HorType
    }
}
