// Stand-in for ChartDirector's DrawArea and TTFText (the commercial ChartDirector library,
// netchartdir.dll), as SolvaVex's track-line code uses them on a chart's dynamic layer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ChartDirector
{
    public class DrawArea
    {
        // dashLineColor hands out colour values from here up; each names an entry of dashes.
        // They sit in the fully transparent range (alpha byte FF), where no drawable colour lives.
        private const int DashBase = unchecked((int)0xFFFF0000);
        private readonly Bitmap bitmap;
        private readonly List<int[]> dashes = new List<int[]>();   // { colour, pattern }

        internal DrawArea(Bitmap bitmap)
        {
            this.bitmap = bitmap;
        }

        internal Graphics Open()
        {
            Graphics g = Graphics.FromImage(bitmap);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            return g;
        }

        /// <summary>
        /// A colour value that draws lines in color with the dash pattern: the bytes of pattern,
        /// from the lowest up, are alternately dash and gap lengths in pixels (0x0101: dotted).
        /// </summary>
        public int dashLineColor(int color, int pattern)
        {
            dashes.Add(new[] { color, pattern });
            return DashBase + dashes.Count - 1;
        }

        private Pen MakePen(int color)
        {
            if (color < DashBase || color >= DashBase + dashes.Count)
                return Chart.IsVisible(color) ? new Pen(Chart.ToColor(color)) : null;
            int i = color - DashBase;
            if (!Chart.IsVisible(dashes[i][0]))
                return null;
            Pen pen = new Pen(Chart.ToColor(dashes[i][0]));
            List<float> lengths = new List<float>();
            for (int p = dashes[i][1]; p != 0; p = (int)((uint)p >> 8))
                if ((p & 0xFF) != 0)
                    lengths.Add(p & 0xFF);
            if (lengths.Count == 1)
                lengths.Add(lengths[0]);
            if (lengths.Count % 2 == 1)
                lengths.RemoveAt(lengths.Count - 1);
            if (lengths.Count > 0)
                pen.DashPattern = lengths.ToArray();
            return pen;
        }

        public void vline(int y1, int y2, int x, int color)
        {
            using (Pen pen = MakePen(color))
                if (pen != null)
                    using (Graphics g = Open())
                    {
                        g.SmoothingMode = SmoothingMode.None;
                        g.DrawLine(pen, x, y1, x, y2);
                    }
        }

        public void circle(int cx, int cy, int radiusX, int radiusY, int edgeColor, int fillColor)
        {
            using (Graphics g = Open())
            {
                RectangleF r = new RectangleF(cx - radiusX, cy - radiusY, 2 * radiusX, 2 * radiusY);
                if (Chart.IsVisible(fillColor))
                    using (Brush b = new SolidBrush(Chart.ToColor(fillColor)))
                        g.FillEllipse(b, r);
                using (Pen pen = MakePen(edgeColor))
                    if (pen != null)
                        g.DrawEllipse(pen, r);
            }
        }

        public TTFText text(string text, string font, int fontSize)
        {
            return new TTFText(this, text, font, fontSize);
        }
    }

    /// <summary>
    /// A piece of text ready to draw. It understands the one piece of ChartDirector mark-up the
    /// code uses, "&lt;*font,bgColor=RRGGBB*&gt; ... &lt;*/font*&gt;": the text is drawn on a box of
    /// that colour; any other &lt;*...*&gt; tag is left out.
    /// </summary>
    public class TTFText
    {
        private readonly DrawArea area;
        private readonly string text;
        private readonly Font font;
        private readonly int bgColor = Chart.Transparent;
        private readonly SizeF size;

        internal TTFText(DrawArea area, string markup, string font, int fontSize)
        {
            this.area = area;
            Match bg = Regex.Match(markup ?? "", @"<\*[^*]*bgColor=([0-9a-fA-F]{1,8})[^*]*\*>");
            if (bg.Success)
                bgColor = int.Parse(bg.Groups[1].Value, NumberStyles.HexNumber);
            text = Regex.Replace(markup ?? "", @"<\*.*?\*>", "");
            this.font = Chart.MakeFont(font, fontSize);
            size = Chart.Measure(text, this.font);
        }

        public int getWidth() { return (int)Math.Ceiling(size.Width); }

        /// <summary>Draws the text in color with the point named by alignment at (x, y); the three-argument form puts its top-left corner there.</summary>
        public void draw(int x, int y, int color, int alignment = Chart.TopLeft)
        {
            using (Graphics g = area.Open())
            {
                RectangleF r = Chart.TextBox(text, font, x, y, alignment);
                BaseChart.Fill(g, bgColor, r);
                Chart.DrawText(g, text, font, color, r.X, r.Y, Chart.TopLeft);
            }
        }
    }
}
