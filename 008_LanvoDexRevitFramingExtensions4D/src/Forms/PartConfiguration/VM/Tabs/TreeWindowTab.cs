/*
 * Plain tree tab whose TAG and caption both come from the caller; it sets no images.
 */
using LanvoDex.CommonControls.UI.TreeConfiguration.Classes;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
