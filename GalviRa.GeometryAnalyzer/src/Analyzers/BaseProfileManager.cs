namespace GalviRa.GeometryAnalyzer.Analyzers
{
    public class BaseProfileManager
    {
        /// <summary>
        /// Process-wide: when set, profile analysis rolls back instead of regenerating the document.
        /// </summary>
        public static bool OPTIMIZATION_REPLACE_REGENERATE_WITH_ROLLBACK;
    }
}
