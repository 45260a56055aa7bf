/*
 * Creates a nailing tab whose tab caption and group box caption come from keys and second
 * arguments supplied by the caller. Its TAG and its CNC_Nailing_Tab1 images are fixed.
 */
using LanvoDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using LanvoDex.Revit.FramingExtensions4D.Classes.Utils;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Each key is paired with its own second argument in a separate
        /// FramingLocalizationUtils.GetString call, so one class can serve different nailing
        /// captions chosen by the caller.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            
        }
    }
}
