/*
 * Labels an element's layer position; Undifiend is zero, so it is the default.
 */
namespace LanvoDex.ElementUtils
{
    public enum LayerType
    {
        Undifiend,
        Top,
        Bottom,
        Interior,
        Exterior,
        Side 
    }
}
