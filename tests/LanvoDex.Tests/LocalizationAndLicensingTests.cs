/*
 * Checks that localized texts come from the test assembly's MUI resources, falling back to the
 * caller's default for an unknown code and filling format arguments. SmartBrowserMui is expected
 * to look up plain texts in its own resources but to format texts from the calling assembly. The
 * tests also cover translating a tree of controls through their Tag codes, running a start action
 * only after a licence check passes, and reading distributor settings from appSettings XML.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ac.Mui;
using LanvoDex.Licensing;
using LanvoDex.SmartBrowser.Mui;
using Xunit;

namespace LanvoDex.Tests
{
    public class LocalizationAndLicensingTests
    {
        /// <summary>
        /// An empty Panel subclass used only as the outer container in the control-walk test.
        /// </summary>
        private class TestPanel : Panel
        {
        }

        [Fact]
        public void TextsComeFromTheAssemblysMuiResourcesWithTheDefaultForAnUnknownCode()
        {
            var assembly = typeof(LocalizationAndLicensingTests).Assembly;

            Assert.Equal("Wall caption", Localization.GetString(assembly, "testCaption", "default"));
            // The one-argument overload must find the same entry, so it resolves the text against
            // the calling test assembly without being told.
            Assert.Equal("Wall caption", Localization.GetString("testCaption"));
            Assert.Equal("default", Localization.GetString(assembly, "unknownCode", "default"));
            // The stored greeting is a format: "Anna" and 3 fill its slots in order, giving "Hello
            // Anna, 3 walls".
            Assert.Equal("Hello Anna, 3 walls", Localization.GetString(assembly, "testGreeting", new object[] { "Anna", 3 }));
        }

        [Fact]
        public void SmartBrowserMuiReadsItsOwnTextsAndFormatsTheCallersTexts()
        {
            // "testCaption" exists only in the test assembly, so SmartBrowserMui's own lookup
            // misses it and returns the given default.
            Assert.Equal("default", SmartBrowserMui.GetString("testCaption", "default"));
            Assert.Equal("Hello Anna, 3 walls", SmartBrowserMui.GetString("testGreeting", new object[] { "Anna", 3 }));
        }

        [Fact]
        public void SetControlsTextTranslatesTaggedControlsAtAnyDepth()
        {
            // This label sits two levels down (panel, then group box), so it is changed only if
            // the walk recurses into child controls.
            var inner = new Label { Tag = "testCaption", Text = "old" };
            // An unknown Tag leaves the existing text in place, rather than writing an empty or
            // default text.
            var unknown = new Label { Tag = "unknownCode", Text = "kept" };
            var untagged = new Label { Text = "untagged" };
            var group = new GroupBox();
            group.Controls.Add(inner);
            var panel = new TestPanel();
            panel.Controls.AddRange(new Control[] { group, unknown, untagged });

            SmartBrowserMui.SetControlsText(panel);

            Assert.Equal("Wall caption", inner.Text);
            Assert.Equal("kept", unknown.Text);
            Assert.Equal("untagged", untagged.Text);
        }

        [Fact]
        public void StartIfValidStartsOnlyWhenTheLicenceCheckPasses()
        {
            var started = 0;

            // The check throws, so the start action must not run and the exception must not
            // escape, or the test would fail here.
            LicencingValidation.StartIfValid(() => started++, () => throw new System.UnauthorizedAccessException("refused"));
            Assert.Equal(0, started);

            LicencingValidation.StartIfValid(() => started++, () => { });
            Assert.Equal(1, started);
        }

        [Fact]
        public void DistributorConfigurationReadsEachAddEntryInOrder()
        {
            var serializer = new XmlSerializer(typeof(DistributorConfiguration));
            var configuration = (DistributorConfiguration)serializer.Deserialize(new StringReader(
                "<configuration><appSettings><add key=\"SmartDockVendorPanelName\" value=\"Panel\"/><add key=\"b\" value=\"2\"/></appSettings></configuration>"));
            var empty = (DistributorConfiguration)serializer.Deserialize(new StringReader("<configuration><appSettings/></configuration>"));

            // Entries must come back in document order, as key=value pairs.
            Assert.Equal(new[] { "SmartDockVendorPanelName=Panel", "b=2" }, configuration.AppSettings.Adds.ConvertAll(a => a.Key + "=" + a.Value));
            // Assert.Empty throws on null, so an empty appSettings element must still give a
            // non-null, empty Adds list.
            Assert.Empty(empty.AppSettings.Adds);
        }
    }
}
