/*
 * Code-behind for a view whose layout and behavior come entirely from its paired markup.
 */
using System.Windows;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectOkCancelWindow
    {
        public MultiSelectOkCancelWindow()
        {
            InitializeComponent();
        }
    }
}
