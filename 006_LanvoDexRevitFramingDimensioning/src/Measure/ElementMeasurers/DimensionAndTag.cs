/*
 * Pairs a Revit Dimension with an IndependentTag so both can be carried together as one settable
 * holder.
 */
using Autodesk.Revit.DB;

namespace LanvoDex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both arguments as given; neither is checked for null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            this.Tag = tag;
        }
    }
}
