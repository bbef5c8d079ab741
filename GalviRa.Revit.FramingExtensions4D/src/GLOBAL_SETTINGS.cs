using Autodesk.Revit.DB;

namespace GalviRa.Revit.FramingExtensions4D
{
    /// <summary>
    /// Process-wide switches of the framing tool and the document of the running command.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        public enum FRAME_LOCATIN_TYPE
        {
            Wall_Frame,
            Floor_Frame,
            Roof_Frame
        }

        public static bool OPEN_ALL_TREE = false;
        public static bool UseFramingDimensioningSystem;

        public static bool TRY_TO_REFRESH_AFTER_ASSIGNING_CURVE;
        public static bool ENABLE_PARAMETER_CACHE;
        public static bool OPTIMIZATION_DISABLE_REFRESH;
        public static bool OPTIMIZATION_DISABLE_SET_EXTENDED;
        public static bool OPTIMIZATION_DISABLE_DISSALLOW_JOINS;
        public static bool OPTIMIZATION_DISABLE_CENTER_PARAMETRS;
        public static bool OPTIMIZATION_DISABLE_SECTION_ROTATION_PARAMETER;

        public static object GlobalBeamsCache;
        public static object GlobalDetailsStatic;

        public static Document DocumentStatic { get; private set; }

        public static void SetStaticDocument(Document doc)
        {
            DocumentStatic = doc;
        }
    }
}
