using Autodesk.Revit.DB;

namespace GalviRa.Revit.FramingExtensions4D.Classes
{
    /// <summary>
    /// The failure handling of the running command's transaction.
    /// </summary>
    public static class GlobalTransaction
    {
        public static FailureHandlingOptions FailOpt;
        public static bool OPTIMIZATION_DISABLE_COMMIT;
    }
}
