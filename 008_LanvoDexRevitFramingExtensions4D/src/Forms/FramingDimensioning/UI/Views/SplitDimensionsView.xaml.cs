using System.Windows.Controls;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
	/// <summary>
	/// Logica di interazione per SplitDimensionsView.xaml
	/// </summary>
	public partial class SplitDimensionsView
	{
		public SplitDimensionsView()
		{
			// A plain section view; it takes its data from the parent's DataContext.
			InitializeComponent();
		}
	}
}
