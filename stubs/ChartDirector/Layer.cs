// Stand-in for ChartDirector's Layer, LineLayer and DataSet (the commercial ChartDirector library,
// netchartdir.dll), with only the members SolvaVex calls. A layer keeps its data sets and x data
// and draws them plainly: each data set as a polyline in its colour, or a bar per value.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ChartDirector
{
    public class DataSet
    {
        internal readonly double[] data;
        internal readonly int color;
        internal readonly string name;
        private readonly Axis yAxis;

        internal DataSet(double[] data, int color, string name, Axis yAxis)
        {
            this.data = data;
            this.color = color;
            this.name = name;
            this.yAxis = yAxis;
        }

        /// <summary>The value at index i, NaN outside the data.</summary>
        public double getValue(int i)
        {
            return i >= 0 && i < data.Length ? data[i] : double.NaN;
        }

        /// <summary>Where the point at index i is drawn on the y axis; layers here do not stack, so it is the value itself.</summary>
        public double getPosition(int i)
        {
            return getValue(i);
        }

        public string getDataName() { return name; }

        public int getDataColor() { return color; }

        public Axis getUseYAxis() { return yAxis; }
    }

    public class Layer
    {
        private readonly Axis yAxis;
        internal readonly int[] barColors;   // null for a line layer
        internal double[] xData;
        internal readonly List<DataSet> dataSets = new List<DataSet>();
        internal int lineWidth = 1;
        internal bool fastLineMode;

        internal Layer(Axis yAxis, int[] barColors)
        {
            this.yAxis = yAxis;
            this.barColors = barColors;
        }

        internal DataSet AddDataSet(double[] data, int color, string name)
        {
            DataSet ds = new DataSet(data, color, name, yAxis);
            dataSets.Add(ds);
            return ds;
        }

        internal int PointCount
        {
            get
            {
                int n = 0;
                foreach (DataSet ds in dataSets)
                    n = Math.Max(n, ds.data.Length);
                return n;
            }
        }

        /// <summary>The x value of point i: from the x data when set, else the index.</summary>
        internal double XAt(int i)
        {
            return xData != null && i < xData.Length ? xData[i] : i;
        }

        public int getDataSetCount() { return dataSets.Count; }

        public DataSet getDataSetByZ(int i) { return dataSets[i]; }

        /// <summary>The index of the point whose x value is nearest to x (equal when x is one of them), -1 when the layer has no points.</summary>
        public int getXIndexOf(double x)
        {
            int n = PointCount, best = -1;
            double bestDistance = double.MaxValue;
            for (int i = 0; i < n; i++)
            {
                double distance = Math.Abs(XAt(i) - x);
                if (distance < bestDistance)
                {
                    best = i;
                    bestDistance = distance;
                }
            }
            return best;
        }

        /// <summary>The rectangle of bar i (value v), 70% of the spacing between positions, from zero (or the nearer axis end) to v.</summary>
        internal RectangleF Bar(int i, double v, Axis x, Axis y)
        {
            float cx = x.ToPixel(XAt(i));
            float w = Math.Max(1, Math.Abs(x.ToPixel(XAt(i) + 1) - cx) * 0.7f);
            float top = y.ToPixel(v), bottom = y.ToPixel(Math.Max(Math.Min(y.min, y.max), Math.Min(Math.Max(y.min, y.max), 0)));
            return RectangleF.FromLTRB(cx - w / 2, Math.Min(top, bottom), cx + w / 2, Math.Max(top, bottom));
        }

        internal void Draw(Graphics g, Axis x)
        {
            foreach (DataSet ds in dataSets)
            {
                if (barColors != null)
                {
                    for (int i = 0; i < ds.data.Length; i++)
                        if (!double.IsNaN(ds.data[i]))
                            BaseChart.Fill(g, barColors.Length > 0 ? barColors[i % barColors.Length] : ds.color, Bar(i, ds.data[i], x, yAxis));
                    continue;
                }
                if (!Chart.IsVisible(ds.color))
                    continue;
                List<PointF> points = new List<PointF>();
                for (int i = 0; i < ds.data.Length; i++)
                {
                    PointF pt = new PointF(x.ToPixel(XAt(i)), yAxis.ToPixel(ds.data[i]));
                    if (float.IsNaN(pt.X) || float.IsNaN(pt.Y))
                        continue;
                    // Fast line mode leaves out a point that lands on the same pixel as the one before.
                    if (fastLineMode && points.Count > 0 && (int)points[points.Count - 1].X == (int)pt.X && (int)points[points.Count - 1].Y == (int)pt.Y)
                        continue;
                    points.Add(pt);
                }
                if (points.Count >= 2)
                    using (Pen pen = new Pen(Chart.ToColor(ds.color), lineWidth))
                        g.DrawLines(pen, points.ToArray());
            }
        }
    }

    public class LineLayer : Layer
    {
        private int gapColor = -1;
        private string aggregateLabelFont;
        private int aggregateLabelSize;

        internal LineLayer(Axis yAxis) : base(yAxis, null)
        {
        }

        public DataSet addDataSet(double[] data, int color, string name)
        {
            return AddDataSet(data, color, name);
        }

        /// <summary>The x values of the points, by index; without them the x value of a point is its index.</summary>
        public void setXData(double[] xData) { this.xData = xData; }

        public void setLineWidth(int width) { lineWidth = width; }

        public void setFastLineMode() { fastLineMode = true; }

        /// <summary>Kept as given: the data here has no gaps to draw.</summary>
        public void setGapColor(int color) { gapColor = color; }

        /// <summary>Kept as given: the layers here do not stack, so there is no aggregate label to draw.</summary>
        public void setAggregateLabelStyle(string font, int fontSize)
        {
            aggregateLabelFont = font;
            aggregateLabelSize = fontSize;
        }
    }
}
