using System.Windows.Controls;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
	/// <summary>
	/// Interaction logic for MeasureDetailsSectionView.xaml
	/// </summary>
	public partial class MeasureDetailsSectionView
	{
		public MeasureDetailsSectionView()
		{
			// A plain section view for measure details; it takes its data from the parent.
			InitializeComponent();
		}
	}
}
