/*
 * Polls a device for energy readings on each timer tick and shows them as a bar chart, a
 * two-needle gauge and read-only text boxes. The form load reads the parameter layout from
 * tblEnergyConsumption, and UpdateChart uses it to turn each response into scaled values. In
 * online mode the request is written to USB and the reply is read back. Offline, a rising byte
 * sequence from randomNum stands in for the reply. A failed write goes through validateConnection,
 * which tries to reinitialise USB and sets the shared connected flag. While that flag is false,
 * the timer hands reconnection to the background worker instead of drawing.
 */
using SolvaVex.Bussiness_Layer;
using SolvaVex.Data_Layer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ChartDirector;
using DataSet = System.Data.DataSet;

namespace SolvaVex.Presentation_Layer
{
    public partial class frmEnergyConsumption : Form
    {
        /// <summary>
        /// Shared by UpdateChart and validateConnection for writes, reads, the USB connection check
        /// and initialisation.
        /// </summary>
        clsCommuination clsCommuination = new clsCommuination();
        /// <summary>
        /// Holds the parameter layout rows loaded once at form load; UpdateChart reads
        /// BytePosition, ParameterName, MultiplicationFactor and DisplayType from its first table.
        /// </summary>
        private DataSet dset;
        /// <summary>
        /// Starts true, so the first timer tick goes straight to UpdateChart; validateConnection
        /// and UpdateChart set it, and the timer reads it to choose between drawing and
        /// reconnecting.
        /// </summary>
        bool connected = true;
        /// <summary>
        /// Counts retry passes inside validateConnection and is reset to zero on each call.
        /// </summary>
        int backgroundCounter;
        /// <summary>
        /// Passed as the write status when the background worker runs validateConnection; as an
        /// empty string it never equals SUCCESS, so that path always enters the retry loop.
        /// </summary>
        string strStatus = "";
        /// <summary>
        /// Replaced by each tick's request in UpdateChart; validateConnection resends this field,
        /// not its parameter, at the end of every retry pass.
        /// </summary>
        byte[] Buff = new byte[18];

        /// <summary>
        /// Last value returned by randomNum, kept between calls so the offline sequence keeps
        /// climbing.
        /// </summary>
        private int ran;

        public frmEnergyConsumption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Draws one bar per name, in list order, into the given viewer, with all bars in
        /// GlobalVariable.paramColor; data and paramName must line up index by index.
        /// </summary>
        public void createBarChart(WinChartViewer viewer, int chartIndex, List<double> data, List<string> paramName)
        {
            // Create a XYChart object 1280 x 340 pixels in size
            XYChart c = new XYChart(1280, 340);

            // Set plot area at (50, 10) and of size 1210 x 280 pixels
            c.setPlotArea(50, 10, 1210, 280);

            // Set xAxis and yAxis title using Microsoft Sans Serif font
            c.xAxis().setTitle("Harmonic of 50Hz ------->", "Microsoft Sans Serif", 13);
            // The tooltip placeholders are filled in for each bar by ChartDirector when the image
            // map is built.
            c.yAxis().setTitle("RMS (amp) ------->", "Microsoft Sans Serif", 13);

            // Add a bar chart layer using the given data
            c.addBarLayer(data.ToArray(), GlobalVariable.paramColor);

            // Set the labels on the x axis.
            c.xAxis().setLabels(paramName.ToArray());

            // Assign the chart to the viewer
            viewer.Chart = c;

            // Include tool tip for the chart. Set the built-in image map to use the same tool tip.
            viewer.ImageMap = c.getHTMLImageMap("clickable", "",
                "title='{xLabel}: {value} GBytes'");
        }

        /// <summary>
        /// Builds a pie of the given slices with matching labels.
        /// </summary>
        public void createPieChart(WinChartViewer viewer, int chartIndex, List<double> data, List<string> paramName)
        {
            // Create a PieChart object of size 345 x 305 pixels
            PieChart c = new PieChart(345, 305);

            // Position center of pie chart at (180, 140) with a radius of 110 pixels
            c.setPieSize(180, 140, 110);

            // Set pie data
            c.setData(data.ToArray(), paramName.ToArray());

            // Set the pie chart to WinChartViewer
            viewer.Chart = c;

            // Include tool tip for the chart. Set the built-in image map to use the same tool tip.
            viewer.ImageMap = c.getHTMLImageMap("clickable", "",
               "title='{label}: US${value}K ({percent}%)'");
        }

