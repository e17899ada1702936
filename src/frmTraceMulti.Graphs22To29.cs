using System;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;
using ChartDirector;

namespace SolvaVex
{
    public partial class frmTraceMulti : Form
    {
        //Grid Layout Graph
        private void drawChartGraph22(ChartDirector.WinChartViewer viewer)
        {
            // Draws the Graph22 panel from the shared timestamps and this panel's one series.
            // ViewPortLeft and ViewPortWidth are fractions of the full scroll range, so these two
            // calls turn the visible window into x values.
            double startDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double endDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // bSearch returns a fractional index between neighbouring timestamps. Flooring the
            // start and taking the ceiling of the end keeps one extra sample on each side, so the
            // line reaches both edges of the window. timeStamps must be sorted ascending for the
            // search to hold.
            int startIndex = (int)System.Math.Floor(Chart.bSearch(this.timeStamps, startDate));
            // Despite its name this is a sample count, not an end index. Example: a start of 3.4
            // floors to 3 and an end of 7.2 rounds up to 8, giving 8 - 3 + 1 = 6 samples, indices
            // 3 to 8.
            int endIndex = (int)System.Math.Ceiling(Chart.bSearch(this.timeStamps, endDate)) - startIndex + 1;

            // Timestamps and series are sliced with the same start and count, so every y value
            // stays paired with its time.
            double[] viewPortTimeStamps = Chart.arraySlice(this.timeStamps, startIndex, endIndex);


            // This default array is replaced only when exactly one parameter is assigned; with any
            // other count it is never plotted.
            double[] viewPortDataSeriesAGraph22 = new double[GlobalVariable.noOfValues];


            if (paramCounterGraph22 == 1)
            {
                // dataSeriesAGraph22 must be indexed like timeStamps, or the slice no longer lines
                // up with viewPortTimeStamps.
                viewPortDataSeriesAGraph22 = Chart.arraySlice(this.dataSeriesAGraph22, startIndex, endIndex);
            }


            // Adjacent panels alternate between altBackgroundColour[0] and [1], so the stacked
            // charts can be told apart.
            ChartDirector.XYChart c = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            // Clipping is needed because the slice reaches one sample past each edge of the
            // window. Without it, those end segments would draw outside the plot area.
            c.setClipping();

            // The red mark sits at the fixed x value 600, not at a point that follows the
            // viewport.
            c.xAxis().addMark(600, 0xff0000);

            // Add a legend box with a transparent background.
            LegendBox legend = c.addLegend(45, 4, false
                                             , "Arial Bold", 8);
            legend.setBackground(Chart.Transparent);
            legend.setLineStyleKey();

            // This hides the axis lines; the grid colours set on the plot area still show the
            // scale.
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            // In Single mode only the first trace routed to this panel decides the scale. FindAll
            // must return at least one entry here, or list[0] throws ArgumentOutOfRangeException.
            if (GlobalVariable.graphState == "Single")
            {
                var list = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph22");
                if (list[0].traceType == "Digital")
                {
                    // A fixed 0 to 2 scale with a step of 1 keeps the on/off levels at 0 and 1
                    // with headroom above. An auto scale would stretch the 1 level to the top
                    // edge.
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart with fast line mode enabled
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            // Fast line mode keeps long slices quick to draw when zoomed far out.
            layer.setFastLineMode();

            // Set the data and symbols to the data sets in the layer
            layer.setXData(viewPortTimeStamps);
            // The legend label comes from ParameterNameGraph22[0] and the colour from the first
            // shared parameter colour. With any other count the layer gets no data set and the
            // panel is drawn empty.
            if (paramCounterGraph22 == 1)
            {
                layer.addDataSet(viewPortDataSeriesAGraph22, GlobalVariable.paramColor[0], ParameterNameGraph22[0]);
            }

            // Synchronize the date axis with the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // In addition to the normal mouse pointer, the track line also needs to be drawn when not in
            // MouseMove event.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                // Without this call, a scroll or zoom redraw would drop the cursor line and
                // readout until the mouse next moves. It reuses the last plot-area x position of
                // the mouse.
                trackLineLabel(c, viewer.PlotAreaMouseX);
            }

            // Assign the chart to the WinChartViewer
            viewer.Chart = c;
        }

        /// <summary>
        /// Draws the Graph23 panel exactly as drawChartGraph22 does, but with the other alternating
        /// background.
        /// </summary>
        private void drawChartGraph23(ChartDirector.WinChartViewer viewer)
        {
            double startDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double endDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            int startIndex = (int)System.Math.Floor(Chart.bSearch(this.timeStamps, startDate));
            // This is a count, not an end index: ceiling of the end position minus the start, plus
            // one.
            int endIndex = (int)System.Math.Ceiling(Chart.bSearch(this.timeStamps, endDate)) - startIndex + 1;

            double[] viewPortTimeStamps = Chart.arraySlice(this.timeStamps, startIndex, endIndex);


            double[] viewPortDataSeriesAGraph23 = new double[GlobalVariable.noOfValues];


            if (paramCounterGraph23 == 1)
            {
                viewPortDataSeriesAGraph23 = Chart.arraySlice(this.dataSeriesAGraph23, startIndex, endIndex);
            }


            ChartDirector.XYChart c = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();

            c.xAxis().addMark(600, 0xff0000);

            // Add a legend box with a transparent background.
            LegendBox legend = c.addLegend(45, 4, false
                                             , "Arial Bold", 8);
            legend.setBackground(Chart.Transparent);
            legend.setLineStyleKey();

            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                // At least one trace must be routed to Graph23 in Single mode, or list[0] throws.
                var list = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph23");
                if (list[0].traceType == "Digital")
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart with fast line mode enabled
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode();

            // Set the data and symbols to the data sets in the layer
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph23 == 1)
            {
                layer.addDataSet(viewPortDataSeriesAGraph23, GlobalVariable.paramColor[0], ParameterNameGraph23[0]);
            }

            // Synchronize the date axis with the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // In addition to the normal mouse pointer, the track line also needs to be drawn when not in
            // MouseMove event.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                trackLineLabel(c, viewer.PlotAreaMouseX);
            }

