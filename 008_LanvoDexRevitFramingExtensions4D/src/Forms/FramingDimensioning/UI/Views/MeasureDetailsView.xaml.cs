using System.Windows.Controls;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
	/// <summary>
	/// Interaction logic for MeasureDetailsView.xaml
	/// </summary>
	public partial class MeasureDetailsView
	{
		public MeasureDetailsView()
		{
			// A plain section view; it takes its data from the parent's DataContext.
			InitializeComponent();
		}
	}
}
