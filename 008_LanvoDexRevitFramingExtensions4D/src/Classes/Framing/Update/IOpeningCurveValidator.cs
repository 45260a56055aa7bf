/*
 * Declares a yes-or-no test of a single Revit curve for a frame.
 */
namespace LanvoDex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c);
    }
}
