/*
 * Sets up the CNC nailing tab with a fixed TAG, one localized caption used for both the tab and
 * the group box, and default images from the CNC folder.
 */
using System.Text;
using LanvoDex.Revit.FramingExtensions4D.Classes.Utils;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Must run after both image fields are set. For a wall host outside the steel tool it
            // yields ...\CNC\CNC_Nailing_Tab1_2D.png and CNC_Nailing_Tab1_3D.png.
            SetDefaultImages();
        }
    }
}
