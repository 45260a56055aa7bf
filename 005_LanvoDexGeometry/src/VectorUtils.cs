/*
 * Compares two XYZ values with Revit's IsAlmostEqualTo at its default tolerance.
 */
using Autodesk.Revit.DB;

namespace LanvoDex.Geometry
{
    public static class VectorUtils
    {
        public static bool IsVectorsEqual(XYZ first, XYZ second)
        {
            return first.IsAlmostEqualTo(second);
        }
    }
}
