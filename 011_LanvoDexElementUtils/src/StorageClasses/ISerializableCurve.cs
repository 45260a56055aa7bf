/*
 * Implementers return their geometry as a Revit Curve through GetCurve.
 */
using Autodesk.Revit.DB;

namespace LanvoDex.ElementUtils.StorageClasses
{
    public interface ISerializableCurve
    {
        Curve GetCurve();
    }
}
