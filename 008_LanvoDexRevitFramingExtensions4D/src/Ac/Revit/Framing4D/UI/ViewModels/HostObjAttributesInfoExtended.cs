/*
 * Wraps a Revit host type for the UI. It adds a preview image that is built on first use, a
 * visibility value that shows curtain-wall settings only for curtain walls, and a persisted flag
 * for placing the curtain-wall centerline in the core layer. The Revit type, the image and the
 * visibility value are all excluded from XML, so of the members declared here only the centerline
 * flag is serialized.
 */
using System.Drawing;
using System.Windows;
using System.Windows.Media.Imaging;
using LanvoDex.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using LanvoDex.ElementUtils.ElementTypeUtils;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System.Xml.Serialization;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        private BitmapSource _previewImage;

        [XmlIgnore]
        public BitmapSource PreviewImage
        {
            get
            {
                // The preview is built once, on the first read after a host type is set. If the
                // call returns null, the field stays null and the next read tries again.
                if (_previewImage == null && FrameHostType != null)
                {
                    _previewImage = ElementTypeUtils.GetPreviewImage(FrameHostType as ElementType, new System.Drawing.Size(256, 256), new System.Drawing.Size(32, 32)) as BitmapSource;
                }
                return _previewImage;
            }
            set => _previewImage = value;
        }
        public HostObjAttributesInfoExtended()
        {
        }

        [XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // Only a WallType whose Kind is Curtain shows the settings. Basic and stacked
                // walls, and any other host type, collapse them.
                if (FrameHostType is WallType wt && wt.Kind == WallKind.Curtain)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }
        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType,
            bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            // Setting the host type does not build the preview; that waits until PreviewImage is
            // first read.
            FrameHostType = frameHostType;
        }
    }
}
