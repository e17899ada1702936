/*
 * Runs the dashboard's poll-and-plot cycle. On each chartUpdateTimer tick while connected is true,
 * UpdateChartTimer builds a request frame and writes it over USB, passing failed writes to
 * validateConnection for reconnect and resend. It then reads the reply and decodes analog words
 * and bit-packed digital bytes into "value~name~graph" strings, logs them as CSV, and feeds four
 * chart viewers through UpdateChartTImerGraph1 to 4. Those methods append into per-graph arrays,
 * shift them left through the createDynamicParam family once full, and rescale or scroll their
 * viewer. Fields such as connected, Buff, commandCommandType and clsMessageFormat.resetData carry
 * state between ticks, and trackLineLabel draws a mouse-following cursor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;
using ChartDirector;

namespace SolvaVex
{
    public partial class frmDashboardTls : Form
    {
        #region Event 
        /// <summary>
        /// Draws a cursor for the given mouse x onto the chart's dynamic layer and returns the data
        /// x-value it snapped to. On an exception it logs the error and still returns the value
        /// found so far, so callers get a number in every case.
        /// </summary>
        private double trackLineLabel(XYChart c, int mouseX)
        {
             // Starts at 0 so that a failure before getNearestXValue returns 0 from the catch
             // path.
             double xValue = 0;

             try
             {
                 // Clear the current dynamic layer and get the DrawArea object to draw on it.
                 DrawArea d = c.initDynamicLayer();

                 // The plot area object
                 PlotArea plotArea = c.getPlotArea();

                 // Get the data x-value that is nearest to the mouse
                 xValue = c.getNearestXValue(mouseX);

                 // Get the actual pixel coordinate for the x-value.
                 int xCoor = c.getXCoor(xValue);

                 // When the snapped point maps left of the plot area nothing is drawn, but the
                 // snapped value is still returned.
                 if (xCoor < plotArea.getLeftX()) return xValue;

                 // Draw a vertical track line at the x-position
                 d.vline(plotArea.getTopY(), plotArea.getBottomY(), xCoor, 0x888888);

                 // Draw a label on the x-axis to show the track line position.
                 string xlabel = "<*font,bgColor=000000*> " + c.xAxis().getFormattedLabel(xValue) + " <*/font*>";
                 TTFText t = d.text(xlabel, "Verdana Bold", 5);

                 // Restrict the x-pixel position of the label to make sure it stays inside
                 // the chart image.
                 int xLabelPos = Math.Max(0, Math.Min(xCoor - t.getWidth() / 2,
                     c.getWidth() - t.getWidth()));
                 // The label is centred on the track line but clamped into the image: with chart
                 // width 600, label width 80 and xCoor 580, min(540, 520) gives 520, so the
                 // label's right edge meets the image edge. It is drawn 6 pixels below the plot
                 // area's bottom.
                 t.draw(xLabelPos, plotArea.getBottomY() + 6, 0xffffff);

                 // Iterate through all layers to draw the data labels
                 for (int i = 0; i < c.getLayerCount(); ++i)
                 {
                     // The snapped x-value is shared by all layers, but its array index is looked
                     // up per layer from that layer's own data.
                     Layer layer = c.getLayerByZ(i);

                     // The data array index of the x-value
                     int xIndex = layer.getXIndexOf(xValue);

                     // Iterate through all the data sets in the layer
                     for (int j = 0; j < layer.getDataSetCount(); ++j)
                     {
                         ChartDirector.DataSet dataSet = layer.getDataSetByZ(j);

                         // Get the color, name and position of the data label
                         int color = dataSet.getDataColor();

                         // The value at xIndex is mapped through the y-axis the data set is bound
                         // to, so series on a second axis are placed on their own scale.
                         int yCoor = c.getYCoor(dataSet.getPosition(xIndex), dataSet.getUseYAxis());
                         // Draw a track dot with a label next to it for visible data points in the plot area
                         if ((yCoor >= plotArea.getTopY()) && (yCoor <= plotArea.getBottomY()) && (color != ChartDirector.Chart.Transparent)
                             && !string.IsNullOrEmpty(dataSet.getDataName()))
                         {
                             d.circle(xCoor, yCoor, 4, 4, color, color);

                             // The label background is the series colour written as hex, which
                             // pairs each white-text label with its line. The value is formatted
                             // with the {value|P4} pattern.
                             string label = "<*font,bgColor=" + color.ToString("x") + "*> " + c.formatValue(
                                 dataSet.getValue(xIndex), "{value|P4}") + " <*/font*>";
                             t = d.text(label, "Verdana Bold", 7);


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
             catch (Exception e)
             {
                 // The error is logged under the form and method names and not rethrown, so the
                 // method falls through to return xValue.
                 clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "trackLineLabel", e.Message.ToString());
             }

             return xValue;
        }
        /// <summary>
        /// Runs once when the form loads. It flags first entry and a data reset so the first cycle
        /// calls resetData, starts the timers, and sizes the form from the main window.
        /// </summary>
        private void FrmRealTimeMultiThread_Load(object sender, EventArgs e)
        {
            GlobalVariable.firstEntry = true;
            LoadStatus1();
            clsMessageFormat.resetData = true;

            timer1.Start();
            panel1.Visible = true;

            // Setting connected true means the first chartUpdateTimer tick tries a write instead
            // of starting backgroundWorker1.
            connected = true;
            Location = new System.Drawing.Point(-10, 85);
            // The height leaves 100 pixels for the main window's top area plus its status strip: a
            // main height of 900 with a 22-pixel strip gives 900 - 100 - 22 = 778.
            this.Height = GlobalVariable.objFrmMain.Height - 100 - GlobalVariable.objFrmMain.statusStrip.Height;
            this.Width = GlobalVariable.objFrmMain.Width;

            // screenheight leaves out the status strip deduction, so with the same numbers it is
            // 800 while Height is 778.
            screenheight = GlobalVariable.objFrmMain.Height - 100;
            screenwidth = GlobalVariable.objFrmMain.Width;

            ResizeForm();
            chartUpdateTimer.Start();

            // Focus and ActiveControl both point at btnRun so keyboard input starts on it.
            btnRun.Focus();
            this.ActiveControl = btnRun;
        }

        private void hScrollBar1_ValueChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Retries a failed USB write. It checks for a USB device, reinitialises it and rewrites
        /// the stored Buff frame, giving up after two retry passes. It returns the connected field
        /// as last set and shows pictureBox1 when the retries run out.
        /// </summary>
        bool validateConnection(string strWriteStatus, byte[] writeBuffer, string callSource)
        {
            // The counter is reset on every call, so each failing tick gets its own full set of
            // retries.
            backgroundCounter = 0;
            // A status that is already successful returns at once without touching the device.
            if (strWriteStatus.ToUpper() == "SUCCESS")
            {
                connected = true;
                return connected;
            }
            while (strWriteStatus.ToUpper() != "SUCCESS")
            {
                backgroundCounter++;

                // Each failing pass bumps the counter and ends with one more write. A write that
                // keeps failing is therefore retried at counter 1 and 2. On the third check
                // (counter 3) the method shows pictureBox1 and returns connected, which the
                // failing passes left false.
                if (backgroundCounter > 2)
                {
                    pictureBox1.Visible = true;
                    return connected;
                }

                if (strWriteStatus.ToUpper() != "SUCCESS")
                {
                    // Device presence is reported as the string "TRUE", not as a bool.
                    if (clsCommuination.isUSBConnected() == "TRUE")
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                            
                        // A non-zero global handle after InitializeUSB is taken as a usable
                        // device. A zero handle falls through to the failure status below.
                        objClsComm.InitializeUSB();
                        if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0)
                        {
                            GlobalVariable.isCommunicationDeviceConnected = true;
                            GlobalVariable.CommunicationModeSelected = GlobalVariable.CommuincationMode.USB;
                            GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";

                            GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection OK";

                            connected = true;
                            // After a successful reconnect the packet is resent only for this
                            // caller, and the loop is left with what that resend reported.
                            if (callSource == "UpdateChartTimer")
                            {
                                strWriteStatus = objClsComm.WriteDataToUSB(Buff, "OnlineGraph");
                                connected = strWriteStatus.ToUpper() == "SUCCESS";
                            }
                            break;
                        }
                        // The device is present but no handle was obtained. The status bar says
                        // so, the event is logged, and the pass continues to the resend at the end
                        // of the loop.
                        GlobalVariable.isCommunicationDeviceConnected = false;
                        GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";

                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection Failed";

                        clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTimer", "Initialize USB Failed");
                        connected = false;
                    }
                    else
                    {
                        // With no USB device at all the user is prompted on the status bar. The
                        // pass still resends so the loop condition can see whether the write went
                        // through.
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                        clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTimer", "USB Device Not Connected, Please Connect USB");
                        connected = false;
                    }
                }
                else
                {
                    connected = true;
                }

                // This write sets strWriteStatus for the while condition, so a successful write
                // ends the loop with connected as this pass left it.
                strWriteStatus = objClsComm.WriteDataToUSB(Buff, "OnlineGraph");

            }
            return connected;
        }

        /// <summary>
        /// Performs one poll cycle. It resets data if asked, builds and sends a frame, validates
        /// the device reply or generates local data, then decodes the bytes and fans the values out
        /// to the four graphs. Any exception is logged and ends the cycle, leaving connected as
        /// last set.
        /// </summary>
        void UpdateChartTimer()
        {
            try
            {
                // resetData is consumed here and cleared after resetData() runs. A reset requested
                // by Load or btnStart_Click therefore happens once, before any frame is built.
                if (clsMessageFormat.resetData)
                {
                    resetData();
                    clsMessageFormat.resetData = false;
                }

                // With no selected parameters nothing is requested: no frame is sent, and
                // connected and the charts are left unchanged.
                if (paramGrp.Count < 1)
                    return;

                // The parameter request body is built on every cycle, though only the default
                // branch below wraps it into the frame.
                byte[] bPktToWriteToUSB_PC = clsMessageFormat.createMessageToSend(paramGrp);
                byte[] readedData = new byte[61];
                string strWriteStatus = "";
                byte[] bPktFrameToWrite;

                // A pending commandCommandType of 0x5F, 0x60 or 0x61 sends that command frame in
                // place of the online request. It is cleared right after, so the next tick returns
                // to normal polling.
                switch (commandCommandType)
                {
                    case 0x5F:
                        bPktFrameToWrite = clsMessageFormat.GetCompletePktInByte_ForOnCommand();
                        break;
                    case 0x60:
                        bPktFrameToWrite = clsMessageFormat.GetCompletePktInByte_ForIncreseCommand();
                        break;
                    case 0x61:
                        bPktFrameToWrite = clsMessageFormat.GetCompletePktInByte_ForDecreaseCommand();
                        break;
                    default:
                        bPktFrameToWrite = clsMessageFormat.GetCompletePktInByte_ForOnline(bPktToWriteToUSB_PC);
                        break;
                }

                commandCommandType = 0x00;
                // Buff keeps the frame just built so validateConnection can resend it after a
                // reconnect.
                Buff = bPktFrameToWrite;
                // With online monitoring off nothing is written and connected is forced true, so
                // the local-data branch below runs instead of a device read.
                if (GlobalVariable.isOnlineMonitoring)
                {
                    strWriteStatus = objClsComm.WriteDataToUSB(bPktFrameToWrite, "OnlineGraph-UpdateChartTimer");
                    // if disconnected
                    if (strWriteStatus.ToUpper() != "SUCCESS")
                    {
                        connected = validateConnection(strWriteStatus, bPktFrameToWrite, "UpdateChartTimer");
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

                // Only a confirmed or assumed connection goes on to read and plot. Otherwise the
                // tick ends here, and chartUpdateTimer_Tick starts backgroundWorker1 on its next
                // run.
                if (connected == true)
                {
                    pictureBox1.Visible = false;
                    if (GlobalVariable.isOnlineMonitoring) //  Not in Idle Condition
                    {
                        GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";
                        // Reply layout as read here: byte 3 holds a length that counts the command
                        // byte, byte 4 holds the command type, and the payload starts at byte 5.
                        byte[] bPktToReadFromUSB = objClsComm.ReadDataFromUSB("OnlineGraph-UpdateChartTimer");
                        int commandType1 = Convert.ToInt32(bPktToReadFromUSB[4]); // Command type(Request/response)

                        // A 0x5F reply triggers OnCommandAction. Replies of 0x60 and 0x61 need no
                        // action and go on to normal validation.
                        switch (commandType1)
                        {
                            case 0x5F:
                                OnCommandAction();
                                break;
                            case 0x60:
                                break;
                            case 0x61:
                                break;
                        }
                      
                        GlobalVariable.objFrmMain.stsError.Text = " ";
                        // An invalid packet ends the cycle before decoding, so the charts keep
                        // their previous data and no CSV line is written.
                        if (clsMessageFormat.ValidateReceivedPacket(bPktToReadFromUSB,
                            Convert.ToByte(PacketType.OnlineMonitoring)) == false)
                        {
                            GlobalVariable.objFrmMain.stsError.Text = "Invalid Online Message Received from Controller!";
                            clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTimer", "Invalid Online Message Received from Controller!");
                            return;
                        }
                        GlobalVariable.objFrmMain.stsError.Text = " ";

                        // With byte 3 = 21, count is 20 and bytes 5 through 24 are copied into
                        // readedData.
                        int count = bPktToReadFromUSB[3] - 1;
                        readedData = new byte[count];
                        Array.Copy(bPktToReadFromUSB, 5, readedData, 0, count);
                    }
                    else
                    {
                        // Offline, readedData is filled with 30 bytes from randomNum and decoded
                        // exactly like a device reply.
                        readedData = new byte[30];
                        readedData[0] = Convert.ToByte(randomNum());
                        readedData[1] = Convert.ToByte(randomNum());
                        readedData[2] = Convert.ToByte(randomNum());
                        readedData[3] = Convert.ToByte(randomNum());
                        readedData[4] = Convert.ToByte(randomNum());
                        readedData[5] = Convert.ToByte(randomNum());
                        readedData[6] = Convert.ToByte(randomNum());
                        readedData[7] = Convert.ToByte(randomNum());
                        readedData[8] = Convert.ToByte(randomNum());
                        readedData[9] = Convert.ToByte(randomNum());
                        readedData[10] = Convert.ToByte(randomNum());
                        readedData[11] = Convert.ToByte(randomNum());
                        readedData[12] = Convert.ToByte(randomNum());
                        readedData[13] = Convert.ToByte(randomNum());
                        readedData[14] = Convert.ToByte(randomNum());
                        readedData[15] = Convert.ToByte(randomNum());
                        readedData[16] = Convert.ToByte(randomNum());
                        readedData[17] = Convert.ToByte(randomNum());
                        readedData[18] = Convert.ToByte(randomNum());
                        readedData[19] = Convert.ToByte(randomNum());
                        readedData[20] = Convert.ToByte(randomNum());
                        readedData[21] = Convert.ToByte(randomNum());
                        readedData[22] = Convert.ToByte(randomNum());
                        readedData[23] = Convert.ToByte(randomNum());
                        readedData[24] = Convert.ToByte(randomNum());
                        readedData[25] = Convert.ToByte(randomNum());
                        readedData[26] = Convert.ToByte(randomNum());
                        readedData[27] = Convert.ToByte(randomNum());
                        readedData[28] = Convert.ToByte(randomNum());
                        readedData[29] = Convert.ToByte(randomNum());
                    }

                    // Handling the Parameter
                    List<string> name1 = new List<string>();
                    // name collects parameter names and csvName the matching values, each
                    // comma-terminated and in the same order, so together they form the header and
                    // row of one CSV line.
                    string name = null;
                    string csvName = null;
                    // This local count1 hides the field of the same name used by
                    // UpdateChartTImerGraph1. Here it counts the digital group rows already
                    // consumed.
                    int count1 = 0;

                    // Analog values take two bytes each and come first, so digital bytes start at
                    // twice the analog row count: 5 analog rows put the first digital byte at
                    // index 10.
                    var digitalparamCounts = (dataAnalogParam.Tables[0].Rows.Count > 0)
                        ? dataAnalogParam.Tables[0].Rows.Count * 2 : 0;
                    for (int i = digitalparamCounts; i < readedData.Count(); i++)
                    {
                        // Each digital byte becomes a character array of bits. A parameter's
                        // 1-based Sequence picks its character at Sequence - 1.
                        char[] a = clsMessageFormat.DecimalToBinaryArray(readedData[i].ToString());
                        // Only as many bytes are decoded as there are digital group rows, matched
                        // to the bytes in order. Any further bytes are skipped.
                        if (count1 < tableDigitalGraoupCategory.Rows.Count)
                        {
                            // The group's parameters are selected from data2 by GroupValue and
                            // APCategory, and each one yields a "bit~name~graph" entry.
                            var paramByte =
                                data2.Tables[0].Select("tpa.GroupValue ='" +
                                                        tableDigitalGraoupCategory.Rows[count1]["tpa.GroupValue"].ToString() +
                                                        "' and tpa.APCategory ='" +
                                                        tableDigitalGraoupCategory.Rows[count1]["tpa.APCategory"].ToString() + "'");
                            for (int j = 0; j < paramByte.Length; j++)
                            {
                                name1.Add(a[int.Parse(paramByte[j]["Sequence"].ToString()) - 1].ToString() + @"~" +
                                          paramByte[j]["tpa.ParameterName"].ToString() + "~" +
                                          paramByte[j]["tps.Graph"].ToString());
                                name = name + paramByte[j]["tpa.ParameterName"].ToString() + ",";
                                csvName = csvName + a[int.Parse(paramByte[j]["Sequence"].ToString()) - 1].ToString() + ",";
                            }
                            count1++;

                        }
                    }

                    // getting all analog data with formation
                    int itertr = 0;
                    // Analog row i reads bytes 2i (high) and 2i+1 (low) of the payload.
                    if (dataAnalogParam.Tables[0].Rows.Count > 0)
                        for (int i = 0; i < (dataAnalogParam.Tables[0].Rows.Count); i++)
                        {
                            int itr = 2 * i;
                            decimal values = 0;

                            // Signed parameters reinterpret the 16-bit word as two's complement:
                            // bytes 0xFF, 0x38 give 65336, which as a short is -200.
                            if (dataAnalogParam.Tables[0].Rows[i]["tpa.isNegative"].ToString().ToUpper() == "TRUE")
                            {

                                int data = Convert.ToInt32(readedData[itr]) * 256 + Convert.ToInt32(readedData[itr + 1]);
                                values = (short)data;
                            }
                            else
                            {
                                // Unsigned parameters keep the plain word: bytes 0x01, 0x2C give
                                // 300.
                                values = (Convert.ToInt32(readedData[itr]) * 256 + Convert.ToInt32(readedData[itr + 1]));
                            }

                            if (i < dataAnalogParam.Tables[0].Rows.Count)
                            {
                                dataAnalogParam.Tables[0].Rows[i]["tpa.ParameterName"].ToString();
                                var paraName = dataAnalogParam.Tables[0].Rows[i]["tpa.ParameterName"].ToString();
                                // Names containing any of the first five tags are divided by 100
                                // (-200 becomes -2), and names containing the two pressure tags by
                                // 1000 (300 becomes 0.3). Matching is by substring, and decimal
                                // keeps the fraction.
                                if ((new[] { "Pump_Temp", "L1_CP_T1", "L1_CP_T2", "L2_CP_T1", "L2_CP_T2" }).Any(paraName.Contains))
                                { values = values / 100; }
                                if ((new[] { "Pump_Pressure", "Trafo_Pressure" }).Any(paraName.Contains))
                                {
                                    values = values / 1000;
                                }
                                // Analog entries are appended after the digital ones in name1, in
                                // the same value~name~graph form, using column 0 of the row as the
                                // name.
                                name1.Add(values.ToString() + @"~" +
                                          dataAnalogParam.Tables[0].Rows[i][0].ToString() + "~" +
                                          dataAnalogParam.Tables[0].Rows[i]["tps.Graph"].ToString());
                                name = name + dataAnalogParam.Tables[0].Rows[i][0].ToString() + ",";
                                csvName = csvName + values.ToString() + ",";
                            }
                            else
                            {
                                name1.Add(readedData[i].ToString() + @"~" +
                                          tableDigitalGraoupCategory.Rows[itertr][0].ToString());
                                itertr++;
                            }
                        }
                    // Writes one CSV line per decoded cycle, with values as the row and names as
                    // the header, trailing commas trimmed.
                    clsGeneral.WriteOnlineDashboardLogsCSV(csvName.TrimEnd(','), name.TrimEnd(','));

                    string[] graph1 = null;
                    int iter = 0;
                    // The index lists are rebuilt on every cycle, so each one names exactly the
                    // values its graph receives this time, in the same order.
                    paramIndex.Clear();
                    paramIndex1.Clear();
                    paramIndex2.Clear();
                    paramIndex3.Clear();

                    #region Graph1
                    // Entries are routed by the graph tag inside their string. The value part is
                    // parsed back to double and the name part is stored in paramIndex, keeping
                    // both lists aligned.
                    if (name1.Count>0)
                    {
                        List<double> paramTrs = new List<double>();

                        graph1 = name1.Where(x => x.Contains("Graph1")).ToArray();
                        iter = 0;
                        for (; iter < graph1.Length; iter++)
                        {
                            paramTrs.Add(double.Parse(graph1[iter].ToString().Split('~')[0]));
                            paramIndex.Add(graph1[iter].ToString().Split('~')[1]);
                        }

                        // currentIndexChart1 is passed by ref so the graph's fill position carries
                        // over between ticks.
                        UpdateChartTImerGraph1(this.winChartViewer1, ref currentIndexChart1, paramTrs);
                    }
                    #endregion

                    #region Graph2
                    // Graph2 to Graph4 repeat the Graph1 routing, each with its own index list,
                    // viewer and fill position.
                    if (name1.Count > 0)
                    {
                        iter = 0;
                        graph1 = null;
                        List<double> paramTrs = new List<double>();

                        graph1 = name1.Where(x => x.Contains("Graph2")).ToArray();
                        for (; iter < graph1.Length; iter++)
                        {
                            paramTrs.Add(double.Parse(graph1[iter].ToString().Split('~')[0]));
                            paramIndex1.Add(graph1[iter].ToString().Split('~')[1]);
                        }

                        UpdateChartTImerGraph2(this.winChartViewer2, ref currentIndexChart2, paramTrs);
                    }
                    #endregion

                    #region Graph3
                    if (name1.Count > 0)
                    {
                        iter = 0;
                        graph1 = null;
                        List<double> paramTrs = new List<double>();

                        graph1 = name1.Where(x => x.Contains("Graph3")).ToArray();
                        for (; iter < graph1.Length; iter++)
                        {
                            paramTrs.Add(double.Parse(graph1[iter].ToString().Split('~')[0]));
                            paramIndex2.Add(graph1[iter].ToString().Split('~')[1]);
                        }

                        UpdateChartTImerGraph3(this.winChartViewer3, ref currentIndexChart3, paramTrs);
                    }

                    #endregion

                    #region Graph4
                    if (name1.Count > 0)
                    {
                        iter = 0;
                        graph1 = null;
                        List<double> paramTrs = new List<double>();

                        graph1 = name1.Where(x => x.Contains("Graph4")).ToArray();
                        for (; iter < graph1.Length; iter++)
                        {
                            paramTrs.Add(double.Parse(graph1[iter].ToString().Split('~')[0]));
                            paramIndex3.Add(graph1[iter].ToString().Split('~')[1]);
                        }

                        UpdateChartTImerGraph4(this.winChartViewer4, ref currentIndexChart4, paramTrs);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTimer", ex.Message.ToString());
            }
        }

        /// <summary>
        /// While disconnected, the handler starts backgroundWorker1 if it is idle and skips the
        /// update. While connected, it hides pictureBox1, asks the worker to cancel, runs one
        /// cycle, and refreshes status only if the connection survived.
        /// </summary>
        private void chartUpdateTimer_Tick(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy == false && connected == false)
                backgroundWorker1.RunWorkerAsync();
            if (connected == true)
            {
                pictureBox1.Visible = false;
                backgroundWorker1.CancelAsync();
                UpdateChartTimer();

                // connected is checked again because UpdateChartTimer can clear it through
                // validateConnection.
                if (connected == true)
                {
                    LoadStatus();
                }
            }
        }

        /// <summary>
        /// Stops dataSource when the form closes, if one was created.
        /// </summary>
        private void FrmRealTimeMultiThread_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dataSource != null)
            {
                dataSource.stop();
            }
        }

        #endregion

        #region ButtonAction
        /// <summary>
        /// Stops the chart timer so no poll runs while the modal parameter dialog changes the
        /// selection. It then sets resetData so the next tick calls resetData() before building
        /// frames from the new selection.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            clsMessageFormat.FormOpenSource = "DASHBOARD_PARAM_CHANGE";

            chartUpdateTimer.Stop();
           
            frmParameterSelectionCopy1 ObjFrmParameterSelection = new frmParameterSelectionCopy1();
            ObjFrmParameterSelection.ShowDialog();

            clsMessageFormat.resetData = true;
            GlobalVariable.firstEntry = true;

            btnRun.Enabled = true;

            clsMessageFormat.resetData = true;
            chartUpdateTimer.Start();
        }

        /// <summary>
        /// Appends one sample of Graph1's values and updates its viewer's range and viewport.
        /// Values go into names, a DataPacket with only the elapsed count goes through buffer, and
        /// what buffer.get returns is appended by createDynamicParamWithOffset. An empty paramTrs
        /// leaves the chart and counters untouched.
        /// </summary>
        private void UpdateChartTImerGraph1(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    // paramCountGraph1 records how many values arrived. The isNearToEnd test after
                    // it runs before any append and is true only when the viewport's right edge is
                    // within 0.01 of the last stored timestamp, so the view follows new data only
                    // if it already showed the end.
                    paramCountGraph1 = paramTrs.Count;
                    // Out latest value - chart is about to scroll if close to the current time
                    bool isNearToEnd = currentIndex > 0 &&
                        viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth) + 0.01 >=
                        timeStamps[currentIndex - 1];

                    // Add data if any to buffer
                    DataPacket p1 = new DataPacket();

                    // The packet carries no values itself; they are appended to names here.
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names.Add(paramTrs[i]);
                    }
                    // The field count1 goes up by one per call and serves as the sample's x-value.
                    p1.elapsedTime = count1;

                    // All four graph methods share buffer. Each puts one packet and then takes
                    // whatever get returns.
                    buffer.put(p1);
                    count1++;

                    ArraySegment<DataPacket> dataArray = buffer.get();

                    // No new data is available
                    if (dataArray.Count <= 0)
                        return;

                    // Scroll case: with sampleSize 10000, currentIndex 9999 and one new packet,
                    // originalIndex is 9999 and currentIndex becomes 9499. createDynamicParam then
                    // moves entries 500 to 9998 down to 0 to 9498 before the append.
                    if (currentIndex + dataArray.Count >= sampleSize)
                    {
                        // Need to scroll the chart to make space for new data
                        // Discard oldest data entry if necessary
                        if (dataArray.Count > sampleSize)
                            dataArray = new ArraySegment<DataPacket>(dataArray.Array, dataArray.Count - sampleSize
                                , sampleSize);

                        // Remove oldest data entry to make room for new data entry
                        int originalIndex = currentIndex;
                        // 9500 - 1 caps the kept count, and the next line lowers it so the whole
                        // batch fits: with sampleSize 9600 and a batch of 200 it becomes 9400.
                        currentIndex = 9500 - 1;
                        if (currentIndex > sampleSize - dataArray.Count)
                            currentIndex = sampleSize - dataArray.Count;

                        createDynamicParam(ref currentIndex, originalIndex);
                    }

                    // Append to the arrays
                    createDynamicParamWithOffset(dataArray, ref currentIndex);
                    // The x-range runs from the first kept timestamp to the newest one, widened to
                    // initialFullRange while less data is stored. Timestamps 0 to 30 with
                    // initialFullRange 60 give a range of 0 to 60.
                    double initialTime = timeStamps[0];
                    double endTime = timeStamps[currentIndex - 1];
                    double duration = endTime - initialTime;
                    if (duration < initialFullRange)
                        endTime = initialTime + initialFullRange;
                    // updateFullRangeH reports whether the axis scale moved. A scroll below also
                    // counts as a change.
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", initialTime, endTime, 1);
                    if (isNearToEnd)
                    {
                        // Scroll the viewport if necessary to display the latest data
                        double viewPortEndPos = viewer.getViewPortAtValue("x", timeStamps[currentIndex - 1]);
                        // The viewport slides right only by how far the newest point overshoots
                        // it, keeping its width.
                        if (viewPortEndPos > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            viewer.ViewPortLeft = viewPortEndPos - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }
                    // Set the zoom in limit as a ratio to the view port
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0)); ;
                    // Set the viewport based on the axis 
                    viewer.updateViewPort(axisScaleHasChanged || (duration < initialFullRange), false);
                }
            }
            catch (Exception ex1)
            {
                // The error is logged and not rethrown, so the later graphs in the same cycle
                // still update.
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTImerGraph1", ex1.Message.ToString());
            }
        }

        /// <summary>
        /// Follows the same steps as UpdateChartTImerGraph1, but on names2, count2,
        /// timeStampsGraph2 and the Graph2 shift and append methods, while sharing buffer with the
        /// others.
        /// </summary>
        private void UpdateChartTImerGraph2(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    paramCountGraph2 = paramTrs.Count;
                    // Out latest value - chart is about to scroll if close to the current time
                    bool isNearToEnd = currentIndex > 0 &&
                        viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth) + 0.01 >=
                        timeStampsGraph2[currentIndex - 1];

                    // Add data if any to buffer
                    DataPacket p1 = new DataPacket();

                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names2.Add(paramTrs[i]);
                    }
                    p1.elapsedTime = count2;

                    buffer.put(p1);
                    count2++;

                    ArraySegment<DataPacket> dataArray = buffer.get();

                    // No new data is available
                    if (dataArray.Count <= 0)
                        return;

                    if (currentIndex + dataArray.Count >= sampleSize)
                    {
                        // Need to scroll the chart to make space for new data
                        // Discard oldest data entry if necessary
                        if (dataArray.Count > sampleSize)
                            dataArray = new ArraySegment<DataPacket>(dataArray.Array, dataArray.Count - sampleSize
                                , sampleSize);

                        // Remove oldest data entry to make room for new data entry
                        int originalIndex = currentIndex;
                        currentIndex = 9500 - 1;
                        if (currentIndex > sampleSize - dataArray.Count)
                            currentIndex = sampleSize - dataArray.Count;

                        createDynamicParamGraph2(ref currentIndex, originalIndex);
                    }

                    // Append to the arrays
                    createDynamicParamWithOffsetGraph2(dataArray, ref currentIndex);
                    double initialTime = timeStampsGraph2[0];
                    double endTime = timeStampsGraph2[currentIndex - 1];
                    double duration = endTime - initialTime;
                    if (duration < initialFullRange)
                        endTime = initialTime + initialFullRange;
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", initialTime, endTime, 1);
                    if (isNearToEnd)
                    {
                        // Scroll the viewport if necessary to display the latest data
                        double viewPortEndPos = viewer.getViewPortAtValue("x", timeStampsGraph2[currentIndex - 1]);
                        if (viewPortEndPos > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            viewer.ViewPortLeft = viewPortEndPos - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }
                    // Set the zoom in limit as a ratio to the view port
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0)); ;
                    // Set the viewport based on the axis 
                    viewer.updateViewPort(axisScaleHasChanged || (duration < initialFullRange), false);
                }
            }
            catch (Exception ex1)
            {
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTImerGraph2", ex1.Message.ToString());
            }

        }

        /// <summary>
        /// Follows the same steps as UpdateChartTImerGraph1, but on names3, count3,
        /// timeStampsGraph3 and the Graph3 shift and append methods.
        /// </summary>
        private void UpdateChartTImerGraph3(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    paramCountGraph3 = paramTrs.Count;
                    // Out latest value - chart is about to scroll if close to the current time
                    bool isNearToEnd = currentIndex > 0 &&
                        viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth) + 0.01 >=
                        timeStampsGraph3[currentIndex - 1];

                    // Add data if any to buffer
                    DataPacket p1 = new DataPacket();

                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names3.Add(paramTrs[i]);
                    }
                    p1.elapsedTime = count3;

                    buffer.put(p1);
                    count3++;

                    ArraySegment<DataPacket> dataArray = buffer.get();

                    // No new data is available
                    if (dataArray.Count <= 0)
                        return;

                    if (currentIndex + dataArray.Count >= sampleSize)
                    {
                        // Need to scroll the chart to make space for new data
                        // Discard oldest data entry if necessary
                        if (dataArray.Count > sampleSize)
                            dataArray = new ArraySegment<DataPacket>(dataArray.Array, dataArray.Count - sampleSize
                                , sampleSize);

                        // Remove oldest data entry to make room for new data entry
                        int originalIndex = currentIndex;
                        currentIndex = 9500 - 1;
                        if (currentIndex > sampleSize - dataArray.Count)
                            currentIndex = sampleSize - dataArray.Count;

                        createDynamicParamGraph3(ref currentIndex, originalIndex);
                    }

                    // Append to the arrays
                    createDynamicParamWithOffsetGraph3(dataArray, ref currentIndex);
                    double initialTime = timeStampsGraph3[0];
                    double endTime = timeStampsGraph3[currentIndex - 1];
                    double duration = endTime - initialTime;
                    if (duration < initialFullRange)
                        endTime = initialTime + initialFullRange;
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", initialTime, endTime, 1);
                    if (isNearToEnd)
                    {
                        // Scroll the viewport if necessary to display the latest data
                        double viewPortEndPos = viewer.getViewPortAtValue("x", timeStampsGraph3[currentIndex - 1]);
                        if (viewPortEndPos > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            viewer.ViewPortLeft = viewPortEndPos - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }
                    // Set the zoom in limit as a ratio to the view port
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0)); ;
                    // Set the viewport based on the axis 
                    viewer.updateViewPort(axisScaleHasChanged || (duration < initialFullRange), false);
                }
            }
            catch (Exception ex1)
            {
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTImerGraph3", ex1.Message.ToString());
            }

        }

        /// <summary>
        /// Follows the same steps as UpdateChartTImerGraph1, but on names4, count4,
        /// timeStampsGraph4 and the Graph4 shift and append methods.
        /// </summary>
        private void UpdateChartTImerGraph4(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    paramCountGraph4 = paramTrs.Count;
                    // Out latest value - chart is about to scroll if close to the current time
                    bool isNearToEnd = currentIndex > 0 &&
                        viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth) + 0.01 >=
                        timeStampsGraph4[currentIndex - 1];

                    // Add data if any to buffer
                    DataPacket p1 = new DataPacket();

                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        names4.Add(paramTrs[i]);
                    }
                    p1.elapsedTime = count4;

                    buffer.put(p1);
                    count4++;

                    ArraySegment<DataPacket> dataArray = buffer.get();

                    // No new data is available
                    if (dataArray.Count <= 0)
                        return;

                    if (currentIndex + dataArray.Count >= sampleSize)
                    {
                        // Need to scroll the chart to make space for new data
                        // Discard oldest data entry if necessary
                        if (dataArray.Count > sampleSize)
                            dataArray = new ArraySegment<DataPacket>(dataArray.Array, dataArray.Count - sampleSize
                                , sampleSize);

                        // Remove oldest data entry to make room for new data entry
                        int originalIndex = currentIndex;
                        currentIndex = 9500 - 1;
                        if (currentIndex > sampleSize - dataArray.Count)
                            currentIndex = sampleSize - dataArray.Count;

                        createDynamicParamGraph4(ref currentIndex, originalIndex);
                    }

                    // Append to the arrays
                    createDynamicParamWithOffsetGraph4(dataArray, ref currentIndex);
                    double initialTime = timeStampsGraph4[0];
                    double endTime = timeStampsGraph4[currentIndex - 1];
                    double duration = endTime - initialTime;
                    if (duration < initialFullRange)
                        endTime = initialTime + initialFullRange;
                    bool axisScaleHasChanged = viewer.updateFullRangeH("x", initialTime, endTime, 1);
                    if (isNearToEnd)
                    {
                        // Scroll the viewport if necessary to display the latest data
                        double viewPortEndPos = viewer.getViewPortAtValue("x", timeStampsGraph4[currentIndex - 1]);
                        if (viewPortEndPos > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            viewer.ViewPortLeft = viewPortEndPos - viewer.ViewPortWidth;
                            axisScaleHasChanged = true;
                        }
                    }
                    // Set the zoom in limit as a ratio to the view port
                    viewer.ZoomInWidthLimit = zoomInLimit / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0)); ;
                    // Set the viewport based on the axis 
                    viewer.updateViewPort(axisScaleHasChanged || (duration < initialFullRange), false);
                }
            }
            catch (Exception ex1)
            {
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "UpdateChartTImerGraph4", ex1.Message.ToString());
            }
        }
        #endregion

        #region CreateDynamicParams
        /// <summary>
        /// Moves the newest currentIndex entries of timeStamps and of every dataSr series to the
        /// front, dropping the oldest originalIndex - currentIndex. Array.Copy copies overlapping
        /// ranges within one array correctly.
        /// </summary>
        public void createDynamicParam(ref int currentIndex, int originalIndex)
        {
            // keptIndex is the first entry kept: with the numbers above, 9999 - 9499 = 500.
            int keptIndex = originalIndex - currentIndex;
            Array.Copy(timeStamps, keptIndex, timeStamps, 0, currentIndex);
            for (int i = 0; i < dataSr.Count; i++)
            {
                Array.Copy(dataSr[i], keptIndex, dataSr[i], 0, currentIndex);
            }
        }

        /// <summary>
        /// Performs the same left shift for timeStampsGraph2 and every dataSr2 series.
        /// </summary>
        public void createDynamicParamGraph2(ref int currentIndex, int originalIndex)
        {
            int keptIndex = originalIndex - currentIndex;
            Array.Copy(timeStampsGraph2, keptIndex, timeStampsGraph2, 0, currentIndex);
            for (int i = 0; i < dataSr2.Count; i++)
            {
                Array.Copy(dataSr2[i], keptIndex, dataSr2[i], 0, currentIndex);
            }
        }

        /// <summary>
        /// Performs the same left shift element by element on timeStampsGraph3 and the single
        /// dataSeriesC array. When originalIndex exceeds currentIndex the source index runs ahead
        /// of the target, so each source is read before it is overwritten.
        /// </summary>
        public void createDynamicParamGraph3(ref int currentIndex, int originalIndex)
        {
            int discardedIndex = 0;
            while (discardedIndex < currentIndex)
            {
                int keptIndex = discardedIndex + originalIndex - currentIndex;
                timeStampsGraph3[discardedIndex] = timeStampsGraph3[keptIndex];
                dataSeriesC[discardedIndex] = dataSeriesC[keptIndex];
               
                discardedIndex++;
            }
        }

        /// <summary>
        /// Performs the same element-by-element left shift on timeStampsGraph4 and dataSeriesD.
        /// </summary>
        public void createDynamicParamGraph4(ref int currentIndex, int originalIndex)
        {
            int discardedIndex = 0;
            while (discardedIndex < currentIndex)
            {
                int keptIndex = discardedIndex + originalIndex - currentIndex;
                timeStampsGraph4[discardedIndex] = timeStampsGraph4[keptIndex];
                dataSeriesD[discardedIndex] = dataSeriesD[keptIndex];
                discardedIndex++;
            }
        }
        #endregion
    }
}
