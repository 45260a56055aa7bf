/*
 * Tests the part configuration tab view models, whose picture paths are a pack-URI resource root,
 * an image folder, the tab folder and a suffix. Hover commands swap the inner and outer pictures
 * and raise PropertyChanged, and leaving restores the defaults. The image folder follows the
 * static GLOBAL_STATE host type and material, which the theory changes. Dispose resets that shared
 * state after each test, because xUnit disposes the class instance once per test. A fluent builder
 * is checked for the add/remove tab it produces from the values it was given.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB.Structure;
using LanvoDex.CommonControls.UI.TreeConfiguration.Classes;
using LanvoDex.Revit.FramingExtensions4D;
using LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using LanvoDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using LanvoDex.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace LanvoDex.Tests
{
    public class PartConfigurationTabTests : IDisposable
    {
        /// <summary>
        /// Root of every expected picture path; each test appends a folder, TabFolder and a suffix
        /// such as "_2D.png".
        /// </summary>
        private const string Resources = "pack://application:,,,/LanvoDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";
        private const string TabFolder = "\\Tabs\\T\\TConnectionTree_Tab1";

        /// <summary>
        /// GLOBAL_STATE is static and shared across tests, so without this reset the Floor or Roof
        /// settings from the theory would change the default "Images" folder that other tests
        /// expect.
        /// </summary>
        public void Dispose()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.FrameHostType.Wall;
            GLOBAL_STATE.STRUCTURAL_MATERIAL_TYPE = StructuralMaterialType.Wood;
        }

        [Fact]
        public void TabStartsWithItsTagCaptionAndDefaultPictures()
        {
            var tab = new ConnectionTabProvider();

            Assert.Equal("PartConnectionSettingsWithSecondaryTab", tab.TAG);
            Assert.Equal("T connection, inner sheathing", tab.DisplayName);
            // With the default Wall and wood state, the folder is "Images": for example Resources
            // + "Images\\Tabs\\T\\TConnectionTree_Tab1_2D.png".
            Assert.Equal(Resources + "Images" + TabFolder + "_2D.png", tab.TabInnerImage);
            Assert.Equal(Resources + "Images" + TabFolder + "_3D.png", tab.TabOutterImage);
            Assert.Equal("Membrane Nailing", new MembraneNailingConfigTab().DisplayName);
        }

        [Fact]
        public void HoveringAGroupShowsItsPicturesAndLeavingRestoresTheDefaults()
        {
            var tab = new ConnectionTabProvider();
            var changed = new List<string>();
            tab.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // DisplayImage "Studs" gives the inner picture the suffix "_2D_Studs". A
            // whitespace-only DisplayImageSecondary counts as no picture, so the outer one stays
            // at "_3D".
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Studs", DisplayImageSecondary = " " });
            Assert.Equal(Resources + "Images" + TabFolder + "_2D_Studs.png", tab.TabInnerImage);
            Assert.Equal(Resources + "Images" + TabFolder + "_3D.png", tab.TabOutterImage);
            Assert.Contains("TabInnerImage", changed);

            // Here DisplayImage is unset, so the inner picture falls back to "_2D", while the
            // secondary "Plates" gives the outer picture "_3D_Plates".
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImageSecondary = "Plates" });
            Assert.Equal(Resources + "Images" + TabFolder + "_2D.png", tab.TabInnerImage);
            Assert.Equal(Resources + "Images" + TabFolder + "_3D_Plates.png", tab.TabOutterImage);

            // A parameter that is not a UiGroupCaption is ignored and the current pictures are
            // kept.
            tab.MouseEnterCommand.Execute("not a group");
            Assert.Equal(Resources + "Images" + TabFolder + "_3D_Plates.png", tab.TabOutterImage);

            // Leaving takes no parameter; a null argument still restores the default outer
            // picture.
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal(Resources + "Images" + TabFolder + "_3D.png", tab.TabOutterImage);
        }

        [Theory]
        [InlineData(GLOBAL_STATE.FrameHostType.Wall, StructuralMaterialType.Wood, "Images", "NonSheathingParts\\Images")]
        [InlineData(GLOBAL_STATE.FrameHostType.Wall, StructuralMaterialType.Steel, "ImagesM", "NonSheathingParts\\ImagesM")]
        [InlineData(GLOBAL_STATE.FrameHostType.Floor, StructuralMaterialType.Wood, "ImagesFloorWood", "NonSheathingParts\\ImagesFloorWood")]
        [InlineData(GLOBAL_STATE.FrameHostType.Roof, StructuralMaterialType.Steel, "ImagesFloorMetal", "NonSheathingParts\\ImagesFloorMetal")]
        public void PictureFolderFollowsTheHostAndTool(GLOBAL_STATE.FrameHostType host, StructuralMaterialType material, string folder, string nonSheathingFolder)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.STRUCTURAL_MATERIAL_TYPE = material;

            var tab = new ConnectionTabProvider();
            Assert.Equal(Resources + folder + TabFolder + "_2D.png", tab.TabInnerImage);

            // The base path contains the plain "Images" segment. SetDefaultImages must swap in the
            // host and material folder and use the bare file name without "Tabs\\T". For Floor
            // with wood this gives
            // "NonSheathingParts\\ImagesFloorWood\\Studs\\TConnectionTree_Tab1_3D.png".
            tab.BaseImagePath = Resources + "NonSheathingParts\\Images\\Studs\\";
            tab.SetDefaultImages();
            Assert.Equal(Resources + nonSheathingFolder + "\\Studs\\TConnectionTree_Tab1_3D.png", tab.TabOutterImage);
        }

        [Fact]
        public void BuilderBuildsAnAddRemoveTabFromWhatWasSet()
        {
            var added = new List<TreeViewTabProviderWithAddRemove>();
            // The add action wraps a delegate over the list's Add, so executing it records the tab
            // it is given.
            Action<TreeViewTabProviderWithAddRemove> add = added.Add;
            var data = new object();

            var tab = AddRemoveConfigurationTabBuilder.InitNew()
                .SetTagName("Nailing").SetDisplayName("Nailing 1").SetDataContext(data)
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(add))
                .Build();
            tab.AddTabAction.Execute(tab);

            // Values not set on the builder fall back to defaults: no outer picture, no group box
            // caption, the SidingNailing inner picture and no remove action.
            Assert.Equal(("Nailing", "Nailing 1", false, null), (tab.TAG, tab.DisplayName, tab.TabOutterImageVisible, tab.GroupBoxDisplayName));
            Assert.Equal(Resources + "Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png", tab.TabInnerImage);
            Assert.Same(data, tab.Data);
            Assert.Same(tab, Assert.Single(added));
            Assert.Null(tab.RemoveTabAction);
            // An explicitly set inner picture replaces the default path unchanged.
            Assert.Equal("custom.png", AddRemoveConfigurationTabBuilder.InitNew().SetTabInnerImage("custom.png").Build().TabInnerImage);
        }
    }
}
