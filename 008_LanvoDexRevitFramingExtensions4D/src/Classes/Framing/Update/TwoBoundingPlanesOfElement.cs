/*
 * Pairs two plane descriptions as the two bounding sides of one element, each kept as a normal and
 * an origin.
 */
namespace LanvoDex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class TwoBoundingPlanesOfElement
    {
        private PlannarFaceData _side1;

        private PlannarFaceData _side2;

        public PlannarFaceData Side1 { get => _side1; set => _side1 = value; }

        public PlannarFaceData Side2 { get => _side2; set => _side2 = value; }

        /// <summary>
        /// pfd1 becomes Side1 and pfd2 becomes Side2, in argument order.
        /// </summary>
        public TwoBoundingPlanesOfElement(PlannarFaceData pfd1,PlannarFaceData pfd2)
        {
            Side1 = pfd1;
            Side2 = pfd2;
        }
    }
}
