/*
 * Shows the dimension configuration dialog, tells its view model to load once the window has
 * loaded, and coordinates closing with the view model. Load detaches itself before calling the
 * view model's Load, so loading happens only once. A close requested by the view model unhooks
 * both handlers and sets DialogResult from the result. A close started by the user calls
 * CloseView(false) on the view model, sets DialogResult false and clears DataContext.
 */
using LanvoDex.Common.UI.ViewInitialization;
using LanvoDex.Common.UI.ViewInitialization.ViewInitiliazers;
using LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using LanvoDex.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationMainView
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
		{
            Preloader.Load();

            InitializeComponent();
			viewInitializer.InitializeView(this);
			DataContext = viewModel;
			this.Loaded += Load;
			viewModel.Close += CloseView;
			Closing += ViewClosing;
		}

		private void ViewClosing(object sender, CancelEventArgs e)
		{
			Closing -= ViewClosing;
			((DimensionConfigurationMainViewModel) DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel) DataContext).CloseView(false);

			DialogResult = false;

			DataContext = null;
        }

		private void CloseView(bool result)
		{
			// Detaching ViewClosing first keeps the Close call below from reporting false back to
			// the view model.
			Closing -= ViewClosing;
			((DimensionConfigurationMainViewModel) DataContext).Close -= CloseView;
			
            DialogResult = result;
			Close();
		}


		private void Load(object sender, System.EventArgs args)
		{
			Loaded -= Load;
            ((DimensionConfigurationMainViewModel) DataContext).Load();
		}
	}
}
