using Autodesk.Revit.DB.Structure;

namespace LanvoDex.Revit.FramingExtensions4D
{
    /// <summary>
    /// The host that is framed and the material of the running tool.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public enum FrameHostType
        {
            Wall,
            Floor,
            Roof
        }

        public static FrameHostType FRAME_HOST_TYPE = FrameHostType.Wall;

        public static StructuralMaterialType STRUCTURAL_MATERIAL_TYPE = StructuralMaterialType.Wood;

        public static bool IsSteelTool()
        {
            return STRUCTURAL_MATERIAL_TYPE == StructuralMaterialType.Steel;
        }
    }
}
