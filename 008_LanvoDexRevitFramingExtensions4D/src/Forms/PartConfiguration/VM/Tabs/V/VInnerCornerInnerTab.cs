/*
 * Sets up the V inner-corner inner sheathing tab with a shared connection TAG, a caption from
 * Localization.GetString, and images from the V folder.
 */
using LanvoDex.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;
using Ac.Mui;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            // The folder is under V but the name keeps the LConnectionTree prefix, so the inner
            // default is ...\V\Inner-Corner-Inner-Sheating\LConnectionTree_Tab2_2D.png.
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
