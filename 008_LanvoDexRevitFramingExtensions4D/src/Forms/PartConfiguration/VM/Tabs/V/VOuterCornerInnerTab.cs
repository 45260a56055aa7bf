/*
 * Sets up the V outer-corner inner sheathing tab with a shared connection TAG, a caption from
 * Localization.GetString, and images from the V folder.
 */
using LanvoDex.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;
using Ac.Mui;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            // The folder is under V but the name keeps the LConnectionTree prefix, so the inner
            // default is ...\V\Outer-Corner-Inner-Sheating\LConnectionTree_Tab1_2D.png.
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
