/*
 * Builds and applies the labels, icon pack URIs, preview-image names and visibility flags for the
 * framing settings tree, with one TreeNodeInfoVM per tree node. Static factories start from a
 * freshly constructed instance and layer overrides for floor, roof, log, nailer, siding, vertical
 * siding and batten configurations. Several factories call another factory and then overwrite its
 * results, so the last assignment to a property wins. The SetTo overloads push the chosen set into
 * another instance or into the live tree tabs, matched by TAG. GetPreviewImage maps a tab tag and
 * stud type to a preview name, and SetTabNames renames rule parameters through GetTabName. The
 * results depend on GLOBAL_STATE and GLOBAL_SETTINGS as read at call time.
 */
using LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses;
using LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using LanvoDex.Revit.FramingExtensions4D.Classes.GlobalData;
using LanvoDex.Revit.FramingExtensions4D.Classes.Utils;
using LanvoDex.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;
using System.Text;

namespace LanvoDex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per settings-tree node, plus the host type and configuration type
    /// the nodes were built for. GetPreviewImage reads Ct and Ft to choose its prefix, so every
    /// factory must set them to match the images it assigns.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Starts as FloorFrame. The (ft, mt) constructor and every factory overwrite it, but an
        /// instance made only with the parameterless constructor keeps FloorFrame. GetPreviewImage
        /// treats that value as a non-wall host whenever Ct is Wood.
        /// </summary>
        FrameHostType ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Has no initializer, so it holds the enum's default value until a factory or SetTo
        /// assigns it. GetPreviewImage switches on it to pick the image-name prefix.
        /// </summary>
        Config.ConfigurationType ct;
        public FrameHostType Ft
        {
            get
            {
                return ft;
            }
            set
            {
                ft = value;
            }
        }
        public Config.ConfigurationType Ct
        {
            get
            {
                return ct;
            }
            set
            {
                ct = value;
            }
        }
        /// <summary>
        /// Node field initializers run before any constructor body. Every instance therefore
        /// creates all of its nodes and resolves their localized captions through
        /// FramingLocalizationUtils at construction, including the throwaway instances built inside
        /// GetFloorInfo and GetRoofInfo.
        /// </summary>
        TreeNodeInfoVM CommonSettingsfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame"); 
        public TreeNodeInfoVM CommonSettings
        {
            get
            {
                return CommonSettingsfields;
            }
            set
            {
                CommonSettingsfields = value;
            }
        }
        /// <summary>
        /// The caption here is a fixed English literal. The parameterless constructor always
        /// replaces it, either with the host string plus the localized Framing caption, or with the
        /// roof caption when GLOBAL_STATE reports a roof.
        /// </summary>
        TreeNodeInfoVM wallFramingfields = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming
        {
            get
            {
                return wallFramingfields;
            }
            set
            {
                wallFramingfields = value;
            }
        }
        /// <summary>
        /// For window or opening tabs whose stud type has no mapping, GetPreviewImage returns this
        /// node's stored preview name.
        /// </summary>
        TreeNodeInfoVM windowFramingfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "WindowFraming");
        public TreeNodeInfoVM WindowFraming
        {
            get
            {
                return windowFramingfields;
            }
            set
            {
                windowFramingfields = value;
            }
        }
        TreeNodeInfoVM doorFramingfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming
        {
            get
            {
                return doorFramingfields;
            }
            set
            {
                doorFramingfields = value;
            }
        }
        /// <summary>
        /// GetPreviewImage returns this node's stored preview name when an exception escapes its
        /// tag and stud-type switch.
        /// </summary>
        TreeNodeInfoVM openingFramingfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming
        {
            get
            {
                return openingFramingfields;
            }
            set
            {
                openingFramingfields = value;
            }
        }
        TreeNodeInfoVM lConnectionfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection
        {
            get
            {
                return lConnectionfields;
            }
            set
            {
                lConnectionfields = value;
            }
        }
        TreeNodeInfoVM tConnectionfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection
        {
            get
            {
                return tConnectionfields;
            }
            set
            {
                tConnectionfields = value;
            }
        }
        /// <summary>
        /// The parameterless constructor replaces this caption with the text of the
        /// globalCaptionFConnection key. Every constructor chains to that one, so the caption set
        /// here never survives.
        /// </summary>
        TreeNodeInfoVM fConnectionfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection
        {
            get
            {
                return fConnectionfields;
            }
            set
            {
                fConnectionfields = value;
            }
        }
        TreeNodeInfoVM vConnectionfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection
        {
            get
            {
                return vConnectionfields;
            }
            set
            {
                vConnectionfields = value;
            }
        }
        /// <summary>
        /// Ridge is shown by the floor and roof sets and hidden by the log set. For the siding and
        /// batten sets, its visibility follows IsRidgeVisible.
        /// </summary>
        TreeNodeInfoVM ridgefields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge
        {
            get
            {
                return ridgefields;
            }
            set
            {
                ridgefields = value;
            }
        }
        /// <summary>
        /// Nogging and Nogging2 start from the same Noging.png icon and differ in the last
        /// constructor argument. The (ft, mt) constructor rewrites both icons for steel, and again
        /// for any non-wall host.
        /// </summary>
        TreeNodeInfoVM noggingfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging
        {
            get
            {
                return noggingfields;
            }
            set
            {
                noggingfields = value;
            }
        }
        /// <summary>
        /// Nogging2 passes the same "Nogging" string as Nogging, and the steel branch of the (ft,
        /// mt) constructor also sets its TAG to "Nogging". SetTo feeds the tree tabs tagged
        /// Nogging2 and Bridging2 from this node.
        /// </summary>
        TreeNodeInfoVM nogging2fields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2
        {
            get
            {
                return nogging2fields;
            }
            set
            {
                nogging2fields = value;
            }
        }
        /// <summary>
        /// This node is reused under different captions. GetSidingInfo calls it vertical siding or
        /// longitudinal flooring, and GetBattenInfo resets it to the vertical nogging caption at
        /// the end.
        /// </summary>
        TreeNodeInfoVM verticalNoggingfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging
        {
            get
            {
                return verticalNoggingfields;
            }
            set
            {
                verticalNoggingfields = value;
            }
        }
        /// <summary>
        /// SetTo feeds the tree tab tagged CutOpenings from this node. The floor and roof factories
        /// swap its caption for the floor variant of the horizontal service holes text.
        /// </summary>
        TreeNodeInfoVM cutOpeningsfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings
        {
            get
            {
                return cutOpeningsfields;
            }
            set
            {
                cutOpeningsfields = value;
            }
        }
        TreeNodeInfoVM horAdditionalElementsfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements
        {
            get
            {
                return horAdditionalElementsfields;
            }
            set
            {
                horAdditionalElementsfields = value;
            }
        }
        /// <summary>
        /// SetTo matches this node to the tree tab tagged VerHoleElements, which is also a tag that
        /// SetTabNames skips when renaming rule parameters.
        /// </summary>
        TreeNodeInfoVM vertHolesElementsfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements
        {
            get
            {
                return vertHolesElementsfields;
            }
            set
            {
                vertHolesElementsfields = value;
            }
        }
        /// <summary>
        /// This node keeps the VerticalHoles icon until a floor or roof factory assigns
        /// DetailsOnHorizontal.png. SetTabNames skips the live tab tagged DetailsOnStud.
        /// </summary>
        TreeNodeInfoVM detailsOnStudfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud
        {
            get
            {
                return detailsOnStudfields;
            }
            set
            {
                detailsOnStudfields = value;
            }
        }
        TreeNodeInfoVM detailsOnHorElementsfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements
        {
            get
            {
                return detailsOnHorElementsfields;
            }
            set
            {
                detailsOnHorElementsfields = value;
            }
        }
        TreeNodeInfoVM verAdditionalElementsfields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements
        {
            get
            {
                return verAdditionalElementsfields;
            }
            set
            {
                verAdditionalElementsfields = value;
            }
        }
        /// <summary>
        /// Visibility of this node is decided per factory. The log and nailer sets hide it, and the
        /// siding and batten sets take the value of IsBraceVisible, which depends on the concrete
        /// tool state.
        /// </summary>
        TreeNodeInfoVM bracefields = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"), "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        public TreeNodeInfoVM Brace
        {
            get
            {
                return bracefields;
            }
            set
            {
                bracefields = value;
            }
        }
        /// <summary>
        /// Builds the node set for a host type and material. The chained parameterless constructor
        /// runs first, then a floor or roof set replaces the nodes, then the steel and per-host
        /// nogging icon overrides follow. This order matters because GetRoofInfo and GetFloorInfo
        /// hand over their node objects through SetTo, and the later steps edit those same objects.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Assigned before the branch, but SetTo below overwrites Ft with the factory's value.
            // Any non-wall host other than RoofFrame therefore ends with Ft set to FloorFrame.
            Ft = ft;
            if (ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame)
                {
                    // GetRoofInfo builds a separate instance, and SetTo installs its node objects
                    // here. This replaces every node this constructor created, along with Ct
                    // (Wood) and Ft.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    // Every non-wall host other than RoofFrame takes the floor set.
                    GetFloorInfo().SetTo(this);
                }
            }
            // The material test runs after the host set is installed, so steel icons replace the
            // floor or roof ones. It reads the mt argument, which defaults to Wood.
            if(mt== StructuralMaterialType.Steel)
            {
                Nogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                Nogging.TAG="Nogging";
                Nogging.PreviewResourceImage = "Bridging"; 
                Nogging2.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                Nogging2.TAG = "Nogging";
            }
            // This line sits outside the steel branch, so Nogging2's preview name becomes Bridging
            // for every material and host. It replaces the Floor- or Roof-prefixed name set by
            // GetFloorInfo or GetRoofInfo.
            Nogging2.PreviewResourceImage = "Bridging";
           
            // Runs last, so for a non-wall host these host-folder icons replace both the floor or
            // roof icons and the steel Bridging icons.
            if (ft != FrameHostType.WallFrame)
            {
                // The folder name is the enum member name of the ft argument. For example,
                // RoofFrame gives Tree\RoofFrame\Noging.png and
                // Tree\RoofFrame\ContinuousNoging.png.
                string t = ft.ToString();
                Nogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + t + "\\Noging.png";
                Nogging2.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + t + "\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Sets the captions that depend on global state. Every other constructor and factory goes
        /// through here, so these captions reflect GLOBAL_STATE at the moment each instance is
        /// created.
        /// </summary>
        public TreeNodesInfoVM()
        {
            WallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString()+" "+ FramingLocalizationUtils.GetString("globalCaptionFraming");
            // The roof check comes second, so the roof caption replaces the host-plus-Framing
            // text.
            if (GLOBAL_STATE.IsRoof())
            {
                WallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }
            // These four captions are set again here. FConnection uses a different key from its
            // field initializer, and this one is what remains.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");

        }
        /// <summary>
        /// Returns a floor-frame set with the Wood configuration. Icons come from Tree\FloorFrame,
        /// several captions switch to floor variants, the door and L/T/V connection nodes are
        /// hidden, and preview names gain a Floor prefix. The (ft, mt) constructor installs this
        /// set through SetTo for non-wall hosts other than RoofFrame.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // Uses the parameterless constructor because the (ft, mt) constructor with a floor
            // host would call this method again.
            TreeNodesInfoVM result = new TreeNodesInfoVM();
            result.Ft = FrameHostType.FloorFrame;
            // With Ct set to Wood and a non-wall Ft, GetPreviewImage gives this set the Floor
            // prefix.
            result.Ct = Config.ConfigurationType.Wood;
            result.CommonSettings.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            result.WallFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            result.DoorFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            result.LConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            result.Nogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            result.Nogging2.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            result.Brace.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            result.HorAdditionalElements.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            result.VerAdditionalElements.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            result.CutOpenings.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            result.DetailsOnHorElements.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            result.DetailsOnStud.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            result.VertHolesElements.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // CommonSettings gets its full preview name directly, so it is left out of the prefix
            // step below.
            result.CommonSettings.PreviewResourceImage = "FloorWallFrame"; 
            result.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            result.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            result.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            result.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            result.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Only these nodes have their visibility set here; every other node keeps the value it
            // was constructed with.
            result.WindowFraming.IsVisible = true;
            result.DoorFraming.IsVisible = false;
            result.Ridge.IsVisible = true;
            result.LConnection.IsVisible = false;
            result.TConnection.IsVisible = false;
            result.VConnection.IsVisible = false;
            result.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // Prefixes the name each node already carries, so a preview name X becomes FloorX.
            // Applying the step twice to the same nodes would give FloorFloorX.
            string pref = "Floor";
            result.WallFraming.PreviewResourceImage = pref + result.WallFraming.PreviewResourceImage;
            result.WindowFraming.PreviewResourceImage = pref + result.WindowFraming.PreviewResourceImage;
            result.DoorFraming.PreviewResourceImage = pref + result.DoorFraming.PreviewResourceImage;
            result.OpeningFraming.PreviewResourceImage = pref + result.OpeningFraming.PreviewResourceImage;
            result.LConnection.PreviewResourceImage = pref + result.LConnection.PreviewResourceImage;
            result.TConnection.PreviewResourceImage = pref + result.TConnection.PreviewResourceImage;
            result.FConnection.PreviewResourceImage = pref + result.FConnection.PreviewResourceImage;
            result.VConnection.PreviewResourceImage = pref + result.VConnection.PreviewResourceImage;
            result.Ridge.PreviewResourceImage = pref + result.Ridge.PreviewResourceImage;
            result.Nogging.PreviewResourceImage = pref + result.Nogging.PreviewResourceImage;
            result.Nogging2.PreviewResourceImage = pref + result.Nogging2.PreviewResourceImage;
            result.VerticalNogging.PreviewResourceImage = pref + result.VerticalNogging.PreviewResourceImage;
            result.Brace.PreviewResourceImage = result.Brace.PreviewResourceImage;
            return result;
        }
        /// <summary>
        /// Mirrors GetFloorInfo for RoofFrame, with Tree\RoofFrame icons and a Roof preview prefix.
        /// It uses the same caption keys as GetFloorInfo and hides the same nodes. The (ft, mt)
        /// constructor installs it for RoofFrame hosts.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM result = new TreeNodesInfoVM();
            result.Ft = FrameHostType.RoofFrame;
            // GetPreviewImage maps Wood with any non-wall host to the Floor prefix, so even this
            // roof set yields Floor-prefixed names from that method.
            result.Ct = Config.ConfigurationType.Wood;
            result.CommonSettings.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            result.WallFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            result.DoorFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            result.LConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            result.Nogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            result.Nogging2.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            result.Brace.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            result.HorAdditionalElements.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            result.VerAdditionalElements.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            result.CutOpenings.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            result.DetailsOnHorElements.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            result.DetailsOnStud.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            result.VertHolesElements.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            // As in GetFloorInfo, CommonSettings gets its whole preview name here and is not
            // prefixed below.
            result.CommonSettings.PreviewResourceImage = "RoofWallFrame"; 
            result.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            result.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            result.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            result.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            result.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            result.WindowFraming.IsVisible = true;
            result.DoorFraming.IsVisible = false;
            result.Ridge.IsVisible = true;
            result.LConnection.IsVisible = false;
            result.TConnection.IsVisible = false;
            result.VConnection.IsVisible = false;
            result.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // For example, a WallFraming preview name X becomes RoofX.
            string pref = "Roof";
            result.WallFraming.PreviewResourceImage = pref + result.WallFraming.PreviewResourceImage;
            result.WindowFraming.PreviewResourceImage = pref + result.WindowFraming.PreviewResourceImage;
            result.DoorFraming.PreviewResourceImage = pref + result.DoorFraming.PreviewResourceImage;
            result.OpeningFraming.PreviewResourceImage = pref + result.OpeningFraming.PreviewResourceImage;
            result.LConnection.PreviewResourceImage = pref + result.LConnection.PreviewResourceImage;
            result.TConnection.PreviewResourceImage = pref + result.TConnection.PreviewResourceImage;
            result.FConnection.PreviewResourceImage = pref + result.FConnection.PreviewResourceImage;
            result.VConnection.PreviewResourceImage = pref + result.VConnection.PreviewResourceImage;
            result.Ridge.PreviewResourceImage = pref + result.Ridge.PreviewResourceImage;
            result.Nogging.PreviewResourceImage = pref + result.Nogging.PreviewResourceImage;
            result.Nogging2.PreviewResourceImage = pref + result.Nogging2.PreviewResourceImage;
            result.VerticalNogging.PreviewResourceImage = pref + result.VerticalNogging.PreviewResourceImage;
            result.Brace.PreviewResourceImage = result.Brace.PreviewResourceImage;
            return result;
        }
        /// <summary>
        /// Builds the WoodLog set on top of a wall-frame instance. Icons come from Tree\Log, most
        /// preview names become LogOpeningFrame, bracing, ridge and several detail nodes are
        /// hidden, and all four connection nodes are shown. GetSidingInfo starts from this result
        /// and branches on its own ft.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The WallFrame host keeps the (ft, mt) constructor from installing floor or roof
            // nodes, and the default Wood material skips the steel icons. That constructor has
            // already set Nogging2's preview to Bridging, which is replaced below.
            TreeNodesInfoVM result = new TreeNodesInfoVM(FrameHostType.WallFrame);
            result.Ct = Config.ConfigurationType.WoodLog;
            result.CommonSettings.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            result.CommonSettings.PreviewResourceImage = "LogWallFrame";
            result.WallFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            result.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            result.DoorFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            result.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            result.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            result.LConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            result.Nogging.PreviewResourceImage = "LogOpeningFrame";
            result.Nogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            result.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            result.Nogging2.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            result.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png"; 
            // This fixed English caption is replaced by GetSidingInfo when the log set is used as
            // the base for siding.
            result.Nogging.DisplayName = "Wood Log";
            result.Brace.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            result.Brace.IsVisible = false;
            result.Ridge.IsVisible = false;
            result.LConnection.IsVisible = true;
            result.TConnection.IsVisible = true;
            result.VConnection.IsVisible = true;
            result.FConnection.IsVisible = true;
            result.CutOpenings.IsVisible = false;
            result.HorAdditionalElements.IsVisible = true;
            result.DetailsOnStud.IsVisible = false;
            result.VerAdditionalElements.IsVisible = true;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false;
            // This is the second assignment to DoorFraming's preview in this method, and this
            // later value is the one kept.
            result.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            result.LConnection.PreviewResourceImage = "LogOpeningFrame";
            result.TConnection.PreviewResourceImage = "LogOpeningFrame";
            result.FConnection.PreviewResourceImage = "LogOpeningFrame";
            result.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Also a second assignment: Nogging2 ends with the generic Tree\Noging.png rather than
            // the Log folder icon set above.
            result.Nogging2.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return result;
        }
        /// <summary>
        /// Builds a nailer set on a wall-frame instance for the configuration type cf, with icons
        /// from Tree\Nail. Bracing, stud details, cut openings, vertical holes and horizontal
        /// details are hidden, and the additional-element nodes are shown. Preview names are not
        /// changed here, so they keep their constructed values, plus the Bridging name the
        /// constructor gave Nogging2.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            TreeNodesInfoVM result = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // Ct comes from the caller, so GetPreviewImage uses no prefix unless cf is one of the
            // configuration types it names.
            result.Ct = cf;
            result.CommonSettings.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            result.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            result.WallFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            result.DoorFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            result.LConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            result.Nogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            result.Nogging2.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png"; 
            result.Brace.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            result.Brace.IsVisible = false;
            // IsHorizontalNoggingVisible reads only global state. It is true unless the concrete
            // tool is active and OPEN_ALL_TREE is off.
            result.Nogging.IsVisible = IsHorizontalNoggingVisible(result.Ct); ;
            result.Nogging2.IsVisible = true ; 
            result.TConnection.IsVisible = false ; 
            result.DetailsOnStud.IsVisible = false;
            result.CutOpenings.IsVisible = false;
            result.HorAdditionalElements.IsVisible = true;
            result.VerAdditionalElements.IsVisible = true;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false; 
            // TConnection is set to false earlier in this method and to true here. This last value
            // is the one callers see.
            result.TConnection.IsVisible = true;
            return result;
        }
        /// <summary>
        /// Takes the siding set for ft and retags it as VerticalSiding. Common settings, openings
        /// and connections get vertical-siding preview names, Nogging2 gets the generic nogging
        /// icon, and the two nogging nodes get Log preview names. Because it builds on
        /// GetSidingInfo, a non-wall host keeps its Floor_ or Roof_Flooring icons except those
        /// reassigned here.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM result = GetSidingInfo(ft);
            // GetPreviewImage maps this configuration to the VerticalSiding prefix.
            result.Ct = Config.ConfigurationType.VerticalSiding;
            result.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            result.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            result.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            result.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            result.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            result.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            result.Nogging2.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            result.Nogging.PreviewResourceImage = "LogOpeningFrame";
            result.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            // This second VerticalNogging icon assignment replaces the first, so the node ends on
            // VerticalNoging.png.
            result.VerticalNogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            // CommonSettings also takes the VerticalNoging.png icon, whatever the host type.
            result.CommonSettings.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            return result;
        }
        /// <summary>
        /// Takes the log set and retags it as Siding. Floor and roof hosts switch to flooring icons
        /// and captions, while walls get adjusted previews and connections. A shared tail then sets
        /// the final visibility of cut openings, ridge, additional elements, bracing and the detail
        /// nodes. GetVerticalSidingInfo and GetBattenInfo both start from this result.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM result = GetLogInfo(ft);
            result.Ct = Config.ConfigurationType.Siding;
            result.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Localized through a two-argument GetString call with "Flooring" as the second
            // argument. Floor and roof hosts later replace this caption with the transverse
            // flooring text.
            result.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding","Flooring");
            result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
            // Any host other than WallFrame takes this branch. RoofFrame selects the Roof prefix,
            // and every other non-wall host selects Floor.
            if (ft != FrameHostType.WallFrame)
            {
                string pref = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    pref = "Roof";
                // For example, ft = RoofFrame gives Tree\Roof_Flooring\Common_Settings.png, and
                // FloorFrame gives Tree\Floor_Flooring\Common_Settings.png.
                result.CommonSettings.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"+pref+"_Flooring\\Common_Settings.png";
                result.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                result.WallFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref+ "_Flooring\\Wall_Framing.png";
                result.WindowFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Flooring\\Window_Framing.png";
                result.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                result.DoorFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Flooring\\Door_Framing.png";
                result.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                result.OpeningFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Flooring\\Opening_Framing.png";
                result.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                result.LConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Flooring\\L_Connections.png";
                result.TConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Flooring\\T_Connections.png";
                result.FConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Flooring\\Free_End_Connection.png";
                result.VConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Flooring\\V_Connections.png";
                result.Ridge.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Flooring\\Ridge.png";
                result.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Nogging and Nogging2 reuse the Common_Settings icon from the flooring folder.
                result.Nogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Flooring\\Common_Settings.png";
                result.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                result.Nogging2.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Flooring\\Common_Settings.png";
                result.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                result.VerticalNogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Flooring\\FLFlooring.png";
                // This fixed English caption applies to Nogging2 only. Nogging and VerticalNogging
                // get localized flooring captions below.
                result.Nogging2.DisplayName = "Flooring";
                result.Brace.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Flooring\\Bracing.png";
                result.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                result.WallFraming.IsVisible = true;
                result.WindowFraming.IsVisible = true;
                result.DoorFraming.IsVisible = false;
                result.LConnection.IsVisible = false;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                result.VConnection.IsVisible = false;
                result.TConnection.IsVisible = false;
                result.Nogging2.IsVisible = true;
                // Hidden here, but the tail after the if/else recomputes Brace visibility with
                // IsBraceVisible, and that value is final.
                result.Brace.IsVisible = false;
                result.VerticalNogging.IsVisible = true;
                result.Nogging.IsVisible = IsHorizontalNoggingVisible(result.Ct);
                result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                result.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring"); 
                // These three icons come from the floor or roof frame folders used by GetFloorInfo
                // and GetRoofInfo, not from the _Flooring folder. For example, RoofFrame gives
                // Tree\RoofFrame\AddVer.png.
                result.VerAdditionalElements.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "Frame\\AddVer.png";
                result.HorAdditionalElements.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "Frame\\AddHor.png"; ;
                result.CutOpenings.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "Frame\\CutOpenings.png";
            }
            else
            {
                // For a wall host, vertical nogging uses the VerticalSiding icons, Nogging2 shows
                // the not-alternating preview, and connections are shown with Log previews.
                result.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                result.VerticalNogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                result.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                result.Nogging2.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png"; 
                // This second VerticalNogging icon assignment in the branch wins, leaving
                // VerticalNoging.png.
                result.VerticalNogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                result.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                result.LConnection.PreviewResourceImage = "LogOpeningFrame";
                result.TConnection.PreviewResourceImage = "LogOpeningFrame";
                result.FConnection.PreviewResourceImage = "LogOpeningFrame";
                result.VConnection.PreviewResourceImage = "LogOpeningFrame";
                result.LConnection.IsVisible = true;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                result.TConnection.IsVisible = true;
            }
            // The shared tail runs for both host kinds and overrides any value set in the branches
            // or inherited from GetLogInfo. This includes CutOpenings, which the log set hid, and
            // Brace, which the non-wall branch hid.
            result.CutOpenings.IsVisible = true;
            // Ridge visibility is recomputed from the same global state as in the branches, so its
            // value does not change here.
            result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
            result.HorAdditionalElements.IsVisible = true;
            result.VerAdditionalElements.IsVisible = true;
            result.Brace.IsVisible = IsBraceVisible(result.Ct);
            result.DetailsOnStud.IsVisible = false;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false; 
            return result;
        }
        /// <summary>
        /// Returns IsConcreteVisible without reading ct, so ridge visibility depends only on global
        /// state.
        /// </summary>
        static  bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Like IsRidgeVisible, this returns IsConcreteVisible without reading ct.
        /// </summary>
        static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Also returns IsConcreteVisible without reading ct. GetNailerInfo and the floor and roof
        /// siding branch use it for the Nogging node.
        /// </summary>
        static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible(); 
        }
        /// <summary>
        /// True when the concrete tool is not active, or when OPEN_ALL_TREE forces the whole tree
        /// open. For example, an active concrete tool with OPEN_ALL_TREE false gives false; every
        /// other combination gives true.
        /// </summary>
        public static bool IsConcreteVisible() 
        {
            return (!(GLOBAL_STATE.IsConcreteTool()) || GLOBAL_SETTINGS.OPEN_ALL_TREE);
        }
            /// <summary>
            /// Takes the siding set, retags it as Batting, and points most previews at
            /// BattenOpeningFrame. Floor and roof hosts then get Floor_ or Roof_Batten icons and
            /// the Batten caption, while walls get horizontal-nailer icons and captions. Any
            /// visibility not set here, such as Brace and CutOpenings, is inherited from
            /// GetSidingInfo.
            /// </summary>
            public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM result = GetSidingInfo(ft);
            // GetPreviewImage maps Batting to the Batten prefix.
            result.Ct = Config.ConfigurationType.Batting;
            result.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // This fixed caption never survives. It is replaced below by Batten for non-wall
            // hosts, or by the localized horizontal nailer caption for walls.
            result.Nogging.DisplayName = "Flooring";
            result.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            result.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            result.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            result.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            result.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            result.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            result.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            result.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            result.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            result.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            if(ft!= FrameHostType.WallFrame)
            {
               
                string pref = "Floor";
                if(ft== FrameHostType.RoofFrame)
                    pref = "Roof";
                result.CommonSettings.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Batten\\Common_Settings.png";
                result.WallFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Batten\\Wall_Framing.png";
                result.WindowFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Batten\\Window_Framing.png";
                result.DoorFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Batten\\Door_Framing.png";
                result.OpeningFraming.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Batten\\Opening_Framing.png";
                result.LConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Batten\\L_Connections.png";
                result.TConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Batten\\T_Connections.png";
                result.FConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Batten\\Free_End_Connection.png";
                result.VConnection.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Batten\\V_Connections.png";
                result.Ridge.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Batten\\Ridge.png";
                result.Nogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Batten\\Noging.png";
                result.Nogging2.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Batten\\Noging.png";
                // VerticalNogging's icon comes from the floor or roof frame folder, not the
                // _Batten folder. For example, RoofFrame gives
                // Tree\RoofFrame\ContinuousNoging.png.
                result.VerticalNogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "Frame\\ContinuousNoging.png";
                result.Brace.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + pref + "_Batten\\Bracing.png";
                result.CommonSettings.PreviewResourceImage = "BattenWallFrame"; 
                result.Nogging.DisplayName = "Batten"; 
                // For non-wall hosts, three connection previews switch from BattenOpeningFrame to
                // BattenFreeEnd, while VConnection keeps BattenOpeningFrame.
                result.LConnection.PreviewResourceImage = "BattenFreeEnd";
                result.TConnection.PreviewResourceImage = "BattenFreeEnd";
                result.FConnection.PreviewResourceImage = "BattenFreeEnd";
                result.WallFraming.IsVisible = true;
                result.LConnection.IsVisible = false;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                result.TConnection.IsVisible = false;
                // Nogging2 is hidden only for the floor and roof batten sets.
                result.Nogging2.IsVisible = false;
                result.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall batten sets use horizontal nailer captions and icons.
                result.VerticalNogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                result.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                result.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                result.Nogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // This second Nogging icon assignment wins, leaving
                // Tree\HorizontalNailer\Noging.png.
                result.Nogging.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                result.CommonSettings.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                result.Nogging2.ResourceImage = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                result.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                result.LConnection.IsVisible = true;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
            }
            // Applies to both branches and replaces the caption GetSidingInfo gave this node.
            result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            
            return result;
            
        }

        /// <summary>
        /// Copies Ct, Ft and every node property into TreeInfo. TreeNodeInfoVM members are assigned
        /// through properties elsewhere in this class, so it is a reference type, and both
        /// instances hold the same node objects afterwards; later edits made through either
        /// instance show in both. A null target is ignored. The (ft, mt) constructor uses this
        /// method to adopt a floor or roof set.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }
        /// <summary>
        /// Pushes each node's caption, icon and, unless OPEN_ALL_TREE is set, visibility into the
        /// live tree tabs matched by TAG. Only the first tab with each TAG is updated, and tags
        /// with no tab are skipped. Each lookup has its own try block, so one failure does not stop
        /// the rest, and all errors are swallowed. With a null collection, every FirstOrDefault
        /// call throws and nothing is updated.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
            }
            catch { }

             


            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch { }
            try
            {
                // The Bridging and Bridging2 tabs are fed from the same Nogging and Nogging2 nodes
                // as the Nogging and Nogging2 tabs, so paired tabs get identical captions, icons
                // and visibility.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
            }
            catch { }




            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch { }
            try
            {
                // The live tab's tag is VerHoleElements while the property is VertHolesElements,
                // and the lookup uses the tab's spelling.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch { }
        }

        /// <summary>
        /// Copies one node's DisplayName, ResourceImage and IsVisible onto a tab. A null tab is
        /// ignored. A null nodeInfo throws on the first read and is swallowed, which leaves the tab
        /// unchanged.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // With OPEN_ALL_TREE on, visibility is left untouched so every tab keeps its
                    // current state, while the name and icon are still updated.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Maps a tab tag and stud type to a preview image name made of a configuration prefix plus
        /// a fixed suffix. When the stud type has no mapping, it falls back to a node's stored
        /// preview name. For example, Ct Batting with tag DoorFraming and KingStud gives
        /// BattenDoorFraming_King_Studs, and Ct Wood with Ft RoofFrame, tag Nogging and NoggingStud
        /// gives FloorNogging.
        /// </summary>
        public string GetPreviewImage(string tag,Classes.Mark.StudType studType)
        {
            string pref = "";
            // WoodLog and Siding share the Log prefix, and Wood adds Floor for any non-wall host,
            // RoofFrame included. Other configuration types, and Wood on walls, use no prefix.
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    pref = "VerticalSiding";
                    break;
                case Config.ConfigurationType.WoodLog:
                case Config.ConfigurationType.Siding:
                    pref = "Log";
                    break;
                case Config.ConfigurationType.Batting:
                    pref = "Batten";
                    break;
                case Config.ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                    {
                        pref = "Floor";
                    }
                    break;
                default:
                    break;
            }
            try
            {
                switch (tag)
                {
                    case "OpeningFraming":
                    // Window and opening tabs share the window names, and TopSupportHeaderStud
                    // reuses the header name.
                    case "WindowFraming":
                        switch (studType)
                        {
                            case Classes.Mark.StudType.HeaderStud:
                                return pref + "WindowFraming_Header";
                            case Classes.Mark.StudType.KingStud:
                                return pref + "WindowFraming_King_Studs";
                            case Classes.Mark.StudType.SillStud:
                                return pref + "WindowFraming_Sill";
                            case Classes.Mark.StudType.TrimmerStud:
                                return pref + "WindowFraming_Trimmer_Studs";
                            case Classes.Mark.StudType.TopTrimmerStud:
                                return pref + "WindowFraming_Top_Trimmer_Studs";
                            case Classes.Mark.StudType.BottomCripleStud:
                                return pref + "WindowFraming_Bottom_Cripple_Studs";
                            case Classes.Mark.StudType.TopCrippleStud:
                                return pref + "WindowFraming_Top_Cripple_Studs";
                            case Classes.Mark.StudType.BottomTrimmerStud:
                                return pref + "WindowFraming_Bottom_Trimmer_Studs";
                            case Classes.Mark.StudType.TopSupportHeaderStud:
                                return pref + "WindowFraming_Header";
                            default:
                                break;
                        }
                        // Unmapped stud types return WindowFraming's stored preview name as it is,
                        // without adding pref.
                        return this.WindowFraming.PreviewResourceImage;
                    case "DoorFraming":
                        switch (studType)
                        {
                            case Classes.Mark.StudType.HeaderStud:
                                return pref + "DoorFraming_Header";
                            case Classes.Mark.StudType.KingStud:
                                return pref + "DoorFraming_King_Studs";
                            case Classes.Mark.StudType.SillStud:
                                // Sill studs on door tabs reuse the window sill name.
                                return pref + "WindowFraming_Sill";
                            case Classes.Mark.StudType.TrimmerStud:
                                return pref + "DoorFraming_Trimmer_Studs";
                            case Classes.Mark.StudType.TopTrimmerStud:
                                return pref + "DoorFraming_Top_Trimmer_Studs";
                            case Classes.Mark.StudType.TopCrippleStud:
                                return pref + "DoorFraming_Top_Cripple_Studs";
                            case Classes.Mark.StudType.TopSupportHeaderStud:
                                return pref + "DoorFraming_Header";
                            default:
                                break;
                        }
                        return this.DoorFraming.PreviewResourceImage;
                    default:
                        // Any other tag is resolved by stud type alone, except for bottom plates
                        // and noggings, which also read the tag.
                        switch (studType)
                        {

                            case Classes.Mark.StudType.TopStud:
                                return pref + "WallFraming_Top_Plate";
                            case Classes.Mark.StudType.BottomStud:
                                // For bottom plates, the tag picks the variant: Bottom_Plate_Cut,
                                // Bottom_Plate__Not_Cut (with two underscores), or the plain
                                // WallFraming_Bottom_Plate for any other tag.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return pref + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return pref + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return pref + "WallFraming_Bottom_Plate";
                                }
                            case Classes.Mark.StudType.NoggingStud:
                                // A nogging preview is the prefix plus the raw tag. For example,
                                // Ct WoodLog with tag Nogging2 gives LogNogging2.
                                return pref+ tag;
                            case Classes.Mark.StudType.VerticalStud:
                                return pref + "WallFraming_Vertical_Stud";
                            default:
                                break;
                        }
                        // Unmapped stud types on other tags fall back to pref plus OpeningFrame.
                        return pref + "OpeningFrame";
                }
            }
            catch { }
            // Every branch inside the try returns, so this line is reached only when an exception
            // is thrown there.
            return this.OpeningFraming.PreviewResourceImage;
        }
        /// <summary>
        /// Renames the rule parameters under each tree tab through GetTabName, using this
        /// instance's Ct and the given material. It appends an index suffix for nogging entries and
        /// descends one level into double-tab opening providers. Failures are swallowed per tab and
        /// per double-tab provider, so the remaining tabs are still processed.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs,Autodesk.Revit.DB.Structure.StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var item in treeTabs)
                    {
                        // Each tab has its own try block, so an exception while renaming one tab
                        // leaves the earlier renames in place and moves on to the next tab.
                        try
                        {
                            // Skips null tabs, tabs without a provider list, and tabs tagged
                            // DetailsOnHorElements, VerHoleElements, DetailsOnStud,
                            // AdditionalDetails or HorAdditionalElements.
                            if (item?.RuleParamProvider != null&&item.TAG!= "DetailsOnHorElements" && item.TAG != "VerHoleElements" && item.TAG != "DetailsOnStud" && item.TAG != "AdditionalDetails" && item.TAG != "HorAdditionalElements")
                            {
                                foreach (var r in item.RuleParamProvider)
                                {
                                    // CustomDisplayName entries are skipped entirely, including
                                    // any nested parameters they hold.
                                    if (r.TAG != "CustomDisplayName")
                                    {
                                        // These three tags keep their display name. If such an
                                        // entry is a double-tab provider, its nested parameters
                                        // are still renamed below.
                                        if (r.TAG != "CustomHeaderSill" && r.TAG != "JoinedOpeningBottomTrimmer" && r.TAG != "JoinedTrimmerCustomType")
                                        {
                                            // The parameter's GroupName is the fallback when no
                                            // stud-type name is found.
                                            string val = GetTabName(Ct, r.TAG, r.GroupName, r.StudsType, mt);
                                            // NoggingInfoVM entries get a suffix from
                                            // GetRomanNumberFromIndexSkipFirst applied to their
                                            // Index, NoggingBlockVm entries get their
                                            // GetIndexString text, and all other entries get the
                                            // bare name.
                                            if (r is DefaultConfig.ViewModel.NoggingInfoVM goi)
                                                r.DisplayName = val + DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(goi.Index);
                                            else if (r is DefaultConfig.ViewModel.Noggings.NoggingBlockVm blok)
                                                r.DisplayName = val + blok.GetIndexString();
                                            else
                                                r.DisplayName = val;
                                        }
                                        // Checked for every entry except CustomDisplayName,
                                        // whether or not the entry itself was renamed.
                                        if (r is DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase dv)
                                        {
                                            try
                                            {
                                                foreach (var subr in dv.RuleParameters)
                                                {
                                                    // Only parameters whose ValueObject is a collection
                                                    // of IRuleParameterExtendedProvider are walked;
                                                    // other values are skipped.
                                                    if (subr.ValueObject is ObservableCollectionEx<DefaultConfig.IRuleParameterExtendedProvider> vl)
                                                    {
                                                        foreach (var vl2 in vl)
                                                        {
                                                            // Nested entries skip only CustomHeaderSill and
                                                            // CustomDisplayName, so JoinedOpeningBottomTrimmer
                                                            // and JoinedTrimmerCustomType are renamed at this
                                                            // level.
                                                            if (vl2 != null && vl2.TAG != "CustomHeaderSill" && vl2.TAG != "CustomDisplayName")
                                                            {
                                                                string val = GetTabName(Ct, vl2.TAG, vl2.GroupName, vl2.StudsType, mt);
                                                                if (vl2 is DefaultConfig.ViewModel.NoggingInfoVM goi)
                                                                    vl2.DisplayName = val + DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(goi.Index);
                                                                else if (vl2 is DefaultConfig.ViewModel.Noggings.NoggingBlockVm blok)
                                                                    vl2.DisplayName = val + blok.GetIndexString();
                                                                else
                                                                    vl2.DisplayName = val;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            catch { }
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns the stud-type name from StudTypeUtilities.GetEnumName when the stud type is not
        /// INVALID and that name is not blank. Otherwise, or if the lookup throws, it returns
        /// defaultValue. For example, StudType INVALID always yields defaultValue, which
        /// SetTabNames passes in as the parameter's GroupName.
        /// </summary>
        string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue, Classes.Mark.StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != Classes.Mark.StudType.INVALID)
                {
                    string nn = Classes.Mark.StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(nn))
                    {
                        return nn;
                    }
                }
            }
            catch { }
            // Also reached when GetEnumName returns null, empty or whitespace text.
            return defaultValue;
        }
    }
}
