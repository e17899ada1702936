// Stand-in for ChartDirector's Chart class (the static helpers and constants of the commercial
// ChartDirector chart library, netchartdir.dll), written from how SolvaVex calls it.
// Colours are ChartDirector-style ints 0xAARRGGBB, where AA is transparency: 00 is opaque and
// FF is fully transparent (so Transparent = 0xFF000000 means "draw nothing").
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ChartDirector
{
    public static class Chart
    {
        public const int Transparent = unchecked((int)0xFF000000);
        public const int Red = 0xFF0000;
        /// <summary>The default text colour (black).</summary>
        public const int TextColor = 0x000000;

        // Alignments, laid out like a numeric keypad: which point of a text box sits at (x, y).
        public const int Left = 4;
        public const int Center = 5;
        public const int Right = 6;
        internal const int TopLeft = 7;

        /// <summary>The colours handed out in turn where the caller gives none (pie sectors, autoColor).</summary>
        internal static readonly int[] Palette = { 0xFF3333, 0x3366FF, 0x33CC33, 0xFFCC00, 0x9933CC, 0x00CCCC, 0xFF66CC, 0x996633 };

        /// <summary>A copy of a[start .. start+len), with start and len clamped to the array.</summary>
        public static double[] arraySlice(double[] a, int start, int len)
        {
            start = Math.Max(0, Math.Min(start, a.Length));
            len = Math.Max(0, Math.Min(len, a.Length - start));
            double[] r = new double[len];
            Array.Copy(a, start, r, 0, len);
            return r;
        }

        /// <summary>bSearch2 over the whole array.</summary>
        public static double bSearch(double[] a, double value)
        {
            return bSearch2(a, 0, a.Length, value);
        }

        /// <summary>
        /// Where value sits in the ascending part a[start .. end) (end exclusive), as an index into
        /// a: i when a[i] == value, and i + (value - a[i]) / (a[i+1] - a[i]) when it lies between
        /// a[i] and a[i+1]. Below a[start] gives start, above a[end-1] gives end-1, and an empty
        /// range gives start. The callers floor the start of the visible range and ceil its end, so
        /// the fraction lets them take the samples just outside the view on both sides.
        /// </summary>
        public static double bSearch2(double[] a, int start, int end, double value)
        {
            end = Math.Min(end, a.Length);
            if (end <= start || value <= a[start])
                return start;
            if (value >= a[end - 1])
                return end - 1;
            int lo = start, hi = end - 1;   // a[lo] < value < a[hi]
            while (hi - lo > 1)
            {
                int mid = (lo + hi) / 2;
                if (a[mid] <= value) lo = mid; else hi = mid;
            }
            return lo + (value - a[lo]) / (a[hi] - a[lo]);
        }

        internal static bool IsVisible(int color)
        {
            return ((color >> 24) & 0xFF) != 0xFF;
        }

        internal static Color ToColor(int color)
        {
            return Color.FromArgb(255 - ((color >> 24) & 0xFF), (color >> 16) & 0xFF, (color >> 8) & 0xFF, color & 0xFF);
        }

        private static readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();

        /// <summary>A font from a ChartDirector font name such as "Arial Bold" or "Verdana Italic", size in points.</summary>
        internal static Font MakeFont(string name, double size)
        {
            string key = name + "|" + size;
            lock (fonts)
            {
                if (!fonts.TryGetValue(key, out Font f))
                {
                    FontStyle style = FontStyle.Regular;
                    string family = name ?? "Arial";
                    if (family.EndsWith(" Bold")) { style = FontStyle.Bold; family = family.Substring(0, family.Length - 5); }
                    else if (family.EndsWith(" Italic")) { style = FontStyle.Italic; family = family.Substring(0, family.Length - 7); }
                    f = new Font(family, (float)Math.Max(1, size), style, GraphicsUnit.Point);
                    fonts[key] = f;
                }
                return f;
            }
        }

        private static readonly Bitmap measureBitmap = new Bitmap(1, 1);

        internal static SizeF Measure(string text, Font font)
        {
            lock (measureBitmap)
                using (Graphics g = Graphics.FromImage(measureBitmap))
                    return g.MeasureString(text, font);
        }

        /// <summary>The box text takes when the point named by alignment (Left, Center, Right, TopLeft) is at (x, y).</summary>
        internal static RectangleF TextBox(string text, Font font, float x, float y, int alignment)
        {
            SizeF s = Measure(text, font);
            switch (alignment)
            {
                case Left: return new RectangleF(x, y - s.Height / 2, s.Width, s.Height);
                case Right: return new RectangleF(x - s.Width, y - s.Height / 2, s.Width, s.Height);
                case Center: return new RectangleF(x - s.Width / 2, y - s.Height / 2, s.Width, s.Height);
                default: return new RectangleF(x, y, s.Width, s.Height);
            }
        }

        internal static void DrawText(Graphics g, string text, Font font, int color, float x, float y, int alignment)
        {
            if (string.IsNullOrEmpty(text) || !IsVisible(color))
                return;
            RectangleF r = TextBox(text, font, x, y, alignment);
            using (Brush b = new SolidBrush(ToColor(color)))
                g.DrawString(text, font, b, r.Location);
        }

        /// <summary>
        /// Replaces each {value} or {value|spec} in format with v. spec is a number of decimals
        /// ("2"), P and a number of significant digits ("P4"), or a date/time pattern with
        /// yyyy, mm, dd, hh, nn, ss ("hh:nn:ss"; v counted in seconds). Text outside the braces stays.
        /// </summary>
        internal static string Format(double v, string format)
        {
            return FillFields(format ?? "{value}", name => name == "value" ? (object)v : null);
        }

        /// <summary>Replaces {name} and {name|spec} fields; numbers go through the spec, other values print as text, unknown names stay.</summary>
        internal static string FillFields(string template, Func<string, object> field)
        {
            return Regex.Replace(template, @"\{(\w+)(?:\|([^}]*))?\}", m =>
            {
                object o = field(m.Groups[1].Value);
                if (o == null)
                    return m.Value;
                return o is double d ? FormatNumber(d, m.Groups[2].Value) : o.ToString();
            });
        }

        internal static string FormatNumber(double v, string spec)
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            if (string.IsNullOrEmpty(spec))
                return v.ToString("G10", inv);
            if (Regex.IsMatch(spec, "^[0-9]+$"))
                return v.ToString("F" + spec, inv);
            Match p = Regex.Match(spec, "^[Pp]([0-9]+)$");
            if (p.Success)
            {
                int digits = int.Parse(p.Groups[1].Value);
                int intDigits = v == 0 || double.IsNaN(v) || double.IsInfinity(v) ? 1 : (int)Math.Floor(Math.Log10(Math.Abs(v))) + 1;
                return v.ToString("F" + Math.Max(0, Math.Min(15, digits - intDigits)), inv);
            }
            if (Regex.IsMatch(spec, "yy|mm|dd|hh|nn|ss"))
            {
                DateTime t = new DateTime(1, 1, 1).AddSeconds(Math.Max(0, Math.Min(v, 3.1e11)));
                string net = Regex.Replace(spec, "yyyy|yy|mmm|mm|dd|hh|nn|ss", m =>
                    m.Value == "mmm" ? "MMM" : m.Value == "mm" ? "MM" : m.Value == "hh" ? "HH" : m.Value == "nn" ? "mm" : m.Value);
                return t.ToString(net, inv);
            }
            return v.ToString("G10", inv);
        }
    }
}
