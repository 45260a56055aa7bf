/*
 * Fills an observable list with one dimension item per view position, taking each item's
 * CreateDimensions flag from a freshly created VisibilityVM.
 */
using System.Collections.ObjectModel;
using LanvoDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Getter-only, so the collection instance never changes and a bound view sees each Add as
        /// a change event.
        /// </summary>
        public ObservableCollection<DimensionSideAndJoinBetweenItem> Sides { get; } =
            new ObservableCollection<DimensionSideAndJoinBetweenItem>();

        /// <summary>
        /// One item a side, dimensioned as VisibilityVM's defaults: front and side, not back.
        /// </summary>
        public void Load()
        {
            // Load appends without clearing Sides, so a second call leaves six items, each
            // position twice.
            var defaults = new VisibilityVM();
            Sides.Add(new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Front, CreateDimensions = defaults.Front });
            Sides.Add(new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back, CreateDimensions = defaults.Back });
            Sides.Add(new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Side, CreateDimensions = defaults.Side });
        }
    }
}
