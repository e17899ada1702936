using System;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
using ChartDirector;
using Chart = ChartDirector.Chart;
using SolvaVex.Bussiness_Layer;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace SolvaVex
{
    public partial class frmTraceMulti : Form
    {
        #region Chart Area
        private void drawChartGraph8(WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // Get the array indexes that corresponds to the visible start and end dates
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDate));
            int noOfPoints = endIndex - startIndex + 1;

            // Extract the part of the array data that are visible.
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, noOfPoints);

            double[] viewPortDataSeriesA = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesB = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesC = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesD = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesE = new double[GlobalVariable.noOfValues];
            if (paramCounterGraph8 == 1)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph8, startIndex, noOfPoints);
            }
            if (paramCounterGraph8 == 2)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph8, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph8, startIndex, noOfPoints);
            }
            if (paramCounterGraph8 == 3)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph8, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph8, startIndex, noOfPoints);
                viewPortDataSeriesC = Chart.arraySlice(dataSeriesCGraph8, startIndex, noOfPoints);
            }
            if (paramCounterGraph8 == 4)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph8, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph8, startIndex, noOfPoints);
                viewPortDataSeriesC = Chart.arraySlice(dataSeriesCGraph8, startIndex, noOfPoints);
                viewPortDataSeriesD = Chart.arraySlice(dataSeriesDGraph8, startIndex, noOfPoints);
            }
            if (paramCounterGraph8 == 5)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph8, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph8, startIndex, noOfPoints);
                viewPortDataSeriesC = Chart.arraySlice(dataSeriesCGraph8, startIndex, noOfPoints);
                viewPortDataSeriesD = Chart.arraySlice(dataSeriesDGraph8, startIndex, noOfPoints);
                viewPortDataSeriesE = Chart.arraySlice(dataSeriesEGraph8, startIndex, noOfPoints);
            }

            // Create a XYChart object of the graph size
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);

            // Set the plotarea and set clipping mode to clip the data lines to the plot area.
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();

            c.xAxis().addMark(600, 0xff0000);

            // Add a legend box at the top of the plot area with 8pt Arial Bold font with vertical layout.
            // flow: controls whether legend icons should be laid out horizontally and wrapped around
            // when they reach the right side (true) or they should be lay out vertically (false).
            LegendBox b = c.addLegend(45, 4, false, "Arial Bold", 8);
            b.setBackground(Chart.Transparent);
            b.setLineStyleKey();

            // Set the x and y axis stems to transparent
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                bool traceTypeCheck = false;
                traceTypeCheck = (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph8")[0].traceType == "Digital");
                if (traceTypeCheck)
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode(); //Required to manage larger amounts of dataset.

            // Set the data into the line layer based on the user selections
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph8 == 1)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph8[0]);
            }
            if (paramCounterGraph8 == 2)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph8[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph8[1]);
            }
            if (paramCounterGraph8 == 3)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph8[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph8[1]);
                layer.addDataSet(viewPortDataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph8[2]);
            }
            if (paramCounterGraph8 == 4)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph8[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph8[1]);
                layer.addDataSet(viewPortDataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph8[2]);
                layer.addDataSet(viewPortDataSeriesD, GlobalVariable.paramColor[3], ParameterNameGraph8[3]);
            }
            if (paramCounterGraph8 == 5)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph8[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph8[1]);
                layer.addDataSet(viewPortDataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph8[2]);
                layer.addDataSet(viewPortDataSeriesD, GlobalVariable.paramColor[3], ParameterNameGraph8[3]);
                layer.addDataSet(viewPortDataSeriesE, GlobalVariable.paramColor[4], ParameterNameGraph8[4]);
            }

            // The dataset is synchronized to a chart viewer for display. As the data set is for a
            // time series, the x-axis is a time axis. To update the axis scale, we need to call syncDateAxisWithViewPort
            // to update the date axis based on the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // Draw track cursor to show values at the mouse position. Only draw the track cursor when the mouse is
            // on the plotarea.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                trackLineLabel(c, viewer.PlotAreaMouseX);
            }

            // Set the chart image to the WinChartViewer
            viewer.Chart = c;
        }
        #endregion

        #region Chart Area
        private void drawChartGraph9(WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // Get the array indexes that corresponds to the visible start and end dates
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDate));
            int noOfPoints = endIndex - startIndex + 1;

            // Extract the part of the array data that are visible.
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, noOfPoints);

            double[] viewPortDataSeriesA = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesB = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesC = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesD = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesE = new double[GlobalVariable.noOfValues];
            if (paramCounterGraph9 == 1)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph9, startIndex, noOfPoints);
            }
            if (paramCounterGraph9 == 2)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph9, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph9, startIndex, noOfPoints);
            }
            if (paramCounterGraph9 == 3)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph9, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph9, startIndex, noOfPoints);
                viewPortDataSeriesC = Chart.arraySlice(dataSeriesCGraph9, startIndex, noOfPoints);
            }
            if (paramCounterGraph9 == 4)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph9, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph9, startIndex, noOfPoints);
                viewPortDataSeriesC = Chart.arraySlice(dataSeriesCGraph9, startIndex, noOfPoints);
                viewPortDataSeriesD = Chart.arraySlice(dataSeriesDGraph9, startIndex, noOfPoints);
            }
            if (paramCounterGraph9 == 5)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph9, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph9, startIndex, noOfPoints);
                viewPortDataSeriesC = Chart.arraySlice(dataSeriesCGraph9, startIndex, noOfPoints);
                viewPortDataSeriesD = Chart.arraySlice(dataSeriesDGraph9, startIndex, noOfPoints);
                viewPortDataSeriesE = Chart.arraySlice(dataSeriesEGraph9, startIndex, noOfPoints);
            }

            // Create a XYChart object of the graph size
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);

            // Set the plotarea and set clipping mode to clip the data lines to the plot area.
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();

            c.xAxis().addMark(600, 0xff0000);

            // Add a legend box at the top of the plot area with 8pt Arial Bold font with vertical layout.
            // flow: controls whether legend icons should be laid out horizontally and wrapped around
            // when they reach the right side (true) or they should be lay out vertically (false).
            LegendBox b = c.addLegend(45, 4, false, "Arial Bold", 8);
            b.setBackground(Chart.Transparent);
            b.setLineStyleKey();

            // Set the x and y axis stems to transparent
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                bool traceTypeCheck = false;
                traceTypeCheck = (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph9")[0].traceType == "Digital");
                if (traceTypeCheck)
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode(); //Required to manage larger amounts of dataset.

            // Set the data into the line layer based on the user selections
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph9 == 1)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph9[0]);
            }
            if (paramCounterGraph9 == 2)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph9[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph9[1]);
            }
            if (paramCounterGraph9 == 3)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph9[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph9[1]);
                layer.addDataSet(viewPortDataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph9[2]);
            }
            if (paramCounterGraph9 == 4)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph9[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph9[1]);
                layer.addDataSet(viewPortDataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph9[2]);
                layer.addDataSet(viewPortDataSeriesD, GlobalVariable.paramColor[3], ParameterNameGraph9[3]);
            }
            if (paramCounterGraph9 == 5)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph9[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph9[1]);
                layer.addDataSet(viewPortDataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph9[2]);
                layer.addDataSet(viewPortDataSeriesD, GlobalVariable.paramColor[3], ParameterNameGraph9[3]);
                layer.addDataSet(viewPortDataSeriesE, GlobalVariable.paramColor[4], ParameterNameGraph9[4]);
            }

            // The dataset is synchronized to a chart viewer for display. As the data set is for a
            // time series, the x-axis is a time axis. To update the axis scale, we need to call syncDateAxisWithViewPort
            // to update the date axis based on the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // Draw track cursor to show values at the mouse position. Only draw the track cursor when the mouse is
            // on the plotarea.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                trackLineLabel(c, viewer.PlotAreaMouseX);
            }

            // Set the chart image to the WinChartViewer
            viewer.Chart = c;
        }
        #endregion

        #region Chart Area
        private void drawChartGraph10(WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // Get the array indexes that corresponds to the visible start and end dates
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDate));
            int noOfPoints = endIndex - startIndex + 1;

            // Extract the part of the array data that are visible.
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, noOfPoints);

            double[] viewPortDataSeriesA = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesB = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesC = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesD = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesE = new double[GlobalVariable.noOfValues];
            if (paramCounterGraph10 == 1)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph10, startIndex, noOfPoints);
            }
            if (paramCounterGraph10 == 2)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph10, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph10, startIndex, noOfPoints);
            }
            if (paramCounterGraph10 == 3)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph10, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph10, startIndex, noOfPoints);
                viewPortDataSeriesC = Chart.arraySlice(dataSeriesCGraph10, startIndex, noOfPoints);
            }
            if (paramCounterGraph10 == 4)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph10, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph10, startIndex, noOfPoints);
                viewPortDataSeriesC = Chart.arraySlice(dataSeriesCGraph10, startIndex, noOfPoints);
                viewPortDataSeriesD = Chart.arraySlice(dataSeriesDGraph10, startIndex, noOfPoints);
            }
            if (paramCounterGraph10 == 5)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph10, startIndex, noOfPoints);
                viewPortDataSeriesB = Chart.arraySlice(dataSeriesBGraph10, startIndex, noOfPoints);
                viewPortDataSeriesC = Chart.arraySlice(dataSeriesCGraph10, startIndex, noOfPoints);
                viewPortDataSeriesD = Chart.arraySlice(dataSeriesDGraph10, startIndex, noOfPoints);
                viewPortDataSeriesE = Chart.arraySlice(dataSeriesEGraph10, startIndex, noOfPoints);
            }

            // Create a XYChart object of the graph size
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);

            // Set the plotarea and set clipping mode to clip the data lines to the plot area.
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();

            c.xAxis().addMark(600, 0xff0000);

            // Add a legend box at the top of the plot area with 8pt Arial Bold font with vertical layout.
            // flow: controls whether legend icons should be laid out horizontally and wrapped around
            // when they reach the right side (true) or they should be lay out vertically (false).
            LegendBox b = c.addLegend(45, 4, false, "Arial Bold", 8);
            b.setBackground(Chart.Transparent);
            b.setLineStyleKey();

            // Set the x and y axis stems to transparent
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                bool traceTypeCheck = false;
                traceTypeCheck = (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph10")[0].traceType == "Digital");
                if (traceTypeCheck)
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode(); //Required to manage larger amounts of dataset.

            // Set the data into the line layer based on the user selections
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph10 == 1)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph10[0]);
            }
            if (paramCounterGraph10 == 2)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph10[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph10[1]);
            }
            if (paramCounterGraph10 == 3)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph10[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph10[1]);
                layer.addDataSet(viewPortDataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph10[2]);
            }
            if (paramCounterGraph10 == 4)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph10[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph10[1]);
                layer.addDataSet(viewPortDataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph10[2]);
                layer.addDataSet(viewPortDataSeriesD, GlobalVariable.paramColor[3], ParameterNameGraph10[3]);
            }
            if (paramCounterGraph10 == 5)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph10[0]);
                layer.addDataSet(viewPortDataSeriesB, GlobalVariable.paramColor[1], ParameterNameGraph10[1]);
                layer.addDataSet(viewPortDataSeriesC, GlobalVariable.paramColor[2], ParameterNameGraph10[2]);
                layer.addDataSet(viewPortDataSeriesD, GlobalVariable.paramColor[3], ParameterNameGraph10[3]);
                layer.addDataSet(viewPortDataSeriesE, GlobalVariable.paramColor[4], ParameterNameGraph10[4]);
            }

            // The dataset is synchronized to a chart viewer for display. As the data set is for a
            // time series, the x-axis is a time axis. To update the axis scale, we need to call syncDateAxisWithViewPort
            // to update the date axis based on the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // Draw track cursor to show values at the mouse position. Only draw the track cursor when the mouse is
            // on the plotarea.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                trackLineLabel(c, viewer.PlotAreaMouseX);
            }

            // Set the chart image to the WinChartViewer
            viewer.Chart = c;
        }
        #endregion

        #region Chart Area
        private void drawChartGraph11(WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // Get the array indexes that corresponds to the visible start and end dates
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDate));
            int noOfPoints = endIndex - startIndex + 1;

            // Extract the part of the array data that are visible.
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, noOfPoints);

            double[] viewPortDataSeriesA = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesB = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesC = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesD = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesE = new double[GlobalVariable.noOfValues];
            if (paramCounterGraph11 == 1)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph11, startIndex, noOfPoints);
            }

            // Create a XYChart object of the graph size
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);

            // Set the plotarea and set clipping mode to clip the data lines to the plot area.
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();

            c.xAxis().addMark(600, 0xff0000);

            // Add a legend box at the top of the plot area with 8pt Arial Bold font with vertical layout.
            // flow: controls whether legend icons should be laid out horizontally and wrapped around
            // when they reach the right side (true) or they should be lay out vertically (false).
            LegendBox b = c.addLegend(45, 4, false, "Arial Bold", 8);
            b.setBackground(Chart.Transparent);
            b.setLineStyleKey();

            // Set the x and y axis stems to transparent
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                bool traceTypeCheck = false;
                traceTypeCheck = (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph11")[0].traceType == "Digital");
                if (traceTypeCheck)
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode(); //Required to manage larger amounts of dataset.

            // Set the data into the line layer based on the user selections
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph11 == 1)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph11[0]);
            }

            // The dataset is synchronized to a chart viewer for display. As the data set is for a
            // time series, the x-axis is a time axis. To update the axis scale, we need to call syncDateAxisWithViewPort
            // to update the date axis based on the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // Draw track cursor to show values at the mouse position. Only draw the track cursor when the mouse is
            // on the plotarea.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                trackLineLabel(c, viewer.PlotAreaMouseX);
            }

            // Set the chart image to the WinChartViewer
            viewer.Chart = c;
        }
        #endregion

        #region Chart Area
        private void drawChartGraph12(WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

            // Get the array indexes that corresponds to the visible start and end dates
            int startIndex = (int)Math.Floor(Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(Chart.bSearch(timeStamps, viewPortEndDate));
            int noOfPoints = endIndex - startIndex + 1;

            // Extract the part of the array data that are visible.
            double[] viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, noOfPoints);

            double[] viewPortDataSeriesA = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesB = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesC = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesD = new double[GlobalVariable.noOfValues];
            double[] viewPortDataSeriesE = new double[GlobalVariable.noOfValues];
            if (paramCounterGraph12 == 1)
            {
                viewPortDataSeriesA = Chart.arraySlice(dataSeriesAGraph12, startIndex, noOfPoints);
            }

            // Create a XYChart object of the graph size
            XYChart c = new XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);

            // Set the plotarea and set clipping mode to clip the data lines to the plot area.
            c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
            c.setClipping();

            c.xAxis().addMark(600, 0xff0000);

            // Add a legend box at the top of the plot area with 8pt Arial Bold font with vertical layout.
            // flow: controls whether legend icons should be laid out horizontally and wrapped around
            // when they reach the right side (true) or they should be lay out vertically (false).
            LegendBox b = c.addLegend(45, 4, false, "Arial Bold", 8);
            b.setBackground(Chart.Transparent);
            b.setLineStyleKey();

            // Set the x and y axis stems to transparent
            c.xAxis().setColors(Chart.Transparent);
            c.yAxis().setColors(Chart.Transparent);

            if (GlobalVariable.graphState == "Single")
            {
                bool traceTypeCheck = false;
                traceTypeCheck = (GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph12")[0].traceType == "Digital");
                if (traceTypeCheck)
                {
                    c.yAxis().setLinearScale(0, 2, 1);
                }
            }

            // Add a line layer to the chart
            LineLayer layer = c.addLineLayer2();
            layer.setLineWidth(2);
            layer.setFastLineMode(); //Required to manage larger amounts of dataset.

            // Set the data into the line layer based on the user selections
            layer.setXData(viewPortTimeStamps);
            if (paramCounterGraph12 == 1)
            {
                layer.addDataSet(viewPortDataSeriesA, GlobalVariable.paramColor[0], ParameterNameGraph12[0]);
            }

            // The dataset is synchronized to a chart viewer for display. As the data set is for a
            // time series, the x-axis is a time axis. To update the axis scale, we need to call syncDateAxisWithViewPort
            // to update the date axis based on the view port.
            viewer.syncDateAxisWithViewPort("x", c.xAxis());

            // Draw track cursor to show values at the mouse position. Only draw the track cursor when the mouse is
            // on the plotarea.
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
            {
                trackLineLabel(c, viewer.PlotAreaMouseX);
            }

            // Set the chart image to the WinChartViewer
            viewer.Chart = c;
        }
        #endregion
    }
}
