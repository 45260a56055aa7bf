/*
 * Two members; the first, with value zero, is also the enum's default.
 */
namespace LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    public enum EndLengthenType
    {
        AutoCalculatedFromProfile,
        ExternallyLengthenedByOtherElements
    }
}
