/*
 * Same pattern for point side faces: a MouseMoveChangeImageTabBase subclass whose constructor
 * forwards the weak tab add/remove delegates and predicates to the base class. It then assigns its
 * TAG and a localized tab image URI.
 */
using LanvoDex.CommonControls.UI.TreeConfiguration.Classes;
using LanvoDex.Revit.FramingExtensions4D.Classes.Utils;
using LanvoDex.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {

        /// <summary>
        /// Imports gdi32 DeleteObject, which frees a GDI object handle and reports success as a
        /// bool.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);


        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // The folder path is fixed and only the file name is localized, so every localized
            // variant must sit in this Tabs images folder.
            TabInnerImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
