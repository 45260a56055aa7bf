/*
 * Code-behind whose constructor runs the preloader, then loads this view's markup.
 */
using System.Windows;
using System.Windows.Controls;
using LanvoDex.Wpf.Preload;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectWindow
    {
        public MultiSelectWindow()
        {
            // Runs first, so its work is finished before InitializeComponent builds the markup.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
