using System;
using System.Drawing;

namespace ObviLio
{
    /// <summary>
    /// Colour ramps for drawing maps. Every colour returned is opaque, and values outside 0..1
    /// are clamped, so a threshold at the end of a band never gives a channel outside 0..255.
    /// </summary>
    static class ColorHelper
    {
        /// <summary>
        /// value's position in min..max as 0..1, e.g. 0.3 in 0.2..0.6 gives 0.25. An empty range
        /// gives 0.
        /// </summary>
        public static double GetNormalizedValue(double value, double min, double max)
        {
            if (max == min)
            {
                return 0;
            }
            return Clamp((value - min) / (max - min));
        }

        /// <summary>
        /// Blends each channel linearly: 0 gives from, 1 gives to.
        /// </summary>
        public static Color GetColorFromValue(double value, Color from, Color to)
        {
            value = Clamp(value);
            return Color.FromArgb(
                (int)Math.Round(from.R + (to.R - from.R) * value),
                (int)Math.Round(from.G + (to.G - from.G) * value),
                (int)Math.Round(from.B + (to.B - from.B) * value));
        }

        /// <summary>
        /// Black at 0, white at 1.
        /// </summary>
        public static Color GetGreyColorFromValue(double value)
        {
            return GetColorFromValue(value, Color.Black, Color.White);
        }

        /// <summary>
        /// A fully saturated colour: hue 0..1 goes once round the colour wheel from red, and
        /// brightness is its value in 0..1.
        /// </summary>
        public static Color GetHueColorFromValue(double hue, double brightness)
        {
            double h = (Clamp(hue) * 6) % 6;
            double v = Clamp(brightness) * 255;
            double f = h - Math.Floor(h);
            int rising = (int)Math.Round(v * f);
            int falling = (int)Math.Round(v * (1 - f));
            int full = (int)Math.Round(v);
            switch ((int)Math.Floor(h))
            {
                case 0: return Color.FromArgb(full, rising, 0);
                case 1: return Color.FromArgb(falling, full, 0);
                case 2: return Color.FromArgb(0, full, rising);
                case 3: return Color.FromArgb(0, falling, full);
                case 4: return Color.FromArgb(rising, 0, full);
                default: return Color.FromArgb(full, 0, falling);
            }
        }

        /// <summary>
        /// Each channel multiplied by scale, e.g. 0.5 gives the colour at half brightness.
        /// </summary>
        public static Color GetScaledColor(double scale, Color color)
        {
            return Color.FromArgb(
                Math.Min(255, (int)Math.Round(color.R * scale)),
                Math.Min(255, (int)Math.Round(color.G * scale)),
                Math.Min(255, (int)Math.Round(color.B * scale)));
        }

        private static double Clamp(double value)
        {
            if (double.IsNaN(value) || value < 0)
            {
                return 0;
            }
            return Math.Min(value, 1);
        }
    }
}
