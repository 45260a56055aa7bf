/*
 * Groups the vectors, plane and offsets for one dimension shift; as a struct, it is copied on
 * assignment, so changes to a copy are lost.
 */
using Autodesk.Revit.DB;

namespace LanvoDex.ElementUtils
{
    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;
    }
}
