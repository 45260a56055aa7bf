// Each class here exists so that Preloader.Load can create it, loading its library early.
namespace LanvoDex.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace LanvoDex.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace LanvoDex.Common
{
    public class Preload
    {
    }
}

namespace Ac.WpfControls
{
    public class IntegerUpDown : System.Windows.Controls.Control
    {
    }
}

namespace LanvoDex.Wpf.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace LanvoDex.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
