/*
 * An empty interface that types the element handed to CollectPossibleCuts.
 */
namespace LanvoDex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedElement
    {
    }
}
