/*
 * Configures the element identification tab with a fixed TAG, a caption from
 * FramingLocalizationUtils.GetString, and images built from the CNC folder and the CNC_Mark_Tab
 * name.
 */
using System.Text;
using LanvoDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using LanvoDex.Revit.FramingExtensions4D.Classes.Utils;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            // Computes the defaults from the two fields above, for example CNC_Mark_Tab_2D.png for
            // the inner image and CNC_Mark_Tab_3D.png for the outer one.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
