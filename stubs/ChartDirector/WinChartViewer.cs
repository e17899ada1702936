// Stand-in for ChartDirector's WinChartViewer (the Windows Forms chart viewer of the commercial
// ChartDirector library, netchartdir.dll), with only the members SolvaVex uses. It is a PictureBox
// that shows its chart's picture at the picture's size, keeps a horizontal viewport over full
// ranges set per id, raises ViewPortChanged and MouseMovePlotArea, scrolls or zooms the viewport
// with the mouse as MouseUsage says, and shows the title of the image-map area under the mouse as a
// tool tip.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ChartDirector
{
    public delegate void WinViewPortEventHandler(object sender, WinViewPortEventArgs e);

    public class WinViewPortEventArgs : EventArgs
    {
        public WinViewPortEventArgs(bool needUpdateChart)
        {
            NeedUpdateChart = needUpdateChart;
        }

        /// <summary>Whether the handler should draw the chart again (the first argument of updateViewPort).</summary>
        public bool NeedUpdateChart { get; }
    }

    public enum WinChartMouseUsage
    {
        /// <summary>The mouse does not move the viewport.</summary>
        Default,
        ScrollOnDrag,
        ZoomIn,
        ZoomOut
    }

    public class WinChartViewer : PictureBox
    {
        private BaseChart chart;
        private readonly Dictionary<string, double[]> fullRanges = new Dictionary<string, double[]>();   // id -> { min, max }
        private readonly ToolTip toolTip = new ToolTip();
        private string imageMap;
        private readonly List<KeyValuePair<GraphicsPath, string>> mapAreas = new List<KeyValuePair<GraphicsPath, string>>();
        private string toolTipText;
        private string removeLayerOn;
        private int dragX = -1;   // while dragging to scroll, the last mouse x; -1 otherwise

        public event WinViewPortEventHandler ViewPortChanged;
        public event MouseEventHandler MouseMovePlotArea;

        /// <summary>Left edge and width of the visible part, as fractions (0..1) of the full range.</summary>
        public double ViewPortLeft { get; set; } = 0;
        public double ViewPortWidth { get; set; } = 1;
        /// <summary>The narrowest viewport that zooming with the mouse may reach.</summary>
        public double ZoomInWidthLimit { get; set; } = 0.01;
        /// <summary>How much one wheel notch zooms (1: the wheel does not zoom).</summary>
        public double MouseWheelZoomRatio { get; set; } = 1;
        public WinChartMouseUsage MouseUsage { get; set; }

        /// <summary>The mouse x in chart pixels, held within the plot area's left and right edges.</summary>
        public int PlotAreaMouseX { get; private set; }
        public bool IsMouseOnPlotArea { get; private set; }
        /// <summary>True while the viewer handles a mouse move (including the viewport changes and MouseMovePlotArea it raises).</summary>
        public bool IsInMouseMoveEvent { get; private set; }

        public int AutoPopDelay { get => toolTip.AutoPopDelay; set => toolTip.AutoPopDelay = value; }
        public int InitialDelay { get => toolTip.InitialDelay; set => toolTip.InitialDelay = value; }
        public int ReshowDelay { get => toolTip.ReshowDelay; set => toolTip.ReshowDelay = value; }

        /// <summary>The chart shown; setting it draws the chart, shows its picture and sizes the viewer to that picture.</summary>
        public BaseChart Chart
        {
            get => chart;
            set
            {
                BaseChart old = chart;
                chart = value;
                updateDisplay();
                if (Image != null)
                    ClientSize = Image.Size;
                if (old != null && old != value)
                    old.ReleasePictures();
            }
        }

        /// <summary>HTML area tags (as from getHTMLImageMap); the title of the area under the mouse shows as a tool tip.</summary>
        public string ImageMap
        {
            get => imageMap;
            set
            {
                imageMap = value;
                foreach (KeyValuePair<GraphicsPath, string> area in mapAreas)
                    area.Key.Dispose();
                mapAreas.Clear();
                foreach (Match tag in Regex.Matches(value ?? "", @"<area\b[^>]*>", RegexOptions.IgnoreCase))
                {
                    string shape = Attribute(tag.Value, "shape").ToLowerInvariant();
                    List<int> c = new List<int>();
                    foreach (string n in Attribute(tag.Value, "coords").Split(','))
                        if (int.TryParse(n.Trim(), out int v))
                            c.Add(v);
                    GraphicsPath path = new GraphicsPath();
                    if (shape == "rect" && c.Count >= 4)
                        path.AddRectangle(Rectangle.FromLTRB(c[0], c[1], c[2], c[3]));
                    else if (shape == "circle" && c.Count >= 3)
                        path.AddEllipse(c[0] - c[2], c[1] - c[2], 2 * c[2], 2 * c[2]);
                    else if (c.Count >= 6)
                    {
                        PointF[] points = new PointF[c.Count / 2];
                        for (int i = 0; i < points.Length; i++)
                            points[i] = new PointF(c[2 * i], c[2 * i + 1]);
                        path.AddPolygon(points);
                    }
                    mapAreas.Add(new KeyValuePair<GraphicsPath, string>(path, Attribute(tag.Value, "title")));
                }
            }
        }

        private static string Attribute(string tag, string name)
        {
            Match m = Regex.Match(tag, @"\b" + name + @"\s*=\s*(?:""([^""]*)""|'([^']*)')", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value + m.Groups[2].Value : "";
        }

        /// <summary>Shows the chart's picture with its dynamic layer as it is now.</summary>
        public void updateDisplay()
        {
            Image old = Image;
            Image = chart?.Picture();
            old?.Dispose();
        }

        /// <summary>As updateDisplay(), and with force also repaints at once instead of at the next paint.</summary>
        public void updateDisplay(bool force)
        {
            updateDisplay();
            if (force)
                Refresh();
        }

        /// <summary>The dynamic layer is taken away when the named event happens ("MouseLeavePlotArea").</summary>
        public void removeDynamicLayer(string eventName)
        {
            removeLayerOn = eventName;
        }

        /// <summary>Sets the full range of id; mode 0 keeps the viewport fractions, any other mode keeps the visible values where they were. True when the range changed.</summary>
        public bool updateFullRangeH(string id, double minValue, double maxValue, int mode)
        {
            if (fullRanges.TryGetValue(id, out double[] old))
            {
                if (old[0] == minValue && old[1] == maxValue)
                    return false;
                if (mode != 0 && maxValue > minValue)
                {
                    double a = old[0] + ViewPortLeft * (old[1] - old[0]), b = old[0] + (ViewPortLeft + ViewPortWidth) * (old[1] - old[0]);
                    ViewPortWidth = Math.Min(1, (b - a) / (maxValue - minValue));
                    ViewPortLeft = Math.Max(0, Math.Min(1 - ViewPortWidth, (a - minValue) / (maxValue - minValue)));
                }
            }
            fullRanges[id] = new[] { minValue, maxValue };
            return true;
        }

        public void setFullRange(string id, double minValue, double maxValue)
        {
            fullRanges[id] = new[] { minValue, maxValue };
        }

        /// <summary>The value at a viewport fraction of id's full range (a range of 0..1 until one is set).</summary>
        public double getValueAtViewPort(string id, double ratio)
        {
            return fullRanges.TryGetValue(id, out double[] r) ? r[0] + ratio * (r[1] - r[0]) : ratio;
        }

        /// <summary>The viewport fraction of value within id's full range; the inverse of getValueAtViewPort.</summary>
        public double getViewPortAtValue(string id, double value)
        {
            if (!fullRanges.TryGetValue(id, out double[] r))
                return value;
            return r[1] == r[0] ? 0 : (value - r[0]) / (r[1] - r[0]);
        }

        /// <summary>Sets axis to show exactly the values of id within the viewport.</summary>
        public void syncDateAxisWithViewPort(string id, Axis axis)
        {
            axis.setDateScale(getValueAtViewPort(id, ViewPortLeft), getValueAtViewPort(id, ViewPortLeft + ViewPortWidth));
        }

        /// <summary>Keeps the viewport within the full range, then raises ViewPortChanged.</summary>
        public void updateViewPort(bool needUpdateChart, bool needUpdateImageMap)
        {
            ViewPortWidth = Math.Max(1e-9, Math.Min(1, ViewPortWidth));
            ViewPortLeft = Math.Max(0, Math.Min(1 - ViewPortWidth, ViewPortLeft));
            ViewPortChanged?.Invoke(this, new WinViewPortEventArgs(needUpdateChart));
        }

        private PlotArea Plot => (chart as XYChart)?.getPlotArea();

        /// <summary>Zooms the viewport by factor (below 1 zooms in) keeping the value under pixel x in place.</summary>
        private void Zoom(double factor, int x)
        {
            PlotArea p = Plot;
            double width = Math.Max(Math.Min(ZoomInWidthLimit, 1), Math.Min(1, ViewPortWidth * factor));
            if (p == null || p.w <= 0 || width == ViewPortWidth)
                return;
            double at = ViewPortLeft + (double)(x - p.x) / p.w * ViewPortWidth;
            ViewPortLeft = at - (at - ViewPortLeft) * width / ViewPortWidth;
            ViewPortWidth = width;
            updateViewPort(true, false);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && MouseUsage == WinChartMouseUsage.ScrollOnDrag && IsMouseOnPlotArea)
                dragX = e.X;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragX = -1;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && IsMouseOnPlotArea && MouseUsage == WinChartMouseUsage.ZoomIn)
                Zoom(0.5, e.X);
            else if (e.Button == MouseButtons.Left && IsMouseOnPlotArea && MouseUsage == WinChartMouseUsage.ZoomOut)
                Zoom(2, e.X);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (MouseWheelZoomRatio > 0 && MouseWheelZoomRatio != 1 && IsMouseOnPlotArea && e.Delta != 0)
                Zoom(e.Delta > 0 ? 1 / MouseWheelZoomRatio : MouseWheelZoomRatio, e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            IsInMouseMoveEvent = true;
            try
            {
                PlotArea p = Plot;
                bool wasOnPlotArea = IsMouseOnPlotArea;
                IsMouseOnPlotArea = p != null && e.X >= p.getLeftX() && e.X <= p.getRightX() && e.Y >= p.getTopY() && e.Y <= p.getBottomY();
                if (p != null)
                    PlotAreaMouseX = Math.Max(p.getLeftX(), Math.Min(p.getRightX(), e.X));

                if (dragX >= 0 && p != null && p.w > 0 && e.X != dragX)
                {
                    // Dragging right shows earlier values: the viewport moves left by the dragged share of its width.
                    double left = Math.Max(0, Math.Min(1 - ViewPortWidth, ViewPortLeft - (double)(e.X - dragX) / p.w * ViewPortWidth));
                    dragX = e.X;
                    if (left != ViewPortLeft)
                    {
                        ViewPortLeft = left;
                        updateViewPort(true, false);
                    }
                }

                if (IsMouseOnPlotArea)
                    MouseMovePlotArea?.Invoke(this, e);
                else if (wasOnPlotArea)
                    LeavePlotArea();

                string tip = null;
                foreach (KeyValuePair<GraphicsPath, string> area in mapAreas)
                    if (area.Key.IsVisible(e.Location))
                    {
                        tip = area.Value;
                        break;
                    }
                if (tip != toolTipText)
                {
                    toolTipText = tip;
                    toolTip.SetToolTip(this, tip);
                }
            }
            finally
            {
                IsInMouseMoveEvent = false;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (IsMouseOnPlotArea)
            {
                IsMouseOnPlotArea = false;
                LeavePlotArea();
            }
        }

        private void LeavePlotArea()
        {
            if (removeLayerOn == "MouseLeavePlotArea" && chart != null)
            {
                chart.RemoveDynamicLayer();
                updateDisplay();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
