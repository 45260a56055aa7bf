/*
 * An empty class; it extends nothing and holds no data.
 */
namespace LanvoDex.Revit.FramingExtensions4D.Forms.RP
{
    public class RuleParameterExtended
    {
    }
}
