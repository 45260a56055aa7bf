/*
 * Checks ConfigAppDomain, which keeps settings as named values on the current AppDomain and
 * returns defaults when a value is absent. The tests cover default names, the sub-product checks,
 * InitAppDomain, the desired language and help addresses. Dispose sets every key a test touches
 * back to null, and the assembly attribute turns off parallel runs for all test classes, because
 * they share one AppDomain.
 */
using System;
using Ac.Products;
using LanvoDex.Utilities.AppDomainUtils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanvoDex.Tests
{
    public class ConfigAppDomainTests : IDisposable
    {
        /// <summary>
        /// Every key this class writes, including guid-1HelpUrl, which is built from the
        /// component's AppGuid value.
        /// </summary>
        private static readonly string[] Keys =
        {
            "ApplicationData_SubProductE32", "ApplicationData_SubProductE32CLT", "ApplicationData_ProductE32",
            "PelreLiaRevitBidExtentionsE32.LocalizationLanguage", "PelreLiaRevitBidExtentionsE32.HelpURL",
            "PelreLiaRevitBidExtentionsE32.ActiveFunction", "PelreLiaRevitBidExtentionsE32.ComponentDisplayName",
            ConfigAppDomain.DesiredLanguageDomainKey, "guid-1HelpUrl"
        };

        public void Dispose()
        {
            foreach (var key in Keys)
                ConfigAppDomain.SetValue(key, null);
        }

        [Fact]
        public void ValuesAreKeptInTheAppDomainWithTheirDefaultsWhenAbsent()
        {
            // With nothing stored the getters return built-in defaults.
            Assert.Equal("tools4revit", ConfigAppDomain.GetComponentName());
            Assert.Equal("TOOLS 4 BIM", ConfigAppDomain.GetPanelNameBySmartDock());

            ConfigAppDomain.SetComponentDisplayName("Framing");

            Assert.Equal("Framing", ConfigAppDomain.GetComponentDisplayName());
            // The value sits directly in AppDomain data under its key, so AppDomain.GetData sees
            // it.
            Assert.Equal("Framing", AppDomain.CurrentDomain.GetData("PelreLiaRevitBidExtentionsE32.ComponentDisplayName"));
        }

        [Theory]
        [InlineData("ApplicationData_SubProductE32", "DOCUMENTATION", true, false)]
        [InlineData("ApplicationData_SubProductE32CLT", "DOCUMENTATION", true, false)]
        [InlineData("ApplicationData_SubProductE32", "CLT", false, true)]
        [InlineData("ApplicationData_SubProductE32", "OAK", false, true)]
        [InlineData("ApplicationData_SubProductE32", "FRAMING", false, false)]
        public void ProductKindFollowsTheSubProduct(string key, string value, bool documentation, bool clt)
        {
            // DOCUMENTATION counts as smart documentation under either key; CLT and OAK count as
            // CLT; FRAMING as neither, and the combined check is their OR.
            ConfigAppDomain.SetValue(key, value);

            Assert.Equal(documentation, ConfigAppDomain.IsSmartDocumentation());
            Assert.Equal(clt, ConfigAppDomain.IsWoodFramingClt());
            Assert.Equal(documentation || clt, ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
        }

        [Fact]
        public void InitAppDomainSetsItsValuesHidesCancelAndResetsTheActiveFunction()
        {
            // Set first so the test can show InitAppDomain resets it to an empty string.
            ConfigAppDomain.SetActiveFunction("Walls");

            // Arguments map in order to language, product, sub product, help address and display
            // name; GetValue's second argument below is its default.
            ConfigAppDomain.InitAppDomain("de", "Product", "Sub", "https://help.invalid", "Display");

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE32.LocalizationLanguage", ""));
            Assert.Equal("https://help.invalid", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Product", ConfigAppDomain.GetValue("ApplicationData_ProductE32", ""));
            Assert.Equal("Sub", ConfigAppDomain.GetValue("ApplicationData_SubProductE32", ""));
            Assert.Equal("Display", ConfigAppDomain.GetComponentDisplayName());
            // InitAppDomain also hides the progress bar's cancel button.
            Assert.True(LanvoDex.ProgressBar.Progress.IsCancelButtonHidden);
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
        }

        [Fact]
        public void ABlankDesiredLanguageIsKeptAsEnglish()
        {
            ConfigAppDomain.SetDesiredLanguage("fr");
            Assert.Equal("fr", ConfigAppDomain.GetDesiredLanguage());

            // A blank language is stored as "en", so the getter's default "de" isn't used.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("de"));
        }

        [Fact]
        public void HelpAddressIsFoundThroughTheAppGuidParameter()
        {
            // The help address is read from the key formed by the AppGuid value plus "HelpUrl";
            // with no such key the result is an empty string.
            var component = new Component { Parameters = { new Parameter { Key = "AppGuid", Value = "guid-1" } } };
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));

            ConfigAppDomain.SetValue("guid-1HelpUrl", "https://help.invalid/guid-1");

            Assert.Equal("https://help.invalid/guid-1", ConfigAppDomain.GetHelpAdress(component));
            // A component without an AppGuid parameter also gives an empty string.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component()));
        }
    }
}
