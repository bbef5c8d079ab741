using System;
using Autodesk.Revit.DB.Structure;

namespace GalviRa.Revit.FramingExtensions4D
{
    /// <summary>
    /// The host and material of the running framing tool, set by its caller.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static GLOBAL_SETTINGS.FRAME_LOCATIN_TYPE FRAME_HOST_TYPE = GLOBAL_SETTINGS.FRAME_LOCATIN_TYPE.Wall_Frame;
        public static StructuralMaterialType TOOL_MATERIAL = StructuralMaterialType.Wood;

        public static object ParameterPersistor;
        public static Action CreateAssemblyCalback;

        public static bool IsSteelTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Steel;
        }

        public static bool IsConcreteTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Concrete;
        }

        public static bool IsWoodWall()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Wood && FRAME_HOST_TYPE == GLOBAL_SETTINGS.FRAME_LOCATIN_TYPE.Wall_Frame;
        }

        public static bool IsRoof()
        {
            return FRAME_HOST_TYPE == GLOBAL_SETTINGS.FRAME_LOCATIN_TYPE.Roof_Frame;
        }

        /// <summary>
        /// "Wall", "Floor" or "Roof", the host word that captions such as "Wall Framing" start with.
        /// </summary>
        public static string GetFrameHostString()
        {
            switch (FRAME_HOST_TYPE)
            {
                case GLOBAL_SETTINGS.FRAME_LOCATIN_TYPE.Floor_Frame:
                    return "Floor";
                case GLOBAL_SETTINGS.FRAME_LOCATIN_TYPE.Roof_Frame:
                    return "Roof";
                default:
                    return "Wall";
            }
        }

        public static void ResetParameterPersistor()
        {
            ParameterPersistor = null;
        }
    }
}
