using System;
using System.Linq;
using System.Windows.Forms;
using ChartDirector;
using SolvaVex.Bussiness_Layer;

namespace SolvaVex
{
    public partial class frmTraceMulti : Form
    {
        /// <summary>
        /// Renders graph slot 30 for the current viewport: the visible slice of its parameter, the
        /// digital scale when it applies, and the track line. Even-numbered slots use
        /// altBackgroundColour[1] and odd-numbered slots use [0], so neighbouring slots alternate.
        /// </summary>
        private void drawChartGraph30(WinChartViewer viewer)
        {

            // ViewPortLeft and ViewPortWidth are fractions of the full x range. For a full range
            // of 0 to 1000 with left 0.25 and width 0.5, the visible span is 250 to 750.
            double startToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);

            // The right edge is ViewPortLeft plus ViewPortWidth, so a width of 1 reaches the end
            // of the full range.
            double endToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // Extract the part of the data arrays that are visible.
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, startToChartValueAt));
            // bSearch returns a fractional position between neighbouring timestamps. Flooring the
            // start and taking the ceiling of the end keeps one sample beyond each viewport edge,
            // so the line runs all the way to the border. Despite its name this is a sample count,
            // not an index. For positions 3.4 and 7.2 it gives 8 - 3 + 1 = 6 samples, indices 3 to
            // 8.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, endToChartValueAt)) - startIndex + 1;

            // Extract the visible part of the data arrays
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, endIndex);

            // dataSeriesA is replaced by the sliced array when a parameter is assigned. From then
            // on the slice length, not noOfValues, sets how many points are drawn.
            double[] dataSeriesA = new double[GlobalVariable.noOfValues];
            double[] dataSeriesB = new double[GlobalVariable.noOfValues];
            double[] dataSeriesC = new double[GlobalVariable.noOfValues];
            double[] dataSeriesD = new double[GlobalVariable.noOfValues];
            double[] dataSeriesE = new double[GlobalVariable.noOfValues];

            if (paramCounterGraph30 == 1)
            {
                // This uses the same start and count as the timestamp slice, so sample i lines up
                // with viewPortTimeStamps[i]. dataSeriesAGraph30 must share the indexing of
                // timeStamps and be at least as long.
                dataSeriesA = Chart.arraySlice(dataSeriesAGraph30, startIndex, endIndex);
            }

            // Create a XYChart object of the configured graph size
            XYChart chart = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);

            // Set the plot area position and size from the configured offsets.
            chart.setPlotArea(drawChartX, drawChartY, chart.getWidth() - subtractWidth, chart.getHeight() - subtractHeight, chartbasecolor, 0xf5f7fa , 0x9bb0e3  , 0x9bb0e3  , 0x9bb0e3  );

            // Set the clipping mode to soft clip, so that line segments are be shown fully.
            chart.setClipping();

            // Add a 600 units vertical mark
            chart.xAxis().addMark(600, 0xff0000 );

            // Add a legend box at (45, 4) with 8pt Arial Bold, a transparent background and line
            // style keys.
            LegendBox LegendBoxDifferentialA = chart.addLegend(45, 4 , false , "Arial Bold", 8);
            // A transparent legend background lets the alternating slot colour show through behind
            // the parameter name.
            LegendBoxDifferentialA.setBackground(Chart.Transparent);
            LegendBoxDifferentialA.setLineStyleKey();

            // Set the axes colors to transparent
            chart.xAxis().setColors(Chart.Transparent);
            chart.yAxis().setColors(Chart.Transparent);

            // The fixed digital scale applies only in the "Single" graph state; otherwise the y
            // axis scales itself to the data. FindAll(...)[0] requires at least one trace assigned
            // to "Graph30", or indexing the empty list throws ArgumentOutOfRangeException. Only
            // the first matching trace's type decides the scale.
            if (GlobalVariable.graphState == "Single")
            { if (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph30")[0].traceType == "Digital")
                {
                    // A 0 to 2 range with a tick every unit puts gridlines at 0, 1 and 2, leaving
                    // headroom above a digital high of 1.
                    chart.yAxis().setLinearScale(0, 2.0, 1);
                }
            }

            // Add a line layer for the trace lines.

            LineLayer layerA = chart.addLineLayer2();
            layerA.setLineWidth(2);
            // Fast line mode keeps redraws quick while long traces are scrolled and zoomed.
            layerA.setFastLineMode();
            // The x data must be the same sliced timestamps the values were cut against, or points
            // shift in time.
            layerA.setXData(viewPortTimeStamps);
            // With any count other than 1, no data set is added, so the chart keeps only its grid,
            // mark and an empty legend.
            if (paramCounterGraph30 == 1)
            {
                // The legend entry takes its text from ParameterNameGraph30[0], so that array must
                // not be empty.
                layerA.addDataSet(dataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph30[0]);
            }

            // Synchronize the Date Time Axis with the chart
            viewer.syncDateAxisWithViewPort("x", chart.xAxis());

            // If not in mouse drag, and mouse is on the plot area, display the track line.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                // Draw the track line with the label
                trackLineLabel(chart, viewer.PlotAreaMouseX);
            }

            // Set the chart image to the WinChartViewer
            viewer.Chart = chart;
        }

        /// <summary>
        /// Renders graph slot 31, using altBackgroundColour[0]; the steps match drawChartGraph30.
        /// </summary>
        private void drawChartGraph31(WinChartViewer viewer)
        {
            double startToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);

            double endToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // Extract the part of the data arrays that are visible.
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, startToChartValueAt));
            // This is a sample count, as in drawChartGraph30, not an end index.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, endToChartValueAt)) - startIndex + 1;

            // Extract the visible part of the data arrays
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, endIndex);

            double[] dataSeriesA = new double[GlobalVariable.noOfValues];
            double[] dataSeriesB = new double[GlobalVariable.noOfValues];
            double[] dataSeriesC = new double[GlobalVariable.noOfValues];
            double[] dataSeriesD = new double[GlobalVariable.noOfValues];
            double[] dataSeriesE = new double[GlobalVariable.noOfValues];

            if (paramCounterGraph31 == 1)
            {
                // Shares start and count with the timestamp slice, so values stay aligned with
                // their times.
                dataSeriesA = Chart.arraySlice(dataSeriesAGraph31, startIndex, endIndex);
            }

            // Create a XYChart object of the configured graph size
            XYChart chart = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);

            // Set the plot area position and size from the configured offsets.
            chart.setPlotArea(drawChartX, drawChartY, chart.getWidth() - subtractWidth, chart.getHeight() - subtractHeight, chartbasecolor, 0xf5f7fa, 0x9bb0e3, 0x9bb0e3, 0x9bb0e3);

            // Set the clipping mode to soft clip, so that line segments are be shown fully.
            chart.setClipping();

            // Add a 600 units vertical mark
            chart.xAxis().addMark(600, 0xff0000);

            // Add a legend box at (45, 4) with 8pt Arial Bold, a transparent background and line
            // style keys.
            LegendBox LegendBoxDifferentialA = chart.addLegend(45, 4, false, "Arial Bold", 8);
            LegendBoxDifferentialA.setBackground(Chart.Transparent);
            LegendBoxDifferentialA.setLineStyleKey();

            // Set the axes colors to transparent
            chart.xAxis().setColors(Chart.Transparent);
            chart.yAxis().setColors(Chart.Transparent);
            if (GlobalVariable.graphState == "Single")
            {
                // Throws if no trace is assigned to "Graph31"; only the first match decides the
                // scale.
                if (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph31")[0].traceType == "Digital")
                {
                    chart.yAxis().setLinearScale(0, 2.0, 1);
                }
            }

            // Add a line layer for the trace lines.

            LineLayer layerA = chart.addLineLayer2();
            layerA.setLineWidth(2);
            layerA.setFastLineMode();
            layerA.setXData(viewPortTimeStamps);
            if (paramCounterGraph31 == 1)
            {
                layerA.addDataSet(dataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph31[0]);
            }

            // Synchronize the Date Time Axis with the chart
            viewer.syncDateAxisWithViewPort("x", chart.xAxis());

            // If not in mouse drag, and mouse is on the plot area, display the track line.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                // Draw the track line with the label
                trackLineLabel(chart, viewer.PlotAreaMouseX);
            }

            // Set the chart image to the WinChartViewer
            viewer.Chart = chart;
        }
        /// <summary>
        /// Renders graph slot 32, using altBackgroundColour[1]; the steps match drawChartGraph30.
        /// </summary>
        private void drawChartGraph32(WinChartViewer viewer)
        {

            double startToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);

            double endToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // Extract the part of the data arrays that are visible.
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, startToChartValueAt));
            // This is a sample count, as in drawChartGraph30, not an end index.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, endToChartValueAt)) - startIndex + 1;

            // Extract the visible part of the data arrays
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, endIndex);

            double[] dataSeriesA = new double[GlobalVariable.noOfValues];
            double[] dataSeriesB = new double[GlobalVariable.noOfValues];
            double[] dataSeriesC = new double[GlobalVariable.noOfValues];
            double[] dataSeriesD = new double[GlobalVariable.noOfValues];
            double[] dataSeriesE = new double[GlobalVariable.noOfValues];

            if (paramCounterGraph32 == 1)
            {
                // Shares start and count with the timestamp slice, so values stay aligned with
                // their times.
                dataSeriesA = Chart.arraySlice(dataSeriesAGraph32, startIndex, endIndex);
            }

            // Create a XYChart object of the configured graph size
            XYChart chart = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);

            // Set the plot area position and size from the configured offsets.
            chart.setPlotArea(drawChartX, drawChartY, chart.getWidth() - subtractWidth, chart.getHeight() - subtractHeight, chartbasecolor, 0xf5f7fa, 0x9bb0e3, 0x9bb0e3, 0x9bb0e3);

            // Set the clipping mode to soft clip, so that line segments are be shown fully.
            chart.setClipping();

            // Add a 600 units vertical mark
            chart.xAxis().addMark(600, 0xff0000);

            // Add a legend box at (45, 4) with 8pt Arial Bold, a transparent background and line
            // style keys.
            LegendBox LegendBoxDifferentialA = chart.addLegend(45, 4, false, "Arial Bold", 8);
            LegendBoxDifferentialA.setBackground(Chart.Transparent);
            LegendBoxDifferentialA.setLineStyleKey();

            // Set the axes colors to transparent
            chart.xAxis().setColors(Chart.Transparent);
            chart.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                // Throws if no trace is assigned to "Graph32"; only the first match decides the
                // scale.
                if (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph32")[0].traceType == "Digital")
                {
                    chart.yAxis().setLinearScale(0, 2.0, 1);
                }
            }

            // Add a line layer for the trace lines.

            LineLayer layerA = chart.addLineLayer2();
            layerA.setLineWidth(2);
            layerA.setFastLineMode();
            layerA.setXData(viewPortTimeStamps);
            if (paramCounterGraph32 == 1)
            {
                layerA.addDataSet(dataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph32[0]);
            }

            // Synchronize the Date Time Axis with the chart
            viewer.syncDateAxisWithViewPort("x", chart.xAxis());

            // If not in mouse drag, and mouse is on the plot area, display the track line.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                // Draw the track line with the label
                trackLineLabel(chart, viewer.PlotAreaMouseX);
            }

            // Set the chart image to the WinChartViewer
            viewer.Chart = chart;
        }
        /// <summary>
        /// Renders graph slot 33, using altBackgroundColour[0]; the steps match drawChartGraph30.
        /// </summary>
        private void drawChartGraph33(WinChartViewer viewer)
        {

            double startToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);

            double endToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // Extract the part of the data arrays that are visible.
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, startToChartValueAt));
            // This is a sample count, as in drawChartGraph30, not an end index.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, endToChartValueAt)) - startIndex + 1;

            // Extract the visible part of the data arrays
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, endIndex);

            double[] dataSeriesA = new double[GlobalVariable.noOfValues];
            double[] dataSeriesB = new double[GlobalVariable.noOfValues];
            double[] dataSeriesC = new double[GlobalVariable.noOfValues];
            double[] dataSeriesD = new double[GlobalVariable.noOfValues];
            double[] dataSeriesE = new double[GlobalVariable.noOfValues];

            if (paramCounterGraph33 == 1)
            {
                // Shares start and count with the timestamp slice, so values stay aligned with
                // their times.
                dataSeriesA = Chart.arraySlice(dataSeriesAGraph33, startIndex, endIndex);
            }

            // Create a XYChart object of the configured graph size
            XYChart chart = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);

            // Set the plot area position and size from the configured offsets.
            chart.setPlotArea(drawChartX, drawChartY, chart.getWidth() - subtractWidth, chart.getHeight() - subtractHeight, chartbasecolor, 0xf5f7fa, 0x9bb0e3, 0x9bb0e3, 0x9bb0e3);

            // Set the clipping mode to soft clip, so that line segments are be shown fully.
            chart.setClipping();

            // Add a 600 units vertical mark
            chart.xAxis().addMark(600, 0xff0000);

            // Add a legend box at (45, 4) with 8pt Arial Bold, a transparent background and line
            // style keys.
            LegendBox LegendBoxDifferentialA = chart.addLegend(45, 4, false, "Arial Bold", 8);
            LegendBoxDifferentialA.setBackground(Chart.Transparent);
            LegendBoxDifferentialA.setLineStyleKey();

            // Set the axes colors to transparent
            chart.xAxis().setColors(Chart.Transparent);
            chart.yAxis().setColors(Chart.Transparent);
            if (GlobalVariable.graphState == "Single")
            {
                // Throws if no trace is assigned to "Graph33"; only the first match decides the
                // scale.
                if (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph33")[0].traceType == "Digital")
                {
                    chart.yAxis().setLinearScale(0, 2.0, 1);
                }
            }

            // Add a line layer for the trace lines.

            LineLayer layerA = chart.addLineLayer2();
            layerA.setLineWidth(2);
            layerA.setFastLineMode();
            layerA.setXData(viewPortTimeStamps);
            if (paramCounterGraph33 == 1)
            {
                layerA.addDataSet(dataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph33[0]);
            }

            // Synchronize the Date Time Axis with the chart
            viewer.syncDateAxisWithViewPort("x", chart.xAxis());

            // If not in mouse drag, and mouse is on the plot area, display the track line.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                // Draw the track line with the label
                trackLineLabel(chart, viewer.PlotAreaMouseX);
            }

            // Set the chart image to the WinChartViewer
            viewer.Chart = chart;
        }
        
        /// <summary>
        /// Renders graph slot 34, using altBackgroundColour[1]; the steps match drawChartGraph30.
        /// </summary>
        private void drawChartGraph34(WinChartViewer viewer)
        {

            double startToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);

            double endToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // Extract the part of the data arrays that are visible.
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, startToChartValueAt));
            // This is a sample count, as in drawChartGraph30, not an end index.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, endToChartValueAt)) - startIndex + 1;

            // Extract the visible part of the data arrays
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, endIndex);

            double[] dataSeriesA = new double[GlobalVariable.noOfValues];
            double[] dataSeriesB = new double[GlobalVariable.noOfValues];
            double[] dataSeriesC = new double[GlobalVariable.noOfValues];
            double[] dataSeriesD = new double[GlobalVariable.noOfValues];
            double[] dataSeriesE = new double[GlobalVariable.noOfValues];
            if (paramCounterGraph34 == 1)
            {
                // Shares start and count with the timestamp slice, so values stay aligned with
                // their times.
                dataSeriesA = Chart.arraySlice(dataSeriesAGraph34, startIndex, endIndex);
            }

            // Create a XYChart object of the configured graph size
            XYChart chart = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);

            // Set the plot area position and size from the configured offsets.
            chart.setPlotArea(drawChartX, drawChartY, chart.getWidth() - subtractWidth, chart.getHeight() - subtractHeight, chartbasecolor, 0xf5f7fa, 0x9bb0e3, 0x9bb0e3, 0x9bb0e3);

            // Set the clipping mode to soft clip, so that line segments are be shown fully.
            chart.setClipping();

            // Add a 600 units vertical mark
            chart.xAxis().addMark(600, 0xff0000);

            // Add a legend box at (45, 4) with 8pt Arial Bold, a transparent background and line
            // style keys.
            LegendBox LegendBoxDifferentialA = chart.addLegend(45, 4, false, "Arial Bold", 8);
            LegendBoxDifferentialA.setBackground(Chart.Transparent);
            LegendBoxDifferentialA.setLineStyleKey();

            // Set the axes colors to transparent
            chart.xAxis().setColors(Chart.Transparent);
            chart.yAxis().setColors(Chart.Transparent);
            if (GlobalVariable.graphState == "Single")
            {
                // Throws if no trace is assigned to "Graph34"; only the first match decides the
                // scale.
                if (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph34")[0].traceType == "Digital")
                {
                    chart.yAxis().setLinearScale(0, 2.0, 1);
                }
            }

            // Add a line layer for the trace lines.

            LineLayer layerA = chart.addLineLayer2();
            layerA.setLineWidth(2);
            layerA.setFastLineMode();
            layerA.setXData(viewPortTimeStamps);
            if (paramCounterGraph34 == 1)
            {
                layerA.addDataSet(dataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph34[0]);
            }

            // Synchronize the Date Time Axis with the chart
            viewer.syncDateAxisWithViewPort("x", chart.xAxis());

            // If not in mouse drag, and mouse is on the plot area, display the track line.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                // Draw the track line with the label
                trackLineLabel(chart, viewer.PlotAreaMouseX);
            }

            // Set the chart image to the WinChartViewer
            viewer.Chart = chart;
        }

        /// <summary>
        /// Renders graph slot 35, using altBackgroundColour[0]; the steps match drawChartGraph30.
        /// </summary>
        private void drawChartGraph35(WinChartViewer viewer)
        {

            double startToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);

            double endToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // Extract the part of the data arrays that are visible.
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, startToChartValueAt));
            // This is a sample count, as in drawChartGraph30, not an end index.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, endToChartValueAt)) - startIndex + 1;

            // Extract the visible part of the data arrays
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, endIndex);

            double[] dataSeriesA = new double[GlobalVariable.noOfValues];
            double[] dataSeriesB = new double[GlobalVariable.noOfValues];
            double[] dataSeriesC = new double[GlobalVariable.noOfValues];
            double[] dataSeriesD = new double[GlobalVariable.noOfValues];
            double[] dataSeriesE = new double[GlobalVariable.noOfValues];
            if (paramCounterGraph35 == 1)
            {
                // Shares start and count with the timestamp slice, so values stay aligned with
                // their times.
                dataSeriesA = Chart.arraySlice(dataSeriesAGraph35, startIndex, endIndex);
            }

            // Create a XYChart object of the configured graph size
            XYChart chart = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);

            // Set the plot area position and size from the configured offsets.
            chart.setPlotArea(drawChartX, drawChartY, chart.getWidth() - subtractWidth, chart.getHeight() - subtractHeight, chartbasecolor, 0xf5f7fa, 0x9bb0e3, 0x9bb0e3, 0x9bb0e3);

            // Set the clipping mode to soft clip, so that line segments are be shown fully.
            chart.setClipping();

            // Add a 600 units vertical mark
            chart.xAxis().addMark(600, 0xff0000);

            // Add a legend box at (45, 4) with 8pt Arial Bold, a transparent background and line
            // style keys.
            LegendBox LegendBoxDifferentialA = chart.addLegend(45, 4, false, "Arial Bold", 8);
            LegendBoxDifferentialA.setBackground(Chart.Transparent);
            LegendBoxDifferentialA.setLineStyleKey();

            // Set the axes colors to transparent
            chart.xAxis().setColors(Chart.Transparent);
            chart.yAxis().setColors(Chart.Transparent);
            if (GlobalVariable.graphState == "Single")
            {
                // Throws if no trace is assigned to "Graph35"; only the first match decides the
                // scale.
                if (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph35")[0].traceType == "Digital")
                {
                    chart.yAxis().setLinearScale(0, 2.0, 1);
                }
            }

            // Add a line layer for the trace lines.

            LineLayer layerA = chart.addLineLayer2();
            layerA.setLineWidth(2);
            layerA.setFastLineMode();
            layerA.setXData(viewPortTimeStamps);
            if (paramCounterGraph35 == 1)
            {
                layerA.addDataSet(dataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph35[0]);
            }

            // Synchronize the Date Time Axis with the chart
            viewer.syncDateAxisWithViewPort("x", chart.xAxis());

            // If not in mouse drag, and mouse is on the plot area, display the track line.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                // Draw the track line with the label
                trackLineLabel(chart, viewer.PlotAreaMouseX);
            }

            // Set the chart image to the WinChartViewer
            viewer.Chart = chart;
        }
        /// <summary>
        /// Renders graph slot 36, using altBackgroundColour[1]; the steps match drawChartGraph30.
        /// </summary>
        private void drawChartGraph36(WinChartViewer viewer)
        {

            double startToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);

            double endToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // Extract the part of the data arrays that are visible.
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, startToChartValueAt));
            // This is a sample count, as in drawChartGraph30, not an end index.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, endToChartValueAt)) - startIndex + 1;

            // Extract the visible part of the data arrays
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, endIndex);

            double[] dataSeriesA = new double[GlobalVariable.noOfValues];
            double[] dataSeriesB = new double[GlobalVariable.noOfValues];
            double[] dataSeriesC = new double[GlobalVariable.noOfValues];
            double[] dataSeriesD = new double[GlobalVariable.noOfValues];
            double[] dataSeriesE = new double[GlobalVariable.noOfValues];
            if (paramCounterGraph36 == 1)
            {
                // Shares start and count with the timestamp slice, so values stay aligned with
                // their times.
                dataSeriesA = Chart.arraySlice(dataSeriesAGraph36, startIndex, endIndex);
            }

            // Create a XYChart object of the configured graph size
            XYChart chart = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);

            // Set the plot area position and size from the configured offsets.
            chart.setPlotArea(drawChartX, drawChartY, chart.getWidth() - subtractWidth, chart.getHeight() - subtractHeight, chartbasecolor, 0xf5f7fa, 0x9bb0e3, 0x9bb0e3, 0x9bb0e3);

            // Set the clipping mode to soft clip, so that line segments are be shown fully.
            chart.setClipping();

            // Add a 600 units vertical mark
            chart.xAxis().addMark(600, 0xff0000);

            // Add a legend box at (45, 4) with 8pt Arial Bold, a transparent background and line
            // style keys.
            LegendBox LegendBoxDifferentialA = chart.addLegend(45, 4, false, "Arial Bold", 8);
            LegendBoxDifferentialA.setBackground(Chart.Transparent);
            LegendBoxDifferentialA.setLineStyleKey();

            // Set the axes colors to transparent
            chart.xAxis().setColors(Chart.Transparent);
            chart.yAxis().setColors(Chart.Transparent);
            if (GlobalVariable.graphState == "Single")
            {
                // Throws if no trace is assigned to "Graph36"; only the first match decides the
                // scale.
                if (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph36")[0].traceType == "Digital")
                {
                    chart.yAxis().setLinearScale(0, 2.0, 1);
                }
            }

            // Add a line layer for the trace lines.

            LineLayer layerA = chart.addLineLayer2();
            layerA.setLineWidth(2);
            layerA.setFastLineMode();
            layerA.setXData(viewPortTimeStamps);
            if (paramCounterGraph36 == 1)
            {
                layerA.addDataSet(dataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph36[0]);
            }

            // Synchronize the Date Time Axis with the chart
            viewer.syncDateAxisWithViewPort("x", chart.xAxis());

            // If not in mouse drag, and mouse is on the plot area, display the track line.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                // Draw the track line with the label
                trackLineLabel(chart, viewer.PlotAreaMouseX);
            }

            // Set the chart image to the WinChartViewer
            viewer.Chart = chart;
        }
        /// <summary>
        /// Renders graph slot 37. Unlike slots 30 to 36, it can carry up to five parameters, and
        /// paramCounterGraph37 picks how many data sets are added.
        /// </summary>
        private void drawChartGraph37(WinChartViewer viewer)
        {
            double startToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);

            double endToChartValueAt = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // Extract the part of the data arrays that are visible.
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, startToChartValueAt));
            // This is a sample count, as in drawChartGraph30, not an end index.
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, endToChartValueAt)) - startIndex + 1;

            // Extract the visible part of the data arrays
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, endIndex);

            double[] dataSeriesA = new double[GlobalVariable.noOfValues];
            double[] dataSeriesB = new double[GlobalVariable.noOfValues];
            double[] dataSeriesC = new double[GlobalVariable.noOfValues];
            double[] dataSeriesD = new double[GlobalVariable.noOfValues];
            double[] dataSeriesE = new double[GlobalVariable.noOfValues];

            if (paramCounterGraph37 == 1)
            {
                // Shares start and count with the timestamp slice, so values stay aligned with
                // their times.
                dataSeriesA = Chart.arraySlice(dataSeriesAGraph37, startIndex, endIndex);
            }

            // Create a XYChart object of the configured graph size
            XYChart chart = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);

            // Set the plot area position and size from the configured offsets.
            chart.setPlotArea(drawChartX, drawChartY, chart.getWidth() - subtractWidth, chart.getHeight() - subtractHeight, chartbasecolor, 0xf5f7fa, 0x9bb0e3, 0x9bb0e3, 0x9bb0e3);

            // Set the clipping mode to soft clip, so that line segments are be shown fully.
            chart.setClipping();

            // Add a 600 units vertical mark
            chart.xAxis().addMark(600, 0xff0000);

            // Add a legend box at (45, 4) with 8pt Arial Bold, a transparent background and line
            // style keys.
            LegendBox LegendBoxDifferentialA = chart.addLegend(45, 4, false, "Arial Bold", 8);
            LegendBoxDifferentialA.setBackground(Chart.Transparent);
            LegendBoxDifferentialA.setLineStyleKey();

            // Set the axes colors to transparent
            chart.xAxis().setColors(Chart.Transparent);
            chart.yAxis().setColors(Chart.Transparent);
            if (GlobalVariable.graphState == "Single")
            {
                // Throws if no trace is assigned to "Graph37"; only the first match decides the
                // scale, even when several parameters share the slot.
                if (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph37")[0].traceType == "Digital")
                {
                    chart.yAxis().setLinearScale(0, 2.0, 1);
                }
            }

            // Add a line layer for the trace lines.

            LineLayer layerA = chart.addLineLayer2();
            layerA.setLineWidth(2);
            layerA.setFastLineMode();
            layerA.setXData(viewPortTimeStamps);

            // Each count has its own block, and any count outside 1 to 5 adds no data set.
            if (paramCounterGraph37 == 1)
            {
                layerA.addDataSet(dataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph37[0]);
            }

            // For counts 2 to 5, the first n entries of paramColor and ParameterNameGraph37 are
            // read. Both arrays must therefore hold at least paramCounterGraph37 elements, or
            // indexing throws.
            if (paramCounterGraph37 == 2)
            {
                layerA.addDataSet(dataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph37[0]);
                layerA.addDataSet(dataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph37[1]);
            }

            if (paramCounterGraph37 == 3)
            {
                layerA.addDataSet(dataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph37[0]);
                layerA.addDataSet(dataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph37[1]);
                layerA.addDataSet(dataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph37[2]);
            }
            if (paramCounterGraph37 == 4)
            {
                layerA.addDataSet(dataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph37[0]);
                layerA.addDataSet(dataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph37[1]);
                layerA.addDataSet(dataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph37[2]);
                layerA.addDataSet(dataSeriesD, GlobalVariable.paramColor[3], ParameterNameGraph37[3]);
            }
            if (paramCounterGraph37 == 5)
            {
                layerA.addDataSet(dataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph37[0]);
                layerA.addDataSet(dataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph37[1]);
                layerA.addDataSet(dataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph37[2]);
                layerA.addDataSet(dataSeriesD, GlobalVariable.paramColor[3], ParameterNameGraph37[3]);
                layerA.addDataSet(dataSeriesE, GlobalVariable.paramColor[4], ParameterNameGraph37[4]);
            }

            // Synchronize the Date Time Axis with the chart
            viewer.syncDateAxisWithViewPort("x", chart.xAxis());

            // If not in mouse drag, and mouse is on the plot area, display the track line.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                // Draw the track line with the label
                trackLineLabel(chart, viewer.PlotAreaMouseX);
            }

            // Set the chart image to the WinChartViewer
            viewer.Chart = chart;
        }
    }
}
