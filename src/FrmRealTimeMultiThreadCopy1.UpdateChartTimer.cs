using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

// Chart Director Namespaces
using ChartDirector;
using AUXSoftwareCustomControl;
using SolvaVex.Bussiness_Layer;
using System.Configuration;

namespace SolvaVex
{
    public partial class FrmRealTimeMultiThreadCopy1 : Form
    {
        /// <summary>
        /// Draws the vertical track line, its x-axis label and a labelled dot for each visible data
        /// set on the chart's dynamic layer. Returns the data x-value nearest the mouse. If an
        /// exception occurs, it is logged and the value found so far is returned, which is 0 if the
        /// failure came before the lookup.
        /// </summary>
        private double trackLineLabel(ChartDirector.XYChart c, int mouseX)
        {
            double xValue = 0;
            try
            {
                // Clear the current dynamic layer and get the DrawArea object to draw on it.
                ChartDirector.DrawArea d = c.initDynamicLayer();

                {
                    ChartDirector.PlotArea plotArea = c.getPlotArea();

                    // Get the data x-value that is nearest to the mouse
                    xValue = c.getNearestXValue(mouseX);
                    int xCoor = c.getXCoor(xValue);
                    // If the nearest point lies left of the plot area, the dynamic layer is left
                    // cleared and nothing is drawn.
                    if (xCoor < plotArea.getLeftX())
                        return xValue;

                    // Draw a vertical track line at the x-position
                    d.vline(plotArea.getTopY(), plotArea.getBottomY(), xCoor, 0x888888);

                    // Draw a label on the x-axis to show he track line position.
                    string xlabel = "<*font,bgColor=000000*> " + c.xAxis().getFormattedLabel(xValue) + " <*/font*>";
                    ChartDirector.TTFText t = d.text(xlabel, "Verdana Bold", 5);

                    // Restrict the x-pixel position of the label to make sure it stays inside the chart image.
                    int xLabelPos = Math.Max(0, Math.Min(xCoor - (int)(t.getWidth() / 2), ((ChartDirector.BaseChart)c).getWidth() - (int)t.getWidth()));
                    t.draw(xLabelPos, plotArea.getBottomY() + 6, 0xffffff);

                    // Iterate through all layers to draw the data labels
                    for (int j = 0; j < c.getLayerCount(); ++j)
                    {
                        ChartDirector.Layer layer = c.getLayerByZ(j);

                        // The data array index of the x-value
                        int xIndex = layer.getXIndexOf(xValue);

                        // Iterate through all the data sets in the layer
                        for (int i = 0; i < layer.getDataSetCount(); ++i)
                        {
                            ChartDirector.DataSet dataSet = layer.getDataSetByZ(i);

                            // Get the data value at the x position
                            int color = dataSet.getDataColor();
                            int yCoor = c.getYCoor(dataSet.getPosition(xIndex), dataSet.getUseYAxis());

                            // Draw a track dot with a label next to it for visible data points in the plot area
                            if ((yCoor >= plotArea.getTopY()) && (yCoor <= plotArea.getBottomY()) && (color !=
                                ChartDirector.Chart.Transparent) && (!string.IsNullOrEmpty(dataSet.getDataName())))
                            {
                                d.circle(xCoor, yCoor, 4, 4, color, color);

                                string label = "<*font,bgColor=" + color.ToString("x") + "*> " +
                                    ((ChartDirector.BaseChart)c).formatValue(dataSet.getValue(xIndex), "{value|P4}") +
                                    " <*/font*>";
                                t = d.text(label,"Verdana Bold", 7);

                                // Draw the label on the right side of the dot if the mouse is on the left side the 
                                // chart, and vice versa. This ensures the label will not go outside the chart image.
                                if (xCoor <= (plotArea.getLeftX() + plotArea.getRightX()) / 2)
                                    t.draw(xCoor + 5, yCoor, 0xffffff, ChartDirector.Chart.Left);
                                else
                                    t.draw(xCoor - 5, yCoor, 0xffffff, ChartDirector.Chart.Right);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "trackLineLabel", ex.Message.ToString());
            }
            return xValue;
        }

        #region Events
        /// <summary>
        /// connected is set to true before the timer starts, so the first tick polls directly
        /// instead of starting the background worker. resetData is raised so that the first poll
        /// rebuilds the chart data.
        /// </summary>
        private void FrmRealTimeMultiThread_Load(object sender, EventArgs e)
        {
            GlobalVariable.firstEntry = true;
            txtSpeed.Text = chartUpdateTimer.Interval.ToString();
            btnSpeedMinus.Enabled = false;
            LoadStatus1();
            clsMessageFormat.resetData = true;
            timer1.Start();
            panel1.Visible = true;
            connected = true;
            // The size comes from the main form, minus 100 pixels and its status strip. It is set
            // before ResizeForm and before the chart timer starts, so the first redraw uses the
            // final size.
            Location = new Point(-10, 85);
            Height = GlobalVariable.objFrmMain.Height - 100 - GlobalVariable.objFrmMain.statusStrip.Height;
            Width = GlobalVariable.objFrmMain.Width;
            screenheight = GlobalVariable.objFrmMain.Height - 100;
            screenwidth = GlobalVariable.objFrmMain.Width;
            ResizeForm();
            chartUpdateTimer.Start();
        }



        private void hScrollBar1_ValueChanged(object sender, EventArgs e)
        {

        }

        #region UpdateChartTimer Part
        /// <summary>
        /// Returns true at once if the first write succeeded. Otherwise it makes at most two
        /// reconnect-and-rewrite passes, because backgroundCounter is reset on every call and the
        /// third pass gives up. Retries resend the Buff field, so Buff must be built before this is
        /// called.
        /// </summary>
        private bool validateConnection(string strWriteStatus, byte[] writeBuffer, string callSource)
        {
            backgroundCounter = 0;
            if (strWriteStatus.ToUpper() == "SUCCESS")
            {
                connected = true;
                return connected;
            }
            while (true)
            {
                backgroundCounter = backgroundCounter + 1;
                // This is reached on the third pass. pictureBox1 stays visible until a later tick
                // runs connected and hides it again.
                if (backgroundCounter > 2)
                {
                    pictureBox1.Visible = true;
                    return connected;
                }

                if (strWriteStatus.ToUpper() != "SUCCESS")
                {
                    if (clsCommuination.isUSBConnected() == "TRUE")
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                        objClsComm.InitializeUSB();
                        // A non-zero handle after InitializeUSB is taken as a successful reopen.
                        // The status bar and communication mode are updated only in that case.
                        if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0)
                        {
                            GlobalVariable.isCommunicationDeviceConnected = true;
                            GlobalVariable.CommunicationModeSelected = GlobalVariable.CommuincationMode.USB;
                            GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                            GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection OK";
                            connected = true;
                            // Only the chart timer path resends the packet after a successful
                            // reopen.
                            if (callSource == "UpdateChartTimer")
                            {
                                strWriteStatus = objClsComm.WriteDataToUSB(Buff, "OnlineGraph");
                                connected = strWriteStatus.ToUpper() == "SUCCESS";
                            }
                            return connected;
                        }
                        else
                        {
                            GlobalVariable.isCommunicationDeviceConnected = false;
                            GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                            GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection Failed";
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
                    break;
                }
                // Another write attempt is made after a failed reopen. The loop continues only
                // while this write still fails.
                strWriteStatus = objClsComm.WriteDataToUSB(Buff, "OnlineGraph");
                if (strWriteStatus.ToUpper() != "SUCCESS")
                {
                    continue;
                }
                break;
            }

            return connected;
        }
        private void UpdateChartTimer()
        {
            try
            {
                #region Getting the data that the Machine is populating
                byte[] m_pCompletePktIn = clsMessageFormat.GetCompletePktInByte();

                //Getting the onCoderCount of the Machine (Used by the Guage Chart : Temporary Measure)
                XAxis = m_pCompletePktIn[2];

                //Getting the shotCount o fthe Machine (Used to make sure that zero is also displayed on the Guage Chart)
                YAxis = m_pCompletePktIn[1];

                guageValue = Math.Round(Convert.ToDouble(XAxis), 2);

                // resetData runs only on the first tick after the flag is raised, for example by
                // the form Load. Clearing the flag here stops it from running on every tick.
                if (clsMessageFormat.resetData == true)
                {
                    resetData(); // Populates the data for the first time
                    clsMessageFormat.resetData = false;
                }


                //Bytes sent
                byte[] writeBuffer = clsMessageFormat.createMessageToSend(paramGrp);

                string strWriteStatus = "";
                byte[] retBuff = clsMessageFormat.GetCompletePktInByte_ForOnline(writeBuffer);

                // Buff is stored in a field so validateConnection can resend the same request when
                // the first write fails.
                Buff = clsMessageFormat.GetCompletePktInByte_ForOnline(writeBuffer);
                // Offline mode never touches USB and always counts as connected, so the random
                // bytes below are plotted.
                if (GlobalVariable.isOnlineMonitoring)
                {
                    strWriteStatus = objClsComm.WriteDataToUSB(retBuff, "OnlineGraph-UpdateChartTimer");
                    if (strWriteStatus.ToUpper() != "SUCCESS")
                    {
                        connected = validateConnection(strWriteStatus, retBuff, "UpdateChartTimer");
                    }
                    else
                    {
                        connected = true;
                    }
                }
                else
                {
                    connected = true;
                }

                #endregion
                if (connected)
                {
                    pictureBox1.Visible = false;
                    byte[] writeByte = new byte[65];
                    if (GlobalVariable.isOnlineMonitoring)
                    {
                        GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";
                        byte[] readBuffer = objClsComm.ReadDataFromUSB("OnlineGraph-UpdateChartTimer");

                        GlobalVariable.objFrmMain.stsError.Text = " ";

                        // An invalid reply returns before the CSV log and the charts, so that tick
                        // leaves no trace except the status text and the event log.
                        if (clsMessageFormat.ValidateReceivedPacket(readBuffer, Convert.ToByte(PacketType.OnlineMonitoring)) == false)
                        {
                            GlobalVariable.objFrmMain.stsError.Text = "Invalid Online Message Received from Controller!";
                            clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTimer", "Invalid Online Message Received from Controller!");
                            return;
                        }
                        else
                        {
                            GlobalVariable.objFrmMain.stsError.Text = " ";
                        }

                        // The length byte at index 3 counts one byte more than the payload, which
                        // starts at index 5. For example, readBuffer[3] = 9 copies 8 bytes from
                        // indices 5 to 12. A length byte of 0 gives a size of -1, so the
                        // allocation throws, the catch logs it, and this tick draws nothing.
                        int dataLen = readBuffer[3] - 1;
                        writeByte = new byte[dataLen];
                        Array.Copy(readBuffer, 5, writeByte, 0, dataLen);
                    }
                    else
                    {
                        // The offline packet is 30 bytes, laid out like a real payload.
                        // Convert.ToByte throws if randomNum returns a value outside 0 to 255.
                        writeByte = new byte[30];
                        writeByte[0] = Convert.ToByte(randomNum());
                        writeByte[1] = Convert.ToByte(randomNum());
                        writeByte[2] = Convert.ToByte(randomNum());
                        writeByte[3] = Convert.ToByte(randomNum());
                        writeByte[4] = Convert.ToByte(randomNum());
                        writeByte[5] = Convert.ToByte(randomNum());
                        writeByte[6] = Convert.ToByte(randomNum());
                        writeByte[7] = Convert.ToByte(randomNum());
                        writeByte[8] = Convert.ToByte(randomNum());
                        writeByte[9] = Convert.ToByte(randomNum());
                        writeByte[10] = Convert.ToByte(randomNum());
                        writeByte[11] = Convert.ToByte(randomNum());
                        writeByte[12] = Convert.ToByte(randomNum());
                        writeByte[13] = Convert.ToByte(randomNum());
                        writeByte[14] = Convert.ToByte(randomNum());
                        writeByte[15] = Convert.ToByte(randomNum());
                        writeByte[16] = Convert.ToByte(randomNum());
                        writeByte[17] = Convert.ToByte(randomNum());
                        writeByte[18] = Convert.ToByte(randomNum());
                        writeByte[19] = Convert.ToByte(randomNum());
                        writeByte[20] = Convert.ToByte(randomNum());
                        writeByte[21] = Convert.ToByte(randomNum());
                        writeByte[22] = Convert.ToByte(randomNum());
                        writeByte[23] = Convert.ToByte(randomNum());
                        writeByte[24] = Convert.ToByte(randomNum());
                        writeByte[25] = Convert.ToByte(randomNum());
                        writeByte[26] = Convert.ToByte(randomNum());
                        writeByte[27] = Convert.ToByte(randomNum());
                        writeByte[28] = Convert.ToByte(randomNum());
                        writeByte[29] = Convert.ToByte(randomNum());
                    }
                    // Digital entries are added before analog ones. The CSV written below
                    // therefore lists digital parameters first, then analog ones in table order.
                    List<string> names = new List<string>();
                    string paramName = null;
                    string paramValue = null;
                    int j = 0;
                    // Payload layout: the first 2 × (analog row count) bytes hold the analog
                    // values and are skipped here. Each byte after them is one digital group, and
                    // the j-th such byte belongs to the j-th row of tableDigitalGraoupCategory.
                    // Bytes beyond the group count are still converted but produce no entries.
                    for (int i = ((dataAnalogParam.Tables[0].Rows.Count > 0) ? (dataAnalogParam.Tables[0].Rows.Count * 2) : (0)); i < writeByte.Count(); i++)
                    {
                        char[] digigalByteBin = clsMessageFormat.DecimalToBinaryArray(writeByte[i].ToString());
                        if (j < tableDigitalGraoupCategory.Rows.Count)
                        {
                            DataRow[] drParam = data2.Tables[0].Select("tpa.GroupValue ='" + tableDigitalGraoupCategory.Rows[j]["tpa.GroupValue"].ToString() + "' and tpa.APCategory ='" +
                                tableDigitalGraoupCategory.Rows[j]["tpa.APCategory"].ToString() + "'");
                            for (int k = 0; k < drParam.Length; k++)
                            {
                                // Sequence is a 1-based bit position into the binary digits of
                                // this byte. A Sequence of 0, or one past the digit count, throws
                                // inside the try and ends the tick. Every entry has the form
                                // "value~name~graph".
                                names.Add(digigalByteBin[Int32.Parse(drParam[k]["Sequence"].ToString()) - 1].ToString() + "~" + drParam[k]["tpa.ParameterName"].ToString() + "~" + drParam[k]["tps.Graph"].ToString());
                                paramName = paramName + drParam[k]["tpa.ParameterName"].ToString() + ",";
                                paramValue = paramValue + (digigalByteBin[Int32.Parse(drParam[k]["Sequence"].ToString()) - 1]).ToString() + ",";
                            }
                            j++;
                        }
                    }
                    int k1 = 0;
                    if (dataAnalogParam.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dataAnalogParam.Tables[0].Rows.Count; i++)
                        {
                            int p1 = 2 * i;
                            // Each analog value is a big-endian 16-bit pair. For example, bytes
                            // 0x01 and 0x2C give 1 × 256 + 44 = 300, so values range from 0 to
                            // 65535.
                            int calVal = Convert.ToInt32(writeByte[p1]) * 256 + Convert.ToInt32(writeByte[p1 + 1]);

                            if (i < dataAnalogParam.Tables[0].Rows.Count)
                            {
                                names.Add(calVal.ToString() + "~" + dataAnalogParam.Tables[0].Rows[i][0].ToString() + "~" + dataAnalogParam.Tables[0].Rows[i][3].ToString());
                                paramName = paramName + dataAnalogParam.Tables[0].Rows[i][0].ToString() + ",";
                                paramValue = paramValue + (calVal).ToString() + ",";
                            }
                            else
                            {
                                names.Add(writeByte[i].ToString() + "~" + tableDigitalGraoupCategory.Rows[k1][0].ToString());
                                k1++;
                            }
                        }
                    }
                    // paramName and paramValue start as null and only grow through concatenation.
                    // If no parameter is selected, both stay null and TrimEnd throws. The catch
                    // then logs it, and none of the four charts is updated.
                    clsGeneral.WriteOnlineDashboardLogsCSV(paramValue.TrimEnd(','), paramName.TrimEnd(','));

                    string[] names1 = null;
                    int i1 = 0;
                    // The label lists are cleared every tick and rebuilt in the same order as the
                    // values passed to each graph, so the label at index n matches value n.
                    paramIndex.Clear();
                    paramIndex1.Clear();
                    paramIndex2.Clear();
                    paramIndex3.Clear();
                    if (names.Count > 0)
                    {
                        List<double> paramTrs = new List<double>();
                        // This is a substring test on the whole "value~name~graph" entry, not only
                        // on the graph field.
                        names1 = names.Where(x => x.Contains("Graph1")).ToArray();
                        for (i1 = 0; i1 < names1.Length; i1++)
                        {
                            // Only the value part is parsed. Digital values are the characters 0
                            // or 1, and analog values are the 16-bit results above.
                            paramTrs.Add(int.Parse(names1[i1].ToString().Split('~')[0]));
                            paramIndex.Add(names1[i1].ToString().Split('~')[1]);
                        }
                        UpdateChartTImerGraph1(winChartViewer1, ref currentIndexChart1, paramTrs);
                    }
                    if (names.Count > 0)
                    {
                        i1 = 0;
                        names1 = null;
                        List<double> paramTrs = new List<double>();
                        names1 = names.Where(x => x.Contains("Graph2")).ToArray();
                        for (; i1 < names1.Length; i1++)
                        {
                            paramTrs.Add(int.Parse(names1[i1].ToString().Split('~')[0]));
                            paramIndex1.Add(names1[i1].ToString().Split('~')[1]);
                        }
                        UpdateChartTImerGraph2(winChartViewer2, ref currentIndexChart2, paramTrs);
                    }
                    if (names.Count > 0)
                    {
                        i1 = 0;
                        names1 = null;
                        List<double> paramTrs = new List<double>();
                        names1 = names.Where(x => x.Contains("Graph3")).ToArray();
                        for (; i1 < names1.Length; i1++)
                        {
                            paramTrs.Add(int.Parse(names1[i1].ToString().Split('~')[0]));
                            paramIndex2.Add(names1[i1].ToString().Split('~')[1]);
                        }
                        UpdateChartTImerGraph3(winChartViewer3, ref currentIndexChart3, paramTrs);
                    }
                    if (names.Count > 0)
                    {
                        i1 = 0;
                        names1 = null;
                        List<double> paramTrs = new List<double>();
                        names1 = names.Where(x => x.Contains("Graph4")).ToArray();
                        for (; i1 < names1.Length; i1++)
                        {
                            paramTrs.Add(int.Parse(names1[i1].ToString().Split('~')[0]));
                            paramIndex3.Add(names1[i1].ToString().Split('~')[1]);
                        }
                        UpdateChartTImerGraph4(winChartViewer4, ref currentIndexChart4, paramTrs);
                    }
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTimer", ex.Message.ToString());
            }
        }

        /// <summary>
        /// When disconnected, the background worker is started only if it is idle, so repeated
        /// ticks never start it twice. Once connected, the worker is cancelled and the chart update
        /// runs on the UI thread.
        /// </summary>
        private void chartUpdateTimer_Tick(object sender, System.EventArgs e)
        {
            if (!backgroundWorker1.IsBusy && !connected)
            {
                backgroundWorker1.RunWorkerAsync();
            }
            if (connected)
            {
                pictureBox1.Visible = false;
                backgroundWorker1.CancelAsync();
                UpdateChartTimer();
                // UpdateChartTimer may set connected to false through validateConnection. In that
                // case the status is not reloaded on this tick.
                if (connected)
                {
                    LoadStatus();
                }
            }
        }

        /// <summary>
        /// Logic to release all memory handles
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void FrmRealTimeMultiThread_FormClosing(object sender, FormClosingEventArgs e)
        {
            // dataSource is stopped only if it was created.
            if (dataSource != null)
            {
                dataSource.stop();
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// The chart timer is stopped while the modal parameter dialog is open, so no poll runs
        /// with a half-changed selection. Afterwards it restarts with firstEntry raised again.
        /// </summary>
        private void btnStart_Click(object sender, System.EventArgs e)
        {
            //Setting this to denote that it is coming from the parameter screens
            clsMessageFormat.FormOpenSource = "DASHBOARD_PARAM_CHANGE";

            chartUpdateTimer.Stop();
            frmParameterSelectionCopy1 f1 = new frmParameterSelectionCopy1();
            f1.ShowDialog();
            GlobalVariable.firstEntry = true;
            btnRun.Enabled = true;
            chartUpdateTimer.Start();
        }



        private void UpdateChartTImerGraph1(ChartDirector.WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                // A graph with no selected parameters is skipped entirely, so its counter and
                // viewport stay unchanged.
                if (paramTrs.Count > 0)
                {
                    paramCountGraph1 = paramTrs.Count;
                    // If the currently displayed portion of the chart is the most recent data, then we 
                    // automatically scroll the viewport as new data are added.
                    bool scrollToView = (currentIndex > 0) && (0.01 + viewer.getValueAtViewPort ("x", viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStamps[currentIndex - 1]);

                    // We need a DoubleBufferedQueue to decouple the thread generating data and the thread updating charts.
                    DataPacket newValue = new DataPacket();

                    //Adding Message name (Params Selected) for display in Grid
                    // Adding Number of parameters in Chart 1 for Scale

                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names.Add(paramTrs[i]);
                    }



                    //logic to update and display dta from getter to setter thread
                    //So that No data will be lost no matter what
                    //These blocks of code cannot be extracted as it is used to make double buffer decouple threads
                    newValue.elapsedTime = count1;
                    buffer.put(newValue); // Storing value in Queue
                    count1++;

                    // Get the values generated by the data generating thread.
                    ArraySegment<DataPacket> newValues = buffer.get();

                    // Just in case - nothing was generated
                    if (newValues.Count <= 0)
                        return;

                    // Now using the Values 
                    // Check if we have enough new data values to fill up the chart. The number of data vlaues is ast least 
                    // 1 values (otherwise there will be nothing to draw), and can potentially more than sampleSize values 
                    // (the real time chart plots faster than data is being generated).
                    if (currentIndex + newValues.Count >= sampleSize)
                    {
                        // We need to scroll the chart, and there are three different scenarios. Here we just handle the first 
                        // scenario where there is so much data we left most of the existing data in the buffer unconsumed.
                        if (newValues.Count > sampleSize)
                        {
                            // This means it is even not possible to fill up the whole chart buffer even if we keep all the old
                            // data. So just drop those older data and retain only what can fill up the buffer.
                            newValues = new ArraySegment<DataPacket>(newValues.Array,
                                newValues.Count - sampleSize, sampleSize);
                        }

                        int origIndex = currentIndex;
                        // The scroll keeps about 95% of the buffer and leaves room for the new
                        // points. For example, with sampleSize = 1000 this gives 949. With 100 new
                        // values it is lowered to 1000 − 100 = 900, so the new values fill 900 to
                        // 999.
                        currentIndex = sampleSize * 95 / 100 - 1;

                        // For existing data, just do a scroll up
                        if (currentIndex > sampleSize - newValues.Count)
                            currentIndex = sampleSize - newValues.Count;
                        // This runs after currentIndex is lowered and takes the index before
                        // scrolling, so the newest currentIndex points can be moved to the front.
                        createDynamicParam(ref currentIndex, origIndex);
                    }

                    // Fill in the new data values into the buffer
                    createDynamicParamWithOffset(newValues, ref currentIndex);

                    // We specify the full range x-axis range is from 0 to currentIndex. So the axis auto-scaling will
                    // not need to scan all data to get the axis scaling
                    double viewFrom = timeStamps[0];
                    // viewTo is the latest stored timestamp, so currentIndex must be at least 1
                    // after the fill.
                    double viewTo = timeStamps[currentIndex - 1];
                    double changeBound = (viewTo - viewFrom);
                    // A minimum full range keeps the axis from collapsing while only a few points
                    // exist. For example, with viewFrom = 0, viewTo = 5 and initialFullRange = 60,
                    // viewTo becomes 60.
                    if (changeBound < initialFullRange)
                        viewTo = viewFrom + initialFullRange;

                    // Is scrolling required?
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", viewFrom, viewTo, 1);
                    if (scrollToView)
                    {
                        // To scroll the view to the latest, just set the ViewPortLeft to the right edge of the chart.
                        double viewPortRight = viewer.getViewPortAtValue("x", timeStamps[currentIndex - 1]);
                        if (viewPortRight > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            viewer.ViewPortLeft = viewPortRight - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }


                    // Set the zoom in limit as a ratio to the full range
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));

                    // Update the chart and display it.
                    viewer.updateViewPort(axisScaleHasChanged || (changeBound < initialFullRange), false);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTImerGraph1", ex.Message.ToString());
            }
        }

        private void UpdateChartTImerGraph2(ChartDirector.WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    // This follows the same steps as UpdateChartTImerGraph1, using
                    // timeStampsGraph2, count2 and createDynamicParamGraph2.
                    paramCountGraph2 = paramTrs.Count;
                    // If the currently displayed portion of the chart is the most recent data, then we 
                    // automatically scroll the viewport as new data are added.
                    bool scrollToView = (currentIndex > 0) && (0.01 + viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStampsGraph2[currentIndex - 1]);

                    // We need a DoubleBufferedQueue to decouple the thread generating data and the thread updating charts.
                    DataPacket newValue = new DataPacket();

                    //Adding Message name (Params Selected) for display in Grid
                    // Adding Number of parameters in Chart 1 for Scale
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names2.Add(paramTrs[i]);
                    }

                    //logic to update and display dta from getter to setter thread
                    //So that No data will be lost no matter what
                    //These blocks of code cannot be extracted as it is used to make double buffer decouple threads
                    newValue.elapsedTime = count2;
                    buffer.put(newValue); // Storing value in Queue
                    count2++;

                    // Get the values generated by the data generating thread.
                    ArraySegment<DataPacket> newValues = buffer.get();

                    // Just in case - nothing was generated
                    if (newValues.Count <= 0)
                        return;

                    // Now using the Values 
                    // Check if we have enough new data values to fill up the chart. The number of data vlaues is ast least 
                    // 1 values (otherwise there will be nothing to draw), and can potentially more than sampleSize values 
                    // (the real time chart plots faster than data is being generated).
                    if (currentIndex + newValues.Count >= sampleSize)
                    {
                        // We need to scroll the chart, and there are three different scenarios. Here we just handle the first 
                        // scenario where there is so much data we left most of the existing data in the buffer unconsumed.
                        if (newValues.Count > sampleSize)
                        {
                            // This means it is even not possible to fill up the whole chart buffer even if we keep all the old
                            // data. So just drop those older data and retain only what can fill up the buffer.
                            newValues = new ArraySegment<DataPacket>(newValues.Array,
                                newValues.Count - sampleSize, sampleSize);
                        }

                        int origIndex = currentIndex;
                        // The same 95% scroll rule applies here. The result is capped at
                        // sampleSize minus the new value count so that the new values fit.
                        currentIndex = sampleSize * 95 / 100 - 1;

                        // For existing data, just do a scroll up
                        if (currentIndex > sampleSize - newValues.Count)
                            currentIndex = sampleSize - newValues.Count;
                        createDynamicParamGraph2(ref currentIndex, origIndex);
                    }

                    // Fill in the new data values into the buffer
                    createDynamicParamWithOffsetGraph2(newValues, ref currentIndex);

                    // We specify the full range x-axis range is from 0 to currentIndex. So the axis auto-scaling will
                    // not need to scan all data to get the axis scaling
                    double viewFrom = timeStampsGraph2[0];
                    double viewTo = timeStampsGraph2[currentIndex - 1];
                    double changeBound = (viewTo - viewFrom);
                    if (changeBound < initialFullRange)
                        viewTo = viewFrom + initialFullRange;

                    // Is scrolling required?
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", viewFrom, viewTo, 1);
                    if (scrollToView)
                    {
                        // To scroll the view to the latest, just set the ViewPortLeft to the right edge of the chart.
                        double viewPortRight = viewer.getViewPortAtValue("x", timeStampsGraph2[currentIndex - 1]);
                        if (viewPortRight > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            viewer.ViewPortLeft = viewPortRight - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }

                    // Set the zoom in limit as a ratio to the full range
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));

                    // Update the chart and display it.
                    viewer.updateViewPort(axisScaleHasChanged || (changeBound < initialFullRange), false);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTImerGraph2", ex.Message.ToString());
            }
        }

        private void UpdateChartTImerGraph3(ChartDirector.WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    // This follows the same steps as UpdateChartTImerGraph1, using
                    // timeStampsGraph3, count3 and createDynamicParamGraph3.
                    paramCountGraph3 = paramTrs.Count;
                    // If the currently displayed portion of the chart is the most recent data, then we 
                    // automatically scroll the viewport as new data are added.
                    bool scrollToView = (currentIndex > 0) && (0.01 + viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStampsGraph3[currentIndex - 1]);

                    // We need a DoubleBufferedQueue to decouple the thread generating data and the thread updating charts.
                    DataPacket newValue = new DataPacket();

                    //Adding Message name (Params Selected) for display in Grid
                    // Adding Number of parameters in Chart 1 for Scale
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names3.Add(paramTrs[i]);
                    }

                    //logic to update and display dta from getter to setter thread
                    //So that No data will be lost no matter what
                    //These blocks of code cannot be extracted as it is used to make double buffer decouple threads
                    newValue.elapsedTime = count3;
                    buffer.put(newValue); // Storing value in Queue
                    count3++;

                    // Get the values generated by the data generating thread.
                    ArraySegment<DataPacket> newValues = buffer.get();

                    // Just in case - nothing was generated
                    if (newValues.Count <= 0)
                        return;

                    // Now using the Values 
                    // Check if we have enough new data values to fill up the chart. The number of data vlaues is ast least 
                    // 1 values (otherwise there will be nothing to draw), and can potentially more than sampleSize values 
                    // (the real time chart plots faster than data is being generated).
                    if (currentIndex + newValues.Count >= sampleSize)
                    {
                        // We need to scroll the chart, and there are three different scenarios. Here we just handle the first 
                        // scenario where there is so much data we left most of the existing data in the buffer unconsumed.
                        if (newValues.Count > sampleSize)
                        {
                            // This means it is even not possible to fill up the whole chart buffer even if we keep all the old
                            // data. So just drop those older data and retain only what can fill up the buffer.
                            newValues = new ArraySegment<DataPacket>(newValues.Array,
                                newValues.Count - sampleSize, sampleSize);
                        }

                        int origIndex = currentIndex;
                        // The same 95% scroll rule applies here. The result is capped at
                        // sampleSize minus the new value count so that the new values fit.
                        currentIndex = sampleSize * 95 / 100 - 1;

                        // For existing data, just do a scroll up
                        if (currentIndex > sampleSize - newValues.Count)
                            currentIndex = sampleSize - newValues.Count;
                        createDynamicParamGraph3(ref currentIndex, origIndex);
                    }

                    // Fill in the new data values into the buffer
                    createDynamicParamWithOffsetGraph3(newValues, ref currentIndex);

                    // We specify the full range x-axis range is from 0 to currentIndex. So the axis auto-scaling will
                    // not need to scan all data to get the axis scaling
                    double viewFrom = timeStampsGraph3[0];
                    double viewTo = timeStampsGraph3[currentIndex - 1];
                    double changeBound = (viewTo - viewFrom);
                    if (changeBound < initialFullRange)
                        viewTo = viewFrom + initialFullRange;

                    // Is scrolling required?
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", viewFrom, viewTo, 1);
                    if (scrollToView)
                    {
                        // To scroll the view to the latest, just set the ViewPortLeft to the right edge of the chart.
                        double viewPortRight = viewer.getViewPortAtValue("x", timeStampsGraph3[currentIndex - 1]);
                        if (viewPortRight > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            viewer.ViewPortLeft = viewPortRight - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }

                    // Set the zoom in limit as a ratio to the full range
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));