        /// <summary>
        /// Draws a full-circle meter with two arrow pointers, red for data[0] and blue for data[1],
        /// matching the red and blue swatches beside the Vg_1H_A and Ig_1H_A legend labels. The
        /// list needs at least two values; fewer throw here, and UpdateChart's catch logs it.
        /// </summary>
        public void createGaugeChart(WinChartViewer viewer, List<double> data)
        {
            // Create an AngularMeter object with size 360 x 350 pixels, with transparent background
            AngularMeter m = new AngularMeter(360, 350, Chart.Transparent);

            // Set the center of the meter at (165, 145), with a radius of 125 pixels. The meter
            // spans a full circle from 0 to 360 degrees.
            m.setMeter(165, 145, 125, 0, 360);

            // Add an overall grey ring from radius 0 to 150 pixels
            m.addRing(0, 150, 0xa9a9a9);

            // Overlay with a light grey outer ring from radius 143 to 150 pixels
            m.addRing(143, 150, 0xcccccc);

            // Add a scale from 360 to 0, with major ticks every 30 units. Use a font of Arial
            // Italic for the labels.
            m.setScale(360, 0, 30, 0, 0);
            // The scale runs downward from 360 to 0, so values rise anticlockwise from the top.
            m.setLabelStyle("Arial Italic", 15);
            // Negative lengths draw the major, minor and micro ticks inward from the scale.
            m.setTickLength(-12, -9, -6);
            m.setLineWidth(0, 2, 1, 1);

            // Add an empty text box below the center of the meter, using Arial Italic/18 points
            m.addText(175, 225, "", "Arial Italic", 18, Chart.TextColor, Chart.Center);

            // Add a red arrow pointer at the specified value
            m.addPointer2(data[0], 0xff0000, 0x06c1cf, 2);

            // Add a blue arrow pointer at the specified value
            m.addPointer2(data[1], 0x001fff, 0x06c1cf, 2);

            // No image map is set, so the gauge has no tooltips.
            viewer.Chart = m;
        }

