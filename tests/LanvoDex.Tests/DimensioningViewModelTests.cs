/*
 * Checks that one view model reports its result through the Close event and that Load fills the
 * three side settings.
 */
using System.Linq;
using LanvoDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using Xunit;

namespace LanvoDex.Tests
{
    public class DimensioningViewModelTests
    {
        [Fact]
        public void CloseViewRaisesCloseWithItsResult()
        {
            var viewModel = new ConfigurationSettingsMainViewModel();
            // Nullable so the assertion fails if Close is never raised.
            bool? result = null;
            viewModel.Close += r => result = r;

            viewModel.CloseView(true);

            Assert.True(result);
        }

        [Fact]
        public void LoadFillsTheThreeSidesWithFrontAndSideDimensioned()
        {
            var viewModel = new DimensionConfigurationMainViewModel();

            viewModel.Load();

            // Order counts: exactly Front, Back, Side, with only Back left undimensioned.
            Assert.Equal(
                new[] { (DimensionElementsInViewPosition.Front, true), (DimensionElementsInViewPosition.Back, false), (DimensionElementsInViewPosition.Side, true) },
                viewModel.Sides.Select(s => (s.Position, s.CreateDimensions)));
        }
    }
}
