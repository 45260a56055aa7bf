/*
 * Builds a tab with the same TAG, caption and image settings as ElementIdNameConfigTab. The two
 * are told apart only by their class and by the settings type their RefreshTabImages accepts.
 */
using LanvoDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using LanvoDex.Revit.FramingExtensions4D.Classes.Utils;
using Ac.Mui;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            // Runs last so that the image paths use CNC_Mark_Tab and the CNC folder rather than
            // the empty field defaults.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            
        }
    }
}
