/*
 * Draws the line charts for graphs five, six and seven of the multi-trace form, each covering only
 * the span of the shared timeStamps array that its viewer's viewport shows. Each method turns the
 * viewport's left and right edges into x values and looks up their positions in timeStamps. It
 * then slices that index range from the graph's own A to E series and adds as many of them to a
 * single line layer as the graph's parameter counter asks for. The three methods differ only in
 * the graph fields they read, the background colour entry and the graph name used for the
 * digital-trace lookup. Each ends by syncing the x axis to the viewport and giving the finished
 * chart to the viewer.
 */
using SolvaVex.Bussiness_Layer;
using ChartDirector;
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace SolvaVex
{
    public partial class frmTraceMulti : Form
    {
        /// <summary>
        /// Rebuilds graph five's chart from scratch on every call, reading timeStamps,
        /// dataSeriesAGraph5 to dataSeriesEGraph5, paramCounterGraph5 and ParameterNameGraph5. The
        /// series arrays are expected to line up index for index with timeStamps, because one pair
        /// of indexes found in timeStamps is used to slice every series.
        /// </summary>
        private void drawChartGraph5(WinChartViewer viewer)
        {
            //Get the x_start and x_end of the visible part of the data
            double viewPortStartDateLabel = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            // The right edge is ViewPortLeft plus ViewPortWidth, both in the viewer's normalised
            // viewport units, so the two values bound exactly the visible x range.
            double viewPortEndDateLabel = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            //Get the array indexes that corresponds to the visible start and end dates
            int startIndexGraph5 = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDateLabel));
            int endIndexGraph5 = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDateLabel));
            // Count of samples from start to end index inclusive; with the indexes 3 and 8 above
            // this is 8 - 3 + 1 = 6.
            int noOfPointsGraph5 = endIndexGraph5 - startIndexGraph5 + 1;

            // The x values for every data set added below, so each series slice must have this
            // same length.
            double[] viewPortTimeStampsGraph5 = Chart.arraySlice(timeStamps, startIndexGraph5, noOfPointsGraph5);
            // Placeholder arrays of GlobalVariable.noOfValues entries. Only the series that
            // paramCounterGraph5 selects are replaced with real slices, and only those are added
            // to the layer, so the rest stay unplotted.
            double[] viewPortDataSeriesAGraph5 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesBGraph5 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesCGraph5 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesDGraph5 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesEGraph5 = new double[GlobalVariable.noOfValues];

            // These checks test for equality, so each block slices every series up to its count
            // rather than building on the block before it. A counter of 0 or above 5 slices
            // nothing.
            if (paramCounterGraph5 == 1)
            {
                viewPortDataSeriesAGraph5 = Chart.arraySlice(dataSeriesAGraph5, startIndexGraph5, noOfPointsGraph5);
            }
            if (paramCounterGraph5 == 2)
            {
                viewPortDataSeriesAGraph5 = Chart.arraySlice(dataSeriesAGraph5, startIndexGraph5, noOfPointsGraph5);
                viewPortDataSeriesBGraph5 = Chart.arraySlice(dataSeriesBGraph5, startIndexGraph5, noOfPointsGraph5);
            }

            if (paramCounterGraph5 == 3)
            {
                viewPortDataSeriesAGraph5 = Chart.arraySlice(dataSeriesAGraph5, startIndexGraph5, noOfPointsGraph5);
                viewPortDataSeriesBGraph5 = Chart.arraySlice(dataSeriesBGraph5, startIndexGraph5, noOfPointsGraph5);
                viewPortDataSeriesCGraph5 = Chart.arraySlice(dataSeriesCGraph5, startIndexGraph5, noOfPointsGraph5);
            }

            if (paramCounterGraph5 == 4)
            {
                viewPortDataSeriesAGraph5 = Chart.arraySlice(dataSeriesAGraph5, startIndexGraph5, noOfPointsGraph5);
                viewPortDataSeriesBGraph5 = Chart.arraySlice(dataSeriesBGraph5, startIndexGraph5, noOfPointsGraph5);
                viewPortDataSeriesCGraph5 = Chart.arraySlice(dataSeriesCGraph5, startIndexGraph5, noOfPointsGraph5);
                viewPortDataSeriesDGraph5 = Chart.arraySlice(dataSeriesDGraph5, startIndexGraph5, noOfPointsGraph5);
            }

            if (paramCounterGraph5 == 5)
            {
                viewPortDataSeriesAGraph5 = Chart.arraySlice(dataSeriesAGraph5, startIndexGraph5, noOfPointsGraph5);
                viewPortDataSeriesBGraph5 = Chart.arraySlice(dataSeriesBGraph5, startIndexGraph5, noOfPointsGraph5);
                viewPortDataSeriesCGraph5 = Chart.arraySlice(dataSeriesCGraph5, startIndexGraph5, noOfPointsGraph5);
                viewPortDataSeriesDGraph5 = Chart.arraySlice(dataSeriesDGraph5, startIndexGraph5, noOfPointsGraph5);
                viewPortDataSeriesEGraph5 = Chart.arraySlice(dataSeriesEGraph5, startIndexGraph5, noOfPointsGraph5);
            }

            // altBackgroundColour[0] here and in graph seven, with [1] in graph six, gives
            // neighbouring graphs alternating backgrounds.
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            // Clipping keeps the extra edge samples taken by the floor and ceiling steps from
            // drawing outside the plot area.
            c.setClipping();
            // Adds a red mark line across the plot at x value 600.
            c.xAxis().addMark(600, 0xff0000);
            // Legend at offset (45, 4); setLineStyleKey below draws each key as a short line in
            // its series colour instead of a box.
            LegendBox legendBox = c.addLegend(45, 4, false, "Arial Bold", 8);
            legendBox.setBackground(Chart.Transparent);
            legendBox.setLineStyleKey();
            // Making both axis lines transparent hides them while leaving the plot area grid
            // drawn.
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            // The digital scale is applied only in single-graph state. In other states the y axis
            // keeps its automatic scaling.
            if (GlobalVariable.graphState == "Single")
            {
                // Collects the trace entries assigned to graph five. Index 0 below requires at
                // least one such entry, otherwise reading it throws.
                var chkObjectTraceType = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph5");

                // Only the first matching entry's trace type is checked, even when several traces
                // share the graph.
                if (chkObjectTraceType[0].traceType == "Digital")
                {
                    // Fixes the y axis to 0 through 2 with a tick every 1, so values of 0 and 1
                    // sit inside the plot instead of on its top and bottom edges as autoscaling
                    // would place them.
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // All of the graph's series go into this one layer and share one x array and one line
            // width.
            LineLayer Line = c.addLineLayer2();
            Line.setLineWidth(2);
            // ChartDirector's fast line mode is set to speed up drawing when the slice holds many
            // points.
            Line.setFastLineMode();
            Line.setXData(viewPortTimeStampsGraph5);

            // Each series index pairs with the same index in GlobalVariable.paramColor and
            // ParameterNameGraph5. Series A always takes the first colour and name, so
            // ParameterNameGraph5 needs at least paramCounterGraph5 entries.
            if (paramCounterGraph5 == 1)
            {
                Line.addDataSet(viewPortDataSeriesAGraph5, GlobalVariable.paramColor[0], ParameterNameGraph5[0]);
            }
            if (paramCounterGraph5 == 2)
            {
                Line.addDataSet(viewPortDataSeriesAGraph5, GlobalVariable.paramColor[0], ParameterNameGraph5[0]);
                Line.addDataSet(viewPortDataSeriesBGraph5, GlobalVariable.paramColor[1], ParameterNameGraph5[1]);
            }
            if (paramCounterGraph5 == 3)
            {
                Line.addDataSet(viewPortDataSeriesAGraph5, GlobalVariable.paramColor[0], ParameterNameGraph5[0]);
                Line.addDataSet(viewPortDataSeriesBGraph5, GlobalVariable.paramColor[1], ParameterNameGraph5[1]);
                Line.addDataSet(viewPortDataSeriesCGraph5, GlobalVariable.paramColor[2], ParameterNameGraph5[2]);
            }
            if (paramCounterGraph5 == 4)
            {
                Line.addDataSet(viewPortDataSeriesAGraph5, GlobalVariable.paramColor[0], ParameterNameGraph5[0]);
                Line.addDataSet(viewPortDataSeriesBGraph5, GlobalVariable.paramColor[1], ParameterNameGraph5[1]);
                Line.addDataSet(viewPortDataSeriesCGraph5, GlobalVariable.paramColor[2], ParameterNameGraph5[2]);
                Line.addDataSet(viewPortDataSeriesDGraph5, GlobalVariable.paramColor[3], ParameterNameGraph5[3]);
            }
            if (paramCounterGraph5 == 5)
            {
                Line.addDataSet(viewPortDataSeriesAGraph5, GlobalVariable.paramColor[0], ParameterNameGraph5[0]);
                Line.addDataSet(viewPortDataSeriesBGraph5, GlobalVariable.paramColor[1], ParameterNameGraph5[1]);
                Line.addDataSet(viewPortDataSeriesCGraph5, GlobalVariable.paramColor[2], ParameterNameGraph5[2]);
                Line.addDataSet(viewPortDataSeriesDGraph5, GlobalVariable.paramColor[3], ParameterNameGraph5[3]);
                Line.addDataSet(viewPortDataSeriesEGraph5, GlobalVariable.paramColor[4], ParameterNameGraph5[4]);
            }

            //Synchronize the x-axis with the chartviewer
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            //Redraw the track line when the chart is updated outside a mouse move event
            //while the mouse is on the plot area.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(c, viewer.PlotAreaMouseX);
            // The chart is assigned last so the viewer gets it with every layer, the synced axis
            // and any track line already drawn.
            viewer.Chart = c;
        }

        /// <summary>
        /// Same steps as drawChartGraph5, applied to graph six's fields: dataSeriesAGraph6 to
        /// dataSeriesEGraph6, paramCounterGraph6 and ParameterNameGraph6.
        /// </summary>
        private void drawChartGraph6(WinChartViewer viewer)
        {
            //Get the x_start and x_end of the visible part of the data
            double viewPortStartDateLabel = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDateLabel = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            //Get the array indexes that corresponds to the visible start and end dates
            int startIndexGraph6 = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDateLabel));
            int endIndexGraph6 = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDateLabel));
            int noOfPointsGraph6 = endIndexGraph6 - startIndexGraph6 + 1;

            double[] viewPortTimeStampsGraph6 = Chart.arraySlice(timeStamps, startIndexGraph6, noOfPointsGraph6);
            // Unselected placeholders stay unused because the addDataSet blocks below test the
            // same counter values as the slicing blocks.
            double[] viewPortDataSeriesAGraph6 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesBGraph6 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesCGraph6 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesDGraph6 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesEGraph6 = new double[GlobalVariable.noOfValues];

            // The counter must be 1 to 5 for any series to appear. Outside that range the chart
            // shows only its plot area and legend.
            if (paramCounterGraph6 == 1)
            {
                viewPortDataSeriesAGraph6 = Chart.arraySlice(dataSeriesAGraph6, startIndexGraph6, noOfPointsGraph6);
            }
            if (paramCounterGraph6 == 2)
            {
                viewPortDataSeriesAGraph6 = Chart.arraySlice(dataSeriesAGraph6, startIndexGraph6, noOfPointsGraph6);
                viewPortDataSeriesBGraph6 = Chart.arraySlice(dataSeriesBGraph6, startIndexGraph6, noOfPointsGraph6);
            }

            if (paramCounterGraph6 == 3)
            {
                viewPortDataSeriesAGraph6 = Chart.arraySlice(dataSeriesAGraph6, startIndexGraph6, noOfPointsGraph6);
                viewPortDataSeriesBGraph6 = Chart.arraySlice(dataSeriesBGraph6, startIndexGraph6, noOfPointsGraph6);
                viewPortDataSeriesCGraph6 = Chart.arraySlice(dataSeriesCGraph6, startIndexGraph6, noOfPointsGraph6);
            }

            if (paramCounterGraph6 == 4)
            {
                viewPortDataSeriesAGraph6 = Chart.arraySlice(dataSeriesAGraph6, startIndexGraph6, noOfPointsGraph6);
                viewPortDataSeriesBGraph6 = Chart.arraySlice(dataSeriesBGraph6, startIndexGraph6, noOfPointsGraph6);
                viewPortDataSeriesCGraph6 = Chart.arraySlice(dataSeriesCGraph6, startIndexGraph6, noOfPointsGraph6);
                viewPortDataSeriesDGraph6 = Chart.arraySlice(dataSeriesDGraph6, startIndexGraph6, noOfPointsGraph6);
            }

            if (paramCounterGraph6 == 5)
            {
                viewPortDataSeriesAGraph6 = Chart.arraySlice(dataSeriesAGraph6, startIndexGraph6, noOfPointsGraph6);
                viewPortDataSeriesBGraph6 = Chart.arraySlice(dataSeriesBGraph6, startIndexGraph6, noOfPointsGraph6);
                viewPortDataSeriesCGraph6 = Chart.arraySlice(dataSeriesCGraph6, startIndexGraph6, noOfPointsGraph6);
                viewPortDataSeriesDGraph6 = Chart.arraySlice(dataSeriesDGraph6, startIndexGraph6, noOfPointsGraph6);
                viewPortDataSeriesEGraph6 = Chart.arraySlice(dataSeriesEGraph6, startIndexGraph6, noOfPointsGraph6);
            }

            // Graph six takes background entry [1], the opposite of graphs five and seven, so
            // stacked graphs alternate.
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();
            c.xAxis().addMark(600, 0xff0000);
            LegendBox legendBox = c.addLegend(45, 4, false, "Arial Bold", 8);
            legendBox.setBackground(Chart.Transparent);
            legendBox.setLineStyleKey();
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                // Looks up graph six's traces by the name "Graph6". Single-graph state needs at
                // least one entry for this graph, or index 0 throws.
                var chkObjectTraceType = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph6");

                if (chkObjectTraceType[0].traceType == "Digital")
                {
                    // Digital traces get a fixed 0 to 2 scale in steps of 1 instead of
                    // autoscaling.
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            LineLayer Line = c.addLineLayer2();
            Line.setLineWidth(2);
            Line.setFastLineMode();
            // The sliced time stamps give the x positions for every series added to this layer.
            Line.setXData(viewPortTimeStampsGraph6);

            // Colours and legend names follow series order, so the second series always takes
            // paramColor[1] and ParameterNameGraph6[1].
            if (paramCounterGraph6 == 1)
            {
                Line.addDataSet(viewPortDataSeriesAGraph6, GlobalVariable.paramColor[0], ParameterNameGraph6[0]);
            }
            if (paramCounterGraph6 == 2)
            {
                Line.addDataSet(viewPortDataSeriesAGraph6, GlobalVariable.paramColor[0], ParameterNameGraph6[0]);
                Line.addDataSet(viewPortDataSeriesBGraph6, GlobalVariable.paramColor[1], ParameterNameGraph6[1]);
            }
            if (paramCounterGraph6 == 3)
            {
                Line.addDataSet(viewPortDataSeriesAGraph6, GlobalVariable.paramColor[0], ParameterNameGraph6[0]);
                Line.addDataSet(viewPortDataSeriesBGraph6, GlobalVariable.paramColor[1], ParameterNameGraph6[1]);
                Line.addDataSet(viewPortDataSeriesCGraph6, GlobalVariable.paramColor[2], ParameterNameGraph6[2]);
            }
            if (paramCounterGraph6 == 4)
            {
                Line.addDataSet(viewPortDataSeriesAGraph6, GlobalVariable.paramColor[0], ParameterNameGraph6[0]);
                Line.addDataSet(viewPortDataSeriesBGraph6, GlobalVariable.paramColor[1], ParameterNameGraph6[1]);
                Line.addDataSet(viewPortDataSeriesCGraph6, GlobalVariable.paramColor[2], ParameterNameGraph6[2]);
                Line.addDataSet(viewPortDataSeriesDGraph6, GlobalVariable.paramColor[3], ParameterNameGraph6[3]);
            }
            if (paramCounterGraph6 == 5)
            {
                Line.addDataSet(viewPortDataSeriesAGraph6, GlobalVariable.paramColor[0], ParameterNameGraph6[0]);
                Line.addDataSet(viewPortDataSeriesBGraph6, GlobalVariable.paramColor[1], ParameterNameGraph6[1]);
                Line.addDataSet(viewPortDataSeriesCGraph6, GlobalVariable.paramColor[2], ParameterNameGraph6[2]);
                Line.addDataSet(viewPortDataSeriesDGraph6, GlobalVariable.paramColor[3], ParameterNameGraph6[3]);
                Line.addDataSet(viewPortDataSeriesEGraph6, GlobalVariable.paramColor[4], ParameterNameGraph6[4]);
            }

            //Synchronize the x-axis with the chartviewer
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            //Redraw the track line when the chart is updated outside a mouse move event
            //while the mouse is on the plot area.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(c, viewer.PlotAreaMouseX);
            // The chart is assigned only after every layer and the optional track line are in
            // place.
            viewer.Chart = c;

        }

        /// <summary>
        /// Same steps as drawChartGraph5, applied to graph seven's fields: dataSeriesAGraph7 to
        /// dataSeriesEGraph7, paramCounterGraph7 and ParameterNameGraph7.
        /// </summary>
        private void drawChartGraph7(WinChartViewer viewer)
        {
            //Get the x_start and x_end of the visible part of the data
            double viewPortStartDateLabel = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDateLabel = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            //Get the array indexes that corresponds to the visible start and end dates
            int startIndexGraph7 = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDateLabel));
            int endIndexGraph7 = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDateLabel));
            int noOfPointsGraph7 = endIndexGraph7 - startIndexGraph7 + 1;

            double[] viewPortTimeStampsGraph7 = Chart.arraySlice(timeStamps, startIndexGraph7, noOfPointsGraph7);
            double[] viewPortDataSeriesAGraph7 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesBGraph7 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesCGraph7 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesDGraph7 = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesEGraph7 = new double[GlobalVariable.noOfValues];

            // Only the series up to paramCounterGraph7 are sliced. The data series arrays beyond
            // that count are not read, so they need not be filled.
            if (paramCounterGraph7 == 1)
            {
                viewPortDataSeriesAGraph7 = Chart.arraySlice(dataSeriesAGraph7, startIndexGraph7, noOfPointsGraph7);
            }
            if (paramCounterGraph7 == 2)
            {
                viewPortDataSeriesAGraph7 = Chart.arraySlice(dataSeriesAGraph7, startIndexGraph7, noOfPointsGraph7);
                viewPortDataSeriesBGraph7 = Chart.arraySlice(dataSeriesBGraph7, startIndexGraph7, noOfPointsGraph7);
            }

            if (paramCounterGraph7 == 3)
            {
                viewPortDataSeriesAGraph7 = Chart.arraySlice(dataSeriesAGraph7, startIndexGraph7, noOfPointsGraph7);
                viewPortDataSeriesBGraph7 = Chart.arraySlice(dataSeriesBGraph7, startIndexGraph7, noOfPointsGraph7);
                viewPortDataSeriesCGraph7 = Chart.arraySlice(dataSeriesCGraph7, startIndexGraph7, noOfPointsGraph7);
            }

            if (paramCounterGraph7 == 4)
            {
                viewPortDataSeriesAGraph7 = Chart.arraySlice(dataSeriesAGraph7, startIndexGraph7, noOfPointsGraph7);
                viewPortDataSeriesBGraph7 = Chart.arraySlice(dataSeriesBGraph7, startIndexGraph7, noOfPointsGraph7);
                viewPortDataSeriesCGraph7 = Chart.arraySlice(dataSeriesCGraph7, startIndexGraph7, noOfPointsGraph7);
                viewPortDataSeriesDGraph7 = Chart.arraySlice(dataSeriesDGraph7, startIndexGraph7, noOfPointsGraph7);
            }

            if (paramCounterGraph7 == 5)
            {
                viewPortDataSeriesAGraph7 = Chart.arraySlice(dataSeriesAGraph7, startIndexGraph7, noOfPointsGraph7);
                viewPortDataSeriesBGraph7 = Chart.arraySlice(dataSeriesBGraph7, startIndexGraph7, noOfPointsGraph7);
                viewPortDataSeriesCGraph7 = Chart.arraySlice(dataSeriesCGraph7, startIndexGraph7, noOfPointsGraph7);
                viewPortDataSeriesDGraph7 = Chart.arraySlice(dataSeriesDGraph7, startIndexGraph7, noOfPointsGraph7);
                viewPortDataSeriesEGraph7 = Chart.arraySlice(dataSeriesEGraph7, startIndexGraph7, noOfPointsGraph7);
            }

            // Graph seven reuses background entry [0], matching graph five and differing from
            // graph six next to it.
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            // Clipping confines the edge samples from the floor and ceiling steps to the plot
            // area.
            c.setClipping();
            c.xAxis().addMark(600, 0xff0000);
            LegendBox legendBox = c.addLegend(45, 4, false, "Arial Bold", 8);
            legendBox.setBackground(Chart.Transparent);
            legendBox.setLineStyleKey();
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);
            // As in the other graphs, the digital y scale applies only in single-graph state.
            if (GlobalVariable.graphState == "Single")
            {
                // The lookup key "Graph7" must match the showOnGraphNumber value set on the trace
                // entries, or the list is empty and index 0 throws.
                var chkObjectTraceType = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph7");

                if (chkObjectTraceType[0].traceType == "Digital")
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            LineLayer Line = c.addLineLayer2();
            Line.setLineWidth(2);
            Line.setFastLineMode();
            Line.setXData(viewPortTimeStampsGraph7);

            // The series added here must match the slices made above for the same counter value,
            // since unselected placeholders never get real data.
            if (paramCounterGraph7 == 1)
            {
                Line.addDataSet(viewPortDataSeriesAGraph7, GlobalVariable.paramColor[0], ParameterNameGraph7[0]);
            }
            if (paramCounterGraph7 == 2)
            {
                Line.addDataSet(viewPortDataSeriesAGraph7, GlobalVariable.paramColor[0], ParameterNameGraph7[0]);
                Line.addDataSet(viewPortDataSeriesBGraph7, GlobalVariable.paramColor[1], ParameterNameGraph7[1]);
            }
            if (paramCounterGraph7 == 3)
            {
                Line.addDataSet(viewPortDataSeriesAGraph7, GlobalVariable.paramColor[0], ParameterNameGraph7[0]);
                Line.addDataSet(viewPortDataSeriesBGraph7, GlobalVariable.paramColor[1], ParameterNameGraph7[1]);
                Line.addDataSet(viewPortDataSeriesCGraph7, GlobalVariable.paramColor[2], ParameterNameGraph7[2]);
            }
            if (paramCounterGraph7 == 4)
            {
                Line.addDataSet(viewPortDataSeriesAGraph7, GlobalVariable.paramColor[0], ParameterNameGraph7[0]);
                Line.addDataSet(viewPortDataSeriesBGraph7, GlobalVariable.paramColor[1], ParameterNameGraph7[1]);
                Line.addDataSet(viewPortDataSeriesCGraph7, GlobalVariable.paramColor[2], ParameterNameGraph7[2]);
                Line.addDataSet(viewPortDataSeriesDGraph7, GlobalVariable.paramColor[3], ParameterNameGraph7[3]);
            }
            if (paramCounterGraph7 == 5)
            {
                Line.addDataSet(viewPortDataSeriesAGraph7, GlobalVariable.paramColor[0], ParameterNameGraph7[0]);
                Line.addDataSet(viewPortDataSeriesBGraph7, GlobalVariable.paramColor[1], ParameterNameGraph7[1]);
                Line.addDataSet(viewPortDataSeriesCGraph7, GlobalVariable.paramColor[2], ParameterNameGraph7[2]);
                Line.addDataSet(viewPortDataSeriesDGraph7, GlobalVariable.paramColor[3], ParameterNameGraph7[3]);
                Line.addDataSet(viewPortDataSeriesEGraph7, GlobalVariable.paramColor[4], ParameterNameGraph7[4]);
            }

            //Synchronize the x-axis with the chartviewer
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            //Redraw the track line when the chart is updated outside a mouse move event
            //while the mouse is on the plot area.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(c, viewer.PlotAreaMouseX);
            // The viewer gets the finished chart only after the axis sync and optional track line.
            viewer.Chart = c;
        }

    }
}
