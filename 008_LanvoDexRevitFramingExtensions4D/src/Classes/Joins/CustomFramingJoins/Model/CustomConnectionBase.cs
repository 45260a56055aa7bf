/*
 * An empty class with no members; it adds nothing to any type deriving from it.
 */
namespace LanvoDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public class CustomConnectionBase
    {
    }
}
