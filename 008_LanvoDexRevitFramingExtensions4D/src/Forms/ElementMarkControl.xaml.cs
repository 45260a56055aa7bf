/*
 * Shows a mark configuration's studs mark parameters in an editable-looking data grid defined by
 * the XAML.
 */
using LanvoDex.Revit.FramingExtensions4D.Classes.Mark;
using System.Windows.Controls;

namespace LanvoDex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Interaction logic for ElementMarkControl.xaml
    /// </summary>
    public partial class ElementMarkControl : UserControl
    {
        public ElementMarkControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so InitializeComponent creates dataGrid1 before ItemsSource is
        /// assigned.
        /// </summary>
        public ElementMarkControl(MarkConfig markConf) : this()
        {
            dataGrid1.ItemsSource = markConf.StudsMarkParameters;
        }
    }
}
