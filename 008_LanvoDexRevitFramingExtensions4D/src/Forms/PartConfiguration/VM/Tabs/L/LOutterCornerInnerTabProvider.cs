/*
 * Sets up the L outer-corner inner sheathing tab with a caption from Localization.GetString and
 * default images from the Outer-Corner-Inner-Sheating folder.
 */
using LanvoDex.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;
using Ac.Mui;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LOutterCornerInnerTabProvider()
        {
            // Shared with the other L, V and T connection tabs. On a wall host outside the steel
            // tool, the inner image is LConnectionTree_Tab1_2D.png in this folder.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }
    }
}
