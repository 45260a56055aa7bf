/*
 * Sets up the L inner-corner inner sheathing tab with a caption from Localization.GetString and
 * default images from the Inner-Corner-Inner-Sheating folder.
 */
using LanvoDex.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;
using Ac.Mui;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            // The L, V and T connection tabs all share this TAG, so they are told apart by class,
            // caption and image folder.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }
    }
}
