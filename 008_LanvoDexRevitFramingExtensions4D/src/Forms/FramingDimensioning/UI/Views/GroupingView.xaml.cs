using System.Windows.Controls;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
	/// <summary>
	/// Interaction logic for GroupingView.xaml
	/// </summary>
	public partial class GroupingView
	{
		public GroupingView()
		{
			// A plain section view; it takes its data from the parent's DataContext.
			InitializeComponent();
		}
	}
}
