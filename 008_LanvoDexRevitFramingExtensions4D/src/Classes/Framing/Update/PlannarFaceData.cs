/*
 * Holds one plane as a Revit XYZ normal and origin point; the constructor sets both, and the
 * public properties can replace either later.
 */
using Autodesk.Revit.DB;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class PlannarFaceData
    {
        private Transform _t;

        private XYZ _normal;

        private XYZ _origin;

        public XYZ Normal { get => _normal; set => _normal = value; }
        public XYZ Origin { get => _origin; set => _origin = value; }

        public PlannarFaceData(XYZ normal, XYZ origin)
        {
            _normal = normal;
            _origin = origin;
        }
    }
}
