/*
 * Checks small Revit-related parts: the radiator symbol summary string, line equality by ordered
 * end points, an empty cut precollector that only returns its stored cuts, and the text note
 * formula setter, which drops selected items that are not available.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using LanvoDex.Geometry;
using LanvoDex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using LanvoDex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using LanvoDex.GeometryAnalyzer.Models;
using LanvoDex.Revit.Extentions.Calculate.Heating;
using LanvoDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using LanvoDex.WorkshopDrawings.TextNote.TextNoteFormula;
using Xunit;

namespace LanvoDex.Tests
{
    public class RevitPartsTests
    {
        [Fact]
        public void RadiatorSymbolInfoNamesSymbolPowerAndLength()
        {
            // Symbol id 7, power 1200 and length 60 appear in that order, separated by semicolons.
            var info = new RadiatorSymbolInfo(new FamilySymbol(new ElementId(7)), 1200, 60);

            Assert.Equal("symbolId=7;Power=1200;Length=60", info.ToString());
        }

        [Fact]
        public void LineComparerMatchesLinesByEndPointsInOrder()
        {
            var comparer = new LineComparer();
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var reversed = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0));

            Assert.True(comparer.Equals(a, same));
            // Equality depends on direction: the same points in swapped order do not match.
            Assert.False(comparer.Equals(a, reversed));
            Assert.False(comparer.Equals(a, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 4))));
            var set = new HashSet<Line>(comparer) { a, same, reversed };
            // a and same fall together while reversed stays separate, giving 2. This also requires
            // equal lines to share a hash code.
            Assert.Equal(2, set.Count);
        }

        [Fact]
        public void CutsPrecollectorEmptyHandsBackTheCutsItHolds()
        {
            var cut = new CutInfo();
            ICutsPrecollector collector = new CutsPrecollectorEmpty { Cuts = { cut } };

            // A null first argument and an empty face list must not matter: the collector returns
            // exactly the one cut it holds.
            Assert.Same(cut, Assert.Single(collector.CollectPossibleCuts(null, new List<FaceInfo>())));
        }

        [Fact]
        public void SettingTheFormulaDropsSelectedItemsThatAreNotAvailable()
        {
            var formula = new TextNoteFormula
            {
                AvailableItems = { "Mark", "Length" },
                SelectedItems = { "Length", "Gone", "Mark" }
            };
            var settings = new MainTextNoteSettings { Formula = formula };

            // "Gone" is not in AvailableItems and is dropped, while the remaining items keep their
            // selected order, Length before Mark.
            Assert.Equal(new[] { "Length", "Mark" }, settings.Formula.SelectedItems);
            // Assigning null must be accepted as-is, without filtering or throwing.
            settings.Formula = null;
            Assert.Null(settings.Formula);
        }
    }
}