        /// <summary>
        /// Writes each value into the panel1 control whose name is "txt" plus the parameter name
        /// with its spaces removed. For example, "Active Power" maps to txtActivePower. Names with
        /// no matching control are skipped silently.
        /// </summary>
        public void updateLabels(List<double> paramValueForLabel, List<string> paramNameForLabel)
        {
            // paramValueForLabel must have at least as many entries as paramNameForLabel, since it
            // is indexed by the same i.
            for (int i = 0; i < paramNameForLabel.Count; i++)
            {
                foreach (Control ctrl in panel1.Controls)
                {
                    if (ctrl.Name == "txt" + paramNameForLabel[i].Replace(" ", ""))
                    {
                        ctrl.Text = paramValueForLabel[i].ToString();
                        // Stops at the first matching control, so each name fills only one box.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The layout must be loaded before the timer starts, because every tick reads dset.
        /// </summary>
        private void frmEnergyConsumption_Load(object sender, EventArgs e)
        {
            dset = clsDatabase.getDataSet("Select * from tblEnergyConsumption");
            // The timer keeps its designer default interval.
            chartUpdateTimer.Start();
        }

        /// <summary>
        /// Runs on the UI thread. When disconnected, it starts the reconnect worker unless that
        /// worker is already running. When connected, it hides the spinner, asks the worker to
        /// cancel and refreshes the display.
        /// </summary>
        private void chartUpdateTimer_Tick(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy && connected == false)
            {
                backgroundWorker1.RunWorkerAsync();
            }
            if (connected == true)
            {
                pictureBox1.Visible = false;
                backgroundWorker1.CancelAsync();
                UpdateChart();
            }
        }

        /// <summary>
        /// Runs one full refresh: send the request, get the raw bytes, decode every layout row,
        /// split the values by display type, and redraw. Any exception, such as a short reply or
        /// too few gauge values, is logged and the refresh is skipped, leaving the old display in
        /// place.
        /// </summary>
        private void UpdateChart()
        {
            try
            {
                string strWriteStatus = "";
                byte[] writeBuffer = clsMessageFormat.GetCompletePktInByte_EnergyConsumption();

                // Buff keeps this tick's request for the retry writes inside the validateConnection
                // loop.
                Buff = writeBuffer;

                // Offline mode skips the device entirely and always counts as connected.
                if (GlobalVariable.isOnlineMonitoring == true)
                {
                    // The source tag goes to WriteDataToUSB alongside the request buffer.
                    strWriteStatus = clsCommuination.WriteDataToUSB(writeBuffer, "OnlineGraph-UpdateChartTimer");
                    if (strWriteStatus.ToUpper() != "SUCCESS")
                    {
                        // Write data to USB is failed
                        connected = validateConnection(strWriteStatus, writeBuffer, "UpdateChartTimer");
                    }
                    else
                    {
                        // A successful write also clears any earlier disconnected state.
                        connected = true;
                    }
                }
                else
                {
                    connected = true;
                }

                if (connected == true)
                {
                    pictureBox1.Visible = false;
                    // Holds the payload as pairs of bytes, one pair for each parameter position.
                    byte[] arrRealtimeValues;

                    if (GlobalVariable.isOnlineMonitoring == true)
                    {
                        // This status text stays set after the read; nothing in this method clears
                        // it.
                        GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";

                        byte[] Buffer = clsCommuination.ReadDataFromUSB("frmEnergyConsumption - updateChart");

                        int lengthOFDevicePacket = Convert.ToInt32(Buffer[3]) - 1; //as byte[0] in response is 1 hence, lengthOFDevicePacket should be 1 less
                        arrRealtimeValues = new byte[lengthOFDevicePacket];

                        // The payload starts at offset 5 of the reply.
                        Array.Copy(Buffer, 5, arrRealtimeValues, 0, lengthOFDevicePacket);
                    }
                    else
                    {
                        // The 80 bytes cover BytePosition values 1 to 40; a higher position
                        // indexes past the end and throws.
                        arrRealtimeValues = new byte[80] {
                            Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()),
                            Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()),
                            Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()),
                            Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()),
                            Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()),
                            Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()),
                            Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()),
                            Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()),
                            Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()),
                            Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum()), Convert.ToByte(randomNum())
                        };
                    }
                    // The shared list is rebuilt from scratch on every refresh.
                    GlobalVariable.objEnergyConsumption.Clear();
                    foreach (DataRow item in dset.Tables[0].Rows)
                    {
                        // BytePosition is 1-based and counts two-byte pairs.
                        int byteCount = Convert.ToInt32(item["BytePosition"]) - 1;
                        int index = 2 * byteCount;
                        // Pairs are read high byte first. For example, BytePosition 3 gives index
                        // 4; bytes 1 and 44 there give 1*256+44 = 300, and a MultiplicationFactor
                        // of 0.1 turns that into 30.
                        int decimalValue = Convert.ToInt32(arrRealtimeValues[index]) * 256 + Convert.ToInt32(arrRealtimeValues[index + 1]);
                        // If two rows share a ParameterName, only the first one is kept.
                        if (GlobalVariable.objEnergyConsumption.Find(r => r.parameterName == item["ParameterName"].ToString()) == null)
                        {
                            PrameterInfoEnergyConsumption objParamInfo = new PrameterInfoEnergyConsumption();
                            objParamInfo.parameterName = item["ParameterName"].ToString();
                            double dParamValue = decimalValue * Convert.ToDouble(item["MultiplicationFactor"]);
                            // Rounded to two decimals before display.
                            objParamInfo.parameterValue = Math.Round(dParamValue, 2);
                            // Upper-cased so the DisplayType comparisons below ignore case.
                            objParamInfo.showOnGraphType = item["DisplayType"].ToString().ToUpper();
                            GlobalVariable.objEnergyConsumption.Add(objParamInfo);
                        }
                    }

                    List<double> paramValueForBarChart = new List<double>();
                    List<string> paramNameForBarChart = new List<string>();

                    List<double> paramValueForPieChart = new List<double>();
                    List<string> paramNameForPieChart = new List<string>();

                    List<double> paramValueForLabel = new List<double>();
                    List<string> paramNameForLabel = new List<string>();

                    // Rows whose display type is not BARGRAPH, PIECHART or LABEL are decoded but
                    // never shown.
                    for (int i = 0; i < GlobalVariable.objEnergyConsumption.Count; i++)
                    {
                        if (GlobalVariable.objEnergyConsumption[i].showOnGraphType == "BARGRAPH")
                        {
                            paramValueForBarChart.Add(GlobalVariable.objEnergyConsumption[i].parameterValue);
                            paramNameForBarChart.Add(GlobalVariable.objEnergyConsumption[i].parameterName);
                        }
                        else if (GlobalVariable.objEnergyConsumption[i].showOnGraphType == "PIECHART")
                        {
                            paramValueForPieChart.Add(GlobalVariable.objEnergyConsumption[i].parameterValue);
                            paramNameForPieChart.Add(GlobalVariable.objEnergyConsumption[i].parameterName);
                        }
                        else if (GlobalVariable.objEnergyConsumption[i].showOnGraphType == "LABEL")
                        {
                            paramValueForLabel.Add(GlobalVariable.objEnergyConsumption[i].parameterValue);
                            paramNameForLabel.Add(GlobalVariable.objEnergyConsumption[i].parameterName);
                        }
                    }

                    createBarChart(winChartViewer1, 0, paramValueForBarChart, paramNameForBarChart);
                    // PIECHART values feed the gauge, and only the first two are drawn, in table
                    // row order.
                    createGaugeChart(winChartViewer2, paramValueForPieChart);
                    updateLabels(paramValueForLabel, paramNameForLabel);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmEnergyConsumption", "UpdateChart", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Returns 10, 20, and so on up to 250, then wraps to 0 once the next step would pass 255.
        /// This keeps every value a valid byte for Convert.ToByte. The while loop body runs at most
        /// once per call.
        /// </summary>
        private int randomNum()
        {
            while (ran < 256)
            {
                ran = ran + 10;
                if (ran > 255)
                {
                    ran = 0;
                    break;
                }
                else
                    break;
            }
            return ran;
        }

        private void lblIg_rms_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Invoke runs validateConnection on the UI thread because it changes controls; the worker
        /// thread just blocks until it finishes. The return value is dropped, and the result is
        /// seen only through the connected field on the next tick.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Invoke((MethodInvoker)(() => validateConnection(strStatus, Buff, "backgroundWorker1_DoWork")));
        }

        /// <summary>
        /// Tries to restore USB contact after a failed write. A pass that reinitialises USB with a
        /// nonzero handle marks the device connected and returns. From the timer path it also
        /// resends writeBuffer and reports whether that write succeeded. A pass that fails marks
        /// the device disconnected, resends Buff and loops again. On the third pass it shows the
        /// spinner and returns the current flag. For example, two failed passes mean two resends,
        /// then a false result with the spinner visible.
        /// </summary>
        private bool validateConnection(string strWriteStatus, byte[] writeBuffer, string callSource)
        {
            backgroundCounter = 0;

            if (strWriteStatus.ToUpper() == "SUCCESS")
            {
                connected = true;
                return connected;
            }
            // The status is rechecked after each resend, so a resend that succeeds ends the loop
            // with whatever connected was last set to.
            while (strWriteStatus.ToUpper() != "SUCCESS")
            {
                backgroundCounter++;

                // This gives at most two reconnect passes per call.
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
                        clsCommuination.InitializeUSB();
                        // A zero handle after InitializeUSB is treated as a failed initialisation.
                        if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0)
                        {
                            GlobalVariable.isCommunicationDeviceConnected = true;
                            GlobalVariable.CommunicationModeSelected = GlobalVariable.CommuincationMode.USB;
                            GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                            GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection OK";
                            connected = true;
                            // Only the timer path resends the request here. From the background
                            // worker, a good handle alone counts as connected, and the next tick
                            // sends its own fresh request.
                            if (callSource == "UpdateChartTimer")
                            {
                                strWriteStatus = clsCommuination.WriteDataToUSB(writeBuffer, "OnlineGraph");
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
                }
                // Resends the last request stored in the field before the loop checks the status
                // again.
                strWriteStatus = clsCommuination.WriteDataToUSB(Buff, "OnlineGraph");
            }
            return connected;
        }
    }
}
