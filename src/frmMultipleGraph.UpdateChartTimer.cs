/*
 * Runs one refresh cycle of a live multi-chart monitor, driven by a timer. Each cycle builds a
 * request that lists every parameter category with its byte count. When online monitoring is on,
 * it sends that request over USB and reads the reply; otherwise it builds a random payload. It
 * then decodes two-byte analog readings and single-bit digital flags into "value~System-Name~graph
 * tag" strings. It shows or hides ten chart viewers according to which graph tags appear, and
 * passes each graph's values to a per-graph method that appends to shared buffers and timestamp
 * arrays and scrolls the ChartDirector viewport. The form-level state carried between cycles
 * includes the parameter tables, the per-graph current indexes, the name lists and the
 * elapsed-tick counters.
 */
using SolvaVex.Bussiness_Layer;
using ChartDirector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace SolvaVex
{
    public partial class frmMultipleGraph
    {

        /// <summary>
        /// Any exception thrown anywhere in the cycle is caught at the end and written to the event
        /// log, so a failed cycle leaves every chart as it was last drawn. An error reply or an
        /// invalid packet returns early, which also skips all chart updates.
        /// </summary>
        private void UpdateChartTimer()
        {
            try
            {
                // The shared reset flag is consumed here: ResetData runs once and the flag is
                // cleared, so the reset happens on only one cycle per request.
                if (clsMessageFormat.resetData)
                {
                    ResetData();
                    clsMessageFormat.resetData = false;
                }
                // backgroundCounter is zeroed on every cycle, including cycles that end with no
                // data or no connection.
                backgroundCounter = 0;

                // When both the analog table and the digital table are empty, the cycle does
                // nothing beyond the reset check.
                if (dataAnalogParam.Tables[0].Rows.Count > 0 || data2.Tables[0].Rows.Count > 0)
                {
                    int val = 0;
                    int s = 0;
                    int group = 0;
                    List<string> paramName = new List<string>();

                    // ToTable(true, ...) returns distinct rows, so dtGroupNo and dtGroupNo1 hold
                    // one row per category.
                    DataTable dtGroupNo = dataAnalogParam.Tables[0].DefaultView.ToTable(true, "tpa.APCategory");
                    DataTable dtGroupNo1 = data2.Tables[0].DefaultView.ToTable(true, "tpa.APCategory");
                    // Distinct (GroupValue, APCategory) pairs from the digital table; their row
                    // order decides which reply byte belongs to which group in the decode loop
                    // below.
                    DataTable dtGroup = data2.Tables[0].DefaultView.ToTable(true, "tpa.GroupValue", "tpa.APCategory");

                    // For each analog category, column 2 is summed over its rows and an entry
                    // "sum~category~category without its first two characters" is added. Example:
                    // category "XYTemp" with two rows holding 2 and 2 gives "4~XYTemp~Temp". A
                    // category shorter than two characters makes Substring throw, and the catch
                    // ends the cycle.
                    while (val < dtGroupNo.Rows.Count)
                    {
                        group = 0;
                        DataRow[] dr4 = dataAnalogParam.Tables[0].Select("tpa.APCategory='" + dtGroupNo.Rows[val][0] + "'");

                        while (group < dr4.Length)
                        {
                            s = s + int.Parse(dr4[group][2].ToString());
                            group++;
                        }
                        paramName.Add(s.ToString() + "~" + dtGroupNo.Rows[val][0] + "~" + dtGroupNo.Rows[val][0].ToString().Substring(2));
                        val++;
                        s = 0;
                    }

                    val = 0;

                    // Unlike the analog loop, s is reset at the top of each pass, and ission
                    // tracks the last value that was added.
                    while (val < dtGroupNo1.Rows.Count)
                    {
                        group = 0;
                        s = 0;
                        int ission = 0;
                        DataRow[] dr4 = data2.Tables[0].Select("tpa.APCategory='" + dtGroupNo1.Rows[val][0] + "'");

                        while (group < dr4.Length)
                        {
                            // Column 6 is added only when it differs from the previously added
                            // value, so only runs of equal values collapse. Example: 1,1,2 gives
                            // 1+2=3, while 1,2,1 gives 1+2+1=4; a value of 0 matches the start
                            // value and is never added.
                            if (ission != int.Parse(dr4[group][6].ToString()))
                            {
                                s = s + int.Parse(dr4[group][6].ToString());
                                ission = int.Parse(dr4[group][6].ToString()); //CR125
                            }

                            group++;
                        }
                        // Digital entries have two fields ("sum~category"), while analog entries
                        // have three.
                        paramName.Add(s.ToString() + "~" + dtGroupNo1.Rows[val][0]);
                        val++;
                    }

                    // The category list is turned into a payload and then wrapped into a full
                    // packet. writeBuffer is kept on the form and is also handed to
                    // validateConnection when a write fails.
                    byte[] bPayload = clsMessageFormat.createMessageToSend(paramName);

                    writeBuffer = clsMessageFormat.GetCompletePktInByte_ForOnline(bPayload);

                    //TR83
                    if (GlobalVariable.isOnlineMonitoring)
                    {
                        // Any result other than "SUCCESS" (compared case-insensitively) is passed
                        // to validateConnection, whose return value decides whether this cycle
                        // goes on to read and draw.
                        strWriteStatus = objClsComm.WriteDataToUSB(writeBuffer, "MultiGraph");
                        if (strWriteStatus.ToUpper() != "SUCCESS")
                        {
                            connected = validateConnection(strWriteStatus, writeBuffer);
                        }
                        else
                        {
                            connected = true;
                        }
                    }
                    else
                    {
                        // Without online monitoring the cycle always counts as connected, so the
                        // simulated payload path below runs.
                        connected = true;
                    }

                    if (connected)
                    {
                        pictureBox1.Visible = false;
                        backgroundCounter = 0;

                        Byte[] buffer1 = null;//from controller reply packet
                        Byte[] bPayload1 = null;

                        //TR83
                        if (GlobalVariable.isOnlineMonitoring)
                        {
                            // The status bar shows a waiting message during the read and is
                            // blanked after it.
                            GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";

                            buffer1 = objClsComm.ReadDataFromUSB("MultiGraph");

                            GlobalVariable.objFrmMain.stsError.Text = " ";



                            // Byte 4 of the reply holds the packet type. An error-type reply is
                            // logged and shown, and the cycle ends before any chart is touched.
                            if (buffer1[4] == Convert.ToByte(PacketType.ErrorMessageFromDest))
                            {
                                clsGeneral.WriteEventLogs("frmMultipleGraph", "btnOnline", "Error Message Received from VCU");
                                GlobalVariable.objFrmMain.stsError.Text = "Error Message Received from VCU, Please Try Again";
                                return;
                            }

                            // The reply must pass validation as an online-monitoring packet;
                            // otherwise the cycle ends with a status message.
                            if (SolvaVex.Bussiness_Layer.clsMessageFormat.ValidateReceivedPacket(buffer1, Convert.ToByte(PacketType.OnlineMonitoring)) == false)
                            {
                                GlobalVariable.objFrmMain.stsError.Text = "Invalid Online Message Received from Controller!";
                                return;
                            }

                            GlobalVariable.objFrmMain.stsError.Text = " ";
                            // The count in byte 3 is one more than the payload length, and the
                            // payload starts right after the type byte at index 4. Example:
                            // buffer1[3]=24 copies 23 bytes from indexes 5 through 27.
                            int lengthOfPayLoad = buffer1[3] - 1;


                            Console.WriteLine(buffer1[3].ToString() + "///////////");
                            bPayload1 = new Byte[lengthOfPayLoad];
                            Array.Copy(buffer1, 5, bPayload1, 0, lengthOfPayLoad);
                        }
                        else
                        {
                            // The simulated payload has 23 bytes, with zero at every even index
                            // and randomNum() at every odd index. Each two-byte analog reading
                            // therefore equals one random value, since the high byte is 0.
                            // Convert.ToByte throws if randomNum returns a value outside 0..255.
                            bPayload1 = new byte[23];
                            bPayload1[0] = Convert.ToByte(0);
                            bPayload1[1] = Convert.ToByte(randomNum());
                            bPayload1[2] = Convert.ToByte(0);
                            bPayload1[3] = Convert.ToByte(randomNum());
                            bPayload1[4] = Convert.ToByte(0);
                            bPayload1[5] = Convert.ToByte(randomNum());
                            bPayload1[6] = Convert.ToByte(0);
                            bPayload1[7] = Convert.ToByte(randomNum());
                            bPayload1[8] = Convert.ToByte(0);
                            bPayload1[9] = Convert.ToByte(randomNum());
                            bPayload1[10] = Convert.ToByte(0);
                            bPayload1[11] = Convert.ToByte(randomNum());
                            bPayload1[12] = Convert.ToByte(0);
                            bPayload1[13] = Convert.ToByte(randomNum());
                            bPayload1[14] = Convert.ToByte(0);
                            bPayload1[15] = Convert.ToByte(randomNum());
                            bPayload1[16] = Convert.ToByte(0);
                            bPayload1[17] = Convert.ToByte(randomNum());
                            bPayload1[18] = Convert.ToByte(0);
                            bPayload1[19] = Convert.ToByte(randomNum());
                            bPayload1[20] = Convert.ToByte(0);
                            bPayload1[21] = Convert.ToByte(randomNum());
                            bPayload1[22] = Convert.ToByte(0);
                        }




                        // values1 collects one "value~System-ParameterName~graph tag" string per
                        // parameter; the graph tag is what later routes each value to a chart.
                        List<string> values1 = new List<string>();
                        string paramNames = null;
                        string updatedValues = null;
                        int j = 0;
                        // Each analog row takes two leading payload bytes, so digital bytes start
                        // after them. Example: 3 analog rows use bytes 0–5, and digital decoding
                        // starts at byte 6.
                        int tsChartCount = dataAnalogParam.Tables[0].Rows.Count > 0 ? dataAnalogParam.Tables[0].Rows.Count * 2 : 0;

                        // Each byte after the analog area belongs to the next dtGroup row, in
                        // order. Bytes beyond the number of groups are ignored, and groups beyond
                        // the payload length get no entries.
                        for (int i = tsChartCount; i < bPayload1.Count(); i++)
                        {
                            if (j < dtGroup.Rows.Count)
                            {
                                // The byte's value is converted to a character array, and each row
                                // in that group takes the character at its own Sequence position
                                // as its value, "0" or "1".
                                char[] binaryArray = clsMessageFormat.DecimalToBinaryArray(bPayload1[i].ToString());
                                DataRow[] dr1 = data2.Tables[0].Select("tpa.GroupValue ='" + dtGroup.Rows[j]["tpa.GroupValue"].ToString() + "' and tpa.APCategory ='" + dtGroup.Rows[j]["tpa.APCategory"].ToString() + "'");
                                //TR110
                                for (int l = 0; l < dr1.Length; l++)
                                {
                                    //TR105
                                    values1.Add(binaryArray[int.Parse(dr1[l]["Sequence"].ToString())].ToString() + "~" + dr1[l]["tpa.System"].ToString() + "-" + dr1[l]["tpa.ParameterName"].ToString() + "~" + dr1[l]["tps.Graph"].ToString());
                                    // paramNames and updatedValues start as null; concatenating
                                    // onto null yields just the appended text, so they become
                                    // comma-separated lists whose trailing comma is trimmed before
                                    // CSV logging.
                                    paramNames = paramNames + dr1[l]["tpa.System"].ToString() + "_" + dr1[l]["tpa.ParameterName"].ToString() + ",";
                                    updatedValues = updatedValues + binaryArray[int.Parse(dr1[l]["Sequence"].ToString())].ToString() + ",";
                                }
                                //TR110 End

                                j++;
                            }
                        }

                        int z = 0;
                        for (int i = 0; i < dataAnalogParam.Tables[0].Rows.Count; i++)
                        {
                            // Analog readings are big-endian: the first byte times 256 plus the
                            // second, divided by the row's divisor. Example: bytes 1 and 44 give
                            // 300, and divisor 10 gives 30. Because reading is a double, a divisor
                            // of 0 yields infinity instead of throwing.
                            int Bytepostion = 2 * i;
                            int divisor = Convert.ToInt32(dataAnalogParam.Tables[0].Rows[i]["tpa.divisor"]);
                            string paramName1 = dataAnalogParam.Tables[0].Rows[i]["tpa.ParameterName"].ToString();
                            double reading = 0;
                            reading = (Convert.ToInt32(bPayload1[Bytepostion])) * 256 + (Convert.ToInt32(bPayload1[Bytepostion + 1]));
                            reading = (reading / divisor);
                            //TR3++++++
                            if (i < dataAnalogParam.Tables[0].Rows.Count)
                            {
                                // Analog columns are read by position: column 4 is the system,
                                // column 0 is the name and column 3 is the graph tag. This matches
                                // the named columns used for digital entries, so both kinds share
                                // one string format.
                                values1.Add(reading.ToString() + "~" + dataAnalogParam.Tables[0].Rows[i][4] + "-" + dataAnalogParam.Tables[0].Rows[i][0] + "~" + dataAnalogParam.Tables[0].Rows[i][3]);
                                paramNames = paramNames + dataAnalogParam.Tables[0].Rows[i][4] + "_" + dataAnalogParam.Tables[0].Rows[i][0] + ",";
                                updatedValues = updatedValues + reading.ToString() + ",";
                            }
                            else
                            {
                                z++;
                            }
                        }
                        //TR124
                        if (chkEnableCSVLogging.Checked)
                        {
                            // Each logged row lists the digital values first, then the analog
                            // ones, and the name list follows the same order.
                            clsGeneral.WriteOnlineLogsCSV(updatedValues.TrimEnd(','), paramNames.TrimEnd(','));
                        }
                        //TR124 End

                        string[] getParams;
                        int count = 0;
                        // noOfGraphToDiaplay ends as the number of viewers made visible (0 to 10)
                        // and drives the layout call below.
                        noOfGraphToDiaplay = 0;

                        // Graph1 must exclude "Graph10", because "Graph10" contains "Graph1"; no
                        // other tag is a prefix of another. Contains tests the whole entry string,
                        // including the value and name fields.
                        if (values1.Where(x => (x.Contains("Graph1") && !x.Contains("Graph10"))).ToArray().Count() > 0)
                        {
                            noOfGraphToDiaplay = noOfGraphToDiaplay + 1;
                            winChartViewer1.Visible = true;
                        }
                        else
                        {
                            winChartViewer1.Visible = false;
                        }

                        if (values1.Where(x => x.Contains("Graph2")).ToArray().Count() > 0)
                        {
                            noOfGraphToDiaplay = noOfGraphToDiaplay + 1;
                            winChartViewer2.Visible = true;
                        }
                        else
                        {
                            winChartViewer2.Visible = false;
                        }

                        if (values1.Where(x => x.Contains("Graph3")).ToArray().Count() > 0)
                        {
                            noOfGraphToDiaplay = noOfGraphToDiaplay + 1;
                            winChartViewer3.Visible = true;
                        }
                        else
                        {
                            winChartViewer3.Visible = false;
                        }

                        if (values1.Where(x => x.Contains("Graph4")).ToArray().Count() > 0)
                        {
                            noOfGraphToDiaplay = noOfGraphToDiaplay + 1;
                            winChartViewer4.Visible = true;
                        }
                        else
                        {
                            winChartViewer4.Visible = false;
                        }

                        if (values1.Where(x => x.Contains("Graph5")).ToArray().Count() > 0)
                        {
                            noOfGraphToDiaplay = noOfGraphToDiaplay + 1;
                            winChartViewer5.Visible = true;
                        }
                        else
                        {
                            winChartViewer5.Visible = false;
                        }

                        if (values1.Where(x => x.Contains("Graph6")).ToArray().Count() > 0)
                        {
                            noOfGraphToDiaplay = noOfGraphToDiaplay + 1;
                            winChartViewer6.Visible = true;
                        }
                        else
                        {
                            winChartViewer6.Visible = false;
                        }

                        if (values1.Where(x => x.Contains("Graph7")).ToArray().Count() > 0)
                        {
                            noOfGraphToDiaplay = noOfGraphToDiaplay + 1;
                            winChartViewer7.Visible = true;
                        }
                        else
                        {
                            winChartViewer7.Visible = false;
                        }

                        if (values1.Where(x => x.Contains("Graph8")).ToArray().Count() > 0)
                        {
                            noOfGraphToDiaplay = noOfGraphToDiaplay + 1;
                            winChartViewer8.Visible = true;
                        }
                        else
                        {
                            winChartViewer8.Visible = false;
                        }

                        if (values1.Where(x => x.Contains("Graph9")).ToArray().Count() > 0)
                        {
                            noOfGraphToDiaplay = noOfGraphToDiaplay + 1;
                            winChartViewer9.Visible = true;
                        }
                        else
                        {
                            winChartViewer9.Visible = false;
                        }

                        if (values1.Where(x => x.Contains("Graph10")).ToArray().Count() > 0)
                        {
                            noOfGraphToDiaplay = noOfGraphToDiaplay + 1;
                            winChartViewer10.Visible = true;
                        }
                        else
                        {
                            winChartViewer10.Visible = false;
                        }

                        // Layout is resized before the data update, so the charts drawn below use
                        // the new sizes.
                        ChangeAllGrapghSizeWithFormResixe(noOfGraphToDiaplay);
                        // The name lists are rebuilt every cycle. paramIndex serves graph 1,
                        // paramIndex1 graph 2, and so on up to paramIndex9 for graph 10. Each list
                        // keeps the same order as the values passed to that graph's update method.
                        paramIndex.Clear();
                        paramIndex1.Clear();
                        paramIndex2.Clear();
                        paramIndex3.Clear();
                        paramIndex4.Clear();
                        paramIndex5.Clear();
                        paramIndex6.Clear();
                        paramIndex7.Clear();
                        paramIndex8.Clear();
                        paramIndex9.Clear();

                        // With no entries at all, each viewer is hidden. With entries, a graph is
                        // updated only when some entry carries its tag, and otherwise stays in the
                        // state set by the visibility checks above.
                        if (values1.Count > 0)
                        {
                            //Graph1 Updation
                            List<double> paramsTrs1 = new List<double>();
                            // With multiGrapfView off, every entry containing "Graph" is sent to
                            // chart 1, so all parameters overlay on one chart. Charts 2–10 are
                            // still filled below from their own tags.
                            if (clsMessageFormat.multiGrapfView)
                            {
                                 getParams = values1.Where(x => (x.Contains("Graph1") && !x.Contains("Graph10"))).ToArray(); ;
                            }
                            else
                            {
                                 getParams = values1.Where(x => x.Contains("Graph")).ToArray(); //TR126+++
                            }


                            count = 0;
                            if (getParams.Length != 0)
                            {
                                for (; count < getParams.Length; count++)
                                {
                                    // Field 0 is parsed back to a double and field 1
                                    // ("System-Name") is kept as the series name. Both are
                                    // produced and parsed with the current culture.
                                    paramsTrs1.Add(double.Parse(getParams[count].ToString().Split('~')[0]));
                                    paramIndex.Add(getParams[count].ToString().Split('~')[1]);
                                }
                                // currentIndexChart1 is passed by reference, so the update
                                // method's shifting and appending carries over to the next cycle.
                                UpdateChartTImerGraph1(winChartViewer1, ref currentIndexChart1, paramsTrs1);
                            }
                        }
                        else
                        {
                            winChartViewer1.Hide();
                        }

                        //Graph2 updation
                        if (values1.Count > 0)
                        {
                            count = 0;
                            getParams = null;
                            List<double> paramsTrs1 = new List<double>();
                            // Graphs 2–10 repeat graph 1's steps for their own tag, name list,
                            // viewer and index field; only graph 1 has the single-view case.
                            getParams = values1.Where(x => x.Contains("Graph2")).ToArray();
                            if (getParams.Length != 0)
                            {
                                for (; count < getParams.Length; count++)
                                {
                                    paramsTrs1.Add(double.Parse(getParams[count].ToString().Split('~')[0]));
                                    paramIndex1.Add(getParams[count].ToString().Split('~')[1]);
                                }
                                UpdateChartTImerGraph2(winChartViewer2, ref currentIndexChart2, paramsTrs1);
                            }
                        }
                        else
                        {
                            winChartViewer2.Hide();
                        }

                        if (values1.Count > 0)
                        {
                            count = 0;
                            getParams = null;
                            List<double> paramsTrs1 = new List<double>();
                            getParams = values1.Where(x => x.Contains("Graph3")).ToArray();
                            if (getParams.Length != 0)
                            {
                                for (; count < getParams.Length; count++)
                                {
                                    paramsTrs1.Add(double.Parse(getParams[count].ToString().Split('~')[0]));
                                    paramIndex2.Add(getParams[count].ToString().Split('~')[1]);
                                }
                                UpdateChartTImerGraph3(winChartViewer3, ref currentIndexChart3, paramsTrs1);
                            }
                        }
                        else
                        {
                            winChartViewer3.Hide();
                        }

                        if (values1.Count > 0)
                        {
                            count = 0;
                            getParams = null;
                            List<double> paramsTrs1 = new List<double>();
                            getParams = values1.Where(x => x.Contains("Graph4")).ToArray();
                            if (getParams.Length != 0)
                            {
                                // The loop resets count in its initializer; the result is the
                                // same, since count was already set to 0 above.
                                for (count = 0; count < getParams.Length; count++)
                                {
                                    paramsTrs1.Add(double.Parse(getParams[count].ToString().Split('~')[0]));
                                    paramIndex3.Add(getParams[count].ToString().Split('~')[1]);
                                }
                                UpdateChartTImerGraph4(winChartViewer4, ref currentIndexChart4, paramsTrs1);
                            }
                        }
                        else
                        {
                            winChartViewer4.Hide();
                        }

                        if (values1.Count > 0)
                        {
                            count = 0;
                            getParams = null;
                            List<double> paramsTrs1 = new List<double>();
                            getParams = values1.Where(x => x.Contains("Graph5")).ToArray();
                            if (getParams.Length != 0)
                            {
                                for (; count < getParams.Length; count++)
                                {
                                    paramsTrs1.Add(double.Parse(getParams[count].ToString().Split('~')[0]));
                                    paramIndex4.Add(getParams[count].ToString().Split('~')[1]);
                                }
                                UpdateChartTImerGraph5(winChartViewer5, ref currentIndexChart5, paramsTrs1);
                            }
                        }
                        else
                        {
                            winChartViewer5.Hide();
                        }

                        if (values1.Count > 0)
                        {
                            count = 0;
                            getParams = null;
                            List<double> paramsTrs1 = new List<double>();
                            getParams = values1.Where(x => x.Contains("Graph6")).ToArray();
                            if (getParams.Length != 0)
                            {
                                for (; count < getParams.Length; count++)
                                {
                                    paramsTrs1.Add(double.Parse(getParams[count].ToString().Split('~')[0]));
                                    paramIndex5.Add(getParams[count].ToString().Split('~')[1]);
                                }
                                UpdateChartTImerGraph6(winChartViewer6, ref currentIndexChart6, paramsTrs1);
                            }
                        }
                        else
                        {
                            winChartViewer6.Hide();
                        }

                        if (values1.Count > 0)
                        {
                            count = 0;
                            getParams = null;
                            List<double> paramsTrs1 = new List<double>();
                            getParams = values1.Where(x => x.Contains("Graph7")).ToArray();
                            if (getParams.Length != 0)
                            {
                                for (; count < getParams.Length; count++)
                                {
                                    paramsTrs1.Add(double.Parse(getParams[count].ToString().Split('~')[0]));
                                    paramIndex6.Add(getParams[count].ToString().Split('~')[1]);
                                }
                                UpdateChartTImerGraph7(winChartViewer7, ref currentIndexChart7, paramsTrs1);
                            }

                        }
                        else
                        {
                            winChartViewer7.Hide();
                        }

                        if (values1.Count > 0)
                        {
                            count = 0;
                            getParams = null;
                            List<double> paramsTrs1 = new List<double>();
                            getParams = values1.Where(x => x.Contains("Graph8")).ToArray();
                            if (getParams.Length != 0)
                            {
                                for (; count < getParams.Length; count++)
                                {
                                    paramsTrs1.Add(double.Parse(getParams[count].ToString().Split('~')[0]));
                                    paramIndex7.Add(getParams[count].ToString().Split('~')[1]);
                                }
                                UpdateChartTImerGraph8(winChartViewer8, ref currentIndexChart8, paramsTrs1);
                            }

                        }
                        else
                        {
                            winChartViewer8.Hide();
                        }

                        if (values1.Count > 0)
                        {
                            count = 0;
                            getParams = null;
                            List<double> paramsTrs1 = new List<double>();
                            getParams = values1.Where(x => x.Contains("Graph9")).ToArray();
                            if (getParams.Length != 0)
                            {
                                for (; count < getParams.Length; count++)
                                {
                                    paramsTrs1.Add(double.Parse(getParams[count].ToString().Split('~')[0]));
                                    paramIndex8.Add(getParams[count].ToString().Split('~')[1]);
                                }
                                UpdateChartTImerGraph9(winChartViewer9, ref currentIndexChart9, paramsTrs1);
                            }
                        }
                        else
                        {
                            winChartViewer9.Hide();
                        }

                        if (values1.Count > 0)
                        {
                            count = 0;
                            getParams = null;
                            List<double> paramsTrs1 = new List<double>();
                            getParams = values1.Where(x => x.Contains("Graph10")).ToArray();
                            if (getParams.Length != 0)
                            {
                                for (; count < getParams.Length; count++)
                                {
                                    paramsTrs1.Add(double.Parse(getParams[count].ToString().Split('~')[0]));
                                    paramIndex9.Add(getParams[count].ToString().Split('~')[1]);
                                }
                                // Graph 10 filters on "Graph10" alone; a Graph10 entry has already
                                // gone to chart 1, and in single-view mode so has every tagged
                                // entry.
                                UpdateChartTImerGraph10(winChartViewer10, ref currentIndexChart10, paramsTrs1);
                            }
                        }
                        else
                        {
                            winChartViewer10.Hide();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                //TR6
                clsGeneral.WriteEventLogs("frmMultipleGraph", "UpdateChartTimer", ex.Message.ToString());
                //TR6 End
            }
        }

        /// <summary>
        /// update chart for the graph 1
        /// </summary>
        /// <param name="paramTrs"></param>
        private void UpdateChartTImerGraph1(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                // An empty list leaves the chart and all counters untouched.
                if (paramTrs.Count > 0)
                {
                    // Records how many series graph 1 had on this cycle.
                    paramCountGraph1 = paramTrs.Count;
                    // Auto-scroll is on only when the viewport's right edge is at, or within 0.01
                    // of, the newest timestamp. A user who has scrolled back to older data is not
                    // moved.
                    bool autoScroll = currentIndex > 0 && (0.01 + viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStamps[currentIndex - 1]);

                    // The packet carries only the elapsed tick; the parameter values themselves go
                    // into names.
                    DataPacket recentData = new DataPacket();

                    // add latest parameters to names declared as public
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        // Values are appended to names as a flat list, cycle after cycle, in the
                        // same order as paramIndex.
                        names.Add(paramTrs[i]);
                    }

                    //Add recent data to buffer.  
                    recentData.elapsedTime = count1;
                    // buffer is the same object that graph 2 uses. count1 counts graph-1 updates
                    // and serves as the x value, so the axis is measured in cycles.
                    buffer.put(recentData);
                    count1++;

                    //Get the latest data from the buffer
                    ArraySegment<DataPacket> recentDataArray = buffer.get();
                    // An empty segment ends the update without changing the viewport.
                    if (recentDataArray.Count <= 0)
                    {
                        return;
                    }

                    // When appending would reach sampleSize, the index is pulled back to leave
                    // room. Example with sampleSize 10000: index 9990 plus 20 new points is ≥
                    // 10000, so the index becomes 9499; the 501 leaves slack for about 500 more
                    // cycles before the next shift.
                    if (currentIndex + recentDataArray.Count >= sampleSize)
                    {
                        //Array is full - trim off the earlier data
                        if (recentDataArray.Count > sampleSize)
                        {
                            //Ultra update - only need the latest sampleSize points
                            recentDataArray = new ArraySegment<DataPacket>(recentDataArray.Array, recentDataArray.Count - sampleSize,
                                sampleSize);
                        }

                        // Discard earlier data and place new data at the end of the buffer
                        int keepSize = currentIndex;

                        // to reduce realocation of dynamic parameters
                        currentIndex = (sampleSize) - 501;
                        // A segment longer than 501 points moves the index further back so that
                        // the segment still ends at sampleSize. Example: 700 new points with
                        // sampleSize 10000 gives min(9499, 9300) = 9300.
                        if (currentIndex > (sampleSize) - recentDataArray.Count)
                            currentIndex = (sampleSize) - recentDataArray.Count;

                        // The old index goes in as keepSize and the new one by reference, so that
                        // method can move the kept data and adjust the index.
                        createDynamicParam(ref currentIndex, keepSize);
                    }

                    // TR101
                    createDynamicParamWithOffset(recentDataArray, ref currentIndex);
                    //TR101 End

                    //Current available full data range
                    double startDate = timeStamps[0];
                    // Reads the newest point, so currentIndex must be at least 1 after the append.
                    // An index of 0 reads position -1, which throws, and the catch logs it.
                    double endDate = timeStamps[currentIndex - 1];

                    //If the full range is too small, extend it backwards
                    double extendedLength = endDate - startDate;
                    // Sets a minimum visible span. Example: start 0, end 40 and initialFullRange
                    // 60 give end 60. extendedLength keeps the unpadded 40, which also forces a
                    // redraw below.
                    if (extendedLength < initialFullRange)
                    {
                        // initialFullRange is the minimum full range
                        endDate = startDate + initialFullRange;
                    }

                    //Update the full range to reflect the actual duration of the data. In this case, it is simply
                    //the startTime to endTime.
                    bool axisRescaled = viewer.updateFullRangeH("x", startDate, endDate, 1);
                    // p is the viewport position of the newest timestamp. When p is past the right
                    // edge, the viewport slides so that its right edge sits on p. Example: left
                    // 0.5, width 0.4, p 0.95 gives left 0.55.
                    if (autoScroll)
                    {
                        double p = viewer.getViewPortAtValue("x", timeStamps[currentIndex - 1]);
                        if (p > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            viewer.ViewPortLeft = p - viewer.ViewPortWidth;
                            axisRescaled = true;
                        }
                    }

                    // The minimum zoom width, given in x units, is divided by the full axis span
                    // to get a viewport fraction. Example: zoomInLimit 10 over a range of 0 to 200
                    // gives 0.05.
                    viewer.ZoomInWidthLimit = zoomInLimit
                        / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));

                    // The first argument asks the viewer to redraw the chart when the axis moved
                    // or the range was padded; otherwise only the viewport state is updated.
                    viewer.updateViewPort((axisRescaled || (extendedLength < initialFullRange)), false);
                }
            }
            catch (Exception ex)
            {
                //TR6
                clsGeneral.WriteEventLogs("frmMultipleGraph", "UpdateChartTImerGraph1", ex.Message.ToString());
                //TR6 End
            }
        }

        /// <summary>
        /// update chart for the graph 2
        /// </summary>
        /// <param name="paramTrs"></param>
        private void UpdateChartTImerGraph2(WinChartViewer viewer, ref int currentIndex, List<double> paramTrs)
        {
            try
            {
                if (paramTrs.Count > 0)
                {
                    // Graph 2 follows graph 1's steps but uses its own names2 list,
                    // timeStampsGraph2 array, count2 counter and shift method, while sharing
                    // buffer, sampleSize, initialFullRange and zoomInLimit with it.
                    paramCountGraph2 = paramTrs.Count;
                    bool autoScroll = currentIndex > 0 && (0.01 + viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth) >= timeStampsGraph2[currentIndex - 1]);

                    DataPacket recentData = new DataPacket();

                    // add latest parameters to names declared as public
                    for (int i = 0; i < paramTrs.Count; i++)
                    {
                        // names2 gets one value per series per cycle, in paramIndex1 order.
                        names2.Add(paramTrs[i]);
                    }

                    //Add recent data to buffer.              
                    recentData.elapsedTime = count2;
                    // count2 advances only on cycles where graph 2 has values, so graph 2's x axis
                    // can lag graph 1's when its parameters come and go.
                    buffer.put(recentData);
                    count2++;

                    //Get the latest data from the buffer
                    ArraySegment<DataPacket> recentDataArray = buffer.get();
                    if (recentDataArray.Count <= 0)
                    {
                        return;
                    }

                    // Uses the same shift rule as graph 1: the index is pulled back to sampleSize
                    // minus 501, or lower when the new segment is longer than that.
                    if (currentIndex + recentDataArray.Count >= sampleSize)
                    {
                        //Array is full - trim off the earlier data
                        if (recentDataArray.Count > sampleSize)
                        {
                            //Ultra update - only need the latest sampleSize points
                            recentDataArray = new ArraySegment<DataPacket>(recentDataArray.Array, recentDataArray.Count - sampleSize,
                                sampleSize);
                        }

                        // Discard earlier data and place new data at the end of the buffer
                        int keepSize = currentIndex;

                        // to reduce realocation of dynamic parameters
                        currentIndex = (sampleSize) - 501;
                        if (currentIndex > (sampleSize) - recentDataArray.Count)
                            currentIndex = (sampleSize) - recentDataArray.Count;

                        // Adjusts graph 2's own arrays and index; graph 1's data is untouched.
                        createDynamicParamGraph2(ref currentIndex, keepSize);
                    }

                    // TR101
                    createDynamicParamWithOffsetGraph2(recentDataArray, ref currentIndex);
                    //TR101 End

                    //Current available full data range
                    double startDate = timeStampsGraph2[0];
                    // Reads graph 2's newest timestamp; an index of 0 here throws, and the catch
                    // logs it under this method's name.
                    double endDate = timeStampsGraph2[currentIndex - 1];

                    //If the full range is too small, extend it backwards
                    double extendedLength = endDate - startDate;
                    if (extendedLength < initialFullRange)
                    {
                        // initialFullRange is the minimum full range
                        endDate = startDate + initialFullRange;
                    }

                    //Update the full range to reflect the actual duration of the data. In this case, it is simply
                    //the startTime to endTime.
                    bool axisRescaled = viewer.updateFullRangeH("x", startDate, endDate, 1);
                    // Auto-scroll follows the newest graph-2 point only when the user was already
                    // viewing the end of the data.
                    if (autoScroll)
                    {
                        double p = viewer.getViewPortAtValue("x", timeStampsGraph2[currentIndex - 1]);
                        if (p > viewer.ViewPortLeft + viewer.ViewPortWidth)
                        {
                            viewer.ViewPortLeft = p - viewer.ViewPortWidth;
                            axisRescaled = true;
                        }
                    }

                    viewer.ZoomInWidthLimit = zoomInLimit
                        / (viewer.getValueAtViewPort("x", 1) - viewer.getValueAtViewPort("x", 0));

                    // Redraws graph 2 when its axis moved or its range was padded to the minimum
                    // span.
                    viewer.updateViewPort((axisRescaled || (extendedLength < initialFullRange)), false);
                }
            }
            catch (Exception ex)
            {
                //TR6
                clsGeneral.WriteEventLogs("frmMultipleGraph", "UpdateChartTImerGraph2", ex.Message.ToString());
                //TR6 End
            }
        }
    }
}
