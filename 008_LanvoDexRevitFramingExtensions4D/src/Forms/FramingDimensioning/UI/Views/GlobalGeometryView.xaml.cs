/*
 * Code-behind for the global geometry view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class GlobalGeometryView
    {
        public GlobalGeometryView()
        {
            InitializeComponent();
        }
    }
}
