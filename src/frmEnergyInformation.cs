/*
 * Drives a device energy screen over USB and turns the replies into a grid, a CSV file, a PDF
 * report, a chart and a printout. ShowEnergyData sends a count request and decodes the record
 * count, the recording start date and three running totals into fields and labels.
 * DownloadEnergyDaysData then requests each day's record by index, adding a grid row and a CSV
 * line for each one. The two clear handlers send one command each after a confirmation dialog.
 * Later steps read shared state: ExportToPdf uses the totals fields and the grid rows, and
 * printDocument1_PrintPage pages through the grid using counters kept between calls.
 */
using SolvaVex.Bussiness_Layer;
using SolvaVex.Presentation_Layer;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using Font = System.Drawing.Font;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SolvaVex
{
    public partial class frmEnergyInformation : Form
    {
        /// <summary>
        /// One communication object serves every request and reply on this form, so each write is
        /// followed by its matching read before the next command is sent.
        /// </summary>
        clsCommuination objComm = new clsCommuination();
        /// <summary>
        /// Set by ShowEnergyData as day/month/year text. It stays empty until a count reply is
        /// decoded, so a PDF made before that shows a blank start date.
        /// </summary>
        string longStartDateofAccumEnergy = "";
        /// <summary>
        /// Number of daily records the device reports. ShowEnergyData resets it to 0 before each
        /// request, so any early return leaves 0 and the callers skip the download.
        /// </summary>
        int TotalRecordCount = 0;
        /// <summary>
        /// Running totals decoded from the count reply. They are shown in the labels and repeated
        /// in the PDF header, and stay 0 until a count reply is decoded.
        /// </summary>
        long longTotalConsumedEnergy = 0;
        long longTotalRegEnergy = 0;
        long longTotalDistance = 0;
        /// <summary>
        /// Pagination state for printDocument1_PrintPage. It is kept between PrintPage calls so
        /// each page continues from the row where the last page stopped.
        /// </summary>
        int numberOfItemsPerPage = 0;
        int numberOfItemsPrintedSoFar = 0;
        int intSerialNo = 0;
        public frmEnergyInformation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does the download in two steps: ShowEnergyData sets TotalRecordCount, and the per-day
        /// download runs only when that count is positive.
        /// </summary>
        private void btnRecordCount_Click(object sender, EventArgs e)
        {


            ShowEnergyData();

            if (TotalRecordCount > 0)
            {
                DownloadEnergyDaysData();
            }


        }

        /// <summary>
        /// Requests the record count and the accumulated totals, then decodes the reply into fields
        /// and labels. On a failed write it re-initialises USB once and sends again. An error
        /// packet, a failed validation or a failed connection shows a message and returns with
        /// TotalRecordCount still 0. Any exception is only logged.
        /// </summary>
        private void ShowEnergyData()
        {
            clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Get Record Count Started");
            // Progress and count are cleared first, so an earlier run leaves no stale state behind
            // if this request fails.
            progressRecordDownload.Value = 0;
            TotalRecordCount = 0;
            try
            {
                //Send Get Record Command
                dgvDataGrid.DataSource = null;
                // Empties the grid now, so no rows from an earlier download stay on screen beside
                // the new totals.
                dgvDataGrid.Rows.Clear();
                dgvDataGrid.Refresh();
                progressRecordDownload.Value = 0;
                string messageStatus;
                byte[] dataBytes = clsMessageFormat.GetCompletePktInByte_EnergyDaysCount();
                messageStatus = objComm.writeDataToDevice(dataBytes, "frmEnergyInformation-btnRecordCount_Click");
                // The status is compared case-insensitively to SUCCESS. Any other text leads into
                // the single reconnect-and-resend path below.
                if (messageStatus.ToUpper() != "SUCCESS")
                {
                    //To Connect USB Communication            
                    if (clsCommuination.isUSBConnected().Equals("TRUE"))
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                        // Re-initialisation is judged by the global USB handle: a non-zero handle
                        // counts as connected, zero as failed.
                        objComm.InitializeUSB();
                        IntPtr value = GlobalVariable.hUSBGlobalHangle;
                        int intHandleOutput = value.ToInt32();
                        if (intHandleOutput != 0)
                        {
                            GlobalVariable.isCommunicationDeviceConnected = true;
                            GlobalVariable.CommunicationModeSelected = GlobalVariable.CommuincationMode.USB;
                            GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                            GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection OK";
                        }
                        else
                        {
                            GlobalVariable.isCommunicationDeviceConnected = false;
                            GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                            GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection Failed";
                            MessageBox.Show("Get Record Count Command Failed, Please Initialize USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Get Record Count Failed, Initialize USB");
                            return;
                        }
                    }

                    else
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                        MessageBox.Show("Get Record Count Command Failed, Please Check USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Get Record Count Failed, Please CHeck USB Connection");
                        return;

                    }
                    // The command is sent exactly once more after reconnecting. The SUCCESS check
                    // below decides the outcome; this path does not loop.
                    messageStatus = objComm.writeDataToDevice(dataBytes, "frmEnergyInformation-btnRecordCount_Click");
                }




                if (messageStatus.Trim().ToUpper() == "SUCCESS")
                {
                    GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";



                    // One reply is read for the one command sent. Byte 4 is compared with the
                    // error packet type before the full validation, so a device error gets its own
                    // message.
                    byte[] recData = objComm.ReadDataFromUSB("frmEnergyInformation - btnRecordCount_Click");

                    if (recData[4] == Convert.ToByte(PacketType.ErrorMessageFromDest))
                    {
                        clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Error Message Received from VCU");
                        MessageBox.Show("Error Message Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (clsMessageFormat.ValidateReceivedPacket(recData, Convert.ToByte(PacketType.EnergyDaysCount)) == false)
                    {
                        clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Invalid Record Count Received from VCU");
                        MessageBox.Show("Invalid Record Count Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        GlobalVariable.objFrmMain.stsError.Text = " ";

                        //Process Receid Data and show messages
                        int intTotalRecord = Convert.ToInt32(Convert.ToInt32(recData[5]) * 256) + Convert.ToInt32(recData[6]);
                        // The count is two bytes, most significant first: bytes 0x01 and 0x2C give
                        // 1*256 + 44 = 300 records.
                        TotalRecordCount = intTotalRecord;
                        int intDay = recData[7];
                        int intMonth = recData[8];
                        int intYearLSB = recData[9];
                        int intYearMSB = recData[10];
                        int intYear;
                        // The year is split into two base-100 parts, not binary bytes: LSB 24 and
                        // MSB 20 give 24 + 20*100 = 2024. With day 5 and month 3 the text becomes
                        // "5/3/2024", with no zero padding.
                        intYear = intYearLSB + intYearMSB * 100;
                        longStartDateofAccumEnergy = intDay.ToString() + "/" + intMonth.ToString() + "/" + intYear.ToString();



                        // Each total is four bytes, most significant first. Bytes 00 00 01 02 give
                        // 0*16777216 + 0*65536 + 1*256 + 2 = 258. Consumed energy is in bytes
                        // 11-14, regenerative in 15-18 and distance in 19-22.
                        longTotalConsumedEnergy = Convert.ToInt32(recData[11]) * 16777216 + Convert.ToInt32(recData[12]) * 65536 + Convert.ToInt32(recData[13]) * 256 + Convert.ToInt32(recData[14]);
                        longTotalRegEnergy = Convert.ToInt32(recData[15]) * 16777216 + Convert.ToInt32(recData[16]) * 65536 + Convert.ToInt32(recData[17]) * 256 + Convert.ToInt32(recData[18]);
                        longTotalDistance = Convert.ToInt32(recData[19]) * 16777216 + Convert.ToInt32(recData[20]) * 65536 + Convert.ToInt32(recData[21]) * 256 + Convert.ToInt32(recData[22]);

                        // The hidden text box gets the count as well, but only the labels below
                        // are visible to the user.
                        this.txtRecordCount.Text = TotalRecordCount.ToString();
                        this.lblStartDateofEnergyRecording.Text = longStartDateofAccumEnergy;
                        this.lblTotalConsumedEnergy.Text = longTotalConsumedEnergy.ToString();
                        this.lblTotalRegenrativeEnergy.Text = longTotalRegEnergy.ToString();
                        this.lblTotalDistance.Text = longTotalDistance.ToString();
                        // A zero count still updates the labels, then tells the user there is
                        // nothing to download. The caller skips the download because the count is
                        // 0.
                        if (TotalRecordCount <= 0)
                        {

                            MessageBox.Show("No Record Available in System", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Get Record Count Completed");
                    }
                }
                else
                {
                    // The Retry/Cancel result is not read, so either choice just ends the method.
                    MessageBox.Show("Get Record Count Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);

                }

            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", ex.Message.ToString());

            }
        }
        /// <summary>
        /// Requests each daily record in turn and adds it to the grid and to a new CSV file. The
        /// first failed write, reconnect or validation shows a message and stops. Rows and CSV
        /// lines already written for earlier indexes are kept.
        /// </summary>
        private void DownloadEnergyDaysData()
        {
            clsGeneral.WriteEventLogs("frmEnergyInformation", "btnDownloadEnergyData_Click", "Download Fault Started");
            try
            {
                dgvDataGrid.Rows.Clear();
                // Only reached with a positive count from the callers. The zero branch below shows
                // a warning if it is ever called without one.
                if (TotalRecordCount != 0)
                {
                    progressRecordDownload.Minimum = 0;
                    // The bar's maximum is the record count, and it moves one step per record, so
                    // it is full only when every record has arrived.
                    progressRecordDownload.Maximum = TotalRecordCount;


                    string fileName1 = "EnergyDetails";
                    // The timestamp makes the file name new on each run, so an earlier download's
                    // CSV is never appended to. The file goes in an EnergyDetails folder under the
                    // current working directory.
                    string dtstr1 = DateTime.Now.ToString("ddMMyyyyhhmmss");
                    string path1 = Directory.GetCurrentDirectory() + "\\" + fileName1 + "\\";
                    string fileName11 = "EnergyDetails_" + dtstr1 + ".csv";

                    // The header row is written before any request is sent, so a run that stops on
                    // its first record still leaves a CSV holding just this header.
                    clsGeneral.WriteDataInCSV(path1, fileName11, "SNO,Date & Time,Consumed Energy,Regenrative Energy,Distance");
                    for (int i = 0; i < TotalRecordCount; i++)
                    {
                        //Send Get Record Command                    
                        List<byte> CommmandData = new List<byte>();
                        // The record index is sent as a single byte, zero-based, as the only
                        // payload of the details request.
                        CommmandData.Add(Convert.ToByte(i));
                        byte[] dataBytes = clsMessageFormat.GetCompletePktInByte_EnergyDetails(CommmandData);
                        string messageStatus = objComm.writeDataToDevice(dataBytes, "frmEnergyInformation-btnDownloadEnergyData_Click");
                        // Same reconnect-and-resend-once handling as in ShowEnergyData, done for
                        // each record. A failure here ends the whole download.
                        if (messageStatus.ToUpper() != "SUCCESS")
                        {
                            //To Connect USB Communication            
                            if (clsCommuination.isUSBConnected().Equals("TRUE"))
                            {
                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                                objComm.InitializeUSB();
                                IntPtr value = GlobalVariable.hUSBGlobalHangle;
                                int intHandleOutput = value.ToInt32();
                                if (intHandleOutput != 0)
                                {
                                    GlobalVariable.isCommunicationDeviceConnected = true;
                                    GlobalVariable.CommunicationModeSelected = GlobalVariable.CommuincationMode.USB;
                                    GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection OK";
                                }
                                else
                                {
                                    GlobalVariable.isCommunicationDeviceConnected = false;
                                    GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection Failed";
                                    MessageBox.Show("Download Fault Command Failed, Please Initialize USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    clsGeneral.WriteEventLogs("frmEnergyInformation", "btnDownloadEnergyData_Click", "Download Fault Failed, Please Initialize USB Connection");
                                    return;
                                }
                            }

                            else
                            {
                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                                MessageBox.Show("Download Fault Command Failed, Please Check USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                clsGeneral.WriteEventLogs("frmEnergyInformation", "btnDownloadEnergyData_Click", "Download Fault Failed, Please Check USB Connection");
                                return;

                            }
                            messageStatus = objComm.writeDataToDevice(dataBytes, "frmEnergyInformation-btnDownloadEnergyData_Click");
                        }
                        if (messageStatus.Trim().ToUpper() == "SUCCESS")
                        {
                            GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";


                            //Process Receid Data and show messages
                            byte[] recData = objComm.ReadDataFromUSB("frmConfiguration-btnDownloadEnergyData_Click");
                            if (clsMessageFormat.ValidateReceivedPacket(recData, Convert.ToByte(PacketType.EnergyData)) == false)
                            {
                                clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Invalid Record Count Received from VCU");
                                MessageBox.Show("Invalid Energy Data Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else
                            {
                                GlobalVariable.objFrmMain.stsError.Text = " ";

                                int intDay = recData[5];
                                int intMonth = recData[6];
                                int intYearLSB = recData[7];
                                int intYearMSB = recData[8];
                                int intYear;
                                // Same date encoding as the count reply, but shifted one byte
                                // earlier: day at 5, month at 6, year parts at 7 and 8.
                                intYear = intYearLSB + intYearMSB * 100;
                                string strDate = intDay.ToString() + "/" + intMonth.ToString() + "/" + intYear.ToString();




                                long longConsumedEnergy = 0;
                                long longRegEnergy = 0;
                                long longDistance = 0;

                                // The same four-byte, most-significant-first decoding as the
                                // totals: consumed energy in bytes 9-12, regenerative in 13-16,
                                // distance in 17-20.
                                longConsumedEnergy = Convert.ToInt32(recData[9]) * 16777216 + Convert.ToInt32(recData[10]) * 65536 + Convert.ToInt32(recData[11]) * 256 + Convert.ToInt32(recData[12]);
                                longRegEnergy = Convert.ToInt32(recData[13]) * 16777216 + Convert.ToInt32(recData[14]) * 65536 + Convert.ToInt32(recData[15]) * 256 + Convert.ToInt32(recData[16]);
                                longDistance = Convert.ToInt32(recData[17]) * 16777216 + Convert.ToInt32(recData[18]) * 65536 + Convert.ToInt32(recData[19]) * 256 + Convert.ToInt32(recData[20]);

                                // The new row's index is used to fill its cells by column name.
                                // The column names must match the grid's designer columns.
                                int n = dgvDataGrid.Rows.Add();

                                // Serial numbers start at 1 while request indexes start at 0, so
                                // index 0 is shown and saved as S.No. 1.
                                int intSlNo = i + 1;
                                dgvDataGrid.Rows[n].Cells["SNO"].Value = intSlNo.ToString();
                                dgvDataGrid.Rows[n].Cells["DateAndTime"].Value = strDate;
                                // Values go into the cells as strings. The N2 column format has no
                                // effect on string values, so the grid shows whole numbers.
                                dgvDataGrid.Rows[n].Cells["consumedEnergy"].Value = longConsumedEnergy.ToString();
                                dgvDataGrid.Rows[n].Cells["regenrativeEnergy"].Value = longRegEnergy.ToString();
                                dgvDataGrid.Rows[n].Cells["Distance"].Value = longDistance.ToString();
                                // The bar and label advance together. Refresh makes the label
                                // repaint while this loop keeps the UI thread busy.
                                progressRecordDownload.Value = progressRecordDownload.Value + 1;
                                lblDownloadCount.Text = "Energy Data Downloaded " + progressRecordDownload.Value.ToString() + " out of " + TotalRecordCount.ToString();
                                this.lblDownloadCount.Refresh();
                                clsGeneral.WriteEventLogs("frmEnergyInformation", "btnDownloadEnergyData_Click", "Download Fault Completed");
                                // The CSV line has the same five fields, in the same order, as the
                                // header row written before the loop.
                                string message = intSlNo.ToString() + "," + strDate.ToString() + "," + longConsumedEnergy.ToString() + "," + longRegEnergy.ToString() + "," + longDistance.ToString();
                                clsGeneral.WriteDataInCSV(path1, fileName11, message);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Download Energy Data Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            clsGeneral.WriteEventLogs("frmEnergyInformation", "btnDownloadEnergyData_Click", "Download Fault Failed, Please Check USB Connection");
                            return;
                        }
                    }


                }
                else
                {
                    MessageBox.Show("No Record Count Recieved", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }



            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmEnergyInformation", "btndwnFault_Click", ex.Message.ToString());

            }
        }
        /// <summary>
        /// Same two-step sequence as btnRecordCount_Click: fetch count and totals, then download
        /// only when the count is positive.
        /// </summary>
        private void btnDownloadEnergyData_Click(object sender, EventArgs e)
        {

            ShowEnergyData();
            if (TotalRecordCount > 0)
            {
                DownloadEnergyDaysData();
            }

        }

        /// <summary>
        /// Asks the device to erase its daily energy records, but only after the input dialog
        /// returns OK. The grid is emptied before the command is sent. The totals fields and labels
        /// are not reset here.
        /// </summary>
        private void btnClearCount_Click(object sender, EventArgs e)
        {
            using (frmInputForm form = new frmInputForm())
            {
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    clsGeneral.WriteEventLogs("frmEnergyInformation", "btnClearCount_Click", "Clear Energy Started");
                    progressRecordDownload.Value = 0;
                    try
                    {
                        dgvDataGrid.DataSource = null;
                        dgvDataGrid.Rows.Clear();
                        dgvDataGrid.Refresh();
                        progressRecordDownload.Value = 0;
                        string messageStatus;
                        // Uses the same send, reconnect-once and resend pattern as the other
                        // commands, with the clear-records packet.
                        byte[] dataBytes = clsMessageFormat.GetCompletePktInByte_ClearEnergyCount();
                        messageStatus = objComm.writeDataToDevice(dataBytes, "frmEnergyInformation-btnClearCount_Click");
                        if (messageStatus.ToUpper() != "SUCCESS")
                        {
                            //To Connect USB Communication            
                            if (clsCommuination.isUSBConnected().Equals("TRUE"))
                            {
                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                                objComm.InitializeUSB();
                                IntPtr value = GlobalVariable.hUSBGlobalHangle;
                                int intHandleOutput = value.ToInt32();
                                if (intHandleOutput != 0)
                                {
                                    GlobalVariable.isCommunicationDeviceConnected = true;
                                    GlobalVariable.CommunicationModeSelected = GlobalVariable.CommuincationMode.USB;
                                    GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection OK";
                                }
                                else
                                {
                                    GlobalVariable.isCommunicationDeviceConnected = false;
                                    GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection Failed";
                                    MessageBox.Show("Clear Energy Command Failed, Please Initialize USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Get Record Count Failed, Initialize USB");
                                    return;
                                }
                            }

                            else
                            {
                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                                MessageBox.Show("Clear Energy Command Failed, Please Check USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                clsGeneral.WriteEventLogs("frmEnergyInformation", "btnRecordCount_Click", "Get Record Count Failed, Please CHeck USB Connection");
                                return;

                            }
                            messageStatus = objComm.writeDataToDevice(dataBytes, "frmEnergyInformation-btnClearCount_Click");
                        }




                        if (messageStatus.Trim().ToUpper() == "SUCCESS")
                        {
                            // Only the unit's own acknowledgement counts as cleared.
                            if (!clsMessageFormat.ValidateReceivedPacket(objComm.ReadDataFromUSB("frmFaultInfoOnline-btnClearFault_Click"), Convert.ToByte(PacketType.ClearEnergyData)))
                            {
                                clsGeneral.WriteEventLogs("frmEnergyInformation", "btnClearCount_Click", "Invalid Response Received from VCU");
                                MessageBox.Show("Invalid Response Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            // Reached only after the acknowledgement validates as a clear-records
                            // packet.
                            MessageBox.Show("Energy Records Cleared ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            clsGeneral.WriteEventLogs("frmEnergyInformation", "btnClearCount_Click", "Energy Records Cleared Completed");
                        }
                        else
                        {
                            // The Retry/Cancel result is not read, so both buttons simply close
                            // the message.
                            MessageBox.Show("Clear Energy Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);

                        }

                    }
                    catch (Exception ex)
                    {
                        clsGeneral.WriteEventLogs("frmEnergyInformation", "btnClearCount_Click", ex.Message.ToString());

                    }
                }
            }

        }

        private void frmEnergyInformation_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes a PDF with a title, a logo, the totals from the last count request and a table
        /// copied from the grid. The PDF shows the current field values, so totals and rows may
        /// come from different requests. Errors are reported to the user in a message box.
        /// </summary>
        private void ExportToPdf(DataGridView dataGridView, string fileName)
        {
            try
            {
                // Create document and writer
                Document doc = new Document();
                // FileMode.Create replaces any file already at the path. The writer ties the
                // document to the stream before Open is called.
                PdfWriter.GetInstance(doc, new FileStream(fileName, FileMode.Create));
                doc.Open();

                //Header
                iTextSharp.text.Font headerFont = FontFactory.GetFont("Helvetica-Bold", 18, iTextSharp.text.Font.UNDERLINE);
                Paragraph header = new Paragraph("Loco Energy Details", headerFont);
                header.Alignment = Element.ALIGN_CENTER;
                doc.Add(header);

                // The logo resource is encoded to PNG in memory so iTextSharp can load it from a
                // byte array.
                MemoryStream logo = new MemoryStream();
                Properties.Resources.Company_Logo.Save(logo, ImageFormat.Png);
                iTextSharp.text.Image footer = iTextSharp.text.Image.GetInstance(logo.ToArray());
                footer.ScaleAbsolute(100f, 50f);
                footer.Alignment = Element.ALIGN_RIGHT;
                // The logo is placed by absolute coordinates at the top right inside the page
                // margins, not in the paragraph flow. Its x is the page width minus the logo width
                // minus the margin.
                footer.SetAbsolutePosition(
                doc.PageSize.Width - footer.ScaledWidth - doc.LeftMargin,
                doc.PageSize.Height - footer.ScaledHeight - doc.TopMargin);
                doc.Add(footer);

                doc.Add(new Paragraph("\n----------------------------------------------------------------------------------------------------------------------------------\n"));
                doc.Add(new Paragraph("Report Date & Time : " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\n"));

                // Totals come from the fields set by ShowEnergyData, so they show empty text and
                // zeros until a count reply has been decoded.
                doc.Add(new Paragraph("Start Date of Energy Recording : " + longStartDateofAccumEnergy + "\n"));
                doc.Add(new Paragraph("Total Consumed Energy [kwh] : " + longTotalConsumedEnergy.ToString() + "\n"));
                doc.Add(new Paragraph("Total Regenrative Energy [kwh] : " + longTotalRegEnergy.ToString()));
                doc.Add(new Paragraph("Total Distance [Km] : " + longTotalDistance.ToString()));
                doc.Add(new Paragraph("----------------------------------------------------------------------------------------------------------------------------------\n"));
                doc.Add(new Paragraph("Daywise Energy Details :\n"));
                doc.Add(new Paragraph("\n"));

                // Create table and add header
                PdfPTable pdfTable = new PdfPTable(dataGridView.ColumnCount);
                foreach (DataGridViewColumn column in dataGridView.Columns)
                {
                    PdfPCell cell = new PdfPCell(new Phrase(column.HeaderText));
                    pdfTable.AddCell(cell);
                }

                // Add rows


                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // Cells with a null value add nothing, so later cells in the same row move
                        // one position left in the table.
                        if (cell.Value != null)
                        {
                            pdfTable.AddCell(cell.Value.ToString());
                        }
                    }

                }
                // Add table to document
                doc.Add(pdfTable);

                // Closing the document finishes the PDF. The success message is shown only if no
                // exception was thrown up to this point.
                doc.Close();
                MessageBox.Show("PDF file saved successfully!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Replaces the chart contents with two bar series built from the grid: consumed and
        /// regenerative energy per date. Rows missing a date or either energy value are skipped, so
        /// both series always have the same number of points.
        /// </summary>
        private void DisplayBarGraph()
        {
            // The designer's placeholder area and series are removed first, so only the two series
            // built here are drawn.
            chartEnergy.Series.Clear();
            chartEnergy.ChartAreas.Clear();

            ChartArea chartArea = new ChartArea("EnergyChartArea");
            chartEnergy.ChartAreas.Add(chartArea);
            List<string> dateList = new List<string>();
            List<int> consumedEnergyList = new List<int>();
            List<int> regenerativeEnergyList = new List<int>();

            foreach (DataGridViewRow row in dgvDataGrid.Rows)
            {
                if (row.Cells["DateAndTime"].Value != null &&
                    row.Cells["consumedEnergy"].Value != null &&
                    row.Cells["regenrativeEnergy"].Value != null)
                {
                    dateList.Add(row.Cells["DateAndTime"].Value.ToString());
                    // The cells hold the decoded numbers as strings, so Convert.ToInt32 parses
                    // that text. Text that does not parse throws, and nothing here catches it.
                    consumedEnergyList.Add(Convert.ToInt32(row.Cells["consumedEnergy"].Value));
                    regenerativeEnergyList.Add(Convert.ToInt32(row.Cells["regenrativeEnergy"].Value));
                }
            }

            Series consumedEnergySeries = new Series("Consumed Energy")
            {
                ChartType = SeriesChartType.Bar,
                Color = System.Drawing.Color.Blue
            };
            // Each date string becomes an X value, paired in order with the energy at the same
            // list index.
            consumedEnergySeries.Points.DataBindXY(dateList, consumedEnergyList);

            Series regenerativeEnergySeries = new Series("Regenerative Energy")
            {
                ChartType = SeriesChartType.Bar,
                Color = System.Drawing.Color.Green
            };
            regenerativeEnergySeries.Points.DataBindXY(dateList, regenerativeEnergyList);


            chartEnergy.Series.Add(consumedEnergySeries);
            chartEnergy.Series.Add(regenerativeEnergySeries);

            // Customize the chart area
            chartArea.AxisX.Title = "Date";
            chartArea.AxisY.Title = "Energy";
            chartArea.AxisX.LabelStyle.Angle = -45; // Rotate X axis labels for better visibility
            chartArea.AxisX.Interval = 1; // Display every date on the X-axis


            // A point width of 0.3 makes the bars narrower than the chart default, so the two
            // series are easier to tell apart.
            chartEnergy.Series["Consumed Energy"]["PointWidth"] = "0.3";
            chartEnergy.Series["Regenerative Energy"]["PointWidth"] = "0.3";

            chartEnergy.Series["Consumed Energy"].CustomProperties = "DrawingStyle=Cylinder";
            chartEnergy.Series["Regenerative Energy"].CustomProperties = "DrawingStyle=Cylinder";

        }

        /// <summary>
        /// Asks for a PDF file path, then exports the grid and the totals there. Cancelling the
        /// dialog does nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string filePath = "";

            SaveFileDialog fileSave = new SaveFileDialog();
            fileSave.Filter = "PDF Files | *.pdf";
            if (fileSave.ShowDialog() == DialogResult.OK)
            {
                filePath = fileSave.FileName;
                // A blank name is refused before any file is created.
                if (filePath.Trim() == "")
                {
                    MessageBox.Show("File Name Can't be Empty, Please gives file name", "Alert Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ExportToPdf(dgvDataGrid, filePath);
            }

        }

        private void button2_Click(object sender, EventArgs e)
        {
            DisplayBarGraph();
        }

        /// <summary>
        /// Asks the device to erase its accumulated energy totals after the input dialog returns
        /// OK. Follows the same send, reconnect-once and acknowledgement pattern as
        /// btnClearCount_Click. The grid and the totals labels on this form are left unchanged.
        /// </summary>
        private void btnClearAccumEnergy_Click(object sender, EventArgs e)
        {
            using (frmInputForm form = new frmInputForm())
            {
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    clsGeneral.WriteEventLogs("frmEnergyInformation", "btnClearAccumEnergy_Click", "Clear Accum Energy Command Started");
                    try
                    {
                        string messageStatus;
                        // Only the packet builder and the expected acknowledgement type differ
                        // from the clear-records handler.
                        byte[] dataBytes = clsMessageFormat.GetCompletePktInByte_ClearAccumulatedEnergyData();
                        messageStatus = objComm.writeDataToDevice(dataBytes, "frmEnergyInformation-btnClearAccumEnergy_Click");
                        if (messageStatus.ToUpper() != "SUCCESS")
                        {
                            //To Connect USB Communication            
                            if (clsCommuination.isUSBConnected().Equals("TRUE"))
                            {
                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                                objComm.InitializeUSB();
                                IntPtr value = GlobalVariable.hUSBGlobalHangle;
                                int intHandleOutput = value.ToInt32();
                                if (intHandleOutput != 0)
                                {
                                    GlobalVariable.isCommunicationDeviceConnected = true;
                                    GlobalVariable.CommunicationModeSelected = GlobalVariable.CommuincationMode.USB;
                                    GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection OK";
                                }
                                else
                                {
                                    GlobalVariable.isCommunicationDeviceConnected = false;
                                    GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection Failed";
                                    MessageBox.Show("Clear Accumulated Energy Command Failed, Please Initialize USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    clsGeneral.WriteEventLogs("frmEnergyInformation", "btnClearAccumEnergy_Click", "Clear Accum Energy Command Failed, Initialize USB");
                                    return;
                                }
                            }

                            else
                            {
                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                                MessageBox.Show("Clear Accumulated Energy Command Failed, Please Check USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                clsGeneral.WriteEventLogs("frmEnergyInformation", "btnClearAccumEnergy_Click", "Clear Accumulated Energy Command Failed, Please CHeck USB Connection");
                                return;

                            }
                            messageStatus = objComm.writeDataToDevice(dataBytes, "frmEnergyInformation-btnClearAccumEnergy_Click");
                        }




                        if (messageStatus.Trim().ToUpper() == "SUCCESS")
                        {
                            // As with clearing records, only the unit's own acknowledgement
                            // counts as cleared.
                            if (!clsMessageFormat.ValidateReceivedPacket(objComm.ReadDataFromUSB("frmFaultInfoOnline-btnClearAccumEnergy_Click"), Convert.ToByte(PacketType.ClearTotalAccoumEnergyData)))
                            {
                                clsGeneral.WriteEventLogs("frmEnergyInformation", "btnClearAccumEnergy_Click", "Invalid Response Received from VCU");
                                MessageBox.Show("Invalid Response Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            MessageBox.Show("Accumulated Energy Records are Cleared ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            clsGeneral.WriteEventLogs("frmEnergyInformation", "btnClearAccumEnergy_Click", "Clear Accum Energy Command Completed");
                        }
                        else
                        {
                            // The Retry/Cancel result is not read, so either button ends the
                            // handler.
                            MessageBox.Show("Clear Accumulated Energy Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);

                        }

                    }
                    catch (Exception ex)
                    {
                        clsGeneral.WriteEventLogs("frmEnergyInformation", "btnClearAccumEnergy_Click", ex.Message.ToString());

                    }
                }
            }
        }
        /// <summary>
        /// Opens the preview dialog bound to printDocument1. The preview raises PrintPage once per
        /// page until a page leaves HasMorePages false.
        /// </summary>
        private void PrintPdf()
        {
            printPreviewDialog1.ShowDialog();

        }

        /// <summary>
        /// Draws one page: fixed header and footer lines plus up to 12 grid rows spaced 50 units
        /// apart, starting at y 185. With 30 rows, page one prints rows 0-11; at row 12 the page
        /// counter reaches 13, is reset, and HasMorePages is set. Page two prints rows 12-23 and
        /// page three prints rows 24-29.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)

        {
            printDocument1.DefaultPageSettings.Landscape = false;
            printDialog1.PrinterSettings.DefaultPageSettings.Landscape = false;
            string line = "--------------------------------------------------------------------------------------------------------------------------------------" +
                          "--------------------------------------------------------------------------------------------------------------------------------------";

            e.Graphics.DrawString(line, new Font("Book Antiqua", 9, FontStyle.Bold),
                   Brushes.Black, 0, 120);

            e.Graphics.DrawString("S.No", new Font("Book Antiqua", 9, FontStyle.Bold),
                Brushes.Black, 20, 140);
            e.Graphics.DrawString("Date and Time", new Font("Book Antiqua", 9, FontStyle.Bold),
                Brushes.Black, 60, 140);
            e.Graphics.DrawString("Consumed Energy [kwh]", new Font("Book Antiqua", 9, FontStyle.Bold),
                Brushes.Black, 160, 140);
            e.Graphics.DrawString("Regenrative Energy [kwh]", new Font("Book Antiqua", 9, FontStyle.Bold),
                Brushes.Black, 230, 140);
            e.Graphics.DrawString("Distance (KM)", new Font("Book Antiqua", 9, FontStyle.Bold),
                 Brushes.Black, 350, 140);
            line = "--------------------------------------------------------------------------------------------------------------------------------------" +
                   "--------------------------------------------------------------------------------------------------------------------------------------";
            e.Graphics.DrawString(line, new Font("Book Antiqua", 9, FontStyle.Bold),
                   Brushes.Black, 0, 160);


            // The footer rule and the generation note are drawn on every page, at fixed positions
            // near the bottom.
            e.Graphics.DrawString(line, new Font("Book Antiqua", 9, FontStyle.Bold),
                               Brushes.Black, 0, 1000);

            DateTime now = DateTime.Now;


            string autoGenerated = "This file is auto generated by LOCO HMI Software on " + now.ToString("F");
            e.Graphics.DrawString(autoGenerated, new Font("Book Antiqua", 8, FontStyle.Regular),
                                  Brushes.Black, 300, 1050);

            // yPos starts at 135 and is raised by 50 before each row is drawn, so the first row
            // sits at y 185 and the twelfth at 735.
            int yPos = 135;
            for (int j = numberOfItemsPrintedSoFar; j < dgvDataGrid.Rows.Count; j++)
            {

                numberOfItemsPerPage++;
                // The thirteenth pass ends the page without printing. The printed count has not
                // moved past that row, so the next page starts with it.
                if (numberOfItemsPerPage <= 12)
                {
                    numberOfItemsPrintedSoFar++;
                    intSerialNo++;

                    if (numberOfItemsPrintedSoFar <= dgvDataGrid.Rows.Count)
                    {

                        yPos = yPos + 50;
                        // The grid's own S.No. text is drawn at x 60. The running serial number
                        // from intSerialNo is drawn separately at x 30.
                        e.Graphics.DrawString(dgvDataGrid.Rows[j].Cells["SNo"].FormattedValue.ToString(), new Font("Book Antiqua",
                       9, FontStyle.Regular), Brushes.Black, new RectangleF(60, yPos, 130, 100));

                        e.Graphics.DrawString(dgvDataGrid.Rows[j].Cells["DateAndTime"].FormattedValue.ToString(), new Font("Book Antiqua",
                            9, FontStyle.Regular), Brushes.Black, new RectangleF(180, yPos, 150, 100));


                        e.Graphics.DrawString(dgvDataGrid.Rows[j].Cells["consumedEnergy"].FormattedValue.ToString(),
                            new Font("Book Antiqua", 9, FontStyle.Regular),
                            Brushes.Black, new RectangleF(230, yPos, 150, 100));


                        e.Graphics.DrawString(dgvDataGrid.Rows[j].Cells["regenrativeEnergy"].FormattedValue.ToString(),
                            new Font("Book Antiqua", 9, FontStyle.Regular),
                            Brushes.Black, new RectangleF(350, yPos, 150, 100));


                        e.Graphics.DrawString(dgvDataGrid.Rows[j].Cells["Distance"].FormattedValue.ToString(),
                            new Font("Book Antiqua", 9, FontStyle.Regular),
                           Brushes.Black, new RectangleF(470, yPos, 750, 100));


                        e.Graphics.DrawString(intSerialNo.ToString(), new Font("Book Antiqua",
                            9, FontStyle.Regular), Brushes.Black, new RectangleF(30, yPos, 130, 100));

                        // A separator line is drawn 25 units below each row, halfway to the next
                        // row.
                        e.Graphics.DrawString(line, new Font("Book Antiqua", 9, FontStyle.Regular),
                       Brushes.Black, new RectangleF(0, yPos + 25, 1200, 150));

                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                }
                else
                {
                    // The page counter is reset for the next page, and HasMorePages tells the
                    // print system to call this handler again.
                    numberOfItemsPerPage = 0;
                    e.HasMorePages = true;
                    return;
                }

            }
            // The counters are reset after the last row so a later print preview starts again
            // from the first grid row.
            numberOfItemsPerPage = 0;
            numberOfItemsPrintedSoFar = 0;
            intSerialNo = 0;
        }
    }
}
