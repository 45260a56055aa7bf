/*
 * Sets up the V inner-corner outer sheathing tab with a shared connection TAG, a caption from
 * Localization.GetString, and images from the V folder.
 */
using LanvoDex.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;
using Ac.Mui;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            // The folder is under V but the name keeps the LConnectionTree prefix, so the inner
            // default is ...\V\Inner-Corner-Outer-Sheating\LConnectionTree_Tab4_2D.png.
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
