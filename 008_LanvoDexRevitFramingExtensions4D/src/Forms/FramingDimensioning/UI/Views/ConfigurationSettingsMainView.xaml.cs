/*
 * Shows the configuration settings dialog and keeps it in step with its view model's Close event.
 * A close requested by the view model unhooks both handlers before closing, so ViewClosing does
 * not run, and then sets DialogResult from the result. A close started by the user unhooks both
 * handlers, calls the view model's CloseView(false), sets DialogResult false and clears
 * DataContext.
 */
using LanvoDex.Common.UI.ViewInitialization;
using LanvoDex.Common.UI.ViewInitialization.ViewInitiliazers;
using LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;
using System.Windows;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
		{
            InitializeComponent();
			viewInitializer.InitializeView(this);
			DataContext = viewModel;
			viewModel.Close += CloseView;
			Closing += ViewClosing;
		}

		private void ViewClosing(object sender, CancelEventArgs e)
		{
			Closing -= ViewClosing;
			((ConfigurationSettingsMainViewModel) DataContext).Close -= CloseView;
			((ConfigurationSettingsMainViewModel) DataContext).CloseView(false);

			DialogResult = false;

			DataContext = null;
		}

		private void CloseView(bool result)
		{
			Closing -= ViewClosing;
			((ConfigurationSettingsMainViewModel) DataContext).Close -= CloseView;

			DialogResult = result;
			Close();
		}
	}
}
