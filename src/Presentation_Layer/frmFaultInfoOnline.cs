/*
 * Runs the fault-log screen for a USB-attached device. The user first requests the fault count,
 * then downloads each fault record one request at a time; every reply is decoded into a row of
 * dtFault, and the table is bound to the main grid once all records have arrived. Every device
 * exchange follows one pattern: write a packet, reinitialise USB and retry once if the write
 * fails, read the reply, and check it against an expected PacketType. The form-level faultCount
 * links the count step to the download step, and isFaultDownloadCompleted stops the subsystem
 * filter from touching a table that is still being built. Selecting a row fills three side grids
 * with that fault's flags and values. The checked subsystem list filters the grid, and the CSV
 * export and the printout both read the rows the filtered grid shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;
using SolvaVex.Properties;
using System.Drawing.Printing;
using System.Drawing;
using System.Threading;

namespace SolvaVex.Presentation_Layer
{
    public partial class frmFaultInfoOnline : Form
    {

        /// <summary>
        /// Field initialisers of the partial class, including dset1 with its query on
        /// tblFaultTableCol, run before this constructor body, so the column definitions are loaded
        /// as soon as the form is created.
        /// </summary>
        public frmFaultInfoOnline()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the schema of dtFault from the rows of dset1, one column per row in Sno order.
        /// The DataRow and grid-cell indexers used in DownloadFault, ShowParameterInfor and the
        /// print handler all depend on these names, so a name they use that is not in
        /// tblFaultTableCol makes those lookups throw ArgumentException.
        /// </summary>
        private void frmFaultInfo_Load(object sender, EventArgs e)
        {
            foreach (DataRow dr in dset1.Tables[0].Rows)
            {
                // TrimEnd removes trailing whitespace from the stored name, so a value such as
                // "FaultNo   " becomes the column FaultNo that the rest of the form indexes by. A
                // repeated name makes Columns.Add throw DuplicateNameException. Every column is
                // typed string, so the bytes, ints and chars stored later are kept as text.
                dtFault.Columns.Add(dr["ColName"].ToString().TrimEnd(), typeof(string));
            }

        }

        /// <summary>
        /// Sends the fault-available request and reads a two-byte count back into faultCount, which
        /// DownloadFault later uses as the number of records to request. The Download button is
        /// enabled only when that count is above zero.
        /// </summary>
        private void btnFaultCount_Click(object sender, EventArgs e)
        {
            clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnFaultCount_Click", "Get Fault Count Started");
            try
            {
                // Unbinds and empties the main grid first, so rows from an earlier download are
                // not shown next to a new count.
                dataGridView1.DataSource = null;
                dataGridView1.Rows.Clear();
                dataGridView1.Refresh();
                // Only the value is reset here; Maximum is set again when a download starts.
                progressFaultDownload.Value = 0;
                byte[] writeMsg = clsMessageFormat.GetCompletePktInByte_FaultAvailable();
                // writeDataToDevice reports its result as text. Only "SUCCESS", compared without
                // regard to case, counts as sent; any other string takes the recovery path below.
                string writeStatus = objComm.writeDataToDevice(writeMsg, "frmFaultInfoOnline-btnFaultCount_Click");

                //Verifying Send Packet
                if (writeStatus.ToUpper() != "SUCCESS")
                {
                    // Recovery: if USB still reports as attached, the handle is reinitialised and
                    // the write is retried once. If USB is absent, or reinitialising leaves a zero
                    // handle, the method shows an error and returns without reading.
                    if (clsCommuination.isUSBConnected() == "TRUE")
                    {
                        // These status texts go to controls on the main form, reached through
                        // GlobalVariable.objFrmMain, not to this form.
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                        objComm.InitializeUSB();

                        // A nonzero global handle after InitializeUSB is taken as a working
                        // connection, and the global communication flags and the main form's
                        // status bar are updated to match.
                        if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0)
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
                            MessageBox.Show("Get Fault Count Command Failed, Please Initialize USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);           
                            clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnFaultCount_Click", "Get Fault Count Failed, Initialize USB");
                            return;
                        }
                    }
                    else
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                        MessageBox.Show("Get Fault Count Command Failed, Please Check USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnFaultCount_Click", "Get Fault Count Failed, Please CHeck USB Connection");
                        return;
                    }
                    // The single retry. Its result is checked by the condition below, so a second
                    // failure ends in the generic failure dialog rather than another retry.
                    writeStatus = objComm.writeDataToDevice(writeMsg, "frmFaultInfoOnline-btnFaultCount_Click");
                }
                //Verifying Recieved packet
                if (writeStatus.Trim().ToUpper() == "SUCCESS")
                {
                    // This status text stays until the reply has passed both checks below, when it
                    // is blanked.
                    GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";
                    byte[] readMsg = objComm.ReadDataFromUSB("frmConfiguration - btnFaultCount_Click");
                    // Byte 4 of the reply is compared with PacketType values. An error-type reply
                    // is reported and ends the method before validation is attempted.
                    if (readMsg[4] == Convert.ToByte(PacketType.ErrorMessageFromDest))
                    {
                        clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnFaultCount_Click", "Error Message Received from VCU");
                        MessageBox.Show("Error Message Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // ValidateReceivedPacket is given the PacketType expected for a count reply. A
                    // reply it rejects ends the method without changing the count box or the
                    // Download button.
                    if (!clsMessageFormat.ValidateReceivedPacket(readMsg, Convert.ToByte(PacketType.NumberOfFaultAvailable)))
                    {
                        clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnFaultCount_Click", "Invalid Fault Count Received from VCU");
                        MessageBox.Show("Invalid Fault Count Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    GlobalVariable.objFrmMain.stsError.Text = " ";

                    //fault count
                    faultCount = readMsg[5];

                    int x = 0;

                    // The count is a big-endian 16-bit value in bytes 5 and 6. For bytes 0x01 and
                    // 0x2C, 1 * 256 + 44 gives 300, so the possible range is 0 to 65535.
                    x = Convert.ToInt32(readMsg[5]) * 256 + Convert.ToInt32(readMsg[6]);

                    faultCount = x + 0;
                    txtFaultCount.Text = faultCount.ToString();
                    // A count of zero keeps the Download button disabled, so DownloadFault cannot
                    // start from the button without a positive count from this step.
                    if (faultCount <= 0)
                    {
                        btndwnFault.Enabled = false;
                        MessageBox.Show("No Fault Available in System", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        btndwnFault.Enabled = true;
                        MessageBox.Show(faultCount + " Faults Available in System ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnFaultCount_Click", "Get Fault Count Completed");
                }
                else
                {
                    MessageBox.Show("Get Fault Count Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                }
                
            }
            catch (Exception ex)
            {
                // Any exception during the exchange is written to the event log only; the user
                // sees no dialog.
                clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnFaultCount_Click", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Starts a full download. isFaultDownloadCompleted is cleared first, so doGridFilter
        /// ignores list changes until the new table is bound. systemName is set to the value
        /// DownloadFault uses to select fault definitions from tblFaultInfo.
        /// </summary>
        private void btndwnFault_Click(object sender, EventArgs e)
        {
            strFalutFilter = "";
            isFaultDownloadCompleted = false;
            GlobalVariable.systemName = "LOCO";
            DownloadFault();
        }

        /// <summary>
        /// Shows or hides the centred loading image and switches the form cursor. DownloadFault and
        /// doGridFilter call this with true before their work and with false after it.
        /// </summary>
        private void SetLoading(bool displayLoader)
        {
            // Called from the UI thread, Invoke runs the delegate at once on the same thread.
            if (displayLoader)
            {
                this.Invoke((MethodInvoker)(() => { pictureLoading.Visible = true; this.Cursor = Cursors.WaitCursor; }));
            }
            else
            {
                this.Invoke((MethodInvoker)(() => { pictureLoading.Visible = false; this.Cursor = Cursors.Default; }));
            }
        }
        /// <summary>
        /// Requests each fault record by index, from faultCount - 1 down to 0, decodes every reply
        /// into a new dtFault row, and binds the table to the grid only after the last record has
        /// arrived. A failed write, an error-type reply or a rejected reply aborts the whole
        /// download with a dialog. In that case the rows already added stay in dtFault, but the
        /// grid stays unbound.
        /// </summary>
        private void DownloadFault()
        {
            SetLoading(true);
            clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btndwnFault_Click", "Download Fault Started");
            try
            {
                // Removing the old RowFilter before clearing stops a subsystem filter from the
                // previous download from hiding the new rows.
                dtFault.DefaultView.RowFilter = null;
                dtFault.Rows.Clear();
                dataGridView1.DataSource = null;
                dataGridView1.Rows.Clear();
                dataGridView1.Refresh();
                DataSet dsetFaultData = null;
                // Loads the fault definitions for the current systemName once per download. Each
                // decoded fault number is then looked up in this table instead of being queried
                // record by record.
                dsetFaultData = Data_Layer.clsDatabase.getDataSet("SELECT * from tblFaultInfo" + " where system = '" + GlobalVariable.systemName + "' order by FaultNo asc");
                // faultCount is the value left by the last Get Fault Count. A value of zero or
                // less skips the device loop and only shows a warning.
                if (faultCount > 0)
                {
                    isDownloadInProgress = true;
                    progressFaultDownload.Minimum = 0;
                    // One progress step per record, so the bar reaches faultCount when every reply
                    // has been decoded.
                    progressFaultDownload.Maximum = faultCount;
                    progressFaultDownload.Value = 0;
                    int serialNo = 1;
                    // Counts down, so index faultCount - 1 is requested and added to dtFault first
                    // and index 0 last. With faultCount 3, the requests are for 2, 1 and 0.
                    for (int i = faultCount - 1; i > -1; i--)
                    {
                        List<byte> lstFirstTwoBytes = new List<byte>();
                        int x = 0;
                        int y = 0;
                        // The index is sent as two bytes, high byte first: i = 300 gives y = 1 and
                        // x = 44. faultCount is at most 65535, so y never exceeds 255 and
                        // Convert.ToByte cannot overflow.
                        y = i / 256;
                        x = i % 256;
                        lstFirstTwoBytes.Add(Convert.ToByte(y));
                        lstFirstTwoBytes.Add(Convert.ToByte(x));
                        // Builds the full download packet around the two index bytes. The same
                        // send, recover and retry sequence as in btnFaultCount_Click follows.
                        byte[] writeMsg = clsMessageFormat.GetCompletePktInByte_DownloadFaultData(lstFirstTwoBytes);
                        string writeStatus = objComm.writeDataToDevice(writeMsg, "frmFaultInfoOnline-btndwnFault_Click");

                        //Verifying Send Packet
                        if (writeStatus.ToUpper() != "SUCCESS")
                        {
                            // If USB is attached, the handle is reinitialised and the write
                            // retried once. Otherwise, or if the handle stays zero, the download
                            // stops here and the loader is hidden before returning.
                            if (clsCommuination.isUSBConnected() == "TRUE")
                            {
                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                                objComm.InitializeUSB();

                                if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0)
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
                                    clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btndwnFault_Click", "Download Fault Failed, Please Initialize USB Connection");
                                    SetLoading(false);
                                    return;
                                }
                            }
                            else
                            {
                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                                MessageBox.Show("Download Fault Command Failed, Please Check USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btndwnFault_Click", "Download Fault Failed, Please Check USB Connection");
                                SetLoading(false);
                                return;
                            }
                            // Single retry for this record. A second failure reaches the else
                            // branch at the end of the loop body and aborts the download.
                            writeStatus = objComm.writeDataToDevice(writeMsg, "btndwnFault_Click-btnFaultCount_Click");
                        }
                        //Verifying Recieved packet
                        if (writeStatus.Trim().ToUpper() == "SUCCESS")
                        {
                            GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";
                            byte[] readMsg = objComm.ReadDataFromUSB("frmConfiguration-btndwnFault_Click");
                            // An error-type reply in byte 4 aborts the entire download, not just
                            // this record.
                            if (readMsg[4] == Convert.ToByte(PacketType.ErrorMessageFromDest))
                            {
                                clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btndwnFault_Click", "Error Message Received from VCU");
                                MessageBox.Show("Error Message Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                SetLoading(false);
                                return;
                            }
                            // Each record reply must pass validation against the DownloadFaultData
                            // PacketType; a single rejected reply ends the download.
                            if (!clsMessageFormat.ValidateReceivedPacket(readMsg, Convert.ToByte(PacketType.DownloadFaultData)))
                            {
                                clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btndwnFault_Click", "Invalid Fault Detail Received from VCU");
                                MessageBox.Show("Invalid Fault Detail Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                SetLoading(false);
                                return;
                            }

                            GlobalVariable.objFrmMain.stsError.Text = " ";

                            // Bytes 5 to 11 are decoded as two-digit packed BCD: the high nibble
                            // gives the tens digit and the low nibble the units. For example, 0x59
                            // (89) becomes 5 * 10 + 9 = 59.
                            int faultSec = (readMsg[8] / 16 * 10) + (readMsg[8] % 16);
                            int faultMin = (readMsg[7] / 16 * 10) + (readMsg[7] % 16);
                            int faultDate1 = (readMsg[5] / 16 * 10) + (readMsg[5] % 16);
                            int faultDate2 = (readMsg[6] / 16 * 10) + (readMsg[6] % 16);
                            // Bytes 5 and 6 form a four-digit value, with byte 6 as the upper
                            // pair: decoded values 34 and 12 give 34 + 12 * 100 = 1234.
                            int faultDate = faultDate1 + (faultDate2 * 100);
                            int faultHour = (readMsg[9] / 16 * 10) + (readMsg[9] % 16);
                            int faultMonth = (readMsg[10] / 16 * 10) + (readMsg[10] % 16);
                            int faultYear = (readMsg[11] / 16 * 10) + (readMsg[11] % 16);

                            // The DateAndTime text is built from the decoded values of byte 8,
                            // byte 7 and the bytes 5/6 value joined by hyphens, then a space, then
                            // bytes 9, 10 and 11 joined by colons. Numbers are written without
                            // leading zeros, so a decoded 5 appears as 5, not 05.
                            string strFaultTime = faultSec + "-" + faultMin + "-" + faultDate;
                            string strFaultDate = faultHour + ":" + faultMonth + ":" + faultYear;

                            // The fault number is big-endian in bytes 12 and 13; bytes 0x00 and
                            // 0x7B give 123. It is the key into the definitions table and the
                            // value stored in the FaultNo column.
                            int faultNodeNo = readMsg[12] * 256 + readMsg[13];

                            // Select compares FaultNo with the quoted text of the number. Only the
                            // first match supplies the RDSO code, the subsystem and the HMI
                            // description.
                            DataRow[] dr = dsetFaultData.Tables[0].Select("FaultNo ='" + faultNodeNo + "'");
                            DataRow dtFrow = dtFault.NewRow();

                            string strGFXFaultSubSys = "";
                            // A fault number with no definition still gets a row, with an empty
                            // code, an empty subsystem and a fixed description. Its empty
                            // subsystem text then becomes an entry in the subsystem list.
                            if (dr.Length > 0)
                            {
                                dtFrow["RDSOFaultCode"] = dr[0]["RDSOFaultCode"];
                                dtFrow["SubSystem"] = dr[0]["SubSystem"];
                                strGFXFaultSubSys = dr[0]["SubSystem"].ToString();
                                dtFrow["FaultDescription"] = dr[0]["FaultDescriptionForHMI"];
                            }
                            else
                            {
                                dtFrow["RDSOFaultCode"] = "";
                                dtFrow["SubSystem"] = "";
                                dtFrow["FaultDescription"] = "No Fault Defined in Fault Database";
                            }

                            dtFrow["FaultNo"] = faultNodeNo;
                            dtFrow["DateAndTime"] = strFaultTime + " " + strFaultDate;
                            // Bytes 14 to 21 are each expanded by DecimalToBinaryArray, and
                            // elements 0 to 7 of each array fill eight named status columns in
                            // turn. ShowParameterInfor later shows the flags from bytes 14 to 17
                            // in dgvFaultInformation.
                            char[] binaryArray1 = clsMessageFormat.DecimalToBinaryArray(readMsg[14].ToString());
                            dtFrow["Cab1Active"] = binaryArray1[0];
                            dtFrow["Cab2Active"] = binaryArray1[1];
                            dtFrow["PantographUp"] = binaryArray1[2];
                            dtFrow["PantographDown"] = binaryArray1[3];
                            dtFrow["MVCBOn"] = binaryArray1[4];
                            dtFrow["EmgStopShutDown"] = binaryArray1[5];
                            dtFrow["PressureSwitchEmgBk"] = binaryArray1[6];
                            dtFrow["DriversDirection1"] = binaryArray1[7];

                            char[] binaryArray2 = clsMessageFormat.DecimalToBinaryArray(readMsg[15].ToString());
                            dtFrow["DriversDirection2"] = binaryArray2[0];
                            dtFrow["TractionInterlock"] = binaryArray2[1];
                            dtFrow["MaxTELimit"] = binaryArray2[2];
                            dtFrow["FailMode"] = binaryArray2[3];
                            dtFrow["BrakeElecectronicsOK"] = binaryArray2[4];
                            dtFrow["EmgVigilanceBrake"] = binaryArray2[5];
                            dtFrow["SS02Off"] = binaryArray2[6];
                            dtFrow["SS03Off"] = binaryArray2[7];

                            char[] binaryArray3 = clsMessageFormat.DecimalToBinaryArray(readMsg[16].ToString());
                            dtFrow["EmgMode"] = binaryArray3[0];
                            dtFrow["SimulationMode"] = binaryArray3[1];
                            dtFrow["VCBOffWoDisturbance"] = binaryArray3[2];
                            dtFrow["VCBOffWiDisturbance"] = binaryArray3[3];
                            dtFrow["CommandPan2"] = binaryArray3[4];
                            dtFrow["PressureSwitchBrakeCyl1"] = binaryArray3[5];
                            dtFrow["PressureSwitchPan1"] = binaryArray3[6];
                            dtFrow["PressureSwitchPan2"] = binaryArray3[7];

                            char[] binaryArray4 = clsMessageFormat.DecimalToBinaryArray(readMsg[17].ToString());
                            dtFrow["BuzzerblackVCU1"] = binaryArray4[0];
                            dtFrow["BuzzerRedVCU1"] = binaryArray4[1];
                            dtFrow["ApplyPressurBrake"] = binaryArray4[2];
                            dtFrow["VigilanceControl"] = binaryArray4[3];
                            dtFrow["CommandPan1"] = binaryArray4[4];
                            dtFrow["BuzzerblackVCU2"] = binaryArray4[5];
                            dtFrow["BuzzerRedVCU2"] = binaryArray4[6];
                            dtFrow["PressureSwitchBrakeCyl2"] = binaryArray4[7];

                            // The flags from bytes 18 to 21, filled here and in the next three
                            // blocks, are the ones ShowParameterInfor shows in
                            // dgvFaultInformation2.
                            char[] binaryArray5 = clsMessageFormat.DecimalToBinaryArray(readMsg[18].ToString());
                            dtFrow["MPTOIntern"] = binaryArray5[0];
                            dtFrow["MPTOExtern"] = binaryArray5[1];
                            dtFrow["ContactorCompr1"] = binaryArray5[2];
                            dtFrow["ContactorCompr2"] = binaryArray5[3];
                            dtFrow["ContactorSpeedOn"] = binaryArray5[4];
                            dtFrow["SMFilterOn"] = binaryArray5[5];
                            dtFrow["SMFiltAdpOn"] = binaryArray5[6];
                            dtFrow["SMFiltDchOn"] = binaryArray5[7];

                            char[] binaryArray6 = clsMessageFormat.DecimalToBinaryArray(readMsg[19].ToString());
                            dtFrow["TrainBusMVCBOn"] = binaryArray6[0];
                            dtFrow["TrainBusMaster"] = binaryArray6[1];
                            dtFrow["MultiLocoOperation"] = binaryArray6[2];
                            dtFrow["TrailMode"] = binaryArray6[3];
                            dtFrow["CoCodetection"] = binaryArray6[4];
                            dtFrow["BEFailMode"] = binaryArray6[5];
                            dtFrow["MCVBOnFast"] = binaryArray6[6];
                            dtFrow["TurnOffASC"] = binaryArray6[7];

                            char[] binaryArray7 = clsMessageFormat.DecimalToBinaryArray(readMsg[20].ToString());
                            dtFrow["TurnOffNSC"] = binaryArray7[0];
                            dtFrow["MMFilterOn"] = binaryArray7[1];
                            dtFrow["MMFiltAdpOn"] = binaryArray7[2];
                            dtFrow["MMFiltDchOn"] = binaryArray7[3];
                            dtFrow["BTEBERamps"] = binaryArray7[4];
                            dtFrow["BPulseInhibitionD"] = binaryArray7[5];
                            dtFrow["BVCBoffD"] = binaryArray7[6];
                            dtFrow["BProtTurnOffD"] = binaryArray7[7];

                            char[] binaryArray8 = clsMessageFormat.DecimalToBinaryArray(readMsg[21].ToString());
                            dtFrow["BUR1Switchon"] = binaryArray8[0];
                            dtFrow["BUR1ContRelease"] = binaryArray8[1];
                            dtFrow["BUR2Switchon"] = binaryArray8[2];
                            dtFrow["BUR2ContRelease"] = binaryArray8[3];
                            dtFrow["BUR2BatteryCompressor"] = binaryArray8[4];
                            dtFrow["BUR3Switchon"] = binaryArray8[5];
                            dtFrow["BUR3ContRelease"] = binaryArray8[6];
                            dtFrow["BUR3BatteryCompressor"] = binaryArray8[7];

                            // From byte 22 on, the reply carries values rather than flags.
                            // Two-byte fields such as this one and SLGNodeNo are big-endian (0x01,
                            // 0x02 gives 258). Every other field is one raw byte stored without
                            // scaling. All of them appear later in dgvFaultInformation3.
                            dtFrow["MSCVCUNode"] = readMsg[22] * 256 + readMsg[23];
                            dtFrow["BatteryVoltageScale"] = readMsg[24];
                            dtFrow["ActualSpeedScale"] = readMsg[25];
                            dtFrow["RefTEBEVaule"] = readMsg[26];
                            dtFrow["ActualTEBEVaule"] = readMsg[27];

                            dtFrow["PrimaryCurrent"] = readMsg[28];
                            dtFrow["PrimaryVoltage"] = readMsg[29];
                            dtFrow["AutoBrakePressure"] = readMsg[30];
                            dtFrow["LS1DCLinkVoltage"] = readMsg[31];
                            dtFrow["LS1InputFrequency"] = readMsg[32];
                            dtFrow["TI1Temp"] = readMsg[33];
                            dtFrow["TI2Temp"] = readMsg[34];
                            dtFrow["TI3Temp"] = readMsg[35];
                            dtFrow["TI4Temp"] = readMsg[36];
                            dtFrow["TI5Temp"] = readMsg[37];
                            dtFrow["TI6Temp"] = readMsg[38];
                            dtFrow["AUX2BatteryVoltage"] = readMsg[39];
                            dtFrow["AUX3BatteryVoltage"] = readMsg[40];
                            dtFrow["SLGNodeNo"] = readMsg[41] * 256 + readMsg[42];
                            dtFrow["Oilcoolingblowercurrent"] = readMsg[43];
                            dtFrow["ActualAxleSpeed"] = readMsg[44];

                            dtFrow["ActualFilterCurrent"] = readMsg[45];
                            dtFrow["INVComprFreqBUR1"] = readMsg[46];
                            dtFrow["INVComprFreqBUR2"] = readMsg[47];
                            dtFrow["INVComprFreqBUR3"] = readMsg[48];
                            dtFrow["BatteryCurrentBUR2"] = readMsg[49];
                            dtFrow["BatteryCurrentBUR3"] = readMsg[50];
                            dtFrow["BatteryChargingCurrentBUR2"] = readMsg[51];
                            dtFrow["BatteryChargingCurrentBUR3"] = readMsg[52];

                            // The row joins the table at once, but the grid only sees it after the
                            // binding that follows the loop.
                            dtFault.Rows.Add(dtFrow);
                            // Each decoded record advances the bar by one; after the loop, the
                            // value is set directly to Maximum.
                            progressFaultDownload.Value = progressFaultDownload.Value + 1;

                            serialNo = serialNo + 1;

                            // Each new subsystem name is added to the list already checked, so
                            // after a download every subsystem is shown. Names from earlier
                            // downloads are not removed from the list.
                            if (!lstSelectedTelegram.Items.Contains(strGFXFaultSubSys))
                            {
                                lstSelectedTelegram.Items.Add(strGFXFaultSubSys, true);
                            }
                        // Logged once for each record received, not once per download.
                        clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btndwnFault_Click", "Download Fault Completed");

                        
                        }
                        else
                        {
                            // Reached when the retried write still fails. The download stops, and
                            // the rows decoded so far are not bound to the grid.
                            MessageBox.Show("Download Fault Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btndwnFault_Click", "Download Fault Failed, Please Check USB Connection");
                            SetLoading(false);
                            return;

                        }
                        
                    }
                    dataGridView1.Rows.Clear();
                    // Set before binding, so filter requests raised from here on act on the
                    // finished table. The flag is cleared again at the start of every download.
                    isFaultDownloadCompleted = true;   
                    // Binding a DataTable shows its DefaultView, so the RowFilter set in
                    // doGridFilter narrows what the grid, the CSV export and the printout see.
                    dataGridView1.DataSource = dtFault;
                    progressFaultDownload.Value = progressFaultDownload.Maximum;
                    dataGridView1.Enabled = true;
                    // Save becomes available only after a complete download; an aborted download
                    // leaves the button as it was.
                    btnSave.Enabled = true;
                    isDownloadInProgress = false;

                }
                else
                {
                    MessageBox.Show("No Fault Count Recieved", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {
                // An exception anywhere in the download is logged and shown. This includes an
                // assignment to a column name not present in dtFault. The loader is hidden here
                // and again by the SetLoading call after the catch.
                clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btndwnFault_Click", ex.Message.ToString());
                MessageBox.Show("Error :" + ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pictureLoading.Visible = false;
            }
            // Runs on the normal path and after the catch; the early returns inside the loop hide
            // the loader themselves.
            SetLoading(false);
        }
        /// <summary>
        /// Writes the grid's rows to a comma-separated text file. The first line holds the
        /// ColHeader values of dset1; each following line holds one grid row, in grid column order.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string path = "";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The extension is always appended, so a name typed as report.csv is saved as
                // report.csv.csv.
                path = saveFileDialog.FileName + ".csv";
                saveFileDialog.Filter = "csv Files | *.csv";
            }
            // A cancelled dialog leaves path empty, which ends the method before any file is
            // created.
            if (path.Trim() == "")
            {
                MessageBox.Show("File Name Camn't be Empty, Please gives file name", "Alert Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            string stOutput = "";
            // StreamWriter creates or overwrites the file at once. It is closed both on the
            // success path and in the catch.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(path);
            string header = "";
            foreach (DataRow dr in dset1.Tables[0].Rows)
            {
                // Every header cell is followed by a comma, including the last, so the header line
                // ends in a comma while data lines do not.
                header = header + dr["ColHeader"].ToString().TrimEnd() + ",";
            }
            sw.WriteLine(header);

            try
            {
                //Write Fault Info
                for (int rowCount = 0; rowCount <= dataGridView1.Rows.Count - 1; rowCount++)
                {
                    // Cells are joined by a comma followed by three spaces, with no separator
                    // after the last cell. A null cell value is written as an empty field through
                    // the null-conditional call.
                    for (int sCount = 0; sCount <= dataGridView1.Columns.Count - 1; sCount++)
                    {
                        stOutput += dataGridView1.Rows[rowCount].Cells[sCount].Value?.ToString();

                        if (sCount != dataGridView1.Columns.Count - 1)
                        {
                            stOutput += ",   ";
                        }
                    }
                    sw.WriteLine(stOutput);
                    stOutput = "";
                }
                sw.Close();
                MessageBox.Show("Data Saved in File Successfully.", "Program Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sw.Close();
            }
        }

        /// <summary>
        /// Shows frmInputForm modally and sends the clear-fault command only when it returns OK.
        /// The command uses the same send, recover and retry pattern as the count request.
        /// </summary>
        private void btnClearFault_Click(object sender, EventArgs e)
        {
            // The using block disposes the input form whichever way its dialog ends.
            using (frmInputForm frmInput = new frmInputForm())
            {
                if (frmInput.ShowDialog() == DialogResult.OK)
                {
                    clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnClearFault_Click", "Clear Fault Command Started");
                    try
                    {
                        byte[] writeMsg = clsMessageFormat.GetCompletePktInByte_ClearFaultTable();
                        string writeStatus = objComm.writeDataToDevice(writeMsg, "frmFaultInfoOnline-btnClearFault_Click");
                        //Verifying Send Packet
                        if (writeStatus.ToUpper() != "SUCCESS")
                        {
                            // Same recovery as the count request: reinitialise and retry once when
                            // USB is attached; otherwise report and return without sending.
                            if (clsCommuination.isUSBConnected() == "TRUE")
                            {
                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                                objComm.InitializeUSB();

                                if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0)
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
                                    MessageBox.Show("Clear Fault Table Command Failed, Please Initialize USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnClearFault_Click", "Clear Fault Command Failed, Please Initialize USB Connection");
                                    return;
                                }
                            }
                            else
                            {
                                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                                MessageBox.Show("Clear Fault Table Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnClearFault_Click", "Clear Fault Command Failed, Please Check USB Connection");
                                return;
                            }
                            // Single retry. A second failure reaches the failure dialog in the
                            // else branch below.
                            writeStatus = objComm.writeDataToDevice(writeMsg, "frmFaultInfoOnline - btnClearFault_Click");
                        }
                        //Verifying Recieved packet
                        if (writeStatus.Trim().ToUpper() == "SUCCESS")
                        {
                            byte[] readMsg = objComm.ReadDataFromUSB("frmFaultInfoOnline-btnClearFault_Click");

                            // The reply must pass validation for the ClearFaultTrace PacketType
                            // before the screen is reset. A rejected reply leaves everything on
                            // screen as it was.
                            if (!clsMessageFormat.ValidateReceivedPacket(readMsg, Convert.ToByte(PacketType.ClearFaultTrace)))
                            {
                                clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnClearFault_Click", "Invalid Response Received from VCU");
                                MessageBox.Show("Invalid Response Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            // On a valid reply, the count box is emptied and the grid unbound.
                            // dtFault, faultCount and the subsystem list keep their previous
                            // contents.
                            txtFaultCount.Text = "";
                            dataGridView1.DataSource = null;
                            dataGridView1.Rows.Clear();
                            MessageBox.Show("Clear Fault Table Command Send Successfully to Device", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnClearFault_Click", "Clear Fault Command Completed");
                        }
                        else
                        {
                            MessageBox.Show("Clear Fault Table Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the clear exchange are logged only.
                        clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnClearFault_Click", ex.Message.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Opens the preview for printDocument1. This button is not visible in the layout, so the
        /// Print button (button1) is the visible route to printing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Draws one page: a logo, column headings and rules at fixed coordinates, then a footer
        /// with the current time, then up to 12 grid rows placed 50 units apart.
        /// numberOfItemsPrintedSoFar carries the next row index from one PrintPage call to the
        /// next. numberOfItemsPerPage counts the rows on the current page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            printDocument1.DefaultPageSettings.Landscape = true;
            printDialog1.PrinterSettings.DefaultPageSettings.Landscape = true;
            System.Drawing.Image img = Properties.Resources.Company_Logo;
            // The logo is scaled into a fixed box 200 wide and 100 high at x 460, y 20.
            e.Graphics.DrawImage(img, 460, 20, 200, 100);
            string header1 = "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            e.Graphics.DrawString(header1, new Font("Book Antiqua", 9, FontStyle.Bold), Brushes.Black, 0, 120);
            e.Graphics.DrawString("S.No", new Font("Book Antiqua", 9, FontStyle.Bold), Brushes.Black, 20, 140);
            e.Graphics.DrawString("Date and Time", new Font("Book Antiqua", 9, FontStyle.Bold), Brushes.Black, 60, 140);
            e.Graphics.DrawString("Fault Code", new Font("Book Antiqua", 9, FontStyle.Bold), Brushes.Black, 160, 140);
            e.Graphics.DrawString("RSDO Fault Code", new Font("Book Antiqua", 9, FontStyle.Bold), Brushes.Black, 230, 140);
            e.Graphics.DrawString("System", new Font("Book Antiqua", 9, FontStyle.Bold), Brushes.Black, 350, 140);
            e.Graphics.DrawString("Fault Description", new Font("Book Antiqua", 9, FontStyle.Bold), Brushes.Black, 470, 140);
            string topOfPage = "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            e.Graphics.DrawString(topOfPage, new Font("Book Antiqua", 9, FontStyle.Bold), Brushes.Black, 0, 160);


            //footer Line
            string footertopOfPage = topOfPage;
            e.Graphics.DrawString(footertopOfPage, new Font("Book Antiqua", 9, FontStyle.Bold), Brushes.Black, 0, 1000);


            //Generated Date and Time
            DateTime dateTime = DateTime.Now;
            // The "F" format gives the full long date and long time pattern of the current
            // culture.
            String footertext1 = "This file is auto generated by LOCO HMI Software on " + dateTime.ToString("F");
            e.Graphics.DrawString(footertext1, new Font("Book Antiqua", 8, FontStyle.Regular), Brushes.Black, 300, 1050);

            int yPos = 135;
            // Resumes at the first row not yet printed. With 30 rows, page one prints rows 0 to
            // 11; the thirteenth pass resets the page count, requests another page and returns.
            // Page two prints rows 12 to 23, and page three prints rows 24 to 29, after which the
            // loop ends.
            for (int r = numberOfItemsPrintedSoFar; r < dataGridView1.Rows.Count; r++)
            {
                numberOfItemsPerPage = numberOfItemsPerPage + 1;
                // Rows are drawn only while the page count is 12 or less; the thirteenth increment
                // leads to the page break below.
                if (numberOfItemsPerPage <= 12)
                {
                    numberOfItemsPrintedSoFar = numberOfItemsPrintedSoFar + 1;
                    intSerialNo = intSerialNo + 1;
                    if (numberOfItemsPrintedSoFar <= dataGridView1.Rows.Count)
                    {
                        // The first row on a page lands at 135 + 50 = 185 and the twelfth at 735,
                        // above the footer rule at 1000.
                        yPos = yPos + 50;
                        e.Graphics.DrawString(dataGridView1.Rows[r].Cells["DateAndTime"].FormattedValue.ToString(), new Font("Book Antiqua", 9, FontStyle.Regular), Brushes.Black, new RectangleF(60, yPos, 130, 100));
                        e.Graphics.DrawString(dataGridView1.Rows[r].Cells["FaultNo"].FormattedValue.ToString(), new Font("Book Antiqua", 9, FontStyle.Regular), Brushes.Black, new RectangleF(180, yPos, 150, 100));
                        e.Graphics.DrawString(dataGridView1.Rows[r].Cells["RDSOFaultCode"].FormattedValue.ToString(), new Font("Book Antiqua", 9, FontStyle.Regular), Brushes.Black, new RectangleF(230, yPos, 150, 100));
                        e.Graphics.DrawString(dataGridView1.Rows[r].Cells["SubSystem"].FormattedValue.ToString(), new Font("Book Antiqua", 9, FontStyle.Regular), Brushes.Black, new RectangleF(350, yPos, 150, 100));
                        e.Graphics.DrawString(dataGridView1.Rows[r].Cells["FaultDescription"].FormattedValue.ToString(), new Font("Book Antiqua", 9, FontStyle.Regular), Brushes.Black, new RectangleF(470, yPos, 750, 100));
                        // intSerialNo is not reset per page, so serial numbers continue across
                        // pages: the first row of page two prints as 13.
                        e.Graphics.DrawString(intSerialNo.ToString(), new Font("Book Antiqua", 9, FontStyle.Regular), Brushes.Black, new RectangleF(30, yPos, 130, 100));

                        //footer Line
                        e.Graphics.DrawString(footertopOfPage, new Font("Book Antiqua", 9, FontStyle.Regular), Brushes.Black, new RectangleF(0, yPos + 25, 1200, 150));
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                }
                else
                {
                    // Page full: resetting the per-page count and setting HasMorePages makes the
                    // print system call this handler again for the next page.
                    numberOfItemsPerPage = 0;
                    e.HasMorePages = true;
                    return;
                }
            }
            // All rows are done. Both counters return to zero, so the next print job starts from
            // the first row. HasMorePages stays false on this page's arguments, which ends the
            // job.
            numberOfItemsPerPage = 0;
            numberOfItemsPrintedSoFar = 0;
        }

        /// <summary>
        /// Shows a print dialog bound to printDocument1 and, on OK, resets the serial counter and
        /// prints; printDocument1_PrintPage produces the pages.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.AllowSomePages = true;

            // Show the help button.
            printDialog.ShowHelp = true;

            // Set the Document property to the PrintDocument for 
            // which the PrintPage Event has been handled. To display the
            // dialog, either this property or the PrinterSettings property 
            // must be set 
            printDialog.Document = printDocument1;

            DialogResult result = printDialog.ShowDialog();

            // If the result is OK then print the document.
            if (result == DialogResult.OK)
            {
                
                // Serial numbers restart at 1 for each job started from this button.
                intSerialNo = 0;
                printDocument1.Print();
            }
        }

        /// <summary>
        /// Keeps the main grid 295 pixels shorter than the form, so a form 900 pixels high gives a
        /// grid 605 pixels high. The loading image is moved to about the middle of the form.
        /// </summary>
        private void frmFaultInfoOnline_Resize(object sender, EventArgs e)
        {
            dataGridView1.Height = this.Height - 295;
            pictureLoading.Location = new System.Drawing.Point(this.Width / 2 - 50, this.Height / 2 - 10);
        }

        private void lstSelectedTelegram_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A new thread is started on every change. It hands the filter pass to the UI
                // thread, so passes run one at a time.
                Thread objThread = new Thread(() => this.Invoke((MethodInvoker)doGridFilter));
                objThread.Start();
            }
            catch (Exception)
            {

                // Only a failure to create or start the thread is caught here. Exceptions from
                // doGridFilter are rethrown by Invoke on the worker thread, outside this try.
                MessageBox.Show("Try Again!");
            }
        }

        /// <summary>
        /// This runs on the UI thread, invoked from a worker thread started for each change in the
        /// subsystem list. It does nothing until a full download has completed, so clicks during or
        /// before a download leave dtFault alone.
        /// </summary>
        private void doGridFilter()
        {
            if (isFaultDownloadCompleted)
            {
                SetLoading(true);
                string strFilter = "";
                // Builds a quoted, comma-separated list of the checked subsystem names. With A and
                // B checked it is 'A','B', giving the filter SubSystem in ('A','B'). An entry with
                // empty text adds '', so faults without a definition can be shown.
                for (int i = 0; i < lstSelectedTelegram.Items.Count; i++)
                {
                    if (lstSelectedTelegram.GetItemCheckState(i) == CheckState.Checked)
                    {
                        if (strFilter == "")
                        {
                            strFilter = "'" + lstSelectedTelegram.Items[i].ToString() + "'";
                        }
                        else
                        {
                            strFilter = strFilter + ",'" + lstSelectedTelegram.Items[i].ToString() + "'";
                        }
                    }
                }

                if (strFilter != "")
                {
                    dtFault.DefaultView.RowFilter = string.Format("SubSystem in (" + strFilter + ")");
                }
                else
                {
                    // With nothing checked, the filter becomes SubSystem in ('*'). IN compares
                    // literally, so only rows whose subsystem text is exactly * remain; this
                    // empties the grid unless such a subsystem exists.
                    strFilter = "'*'";
                    dtFault.DefaultView.RowFilter = string.Format("SubSystem in (" + strFilter + ")");
                }
                SetLoading(false);
            }
        }

        /// <summary>
        /// RowIndex is -1 for a click in the header, which is ignored. A content click in a data
        /// row refreshes the parameter grids.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int currentRowIndex = e.RowIndex;
            if (currentRowIndex > -1)
            {
                ShowParameterInfor(currentRowIndex);
            }
        }

        /// <summary>
        /// Copies the chosen row's values into the three side grids as name and value pairs. The
        /// byte 14 to 17 flags go to dgvFaultInformation, the byte 18 to 21 flags to
        /// dgvFaultInformation2, and the values from byte 22 on to dgvFaultInformation3. The row's
        /// fault number is shown in label2. Each grid is cleared first, so repeated selections
        /// replace its rows rather than add to them. The index is a grid row index, so after
        /// filtering it refers to the filtered order.
        /// </summary>
        private void ShowParameterInfor(int currentRowIndex)
        {
            // A cell holding DBNull shows as empty text, because DBNull.ToString returns an empty
            // string.
            label2.Text = dataGridView1.Rows[currentRowIndex].Cells["FaultNo"].Value.ToString();
            dgvFaultInformation.Rows.Clear();
            dgvFaultInformation.Rows.Add("Cab1Active", dataGridView1.Rows[currentRowIndex].Cells["Cab1Active"].Value.ToString());
            dgvFaultInformation.Rows.Add("Cab2Active", dataGridView1.Rows[currentRowIndex].Cells["Cab2Active"].Value.ToString());
            dgvFaultInformation.Rows.Add("PantographUp", dataGridView1.Rows[currentRowIndex].Cells["PantographUp"].Value.ToString());
            dgvFaultInformation.Rows.Add("PantographDown", dataGridView1.Rows[currentRowIndex].Cells["PantographDown"].Value.ToString());
            dgvFaultInformation.Rows.Add("MVCBOn", dataGridView1.Rows[currentRowIndex].Cells["MVCBOn"].Value.ToString());
            dgvFaultInformation.Rows.Add("EmgStopShutDown", dataGridView1.Rows[currentRowIndex].Cells["EmgStopShutDown"].Value.ToString());
            dgvFaultInformation.Rows.Add("PressureSwitchEmgBk", dataGridView1.Rows[currentRowIndex].Cells["PressureSwitchEmgBk"].Value.ToString());
            dgvFaultInformation.Rows.Add("DriversDirection1", dataGridView1.Rows[currentRowIndex].Cells["DriversDirection1"].Value.ToString());
            dgvFaultInformation.Rows.Add("DriversDirection2", dataGridView1.Rows[currentRowIndex].Cells["DriversDirection2"].Value.ToString());
            dgvFaultInformation.Rows.Add("TractionInterlock", dataGridView1.Rows[currentRowIndex].Cells["TractionInterlock"].Value.ToString());
            dgvFaultInformation.Rows.Add("MaxTELimit", dataGridView1.Rows[currentRowIndex].Cells["MaxTELimit"].Value.ToString());
            dgvFaultInformation.Rows.Add("FailMode", dataGridView1.Rows[currentRowIndex].Cells["FailMode"].Value.ToString());
            dgvFaultInformation.Rows.Add("BrakeElecectronicsOK", dataGridView1.Rows[currentRowIndex].Cells["BrakeElecectronicsOK"].Value.ToString());
            dgvFaultInformation.Rows.Add("EmgVigilanceBrake", dataGridView1.Rows[currentRowIndex].Cells["EmgVigilanceBrake"].Value.ToString());
            dgvFaultInformation.Rows.Add("SS02Off", dataGridView1.Rows[currentRowIndex].Cells["SS02Off"].Value.ToString());
            dgvFaultInformation.Rows.Add("SS03Off", dataGridView1.Rows[currentRowIndex].Cells["SS03Off"].Value.ToString());
            dgvFaultInformation.Rows.Add("EmgMode", dataGridView1.Rows[currentRowIndex].Cells["EmgMode"].Value.ToString());
            dgvFaultInformation.Rows.Add("SimulationMode", dataGridView1.Rows[currentRowIndex].Cells["SimulationMode"].Value.ToString());
            dgvFaultInformation.Rows.Add("VCBOffWoDisturbance", dataGridView1.Rows[currentRowIndex].Cells["VCBOffWoDisturbance"].Value.ToString());
            dgvFaultInformation.Rows.Add("VCBOffWiDisturbance", dataGridView1.Rows[currentRowIndex].Cells["VCBOffWiDisturbance"].Value.ToString());
            dgvFaultInformation.Rows.Add("CommandPan2", dataGridView1.Rows[currentRowIndex].Cells["CommandPan2"].Value.ToString());
            dgvFaultInformation.Rows.Add("PressureSwitchBrakeCyl1", dataGridView1.Rows[currentRowIndex].Cells["PressureSwitchBrakeCyl1"].Value.ToString());
            dgvFaultInformation.Rows.Add("PressureSwitchPan1", dataGridView1.Rows[currentRowIndex].Cells["PressureSwitchPan1"].Value.ToString());
            dgvFaultInformation.Rows.Add("PressureSwitchPan2", dataGridView1.Rows[currentRowIndex].Cells["PressureSwitchPan2"].Value.ToString());
            dgvFaultInformation.Rows.Add("BuzzerblackVCU1", dataGridView1.Rows[currentRowIndex].Cells["BuzzerblackVCU1"].Value.ToString());
            dgvFaultInformation.Rows.Add("BuzzerRedVCU1", dataGridView1.Rows[currentRowIndex].Cells["BuzzerRedVCU1"].Value.ToString());
            dgvFaultInformation.Rows.Add("ApplyPressurBrake", dataGridView1.Rows[currentRowIndex].Cells["ApplyPressurBrake"].Value.ToString());
            dgvFaultInformation.Rows.Add("VigilanceControl", dataGridView1.Rows[currentRowIndex].Cells["VigilanceControl"].Value.ToString());
            dgvFaultInformation.Rows.Add("CommandPan1", dataGridView1.Rows[currentRowIndex].Cells["CommandPan1"].Value.ToString());
            dgvFaultInformation.Rows.Add("BuzzerblackVCU2", dataGridView1.Rows[currentRowIndex].Cells["BuzzerblackVCU2"].Value.ToString());
            dgvFaultInformation.Rows.Add("BuzzerRedVCU2", dataGridView1.Rows[currentRowIndex].Cells["BuzzerRedVCU2"].Value.ToString());
            dgvFaultInformation.Rows.Add("PressureSwitchBrakeCyl2", dataGridView1.Rows[currentRowIndex].Cells["PressureSwitchBrakeCyl2"].Value.ToString());

            dgvFaultInformation2.Rows.Clear();
            dgvFaultInformation2.Rows.Add("MPTOIntern", dataGridView1.Rows[currentRowIndex].Cells["MPTOIntern"].Value.ToString());
            dgvFaultInformation2.Rows.Add("MPTOExtern", dataGridView1.Rows[currentRowIndex].Cells["MPTOExtern"].Value.ToString());
            dgvFaultInformation2.Rows.Add("ContactorCompr1", dataGridView1.Rows[currentRowIndex].Cells["ContactorCompr1"].Value.ToString());
            dgvFaultInformation2.Rows.Add("ContactorCompr2", dataGridView1.Rows[currentRowIndex].Cells["ContactorCompr2"].Value.ToString());
            dgvFaultInformation2.Rows.Add("ContactorSpeedOn", dataGridView1.Rows[currentRowIndex].Cells["ContactorSpeedOn"].Value.ToString());
            dgvFaultInformation2.Rows.Add("SMFilterOn", dataGridView1.Rows[currentRowIndex].Cells["SMFilterOn"].Value.ToString());
            dgvFaultInformation2.Rows.Add("SMFiltAdpOn", dataGridView1.Rows[currentRowIndex].Cells["SMFiltAdpOn"].Value.ToString());
            dgvFaultInformation2.Rows.Add("SMFiltDchOn", dataGridView1.Rows[currentRowIndex].Cells["SMFiltDchOn"].Value.ToString());
            dgvFaultInformation2.Rows.Add("TrainBusMVCBOn", dataGridView1.Rows[currentRowIndex].Cells["TrainBusMVCBOn"].Value.ToString());
            dgvFaultInformation2.Rows.Add("TrainBusMaster", dataGridView1.Rows[currentRowIndex].Cells["TrainBusMaster"].Value.ToString());
            dgvFaultInformation2.Rows.Add("MultiLocoOperation", dataGridView1.Rows[currentRowIndex].Cells["MultiLocoOperation"].Value.ToString());
            dgvFaultInformation2.Rows.Add("TrailMode", dataGridView1.Rows[currentRowIndex].Cells["TrailMode"].Value.ToString());
            dgvFaultInformation2.Rows.Add("CoCodetection", dataGridView1.Rows[currentRowIndex].Cells["CoCodetection"].Value.ToString());
            dgvFaultInformation2.Rows.Add("BEFailMode", dataGridView1.Rows[currentRowIndex].Cells["BEFailMode"].Value.ToString());
            dgvFaultInformation2.Rows.Add("MCVBOnFast", dataGridView1.Rows[currentRowIndex].Cells["MCVBOnFast"].Value.ToString());
            dgvFaultInformation2.Rows.Add("TurnOffASC", dataGridView1.Rows[currentRowIndex].Cells["TurnOffASC"].Value.ToString());
            dgvFaultInformation2.Rows.Add("TurnOffNSC", dataGridView1.Rows[currentRowIndex].Cells["TurnOffNSC"].Value.ToString());
            dgvFaultInformation2.Rows.Add("MMFilterOn", dataGridView1.Rows[currentRowIndex].Cells["MMFilterOn"].Value.ToString());
            dgvFaultInformation2.Rows.Add("MMFiltAdpOn", dataGridView1.Rows[currentRowIndex].Cells["MMFiltAdpOn"].Value.ToString());
            dgvFaultInformation2.Rows.Add("MMFiltDchOn", dataGridView1.Rows[currentRowIndex].Cells["MMFiltDchOn"].Value.ToString());
            dgvFaultInformation2.Rows.Add("BTEBERamps", dataGridView1.Rows[currentRowIndex].Cells["BTEBERamps"].Value.ToString());
            dgvFaultInformation2.Rows.Add("BPulseInhibitionD", dataGridView1.Rows[currentRowIndex].Cells["BPulseInhibitionD"].Value.ToString());
            dgvFaultInformation2.Rows.Add("BVCBoffD", dataGridView1.Rows[currentRowIndex].Cells["BVCBoffD"].Value.ToString());
            dgvFaultInformation2.Rows.Add("BProtTurnOffD", dataGridView1.Rows[currentRowIndex].Cells["BProtTurnOffD"].Value.ToString());
            dgvFaultInformation2.Rows.Add("BUR1Switchon", dataGridView1.Rows[currentRowIndex].Cells["BUR1Switchon"].Value.ToString());
            dgvFaultInformation2.Rows.Add("BUR1ContRelease", dataGridView1.Rows[currentRowIndex].Cells["BUR1ContRelease"].Value.ToString());
            dgvFaultInformation2.Rows.Add("BUR2Switchon", dataGridView1.Rows[currentRowIndex].Cells["BUR2Switchon"].Value.ToString());
            dgvFaultInformation2.Rows.Add("BUR2ContRelease", dataGridView1.Rows[currentRowIndex].Cells["BUR2ContRelease"].Value.ToString());
            dgvFaultInformation2.Rows.Add("BUR2BatteryCompressor", dataGridView1.Rows[currentRowIndex].Cells["BUR2BatteryCompressor"].Value.ToString());
            dgvFaultInformation2.Rows.Add("BUR3Switchon", dataGridView1.Rows[currentRowIndex].Cells["BUR3Switchon"].Value.ToString());
            dgvFaultInformation2.Rows.Add("BUR3ContRelease", dataGridView1.Rows[currentRowIndex].Cells["BUR3ContRelease"].Value.ToString());
            dgvFaultInformation2.Rows.Add("BUR3BatteryCompressor", dataGridView1.Rows[currentRowIndex].Cells["BUR3BatteryCompressor"].Value.ToString());


            dgvFaultInformation3.Rows.Clear();
            dgvFaultInformation3.Rows.Add("MSCVCUNode", dataGridView1.Rows[currentRowIndex].Cells["MSCVCUNode"].Value.ToString());
            dgvFaultInformation3.Rows.Add("BatteryVoltageScale", dataGridView1.Rows[currentRowIndex].Cells["BatteryVoltageScale"].Value.ToString());
            dgvFaultInformation3.Rows.Add("ActualSpeedScale", dataGridView1.Rows[currentRowIndex].Cells["ActualSpeedScale"].Value.ToString());
            dgvFaultInformation3.Rows.Add("RefTEBEVaule", dataGridView1.Rows[currentRowIndex].Cells["RefTEBEVaule"].Value.ToString());
            dgvFaultInformation3.Rows.Add("ActualTEBEVaule", dataGridView1.Rows[currentRowIndex].Cells["ActualTEBEVaule"].Value.ToString());
            dgvFaultInformation3.Rows.Add("PrimaryCurrent", dataGridView1.Rows[currentRowIndex].Cells["PrimaryCurrent"].Value.ToString());
            dgvFaultInformation3.Rows.Add("PrimaryVoltage", dataGridView1.Rows[currentRowIndex].Cells["PrimaryVoltage"].Value.ToString());
            dgvFaultInformation3.Rows.Add("AutoBrakePressure", dataGridView1.Rows[currentRowIndex].Cells["AutoBrakePressure"].Value.ToString());
            dgvFaultInformation3.Rows.Add("LS1DCLinkVoltage", dataGridView1.Rows[currentRowIndex].Cells["LS1DCLinkVoltage"].Value.ToString());
            dgvFaultInformation3.Rows.Add("LS1InputFrequency", dataGridView1.Rows[currentRowIndex].Cells["LS1InputFrequency"].Value.ToString());
            dgvFaultInformation3.Rows.Add("TI1Temp", dataGridView1.Rows[currentRowIndex].Cells["TI1Temp"].Value.ToString());
            dgvFaultInformation3.Rows.Add("TI2Temp", dataGridView1.Rows[currentRowIndex].Cells["TI2Temp"].Value.ToString());
            dgvFaultInformation3.Rows.Add("TI3Temp", dataGridView1.Rows[currentRowIndex].Cells["TI3Temp"].Value.ToString());
            dgvFaultInformation3.Rows.Add("TI4Temp", dataGridView1.Rows[currentRowIndex].Cells["TI4Temp"].Value.ToString());
            dgvFaultInformation3.Rows.Add("TI5Temp", dataGridView1.Rows[currentRowIndex].Cells["TI5Temp"].Value.ToString());
            dgvFaultInformation3.Rows.Add("TI6Temp", dataGridView1.Rows[currentRowIndex].Cells["TI6Temp"].Value.ToString());
            dgvFaultInformation3.Rows.Add("AUX2BatteryVoltage", dataGridView1.Rows[currentRowIndex].Cells["AUX2BatteryVoltage"].Value.ToString());
            dgvFaultInformation3.Rows.Add("AUX3BatteryVoltage", dataGridView1.Rows[currentRowIndex].Cells["AUX3BatteryVoltage"].Value.ToString());
            dgvFaultInformation3.Rows.Add("SLGNodeNo", dataGridView1.Rows[currentRowIndex].Cells["SLGNodeNo"].Value.ToString());
            dgvFaultInformation3.Rows.Add("Oilcoolingblowercurrent", dataGridView1.Rows[currentRowIndex].Cells["Oilcoolingblowercurrent"].Value.ToString());
            dgvFaultInformation3.Rows.Add("ActualAxleSpeed", dataGridView1.Rows[currentRowIndex].Cells["ActualAxleSpeed"].Value.ToString());
            dgvFaultInformation3.Rows.Add("ActualFilterCurrent", dataGridView1.Rows[currentRowIndex].Cells["ActualFilterCurrent"].Value.ToString());
            dgvFaultInformation3.Rows.Add("INVComprFreqBUR1", dataGridView1.Rows[currentRowIndex].Cells["INVComprFreqBUR1"].Value.ToString());
            dgvFaultInformation3.Rows.Add("INVComprFreqBUR2", dataGridView1.Rows[currentRowIndex].Cells["INVComprFreqBUR2"].Value.ToString());
            dgvFaultInformation3.Rows.Add("INVComprFreqBUR3", dataGridView1.Rows[currentRowIndex].Cells["INVComprFreqBUR3"].Value.ToString());
            dgvFaultInformation3.Rows.Add("BatteryCurrentBUR2", dataGridView1.Rows[currentRowIndex].Cells["BatteryCurrentBUR2"].Value.ToString());
            dgvFaultInformation3.Rows.Add("BatteryCurrentBUR3", dataGridView1.Rows[currentRowIndex].Cells["BatteryCurrentBUR3"].Value.ToString());
            dgvFaultInformation3.Rows.Add("BatteryChargingCurrentBUR2", dataGridView1.Rows[currentRowIndex].Cells["BatteryChargingCurrentBUR2"].Value.ToString());
            dgvFaultInformation3.Rows.Add("BatteryChargingCurrentBUR3", dataGridView1.Rows[currentRowIndex].Cells["BatteryChargingCurrentBUR3"].Value.ToString());
        }

        /// <summary>
        /// Shows or hides the whole panel of parameter grids. The grids are still refilled on
        /// selection while the panel is hidden.
        /// </summary>
        private void chkShowParameter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowParameter.Checked)
            {
                pnlParameter.Visible = true;
            }
            else
            {
                pnlParameter.Visible = false;
            }
        }

        /// <summary>
        /// Keeps the parameter grids in step with the current row as the selection moves by mouse
        /// or keyboard. When there is no current row, for example after the grid is unbound, all
        /// three grids are emptied.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if(dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index > -1)
            {
                ShowParameterInfor(dataGridView1.CurrentRow.Index);
            }
            else
            {
                dgvFaultInformation.Rows.Clear();
                dgvFaultInformation2.Rows.Clear();
                dgvFaultInformation3.Rows.Clear();
            }
        }
    }
}
