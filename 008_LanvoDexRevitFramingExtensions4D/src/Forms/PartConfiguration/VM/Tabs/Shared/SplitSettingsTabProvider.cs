/*
 * Sets up the special layout tab with TAG SplitSettingsTab, a caption from
 * FramingLocalizationUtils.GetString, and images from the SheathingLayout folder.
 */
using System.Text;
using LanvoDex.Revit.FramingExtensions4D.Classes.Utils;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Reuses the outer layout image name, so its defaults match the outer sheathing tabs:
            // Sheathing_LayoutTree_Tab2_2D.png and Sheathing_LayoutTree_Tab2_3D.png.
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }
    }
}
