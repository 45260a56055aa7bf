/*
 * Keeps three Revit vectors, each starting at XYZ.Zero so an unset one moves nothing, beside an
 * enum of three rotated positions.
 */
using Autodesk.Revit.DB;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public class CustomJoinItemTranslations
    {
        public XYZ TranslationToCenter { get; set; } = XYZ.Zero;
        public XYZ TranslationToEnd { get; set; } = XYZ.Zero;
        public XYZ TranslationToStart { get; set; } = XYZ.Zero;
    }

    public enum JoinItemRotatedPositionType
    {
        Center,
        External,
        Internal
    }
}
