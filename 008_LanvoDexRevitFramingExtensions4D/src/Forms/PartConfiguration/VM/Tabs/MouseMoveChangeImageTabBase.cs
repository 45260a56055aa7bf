/*
 * Gives tree tabs a pair of preview images that follow the mouse. SetDefaultImages fills
 * TabInnerImage with a _2D picture and TabOutterImage with a _3D picture, both built from
 * BaseImagePath and BaseImageName. MouseEnterCommand swaps these for item-specific variants, and
 * MouseLeaveCommand restores the defaults. Subclasses must set both fields before calling
 * SetDefaultImages, because each path is computed when it is set and then stored as a string.
 * GetBaseImagePath rewrites the folder root from the global host type and steel tool state, which
 * are read at every image update.
 */
using LanvoDex.CommonControls.UI.TreeConfiguration.Classes;
using LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using LanvoDex.Wpf.Extensions.Base;
using LanvoDex.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Windows.Input;

namespace LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public int SelectedTypeTabIndex { get; set; }

        /// <summary>
        /// Folder URI ending in a separator. It is concatenated directly with BaseImageName, and
        /// its prefix decides which branch GetBaseImagePath takes.
        /// </summary>
        public string BaseImagePath = "";

        public string BaseImageName = "";

        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        public MouseMoveChangeImageTabBase(): base(null, null)
        {
            
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {
            
        }

        /// <summary>
        /// Resets both images to the plain files: BaseImageName CNC_Mark_Tab gives
        /// CNC_Mark_Tab_2D.png and CNC_Mark_Tab_3D.png.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// A non-blank parameter is inserted after _3D_, so parameter A gives Name_3D_A.png. Null,
        /// empty or whitespace falls back to Name_3D.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Returns BaseImagePath with its resource root swapped. Any non-Wall host gets the
        /// FloorMetal or FloorWood root depending on the steel tool, wall hosts get the M root only
        /// under the steel tool, and wood walls keep the path unchanged. For example,
        /// ...\Resources\Images\Tabs\CNC\ on a wood floor becomes
        /// ...\Resources\ImagesFloorWood\Tabs\CNC\.
        /// </summary>
        string GetBaseImagePath()
        {
            var source = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            // Paths under NonSheathingParts have their own Images root, so the replacement targets
            // that prefix instead. Replace returns the path unchanged if the chosen root does not
            // occur in it.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                source = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FrameHostType.Wall)
                {
                    return GLOBAL_STATE.IsSteelTool() 
                        ? BaseImagePath.Replace(source, "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal") 
                        : BaseImagePath.Replace(source, "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(source, "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FrameHostType.Wall)
                {
                    return GLOBAL_STATE.IsSteelTool() 
                        ? BaseImagePath.Replace(source, "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal") 
                        : BaseImagePath.Replace(source, "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }

                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(source, "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                }
            }
            // Reached only for a wall host outside the steel tool.
            return BaseImagePath;
        }

        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        /// <summary>
        /// Created on first read and cached. XmlIgnore keeps it out of XML serialization, and the
        /// setter can replace it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param));
                }
                return _mouseEnterCommand;
            }
            set { _mouseEnterCommand = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param));
                }
                return _mouseLeaveCommand;
            }
            set { _mouseLeaveCommand = value; }
        }
        /// <summary>
        /// Only a UiGroupCaption parameter changes the images. Its DisplayImage picks the _2D
        /// variant and its DisplayImageSecondary picks the _3D variant, each falling back to the
        /// default file when blank. A null or other-typed parameter leaves both images as they are,
        /// and exceptions are caught and discarded here.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    var uiGroup = param as UiGroupCaption;
                    if (uiGroup != null)
                    {
                        if (!string.IsNullOrWhiteSpace(uiGroup.DisplayImage))
                        {
                            SetPrimaryImage(uiGroup.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }
                        if (!string.IsNullOrWhiteSpace(uiGroup.DisplayImageSecondary))
                        {
                            SetSecondaryImage(uiGroup.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }

                        return;
                    }
                }
            }
            catch (System.Exception) { }
	    }

        /// <summary>
        /// Ignores the parameter and restores both default images.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
