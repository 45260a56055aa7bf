/*
 * Wall end positions; the default is Start (zero), not Invalid (-1).
 */
namespace LanvoDex.ElementUtils.WallUtils
{
    public enum WallEndType
    {
        Invalid = -1,
        Start = 0,
        End = 1,
        Midlle = 2
    }
}
