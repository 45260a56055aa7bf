/*
 * Checks ColorRGB's HSL-to-RGB and RGB-to-HSL conversions on known colours, and that
 * EnviromentVariables includes a variable set in this process.
 */
using System;
using LanvoDex.Utilities.AppDomainUtils;
using LanvoDex.Utilities.ColorUtilities;
using Xunit;

namespace LanvoDex.Tests
{
    public class ColorAndEnvironmentTests
    {
        /// <summary>
        /// Full saturation at lightness 0.5; e.g. h = 0.25 gives 1.5 sextants, so red is 255 × 0.5
        /// = 127.5, rounded to 128, with green 255.
        /// </summary>
        [Theory]
        [InlineData(0.125, 255, 191, 0)]
        [InlineData(0.25, 128, 255, 0)]
        [InlineData(0.375, 0, 255, 64)]
        [InlineData(0.5625, 0, 159, 255)]
        [InlineData(0.75, 128, 0, 255)]
        [InlineData(0.875, 255, 0, 191)]
        [InlineData(1.0, 128, 128, 128)]
        public void FromHslGivesTheHueOfEachSextant(double h, int r, int g, int b)
        {
            var color = ColorRGB.FromHSL(h, 1, 0.5);

            Assert.Equal(new[] { r, g, b, 255 }, new int[] { color.R, color.G, color.B, color.A });
        }

        [Fact]
        public void FromHslaGivesBlackAndKeepsAlpha()
        {
            // Lightness 0 is black whatever the hue, and alpha 2 is expected as 255, i.e. capped.
            var black = ColorRGB.FromHSLA(0.3, 1, 0, 2);
            // l = 0.25 at full saturation gives chroma 0.5 and, at 1.5 sextants, red 0.25: 63.75
            // and 127.5 round to 64 and 128; alpha 0.5 also gives 128.
            var translucent = ColorRGB.FromHSLA(0.25, 1, 0.25, 0.5);

            Assert.Equal(new[] { 0, 0, 0, 255 }, new int[] { black.R, black.G, black.B, black.A });
            Assert.Equal(new[] { 64, 128, 0, 128 }, new int[] { translucent.R, translucent.G, translucent.B, translucent.A });
        }

        [Fact]
        public void HslIsReadBackFromAColour()
        {
            // Pure blue reads back as hue 4/6, full saturation and lightness 0.5, compared to
            // three decimal places.
            var color = new ColorRGB(System.Drawing.Color.FromArgb(0, 0, 255));

            Assert.Equal(4 / 6f, color.H, 3);
            Assert.Equal(1f, color.S, 3);
            Assert.Equal(0.5f, color.L, 3);
        }

        [Fact]
        public void EnvironmentVariablesHoldTheProcessVariables()
        {
            // Set in this process just before the read, so the returned collection must include
            // it.
            Environment.SetEnvironmentVariable("LANVODEX_TEST_VARIABLE", "set");

            Assert.Equal("set", EnviromentVariables.GetEnvironmentVariables()["LANVODEX_TEST_VARIABLE"]);
        }
    }
}
