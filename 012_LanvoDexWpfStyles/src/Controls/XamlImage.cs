using System.Windows.Controls;

namespace LanvoDex.Wpf.Styles.Controls
{
    /// <summary>
    /// An icon drawn by its Template: the icons are ControlTemplates set as its Template.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
