/*
 * Renders the last three trace graphs of the multi-trace playback form with ChartDirector, and
 * handles viewer events for the form's chart viewers. Each draw method reads its viewer's viewport
 * and turns the left and right edges into x values. It binary-searches the shared timeStamps array
 * for the matching index range, slices the time stamps and that graph's own series to the same
 * window, and assigns a freshly built XYChart to the viewer. The ViewPortChanged handlers do
 * nothing until hasFinishedInitialization is set; after that they refresh the form controls and
 * redraw their graph when the event asks for it. The MouseMovePlotArea handlers draw the track
 * label on the chart already shown, so they need a draw method to have run first.
 */
using System;
using System.Windows.Forms;
using ChartDirector;
using iTextSharp.text;
using SolvaVex.Bussiness_Layer;
namespace SolvaVex
{
    public partial class frmTraceMulti : Form
    {

        #region " Chart Related Methods "

        // Draw Chart Graph38:
        private void drawChartGraph38(WinChartViewer viewer)
        {
            // The viewport left edge, and the left edge plus the width, are fractions of the full
            // scroll range. getValueAtViewPort maps each of them to a value on the axis named "x",
            // giving the first and last times in view.
            Double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            Double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
            // Chart.bSearch gives the position of the value in the sorted timeStamps array, which
            // may fall between two samples. Flooring it takes the sample at or just before the
            // viewport start, so the line reaches the left edge.
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDate));
            // The value is a length for arraySlice, not an end index. If the start position is
            // 10.4 and the end position is 20.3, startIndex is 10 and the length is 21 - 10 + 1 =
            // 12, which covers samples 10 to 21 and so reaches past the right edge.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDate)) - startIndex + 1;

