/*
 * Sets up the L outer-corner outer sheathing tab with a shared connection TAG, a caption from
 * Localization.GetString, and default images from the Outer-Corner-Outer-Sheating folder.
 */
using Ac.Mui;
using System.Text;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            // On a wall host outside the steel tool, the default inner image is
            // LConnectionTree_Tab3_2D.png in this folder.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }
    }
}
