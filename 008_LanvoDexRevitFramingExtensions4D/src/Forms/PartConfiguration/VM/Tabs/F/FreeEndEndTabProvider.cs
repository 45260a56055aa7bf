/*
 * Sets up the free end connection tab with a caption from Localization.GetString and default
 * images from the Free-End-Outer folder.
 */
using Ac.Mui;
using System.Text;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            // FreeStartEndInner and FreeStartEndOuter use this same TAG, so the TAG alone does not
            // say which of the three classes a tab is.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }
    }
}
