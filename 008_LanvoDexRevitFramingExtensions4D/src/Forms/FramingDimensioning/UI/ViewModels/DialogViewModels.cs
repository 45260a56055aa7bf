/*
 * The two configuration view models gain Close and CloseView from their base; AsyncMainViewModel
 * derives from nothing and has neither.
 */
using LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }

    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }

    public class AsyncMainViewModel
    {
    }
}
