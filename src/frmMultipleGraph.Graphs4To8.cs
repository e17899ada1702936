/*
 * Draws the scrollable line charts for graphs 4 to 8 with ChartDirector, one method per graph, all
 * following the same steps. Each method turns the viewer's viewport edges into timestamps and
 * binary-searches that graph's timestamp array over its first currentIndex samples. It slices the
 * visible points and has a per-graph helper fill the Y series. It then raises that graph's Y scale
 * in GlobalVariable to fit the data and has a second helper add the series to one line layer.
 * Finally it sets the axes and assigns the chart to the viewer. Layout comes from
 * clsMessageFormat.multiGrapfView, and every method writes the shared trackLineEndPos field.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;

namespace SolvaVex
{
    public partial class frmMultipleGraph : System.Windows.Forms.Form
    {
        #region "Sample Code"

        /// <summary>
        /// Rebuilds graph 4 for the current viewport from timeStampsGraph4 and the series that the
        /// Graph4 helpers supply. currentIndex counts the recorded samples, so valid data lies at
        /// indices 0 to currentIndex - 1. The method reads the parameter but never assigns it.
        /// </summary>
        private void drawChartGraph4(ChartDirector.WinChartViewer viewer, ref int currentIndex)
        {
            // All steps sit in one try block. If any step throws, the failure is logged, and the
            // viewer keeps the chart it already had, because viewer.Chart is only assigned at the
            // very end.
            try
            {
                // Get the start date and end date that are visible on the chart.
                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                // ViewPortLeft and ViewPortWidth are fractions of the full scroll range, and
                // getValueAtViewPort turns the left and right edges into x values, which are
                // timestamps here. These two values bound the binary search and the date axis
                // below.
                double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft +
                    viewer.ViewPortWidth);

                // Extract the part of the data arrays that are visible.
                double[] viewPortTimeStamps = null;
                double[] viewPortDataSeriesB = new double[sampleSize];
                // Each entry will hold one visible series slice, filled by the Graph4 viewport
                // helper and later read both by the scale loop and by the layer helper.
                List<double[]> viewPortYData = new List<double[]>();

                // With no recorded samples there is nothing to slice, the timestamps and track
                // line end stay unset, and the series list stays empty.
                if (currentIndex > 0)
                {
                    // bSearch2 returns a fractional position between neighbouring samples.
                    // Rounding the start down and the end up takes in one point just beyond each
                    // edge, so lines reach the plot borders. For example, a start of 3.4 becomes 3
                    // and an end of 9.6 becomes 10.
                    int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch2(timeStampsGraph4,
                        0, currentIndex, viewPortStartDate));
                    int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch2(timeStampsGraph4,
                        0, currentIndex, viewPortEndDate));
                    // The count includes both ends. With startIndex 3 and endIndex 10 it gives 10
                    // - 3 + 1 = 8 points.
                    int noOfPoints = endIndex - startIndex + 1;

                    // Only the first currentIndex entries were searched, so array slots past the
                    // recorded samples never enter this slice.
                    viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStampsGraph4,
                        startIndex, noOfPoints);
                    // The helper gets the same start and count as the timestamp slice, so each
                    // series it adds lines up point for point with viewPortTimeStamps.
                    createDynamicParamViewportGraph4(ref viewPortYData, startIndex, noOfPoints);

                    // currentIndex - 1 is the newest recorded sample. The field is shared by all
                    // the drawChartGraph methods, so it ends up holding the value from whichever
                    // graph was drawn last.
                    trackLineEndPos = timeStampsGraph4[currentIndex - 1];
                }

                // A new chart object is built on every redraw; nothing from the previous chart is
                // reused apart from the global Y scale.
                ChartDirector.XYChart c = new ChartDirector.XYChart(GraphWidth, GraphHeight);
                // In the multi-graph view the plot area uses the configurable offsets and shrink
                // amounts. Otherwise it uses fixed ones: a 400x300 chart would get a 315x220 plot
                // area at (55, 50).
                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }
                else
                {
                    c.setPlotArea(55, 50, c.getWidth() - 85, c.getHeight() - 80, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }
                c.setClipping(); // tell the drawing to clip everything outside the plot area
                c.setDropShadow(0x2D332E);
                c.halfColor(0xE0E0E0);
                c.autoColor();
                c.setRoundedFrame();

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    // The multi-graph legend uses a bold 8-point font with 10-pixel keys spaced 8
                    // apart. The other view uses a compact 6-point legend with no margins or key
                    // spacing.
                    ChartDirector.LegendBox b = c.addLegend(50, 10, false, "Verdana Bold", 8);
                    b.setBackground(ChartDirector.Chart.Transparent);
                    b.setRoundedCorners(1);
                    b.setLineStyleKey(false);
                    b.setKeyBorder(0xEEEDED, 0);
                    b.setFontColor(0x2A18B3);
                    b.setKeySize(10, 10, 1);
                    b.setMargin(3, 3, 2, 2);
                    b.setKeySpacing(8);
                }
                else
                {
                    ChartDirector.LegendBox b = c.addLegend(40, 20, false, "Verdana", 6);
                    b.setBackground(ChartDirector.Chart.Transparent);
                    b.setRoundedCorners();
                    b.setLineStyleKey(false);
                    b.setMargin(0, 0, 0, 0);
                    b.setKeySpacing(0);
                }

                // A transparent axis colour hides the x axis line. Only the axis colour is given,
                // so the tick labels keep their default colour and stay visible.
                c.xAxis().setColors(ChartDirector.Chart.Transparent);
                c.yAxis().setColors(0x9BC2A3);

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    // Smaller 6-point labels are used in the multi-graph view, where each chart
                    // gets less room; the single view uses 8 points.
                    c.xAxis().setLabelStyle("Verdana", 6);
                    c.yAxis().setLabelStyle("Verdana", 6);
                }
                else
                {
                    c.xAxis().setLabelStyle("Verdana", 8);
                    c.yAxis().setLabelStyle("Verdana", 8);
                }

                // Add a line layer for the lines.
                ChartDirector.LineLayer layer = c.addLineLayer();
                // All series share this one layer, so the line width and gap settings apply to
                // every line the helper adds.
                layer.setLineWidth(2);
                // Fast line mode is ChartDirector's quicker drawing path for series with many
                // points, which suits redraws during scrolling.
                layer.setFastLineMode();
                // Where a series has missing values, the gap is bridged with a light grey segment
                // instead of being left empty.
                layer.setGapColor(0xF0F0F0);
                // When there are no samples this is still null, and the list is empty, so the
                // scale loop below does nothing.
                layer.setXData(viewPortTimeStamps);
                // The Y scale only ever grows here and lives in GlobalVariable, so it carries over
                // between redraws and never shrinks after a spike scrolls out of view.
                for (int k = 0; k < viewPortYData.Count; k++)
                    for (int i = 0; i < viewPortYData[k].Length; i++)
                    {
                        // The update reduces to value + 50. For example, a scale of 100 meeting a
                        // value of 180 becomes 230, and a later 200 in the same pass leaves it
                        // unchanged.
                        if (viewPortYData[k][i] > GlobalVariable.graph4YScale)
                            GlobalVariable.graph4YScale = GlobalVariable.graph4YScale + (viewPortYData[k][i] - GlobalVariable.graph4YScale) + 50;
                    }

                // This runs after the scale update and receives the same slices and the layer
                // built above, so the helper adds the series to this chart.
                createDynamicParamViewportLayerGraph4(viewPortYData, layer, viewer);

                // Set or update the axis date scale for the new view port
                if (0 < currentIndex)
                {
                    // The axis range is exactly the viewport, while the sliced data can reach one
                    // point past each edge. Clipping hides that overhang. With no samples the x
                    // axis gets no explicit date scale.
                    c.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }

                // Ticks are spaced by the explicit step passed to setLinearScale below; this
                // density sets the preferred tick spacing in pixels.
                c.yAxis().setTickDensity(40);
                c.yAxis().setTickColor(0xCBBCBC, 0xCD9292);
                c.xAxis().setIndent(false);
                c.xAxis().setLabelFormat("{value|hh:nn:ss}");
                c.xAxis().setLabelFormat("{value}");
                // The minimum tick increment of 1 keeps neighbouring x ticks at least one unit
                // apart when the range is short.
                c.xAxis().setMinTickInc(1);

                // The axis runs from 0 to the grown scale, with a tick step of one fifth of it,
                // rounded. For example, 230 gives a step of Math.Round(46.0) = 46, which makes
                // five intervals.
                c.yAxis().setLinearScale(0, GlobalVariable.graph4YScale, Math.Round(GlobalVariable.graph4YScale / 5));
                c.yAxis().addMark(ChartDirector.Chart.Transparent, 0);
                c.yAxis().setMargin(2, 4);
                // When trackLineIsAtEnd is set, the chart's full width is passed as the x
                // position, which is its right edge. Otherwise the last mouse x inside the plot
                // area is used.
                if (!viewer.IsInMouseMoveEvent)
                {
                    // Draw track cursor when the mouse is not moving (i.e. scrolling/zooming).
                    trackLineLabel(c, trackLineIsAtEnd ? c.getWidth() : viewer.PlotAreaMouseX);
                }

                // Set the chart image to the WinChartViewer
                viewer.Chart = c;
                viewPortTimeStamps = null;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, tagged with the form name and the method
                // name; the exception is not rethrown.
                clsGeneral.WriteEventLogs("frmMultipleGraph", "drawChartGraph4", ex.Message.ToString());
            }
        }
        /// <summary>
        /// Repeats drawChartGraph4's steps for graph 5, using timeStampsGraph5, the Graph5 helpers
        /// and GlobalVariable.graph5YScale. The layout values are written out literally in each
        /// method, so a change to one graph's appearance does not carry over to the others.
        /// </summary>
        private void drawChartGraph5(ChartDirector.WinChartViewer viewer, ref int currentIndex)
        {
            // As in graph 4, a failure anywhere is logged and leaves the viewer's previous chart
            // in place.
            try
            {
                // Get the start date and end date that are visible on the chart.
                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft +
                    viewer.ViewPortWidth);

                // Extract the part of the data arrays that are visible.
                double[] viewPortTimeStamps = null;
                double[] viewPortDataSeriesB = new double[sampleSize];
                List<double[]> viewPortYData = new List<double[]>();

                // With no samples the slice, the track-line end and the series list are all
                // skipped, leaving null timestamps and an empty list.
                if (currentIndex > 0)
                {
                    // The floor at the start and the ceiling at the end take in one sample beyond
                    // each viewport edge, so lines reach the plot borders.
                    int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch2(timeStampsGraph5,
                        0, currentIndex, viewPortStartDate));
                    int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch2(timeStampsGraph5,
                        0, currentIndex, viewPortEndDate));
                    int noOfPoints = endIndex - startIndex + 1;

                    viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStampsGraph5,
                        startIndex, noOfPoints);
                    // Series are sliced with the same start and count as the timestamps so their
                    // points stay aligned.
                    createDynamicParamViewportGraph5(ref viewPortYData, startIndex, noOfPoints);

                    // Overwrites the shared trackLineEndPos with graph 5's newest timestamp.
                    trackLineEndPos = timeStampsGraph5[currentIndex - 1];
                }

                ChartDirector.XYChart c = new ChartDirector.XYChart(GraphWidth, GraphHeight);
                // The layout is chosen by the same global view flag as the other graphs, so all
                // the charts switch layout together.
                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }
                else
                {
                    c.setPlotArea(55, 50, c.getWidth() - 85, c.getHeight() - 80, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }
                c.setClipping(); // tell the drawing to clip everything outside the plot area
                c.setDropShadow(0x2D332E);
                c.halfColor(0xE0E0E0);
                c.autoColor();
                c.setRoundedFrame();

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    ChartDirector.LegendBox b = c.addLegend(50, 10, false, "Verdana Bold", 8);
                    b.setBackground(ChartDirector.Chart.Transparent);
                    b.setRoundedCorners(1);
                    b.setLineStyleKey(false);
                    b.setKeyBorder(0xEEEDED, 0);
                    b.setFontColor(0x2A18B3);
                    b.setKeySize(10, 10, 1);
                    b.setMargin(3, 3, 2, 2);
                    b.setKeySpacing(8);
                }
                else
                {
                    ChartDirector.LegendBox b = c.addLegend(40, 20, false, "Verdana", 6);
                    b.setBackground(ChartDirector.Chart.Transparent);
                    b.setRoundedCorners();
                    b.setLineStyleKey(false);
                    b.setMargin(0, 0, 0, 0);
                    b.setKeySpacing(0);
                }

                c.xAxis().setColors(ChartDirector.Chart.Transparent);
                c.yAxis().setColors(0x9BC2A3);

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.xAxis().setLabelStyle("Verdana", 6);
                    c.yAxis().setLabelStyle("Verdana", 6);
                }
                else
                {
                    c.xAxis().setLabelStyle("Verdana", 8);
                    c.yAxis().setLabelStyle("Verdana", 8);
                }

                // Add a line layer for the lines.
                ChartDirector.LineLayer layer = c.addLineLayer();
                layer.setLineWidth(2);
                layer.setFastLineMode();
                layer.setGapColor(0xF0F0F0);
                // Receives null when currentIndex is 0.
                layer.setXData(viewPortTimeStamps);
                for (int k = 0; k < viewPortYData.Count; k++)
                    for (int i = 0; i < viewPortYData[k].Length; i++)
                    {
                        // Same grow-only rule: a value above the scale raises it to that value
                        // plus 50, and the result persists in graph5YScale.
                        if (viewPortYData[k][i] > GlobalVariable.graph5YScale)
                            GlobalVariable.graph5YScale = GlobalVariable.graph5YScale + (viewPortYData[k][i] - GlobalVariable.graph5YScale) + 50;
                    }

                createDynamicParamViewportLayerGraph5(viewPortYData, layer, viewer);

                // Set or update the axis date scale for the new view port
                if (0 < currentIndex)
                {
                    // The date scale is set only once samples exist, and it matches the viewport
                    // bounds computed at the top.
                    c.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }

                c.yAxis().setTickDensity(40);
                c.yAxis().setTickColor(0xCBBCBC, 0xCD9292);
                c.xAxis().setIndent(false);
                c.xAxis().setLabelFormat("{value|hh:nn:ss}");
                c.xAxis().setLabelFormat("{value}");
                c.xAxis().setMinTickInc(1);

                // The tick step is one fifth of graph5YScale, rounded; a scale of 1050 gives a
                // step of 210.
                c.yAxis().setLinearScale(0, GlobalVariable.graph5YScale, Math.Round(GlobalVariable.graph5YScale / 5));
                c.yAxis().addMark(ChartDirector.Chart.Transparent, 0);
                c.yAxis().setMargin(2, 4);
                // Not drawn during mouse-move events; otherwise placed at the right edge or at the
                // mouse position.
                if (!viewer.IsInMouseMoveEvent)
                {
                    // Draw track cursor when the mouse is not moving (i.e. scrolling/zooming).
                    trackLineLabel(c, trackLineIsAtEnd ? c.getWidth() : viewer.PlotAreaMouseX);
                }

                // Set the chart image to the WinChartViewer
                viewer.Chart = c;
                viewPortTimeStamps = null;
            }
            catch (Exception ex)
            {
                // Logged under the name drawChartGraph5 so failures can be told apart from the
                // other graphs.
                clsGeneral.WriteEventLogs("frmMultipleGraph", "drawChartGraph5", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Repeats the same steps for graph 6 with timeStampsGraph6, its helpers and graph6YScale.
        /// The one difference is an extra auto-scale call on the Y axis before the fixed linear
        /// scale.
        /// </summary>
        private void drawChartGraph6(ChartDirector.WinChartViewer viewer, ref int currentIndex)
        {
            try
            {
                // Get the start date and end date that are visible on the chart.
                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft +
                    viewer.ViewPortWidth);

                // Extract the part of the data arrays that are visible.
                double[] viewPortTimeStamps = null;
                double[] viewPortDataSeriesB = new double[sampleSize];
                List<double[]> viewPortYData = new List<double[]>();

                // Slicing happens only when at least one sample has been recorded.
                if (currentIndex > 0)
                {
                    // The same rounding as the other graphs: the start is rounded down and the end
                    // up, and the count includes both ends.
                    int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch2(timeStampsGraph6,
                        0, currentIndex, viewPortStartDate));
                    int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch2(timeStampsGraph6,
                        0, currentIndex, viewPortEndDate));
                    int noOfPoints = endIndex - startIndex + 1;

                    viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStampsGraph6,
                        startIndex, noOfPoints);
                    createDynamicParamViewportGraph6(ref viewPortYData, startIndex, noOfPoints);

                    // Graph 6's newest timestamp becomes the shared track-line end.
                    trackLineEndPos = timeStampsGraph6[currentIndex - 1];
                }

                ChartDirector.XYChart c = new ChartDirector.XYChart(GraphWidth, GraphHeight);
                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }
                else
                {
                    c.setPlotArea(55, 50, c.getWidth() - 85, c.getHeight() - 80, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);

                }
                c.setClipping(); // tell the drawing to clip everything outside the plot area
                c.setDropShadow(0x2D332E);
                c.halfColor(0xE0E0E0);
                c.autoColor();
                c.setRoundedFrame();

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    ChartDirector.LegendBox b = c.addLegend(50, 10, false, "Verdana Bold", 8);
                    b.setBackground(ChartDirector.Chart.Transparent);
                    b.setRoundedCorners(1);
                    b.setLineStyleKey(false);
                    b.setKeyBorder(0xEEEDED, 0);
                    b.setFontColor(0x2A18B3);
                    b.setKeySize(10, 10, 1);
                    b.setMargin(3, 3, 2, 2);
                    b.setKeySpacing(8);
                }
                else
                {
                    ChartDirector.LegendBox b = c.addLegend(40, 20, false, "Verdana", 6);
                    b.setBackground(ChartDirector.Chart.Transparent);
                    b.setRoundedCorners();
                    b.setLineStyleKey(false);
                    b.setMargin(0, 0, 0, 0);
                    b.setKeySpacing(0);
                }

                c.xAxis().setColors(ChartDirector.Chart.Transparent);
                c.yAxis().setColors(0x9BC2A3);

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.xAxis().setLabelStyle("Verdana", 6);
                    c.yAxis().setLabelStyle("Verdana", 6);
                }
                else
                {
                    c.xAxis().setLabelStyle("Verdana", 8);
                    c.yAxis().setLabelStyle("Verdana", 8);
                }

                // Add a line layer for the lines.
                ChartDirector.LineLayer layer = c.addLineLayer();
                layer.setLineWidth(2);
                layer.setFastLineMode();
                layer.setGapColor(0xF0F0F0);
                // Null when there are no samples; the empty series list keeps the loop below from
                // running.
                layer.setXData(viewPortTimeStamps);
                for (int k = 0; k < viewPortYData.Count; k++)
                    for (int i = 0; i < viewPortYData[k].Length; i++)
                    {
                        // A new maximum sets the scale to that value plus 50; for example, a value
                        // of 75 over a scale of 60 gives 125.
                        if (viewPortYData[k][i] > GlobalVariable.graph6YScale)
                            GlobalVariable.graph6YScale = GlobalVariable.graph6YScale + (viewPortYData[k][i] - GlobalVariable.graph6YScale) + 50;
                    }

                // The layer helper runs after the scale grows, with the same slices used by the
                // loop.
                createDynamicParamViewportLayerGraph6(viewPortYData, layer, viewer);

                // Set or update the axis date scale for the new view port
                if (0 < currentIndex)
                {
                    c.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }

                c.yAxis().setTickDensity(40);
                c.yAxis().setTickColor(0xCBBCBC, 0xCD9292);
                c.xAxis().setIndent(false);
                c.xAxis().setLabelFormat("{value|hh:nn:ss}");
                c.xAxis().setLabelFormat("{value}");
                c.xAxis().setMinTickInc(1);
                // Only graph 6 sets these auto-scale margins before the linear scale on the next
                // line.
                c.yAxis().setAutoScale(0.05, 0.05, 0.6);
                // The range is 0 to graph6YScale with a step of one fifth; 125 gives a step of 25.
                c.yAxis().setLinearScale(0, GlobalVariable.graph6YScale, Math.Round(GlobalVariable.graph6YScale / 5));
                c.yAxis().addMark(ChartDirector.Chart.Transparent, 0);
                c.yAxis().setMargin(2, 4);
                if (!viewer.IsInMouseMoveEvent)
                {
                    // Draw track cursor when the mouse is not moving (i.e. scrolling/zooming).
                    trackLineLabel(c, trackLineIsAtEnd ? c.getWidth() : viewer.PlotAreaMouseX);
                }

                // Set the chart image to the WinChartViewer
                viewer.Chart = c;
                viewPortTimeStamps = null;
            }
            catch (Exception ex)
            {
                // The log entry names drawChartGraph6.
                clsGeneral.WriteEventLogs("frmMultipleGraph", "drawChartGraph6", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Repeats the same steps for graph 7 with timeStampsGraph7, its helpers and graph7YScale,
        /// and the same layout choices.
        /// </summary>
        private void drawChartGraph7(ChartDirector.WinChartViewer viewer, ref int currentIndex)
        {
            try
            {
                // Get the start date and end date that are visible on the chart.
                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft +
                    viewer.ViewPortWidth);

                // Extract the part of the data arrays that are visible.
                double[] viewPortTimeStamps = null;
                double[] viewPortDataSeriesB = new double[sampleSize];
                List<double[]> viewPortYData = new List<double[]>();

                // Zero samples leave the timestamps null and the series list empty.
                if (currentIndex > 0)
                {
                    // bSearch2 works over indices 0 to currentIndex of timeStampsGraph7. Rounding
                    // the start down and the end up includes one sample beyond each viewport edge.
                    int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch2(timeStampsGraph7,
                        0, currentIndex, viewPortStartDate));
                    int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch2(timeStampsGraph7,
                        0, currentIndex, viewPortEndDate));
                    int noOfPoints = endIndex - startIndex + 1;

                    viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStampsGraph7,
                        startIndex, noOfPoints);
                    createDynamicParamViewportGraph7(ref viewPortYData, startIndex, noOfPoints);

                    // Writes graph 7's newest timestamp to the shared field read by the track-line
                    // code.
                    trackLineEndPos = timeStampsGraph7[currentIndex - 1];
                }

                ChartDirector.XYChart c = new ChartDirector.XYChart(GraphWidth, GraphHeight);
                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }
                else
                {
                    c.setPlotArea(55, 50, c.getWidth() - 85, c.getHeight() - 80, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }
                c.setClipping(); // tell the drawing to clip everything outside the plot area
                c.setDropShadow(0x2D332E);
                c.halfColor(0xE0E0E0);
                c.autoColor();
                c.setRoundedFrame();

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    ChartDirector.LegendBox b = c.addLegend(50, 10, false, "Verdana Bold", 8);
                    b.setBackground(ChartDirector.Chart.Transparent);
                    b.setRoundedCorners(1);
                    b.setLineStyleKey(false);
                    b.setKeyBorder(0xEEEDED, 0);
                    b.setFontColor(0x2A18B3);
                    b.setKeySize(10, 10, 1);
                    b.setMargin(3, 3, 2, 2);
                    b.setKeySpacing(8);
                }
                else
                {
                    ChartDirector.LegendBox b = c.addLegend(40, 20, false, "Verdana", 6);
                    b.setBackground(ChartDirector.Chart.Transparent);
                    b.setRoundedCorners();
                    b.setLineStyleKey(false);
                    b.setMargin(0, 0, 0, 0);
                    b.setKeySpacing(0);
                }

                c.xAxis().setColors(ChartDirector.Chart.Transparent);
                c.yAxis().setColors(0x9BC2A3);

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.xAxis().setLabelStyle("Verdana", 6);
                    c.yAxis().setLabelStyle("Verdana", 6);
                }
                else
                {
                    c.xAxis().setLabelStyle("Verdana", 8);
                    c.yAxis().setLabelStyle("Verdana", 8);
                }

                // Add a line layer for the lines.
                ChartDirector.LineLayer layer = c.addLineLayer();
                layer.setLineWidth(2);
                layer.setFastLineMode();
                layer.setGapColor(0xF0F0F0);
                layer.setXData(viewPortTimeStamps);
                for (int k = 0; k < viewPortYData.Count; k++)
                    for (int i = 0; i < viewPortYData[k].Length; i++)
                    {
                        // A value above graph7YScale raises the scale to that value plus 50, and
                        // the scale is never lowered in this method.
                        if (viewPortYData[k][i] > GlobalVariable.graph7YScale)
                            GlobalVariable.graph7YScale = GlobalVariable.graph7YScale + (viewPortYData[k][i] - GlobalVariable.graph7YScale) + 50;
                    }

                // The series are added to the layer only after the scale has been updated.
                createDynamicParamViewportLayerGraph7(viewPortYData, layer, viewer);

                // Set or update the axis date scale for the new view port
                if (0 < currentIndex)
                {
                    c.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }

                c.yAxis().setTickDensity(40);
                c.yAxis().setTickColor(0xCBBCBC, 0xCD9292);
                c.xAxis().setIndent(false);
                c.xAxis().setLabelFormat("{value|hh:nn:ss}");
                c.xAxis().setLabelFormat("{value}");
                c.xAxis().setMinTickInc(1);

                // The tick step is graph7YScale / 5, rounded to the nearest whole number.
                c.yAxis().setLinearScale(0, GlobalVariable.graph7YScale, Math.Round(GlobalVariable.graph7YScale / 5));
                c.yAxis().addMark(ChartDirector.Chart.Transparent, 0);
                c.yAxis().setMargin(2, 4);
                if (!viewer.IsInMouseMoveEvent)
                {
                    // Draw track cursor when the mouse is not moving (i.e. scrolling/zooming).
                    trackLineLabel(c, trackLineIsAtEnd ? c.getWidth() : viewer.PlotAreaMouseX);
                }

                // Set the chart image to the WinChartViewer
                viewer.Chart = c;
                viewPortTimeStamps = null;
            }
            catch (Exception ex)
            {
                // The log entry names drawChartGraph7.
                clsGeneral.WriteEventLogs("frmMultipleGraph", "drawChartGraph7", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Repeats the same steps for graph 8 with timeStampsGraph8, its helpers and graph8YScale.
        /// </summary>
        private void drawChartGraph8(ChartDirector.WinChartViewer viewer, ref int currentIndex)
        {
            try
            {
                // Get the start date and end date that are visible on the chart.
                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft +
                    viewer.ViewPortWidth);

                // Extract the part of the data arrays that are visible.
                double[] viewPortTimeStamps = null;
                double[] viewPortDataSeriesB = new double[sampleSize];
                List<double[]> viewPortYData = new List<double[]>();

                // Slicing and the track-line end update need at least one recorded sample.
                if (currentIndex > 0)
                {
                    // The same floor and ceiling widening as the other graphs keeps lines running
                    // to both plot edges.
                    int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch2(timeStampsGraph8,
                        0, currentIndex, viewPortStartDate));
                    int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch2(timeStampsGraph8,
                        0, currentIndex, viewPortEndDate));
                    int noOfPoints = endIndex - startIndex + 1;

                    viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStampsGraph8,
                        startIndex, noOfPoints);
                    createDynamicParamViewportGraph8(ref viewPortYData, startIndex, noOfPoints);

                    // As the last graph method in this file, it also overwrites trackLineEndPos
                    // whenever it runs.
                    trackLineEndPos = timeStampsGraph8[currentIndex - 1];
                }

                ChartDirector.XYChart c = new ChartDirector.XYChart(GraphWidth, GraphHeight);
                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }
                else
                {
                    c.setPlotArea(55, 50, c.getWidth() - 85, c.getHeight() - 80, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }
                c.setClipping(); // tell the drawing to clip everything outside the plot area
                c.setDropShadow(0x2D332E);
                c.halfColor(0xE0E0E0);
                c.autoColor();
                c.setRoundedFrame();

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    ChartDirector.LegendBox b = c.addLegend(50, 10, false, "Verdana Bold", 8);
                    b.setBackground(ChartDirector.Chart.Transparent);
                    b.setRoundedCorners(1);
                    b.setLineStyleKey(false);
                    b.setKeyBorder(0xEEEDED, 0);
                    b.setFontColor(0x2A18B3);
                    b.setKeySize(10, 10, 1);
                    b.setMargin(3, 3, 2, 2);
                    b.setKeySpacing(8);
                }
                else
                {
                    ChartDirector.LegendBox b = c.addLegend(40, 20, false, "Verdana", 6);
                    b.setBackground(ChartDirector.Chart.Transparent);
                    b.setRoundedCorners();
                    b.setLineStyleKey(false);
                    b.setMargin(0, 0, 0, 0);
                    b.setKeySpacing(0);
                }

                c.xAxis().setColors(ChartDirector.Chart.Transparent);
                c.yAxis().setColors(0x9BC2A3);

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.xAxis().setLabelStyle("Verdana", 6);
                    c.yAxis().setLabelStyle("Verdana", 6);
                }
                else
                {
                    c.xAxis().setLabelStyle("Verdana", 8);
                    c.yAxis().setLabelStyle("Verdana", 8);
                }

                // Add a line layer for the lines.
                ChartDirector.LineLayer layer = c.addLineLayer();
                layer.setLineWidth(2);
                layer.setFastLineMode();
                layer.setGapColor(0xF0F0F0);
                layer.setXData(viewPortTimeStamps);
                for (int k = 0; k < viewPortYData.Count; k++)
                    for (int i = 0; i < viewPortYData[k].Length; i++)
                    {
                        // The same grow-only scale rule applies: the new scale becomes the
                        // exceeding value plus 50.
                        if (viewPortYData[k][i] > GlobalVariable.graph8YScale)
                            GlobalVariable.graph8YScale = GlobalVariable.graph8YScale + (viewPortYData[k][i] - GlobalVariable.graph8YScale) + 50;
                    }

                // Draws graph 8's series into the single layer set up above.
                createDynamicParamViewportLayerGraph8(viewPortYData, layer, viewer);

                // Set or update the axis date scale for the new view port
                if (0 < currentIndex)
                {
                    // The x axis is pinned to the viewport bounds only when samples exist.
                    c.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }

                c.yAxis().setTickDensity(40);
                c.yAxis().setTickColor(0xCBBCBC, 0xCD9292);
                c.xAxis().setIndent(false);
                c.xAxis().setLabelFormat("{value|hh:nn:ss}");
                c.xAxis().setLabelFormat("{value}");
                c.xAxis().setMinTickInc(1);

                // With graph8YScale at 500, the axis runs from 0 to 500 with ticks every 100.
                c.yAxis().setLinearScale(0, GlobalVariable.graph8YScale, Math.Round(GlobalVariable.graph8YScale / 5));
                c.yAxis().addMark(ChartDirector.Chart.Transparent, 0);
                c.yAxis().setMargin(2, 4);
                if (!viewer.IsInMouseMoveEvent)
                {
                    // Draw track cursor when the mouse is not moving (i.e. scrolling/zooming).
                    trackLineLabel(c, trackLineIsAtEnd ? c.getWidth() : viewer.PlotAreaMouseX);
                }

                // Set the chart image to the WinChartViewer
                viewer.Chart = c;
                viewPortTimeStamps = null;
            }
            catch (Exception ex)
            {
                // The log entry names drawChartGraph8; the viewer keeps its previous chart after a
                // failure.
                clsGeneral.WriteEventLogs("frmMultipleGraph", "drawChartGraph8", ex.Message.ToString());
            }
        }

        #endregion
    }
}
