/*
 * An empty class with no members, state or behavior.
 */
namespace LanvoDex.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers
{
    public class ElementOrLinkedElement
    {
    }
}