            // Assign the chart to the WinChartViewer
            viewer.Chart = c;
        }

        /// <summary>
        /// Draws the Graph24 panel. Unlike the neighbouring panels, it can carry one to five
        /// parameters on the same line layer.
        /// </summary>
        private void drawChartGraph24(ChartDirector.WinChartViewer viewer)
        {
            double startDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double endDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            int startIndex = (int)System.Math.Floor(Chart.bSearch(this.timeStamps, startDate));
            // This is a count, not an end index, and it is shared by every series sliced for this
            // panel.
            int endIndex = (int)System.Math.Ceiling(Chart.bSearch(this.timeStamps, endDate)) - startIndex + 1;

            double[] viewPortTimeStamps = Chart.arraySlice(this.timeStamps, startIndex, endIndex);


            double[] viewPortDataSeriesAGraph24 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesBGraph24 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesCGraph24 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesDGraph24 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesEGraph24 = new double[GlobalVariable.noOfValues];


            if (paramCounterGraph24 == 1)
            {
                viewPortDataSeriesAGraph24 = Chart.arraySlice(this.dataSeriesAGraph24, startIndex, endIndex);
            }


            // Graph24 uses background index 1, continuing the alternation with Graph23 and
            // Graph25.
            ChartDirector.XYChart c = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();

            c.xAxis().addMark(600, 0xff0000);

            // Add a legend box with a transparent background.
            LegendBox legend = c.addLegend(45, 4, false, "Arial Bold"
                                             , 8);
            legend.setBackground(Chart.Transparent);
            legend.setLineStyleKey();

            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                // At least one trace must be routed to Graph24 in Single mode, or list[0] throws.
                // Only that first trace's type picks the scale, even when several are shown.
                var list = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph24");
                if (list[0].traceType == "Digital")
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart with fast line mode enabled
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode();

            // Set the data and symbols to the data sets in the layer
            layer.setXData(viewPortTimeStamps);
            // Each branch adds paramCounterGraph24 data sets, pairing the n-th series with
            // paramColor[n-1] and ParameterNameGraph24[n-1]. Both arrays therefore need at least
            // that many entries. A count of zero or above five adds no data set.
            if (paramCounterGraph24 == 1)
            {
                layer.addDataSet(viewPortDataSeriesAGraph24, GlobalVariable.paramColor[0], ParameterNameGraph24[0]);
            }
            if (paramCounterGraph24 == 2)
            {
                layer.addDataSet(viewPortDataSeriesAGraph24, GlobalVariable.paramColor[0], ParameterNameGraph24[0]);
                layer.addDataSet(viewPortDataSeriesBGraph24, GlobalVariable.paramColor[1], ParameterNameGraph24[1]);
            }
            if (paramCounterGraph24 == 3)
            {
                layer.addDataSet(viewPortDataSeriesAGraph24, GlobalVariable.paramColor[0], ParameterNameGraph24[0]);
                layer.addDataSet(viewPortDataSeriesBGraph24, GlobalVariable.paramColor[1], ParameterNameGraph24[1]);
                layer.addDataSet(viewPortDataSeriesCGraph24, GlobalVariable.paramColor[2], ParameterNameGraph24[2]);
            }
            if (paramCounterGraph24 == 4)
            {
                layer.addDataSet(viewPortDataSeriesAGraph24, GlobalVariable.paramColor[0], ParameterNameGraph24[0]);
                layer.addDataSet(viewPortDataSeriesBGraph24, GlobalVariable.paramColor[1], ParameterNameGraph24[1]);
                layer.addDataSet(viewPortDataSeriesCGraph24, GlobalVariable.paramColor[2], ParameterNameGraph24[2]);
                layer.addDataSet(viewPortDataSeriesDGraph24, GlobalVariable.paramColor[3], ParameterNameGraph24[3]);
            }
            // Five is the most this panel draws, matching the five viewport arrays declared above.
            if (paramCounterGraph24 == 5)
            {
                layer.addDataSet(viewPortDataSeriesAGraph24, GlobalVariable.paramColor[0], ParameterNameGraph24[0]);
                layer.addDataSet(viewPortDataSeriesBGraph24, GlobalVariable.paramColor[1], ParameterNameGraph24[1]);
                layer.addDataSet(viewPortDataSeriesCGraph24, GlobalVariable.paramColor[2], ParameterNameGraph24[2]);
                layer.addDataSet(viewPortDataSeriesDGraph24, GlobalVariable.paramColor[3], ParameterNameGraph24[3]);
                layer.addDataSet(viewPortDataSeriesEGraph24, GlobalVariable.paramColor[4], ParameterNameGraph24[4]);
            }

            // Synchronize the date axis with the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // In addition to the normal mouse pointer, the track line also needs to be drawn when not in
            // MouseMove event.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                trackLineLabel(c, viewer.PlotAreaMouseX);
            }

