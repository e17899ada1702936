// Stand-in for ChartDirector's XYChart and its PlotArea (the commercial ChartDirector library,
// netchartdir.dll), with only the members SolvaVex calls. The axis scales come from what the code
// set (setLinearScale, setDateScale, syncDateAxisWithViewPort) or else from the data, and every
// coordinate the code reads back (getXCoor, getYCoor, getNearestXValue) maps through them over
// the plot area set by setPlotArea.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace ChartDirector
{
    public class PlotArea
    {
        internal readonly int x, y, w, h;
        internal readonly int bgColor, altBgColor, edgeColor, hGridColor, vGridColor;

        internal PlotArea(int x, int y, int w, int h, int bgColor, int altBgColor, int edgeColor, int hGridColor, int vGridColor)
        {
            this.x = x; this.y = y; this.w = w; this.h = h;
            this.bgColor = bgColor; this.altBgColor = altBgColor; this.edgeColor = edgeColor;
            this.hGridColor = hGridColor; this.vGridColor = vGridColor;
        }

        public int getLeftX() { return x; }
        public int getRightX() { return x + w; }
        public int getTopY() { return y; }
        public int getBottomY() { return y + h; }
    }

    public class XYChart : BaseChart
    {
        private PlotArea plotArea;
        private readonly Axis x = new Axis(true);
        private readonly Axis y = new Axis(false);
        private readonly List<Layer> layers = new List<Layer>();
        private readonly List<LegendBox> legends = new List<LegendBox>();
        private bool clipping;
        private bool roundedFrame;
        private int shadowColor = Chart.Transparent;
        private int autoColors;

        public XYChart(int width, int height, int bgColor = 0xFFFFFF) : base(width, height, bgColor)
        {
            plotArea = new PlotArea(50, 20, this.width - 80, this.height - 60, Chart.Transparent, -1, -1, 0xC0C0C0, Chart.Transparent);
        }

        /// <summary>Colours: background, alternate background (every other band between y ticks), edge, horizontal and vertical grid lines; -1 draws nothing.</summary>
        public PlotArea setPlotArea(int x, int y, int width, int height, int bgColor = Chart.Transparent, int altBgColor = -1,
            int edgeColor = -1, int hGridColor = 0xC0C0C0, int vGridColor = Chart.Transparent)
        {
            plotArea = new PlotArea(x, y, width, height, bgColor, altBgColor, edgeColor, hGridColor, vGridColor);
            return plotArea;
        }

        public PlotArea getPlotArea() { return plotArea; }

        public Axis xAxis() { return x; }

        public Axis yAxis() { return y; }

        public LegendBox addLegend(int x, int y, bool vertical, string font, int fontSize)
        {
            LegendBox legend = new LegendBox(x, y, vertical, font, fontSize);
            legends.Add(legend);
            return legend;
        }

        public LineLayer addLineLayer() { return AddLayer(new LineLayer(y)); }

        public LineLayer addLineLayer2() { return AddLayer(new LineLayer(y)); }

        /// <summary>A bar per value, bar i coloured colors[i % colors.Length].</summary>
        public Layer addBarLayer(double[] data, int[] colors)
        {
            Layer layer = new Layer(y, colors);
            layer.AddDataSet(data, colors.Length > 0 ? colors[0] : Chart.Palette[0], null);
            return AddLayer(layer);
        }

        private T AddLayer<T>(T layer) where T : Layer
        {
            layers.Add(layer);
            return layer;
        }

        public int getLayerCount() { return layers.Count; }

        public Layer getLayerByZ(int i) { return layers[i]; }

        /// <summary>Keeps the data lines and bars inside the plot area.</summary>
        public void setClipping() { clipping = true; }

        public void setRoundedFrame() { roundedFrame = true; }

        public void setDropShadow(int color) { shadowColor = color; }

        /// <summary>color with each of red, green and blue halved.</summary>
        public int halfColor(int color)
        {
            return (color & unchecked((int)0xFF000000)) | ((color >> 1) & 0x7F7F7F);
        }

        /// <summary>The next colour of the automatic palette, in turn.</summary>
        public int autoColor()
        {
            return Chart.Palette[autoColors++ % Chart.Palette.Length];
        }

        public int getXCoor(double value)
        {
            Layout();
            return Coor(x.ToPixel(value));
        }

        public int getYCoor(double value, Axis axis)
        {
            Layout();
            return Coor((axis ?? y).ToPixel(value));
        }

        private static int Coor(double pixel)
        {
            return double.IsNaN(pixel) ? int.MinValue : (int)Math.Round(pixel);
        }

        /// <summary>The x value of the data point nearest to pixel column xCoor (over all layers), or the axis value there when there is no data.</summary>
        public double getNearestXValue(double xCoor)
        {
            Layout();
            double target = x.FromPixel(xCoor);
            double best = target, bestDistance = double.MaxValue;
            foreach (Layer layer in layers)
            {
                int i = layer.getXIndexOf(target);
                if (i >= 0 && Math.Abs(layer.XAt(i) - target) < bestDistance)
                {
                    best = layer.XAt(i);
                    bestDistance = Math.Abs(best - target);
                }
            }
            return best;
        }

        /// <summary>
        /// area tags for each data point: a rectangle per bar, a circle of radius 5 around each
        /// line point. Fields {x}, {xLabel}, {value}, {dataSet}, {dataSetName} are filled in.
        /// </summary>
        public string getHTMLImageMap(string url, string queryFormat, string extraAttr)
        {
            Layout();
            StringBuilder map = new StringBuilder();
            foreach (Layer layer in layers)
                for (int d = 0; d < layer.getDataSetCount(); d++)
                {
                    DataSet ds = layer.getDataSetByZ(d);
                    for (int i = 0; i < ds.data.Length; i++)
                    {
                        double xv = layer.XAt(i), v = ds.data[i];
                        object Field(string name) =>
                            name == "x" ? xv : name == "xLabel" ? x.getFormattedLabel(xv) : name == "value" ? v :
                            name == "dataSet" ? d : name == "dataSetName" ? (object)(ds.name ?? "") : null;
                        string shape;
                        if (layer.barColors != null)
                        {
                            RectangleF r = layer.Bar(i, v, x, y);
                            shape = "shape=\"rect\" coords=\"" + (int)r.Left + "," + (int)r.Top + "," + (int)r.Right + "," + (int)r.Bottom + "\"";
                        }
                        else
                            shape = "shape=\"circle\" coords=\"" + Coor(x.ToPixel(xv)) + "," + Coor(y.ToPixel(v)) + ",5\"";
                        map.Append(Area(shape, url, queryFormat, "x={x}&xLabel={xLabel}&dataSet={dataSet}&dataSetName={dataSetName}&value={value}", extraAttr, Field));
                    }
                }
            return map.ToString();
        }

        /// <summary>One area tag; href is url plus the filled query (queryFormat, or defaultQuery when it is empty).</summary>
        internal static string Area(string shape, string url, string queryFormat, string defaultQuery, string extraAttr, Func<string, object> field)
        {
            string tag = "<area " + shape;
            if (!string.IsNullOrEmpty(url))
            {
                string query = Chart.FillFields(string.IsNullOrEmpty(queryFormat) ? defaultQuery : queryFormat,
                    name => field(name) is object o ? Uri.EscapeDataString(o is double d ? Chart.FormatNumber(d, "") : o.ToString()) : null);
                tag += " href=\"" + url + (url.Contains("?") ? "&" : "?") + query + "\"";
            }
            if (!string.IsNullOrEmpty(extraAttr))
                tag += " " + Chart.FillFields(extraAttr, field);
            return tag + ">\n";
        }

        /// <summary>Works out both axis scales from what was set and from the data, over the current plot area.</summary>
        private void Layout()
        {
            PlotArea p = plotArea;
            x.p0 = p.x;
            x.p1 = p.x + p.w;
            y.p0 = p.y + p.h - y.marginBottom;
            y.p1 = p.y + y.marginTop;

            double xMin = double.MaxValue, xMax = double.MinValue, yMin = double.MaxValue, yMax = double.MinValue;
            bool bars = false, indexed = true;
            foreach (Layer layer in layers)
            {
                bars |= layer.barColors != null;
                indexed &= layer.xData == null;
                for (int i = 0; i < layer.PointCount; i++)
                {
                    xMin = Math.Min(xMin, layer.XAt(i));
                    xMax = Math.Max(xMax, layer.XAt(i));
                }
                foreach (DataSet ds in layer.dataSets)
                    foreach (double v in ds.data)
                    {
                        if (v < yMin) yMin = v;
                        if (v > yMax) yMax = v;
                    }
            }
            if (x.labels != null && x.labels.Length > 0)
            {
                xMin = Math.Min(xMin, 0);
                xMax = Math.Max(xMax, x.labels.Length - 1);
            }
            if (bars && x.indent && xMin <= xMax)
            {
                xMin -= 0.5;
                xMax += 0.5;
            }
            x.Scale(xMin, xMax, indexed || x.labels != null);
            y.Scale(yMin, yMax, false);
        }

        protected override void Draw(Graphics g)
        {
            Layout();
            DrawBackground(g, shadowColor, roundedFrame);
            PlotArea p = plotArea;
            RectangleF plot = new RectangleF(p.x, p.y, p.w, p.h);
            BaseChart.Fill(g, p.bgColor, plot);

            List<double> yTicks = y.Ticks(), xTicks = x.Ticks();
            if (Chart.IsVisible(p.altBgColor))
            {
                // Bands between neighbouring y ticks (and the axis ends) alternate colours.
                List<double> edges = new List<double> { y.min };
                edges.AddRange(yTicks);
                edges.Add(y.max);
                for (int i = 1; i < edges.Count; i += 2)
                {
                    float a = y.ToPixel(edges[i - 1]), b = y.ToPixel(edges[i]);
                    BaseChart.Fill(g, p.altBgColor, RectangleF.Intersect(plot, new RectangleF(p.x, Math.Min(a, b), p.w, Math.Abs(a - b))));
                }
            }
            foreach (double t in yTicks)
                BaseChart.Line(g, p.hGridColor, 1, p.x, y.ToPixel(t), p.x + p.w, y.ToPixel(t));
            foreach (double t in xTicks)
                BaseChart.Line(g, p.vGridColor, 1, x.ToPixel(t), p.y, x.ToPixel(t), p.y + p.h);

            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            if (clipping)
                g.SetClip(plot);
            foreach (Layer layer in layers)
                layer.Draw(g, x);
            g.Restore(state);

            foreach (double[] mark in x.marks)
                if (mark[0] >= Math.Min(x.min, x.max) && mark[0] <= Math.Max(x.min, x.max))
                    BaseChart.Line(g, (int)mark[1], 1, x.ToPixel(mark[0]), p.y, x.ToPixel(mark[0]), p.y + p.h);
            foreach (double[] mark in y.marks)
                if (mark[0] >= Math.Min(y.min, y.max) && mark[0] <= Math.Max(y.min, y.max))
                    BaseChart.Line(g, (int)mark[1], 1, p.x, y.ToPixel(mark[0]), p.x + p.w, y.ToPixel(mark[0]));

            if (Chart.IsVisible(p.edgeColor))
                using (Pen pen = new Pen(Chart.ToColor(p.edgeColor)))
                    g.DrawRectangle(pen, p.x, p.y, p.w, p.h);

            // x axis along the bottom, labels centred under the ticks; y axis on the left, labels to its left.
            BaseChart.Line(g, x.color, 1, p.x, p.y + p.h, p.x + p.w, p.y + p.h);
            BaseChart.Line(g, y.color, 1, p.x, p.y, p.x, p.y + p.h);
            Font xFont = Chart.MakeFont(x.labelFont, x.labelSize), yFont = Chart.MakeFont(y.labelFont, y.labelSize);
            float labelBottom = p.y + p.h;
            foreach (double t in xTicks)
            {
                float px = x.ToPixel(t);
                BaseChart.Line(g, x.tickColor ?? x.color, 1, px, p.y + p.h, px, p.y + p.h + 3);
                string label = x.getFormattedLabel(t);
                RectangleF r = Chart.TextBox(label, xFont, px, p.y + p.h + 4, Chart.TopLeft);
                Chart.DrawText(g, label, xFont, 0x000000, px - r.Width / 2, p.y + p.h + 4, Chart.TopLeft);
                labelBottom = Math.Max(labelBottom, r.Bottom);
            }
            foreach (double t in yTicks)
            {
                float py = y.ToPixel(t);
                BaseChart.Line(g, y.tickColor ?? y.color, 1, p.x - 3, py, p.x, py);
                Chart.DrawText(g, y.getFormattedLabel(t), yFont, 0x000000, p.x - 4, py, Chart.Right);
            }
            if (!string.IsNullOrEmpty(x.title))
                Chart.DrawText(g, x.title, Chart.MakeFont(x.titleFont, x.titleSize), 0x000000, p.x + p.w / 2f,
                    labelBottom + 2 + Chart.Measure(x.title, Chart.MakeFont(x.titleFont, x.titleSize)).Height / 2, Chart.Center);
            if (!string.IsNullOrEmpty(y.title))
            {
                Font f = Chart.MakeFont(y.titleFont, y.titleSize);
                System.Drawing.Drawing2D.GraphicsState s = g.Save();
                g.TranslateTransform(Chart.Measure(y.title, f).Height / 2 + 2, p.y + p.h / 2f);
                g.RotateTransform(-90);
                Chart.DrawText(g, y.title, f, 0x000000, 0, 0, Chart.Center);
                g.Restore(s);
            }

            foreach (LegendBox legend in legends)
                legend.Draw(g, layers);
        }
    }

    public class Axis
    {
        private readonly bool isX;
        private double? fixedMin, fixedMax;
        private double fixedStep;
        internal string[] labels;
        private string labelFormat = "{value}";
        internal string labelFont = "Arial";
        internal double labelSize = 8;
        internal int color = 0x000000;
        internal int? tickColor;
        private int minorTickColor = -1;
        private int tickDensity;
        private double minTickInc;
        internal bool indent = true;
        internal int marginTop, marginBottom;
        internal string title, titleFont;
        internal double titleSize;
        private double topExtension, bottomExtension, zeroAffinity = 0.8;
        internal readonly List<double[]> marks = new List<double[]>();   // { value, colour }

        // Worked out by XYChart.Layout: the scale, its tick step, and the pixels of min and max.
        internal double min, max = 1, step = 1;
        internal float p0, p1;

        internal Axis(bool isX)
        {
            this.isX = isX;
        }

        public void setLabelStyle(string font, int fontSize) { labelFont = font; labelSize = fontSize; }

        public void setLabelFormat(string format) { labelFormat = format; }

        public void setDateScale(double lowerLimit, double upperLimit)
        {
            fixedMin = lowerLimit;
            fixedMax = upperLimit;
            fixedStep = 0;
        }

        /// <summary>Fixes the scale to lower..upper with a tick every majorTickInc (0: ticks spaced by the tick density).</summary>
        public void setLinearScale(double lowerLimit, double upperLimit, double majorTickInc)
        {
            fixedMin = lowerLimit;
            fixedMax = upperLimit;
            fixedStep = majorTickInc;
        }

        /// <summary>For a scale taken from the data: fractions of the range added above and below, and how near zero the data must come for the scale to start at zero.</summary>
        public void setAutoScale(double topExtension, double bottomExtension, double zeroAffinity)
        {
            this.topExtension = topExtension;
            this.bottomExtension = bottomExtension;
            this.zeroAffinity = zeroAffinity;
        }

        public void setIndent(bool indent) { this.indent = indent; }

        public void setMinTickInc(int inc) { minTickInc = inc; }

        /// <summary>The pixel spacing wanted between ticks.</summary>
        public void setTickDensity(int spacing) { tickDensity = spacing; }

        public void setTickColor(int majorTickColor, int minorTickColor)
        {
            tickColor = majorTickColor;
            this.minorTickColor = minorTickColor;
        }

        /// <summary>Pixels kept free at the two ends of the axis.</summary>
        public void setMargin(int topMargin, int bottomMargin)
        {
            marginTop = topMargin;
            marginBottom = bottomMargin;
        }

        /// <summary>The colour of the axis line.</summary>
        public void setColors(int axisColor) { color = axisColor; }

        /// <summary>A line across the plot area at value, in color.</summary>
        public void addMark(double value, int color) { marks.Add(new double[] { value, color }); }

        public void setTitle(string text, string font, int fontSize)
        {
            title = text;
            titleFont = font;
            titleSize = fontSize;
        }

        /// <summary>Text labels at positions 0, 1, 2, ...</summary>
        public void setLabels(string[] labels) { this.labels = labels; }

        public string getFormattedLabel(double value)
        {
            if (labels != null)
            {
                int i = (int)Math.Round(value);
                return i >= 0 && i < labels.Length ? labels[i] : "";
            }
            return Chart.Format(value, labelFormat);
        }

        internal float ToPixel(double value)
        {
            if (double.IsNaN(value))
                return float.NaN;
            double px = max == min ? p0 : p0 + (value - min) / (max - min) * (p1 - p0);
            return (float)Math.Max(-1e6, Math.Min(1e6, px));
        }

        internal double FromPixel(double pixel)
        {
            return p1 == p0 ? min : min + (pixel - p0) / (p1 - p0) * (max - min);
        }

        /// <summary>Sets min, max and step from the fixed scale if one was set, otherwise from the data range (dataMin > dataMax when there is no data).</summary>
        internal void Scale(double dataMin, double dataMax, bool integral)
        {
            double ticks = Math.Max(1, Math.Abs(p1 - p0) / (tickDensity > 0 ? tickDensity : (isX ? 60 : 30)));
            if (fixedMin.HasValue)
            {
                min = fixedMin.Value;
                max = fixedMax.Value;
                step = fixedStep > 0 && Math.Abs(max - min) / fixedStep <= 1000 ? fixedStep : NiceStep(Math.Abs(max - min) / ticks);
            }
            else
            {
                if (dataMin > dataMax)
                {
                    dataMin = 0;
                    dataMax = isX ? 0 : 1;
                }
                if (!isX)
                {
                    if (dataMin >= 0 && dataMin <= zeroAffinity * dataMax) dataMin = 0;
                    if (dataMax <= 0 && dataMax >= zeroAffinity * dataMin) dataMax = 0;
                    double range = dataMax - dataMin;
                    dataMax += range * topExtension;
                    dataMin -= range * bottomExtension;
                }
                if (dataMax == dataMin)
                    dataMax = dataMin + 1;
                step = NiceStep((dataMax - dataMin) / ticks);
                min = isX ? dataMin : Math.Floor(dataMin / step) * step;
                max = isX ? dataMax : Math.Ceiling(dataMax / step) * step;
            }
            step = Math.Max(step, minTickInc);
            if (integral)
                step = Math.Max(1, Math.Ceiling(step));
        }

        private static double NiceStep(double raw)
        {
            if (!(raw > 0) || double.IsInfinity(raw))
                return 1;
            double p = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / p;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * p;
        }

        /// <summary>The tick values: multiples of step within the scale.</summary>
        internal List<double> Ticks()
        {
            List<double> ticks = new List<double>();
            double lo = Math.Min(min, max), hi = Math.Max(min, max);
            for (double t = Math.Ceiling(lo / step - 1e-9) * step; t <= hi + step * 1e-9 && ticks.Count <= 1000; t += step)
                ticks.Add(Math.Abs(t) < step * 1e-9 ? 0 : t);
            return ticks;
        }
    }

    public class LegendBox
    {
        private readonly int x, y;
        private readonly bool vertical;
        private readonly string font;
        private readonly int fontSize;
        private int background = Chart.Transparent;
        private bool lineStyleKey;
        private int marginLeft = 5, marginRight = 5, marginTop = 5, marginBottom = 5;
        private int keySpacing = 10;
        private int cornerRadius;
        private int keyWidth = -1, keyHeight = -1, keyGap = 5;
        private int keyBorder = -1;
        private int keyRaised;
        private int fontColor = 0x000000;

        internal LegendBox(int x, int y, bool vertical, string font, int fontSize)
        {
            this.x = x; this.y = y; this.vertical = vertical; this.font = font; this.fontSize = fontSize;
        }

        public void setBackground(int color) { background = color; }

        /// <summary>Keys drawn as a short line in the data colour instead of a filled box.</summary>
        public void setLineStyleKey(bool b = true) { lineStyleKey = b; }

        public void setMargin(int left, int right, int top, int bottom)
        {
            marginLeft = left; marginRight = right; marginTop = top; marginBottom = bottom;
        }

        public void setKeySpacing(int spacing) { keySpacing = spacing; }

        public void setRoundedCorners(int radius = 10) { cornerRadius = radius; }

        public void setKeySize(int width, int height, int gap)
        {
            keyWidth = width; keyHeight = height; keyGap = gap;
        }

        /// <summary>The edge colour of box keys (-1: none); raisedEffect is kept as given.</summary>
        public void setKeyBorder(int edgeColor, int raisedEffect = 0)
        {
            keyBorder = edgeColor;
            keyRaised = raisedEffect;
        }

        public void setFontColor(int color) { fontColor = color; }

        /// <summary>One entry (key and name) per named data set, in a row (or a column when vertical).</summary>
        internal void Draw(Graphics g, List<Layer> layers)
        {
            Font f = Chart.MakeFont(font, fontSize);
            List<DataSet> entries = new List<DataSet>();
            foreach (Layer layer in layers)
                foreach (DataSet ds in layer.dataSets)
                    if (!string.IsNullOrEmpty(ds.name))
                        entries.Add(ds);
            if (entries.Count == 0)
                return;

            float textHeight = Chart.Measure("Ag", f).Height;
            float kw = keyWidth > 0 ? keyWidth : (lineStyleKey ? 20 : textHeight * 0.7f);
            float kh = keyHeight > 0 ? keyHeight : textHeight * 0.7f;
            float rowHeight = Math.Max(kh, textHeight);
            List<RectangleF> cells = new List<RectangleF>();
            float cx = x + marginLeft, cy = y + marginTop, right = cx, bottom = cy;
            foreach (DataSet ds in entries)
            {
                float w = kw + keyGap + Chart.Measure(ds.name, f).Width;
                cells.Add(new RectangleF(cx, cy, w, rowHeight));
                right = Math.Max(right, cx + w);
                bottom = Math.Max(bottom, cy + rowHeight);
                if (vertical) cy += rowHeight + 2; else cx += w + keySpacing;
            }
            RectangleF box = RectangleF.FromLTRB(x, y, right + marginRight, bottom + marginBottom);
            if (Chart.IsVisible(background))
            {
                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                float r = Math.Min(cornerRadius * 2, Math.Min(box.Width, box.Height));
                if (r > 0)
                {
                    path.AddArc(box.Left, box.Top, r, r, 180, 90);
                    path.AddArc(box.Right - r, box.Top, r, r, 270, 90);
                    path.AddArc(box.Right - r, box.Bottom - r, r, r, 0, 90);
                    path.AddArc(box.Left, box.Bottom - r, r, r, 90, 90);
                    path.CloseFigure();
                }
                else
                    path.AddRectangle(box);
                BaseChart.Fill(g, background, path);
            }
            for (int i = 0; i < entries.Count; i++)
            {
                RectangleF c = cells[i];
                float mid = c.Top + rowHeight / 2;
                if (lineStyleKey)
                    BaseChart.Line(g, entries[i].color, 2, c.Left, mid, c.Left + kw, mid);
                else
                {
                    RectangleF key = new RectangleF(c.Left, mid - kh / 2, kw, kh);
                    BaseChart.Fill(g, entries[i].color, key);
                    if (Chart.IsVisible(keyBorder))
                        using (Pen pen = new Pen(Chart.ToColor(keyBorder)))
                            g.DrawRectangle(pen, key.X, key.Y, key.Width, key.Height);
                }
                Chart.DrawText(g, entries[i].name, f, fontColor, c.Left + kw + keyGap, mid, Chart.Left);
            }
        }
    }
}
