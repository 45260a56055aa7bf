/*
 * Code-behind holding no logic; constructing it just loads the control's markup-defined layout.
 */
using System.Windows.Controls;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class NewAndDeleteButtonControl
    {
        public NewAndDeleteButtonControl()
        {
            InitializeComponent();
        }
    }
}
