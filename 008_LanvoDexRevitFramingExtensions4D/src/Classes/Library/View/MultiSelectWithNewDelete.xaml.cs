/*
 * Code-behind with no logic of its own: the constructor only loads the layout declared in markup.
 */
using System.Windows.Controls;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectWithNewDelete
    {
        public MultiSelectWithNewDelete()
        {
            InitializeComponent();
        }
    }
}
