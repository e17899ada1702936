using SolvaVex.Bussiness_Layer;
using ChartDirector;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolvaVex
{
    public partial class frmMultipleGraph : Form
    {
        // ##### Graph Realtime Code Start ###########

        private void drawChartGraph9(ChartDirector.WinChartViewer viewer, ref int currentIndex)
        {
            // Rebuilds graph 9 for the current viewport. It slices the samples in view up to
            // currentIndex, grows the shared Y scale to fit them, and redraws the cursor labels.
            // Any exception is logged and the chart is left unchanged.
            try
            {
                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
                double[] viewPortTimeStamps = null;

                // Y axis parameter values of the visible range
                List<double[]> dynamicParam = new List<double[]>();

                if (currentIndex > 0)
                {
                    // bSearch2 returns a fractional index. Floor here and Ceiling below widen the
                    // slice to the samples just outside the view, so the line reaches both plot
                    // edges. Example: 3.4 and 7.2 give indexes 3 and 8, which is 6 samples.
                    int sampleIndex0 = (int)Math.Floor(Chart.bSearch2(timeStampsGraph9, 0, currentIndex, viewPortStartDate));
                    int sampleIndex1 = (int)Math.Ceiling(Chart.bSearch2(timeStampsGraph9, 0, currentIndex, viewPortEndDate));
                    int noOfSamples = sampleIndex1 - sampleIndex0 + 1;

                    // Get the array slice that is within the visible axis range. This is the part of the data 
                    // that will be plotted in the chart.
                    viewPortTimeStamps = Chart.arraySlice(timeStampsGraph9, sampleIndex0, noOfSamples);

                    createDynamicParamViewportGraph9(ref dynamicParam, sampleIndex0, noOfSamples);

                    // Update the track line so it stays "visually" in the same place when new data arrives.
                    trackLineEndPos = timeStampsGraph9[currentIndex - 1];
                }

                // set up the xychart
                ChartDirector.XYChart tempChart = new ChartDirector.XYChart(GraphWidth, GraphHeight);
                // The multi-graph layout takes its plot margins from form fields. The single view
                // uses fixed margins of 55 and 50 px on the left and top, and 85 and 80 px across
                // the width and height.
                if (clsMessageFormat.multiGrapfView)
                {
                    tempChart.setPlotArea(drawChartX, drawChartY, tempChart.getWidth() - subtractWidth, tempChart.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
                }
                else
                {
                    tempChart.setPlotArea(55, 50, tempChart.getWidth() - 85, tempChart.getHeight() - 80, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
                }
                // As the data can lie outside the plotarea in a zoomed chart, we need enable clipping.
                tempChart.setClipping();

                // add a drop shadow
                tempChart.setDropShadow(0x2d332e);

                tempChart.halfColor(unchecked((int)0xe0e0e0));
                tempChart.autoColor();

                // Set the border to rounded corner
                tempChart.setRoundedFrame();


                if (clsMessageFormat.multiGrapfView)
                {
                    LegendBox tempLegend = tempChart.addLegend(50, 10, false, "Verdana Bold", 8);
                    tempLegend.setBackground(Chart.Transparent);
                    tempLegend.setRoundedCorners(1);

                    // No border for the legend box and the keys
                    tempLegend.setLineStyleKey(false);
                    tempLegend.setKeyBorder(0xeeeded, 0);

                    tempLegend.setFontColor(0x2a18b3);
                    tempLegend.setKeySize(10, 10, 1);
                    tempLegend.setMargin(3, 3, 2, 2);
                    tempLegend.setKeySpacing(8);
                }
                else
                {
                    LegendBox tempLegend = tempChart.addLegend(40, 20, false, "Verdana", 6);
                    tempLegend.setBackground(Chart.Transparent);
                    tempLegend.setRoundedCorners();
                    // No border for the legend box and the keys
                    tempLegend.setLineStyleKey(false);
                    tempLegend.setMargin(0, 0, 0, 0);
                    tempLegend.setKeySpacing(0);
                }
                tempChart.xAxis().setColors(Chart.Transparent);
                tempChart.yAxis().setColors(0x9bc2a3);
                if (clsMessageFormat.multiGrapfView)
                {
                    tempChart.xAxis().setLabelStyle("Verdana", 6);
                    tempChart.yAxis().setLabelStyle("Verdana", 6);
                }
                else
                {
                    tempChart.xAxis().setLabelStyle("Verdana", 8);
                    tempChart.yAxis().setLabelStyle("Verdana", 8);
                }

                // Add lines to the chart
                LineLayer tempLayer = tempChart.addLineLayer();
                tempLayer.setLineWidth(2);
                tempLayer.setFastLineMode();
                tempLayer.setGapColor(0xf0f0f0);
                tempLayer.setXData(viewPortTimeStamps);

                // Checks every visible value of every parameter, so the highest one in view sets
                // the new scale.
                for (int paraName = 0; paraName < dynamicParam.Count; paraName++)
                {
                    for (int valueCount = 0; valueCount < dynamicParam[paraName].Length; valueCount++)
                        if (dynamicParam[paraName][valueCount] > GlobalVariable.graph9YScale)
                        {
                            // Grows the scale to the value plus a fifth of the old scale, so the
                            // line never touches the top. Example: scale 100 and value 130 give
                            // 130 + Math.Round(100 / 5) = 150. The scale only ever grows here, and
                            // since it is a global it carries over between redraws.
                            GlobalVariable.graph9YScale = GlobalVariable.graph9YScale + (dynamicParam[paraName][valueCount] - GlobalVariable.graph9YScale) + Math.Round(GlobalVariable.graph9YScale / 5);
                        }
                }


                createDynamicParamViewportLayerGraph9(dynamicParam, tempLayer, viewer);

                // Set the axis stamps
                if (currentIndex > 0)
                {
                    // With no samples yet, the x axis keeps the library's automatic scale.
                    tempChart.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }

                tempChart.yAxis().setTickDensity(40);
                tempChart.yAxis().setTickColor(0xcbbcbc, 0xcd9292);
                tempChart.xAxis().setIndent(false);

                tempChart.xAxis().setLabelFormat("{value|hh:nn:ss}");
                tempChart.xAxis().setLabelFormat("{value}");
                tempChart.xAxis().setMinTickInc(1);
                // The tick step is a fifth of the current scale, so there are about five labelled
                // intervals. Example: a scale of 150 gives ticks every 30. Both values come from
                // the global grown above, so this call must stay after that loop.
                tempChart.yAxis().setLinearScale(0, GlobalVariable.graph9YScale, Math.Round(GlobalVariable.graph9YScale / 5));
                tempChart.yAxis().addMark(Chart.Transparent, 0);

                tempChart.yAxis().setMargin(2, 4);

                // If there is a mouse move event, ignore it. The last track line will be used instead.
                if (!viewer.IsInMouseMoveEvent)
                {
                    // When the cursor is parked at the end, the full chart width makes
                    // getNearestXValue pick the newest sample. This keeps the labels following
                    // live data.
                    trackLineLabel(tempChart, trackLineIsAtEnd ? tempChart.getWidth() : viewer.PlotAreaMouseX);
                }
                // The chart is assigned only after the track layer is drawn, so the labels appear
                // in the same paint. If an earlier step throws, the viewer keeps its previous
                // image.
                viewer.Chart = tempChart;

                viewPortTimeStamps = null;

            }
            catch (Exception ex)
            {
                // Logs only the message. The viewer keeps showing the last chart that was drawn
                // successfully.
                clsGeneral.WriteEventLogs("frmMultipleGraph", "drawChartGraph9", ex.Message.ToString());
            }
        }
        private void drawChartGraph10(ChartDirector.WinChartViewer viewer, ref int currentIndex)
        {
            // Same as drawChartGraph9 but uses the graph 10 timestamps, parameters and Y scale.
            try
            {
                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
                double[] viewPortTimeStamps = null;

                // Y axis parameter values of the visible range
                List<double[]> dynamicParam = new List<double[]>();

                if (currentIndex > 0)
                {
                    int sampleIndex0 = (int)Math.Floor(Chart.bSearch2(timeStampsGraph10, 0, currentIndex, viewPortStartDate));
                    int sampleIndex1 = (int)Math.Ceiling(Chart.bSearch2(timeStampsGraph10, 0, currentIndex, viewPortEndDate));
                    int noOfSamples = sampleIndex1 - sampleIndex0 + 1;

                    // Get the array slice that is within the visible axis range. This is the part of the data 
                    // that will be plotted in the chart.
                    viewPortTimeStamps = Chart.arraySlice(timeStampsGraph10, sampleIndex0, noOfSamples);

                    createDynamicParamViewportGraph10(ref dynamicParam, sampleIndex0, noOfSamples);

                    // Update the track line so it stays "visually" in the same place when new data arrives.
                    trackLineEndPos = timeStampsGraph10[currentIndex - 1];
                }

                // set up the xychart
                ChartDirector.XYChart tempChart = new ChartDirector.XYChart(GraphWidth, GraphHeight);
                if (clsMessageFormat.multiGrapfView)
                {
                    tempChart.setPlotArea(drawChartX, drawChartY, tempChart.getWidth() - subtractWidth, tempChart.getHeight() - subtractHeight, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
                }
                else
                {
                    tempChart.setPlotArea(55, 50, tempChart.getWidth() - 85, tempChart.getHeight() - 80, chartbasecolor, 0xf5faf6, 0x9bc2a3, 0x9bc2a3, 0x9bc2a3);
                }
                // As the data can lie outside the plotarea in a zoomed chart, we need enable clipping.
                tempChart.setClipping();

                // add a drop shadow
                tempChart.setDropShadow(0x2d332e);

                tempChart.halfColor(unchecked((int)0xe0e0e0));
                tempChart.autoColor();

                // Set the border to rounded corner
                tempChart.setRoundedFrame();


                if (clsMessageFormat.multiGrapfView)
                {
                    LegendBox tempLegend = tempChart.addLegend(50, 10, false, "Verdana Bold", 8);
                    tempLegend.setBackground(Chart.Transparent);
                    tempLegend.setRoundedCorners(1);

                    // No border for the legend box and the keys
                    tempLegend.setLineStyleKey(false);
                    tempLegend.setKeyBorder(0xeeeded, 0);

                    tempLegend.setFontColor(0x2a18b3);
                    tempLegend.setKeySize(10, 10, 1);
                    tempLegend.setMargin(3, 3, 2, 2);
                    tempLegend.setKeySpacing(8);
                }
                else
                {
                    LegendBox tempLegend = tempChart.addLegend(40, 20, false, "Verdana", 6);
                    tempLegend.setBackground(Chart.Transparent);
                    tempLegend.setRoundedCorners();
                    // No border for the legend box and the keys
                    tempLegend.setLineStyleKey(false);
                    tempLegend.setMargin(0, 0, 0, 0);
                    tempLegend.setKeySpacing(0);
                }
                tempChart.xAxis().setColors(Chart.Transparent);
                tempChart.yAxis().setColors(0x9bc2a3);
                if (clsMessageFormat.multiGrapfView)
                {
                    tempChart.xAxis().setLabelStyle("Verdana", 6);
                    tempChart.yAxis().setLabelStyle("Verdana", 6);
                }
                else
                {
                    tempChart.xAxis().setLabelStyle("Verdana", 8);
                    tempChart.yAxis().setLabelStyle("Verdana", 8);
                }

                // Add lines to the chart
                LineLayer tempLayer = tempChart.addLineLayer();
                tempLayer.setLineWidth(2);
                tempLayer.setFastLineMode();
                tempLayer.setGapColor(0xf0f0f0);
                tempLayer.setXData(viewPortTimeStamps);

                for (int paraName = 0; paraName < dynamicParam.Count; paraName++)
                {
                    for (int valueCount = 0; valueCount < dynamicParam[paraName].Length; valueCount++)
                        if (dynamicParam[paraName][valueCount] > GlobalVariable.graph10YScale)
                        {
                            // Same growth rule as graph 9. Example: scale 50 and value 80 give 80
                            // + 10 = 90. graph10YScale never shrinks in this method.
                            GlobalVariable.graph10YScale = GlobalVariable.graph10YScale + (dynamicParam[paraName][valueCount] - GlobalVariable.graph10YScale) + Math.Round(GlobalVariable.graph10YScale / 5);
                        }
                }


                createDynamicParamViewportLayerGraph10(dynamicParam, tempLayer, viewer);

                // Set the axis stamps
                if (currentIndex > 0)
                {
                    tempChart.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }

                tempChart.yAxis().setTickDensity(40);
                tempChart.yAxis().setTickColor(0xcbbcbc, 0xcd9292);
                tempChart.xAxis().setIndent(false);

                tempChart.xAxis().setLabelFormat("{value|hh:nn:ss}");
                tempChart.xAxis().setLabelFormat("{value}");
                tempChart.xAxis().setMinTickInc(1);
                tempChart.yAxis().setLinearScale(0, GlobalVariable.graph10YScale, Math.Round(GlobalVariable.graph10YScale / 5));
                tempChart.yAxis().addMark(Chart.Transparent, 0);

                tempChart.yAxis().setMargin(2, 4);

                // If there is a mouse move event, ignore it. The last track line will be used instead.
                if (!viewer.IsInMouseMoveEvent)
                {
                    trackLineLabel(tempChart, trackLineIsAtEnd ? tempChart.getWidth() : viewer.PlotAreaMouseX);
                }
                viewer.Chart = tempChart;

                viewPortTimeStamps = null;

            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmMultipleGraph", "drawChartGraph10", ex.Message.ToString());
            }
        }

        // Draw track cursor when mouse is moving over plotarea
        double trackLineLabel(ChartDirector.XYChart c, int mouseX)
        {
            // Draws a vertical cursor at the sample nearest mouseX, with a time label under the
            // plot and a value label beside each named series. It returns the x value it snapped
            // to, even when nothing is drawn.
            double tempTime = 0;
            try
            {
                // Clear the current dynamic layer and get the DrawArea object to draw on it.
                ChartDirector.DrawArea d = c.initDynamicLayer();

                // Get the plot area position relative to the entire chart
                ChartDirector.PlotArea p = c.getPlotArea();

                // Get the data x-value that is nearest to the mouse, and find its pixel coordinate.
                tempTime = c.getNearestXValue(mouseX);
                int xCoor = c.getXCoor(tempTime);
                // A nearest point left of the plot area is outside the zoomed view, so nothing is
                // drawn.
                if (xCoor < p.getLeftX())
                    return tempTime;

                // Draw a vertical track line at the x-position
                d.vline(p.getTopY(), p.getBottomY(), xCoor, 0x888888);

                //
                // Draw the track line label for x-axis
                //
                string xlabel = "<*font,bgColor=000000*> " + c.xAxis().getFormattedLabel(tempTime) + " <*/font*>";
                ChartDirector.TTFText t;
                if (clsMessageFormat.multiGrapfView)
                {
                    t = d.text(xlabel, "Verdana Bold", 6);
                }
                else
                {
                    t = d.text(xlabel, "Verdana Bold", 6);

                }
                // Restrict the x-pixel position of the label to make sure it stays inside the chart image.

                int xLabelPos = Math.Max(0, Math.Min(xCoor - t.getWidth() / 2, c.getWidth() - t.getWidth()));
                t.draw(xLabelPos, p.getBottomY() + 6, 0xffffff);

                //
                // Draw the track line label for each layer
                //
                for (int i = 0; i < c.getLayerCount(); ++i)
                {
                    ChartDirector.Layer layer = c.getLayerByZ(i);

                    // The data array index of the x-value
                    int xIndex = layer.getXIndexOf(tempTime);

                    // Iterate the datasets within the layer
                    for (int j = 0; j < layer.getDataSetCount(); ++j)
                    {
                        ChartDirector.DataSet dataSet = layer.getDataSetByZ(j);

                        // Get the color, name and value of the data set
                        int dataColor = dataSet.getDataColor();
                        int yCoor = c.getYCoor(dataSet.getPosition(xIndex), dataSet.getUseYAxis());

                        // Draw a track dot for data points within the plot area

                        if ((yCoor >= p.getTopY()) && (yCoor <= p.getBottomY()) && (dataColor != Chart.Transparent) &&
                            ((dataSet.getDataName() != null) && (dataSet.getDataName().Length > 0)))
                        {
                            // Draw a track dot
                            d.circle(xCoor, yCoor, 4, 4, dataColor, dataColor);

                            // Create the legend entry
                            string legendEntry = "<*font,bgColor=" + dataColor.ToString("x") + "*> " +
                                c.formatValue(dataSet.getValue(xIndex), "{value|P4}") + " <*/font*>";

                            // Draw a label on top of the dot with the dataset color as the background
                            if (clsMessageFormat.multiGrapfView)
                            {
                                t = d.text(legendEntry, "Verdana Bold", 6);
                            }
                            else
                            {
                                t = d.text(legendEntry, "Verdana Bold", 6);
                            }
                            // Draw the label on the right side of the dot if the mouse is on the left side the
                            // chart, and vice versa. This ensures the label will not go outside the chart image.
                            if (xCoor <= (p.getLeftX() + p.getRightX()) / 2)
                            {
                                t.draw(xCoor + 5, yCoor, 0xffffff, ChartDirector.Chart.Left);
                            }
                            else
                            {
                                t.draw(xCoor - 5, yCoor, 0xffffff, ChartDirector.Chart.Right);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmMultipleGraph", "trackLineLable", ex.Message.ToString());
            }
            return tempTime;
        }


        // ##### Graph Realtime Code End ###########

        /*used for device connectivity status*/
        bool validateConnection(string strWriteStatus, byte[] writeBuffer)
        {
            // The retry count restarts on every call, so the limit applies to each write and not
            // to the whole session.
            backgroundCounter = 0;
            // An immediate success returns before any status text is changed.
            if (strWriteStatus.ToUpper() == "SUCCESS")
            {
                connected = true;
                return connected;
            }
            // Each pass counts one retry. The third pass stops before touching the device, so
            // there are at most two reinitialisation attempts per call.
            while (strWriteStatus.ToUpper() != "SUCCESS")
            {
                backgroundCounter++;

                // The counter reaches 3 only after two failed passes, and each of those set
                // connected to false, so this path returns false with the status image shown.
                if (backgroundCounter > 02)
                {
                    pictureBox1.Visible = true;
                    return connected;
                }
                if (strWriteStatus.ToUpper() != "SUCCESS")
                {
                    // Only when the device is still present is it worth reinitialising. Otherwise
                    // the status bar asks the user to plug it in.
                    if (SolvaVex.Bussiness_Layer.clsCommuination.isUSBConnected() == "TRUE")
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";

                        objClsComm.InitializeUSB();

                        //global handle blank after device disconnect and connect again               
                        if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0)
                        {
                            GlobalVariable.isCommunicationDeviceConnected = true;
                            GlobalVariable.CommunicationModeSelected = SolvaVex.Bussiness_Layer.GlobalVariable.CommuincationMode.USB;
                            GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : " + "USB";
                            GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : " + "Connection OK";
                            // A valid handle ends the loop at once and reports connected. Success
                            // is judged by the handle, not by the status string.
                            connected = true;
                            strWriteStatus = objClsComm.WriteDataToUSB(writeBuffer, "MultiGraph");
                            return connected;
                        }
                        else
                        {
                            GlobalVariable.isCommunicationDeviceConnected = false;
                            GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : " + "USB" + "";
                            GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : " + "Connection Failed";
                            clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTimer", "Initialize USB Failed");
                            connected = false;
                        }
                    }
                    else
                    {

                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                        clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTimer", "USB Device Not Connected, Please Connect USB");
                        connected = false;
                    }
                }
                else
                {
                    connected = true;
                }

                // Retries the write after a failed initialisation. Its status decides whether the
                // loop runs again.
                strWriteStatus = objClsComm.WriteDataToUSB(writeBuffer, "MultiGraph");
            }
            return connected;
        }

    }
}
