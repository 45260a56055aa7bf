/*
 * Unit tests for framing-model classes that run outside Revit on the stub Revit types. They cover
 * the front/side/back visibility rule, the named side item, frame configurations, matching of
 * stored type info, rotated-join translations, end lengthening, the single-segment check and
 * writing mark parameters. Each test builds its objects directly and shares no state.
 */
using System.Collections.Generic;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using LanvoDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using LanvoDex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using LanvoDex.Revit.FramingExtensions4D.Classes.Framing.Update;
using LanvoDex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using LanvoDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Xunit;

namespace LanvoDex.Tests
{
    public class FramingModelTests
    {
        [Fact]
        public void FrontIsForcedOnAndReadOnlyWhileSideOrBackIsDimensioned()
        {
            var visibility = new VisibilityVM();
            // SettingsChangeed is hooked to the object's own PropertyChanged, so the forcing rule
            // runs as each property changes.
            visibility.PropertyChanged += visibility.SettingsChangeed;

            // Side starts on, so clearing Front is undone and Front becomes read-only.
            visibility.Front = false;
            Assert.True(visibility.Front);
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);

            // With Side and Back both off, Front can be cleared and becomes editable.
            visibility.Side = false;
            visibility.Front = false;
            Assert.False(visibility.Front);
            Assert.False(visibility.IsMainGeomentryFrontReadOnly);

            // Turning Back on forces Front on and read-only again.
            visibility.Back = true;
            Assert.True(visibility.Front);
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);

