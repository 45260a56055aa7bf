// Each class here stands for a library of the suite that is not part of this solution; it sits in the
// preloader's own assembly, so that Preloader.Load can create it as it would create that library's class.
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