                    // Update the chart and display it.
                    viewer.updateViewPort(axisScaleHasChanged || (changeBound < initialFullRange), false);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTImerGraph3", ex.Message.ToString());
            }
        }


        private void UpdateChartTImerGraph4(ChartDirector.WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    // This follows the same steps as UpdateChartTImerGraph1, using
                    // timeStampsGraph4, count4 and createDynamicParamGraph4.
                    paramCountGraph4 = paramTrs.Count;
                    // If the currently displayed portion of the chart is the most recent data, then we 
                    // automatically scroll the viewport as new data are added.
                    bool scrollToView = (currentIndex > 0) && (0.01 + viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStampsGraph4[currentIndex - 1]);

                    // We need a DoubleBufferedQueue to decouple the thread generating data and the thread updating charts.
                    DataPacket newValue = new DataPacket();

                    //Adding Message name (Params Selected) for display in Grid
                    // Adding Number of parameters in Chart 1 for Scale
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names4.Add(paramTrs[i]);
                    }

                    //logic to update and display dta from getter to setter thread
                    //So that No data will be lost no matter what
                    //These blocks of code cannot be extracted as it is used to make double buffer decouple threads
                    newValue.elapsedTime = count4;
                    buffer.put(newValue); // Storing value in Queue
                    count4++;

                    // Get the values generated by the data generating thread.
                    ArraySegment<DataPacket> newValues = buffer.get();

                    // Just in case - nothing was generated
                    if (newValues.Count <= 0)
                        return;

                    // Now using the Values 
                    // Check if we have enough new data values to fill up the chart. The number of data vlaues is ast least 
                    // 1 values (otherwise there will be nothing to draw), and can potentially more than sampleSize values 
                    // (the real time chart plots faster than data is being generated).
                    if (currentIndex + newValues.Count >= sampleSize)
                    {
                        // We need to scroll the chart, and there are three different scenarios. Here we just handle the first 
                        // scenario where there is so much data we left most of the existing data in the buffer unconsumed.
                        if (newValues.Count > sampleSize)
                        {
                            // This means it is even not possible to fill up the whole chart buffer even if we keep all the old
                            // data. So just drop those older data and retain only what can fill up the buffer.
                            newValues = new ArraySegment<DataPacket>(newValues.Array,
                                newValues.Count - sampleSize, sampleSize);
                        }

                        int origIndex = currentIndex;
                        // The same 95% scroll rule applies here. The result is capped at
                        // sampleSize minus the new value count so that the new values fit.
                        currentIndex = sampleSize * 95 / 100 - 1;

                        // For existing data, just do a scroll up
                        if (currentIndex > sampleSize - newValues.Count)
                            currentIndex = sampleSize - newValues.Count;
                        createDynamicParamGraph4(ref currentIndex, origIndex);
                    }

                    // Fill in the new data values into the buffer
                    createDynamicParamWithOffsetGraph4(newValues, ref currentIndex);

                    // We specify the full range x-axis range is from 0 to currentIndex. So the axis auto-scaling will
                    // not need to scan all data to get the axis scaling
                    double viewFrom = timeStampsGraph4[0];
                    double viewTo = timeStampsGraph4[currentIndex - 1];
                    double changeBound = (viewTo - viewFrom);
                    if (changeBound < initialFullRange)
                        viewTo = viewFrom + initialFullRange;

                    // Is scrolling required?
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", viewFrom, viewTo, 1);
                    if (scrollToView)
                    {
                        // To scroll the view to the latest, just set the ViewPortLeft to the right edge of the chart.
                        double viewPortRight = viewer.getViewPortAtValue("x", timeStampsGraph4[currentIndex - 1]);
                        if (viewPortRight > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            viewer.ViewPortLeft = viewPortRight - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }

                    // Set the zoom in limit as a ratio to the full range
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));

                    // Update the chart and display it.
                    viewer.updateViewPort(axisScaleHasChanged || (changeBound < initialFullRange), false);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTImerGraph4", ex.Message.ToString());
            }
        }
        #endregion

        #region Dynamic Creation of X and Y axis based on Param Length
        /// <summary>
        /// Moves the newest currentIndex points to the front of the graph 1 arrays. The source
        /// index p is never below i, because originalIndex is at least currentIndex in the scroll
        /// path. This lets the ascending in-place copy read each source before it is overwritten.
        /// For example, with originalIndex = 950 and currentIndex = 900, points 50 to 949 move to 0
        /// to 899.
        /// </summary>
        public void createDynamicParam(ref int currentIndex, int originalIndex)
        {
            for (int i = 0; i < currentIndex; ++i)
            {
                int p = i + originalIndex - currentIndex;
                timeStamps[i] = timeStamps[p];
                dataSeriesA[i] = dataSeriesA[p];
            }
        }

        /// <summary>
        /// This is the same forward shift as createDynamicParam, applied to timeStampsGraph2 and
        /// dataSeriesB.
        /// </summary>
        public void createDynamicParamGraph2(ref int currentIndex, int originalIndex)
        {
            for (int i = 0; i < currentIndex; ++i)
            {
                int p = i + originalIndex - currentIndex;
                timeStampsGraph2[i] = timeStampsGraph2[p];
                dataSeriesB[i] = dataSeriesB[p];
            }
        }

        /// <summary>
        /// This is the same forward shift as createDynamicParam, applied to timeStampsGraph3 and
        /// dataSeriesC.
        /// </summary>
        public void createDynamicParamGraph3(ref int currentIndex, int originalIndex)
        {
            for (int i = 0; i < currentIndex; ++i)
            {
                int p = i + originalIndex - currentIndex;
                timeStampsGraph3[i] = timeStampsGraph3[p];
                dataSeriesC[i] = dataSeriesC[p];
            }
        }

        /// <summary>
        /// This is the same forward shift as createDynamicParam, applied to timeStampsGraph4 and
        /// dataSeriesD.
        /// </summary>
        public void createDynamicParamGraph4(ref int currentIndex, int originalIndex)
        {
            for (int i = 0; i < currentIndex; ++i)
            {
                int p = i + originalIndex - currentIndex;
                timeStampsGraph4[i] = timeStampsGraph4[p];
                dataSeriesD[i] = dataSeriesD[p];
            }
        }
        #endregion
    }
}
#endregion
