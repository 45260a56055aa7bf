/*
 * An empty class; CollectPossibleCuts receives the current faces as a list of these.
 */
namespace LanvoDex.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
