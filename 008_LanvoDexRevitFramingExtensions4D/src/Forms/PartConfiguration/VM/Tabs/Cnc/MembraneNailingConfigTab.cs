/*
 * Sets up the membrane nailing tab with a fixed TAG, a caption from
 * FramingLocalizationUtils.GetString, and default images named MembraneNailing_Tab in the CNC
 * folder.
 */
using LanvoDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using LanvoDex.Revit.FramingExtensions4D.Classes.Utils;
using LanvoDex.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            // For a wall host outside the steel tool, the inner image becomes
            // ...\CNC\MembraneNailing_Tab_2D.png. Other hosts, or the steel tool, swap the Images
            // root prefix.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            
        }
    }
}
