namespace GalviRa.Revit.Extentions.InsertElements
{
    public static class OpeningProfilesUtilities
    {
        /// <summary>
        /// Process-wide: when set, opening profiles are read back by a rollback instead of a
        /// regeneration of the document.
        /// </summary>
        public static bool OPTIMIZATION_REPLACE_REGENERATE_WITH_ROLLBACK;
    }
}
