using LanvoDex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace LanvoDex.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that the user can add or remove through the actions it is given.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
            AddTabAction = addTabAction;
            RemoveTabAction = removeTabAction;
        }

        public WeakAction<TreeViewTabProviderWithAddRemove> AddTabAction { get; }

        public WeakAction<TreeViewTabProviderWithAddRemove> RemoveTabAction { get; }

        public object Data { get; set; }
    }
}
