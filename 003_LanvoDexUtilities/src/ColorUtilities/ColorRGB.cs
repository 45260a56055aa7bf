/*
 * Holds a color as four public bytes and converts to and from System.Drawing.Color. It also builds
 * colors from hue, saturation and lightness given as fractions from 0 to 1, and reads those three
 * values back through Color's methods.
 */
using System;
using System.Drawing;

namespace LanvoDex.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// All four channels start at 255, giving opaque white.
        /// </summary>
        public ColorRGB()
        {
            this.R = byte.MaxValue;
            this.G = byte.MaxValue;
            this.B = byte.MaxValue;
            this.A = byte.MaxValue;
        }

        public ColorRGB(Color value)
        {
            this.R = value.R;
            this.G = value.G;
            this.B = value.B;
            this.A = value.A;
        }

        /// <summary>
        /// Implicit, so a ColorRGB can be passed wherever a Color is expected; the channels map one
        /// to one into FromArgb.
        /// </summary>
        public static implicit operator Color(ColorRGB rgb)
        {
            return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }
        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return ColorRGB.FromHSLA(H, S, L, 1.0);
        }
        /// <summary>
        /// Alpha is capped at 1.0 but has no lower clamp. Each channel is scaled to 0–255 by
        /// Convert.ToByte, which rounds to the nearest integer and throws OverflowException for
        /// values outside that range.
        /// </summary>
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            if (A > 1.0)
            {
                A = 1.0;
            }
            double max;
            double red = L;
            double green = L;
            double blue = L;
            // Computes the largest channel. With L = 0, max is 0 and all channels stay at L,
            // giving black; with S = 0, max equals L, so min equals L as well and the result is
            // grey.
            max = ((L <= 0.5) ? (L * (1.0 + S)) : (L + S - L * S));
            if (max > 0.0)
            {
                double min = L + L - max;
                double saturation = (max - min) / max;
                // H is expected in [0,1); H = 1.0 gives sextant 6, which no case handles, so the
                // channels stay at L. Example: H = 0, S = 1, L = 0.5 gives max 1 and min 0,
                // sextant 0 and fraction 0, hence (255, 0, 0).
                H *= 6.0;
                int sextant = (int)H;
                double fraction = H - sextant;
                double delta = max * saturation * fraction;
                double rising = min + delta;
                double falling = max - delta;
                switch (sextant)
                {
                    case 0:
                        red = max;
                        green = rising;
                        blue = min;
                        break;
                    case 1:
                        red = falling;
                        green = max;
                        blue = min;
                        break;
                    case 2:
                        red = min;
                        green = max;
                        blue = rising;
                        break;
                    case 3:
                        red = min;
                        green = falling;
                        blue = max;
                        break;
                    case 4:
                        red = rising;
                        green = min;
                        blue = max;
                        break;
                    case 5:
                        red = max;
                        green = min;
                        blue = falling;
                        break;
                }
            }
            return new ColorRGB
            {
                R = Convert.ToByte(red * 255.0),
                G = Convert.ToByte(green * 255.0),
                B = Convert.ToByte(blue * 255.0),
                A = Convert.ToByte(A * 255.0)
            };
        }

        public float H
        {
            get
            {
                // GetHue returns degrees, and dividing by 360 brings the value to the 0–1 scale
                // that FromHSL takes.
                return ((Color)this).GetHue() / 360f;
            }
        }
        public float S
        {
            get
            {
                return ((Color)this).GetSaturation();
            }
        }
        public float L
        {
            get
            {
                return ((Color)this).GetBrightness();
            }
        }
    }
}
