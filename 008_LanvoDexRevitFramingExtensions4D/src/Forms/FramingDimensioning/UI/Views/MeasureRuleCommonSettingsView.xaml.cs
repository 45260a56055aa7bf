/*
 * Loads the common measure rule settings view and sets up OrderedMeasureDetails with GongSolutions
 * drag-and-drop, so its items can be dragged and dropped within that list.
 */
using GongSolutions.Wpf.DragDrop;
using System.Windows.Controls;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
	public partial class MeasureRuleCommonSettingsView
	{
		public MeasureRuleCommonSettingsView()
		{
			InitializeComponent();
			DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
			DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
		}
	}
}
