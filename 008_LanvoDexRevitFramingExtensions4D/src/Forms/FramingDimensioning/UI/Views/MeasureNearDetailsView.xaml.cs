using System.Windows.Controls;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
	/// <summary>
	/// Interaction logic for MeasureNearDetailsView.xaml
	/// </summary>
	public partial class MeasureNearDetailsView
	{
		public MeasureNearDetailsView()
		{
			// A plain section view; it takes its data from the parent's DataContext.
			InitializeComponent();
		}
	}
}