            // The copy constructor and GetCopy both carry the three flags: Back and Front on, Side
            // off.
            var copy = new VisibilityVM(visibility);
            Assert.Equal((true, true, false), (copy.Back, copy.Front, copy.Side));
            Assert.Equal((true, true, false), (visibility.GetCopy().Back, visibility.GetCopy().Front, visibility.GetCopy().Side));
        }

        [Fact]
        public void SideItemIsNamedInTheUsersLanguageAndNotifiesItsDimensioning()
        {
            // The expected texts are the English labels.
            var item = new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back };
            var changed = new List<string>();
            // Setting CreateDimensions raises exactly one notification, named CreateDimensions;
            // Position changes aren't checked for notifications.
            item.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            item.CreateDimensions = true;

            Assert.Equal("Back elements in view", item.Name);
            Assert.Equal(new[] { "CreateDimensions" }, changed);
            item.Position = DimensionElementsInViewPosition.Front;
            Assert.Equal("Front elements in view", item.Name);
            item.Position = DimensionElementsInViewPosition.Side;
            Assert.Equal("Side elements in view", item.Name);
            // A value outside the enum is named by its number as text.
            item.Position = (DimensionElementsInViewPosition)7;
            Assert.Equal("7", item.Name);
        }

        [Fact]
        public void FrameConfigurationNoneDisplayNameAndMaterial()
        {
            // A placeholder with name and display name "None", GUID "-1", type NONE and undefined
            // material.
            var none = FrameConfigurationBase.GetNone();
            Assert.Equal(("None", "None", "-1", Config.ConfigurationType.NONE, StructuralMaterialType.Undefined),
                (none.Name, none.DisplayName, none.Guid, none.Ct, none.StrMaterialType));

            // The fourth argument picks the material by enum value: 1 gives Steel although the
            // configuration type is Wood.
            var steel = new FrameConfigurationBase("Stud", "g1", Config.ConfigurationType.Wood, 1, "Stud 2x4");
            Assert.Equal(("Stud 2x4", StructuralMaterialType.Steel), (steel.DisplayName, steel.StrMaterialType));
            // A blank display name falls back to the name.
            steel.DisplayName = " ";
            Assert.Equal("Stud", steel.DisplayName);

            // Here 3 gives Wood, the last argument is the API thickness, and with no display name
            // given it is the name.
            var wall = new FrameConfigurationBaseSmartWalls("Wall", "g2", Config.ConfigurationType.Siding, 3, 0.5);
            Assert.Equal((0.5, StructuralMaterialType.Wood, "Wall"), (wall.ThicknessApi, wall.StrMaterialType, wall.DisplayName));
        }

        [Fact]
        public void OriginalTypeIsEqualByFamilyTypeNameAndUniqueIdOnly()
        {
            var original = new OriginalTypeInfoNotFoundInCurrentProject("Family", "Type", "uid", 1, 2);

            // Only family name, type name and unique id are compared, so Width is ignored here and
            // Depth below.
            Assert.True(original.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid", Width = 9 }));
            Assert.False(original.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "other" }));
            Assert.False(original.IsEqaulTo((CommonTypeInfoBase)null));
            // The same check for SerializedType; swapped family and type names don't match, and
            // null gives false.
            Assert.True(original.IsEqaulTo(new SerializedType { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid", Depth = 9 }));
            Assert.False(original.IsEqaulTo(new SerializedType { TypeFamilyName = "Type", TypeName = "Family", TypeUID = "uid" }));
            Assert.False(original.IsEqaulTo((SerializedType)null));

            // Built from a SerializedType, it copies the three compared fields.
            var fromStored = new OriginalTypeInfoNotFoundInCurrentProject(new SerializedType { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid" });
            Assert.True(fromStored.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid" }));
        }

        [Fact]
        public void RotatedJoinItemTranslationsFollowTheCentreAndAxes()
        {
            var translations = new RotatedYCustomJoinItemTranslations(JoinItemRotatedPositionType.External);

            // Length 4 along x puts end and start half the length either side: (2,0,0) and
            // (-2,0,0).
            translations.SetStartEndFromCenter(4, new XYZ(1, 0, 0));
            Assert.True(translations.TranslationToEnd.IsAlmostEqualTo(new XYZ(2, 0, 0)));
            Assert.True(translations.TranslationToStart.IsAlmostEqualTo(new XYZ(-2, 0, 0)));

            // The delta becomes the centre translation and shifts start and end with it: (2,0,1)
            // and (-2,0,1).
            translations.SetDelta(new XYZ(0, 0, 1));
            Assert.True(translations.TranslationToCenter.IsAlmostEqualTo(new XYZ(0, 0, 1)));
            Assert.True(translations.TranslationToEnd.IsAlmostEqualTo(new XYZ(2, 0, 1)));
            Assert.True(translations.TranslationToStart.IsAlmostEqualTo(new XYZ(-2, 0, 1)));

            // The second vector along the axis gives External, opposite gives Internal, and
            // perpendicular gives Center here.
            var axis = new XYZ(0, 1, 0);
            translations.SetIsExternalInternal(axis, new XYZ(0, 1, 0));
            Assert.Equal(JoinItemRotatedPositionType.External, translations.IsExternalInternal);
            translations.SetIsExternalInternal(axis, new XYZ(0, -1, 0));
            Assert.Equal(JoinItemRotatedPositionType.Internal, translations.IsExternalInternal);
            translations.SetIsExternalInternal(axis, new XYZ(1, 0, 0));
            Assert.Equal(JoinItemRotatedPositionType.Center, translations.IsExternalInternal);
        }

        [Fact]
        public void EndLengthenPlaneAndSettings()
        {
            // Normal first, then the origin the plane passes through; a new instance is
            // auto-calculated and has no settings.
            var lengthen = new EndLengthen(new XYZ(0, 0, 1), new XYZ(1, 2, 3));
            Assert.True(lengthen.Plane.Origin.IsAlmostEqualTo(new XYZ(1, 2, 3)));
            Assert.Equal(EndLengthenType.AutoCalculatedFromProfile, lengthen.LengthenType);
            Assert.Null(lengthen.Settings);

            // The plane goes to point plus direction times distance: (0,0,0) + (0,0,1) × 2 =
            // (0,0,2), with that direction as normal, and the type becomes externally lengthened.
            var moved = EndLengthen.CreateOrSetToPoint(lengthen, new XYZ(0, 0, 0), new XYZ(0, 0, 1), 2);
            Assert.True(moved.Plane.Origin.IsAlmostEqualTo(new XYZ(0, 0, 2)));
            Assert.True(moved.Plane.Normal.IsAlmostEqualTo(new XYZ(0, 0, 1)));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, moved.LengthenType);

            // The first SetSetting creates the settings object and the next reuses it, replacing
            // the value of the same key.
            lengthen.SetSetting("angle", 30.0);
            var settings = lengthen.Settings;
            lengthen.SetSetting("angle", 45.0);
            Assert.Same(settings, lengthen.Settings);
            // One serialized entry remains, holding 45 rather than 30.
            Assert.Contains(">45<", Assert.Single(settings.SerializedSettings).Value);
        }

        [Fact]
        public void TopOrBottomSegmentIsSingleOnlyForOneSegmentOnOneSide()
        {
            // True only for one segment on one side and none on the other: (1,0) and (0,1) are
            // true, (1,1) and (0,0) false.
            Assert.True(new LeftRightManager(1, 0).IsTopOrBottomSegmentSingleOne());
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(0, 0).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void MarkParametersAreWrittenToTheElement()
        {
            // The element starts with the four named parameters, each with a null value.
            var element = new Element(new ElementId(5), "Framing", "Framing Layer", "Mark", "FM Wood Grade");
            var mark = new MarkParametersWithFramingLayer { Framing = "Stud", Mark = "S1", WoodGrade = "C24" };

            // Without the flag, Framing and Mark are written, Framing Layer gets an empty string
            // as no layer was given, and the wood grade stays null.
            mark.Apply(element);
            Assert.Equal(new[] { "Stud", "", "S1", null },
                new[] { "Framing", "Framing Layer", "Mark", "FM Wood Grade" }.Select(n => element.LookupParameter(n).AsString()));

            // Passing true also writes the wood grade.
            mark.Apply(element, true);
            Assert.Equal("C24", element.LookupParameter("FM Wood Grade").AsString());
            // An element lacking the other parameters still gets its mark and the call doesn't
            // fail.
            var markOnly = new Element(new ElementId(6), "Mark");
            new MarkParametersWithFramingLayer { Mark = "S2" }.Apply(markOnly, true);
            Assert.Equal("S2", markOnly.LookupParameter("Mark").AsString());
        }
    }
}
