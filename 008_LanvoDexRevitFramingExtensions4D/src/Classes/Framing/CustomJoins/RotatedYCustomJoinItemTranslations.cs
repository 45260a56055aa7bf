/*
 * Stores a join item's center, start and end translation vectors and tags how the item sits
 * relative to an external axis. Start and end are derived from the center along a direction, so
 * TranslationToCenter must be set before SetStartEndFromCenter runs. SetDelta then moves all three
 * points together.
 */
using LanvoDex.Geometry;
using LanvoDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Autodesk.Revit.DB;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// Перемещения для зубов, поворачиваюшихся на платоне xy.
    /// Привязаны к координатам осей
    /// </summary>
    public class RotatedYCustomJoinItemTranslations : CustomJoinItemTranslations
    {
        public JoinItemRotatedPositionType RotatedPosition { get; set; }
        /// <summary>
        /// Stays Center until SetIsExternalInternal assigns another value.
        /// </summary>
        public JoinItemRotatedPositionType IsExternalInternal { get; set; } = JoinItemRotatedPositionType.Center;
        public RotatedYCustomJoinItemTranslations(JoinItemRotatedPositionType rotatedPosition)
        {
            RotatedPosition = rotatedPosition;
        }

        public RotatedYCustomJoinItemTranslations()
        {

        }

        /// <summary>
        /// Взять смещение Y (поворачивается вверх), разделить на два и расположить 
        /// координаты Start и End соответственно
        /// </summary>
        public void SetStartEndFromCenter(double dimensionInYAxis, XYZ startToEndDirection)
        {
            // Overwrites any earlier start and end. For example, a center of (0,0,0), a direction
            // of (1,0,0) and a dimension of 4 give an end of (2,0,0) and a start of (-2,0,0).
            TranslationToEnd = TranslationToCenter + startToEndDirection * dimensionInYAxis / 2;
            TranslationToStart = TranslationToCenter - startToEndDirection * dimensionInYAxis / 2;
        }

        public void SetDelta(XYZ delta)
        {
            // All three points shift by the same delta, so the start-center-end spacing is kept.
            TranslationToCenter += delta;
            TranslationToEnd += delta;
            TranslationToStart += delta;
        }

        public void SetIsExternalInternal(XYZ externalAxis, XYZ usedAxis)
        {
            // The used axis is External if it matches the external axis and Internal if it is
            // opposite. Any other direction, such as a perpendicular one, falls back to Center.
            if (VectorUtils.IsVectorsEqual(externalAxis, usedAxis))
            {
                IsExternalInternal = JoinItemRotatedPositionType.External;
            }
            else if (VectorUtils.IsVectorsEqual(externalAxis.Negate(), usedAxis))
            {
                IsExternalInternal = JoinItemRotatedPositionType.Internal;
            }
            else
            {
                IsExternalInternal = JoinItemRotatedPositionType.Center;
            }
        }
    }
}
