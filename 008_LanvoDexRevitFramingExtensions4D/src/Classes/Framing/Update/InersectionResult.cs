/*
 * Plain data holder pairing a Revit XYZ point with a boolean flag; both fields are public and
 * mutable after the constructor sets them.
 */
using Autodesk.Revit.DB;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class InersectionResult
    {
        public XYZ Point;
        public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;

        public InersectionResult(XYZ point, bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes)
        {
            Point = point;
            DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        }
    }
}
