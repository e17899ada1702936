/*
 * Talks to a device over USB to fetch its record count, download every stored critical-parameter
 * record into a timestamped CSV, post-process that CSV into a second CSV, and open the result. The
 * Download button builds the file names and the CSV header from the two parameter tables, asks the
 * device for the count again, then requests records one index at a time and decodes each reply
 * through extractInfoOfParameters using the same table rows that built the header. Processing
 * reads the downloaded file back, drops or keeps rows by their status column, fills gaps of
 * missing seconds, and renumbers the rows. The file names, TotalRecordCount and
 * DownloadedRecordCount are form fields shared across these handlers, so Process and Show Data
 * depend on a download having run first, and the buttons are enabled in that order. A print
 * handler can also page the grid rows onto paper, twelve per page.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using SolvaVex.Data_Layer;
using SolvaVex.Bussiness_Layer;


namespace SolvaVex.Presentation_Layer

{
    public partial class frmShowSignals: Form
    {

        #region Declaration
        /// <summary>
        /// One communication object serves every send and read in this form, including the retries
        /// after a USB re-initialisation.
        /// </summary>
        clsCommuination objComm = new clsCommuination();
        /// <summary>
        /// Loaded once when the form is constructed; the SNo order of these rows fixes the column
        /// order of both the CSV header and each decoded record, so the two stay aligned only
        /// because both loops walk these same rows in the same order.
        /// </summary>
        DataSet dsetAllParameter = clsDatabase.getDataSet("Select * from tblCriticalParamInfo order by SNo ASC");
        /// <summary>
        /// Each row's sno selects one bit, counting from 1, out of the four status bytes expanded
        /// in extractInfoOfParameters.
        /// </summary>
        DataSet dsetDigitalParam = clsDatabase.getDataSet("Select * from tblCriticalDigitalParamStatus order by SNO ASC");

        /// <summary>
        /// Set by getRecordCount and used as the divisor for the download percentage.
        /// </summary>
        private int TotalRecordCount =0;
        /// <summary>
        /// The number of records in the last download, which processing counts against; a later
        /// record count does not change it.
        /// </summary>
        private int DownloadedRecordCount = 0;
        /// <summary>
        /// Built by getCSVFileHeader before each download and written as the first line of the
        /// download CSV.
        /// </summary>
        string strCSVFileHeader = "";

        /// <summary>
        /// Receives a hex dump of every received record packet during a download.
        /// </summary>
        string strLogFullFileName="";
        /// <summary>
        /// Together with strProcessFileName, set on each Download click; Process and Show Data read
        /// these, so they name no real file until a download has started.
        /// </summary>
        string strDownloadFileName = "";

        string strProcessFileName = "";

        #endregion



        #region User Defined Function
     

        public delegate void myDelegate();
        /// <summary>
        /// Shows a record number in txtStatus and its share of TotalRecordCount in txtPercentage;
        /// textMessage must be an integer string, and TotalRecordCount must be non-zero for the
        /// division.
        /// </summary>
        public void writeProgressMessageToTextBox(string textMessage)
        {
           txtStatus.Text = "";
            txtStatus.AppendText(textMessage);

            // Integer division truncates, so 37 records of 150 gives 3700 / 150 = 24 percent.
            int percentage = (Convert.ToInt32(textMessage) * 100) / TotalRecordCount;
            txtPercentage.Text = "";
            txtPercentage.AppendText("Data Downloaded ( " +percentage.ToString() +" %)");

            //Invoking Process
            if (txtStatus.InvokeRequired)
            {
                // When called from a thread other than the one owning the boxes, the method queues
                // itself again through Invoke on each box.
                Action Call = () => writeProgressMessageToTextBox(textMessage);
                txtStatus.Invoke(Call);
                txtPercentage.Invoke(Call);
            }
        }

        public delegate void myDelegate2();
        /// <summary>
        /// Same as the download progress display but labelled for processing; it divides by the
        /// number of records downloaded.
        /// </summary>
        public void writeProgressMessageToTextBox2(string textMessage)
        {
            txtStatus.Text = "";
            txtStatus.AppendText(textMessage);

            // For example, 75 lines processed out of 300 downloaded gives 7500 / 300 = 25 percent.
            int percentage = (Convert.ToInt32(textMessage) * 100) / DownloadedRecordCount;
            txtPercentage.Text = "";
            txtPercentage.AppendText("Processed Data ( " + percentage.ToString() + " %)");

            //Invoking Process
            if (txtStatus.InvokeRequired)
            {
                Action Call = () => writeProgressMessageToTextBox2(textMessage);
                txtStatus.Invoke(Call);
                txtPercentage.Invoke(Call);
            }
        }

        #endregion

        /// <summary>
        /// These three counters carry the pagination position between the successive PrintPage
        /// events of a print job.
        /// </summary>
        int intSerialNo = 0;
        int numberOfItemsPerPage = 0;
        int numberOfItemsPrintedSoFar=0;
        /// <summary>
        /// Counts the lines read from the download CSV in one processing run, including skipped
        /// ones; reset at the start of each Process click.
        /// </summary>
        Int64 recordProccesed = 0;
        
        #region Button Click Function
        private void btnRecordCount_Click(object sender, EventArgs e)
        {
            // The click handler does nothing beyond asking the device for the count.
            getRecordCount();

        }

        /// <summary>
        /// Asks the unit for its record count and stores it in TotalRecordCount and the text box.
        /// It also enables Download only when the count is above zero. Every failure path leaves
        /// TotalRecordCount at zero, so a download never runs on an earlier count.
        /// </summary>
        private void getRecordCount()
        {
            clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnRecordCount_Click", "Get Record Count Started");
            progressRecordDownload.Value = 0;
            TotalRecordCount = 0;
            try
            {
                // The grid is emptied first so no rows from an earlier query stay visible while
                // the request runs.
                dataGridView1.DataSource = null;
                dataGridView1.Rows.Clear();
                dataGridView1.Refresh();
                progressRecordDownload.Value = 0;

                // Builds the complete request packet asking how many records the device holds.
                byte[] sendPkt = clsMessageFormat.GetCompletePktInByte_RecordAvailable();

                 // If this first send fails, the code checks that USB is physically present,
                 // re-initialises the connection and sends once more; any failure along that path
                 // shows a message and returns.
                 string strSend = objComm.writeDataToDevice(sendPkt, "frmRecordInfoOnline-btnRecordCount_Click");
                if (strSend.ToUpper() != "SUCCESS")
                {
                    //Checking USB Physical Connection
                    string usbStatus = clsCommuination.isUSBConnected();

                    //Communication Based on Communication Mode
                    if (usbStatus == "TRUE")
                    {

                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                        //Initializing USB Connection with AVCU Automatically

                        {
                            objComm.InitializeUSB();
                            // A non-zero global handle is taken to mean the re-initialisation
                            // opened the device.
                            if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0) //If Successfully connected
                            {
                                GlobalVariable.isCommunicationDeviceConnected = true;
                                GlobalVariable.CommunicationModeSelected = GlobalVariable.CommuincationMode.USB;

                                GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection OK";

                            }
                            else
                            {
                                //If USB Connection Intializing is Failed
                                GlobalVariable.isCommunicationDeviceConnected = false;

                                GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection Failed";


                                MessageBox.Show("Get Record Count Command Failed, Please Initialize USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                clsGeneral.WriteEventLogs("frmRecordInfoOnline", "btnRecordCount_Click", "Get Record Count Failed, Initialize USB");
                                return;
                            }
                        }

                    }
                    else
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";


                        MessageBox.Show("Get Record Count Command Failed, Please Check USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsGeneral.WriteEventLogs("frmRecordInfoOnline", "btnRecordCount_Click", "Get Record Count Failed, Please CHeck USB Connection");
                        return;
                    }

                    // The second attempt's result falls through to the same success check as a
                    // first-time success.
                    strSend = objComm.writeDataToDevice(sendPkt, "frmRecordInfoOnline-btnRecordCount_Click");
                }

                if (strSend.Trim().ToUpper() == "SUCCESS")
                {
                    GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";
                    // Byte 4 of the reply carries the packet type, so an error reply is caught
                    // before the full validation against the expected type.
                    byte[] readPkt = objComm.ReadDataFromUSB("frmConfiguration - btnRecordCount_Click");
                    if (readPkt[4] == Convert.ToByte(PacketType.ErrorMessageFromDest))
                    {
                        clsGeneral.WriteEventLogs("frmRecordInfoOnline", "btnRecordCount_Click", "Error Message Received from VCU");
                        MessageBox.Show("Error Message Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (clsMessageFormat.ValidateReceivedPacket(readPkt, Convert.ToByte(PacketType.NumberOfRecordAvailable)) == false)
                    {
                        clsGeneral.WriteEventLogs("frmRecordInfoOnline", "btnRecordCount_Click", "Invalid Record Count Received from VCU");
                        MessageBox.Show("Invalid Record Count Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        GlobalVariable.objFrmMain.stsError.Text = " ";
                        TotalRecordCount = readPkt[5];
                        // The count is two bytes with the high byte first: bytes 0x01 and 0x2C
                        // give 1 * 256 + 44 = 300, so the count ranges from 0 to 65535.
                        int totalRecords=Convert.ToInt32(readPkt[5] * 256 + Convert.ToInt32(readPkt[6]));

                        TotalRecordCount = totalRecords;
                        txtRecordCount.Text = TotalRecordCount.ToString();
                        // A zero count disables Download so no record requests are sent for an
                        // empty device.
                        if (TotalRecordCount <= 0)
                        {
                            btnDownloadSignal.Enabled = false;
                            MessageBox.Show("No Record Available in System", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            btnDownloadSignal.Enabled = true;
                        }

                        clsGeneral.WriteEventLogs("frmRecordInfoOnline", "btnRecordCount_Click", "Get Record Count Completed");
                    }
                }
                else
                {
                    // Reached when even the resend did not report success; only a message is
                    // shown, and TotalRecordCount stays zero.
                    MessageBox.Show("Get Record Count Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);

                }

            }
            catch (Exception ex)
            {
                // Any exception is only written to the event log; the user gets no message box.
                clsGeneral.WriteEventLogs("frmRecordInfoOnline", "btnRecordCount_Click", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Draws the logo, header row and footer on each page, then up to twelve grid rows from
        /// where the previous page stopped; it needs grid columns named DateAndTime, FaultNo,
        /// RDSOFaultCode, SubSystem and FaultDescription.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            printDocument1.DefaultPageSettings.Landscape = true;
            printDialog1.PrinterSettings.DefaultPageSettings.Landscape = true;

            // The logo image is scaled into a 200 by 100 box at (460, 20), above the first dashed
            // line at y = 120.
            System.Drawing.Image returnImage = Properties.Resources.Company_Logo;
            e.Graphics.DrawImage(returnImage, 460, 20, 200, 100);

            string dash = "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            e.Graphics.DrawString(dash, new Font("Book Antiqua", 9,
                                FontStyle.Bold), Brushes.Black, 0, 120);

            //Heading
            e.Graphics.DrawString("S.No", new Font("Book Antiqua", 9,
                               FontStyle.Bold), Brushes.Black, 20, 140);

            e.Graphics.DrawString("Date and Time", new Font("Book Antiqua", 9,
                                FontStyle.Bold), Brushes.Black, 60, 140);


            e.Graphics.DrawString("Fault Code", new Font("Book Antiqua", 9,
                                FontStyle.Bold), Brushes.Black, 160, 140);

            e.Graphics.DrawString("RSDO Fault Code", new Font("Book Antiqua", 9,
                                FontStyle.Bold), Brushes.Black, 230, 140);

            e.Graphics.DrawString("System", new Font("Book Antiqua", 9,
                              FontStyle.Bold), Brushes.Black, 350, 140);

            e.Graphics.DrawString("Fault Description", new Font("Book Antiqua", 9,
                              FontStyle.Bold), Brushes.Black, 470, 140);


            string dash2 = "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            e.Graphics.DrawString(dash2, new Font("Book Antiqua", 9,
                               FontStyle.Bold), Brushes.Black, 0, 160);

            e.Graphics.DrawString(dash2, new Font("Book Antiqua", 9,
                               FontStyle.Bold), Brushes.Black, 0, 1000);


            DateTime currentDateAndTime = DateTime.Now;

            string FooterText = "This file is auto generated by LOCO HMI Software on " + currentDateAndTime.ToString("F");
            e.Graphics.DrawString(FooterText, new Font("Book Antiqua", 8,
                               FontStyle.Regular), Brushes.Black, 300, 1050);

            // Each row adds 50 before drawing, so the first row lands at y = 185 and the twelfth
            // at 735, above the bottom rule at 1000.
            int NextYPos = 135;

            for (int Count = numberOfItemsPrintedSoFar; Count < dataGridView1.Rows.Count; Count++)
            {
                // The counter goes up before the test, so the thirteenth row seen on a page takes
                // the else branch and becomes the first row of the next page.
                numberOfItemsPerPage++;
                if (numberOfItemsPerPage <= 12)
                {
                    numberOfItemsPrintedSoFar++;
                    intSerialNo++;
                    if (numberOfItemsPrintedSoFar <= dataGridView1.Rows.Count)
                    {
                      
                        NextYPos += 50;
                        e.Graphics.DrawString(dataGridView1.Rows[Count].Cells["DateAndTime"].FormattedValue.ToString(), new Font("Book Antiqua", 9,
                               FontStyle.Regular), Brushes.Black, new RectangleF(60, NextYPos, 130, 100));

                        e.Graphics.DrawString(dataGridView1.Rows[Count].Cells["FaultNo"].FormattedValue.ToString(), new Font("Book Antiqua", 9,
                                          FontStyle.Regular), Brushes.Black, new RectangleF(180, NextYPos, 150, 100));

                        e.Graphics.DrawString(dataGridView1.Rows[Count].Cells["RDSOFaultCode"].FormattedValue.ToString(), new Font("Book Antiqua", 9,
                                      FontStyle.Regular), Brushes.Black, new RectangleF(230, NextYPos, 150, 100));

                        e.Graphics.DrawString(dataGridView1.Rows[Count].Cells["SubSystem"].FormattedValue.ToString(), new Font("Book Antiqua", 9,
                                     FontStyle.Regular), Brushes.Black, new RectangleF(350, NextYPos, 150, 100));

                        e.Graphics.DrawString(dataGridView1.Rows[Count].Cells["FaultDescription"].FormattedValue.ToString(), new Font("Book Antiqua", 9,
                                     FontStyle.Regular), Brushes.Black, new RectangleF(470, NextYPos, 750, 100));


                        // The serial number comes from intSerialNo, which counts printed rows
                        // across all pages, not from the grid.
                        e.Graphics.DrawString(intSerialNo.ToString(), new Font("Book Antiqua", 9,
                                   FontStyle.Regular), Brushes.Black, new RectangleF(30, NextYPos, 130, 100));

                        e.Graphics.DrawString(dash2, new Font("Book Antiqua", 9,
                               FontStyle.Regular), Brushes.Black, new RectangleF(0, NextYPos+25, 1200, 150));



                    }
                    else
                    {
                        e.HasMorePages = false;
                    }

                }
                else
                {
                    // numberOfItemsPrintedSoFar is left pointing at the first unprinted row, so
                    // the next PrintPage call resumes there.
                    numberOfItemsPerPage = 0;
                    e.HasMorePages = true;
                    return;
                }


            }
            // Both counters are reset once every row has been drawn, so a later print job starts
            // again at the first row.
            numberOfItemsPerPage = 0;
            numberOfItemsPrintedSoFar = 0;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the preview of printDocument1, which raises PrintPage once for each page it
            // renders.
            printPreviewDialog1.ShowDialog();
        }


        /// <summary>
        /// Builds the header in the same order extractInfoOfParameters writes values: each Analog
        /// row adds its tag, and the Digital row tagged System_Status adds every tag from the
        /// digital table; other Digital rows add no column.
        /// </summary>
        private void getCSVFileHeader()
        {
            strCSVFileHeader = "Record Number,Date,Time,";

            foreach (DataRow item in this.dsetAllParameter.Tables[0].Rows)
            {
                if (item["status"].ToString() == "Analog")
                {
                    // For example, Analog tags A and B followed by System_Status with digital tags
                    // X and Y give "Record Number,Date,Time,A,B,X,Y" after the final trim.
                    strCSVFileHeader = strCSVFileHeader + item["tag"]?.ToString() + ",";
                }
                if (item["status"].ToString() == "Digital")
                {
                    if (item["tag"].ToString() == "System_Status")
                    {
                        foreach (DataRow itemDigital in this.dsetDigitalParam.Tables[0].Rows)
                        {
                            strCSVFileHeader = strCSVFileHeader + itemDigital["tag"]?.ToString() + ",";
                        }
                    }
                }
            }

            // Drops the trailing comma; with empty tables the header is just "Record
            // Number,Date,Time", since the fixed prefix keeps the length above zero.
            strCSVFileHeader = strCSVFileHeader.Substring(0, strCSVFileHeader.Length - 1);
   
        }

        private void btnDownloadSignal_Click(object sender, EventArgs e)
        {
           


            // All three file names share one timestamp, so the packet log, raw CSV and processed
            // CSV of a run can be matched.
            string strTime = DateTime.Now.ToString("ddMMyyyyhhmmss");
            strDownloadFileName = "CriticalParameterLog_" + strTime + ".csv";
            strLogFullFileName = "CriticalParameterLog_" + strTime + ".txt";

            strProcessFileName = "CriticalParameterLog_" + strTime + "Processed"+".csv";


            // The header is rebuilt before each download so it reflects the current parameter
            // table rows.
            getCSVFileHeader();

            // Process and Show Data stay disabled until this download reaches its final request,
            // so neither can act on a partial file.
            btnProcess.Enabled = false;
            btnShowData.Enabled = false;                                                                                                        

            // The count is asked for again rather than read from the text box; a failed request
            // leaves TotalRecordCount at zero and the download is skipped.
            getRecordCount();
            if(TotalRecordCount>0)
            {
                // Shows record 1 before the first request; the percentage is 100 /
                // TotalRecordCount.
                writeProgressMessageToTextBox(1.ToString());
                DownloadSerialOfCriticalParam(TotalRecordCount);
            }
        }

        /// <summary>
        /// Function to download critical parameter records from VCU
        /// </summary>
        /// <param name="intTotalRecordCount">Number of records available in VCU</param>
        private void DownloadSerialOfCriticalParam(int intTotalRecordCount)
        {
            clsGeneral.WriteEventLogs("frmTraceInfo", "DownloadSerialOfTrace", "Download Traces Started");
            // Fixed from this download's count, so the processing percentage is measured against
            // the records actually requested in this run.
            DownloadedRecordCount = intTotalRecordCount;
            try
            {
                // The header goes into the new CSV through the same writer used for each record
                // below.
                clsGeneral.WriteCriticalParamLogsCSV(strDownloadFileName, intTotalRecordCount, strCSVFileHeader);


                progressRecordDownload.Minimum = 0;
                progressRecordDownload.Maximum = intTotalRecordCount;
                progressRecordDownload.Value = 0;

                // The loop runs one step past the record count: indices 0 to N - 1 are decoded as
                // records 1 to N, and the request at index N only marks completion; with N = 3,
                // requests 0, 1 and 2 give records 1 to 3 and request 3 shows the completion
                // message.
                for (int count = 0; count <= intTotalRecordCount; count++)
                {
                    List<byte> cmdData = new List<byte>();

                    int firstPos = 0;
                    int secondPos = 0;


                    // The index is sent high byte first: index 300 becomes bytes 1 and 44; because
                    // the count came from two bytes, the high byte never exceeds 255.
                    secondPos = count / 256;
                    firstPos = count % 256;


                    cmdData.Add(Convert.ToByte(secondPos));
                    cmdData.Add(Convert.ToByte(firstPos));

                    byte[] sendPkt = clsMessageFormat.GetCompletePktInByte_RecordData(cmdData);


                    string strSend = objComm.writeDataToDevice(sendPkt, "frmTraceInfo - DownloadSerialOfTrace");
                    // On a failed send the USB connection is re-initialised and the packet resent
                    // once inside this branch; if re-initialisation fails or USB is absent, break
                    // ends the whole download with the rows written so far kept and Process left
                    // disabled.
                    if (strSend.ToUpper() != "SUCCESS")
                    {
                        //Checking USB Physical Connection
                        string usbStatus = clsCommuination.isUSBConnected();

                        //Communication Based on Communication Mode
                        if (usbStatus == "TRUE")
                        {

                            GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                            //Initializing USB Connection with AVCU Automatically

                            {
                                objComm.InitializeUSB();
                                if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0) //If Successfully connected
                                {
                                    GlobalVariable.isCommunicationDeviceConnected = true;
                                    GlobalVariable.CommunicationModeSelected = GlobalVariable.CommuincationMode.USB;

                                    GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection OK";
                                    strSend = objComm.writeDataToDevice(sendPkt, "frmTraceInfo - DownloadSerialOfTrace");

                                }
                                else
                                {
                                    //If USB Connection Intializing is Failed
                                    GlobalVariable.isCommunicationDeviceConnected = false;

                                    GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection Failed";


                                    MessageBox.Show("Download Trace Command Failed, Please Initialize USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    clsGeneral.WriteEventLogs("frmTraceInfo", "DownloadSerialOfTrace", "Download Trace Command Failed, Please Initialize USB Connection");
                                    break;
                                }
                            }

                        }
                        else
                        {
                            GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";


                            MessageBox.Show("Download Trace Command Failed, Please Check USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            clsGeneral.WriteEventLogs("frmTraceInfo", "DownloadSerialOfTrace", "Download Trace Command Failed, Please Check USB Connection");
                            break;
                        }
                    }

                    GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";

                    // The reply is read for every request, including the final one at index N.
                    byte[] readPkt = objComm.ReadDataFromUSB("frmTraceInfo-DownloadSerialOfTrace");
                    GlobalVariable.objFrmMain.stsError.Text = " ";

                    if (count != intTotalRecordCount)
                    {
                        // The raw packet goes to the text log before decoding, so a record that
                        // fails to decode can still be inspected.
                        clsGeneral.WriteOnlineTraceLogs(strLogFullFileName, "Received-frmTraceInfo-DownloadSerialOfTrace - ", clsGeneral.ByteArrayToString(readPkt));

                        // A reply shorter than 24 bytes comes back as the text "Invalid", which is
                        // still written below and later skipped by processing.
                        string extractedInfo = extractInfoOfParameters(readPkt, count);

                        // The bar's maximum is N, so after N decoded records it reaches its
                        // maximum.
                        progressRecordDownload.Value = progressRecordDownload.Value + 1;

                        writeProgressMessageToTextBox((count +1).ToString());


                        // Records are numbered from 1, so request index count is written as record
                        // count + 1.
                        clsGeneral.WriteCriticalParamLogsCSV(strDownloadFileName, count +1, extractedInfo);
                    }
                    else
                    {
                        MessageBox.Show("Data Downloding Completed....");
                        
                        // Only reaching the final request enables Process; a download stopped by
                        // break or an exception leaves it disabled.
                        btnProcess.Enabled = true;
                    }
  

                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged and end the loop without a message to the user.
                clsGeneral.WriteEventLogs("frmTraceInfo", "DownloadSerialOfTrace", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Turns one record reply into a CSV line: bytes 5 to 11 hold the timestamp, and each
        /// parameter's bytes start at index SNo + 4, so a row with SNo 8 reads from byte 12.
        /// </summary>
        private string extractInfoOfParameters(byte[] recievedBuffer, int recordNo)
        {
            string retStr = "";
            if (recievedBuffer.Length < 24)
            {
                GlobalVariable.objFrmMain.stsError.Text = "Invalid Message Received";

                return "Invalid";
            }
            else
            {

                GlobalVariable.objFrmMain.stsError.Text = " ";

                int dd = recievedBuffer[5];
                int mm = recievedBuffer[6];
                byte low = recievedBuffer[7];
                int high = recievedBuffer[8];
                // The year is two bytes combined in base 100: low 24 and high 20 give 24 + 2000 =
                // 2024.
                int yy = low + high * 100;

                int hr = recievedBuffer[9];
                int min = recievedBuffer[10];
                int sec = recievedBuffer[11];

                // Day and month are written without padding while the time is padded to two
                // digits; processing parses this text with the pattern "d-M-yyyy HH:mm:ss".
                string strDate =  dd.ToString() + "-" + mm.ToString() + "-" +  yy.ToString();
                string strTime = hr.ToString("00") + ":" + min.ToString("00") + ":" + sec.ToString("00");

                retStr = retStr + strDate + ",";
                retStr = retStr + strTime + ",";

                foreach (DataRow item in this.dsetAllParameter.Tables[0].Rows)
                {
                    if (item["status"].ToString() == "Analog")
                    {
                        int sno = Convert.ToInt32(item["SNo"]);
                        int bytesOfData = Convert.ToInt32(item["Bytes"]);
                        Int64 value = 0;

                        //4 Bytes Data of Except Digital
                        if (bytesOfData == 4)
                        {
                            Byte memSetData1 = recievedBuffer[sno + 4];
                            int memSetData2 = recievedBuffer[sno + 4 + 1];
                            int memSetData3 = recievedBuffer[sno + 4 + 2];
                            int memSetData4 = recievedBuffer[sno + 4 + 3];

                            // Four bytes high byte first: bytes 0, 0, 1, 2 give 256 + 2 = 258,
                            // which is then scaled by MultiplicationFactor and rounded to three
                            // decimals.
                            value = (memSetData1 * 16777216) + (memSetData2 * 65536) + (memSetData3 * 256) + memSetData4;


                            double valueCov = Math.Round(value * Convert.ToDouble(item["MultiplicationFactor"]),3);
                            retStr = retStr + valueCov.ToString() + ",";

                        }
                        else if (bytesOfData == 2)
                        {
                            Byte memSetData1 = recievedBuffer[sno + 4];
                            int memSetData2 = recievedBuffer[sno + 4 + 1];


                            // Two bytes high byte first; with IsNegative set the raw value is
                            // offset by 32000, so bytes 124 and 230 give 31974 - 32000 = -26
                            // before scaling.
                            value = (memSetData1 * 256) + memSetData2;

                            if (Convert.ToBoolean(item["IsNegative"]))
                            {
                                value = value - 32000;
                            }

                            double valueCov = Math.Round(value * Convert.ToDouble(item["MultiplicationFactor"]),1);

                            retStr = retStr + valueCov.ToString() + ",";

                        }
                        else
                        {
                            // A single byte; with IsNegative set it is offset by 127, so a byte of
                            // 100 becomes -27 before scaling and rounding to one decimal.
                            value = recievedBuffer[sno + 4];

                            if (Convert.ToBoolean(item["IsNegative"]))
                            {
                                value = value - 127;
                            }

                            double valueCov = Math.Round(value * Convert.ToDouble(item["MultiplicationFactor"]), 1);
                            retStr = retStr + valueCov.ToString() + ",";
                        }

                    }
                    else
                    {
                        // Among non-Analog rows only System_Status yields output, which keeps the
                        // value count in step with the header built by getCSVFileHeader.
                        if (item["tag"].ToString() == "System_Status")
                        {
                            int sno = Convert.ToInt32(item["SNo"]);
                            int[] resultTemp = clsGeneral.numberToBitArray(Convert.ToInt32(recievedBuffer[sno + 4 + 0]));
                            int[] resultTemp1 = clsGeneral.numberToBitArray(Convert.ToInt32(recievedBuffer[sno + 4 + 1]));
                            int[] resultTemp2 = clsGeneral.numberToBitArray(Convert.ToInt32(recievedBuffer[sno + 4 + 2]));
                            int[] resultTemp3 = clsGeneral.numberToBitArray(Convert.ToInt32(recievedBuffer[sno + 4 + 3]));

                            // The four bytes' bit arrays are joined in byte order, starting with
                            // byte SNo + 4, and each digital row's sno, counting from 1, picks one
                            // entry.
                            Int32[] resultAll = resultTemp.Concat(resultTemp1).ToArray().Concat(resultTemp2).ToArray().Concat(resultTemp3).ToArray();
                            foreach (DataRow itemDigital in this.dsetDigitalParam.Tables[0].Rows)
                            {
                                int digital_sno = Convert.ToInt32(itemDigital["sno"]);
                                retStr = retStr + resultAll[digital_sno - 1].ToString() + ",";
                            }
                        }

                    }


                }

                // The record number is prefixed last; the line ends with a trailing comma, which
                // the header does not have.
                retStr = (recordNo + 1).ToString() + "," + retStr;
                return retStr;
            }

        }



        /// <summary>
        /// Rewrites the downloaded CSV into the processed CSV: column 3 is read as a status, rows
        /// with status 1 are never written, and runs of status 0 get a copy row for each missing
        /// second between consecutive timestamps; every written row is renumbered from 1.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {

            recordProccesed = 0;
            progressRecordDownload.Minimum = 0;
            progressRecordDownload.Maximum = 100;
            progressRecordDownload.Value = 0;
            writeProgressMessageToTextBox2(1.ToString());

            string pathString = "CriticalParam";

            // Both paths sit in a CriticalParam folder under the current directory, and the
            // download file must already exist there for the reader below to open.
            string strDownloadFilePath = Directory.GetCurrentDirectory() + "\\" + pathString + "\\" + strDownloadFileName;
            string strProcessFilePath = Directory.GetCurrentDirectory() + "\\" + pathString + "\\" + strProcessFileName;


            Int64 strTime = 0;

            int previousStatus = 0;
            Int64 strCurrentTime = 0;
            string strCurrentRecord = "";
            int currentStatus = 0;
            Int64 strDifference = 0;

            Int64 recordNumberNew = 0;

            // The header line is read first and copied unchanged; every later line counts toward
            // recordProccesed whether or not it is written.
            using (var sr = new StreamReader(strDownloadFilePath))
            {
                string strHeader = sr.ReadLine();

                //intial write the header, replacing the file of an earlier run
                StreamWriter wr5 = new StreamWriter(strProcessFilePath, false);
                wr5.WriteLine(strHeader);
                wr5.Close();


                while (!sr.EndOfStream)
                {

                    strCurrentRecord = sr.ReadLine();
                    recordProccesed = recordProccesed + 1;

                    // Any line containing "invalid" in any letter case is skipped, but it still
                    // advances the progress count.
                    if (strCurrentRecord.ToUpper().Contains("INVALID") == false)   //Ignore invalid records
                    {
                        string[] strData = strCurrentRecord.Split(',');


                        // Column 3 is the first value after Record Number, Date and Time, and it
                        // must parse as a 16-bit integer.
                        currentStatus = Convert.ToInt16(strData[3].ToString());


                        //Records with status 1 only update the previous status
                        if (currentStatus != 1)
                        {

                            // Read back in the form extractInfoOfParameters writes, day first,
                            // whatever the machine's date settings.
                            DateTime dt = DateTime.ParseExact(strData[1].ToString() + " " + strData[2].ToString(), "d-M-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                            // Subtracting the tick count of 1970-01-01 and dividing by ten million
                            // gives whole seconds since that date, the same base used to rebuild
                            // filler timestamps below.
                            strCurrentTime = ((dt.Ticks - 621355968000000000) / 10000000);

                            // strTime is zero only until the first non-status-1 row, which becomes
                            // the reference time; after that, strDifference is the earlier row's
                            // time minus this one, so a positive value means this row is older.
                            if (strTime == 0)
                            {
                                strTime = ((dt.Ticks - 621355968000000000) / 10000000);
                            }
                            else
                            {
                                strDifference = strTime - strCurrentTime;
                            }


                            //for 0,0 value
                            if (previousStatus == 0 && currentStatus == 0)
                            {


                                // For example, a previous row at 10:00:05 and a current row at
                                // 10:00:02 give a difference of 3, so filler rows are written for
                                // 10:00:04 and 10:00:03, followed by the current row.
                                if (strDifference > 1)
                                {
                                    for (int count = 1; count < strDifference; count++)
                                    {

                                        strTime = strTime - 1;
                                        DateTime date = new DateTime(1970, 1, 1, 0, 0, 0, 0).AddSeconds(strTime);
                                        string strDate = date.ToString("dd-MM-yyyy");
                                        string strTimes = date.ToString("HH:mm:ss");


                                        recordNumberNew = recordNumberNew + 1;
                                        string strEntryForMissedPacket = recordNumberNew.ToString() + ",";
                                        strEntryForMissedPacket = strEntryForMissedPacket + strDate + ",";


                                        strEntryForMissedPacket = strEntryForMissedPacket + strTimes + ",";
                                        // Filler rows copy the current row's fields from the
                                        // status column onward, dropping the last field, which is
                                        // the empty text after the trailing comma.
                                        for (int k = 3; k < strData.Length - 1; k++)
                                        {
                                            strEntryForMissedPacket = strEntryForMissedPacket + strData[k] + ",";
                                        }

                                        // Each line opens the processed file in append mode and
                                        // closes it again, so rows appear in the file in the order
                                        // they are produced.
                                        StreamWriter wr3 = new StreamWriter(strProcessFilePath, true);
                                        wr3.WriteLine(strEntryForMissedPacket);
                                        wr3.Close();

                                    }
                                }

                                String strComparedData = "";




                                recordNumberNew = recordNumberNew + 1;
                                strComparedData = recordNumberNew.ToString() + ",";

                                // Copying from index 1 replaces the downloaded record number with
                                // the new sequential one and again leaves out the empty last
                                // field.
                                for (int k = 1; k < strData.Length - 1; k++)
                                {
                                    strComparedData = strComparedData + strData[k] + ",";
                                }

                                StreamWriter wr1 = new StreamWriter(strProcessFilePath, true);
                                wr1.WriteLine(strComparedData);
                                wr1.Close();


                                // The current row becomes the reference time for the next gap
                                // check.
                                strTime = strCurrentTime;

                                previousStatus = currentStatus;
                            }



                            //For 1 value
                            if (previousStatus == 1)
                            {
                                string strComparedData = "";


                                recordNumberNew = recordNumberNew + 1;
                                strComparedData = recordNumberNew.ToString() + ",";

                                for (int k = 1; k < strData.Length - 1; k++)
                                {
                                    strComparedData = strComparedData + strData[k] + ",";
                                }

                                StreamWriter wr2 = new StreamWriter(strProcessFilePath, true);
                                wr2.WriteLine(strComparedData);
                                wr2.Close();



                                previousStatus = currentStatus;
                                strTime = strCurrentTime;
                            }
                        }
                        else
                        {
                            // Status-1 rows are only remembered, so they are never written and
                            // never move the reference time.
                            previousStatus = currentStatus;

                        }

                    }
                    // Progress is measured against DownloadedRecordCount from the last download;
                    // 45 lines of 150 gives 30 percent.
                    Int64 tempProgress = ((recordProccesed * 100) / DownloadedRecordCount);

                    writeProgressMessageToTextBox2(recordProccesed.ToString());
                    progressRecordDownload.Value = (Convert.ToInt32(tempProgress));

                }

                // The final call passes the downloaded count itself, so the display ends at 100
                // percent.
                writeProgressMessageToTextBox2(DownloadedRecordCount.ToString());
                MessageBox.Show("Data Processing Completed....");
                // Show Data is enabled only after a full processing pass.
                btnShowData.Enabled = true;

            }

        }

        private void btnShowData_Click(object sender, EventArgs e)
        {
            string pathString = "CriticalParam";
            // Hands the processed CSV path, built the same way as in processing, to Process.Start;
            // it names the file of the last download started in this form.
            System.Diagnostics.Process.Start(Directory.GetCurrentDirectory() + "\\" + pathString + "\\" + strProcessFileName);

        }

        private void btnClearCount_Click(object sender, EventArgs e)
        {
            // Nothing is sent to the device unless the input dialog returns OK.
            using (frmInputForm childform = new frmInputForm())
            {
                if (childform.ShowDialog() == DialogResult.OK)
                {
                    clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Get Record Count Started");
                    progressRecordDownload.Value = 0;
                    try
                    {


                        // Sends the clear command with the same re-initialise-and-resend-once
                        // pattern used for the record count.
                        byte[] sendPkt = clsMessageFormat.GetCompletePktInByte_ClearCriticalParamData();

                        string strSend = objComm.writeDataToDevice(sendPkt, "frmEnergyInformation-btnRecordCount_Click");
                        if (strSend.ToUpper() != "SUCCESS")
                        {
                            //Checking USB Physical Connection
                            string usbStatus = clsCommuination.isUSBConnected();

                            //Communication Based on Communication Mode
                            if (usbStatus == "TRUE")
                            {

                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                                //Initializing USB Connection with AVCU Automatically

                                {
                                    objComm.InitializeUSB();
                                    if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0) //If Successfully connected
                                    {
                                        GlobalVariable.isCommunicationDeviceConnected = true;
                                        GlobalVariable.CommunicationModeSelected = GlobalVariable.CommuincationMode.USB;

                                        GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection OK";

                                    }
                                    else
                                    {
                                        //If USB Connection Intializing is Failed
                                        GlobalVariable.isCommunicationDeviceConnected = false;

                                        GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection Failed";


                                        MessageBox.Show("Get Record Count Command Failed, Please Initialize USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Get Record Count Failed, Initialize USB");
                                        return;
                                    }
                                }

                            }
                            else
                            {
                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";


                                MessageBox.Show("Get Record Count Command Failed, Please Check USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Get Record Count Failed, Please CHeck USB Connection");
                                return;
                            }

                            strSend = objComm.writeDataToDevice(sendPkt, "frmEnergyInformation-btnRecordCount_Click");
                        }


                        if (strSend.Trim().ToUpper() == "SUCCESS")
                        {

                            byte[] readPkt = objComm.ReadDataFromUSB("frmFaultInfoOnline-btnClearFault_Click");
                            // The reply must validate as the clear-data packet type before success
                            // is reported.
                            if (!clsMessageFormat.ValidateReceivedPacket(readPkt, Convert.ToByte(PacketType.ClearCriticalParamData)))
                            {
                                clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Invalid Response Received from VCU");
                                MessageBox.Show("Invalid Response Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // The record count box and TotalRecordCount are left unchanged after
                            // clearing; a new count request shows the device's current value.
                            MessageBox.Show("Loco Critical Parameters Records Cleared ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Get Record Count Completed");
                        }
                        else
                        {
                            MessageBox.Show("Get Record Count Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);

                        }

                    }
                    catch (Exception ex)
                    {
                        // Exceptions are only logged; the user sees no message.
                        clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", ex.Message.ToString());
                    }

                }
            }

        }

        #endregion

        #region Form Events
        public frmShowSignals()
        {
            // The field initializers, including both dataset queries, have already run before this
            // call.
            InitializeComponent();
        }


        private void frmShowSignals_Load(object sender, EventArgs e)
        {
            // Process and Show Data start disabled, and each is enabled only when the step before
            // it finishes.
            btnProcess.Enabled = false;
            btnShowData.Enabled = false;
        }
        #endregion
    }
}
