/*
 * Rebar direction; the default value is Horizontal because it is zero, not None.
 */
namespace LanvoDex.ElementUtils
{
    public enum RebarOrientation
    {
        Horizontal,
        Vertical,
        None
    }
}
