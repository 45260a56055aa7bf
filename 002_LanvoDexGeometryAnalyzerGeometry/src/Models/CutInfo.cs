/*
 * An empty class; CollectPossibleCuts returns the possible cuts as these.
 */
namespace LanvoDex.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }
}