            // arraySlice takes a start and a length, so the time stamps and the series below must
            // be cut with the same two values to keep the x and y arrays the same length.
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, endIndex);
            // The series buffers start zero-filled with GlobalVariable.noOfValues entries; only
            // series A is replaced by sliced data further down.
            double[] viewPortDataSeriesA = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesB = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesC = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesD = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesE = new double[GlobalVariable.noOfValues];
            // Only when paramCounterGraph38 is 1 is this graph's series cut to the window; for any
            // other value no data set is added below, so the chart shows just its frame and
            // legend.
            if (paramCounterGraph38 == 1)
            {
                viewPortDataSeriesA = Chart.arraySlice(this.dataSeriesAGraph38, startIndex, endIndex);
            }
            // A new chart is built on every redraw, at the shared GraphWidth and GraphHeight.
            // Graphs 38 and 40 use altBackgroundColour[1] and graph 39 uses
            // altBackgroundColour[0], so neighbouring graphs alternate backgrounds.
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);
            // The plot area is offset by drawChartX and drawChartY and made smaller by
            // subtractWidth and subtractHeight. The remaining arguments set the background,
            // alternate stripe, edge, horizontal grid and vertical grid colours.
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth,
                        c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            // The floor and ceiling above keep one sample past each viewport edge, and clipping
            // stops the line segments to those samples from being drawn over the margins.
            c.setClipping();
            // Draws a red mark line across the plot at x value 600.0 on every redraw.
            c.xAxis().addMark(600.0, 0xff0000);
            LegendBox l;
            // The legend sits at (45, 4) in a horizontal layout with 8-point Arial Bold text.
            l = c.addLegend(45, 4, false, "Arial Bold", 8);
            // A transparent legend background lets the plot show through, and line-style keys show
            // each series as a short line sample.
            l.setBackground(Chart.Transparent);
            l.setLineStyleKey();
            // With a single argument, setColors changes only the axis line colour, so these two
            // calls hide the axis lines.
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            // The fixed digital scale is applied only in the Single graph state; otherwise the
            // y-axis keeps ChartDirector's automatic scaling.
            if (GlobalVariable.graphState == "Single")
            {
                // FindAll returns every trace whose showOnGraphNumber is "Graph38", but only the
                // first match is read, so in the Single state at least one trace must be mapped to
                // this graph.
                var GraphDetails = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph38");
                if (GraphDetails[0].traceType == "Digital")
                {
                    // A fixed range from 0 to 2 with a tick every 1 puts the values 0 and 1 on
                    // inner grid lines instead of on the plot's bottom edge.
                    c.yAxis().setLinearScale(0, 2, 1);
                }


            }
            // addLineLayer2 starts an empty line layer; its x data is set before any data set is
            // attached.
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            // Fast line mode speeds up drawing dense series, and this method runs on every
            // viewport change.
            layer.setFastLineMode();
            // The sliced time stamps serve as the x values for every data set in this layer.
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph38 == 1)
            {
                // The series takes the first colour in GlobalVariable.paramColor and the first
                // name in ParameterNameGraph38, which becomes its legend label.
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph38[0]);

            }
            // Sets the x-axis scale to the viewer's current viewport range, so the zoomed or
            // scrolled window fills the plot instead of the full data span.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // When a zoom or scroll causes the redraw and the pointer is over the plot, the track
            // label is drawn again, because the new chart replaces the one it was drawn on. During
            // mouse moves the MouseMovePlotArea handler draws it instead.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(c, viewer.PlotAreaMouseX);
            // Assigning the chart displays it, and the mouse-move handlers later read this same
            // chart back through viewer.Chart.
            viewer.Chart = c;
        }

        // Draw Chart Graph39:
        private void drawChartGraph39(WinChartViewer viewer)
        {
            // Maps the viewport edges to x values and sample positions in the same way as the
            // graph 38 method, against the same shared timeStamps array.
            Double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            Double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDate));
            // If the viewport spans the whole range, the positions are 0 and n - 1 for n samples,
            // so the length is n and the slice is the whole array.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDate)) - startIndex + 1;

            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, endIndex);
            double[] viewPortDataSeriesA = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesB = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesC = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesD = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesE = new double[GlobalVariable.noOfValues];
            // Graph 39 slices its own dataSeriesAGraph39 with the same start and length as the
            // time stamps, and only when paramCounterGraph39 is 1.
            if (paramCounterGraph39 == 1)
            {
                viewPortDataSeriesA = Chart.arraySlice(this.dataSeriesAGraph39, startIndex, endIndex);
            }
            // Uses index 0 of altBackgroundColour, unlike graphs 38 and 40, to keep the
            // alternating backgrounds.
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth,
                        c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();
            c.xAxis().addMark(600.0, 0xff0000);
            LegendBox l;
            l = c.addLegend(45, 4, false, "Arial Bold", 8);
            l.setBackground(Chart.Transparent);
            l.setLineStyleKey();
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                // Looks up the traces mapped to "Graph39"; in the Single state the first match
                // decides whether the y-axis gets the fixed 0 to 2 scale.
                var GraphDetails = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph39");
                if (GraphDetails[0].traceType == "Digital")
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }


            }
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            // Fast line mode again, because each scroll or zoom step rebuilds the whole chart.
            layer.setFastLineMode();
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph39 == 1)
            {
                // The legend label comes from ParameterNameGraph39[0], and the colour is the same
                // first palette entry the other graphs use.
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph39[0]);

            }
            // The x-axis follows the viewport, so zooming on this viewer narrows both the sliced
            // data and the axis labels.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // The track label is added here only outside a mouse-move event, so a single pointer
            // move does not draw it twice.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(c, viewer.PlotAreaMouseX);
            viewer.Chart = c;
        }

        // Draw Chart Graph40:
        private void drawChartGraph40(WinChartViewer viewer)
        {
            Double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            Double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
            // A viewport end between samples 7 and 8 gives a position such as 7.5, and its
            // ceiling, 8, keeps the next sample so the line runs to the right edge.
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDate)) - startIndex + 1;

            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, endIndex);
            double[] viewPortDataSeriesA = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesB = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesC = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesD = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesE = new double[GlobalVariable.noOfValues];
            if (paramCounterGraph40 == 1)
            {
                // Graph 40's own dataSeriesAGraph40 is cut to the same window as the time stamps,
                // so the x and y arrays match in length.
                viewPortDataSeriesA = Chart.arraySlice(this.dataSeriesAGraph40, startIndex, endIndex);
            }
            // Back to altBackgroundColour[1], matching graph 38 and differing from graph 39
            // between them.
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth,
                        c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();
            c.xAxis().addMark(600.0, 0xff0000);
            LegendBox l;
            l = c.addLegend(45, 4, false, "Arial Bold", 8);
            l.setBackground(Chart.Transparent);
            l.setLineStyleKey();
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                // In the Single state, only the first trace mapped to "Graph40" decides whether
                // the y-axis is fixed for a digital trace.
                var GraphDetails = GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph40");
                if (GraphDetails[0].traceType == "Digital")
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }


            }
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode();
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph40 == 1)
            {
                // When the counter is 1, the single series is added with the first palette colour
                // and ParameterNameGraph40[0] as its legend label.
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph40[0]);

            }
            // Aligns the x-axis with the viewport before the chart is handed to the viewer.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // Redraws the track label on the new chart only when the redraw did not come from a
            // mouse move and the pointer is over the plot area.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(c, viewer.PlotAreaMouseX);
            // Displays the chart, replacing whatever chart the viewer held before.
            viewer.Chart = c;
        }
        #endregion

        #region " Chart Events "

        // View Port Changed event:
        private void winChartViewer1_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            // Viewport events that arrive before hasFinishedInitialization is set are ignored, so
            // no draw method slices the time stamps or series before then.
            if (!hasFinishedInitialization)
                return;
            // updateControls runs on every viewport change, even when no redraw is needed.
            updateControls(winChartViewer1);
            // The viewer sets NeedUpdateChart when the visible range needs a new chart; otherwise
            // the existing image stays on screen.
            if (e.NeedUpdateChart)
                drawChartGraph1(winChartViewer1);
        }

        /// <summary>
        /// Each viewer has its own handler so that it redraws only its own graph in its own viewer;
        /// the guard works the same way as viewer 1's.
        /// </summary>
        private void winChartViewer2_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph2(winChartViewer2);
        }

        /// <summary>
        /// Like the others, this one returns early during setup, because the viewers can raise
        /// viewport events while they are being configured.
        /// </summary>
        private void winChartViewer3_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph3(winChartViewer3);
        }

        private void winChartViewer4_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph4(winChartViewer4);
        }

        /// <summary>
        /// A viewport change here redraws only graph 5; the other graphs are redrawn by their own
        /// viewers' handlers.
        /// </summary>
        private void winChartViewer5_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph5(winChartViewer5);
        }

        private void winChartViewer6_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph6(winChartViewer6);
        }

        private void winChartViewer7_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph7(winChartViewer7);
        }

        private void winChartViewer8_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph8(winChartViewer8);
        }

        /// <summary>
        /// The chart is rebuilt only when NeedUpdateChart is set, so events that do not move the
        /// visible range cost just the control refresh.
        /// </summary>
        private void winChartViewer9_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph9(winChartViewer9);
        }

        private void winChartViewer10_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph10(winChartViewer10);
        }

        private void winChartViewer11_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph11(winChartViewer11);
        }

        private void winChartViewer12_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph12(winChartViewer12);
        }

        private void winChartViewer13_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph13(winChartViewer13);
        }

        private void winChartViewer14_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph14(winChartViewer14);
        }

        /// <summary>
        /// Redraws graph 15 only after setup has finished and the viewer reports that the chart
        /// needs updating.
        /// </summary>
        private void winChartViewer15_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph15(winChartViewer15);
        }

        private void winChartViewer16_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph16(winChartViewer16);
        }

        private void winChartViewer17_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph17(winChartViewer17);
        }

        private void winChartViewer18_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph18(winChartViewer18);
        }

        private void winChartViewer19_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph19(winChartViewer19);
        }

        /// <summary>
        /// Same guard, control refresh and conditional redraw, here for graph 20.
        /// </summary>
        private void winChartViewer20_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph20(winChartViewer20);
        }

        private void winChartViewer21_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph21(winChartViewer21);
        }

        private void winChartViewer22_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph22(winChartViewer22);
        }

        private void winChartViewer23_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph23(winChartViewer23);
        }


        /// <summary>
        /// This handler follows the same guard and conditional redraw as the others, here for graph
        /// 24.
        /// </summary>
        private void winChartViewer24_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer24);
            if (e.NeedUpdateChart)
                drawChartGraph24(winChartViewer24);
        }

        /// <summary>
        /// Handlers 25 to 40 use the same guard and conditional redraw as the earlier ones.
        /// </summary>
        private void winChartViewer25_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph25(winChartViewer25);
        }
        private void winChartViewer26_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph26(winChartViewer26);
        }
        private void winChartViewer27_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph27(winChartViewer27);
        }
        private void winChartViewer28_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph28(winChartViewer28);
        }
        private void winChartViewer29_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph29(winChartViewer29);
        }
        private void winChartViewer30_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph30(winChartViewer30);
        }
        private void winChartViewer31_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph31(winChartViewer31);
        }
        private void winChartViewer32_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph32(winChartViewer32);
        }
        private void winChartViewer33_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph33(winChartViewer33);
        }
        private void winChartViewer34_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph34(winChartViewer34);
        }
        private void winChartViewer35_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph35(winChartViewer35);
        }
        private void winChartViewer36_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph36(winChartViewer36);
        }
        private void winChartViewer37_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph37(winChartViewer37);
        }
        /// <summary>
        /// Graph 38's redraw goes through drawChartGraph38, which slices dataSeriesAGraph38 to the
        /// new viewport.
        /// </summary>
        private void winChartViewer38_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph38(winChartViewer38);
        }
        /// <summary>
        /// Routes viewport changes on viewer 39 to drawChartGraph39.
        /// </summary>
        private void winChartViewer39_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph39(winChartViewer39);
        }
        /// <summary>
        /// Viewport changes on viewer 40 rebuild graph 40 through drawChartGraph40 when a redraw is
        /// needed.
        /// </summary>
        private void winChartViewer40_ViewPortChanged(Object sender, WinViewPortEventArgs e)
        {
            if (!hasFinishedInitialization)
                return;
            updateControls(winChartViewer1);
            if (e.NeedUpdateChart)
                drawChartGraph40(winChartViewer40);
        }

        #region " Mouse Events "
        //Mouse Move Plot Area event
        private void winChartViewer1_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            // The sender is cast back to the viewer that raised the event, so the same body works
            // for any viewer it is attached to.
            WinChartViewer viewer = (WinChartViewer)sender;
            // Draws the track label on the chart already displayed; the cast to XYChart needs a
            // draw method to have assigned one first.
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            // updateDisplay puts the newly drawn track label on screen without rebuilding the
            // chart.
            viewer.updateDisplay();
            // Schedules the dynamic layer to be removed when the mouse leaves the plot area, which
            // clears the track label at that point.
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        /// <summary>
        /// Mouse moves over viewer 2's plot redraw its track label on its current chart, and the
        /// label is cleared once the pointer leaves.
        /// </summary>
        private void winChartViewer2_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer3_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer4_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer5_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer6_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        /// <summary>
        /// The same pattern for viewer 7: the label is drawn, the display is refreshed, and removal
        /// is scheduled for when the pointer leaves.
        /// </summary>
        private void winChartViewer7_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer8_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer9_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer10_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        /// <summary>
        /// The cast to XYChart works here because drawChartGraph12 always assigns an XYChart to
        /// this viewer.
        /// </summary>
        private void winChartViewer12_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer13_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer14_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer15_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer16_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer17_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        /// <summary>
        /// Reads PlotAreaMouseX from viewer 18 itself, so the label follows the pointer on this
        /// viewer alone.
        /// </summary>
        private void winChartViewer18_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer19_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer20_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer21_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        private void winChartViewer22_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }

        /// <summary>
        /// Viewer 23's track label is drawn on its current chart and removed once the pointer
        /// leaves the plot area.
        /// </summary>
        private void winChartViewer23_MouseMovePlotArea(object sender, MouseEventArgs e)
        {
            WinChartViewer viewer = (WinChartViewer)sender;
            trackLineLabel((XYChart)viewer.Chart, viewer.PlotAreaMouseX);
            viewer.updateDisplay();
            viewer.removeDynamicLayer("MouseLeavePlotArea");
        }
        #endregion

        #endregion
    }
}
