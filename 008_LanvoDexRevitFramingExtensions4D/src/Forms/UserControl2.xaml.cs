/*
 * Code-behind for a WPF UserControl whose constructor only loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace LanvoDex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Логика взаимодействия для UserControl2.xaml
    /// </summary>
    public partial class UserControl2 : UserControl
    {
        public UserControl2()
        {
            InitializeComponent();
        }
    }
}
