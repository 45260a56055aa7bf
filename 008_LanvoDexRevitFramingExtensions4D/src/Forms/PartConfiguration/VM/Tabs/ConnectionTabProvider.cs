/*
 * Sets up a T-connection tab whose caption comes from Localization.GetString and whose default
 * images come from the T folder.
 */
using Ac.Mui;
using System.Text;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            // With a wall host and no steel tool, this gives
            // ...\Tabs\T\TConnectionTree_Tab1_2D.png and TConnectionTree_Tab1_3D.png.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }
    }
}
