using System;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using SolvaVex.Bussiness_Layer;
using ChartDirector;

namespace SolvaVex
{
    public partial class frmTraceMulti : Form
    {
        #region Graphs USE THIS

        /// <summary>
        /// This builds and shows the Graph2 chart from only the samples inside the viewer's current
        /// viewport. It is called again on every zoom or scroll. All five parameter slots share the
        /// single timeStamps array for x.
        /// </summary>
        private void drawChartGraph2(WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = (viewer.getValueAtViewPort("x", viewer.ViewPortLeft));
            double viewPortEndDate = (viewer.getValueAtViewPort("x", (viewer.ViewPortLeft + viewer.ViewPortWidth)));

            // Get the array indexes that corresponds to the visible start and end dates
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDate));
            // Floor on the start and Ceiling on the end widen the slice to include the sample just
            // before and the sample just after the visible range, so the lines run to both plot
            // edges instead of stopping short. For example, if bSearch returns 3.4 and 7.2,
            // startIndex is 3, endIndex is 8 and six points are taken.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDate));
            // When both ends resolve to the same index, noOfPoints is 1.
            int noOfPoints = endIndex - startIndex + 1;

            // Extract the part of the arrays that are visible.
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, noOfPoints);
            // These arrays are placeholders of length noOfValues. Slots at or above
            // paramCounterGraph2 keep their zeros and are never passed to the layer, because the
            // dataset blocks below use the same counter.
            double[] viewPortDataSeries0 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeries1 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeries2 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeries3 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeries4 = new double[GlobalVariable.noOfValues];

            // Exactly one of these blocks runs, for a counter from 1 to 5. Any other value leaves
            // every series unsliced, so no datasets are added and only the legend and grid are
            // drawn.
            if (paramCounterGraph2 == 1)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph2, startIndex, noOfPoints);
            }
            if (paramCounterGraph2 == 2)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph2, startIndex, noOfPoints);
                viewPortDataSeries1 = Chart.arraySlice(dataSeriesBGraph2, startIndex, noOfPoints);
            }
            if (paramCounterGraph2 == 3)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph2, startIndex, noOfPoints);
                viewPortDataSeries1 = Chart.arraySlice(dataSeriesBGraph2, startIndex, noOfPoints);
                viewPortDataSeries2 = Chart.arraySlice(dataSeriesCGraph2, startIndex, noOfPoints);
            }
            if (paramCounterGraph2 == 4)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph2, startIndex, noOfPoints);
                viewPortDataSeries1 = Chart.arraySlice(dataSeriesBGraph2, startIndex, noOfPoints);
                viewPortDataSeries2 = Chart.arraySlice(dataSeriesCGraph2, startIndex, noOfPoints);
                viewPortDataSeries3 = Chart.arraySlice(dataSeriesDGraph2, startIndex, noOfPoints);
            }
            if (paramCounterGraph2 == 5)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph2, startIndex, noOfPoints);
                viewPortDataSeries1 = Chart.arraySlice(dataSeriesBGraph2, startIndex, noOfPoints);
                viewPortDataSeries2 = Chart.arraySlice(dataSeriesCGraph2, startIndex, noOfPoints);
                viewPortDataSeries3 = Chart.arraySlice(dataSeriesDGraph2, startIndex, noOfPoints);
                viewPortDataSeries4 = Chart.arraySlice(dataSeriesEGraph2, startIndex, noOfPoints);
            }

            // Graph2 and Graph4 use altBackgroundColour[1] and Graph3 uses [0], so charts next to
            // each other get different backgrounds. Changing one index breaks that alternation.
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
            // Clipping matters because the slice carries one extra point on each side of the
            // viewport. Without it, those segments would be drawn outside the plot area.
            c.setClipping();

            // The red mark is always placed at x = 600 in axis data units. It does not move with
            // the viewport, so it scrolls with the data.
            c.xAxis().addMark(600, Chart.Red);

            // Add a legend box at (45, 4) with horizontal layout. Use 8 pts Arial
            // Bold font. Set the background to Transparent.
            LegendBox b = c.addLegend(45, 4, false, "Arial Bold", 8);
            b.setBackground(Chart.Transparent);
            b.setLineStyleKey();
            // Both axis lines are transparent, so only the grid lines and labels are visible.
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            // The fixed digital scale is applied only in the "Single" graph state. In any other
            // state the y axis auto-scales even for digital traces.
            if (GlobalVariable.graphState == "Single")
            {
                // This needs at least one trace with showOnGraphNumber "Graph2", or indexing [0]
                // throws. When several match, only the first one decides the scale.
                if (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph2")[0].traceType == "Digital")
                {
                    // The y axis is fixed to 0–2 with a tick step of 1, so a digital level of 1
                    // sits mid-chart instead of on the top edge.
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart with a line width of 2 pixels
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            // Fast line mode lets ChartDirector skip points that would fall on the same pixel,
            // which keeps redraws quick while zooming over long traces.
            layer.setFastLineMode();
            // Set the x axis labels to the data series visible on the viewport.
            layer.setXData(viewPortTimeStamps);

            // Adding Parameters
            if (paramCounterGraph2 == 1)
            {
                // Colour and legend name are picked by position, so paramColor and
                // ParameterNameGraph2 must each hold at least paramCounterGraph2 entries. Series A
                // always gets paramColor[0], series B gets paramColor[1], and so on.
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph2[0]);
            }
            if (paramCounterGraph2 == 2)
            {
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph2[0]);
                layer.addDataSet(viewPortDataSeries1, GlobalVariable.paramColor[1], ParameterNameGraph2[1]);
            }
            if (paramCounterGraph2 == 3)
            {
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph2[0]);
                layer.addDataSet(viewPortDataSeries1, GlobalVariable.paramColor[1], ParameterNameGraph2[1]);
                layer.addDataSet(viewPortDataSeries2, GlobalVariable.paramColor[2], ParameterNameGraph2[2]);
            }
            if (paramCounterGraph2 == 4)
            {
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph2[0]);
                layer.addDataSet(viewPortDataSeries1, GlobalVariable.paramColor[1], ParameterNameGraph2[1]);
                layer.addDataSet(viewPortDataSeries2, GlobalVariable.paramColor[2], ParameterNameGraph2[2]);
                layer.addDataSet(viewPortDataSeries3, GlobalVariable.paramColor[3], ParameterNameGraph2[3]);
            }
            if (paramCounterGraph2 == 5)
            {
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph2[0]);
                layer.addDataSet(viewPortDataSeries1, GlobalVariable.paramColor[1], ParameterNameGraph2[1]);
                layer.addDataSet(viewPortDataSeries2, GlobalVariable.paramColor[2], ParameterNameGraph2[2]);
                layer.addDataSet(viewPortDataSeries3, GlobalVariable.paramColor[3], ParameterNameGraph2[3]);
                layer.addDataSet(viewPortDataSeries4, GlobalVariable.paramColor[4], ParameterNameGraph2[4]);
            }

            // The x axis is set to the viewport's start and end, not auto-scaled to the slice.
            // Otherwise the extra edge points would widen the axis and the chart would jump while
            // scrolling.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // We need to update the track line too. If the mouse is moving on the chart (eg. if 
            // the user drags the mouse on the chart to scroll it), the track line will be updated
            // in the MouseMovePlotArea event. Otherwise, we need to update the track line here.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(c, viewer.PlotAreaMouseX);

            // Display the chart
            viewer.Chart = c;
        }

        /// <summary>
        /// This builds and shows the Graph3 chart in the same way as Graph2, using the Graph3
        /// series, counter and names and background index 0.
        /// </summary>
        private void drawChartGraph3(WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = (viewer.getValueAtViewPort("x", viewer.ViewPortLeft));
            double viewPortEndDate = (viewer.getValueAtViewPort("x", (viewer.ViewPortLeft + viewer.ViewPortWidth)));

            // Get the array indexes that corresponds to the visible start and end dates
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDate));
            // This follows the same rule as Graph2: floor the start and ceil the end so the edge
            // samples are included.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDate));
            int noOfPoints = endIndex - startIndex + 1;

            // Extract the part of the arrays that are visible.
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, noOfPoints);
            // Series slots at or above paramCounterGraph3 stay as zero-filled placeholders and are
            // never added to the layer.
            double[] viewPortDataSeries0 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeries1 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeries2 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeries3 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeries4 = new double[GlobalVariable.noOfValues];

            // A counter outside 1–5 adds no datasets to this chart.
            if (paramCounterGraph3 == 1)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph3, startIndex, noOfPoints);
            }
            if (paramCounterGraph3 == 2)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph3, startIndex, noOfPoints);
                viewPortDataSeries1 = Chart.arraySlice(dataSeriesBGraph3, startIndex, noOfPoints);
            }
            if (paramCounterGraph3 == 3)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph3, startIndex, noOfPoints);
                viewPortDataSeries1 = Chart.arraySlice(dataSeriesBGraph3, startIndex, noOfPoints);
                viewPortDataSeries2 = Chart.arraySlice(dataSeriesCGraph3, startIndex, noOfPoints);
            }
            if (paramCounterGraph3 == 4)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph3, startIndex, noOfPoints);
                viewPortDataSeries1 = Chart.arraySlice(dataSeriesBGraph3, startIndex, noOfPoints);
                viewPortDataSeries2 = Chart.arraySlice(dataSeriesCGraph3, startIndex, noOfPoints);
                viewPortDataSeries3 = Chart.arraySlice(dataSeriesDGraph3, startIndex, noOfPoints);
            }
            if (paramCounterGraph3 == 5)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph3, startIndex, noOfPoints);
                viewPortDataSeries1 = Chart.arraySlice(dataSeriesBGraph3, startIndex, noOfPoints);
                viewPortDataSeries2 = Chart.arraySlice(dataSeriesCGraph3, startIndex, noOfPoints);
                viewPortDataSeries3 = Chart.arraySlice(dataSeriesDGraph3, startIndex, noOfPoints);
                viewPortDataSeries4 = Chart.arraySlice(dataSeriesEGraph3, startIndex, noOfPoints);
            }

            // Index 0 differs from the Graph2 and Graph4 charts around this one, so the
            // backgrounds alternate.
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
            c.setClipping();

            c.xAxis().addMark(600, Chart.Red);

            // Add a legend box at (45, 4) with horizontal layout. Use 8 pts Arial
            // Bold font. Set the background to Transparent.
            LegendBox b = c.addLegend(45, 4, false, "Arial Bold", 8);
            b.setBackground(Chart.Transparent);
            b.setLineStyleKey();
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);
            
              if (GlobalVariable.graphState == "Single")
              {
              // At least one trace must be assigned to "Graph3", or indexing [0] throws. Only the
              // first match sets the scale.
              if (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph3")[0].traceType == "Digital")
                  {
                      c.yAxis().setLinearScale(0, 2, 1);
                 }
            }

            // Add a line layer to the chart with a line width of 2 pixels
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode();
            // Set the x axis labels to the data series visible on the viewport.
            layer.setXData(viewPortTimeStamps);

            // Adding Parameters
            if (paramCounterGraph3 == 1)
            {
                // paramColor and ParameterNameGraph3 need at least paramCounterGraph3 entries.
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph3[0]);
            }
            if (paramCounterGraph3 == 2)
            {
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph3[0]);
                layer.addDataSet(viewPortDataSeries1, GlobalVariable.paramColor[1], ParameterNameGraph3[1]);
            }
            if (paramCounterGraph3 == 3)
            {
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph3[0]);
                layer.addDataSet(viewPortDataSeries1, GlobalVariable.paramColor[1], ParameterNameGraph3[1]);
                layer.addDataSet(viewPortDataSeries2, GlobalVariable.paramColor[2], ParameterNameGraph3[2]);
            }
            if (paramCounterGraph3 == 4)
            {
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph3[0]);
                layer.addDataSet(viewPortDataSeries1, GlobalVariable.paramColor[1], ParameterNameGraph3[1]);
                layer.addDataSet(viewPortDataSeries2, GlobalVariable.paramColor[2], ParameterNameGraph3[2]);
                layer.addDataSet(viewPortDataSeries3, GlobalVariable.paramColor[3], ParameterNameGraph3[3]);
            }
            if (paramCounterGraph3 == 5)
            {
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph3[0]);
                layer.addDataSet(viewPortDataSeries1, GlobalVariable.paramColor[1], ParameterNameGraph3[1]);
                layer.addDataSet(viewPortDataSeries2, GlobalVariable.paramColor[2], ParameterNameGraph3[2]);
                layer.addDataSet(viewPortDataSeries3, GlobalVariable.paramColor[3], ParameterNameGraph3[3]);
                layer.addDataSet(viewPortDataSeries4, GlobalVariable.paramColor[4], ParameterNameGraph3[4]);
            }

            // The axis follows the viewport range rather than the wider slice.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // We need to update the track line too. If the mouse is moving on the chart (eg. if 
            // the user drags the mouse on the chart to scroll it), the track line will be updated
            // in the MouseMovePlotArea event. Otherwise, we need to update the track line here.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(c, viewer.PlotAreaMouseX);

            // Display the chart
            viewer.Chart = c;
        }

        /// <summary>
        /// This builds and shows the Graph4 chart in the same way as Graph2, using the Graph4
        /// series, counter and names and background index 1.
        /// </summary>
        private void drawChartGraph4(WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = (viewer.getValueAtViewPort("x", viewer.ViewPortLeft));
            double viewPortEndDate = (viewer.getValueAtViewPort("x", (viewer.ViewPortLeft + viewer.ViewPortWidth)));

            // Get the array indexes that corresponds to the visible start and end dates
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDate));
            // Floor and ceiling include the samples just outside both edges of the viewport.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDate));
            int noOfPoints = endIndex - startIndex + 1;

            // Extract the part of the arrays that are visible.
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, noOfPoints);
            // Slots at or above paramCounterGraph4 keep zeros and are never added to the layer.
            double[] viewPortDataSeries0 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeries1 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeries2 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeries3 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeries4 = new double[GlobalVariable.noOfValues];

            // A counter outside 1–5 adds no datasets to this chart.
            if (paramCounterGraph4 == 1)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph4, startIndex, noOfPoints);
            }
            if (paramCounterGraph4 == 2)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph4, startIndex, noOfPoints);
                viewPortDataSeries1 = Chart.arraySlice(dataSeriesBGraph4, startIndex, noOfPoints);
            }
            if (paramCounterGraph4 == 3)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph4, startIndex, noOfPoints);
                viewPortDataSeries1 = Chart.arraySlice(dataSeriesBGraph4, startIndex, noOfPoints);
                viewPortDataSeries2 = Chart.arraySlice(dataSeriesCGraph4, startIndex, noOfPoints);
            }
            if (paramCounterGraph4 == 4)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph4, startIndex, noOfPoints);
                viewPortDataSeries1 = Chart.arraySlice(dataSeriesBGraph4, startIndex, noOfPoints);
                viewPortDataSeries2 = Chart.arraySlice(dataSeriesCGraph4, startIndex, noOfPoints);
                viewPortDataSeries3 = Chart.arraySlice(dataSeriesDGraph4, startIndex, noOfPoints);
            }
            if (paramCounterGraph4 == 5)
            {
                viewPortDataSeries0 = Chart.arraySlice(dataSeriesAGraph4, startIndex, noOfPoints);
                viewPortDataSeries1 = Chart.arraySlice(dataSeriesBGraph4, startIndex, noOfPoints);
                viewPortDataSeries2 = Chart.arraySlice(dataSeriesCGraph4, startIndex, noOfPoints);
                viewPortDataSeries3 = Chart.arraySlice(dataSeriesDGraph4, startIndex, noOfPoints);
                viewPortDataSeries4 = Chart.arraySlice(dataSeriesEGraph4, startIndex, noOfPoints);
            }

            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
            // Clipping hides the extra edge points that fall outside the plot area.
            c.setClipping();

            c.xAxis().addMark(600, Chart.Red);
            // Add a legend box at (45, 4) with horizontal layout. Use 8 pts Arial
            // Bold font. Set the background to Transparent.
            LegendBox b = c.addLegend(45, 4, false, "Arial Bold", 8);
            b.setBackground(Chart.Transparent);
            b.setLineStyleKey();
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                // At least one trace must be assigned to "Graph4", or indexing [0] throws. Only
                // the first match sets the scale.
                if (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph4")[0].traceType == "Digital")
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart with a line width of 2 pixels
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode();
            // Set the x axis labels to the data series visible on the viewport.
            layer.setXData(viewPortTimeStamps);

            // Adding Parameters
            if (paramCounterGraph4 == 1)
            {
                // paramColor and ParameterNameGraph4 need at least paramCounterGraph4 entries.
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph4[0]);
            }
            if (paramCounterGraph4 == 2)
            {
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph4[0]);
                layer.addDataSet(viewPortDataSeries1, GlobalVariable.paramColor[1], ParameterNameGraph4[1]);
            }
            if (paramCounterGraph4 == 3)
            {
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph4[0]);
                layer.addDataSet(viewPortDataSeries1, GlobalVariable.paramColor[1], ParameterNameGraph4[1]);
                layer.addDataSet(viewPortDataSeries2, GlobalVariable.paramColor[2], ParameterNameGraph4[2]);
            }
            if (paramCounterGraph4 == 4)
            {
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph4[0]);
                layer.addDataSet(viewPortDataSeries1, GlobalVariable.paramColor[1], ParameterNameGraph4[1]);
                layer.addDataSet(viewPortDataSeries2, GlobalVariable.paramColor[2], ParameterNameGraph4[2]);
                layer.addDataSet(viewPortDataSeries3, GlobalVariable.paramColor[3], ParameterNameGraph4[3]);
            }
            if (paramCounterGraph4 == 5)
            {
                layer.addDataSet(viewPortDataSeries0, GlobalVariable.paramColor[0], ParameterNameGraph4[0]);
                layer.addDataSet(viewPortDataSeries1, GlobalVariable.paramColor[1], ParameterNameGraph4[1]);
                layer.addDataSet(viewPortDataSeries2, GlobalVariable.paramColor[2], ParameterNameGraph4[2]);
                layer.addDataSet(viewPortDataSeries3, GlobalVariable.paramColor[3], ParameterNameGraph4[3]);
                layer.addDataSet(viewPortDataSeries4, GlobalVariable.paramColor[4], ParameterNameGraph4[4]);
            }

            // The axis follows the viewport range rather than the wider slice.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // We need to update the track line too. If the mouse is moving on the chart (eg. if 
            // the user drags the mouse on the chart to scroll it), the track line will be updated
            // in the MouseMovePlotArea event. Otherwise, we need to update the track line here.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(c, viewer.PlotAreaMouseX);

            // Display the chart
            viewer.Chart = c;
        }


        #endregion

    }




}
