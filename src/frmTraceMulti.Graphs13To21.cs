using System;

namespace SolvaVex
{
    public partial class frmTraceMulti : System.Windows.Forms.Form
    {
        private void drawChartGraph13(ChartDirector.WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
            int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch(timeStamps, viewPortEndDate)) - startIndex + 1;
            // Extract the part of the data array that are visible.
            double[] viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStamps, startIndex, endIndex);
            double[] viewPortDataSeriesA = new double[Bussiness_Layer.GlobalVariable.noOfValues];
            if (this.paramCounterGraph13 == 1)
            {
                viewPortDataSeriesA = ChartDirector.Chart.arraySlice(this.dataSeriesAGraph13, startIndex, endIndex);
            }
            ChartDirector.XYChart threeTypesOfLineChart = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);
            threeTypesOfLineChart.setPlotArea(drawChartX, drawChartY, threeTypesOfLineChart.getWidth() - subtractWidth, threeTypesOfLineChart.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
            threeTypesOfLineChart.setClipping();
            threeTypesOfLineChart.xAxis().addMark(600, 0xFF0000);
            ChartDirector.LegendBox box = threeTypesOfLineChart.addLegend(45, 4, false, "Arial Bold", 8);
            box.setBackground(ChartDirector.Chart.Transparent);
            box.setLineStyleKey();
            threeTypesOfLineChart.xAxis().setColors(ChartDirector.Chart.Transparent);
            threeTypesOfLineChart.yAxis().setColors(ChartDirector.Chart.Transparent);
            if (Bussiness_Layer.GlobalVariable.graphState == "Single")
            {
                Bussiness_Layer.PrameterInfoTracePlayback parameterInfo = Bussiness_Layer.GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph13")[0];
                if (parameterInfo.traceType == "Digital")
                {
                    threeTypesOfLineChart.yAxis().setLinearScale(0, 2, 1);
                }
            }
            // Set the default line width to 2 pixels
            ChartDirector.LineLayer threeTypesOfLineLayer = threeTypesOfLineChart.addLineLayer2();
            threeTypesOfLineLayer.setLineWidth(2);
            // In this demo, we use fast line mode to get faster rendering.
            threeTypesOfLineLayer.setFastLineMode();
            threeTypesOfLineLayer.setXData(viewPortTimeStamps);
            if (this.paramCounterGraph13 == 1)
            {
                threeTypesOfLineLayer.addDataSet(viewPortDataSeriesA, Bussiness_Layer.GlobalVariable.paramColor[0], this.ParameterNameGraph13[0]);
            }
            viewer.syncDateAxisWithViewPort("x", threeTypesOfLineChart.xAxis());
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(threeTypesOfLineChart, viewer.PlotAreaMouseX);
            viewer.Chart = threeTypesOfLineChart;
        }
        private void drawChartGraph14(ChartDirector.WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
            int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch(timeStamps, viewPortEndDate)) - startIndex + 1;
            // Extract the part of the data array that are visible.
            double[] viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStamps, startIndex, endIndex);
            double[] viewPortDataSeriesA = new double[Bussiness_Layer.GlobalVariable.noOfValues];
            if (this.paramCounterGraph14 == 1)
            {
                viewPortDataSeriesA = ChartDirector.Chart.arraySlice(this.dataSeriesAGraph14, startIndex, endIndex);
            }
            ChartDirector.XYChart threeTypesOfLineChart = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);
            threeTypesOfLineChart.setPlotArea(drawChartX, drawChartY, threeTypesOfLineChart.getWidth() - subtractWidth, threeTypesOfLineChart.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
            threeTypesOfLineChart.setClipping();
            threeTypesOfLineChart.xAxis().addMark(600, 0xFF0000);
            ChartDirector.LegendBox box = threeTypesOfLineChart.addLegend(45, 4, false, "Arial Bold", 8);
            box.setBackground(ChartDirector.Chart.Transparent);
            box.setLineStyleKey();
            threeTypesOfLineChart.xAxis().setColors(ChartDirector.Chart.Transparent);
            threeTypesOfLineChart.yAxis().setColors(ChartDirector.Chart.Transparent);
            if (Bussiness_Layer.GlobalVariable.graphState == "Single")
            {
                Bussiness_Layer.PrameterInfoTracePlayback parameterInfo = Bussiness_Layer.GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph14")[0];
                if (parameterInfo.traceType == "Digital")
                {
                    threeTypesOfLineChart.yAxis().setLinearScale(0, 2, 1);
                }
            }
            // Set the default line width to 2 pixels
            ChartDirector.LineLayer threeTypesOfLineLayer = threeTypesOfLineChart.addLineLayer2();
            threeTypesOfLineLayer.setLineWidth(2);
            // In this demo, we use fast line mode to get faster rendering.
            threeTypesOfLineLayer.setFastLineMode();
            threeTypesOfLineLayer.setXData(viewPortTimeStamps);
            if (this.paramCounterGraph14 == 1)
            {
                threeTypesOfLineLayer.addDataSet(viewPortDataSeriesA, Bussiness_Layer.GlobalVariable.paramColor[0], this.ParameterNameGraph14[0]);
            }
            viewer.syncDateAxisWithViewPort("x", threeTypesOfLineChart.xAxis());
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(threeTypesOfLineChart, viewer.PlotAreaMouseX);
            viewer.Chart = threeTypesOfLineChart;
        }
        private void drawChartGraph15(ChartDirector.WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
            int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch(timeStamps, viewPortEndDate)) - startIndex + 1;
            // Extract the part of the data array that are visible.
            double[] viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStamps, startIndex, endIndex);
            double[] viewPortDataSeriesA = new double[Bussiness_Layer.GlobalVariable.noOfValues];
            if (this.paramCounterGraph15 == 1)
            {
                viewPortDataSeriesA = ChartDirector.Chart.arraySlice(this.dataSeriesAGraph15, startIndex, endIndex);
            }
            ChartDirector.XYChart threeTypesOfLineChart = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);
            threeTypesOfLineChart.setPlotArea(drawChartX, drawChartY, threeTypesOfLineChart.getWidth() - subtractWidth, threeTypesOfLineChart.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
            threeTypesOfLineChart.setClipping();
            threeTypesOfLineChart.xAxis().addMark(600, 0xFF0000);
            ChartDirector.LegendBox box = threeTypesOfLineChart.addLegend(45, 4, false, "Arial Bold", 8);
            box.setBackground(ChartDirector.Chart.Transparent);
            box.setLineStyleKey();
            threeTypesOfLineChart.xAxis().setColors(ChartDirector.Chart.Transparent);
            threeTypesOfLineChart.yAxis().setColors(ChartDirector.Chart.Transparent);

            if (Bussiness_Layer.GlobalVariable.graphState == "Single")
            {
                Bussiness_Layer.PrameterInfoTracePlayback parameterInfo = Bussiness_Layer.GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph15")[0];
                if (parameterInfo.traceType == "Digital")
                {
                    threeTypesOfLineChart.yAxis().setLinearScale(0, 2, 1);
                }
            }
            // Set the default line width to 2 pixels
            ChartDirector.LineLayer threeTypesOfLineLayer = threeTypesOfLineChart.addLineLayer2();
            threeTypesOfLineLayer.setLineWidth(2);
            // In this demo, we use fast line mode to get faster rendering.
            threeTypesOfLineLayer.setFastLineMode();
            threeTypesOfLineLayer.setXData(viewPortTimeStamps);
            if (this.paramCounterGraph15 == 1)
            {
                threeTypesOfLineLayer.addDataSet(viewPortDataSeriesA, Bussiness_Layer.GlobalVariable.paramColor[0], this.ParameterNameGraph15[0]);
            }
            viewer.syncDateAxisWithViewPort("x", threeTypesOfLineChart.xAxis());
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(threeTypesOfLineChart, viewer.PlotAreaMouseX);
            viewer.Chart = threeTypesOfLineChart;
        }
        private void drawChartGraph16(ChartDirector.WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
            int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch(timeStamps, viewPortEndDate)) - startIndex + 1;
            // Extract the part of the data array that are visible.
            double[] viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStamps, startIndex, endIndex);
            double[] viewPortDataSeriesA = new double[Bussiness_Layer.GlobalVariable.noOfValues];
            if (this.paramCounterGraph16 == 1)
            {
                viewPortDataSeriesA = ChartDirector.Chart.arraySlice(this.dataSeriesAGraph16, startIndex, endIndex);
            }
            ChartDirector.XYChart threeTypesOfLineChart = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);
            threeTypesOfLineChart.setPlotArea(drawChartX, drawChartY, threeTypesOfLineChart.getWidth() - subtractWidth, threeTypesOfLineChart.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
            threeTypesOfLineChart.setClipping();
            threeTypesOfLineChart.xAxis().addMark(600, 0xFF0000);
            ChartDirector.LegendBox box = threeTypesOfLineChart.addLegend(45, 4, false, "Arial Bold", 8);
            box.setBackground(ChartDirector.Chart.Transparent);
            box.setLineStyleKey();
            threeTypesOfLineChart.xAxis().setColors(ChartDirector.Chart.Transparent);
            threeTypesOfLineChart.yAxis().setColors(ChartDirector.Chart.Transparent);

            if (Bussiness_Layer.GlobalVariable.graphState == "Single")
            {
                Bussiness_Layer.PrameterInfoTracePlayback parameterInfo = Bussiness_Layer.GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph16")[0];
                if (parameterInfo.traceType == "Digital")
                {
                    threeTypesOfLineChart.yAxis().setLinearScale(0, 2, 1);
                }
            }
            // Set the default line width to 2 pixels
            ChartDirector.LineLayer threeTypesOfLineLayer = threeTypesOfLineChart.addLineLayer2();
            threeTypesOfLineLayer.setLineWidth(2);
            // In this demo, we use fast line mode to get faster rendering.
            threeTypesOfLineLayer.setFastLineMode();
            threeTypesOfLineLayer.setXData(viewPortTimeStamps);
            if (this.paramCounterGraph16 == 1)
            {
                threeTypesOfLineLayer.addDataSet(viewPortDataSeriesA, Bussiness_Layer.GlobalVariable.paramColor[0], this.ParameterNameGraph16[0]);
            }
            viewer.syncDateAxisWithViewPort("x", threeTypesOfLineChart.xAxis());
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(threeTypesOfLineChart, viewer.PlotAreaMouseX);
            viewer.Chart = threeTypesOfLineChart;
        }
        private void drawChartGraph17(ChartDirector.WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
            int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch(timeStamps, viewPortEndDate)) - startIndex + 1;
            // Extract the part of the data array that are visible.
            double[] viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStamps, startIndex, endIndex);
            double[] viewPortDataSeriesA = new double[Bussiness_Layer.GlobalVariable.noOfValues];
            if (this.paramCounterGraph17 == 1)
            {
                viewPortDataSeriesA = ChartDirector.Chart.arraySlice(this.dataSeriesAGraph17, startIndex, endIndex);
            }
            ChartDirector.XYChart threeTypesOfLineChart = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);
            threeTypesOfLineChart.setPlotArea(drawChartX, drawChartY, threeTypesOfLineChart.getWidth() - subtractWidth, threeTypesOfLineChart.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
            threeTypesOfLineChart.setClipping();
            threeTypesOfLineChart.xAxis().addMark(600, 0xFF0000);
            ChartDirector.LegendBox box = threeTypesOfLineChart.addLegend(45, 4, false, "Arial Bold", 8);
            box.setBackground(ChartDirector.Chart.Transparent);
            box.setLineStyleKey();
            threeTypesOfLineChart.xAxis().setColors(ChartDirector.Chart.Transparent);
            threeTypesOfLineChart.yAxis().setColors(ChartDirector.Chart.Transparent);

            if (Bussiness_Layer.GlobalVariable.graphState == "Single")
            {
                Bussiness_Layer.PrameterInfoTracePlayback parameterInfo = Bussiness_Layer.GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph17")[0];
                if (parameterInfo.traceType == "Digital")
                {
                    threeTypesOfLineChart.yAxis().setLinearScale(0, 2, 1);
                }
            }
            // Set the default line width to 2 pixels
            ChartDirector.LineLayer threeTypesOfLineLayer = threeTypesOfLineChart.addLineLayer2();
            threeTypesOfLineLayer.setLineWidth(2);
            // In this demo, we use fast line mode to get faster rendering.
            threeTypesOfLineLayer.setFastLineMode();
            threeTypesOfLineLayer.setXData(viewPortTimeStamps);
            if (this.paramCounterGraph17 == 1)
            {
                threeTypesOfLineLayer.addDataSet(viewPortDataSeriesA, Bussiness_Layer.GlobalVariable.paramColor[0], this.ParameterNameGraph17[0]);
            }
            viewer.syncDateAxisWithViewPort("x", threeTypesOfLineChart.xAxis());
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(threeTypesOfLineChart, viewer.PlotAreaMouseX);
            viewer.Chart = threeTypesOfLineChart;
        }
        private void drawChartGraph18(ChartDirector.WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
            int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch(timeStamps, viewPortEndDate)) - startIndex + 1;
            // Extract the part of the data array that are visible.
            double[] viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStamps, startIndex, endIndex);
            double[] viewPortDataSeriesA = new double[Bussiness_Layer.GlobalVariable.noOfValues];

            if (this.paramCounterGraph18 == 1)
            {
                viewPortDataSeriesA = ChartDirector.Chart.arraySlice(this.dataSeriesAGraph18, startIndex, endIndex);
            }
            ChartDirector.XYChart threeTypesOfLineChart = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);
            threeTypesOfLineChart.setPlotArea(drawChartX, drawChartY, threeTypesOfLineChart.getWidth() - subtractWidth, threeTypesOfLineChart.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
            threeTypesOfLineChart.setClipping();
            threeTypesOfLineChart.xAxis().addMark(600, 0xFF0000);
            ChartDirector.LegendBox box = threeTypesOfLineChart.addLegend(45, 4, false, "Arial Bold", 8);
            box.setBackground(ChartDirector.Chart.Transparent);
            box.setLineStyleKey();
            threeTypesOfLineChart.xAxis().setColors(ChartDirector.Chart.Transparent);
            threeTypesOfLineChart.yAxis().setColors(ChartDirector.Chart.Transparent);
            if (Bussiness_Layer.GlobalVariable.graphState == "Single")
            {
                Bussiness_Layer.PrameterInfoTracePlayback parameterInfo = Bussiness_Layer.GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph18")[0];
                if (parameterInfo.traceType == "Digital")
                {
                    threeTypesOfLineChart.yAxis().setLinearScale(0, 2, 1);
                }
            }
            // Set the default line width to 2 pixels
            ChartDirector.LineLayer threeTypesOfLineLayer = threeTypesOfLineChart.addLineLayer2();
            threeTypesOfLineLayer.setLineWidth(2);
            // In this demo, we use fast line mode to get faster rendering.
            threeTypesOfLineLayer.setFastLineMode();
            threeTypesOfLineLayer.setXData(viewPortTimeStamps);
            if (this.paramCounterGraph18 == 1)
            {
                threeTypesOfLineLayer.addDataSet(viewPortDataSeriesA, Bussiness_Layer.GlobalVariable.paramColor[0], this.ParameterNameGraph18[0]);
            }
            viewer.syncDateAxisWithViewPort("x", threeTypesOfLineChart.xAxis());
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(threeTypesOfLineChart, viewer.PlotAreaMouseX);
            viewer.Chart = threeTypesOfLineChart;
        }
        private void drawChartGraph19(ChartDirector.WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
            int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch(timeStamps, viewPortEndDate)) - startIndex + 1;
            // Extract the part of the data array that are visible.
            double[] viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStamps, startIndex, endIndex);
            double[] viewPortDataSeriesA = new double[Bussiness_Layer.GlobalVariable.noOfValues];
            if (this.paramCounterGraph19 == 1)
            {
                viewPortDataSeriesA = ChartDirector.Chart.arraySlice(this.dataSeriesAGraph19, startIndex, endIndex);
            }
            ChartDirector.XYChart threeTypesOfLineChart = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);
            threeTypesOfLineChart.setPlotArea(drawChartX, drawChartY, threeTypesOfLineChart.getWidth() - subtractWidth, threeTypesOfLineChart.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
            threeTypesOfLineChart.setClipping();
            threeTypesOfLineChart.xAxis().addMark(600, 0xFF0000);
            ChartDirector.LegendBox box = threeTypesOfLineChart.addLegend(45, 4, false, "Arial Bold", 8);
            box.setBackground(ChartDirector.Chart.Transparent);
            box.setLineStyleKey();
            threeTypesOfLineChart.xAxis().setColors(ChartDirector.Chart.Transparent);
            threeTypesOfLineChart.yAxis().setColors(ChartDirector.Chart.Transparent);

            if (Bussiness_Layer.GlobalVariable.graphState == "Single")
            {
                Bussiness_Layer.PrameterInfoTracePlayback parameterInfo = Bussiness_Layer.GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph19")[0];
                if (parameterInfo.traceType == "Digital")
                {
                    threeTypesOfLineChart.yAxis().setLinearScale(0, 2, 1);
                }
            }
            // Set the default line width to 2 pixels
            ChartDirector.LineLayer threeTypesOfLineLayer = threeTypesOfLineChart.addLineLayer2();
            threeTypesOfLineLayer.setLineWidth(2);
            // In this demo, we use fast line mode to get faster rendering.
            threeTypesOfLineLayer.setFastLineMode();
            threeTypesOfLineLayer.setXData(viewPortTimeStamps);
            if (this.paramCounterGraph19 == 1)
            {
                threeTypesOfLineLayer.addDataSet(viewPortDataSeriesA, Bussiness_Layer.GlobalVariable.paramColor[0], this.ParameterNameGraph19[0]);
            }
            viewer.syncDateAxisWithViewPort("x", threeTypesOfLineChart.xAxis());
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(threeTypesOfLineChart, viewer.PlotAreaMouseX);
            viewer.Chart = threeTypesOfLineChart;
        }
        private void drawChartGraph20(ChartDirector.WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
            int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch(timeStamps, viewPortEndDate)) - startIndex + 1;
            // Extract the part of the data array that are visible.
            double[] viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStamps, startIndex, endIndex);
            double[] viewPortDataSeriesA = new double[Bussiness_Layer.GlobalVariable.noOfValues];

            if (this.paramCounterGraph20 == 1)
            {
                viewPortDataSeriesA = ChartDirector.Chart.arraySlice(this.dataSeriesAGraph20, startIndex, endIndex);
            }
            ChartDirector.XYChart threeTypesOfLineChart = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[1]);
            threeTypesOfLineChart.setPlotArea(drawChartX, drawChartY, threeTypesOfLineChart.getWidth() - subtractWidth, threeTypesOfLineChart.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
            threeTypesOfLineChart.setClipping();
            threeTypesOfLineChart.xAxis().addMark(600, 0xFF0000);
            ChartDirector.LegendBox box = threeTypesOfLineChart.addLegend(45, 4, false, "Arial Bold", 8);
            box.setBackground(ChartDirector.Chart.Transparent);
            box.setLineStyleKey();
            threeTypesOfLineChart.xAxis().setColors(ChartDirector.Chart.Transparent);
            threeTypesOfLineChart.yAxis().setColors(ChartDirector.Chart.Transparent);

            if (Bussiness_Layer.GlobalVariable.graphState == "Single")
            {
                Bussiness_Layer.PrameterInfoTracePlayback parameterInfo = Bussiness_Layer.GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph20")[0];
                if (parameterInfo.traceType == "Digital")
                {
                    threeTypesOfLineChart.yAxis().setLinearScale(0, 2, 1);
                }
            }
            // Set the default line width to 2 pixels
            ChartDirector.LineLayer threeTypesOfLineLayer = threeTypesOfLineChart.addLineLayer2();
            threeTypesOfLineLayer.setLineWidth(2);
            // In this demo, we use fast line mode to get faster rendering.
            threeTypesOfLineLayer.setFastLineMode();
            threeTypesOfLineLayer.setXData(viewPortTimeStamps);
            if (this.paramCounterGraph20 == 1)
            {
                threeTypesOfLineLayer.addDataSet(viewPortDataSeriesA, Bussiness_Layer.GlobalVariable.paramColor[0], this.ParameterNameGraph20[0]);
            }
            viewer.syncDateAxisWithViewPort("x", threeTypesOfLineChart.xAxis());
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(threeTypesOfLineChart, viewer.PlotAreaMouseX);
            viewer.Chart = threeTypesOfLineChart;
        }
        private void drawChartGraph21(ChartDirector.WinChartViewer viewer)
        {
            // Get the start date and end date that are visible on the chart.
            double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
            double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
            int startIndex = (int)Math.Floor(ChartDirector.Chart.bSearch(timeStamps, viewPortStartDate));
            int endIndex = (int)Math.Ceiling(ChartDirector.Chart.bSearch(timeStamps, viewPortEndDate)) - startIndex + 1;
            // Extract the part of the data array that are visible.
            double[] viewPortTimeStamps = ChartDirector.Chart.arraySlice(timeStamps, startIndex, endIndex);
            double[] viewPortDataSeriesA = new double[Bussiness_Layer.GlobalVariable.noOfValues];

            if (this.paramCounterGraph21 == 1)
            {
                viewPortDataSeriesA = ChartDirector.Chart.arraySlice(this.dataSeriesAGraph21, startIndex, endIndex);
            }
            ChartDirector.XYChart threeTypesOfLineChart = new ChartDirector.XYChart(GraphWidth, GraphHeight, altBackgroundColour[0]);
            threeTypesOfLineChart.setPlotArea(drawChartX, drawChartY, threeTypesOfLineChart.getWidth() - subtractWidth, threeTypesOfLineChart.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
            threeTypesOfLineChart.setClipping();
            threeTypesOfLineChart.xAxis().addMark(600, 0xFF0000);
            ChartDirector.LegendBox box = threeTypesOfLineChart.addLegend(45, 4, false, "Arial Bold", 8);
            box.setBackground(ChartDirector.Chart.Transparent);
            box.setLineStyleKey();
            threeTypesOfLineChart.xAxis().setColors(ChartDirector.Chart.Transparent);
            threeTypesOfLineChart.yAxis().setColors(ChartDirector.Chart.Transparent);

            if (Bussiness_Layer.GlobalVariable.graphState == "Single")
            {
                Bussiness_Layer.PrameterInfoTracePlayback parameterInfo = Bussiness_Layer.GlobalVariable.objTraceListForMultipleTracePlayBack.FindAll(r => r.showOnGraphNumber == "Graph21")[0];
                if (parameterInfo.traceType == "Digital")
                {
                    threeTypesOfLineChart.yAxis().setLinearScale(0, 2, 1);
                }
            }
            // Set the default line width to 2 pixels
            ChartDirector.LineLayer threeTypesOfLineLayer = threeTypesOfLineChart.addLineLayer2();
            threeTypesOfLineLayer.setLineWidth(2);
            // In this demo, we use fast line mode to get faster rendering.
            threeTypesOfLineLayer.setFastLineMode();
            threeTypesOfLineLayer.setXData(viewPortTimeStamps);
            if (this.paramCounterGraph21 == 1)
            {
                threeTypesOfLineLayer.addDataSet(viewPortDataSeriesA, Bussiness_Layer.GlobalVariable.paramColor[0], this.ParameterNameGraph21[0]);
            }
            viewer.syncDateAxisWithViewPort("x", threeTypesOfLineChart.xAxis());
            if (!viewer.IsInMouseMoveEvent && viewer.IsMouseOnPlotArea)
                trackLineLabel(threeTypesOfLineChart, viewer.PlotAreaMouseX);
            viewer.Chart = threeTypesOfLineChart;
        }
    }
}
