/*
 * Holds view-model settings in two groups, vertical and horizontal elements, which share one
 * TypeSettingsVM shape whose five RuleParameterExtended properties cover type, width, depth, depth
 * by layer and use for all.
 */
using LanvoDex.Revit.FramingExtensions4D.Forms.RP;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    /// <summary>
    /// Both properties of VerticalAndHorizontalTypesVM use this class, so a change here affects
    /// both groups.
    /// </summary>
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
