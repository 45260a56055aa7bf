/*
 * A tab view-model for point end faces, built on MouseMoveChangeImageTabBase. The constructor
 * passes the weak add, remove and can-add/can-remove delegates to the base class. It then sets the
 * TAG identifier and the tab's image URI.
 */
using LanvoDex.CommonControls.UI.TreeConfiguration.Classes;
using LanvoDex.Revit.FramingExtensions4D.Classes.Utils;
using LanvoDex.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {

        /// <summary>
        /// Win32 DeleteObject releases a GDI handle such as an HBITMAP and returns false if the
        /// handle is invalid.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);


        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // Pack URI into this assembly's embedded resources; the last segment is whatever name
            // LocalizedFileNameProvider returns for the base file name.
            TabInnerImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
