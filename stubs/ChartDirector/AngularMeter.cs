// Stand-in for ChartDirector's AngularMeter (the commercial ChartDirector library, netchartdir.dll),
// with only the members SolvaVex calls: it keeps the meter's rings, scale, texts and pointers and
// draws them plainly. Angles are in degrees, 0 at twelve o'clock, increasing clockwise.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ChartDirector
{
    public class AngularMeter : BaseChart
    {
        private int centerX, centerY, radius;
        private double startAngle = -135, endAngle = 135;
        private readonly List<int[]> rings = new List<int[]>();            // { inner radius, outer radius, colour }
        private double lower, upper = 100, majorTick = 10, minorTick, microTick;
        private string labelFont = "Arial";
        private int labelSize = 10;
        private int majorLength = 10, minorLength = 6, microLength = 4;
        private int axisWidth = 1, majorWidth = 1, minorWidth = 1, microWidth = 1;
        private readonly List<object[]> texts = new List<object[]>();      // { x, y, text, font, size, colour, alignment }
        private readonly List<double[]> pointers = new List<double[]>();   // { value, fill colour, edge colour }

        public AngularMeter(int width, int height, int bgColor) : base(width, height, bgColor)
        {
            centerX = this.width / 2;
            centerY = this.height / 2;
            radius = Math.Min(this.width, this.height) / 2 - 10;
        }

        public void setMeter(int cx, int cy, int radius, double startAngle, double endAngle)
        {
            centerX = cx;
            centerY = cy;
            this.radius = radius;
            this.startAngle = startAngle;
            this.endAngle = endAngle;
        }

        public void addRing(int startRadius, int endRadius, int fillColor)
        {
            rings.Add(new[] { startRadius, endRadius, fillColor });
        }

        /// <summary>The scale runs from lowerLimit at the start angle to upperLimit at the end angle; a tick step of 0 draws no ticks of that kind.</summary>
        public void setScale(double lowerLimit, double upperLimit, double majorTickInc, double minorTickInc, double microTickInc)
        {
            lower = lowerLimit;
            upper = upperLimit;
            majorTick = majorTickInc;
            minorTick = minorTickInc;
            microTick = microTickInc;
        }

        public void setLabelStyle(string font, int fontSize)
        {
            labelFont = font;
            labelSize = fontSize;
        }

        /// <summary>Tick lengths in pixels; negative lengths point inwards from the meter radius.</summary>
        public void setTickLength(int majorLen, int minorLen, int microLen)
        {
            majorLength = majorLen;
            minorLength = minorLen;
            microLength = microLen;
        }

        /// <summary>Widths of the scale arc and of the major, minor and micro ticks (0: not drawn).</summary>
        public void setLineWidth(int axisWidth, int majorTickWidth, int minorTickWidth, int microTickWidth)
        {
            this.axisWidth = axisWidth;
            majorWidth = majorTickWidth;
            minorWidth = minorTickWidth;
            microWidth = microTickWidth;
        }

        public void addText(int x, int y, string text, string font, int fontSize, int color, int alignment)
        {
            texts.Add(new object[] { x, y, text, font, fontSize, color, alignment });
        }

        /// <summary>A pointer from the centre to value; pointerType is accepted, every pointer is drawn as one plain arrow.</summary>
        public void addPointer2(double value, int fillColor, int edgeColor, int pointerType)
        {
            pointers.Add(new double[] { value, fillColor, edgeColor });
        }

        private double Angle(double value)
        {
            return upper == lower ? startAngle : startAngle + (value - lower) / (upper - lower) * (endAngle - startAngle);
        }

        private PointF At(double angle, double r)
        {
            double rad = angle * Math.PI / 180;
            return new PointF((float)(centerX + r * Math.Sin(rad)), (float)(centerY - r * Math.Cos(rad)));
        }

        private void Ticks(Graphics g, double step, int length, int lineWidth)
        {
            if (step <= 0 || lineWidth <= 0 || Math.Abs(upper - lower) / step > 1000)
                return;
            for (double v = Math.Min(lower, upper); v <= Math.Max(lower, upper) + step * 1e-9; v += step)
                BaseChart.Line(g, 0x000000, lineWidth, At(Angle(v), radius).X, At(Angle(v), radius).Y,
                    At(Angle(v), radius + length).X, At(Angle(v), radius + length).Y);
        }

        protected override void Draw(Graphics g)
        {
            DrawBackground(g, Chart.Transparent, false);
            foreach (int[] ring in rings)
                using (GraphicsPath path = new GraphicsPath(FillMode.Alternate))
                {
                    path.AddEllipse(centerX - ring[1], centerY - ring[1], 2 * ring[1], 2 * ring[1]);
                    if (ring[0] > 0)
                        path.AddEllipse(centerX - ring[0], centerY - ring[0], 2 * ring[0], 2 * ring[0]);
                    if (Chart.IsVisible(ring[2]))
                        using (Brush b = new SolidBrush(Chart.ToColor(ring[2])))
                            g.FillPath(b, path);
                }

            if (axisWidth > 0)
                using (Pen pen = new Pen(Color.Black, axisWidth))
                    g.DrawArc(pen, centerX - radius, centerY - radius, 2 * radius, 2 * radius,
                        (float)(Math.Min(startAngle, endAngle) - 90), (float)Math.Abs(endAngle - startAngle));
            Ticks(g, microTick, microLength, microWidth);
            Ticks(g, minorTick, minorLength, minorWidth);
            Ticks(g, majorTick, majorLength, majorWidth);

            if (majorTick > 0 && Math.Abs(upper - lower) / majorTick <= 1000)
            {
                Font font = Chart.MakeFont(labelFont, labelSize);
                float labelRadius = radius + majorLength + Math.Sign(majorLength == 0 ? -1 : majorLength) * Chart.Measure("0", font).Height * 0.8f;
                for (double v = Math.Min(lower, upper); v <= Math.Max(lower, upper) + majorTick * 1e-9; v += majorTick)
                {
                    // On a full circle the two ends meet; only the start-angle value is labelled there.
                    if (Math.Abs(endAngle - startAngle) >= 360 && v == upper)
                        continue;
                    PointF p = At(Angle(v), labelRadius);
                    Chart.DrawText(g, Chart.FormatNumber(v, ""), font, 0x000000, p.X, p.Y, Chart.Center);
                }
            }

            foreach (object[] t in texts)
                Chart.DrawText(g, (string)t[2], Chart.MakeFont((string)t[3], (int)t[4]), (int)t[5], (int)t[0], (int)t[1], (int)t[6]);

            foreach (double[] pointer in pointers)
            {
                double angle = Angle(pointer[0]);
                PointF[] arrow = { At(angle, radius * 0.9), At(angle + 90, 5), At(angle + 180, radius * 0.15), At(angle - 90, 5) };
                if (Chart.IsVisible((int)pointer[1]))
                    using (Brush b = new SolidBrush(Chart.ToColor((int)pointer[1])))
                        g.FillPolygon(b, arrow);
                if (Chart.IsVisible((int)pointer[2]))
                    using (Pen pen = new Pen(Chart.ToColor((int)pointer[2])))
                        g.DrawPolygon(pen, arrow);
            }
        }
    }
}