            // Assign the chart to the WinChartViewer
            viewer.Chart = c;
        }

        /// <summary>
        /// Draws the Graph25 panel like drawChartGraph22, with background index 0.
        /// </summary>
        private void drawChartGraph25(ChartDirector.WinChartViewer viewer)
        {
            double startDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double endDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            int startIndex = (int)System.Math.Floor(Chart.bSearch(this.timeStamps, startDate));
            // This is a count, not an end index: ceiling of the end position minus the start, plus
            // one.
            int endIndex = (int)System.Math.Ceiling(Chart.bSearch(this.timeStamps, endDate)) - startIndex + 1;

            double[] viewPortTimeStamps = Chart.arraySlice(this.timeStamps, startIndex, endIndex);


            double[] viewPortDataSeriesAGraph25 = new double[GlobalVariable.noOfValues];


            if (paramCounterGraph25 == 1)
            {
                viewPortDataSeriesAGraph25 = Chart.arraySlice(this.dataSeriesAGraph25, startIndex, endIndex);
            }


            ChartDirector.XYChart c = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();

            c.xAxis().addMark(600, 0xff0000);

            // Add a legend box with a transparent background.
            LegendBox legend = c.addLegend(45, 4, false, "Arial Bold"
                                             , 8);
            legend.setBackground(Chart.Transparent);
            legend.setLineStyleKey();

            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                // At least one trace must be routed to Graph25 in Single mode, or list[0] throws.
                var list = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph25");
                if (list[0].traceType == "Digital")
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart with fast line mode enabled
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode();

            // Set the data and symbols to the data sets in the layer
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph25 == 1)
            {
                layer.addDataSet(viewPortDataSeriesAGraph25, GlobalVariable.paramColor[0], ParameterNameGraph25[0]);
            }

            // Synchronize the date axis with the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // In addition to the normal mouse pointer, the track line also needs to be drawn when not in
            // MouseMove event.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                trackLineLabel(c, viewer.PlotAreaMouseX);
            }

            // Assign the chart to the WinChartViewer
            viewer.Chart = c;
        }

        /// <summary>
        /// Draws the Graph26 panel like drawChartGraph22, with background index 1.
        /// </summary>
        private void drawChartGraph26(ChartDirector.WinChartViewer viewer)
        {
            double startDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double endDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            int startIndex = (int)System.Math.Floor(Chart.bSearch(this.timeStamps, startDate));
            // This is a count, not an end index: ceiling of the end position minus the start, plus
            // one.
            int endIndex = (int)System.Math.Ceiling(Chart.bSearch(this.timeStamps, endDate)) - startIndex + 1;

            double[] viewPortTimeStamps = Chart.arraySlice(this.timeStamps, startIndex, endIndex);


            double[] viewPortDataSeriesAGraph26 = new double[GlobalVariable.noOfValues];


            if (paramCounterGraph26 == 1)
            {
                viewPortDataSeriesAGraph26 = Chart.arraySlice(this.dataSeriesAGraph26, startIndex, endIndex);
            }


            ChartDirector.XYChart c = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();

            c.xAxis().addMark(600, 0xff0000);

            // Add a legend box with a transparent background.
            LegendBox legend = c.addLegend(45, 4, false, "Arial Bold"
                                             , 8);
            legend.setBackground(Chart.Transparent);
            legend.setLineStyleKey();

            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                // At least one trace must be routed to Graph26 in Single mode, or list[0] throws.
                var list = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph26");
                if (list[0].traceType == "Digital")
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart with fast line mode enabled
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode();

            // Set the data and symbols to the data sets in the layer
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph26 == 1)
            {
                layer.addDataSet(viewPortDataSeriesAGraph26, GlobalVariable.paramColor[0], ParameterNameGraph26[0]);
            }

            // Synchronize the date axis with the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // In addition to the normal mouse pointer, the track line also needs to be drawn when not in
            // MouseMove event.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                trackLineLabel(c, viewer.PlotAreaMouseX);
            }

            // Assign the chart to the WinChartViewer
            viewer.Chart = c;
        }

        /// <summary>
        /// Draws the Graph27 panel like drawChartGraph22, with background index 0.
        /// </summary>
        private void drawChartGraph27(ChartDirector.WinChartViewer viewer)
        {
            double startDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double endDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            int startIndex = (int)System.Math.Floor(Chart.bSearch(this.timeStamps, startDate));
            // This is a count, not an end index: ceiling of the end position minus the start, plus
            // one.
            int endIndex = (int)System.Math.Ceiling(Chart.bSearch(this.timeStamps, endDate)) - startIndex + 1;

            double[] viewPortTimeStamps = Chart.arraySlice(this.timeStamps, startIndex, endIndex);


            double[] viewPortDataSeriesAGraph27 = new double[GlobalVariable.noOfValues];


            if (paramCounterGraph27 == 1)
            {
                viewPortDataSeriesAGraph27 = Chart.arraySlice(this.dataSeriesAGraph27, startIndex, endIndex);
            }


            ChartDirector.XYChart c = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();

            c.xAxis().addMark(600, 0xff0000);

            // Add a legend box with a transparent background.
            LegendBox legend = c.addLegend(45, 4, false, "Arial Bold"
                                             , 8);
            legend.setBackground(Chart.Transparent);
            legend.setLineStyleKey();

            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                // At least one trace must be routed to Graph27 in Single mode, or list[0] throws.
                var list = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph27");
                if (list[0].traceType == "Digital")
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart with fast line mode enabled
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode();

            // Set the data and symbols to the data sets in the layer
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph27 == 1)
            {
                layer.addDataSet(viewPortDataSeriesAGraph27, GlobalVariable.paramColor[0], ParameterNameGraph27[0]);
            }

            // Synchronize the date axis with the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // In addition to the normal mouse pointer, the track line also needs to be drawn when not in
            // MouseMove event.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                trackLineLabel(c, viewer.PlotAreaMouseX);
            }

            // Assign the chart to the WinChartViewer
            viewer.Chart = c;
        }

        /// <summary>
        /// Draws the Graph28 panel like drawChartGraph22, with background index 1.
        /// </summary>
        private void drawChartGraph28(ChartDirector.WinChartViewer viewer)
        {
            double startDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double endDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            int startIndex = (int)System.Math.Floor(Chart.bSearch(this.timeStamps, startDate));
            // This is a count, not an end index: ceiling of the end position minus the start, plus
            // one.
            int endIndex = (int)System.Math.Ceiling(Chart.bSearch(this.timeStamps, endDate)) - startIndex + 1;

            double[] viewPortTimeStamps = Chart.arraySlice(this.timeStamps, startIndex, endIndex);


            double[] viewPortDataSeriesAGraph28 = new double[GlobalVariable.noOfValues];


            if (paramCounterGraph28 == 1)
            {
                viewPortDataSeriesAGraph28 = Chart.arraySlice(this.dataSeriesAGraph28, startIndex, endIndex);
            }


            ChartDirector.XYChart c = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();

            c.xAxis().addMark(600, 0xff0000);

            // Add a legend box with a transparent background.
            LegendBox legend = c.addLegend(45, 4, false, "Arial Bold"
                                             , 8);
            legend.setBackground(Chart.Transparent);
            legend.setLineStyleKey();

            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                // At least one trace must be routed to Graph28 in Single mode, or list[0] throws.
                var list = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph28");
                if (list[0].traceType == "Digital")
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart with fast line mode enabled
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode();

            // Set the data and symbols to the data sets in the layer
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph28 == 1)
            {
                layer.addDataSet(viewPortDataSeriesAGraph28, GlobalVariable.paramColor[0], ParameterNameGraph28[0]);
            }

            // Synchronize the date axis with the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // In addition to the normal mouse pointer, the track line also needs to be drawn when not in
            // MouseMove event.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                trackLineLabel(c, viewer.PlotAreaMouseX);
            }

            // Assign the chart to the WinChartViewer
            viewer.Chart = c;
        }

        /// <summary>
        /// Draws the Graph29 panel like drawChartGraph22, with background index 0.
        /// </summary>
        private void drawChartGraph29(ChartDirector.WinChartViewer viewer)
        {
            double startDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double endDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            int startIndex = (int)System.Math.Floor(Chart.bSearch(this.timeStamps, startDate));
            // This is a count, not an end index: ceiling of the end position minus the start, plus
            // one.
            int endIndex = (int)System.Math.Ceiling(Chart.bSearch(this.timeStamps, endDate)) - startIndex + 1;

            double[] viewPortTimeStamps = Chart.arraySlice(this.timeStamps, startIndex, endIndex);


            double[] viewPortDataSeriesAGraph29 = new double[GlobalVariable.noOfValues];


            if (paramCounterGraph29 == 1)
            {
                viewPortDataSeriesAGraph29 = Chart.arraySlice(this.dataSeriesAGraph29, startIndex, endIndex);
            }


            ChartDirector.XYChart c = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();

            c.xAxis().addMark(600, 0xff0000);

            // Add a legend box with a transparent background.
            LegendBox legend = c.addLegend(45, 4, false, "Arial Bold"
                                             , 8);
            legend.setBackground(Chart.Transparent);
            legend.setLineStyleKey();

            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                // At least one trace must be routed to Graph29 in Single mode, or list[0] throws.
                var list = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph29");
                if (list[0].traceType == "Digital")
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart with fast line mode enabled
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode();

            // Set the data and symbols to the data sets in the layer
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph29 == 1)
            {
                layer.addDataSet(viewPortDataSeriesAGraph29, GlobalVariable.paramColor[0], ParameterNameGraph29[0]);
            }

            // Synchronize the date axis with the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // In addition to the normal mouse pointer, the track line also needs to be drawn when not in
            // MouseMove event.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                // Redrawing the track line here keeps the readout visible after a scroll or zoom
                // that is not driven by a mouse move.
                trackLineLabel(c, viewer.PlotAreaMouseX);
            }

            // Assign the chart to the WinChartViewer
            viewer.Chart = c;
        }
    }
}
