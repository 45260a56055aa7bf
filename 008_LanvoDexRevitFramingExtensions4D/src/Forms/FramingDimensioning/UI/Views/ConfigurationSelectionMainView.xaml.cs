/*
 * Shows the configuration selection dialog and closes it when the view model raises Close with a
 * result. That result becomes DialogResult. Whether the view model asks to close or the user
 * closes the window, the Close handler is detached from the DataContext, which is cast to
 * ConfigurationSelectionMainViewModel.
 */
using LanvoDex.Common.UI.ViewInitialization;
using LanvoDex.Common.UI.ViewInitialization.ViewInitiliazers;
using LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using LanvoDex.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSelectionMainView
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
		{
            Preloader.Load();

            InitializeComponent();
			// Runs after InitializeComponent so the initializer works on built controls; the
			// one-argument constructor passes an EmptyViewInitializer.
			viewInitializer.InitializeView(this);
			DataContext = viewModel;
			viewModel.Close += CloseView;
			this.Closing += ViewClosing;
        }

		private void ViewClosing(object sender, CancelEventArgs e)
		{
            ((ConfigurationSelectionMainViewModel) DataContext).Close -= CloseView;
		}

		private void CloseView(bool result)
		{
			((ConfigurationSelectionMainViewModel) DataContext).Close -= CloseView;

			DialogResult = result;
			Close();
		}
	}
}
