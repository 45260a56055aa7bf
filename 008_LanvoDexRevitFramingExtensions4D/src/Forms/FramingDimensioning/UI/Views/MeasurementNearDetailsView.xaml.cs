using System.Windows.Controls;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
	/// <summary>
	/// Interaction logic for MeasurementNearDetailsView.xaml
	/// </summary>
	public partial class MeasurementNearDetailsView
	{
		public MeasurementNearDetailsView()
		{
			// A plain section view for nearby details; it takes its data from the parent.
			InitializeComponent();
		}
	}
}
