/*
 * Three positions; DimensionConfigurationMainViewModel.Load adds one side item for each, in this
 * order.
 */
namespace LanvoDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model
{
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Side
    }
}
