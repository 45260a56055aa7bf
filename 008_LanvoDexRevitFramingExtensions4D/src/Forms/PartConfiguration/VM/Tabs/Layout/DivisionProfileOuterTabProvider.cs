/*
 * Sets up the outer sheathing division profile tab with a caption from
 * FramingLocalizationUtils.GetString and images from the SheathingLayout folder.
 */
using LanvoDex.Revit.FramingExtensions4D.Classes.Utils;
using System.Text;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider()
        {
            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Uses the same image name as the other outer layout tabs; on a wood wall the result
            // is ...\SheathingLayout\Sheathing_LayoutTree_Tab2_2D.png.
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }
    }
}
