/*
 * Fills a grid with card rows read from the tblVcuOnDemandParameter table for the DIPSwitch
 * screen, then asks a device over USB for each card's details. The load handler and btnHome_Click
 * both call LoadDDUParameter, which stores each record's ParameterID in the hidden parameterCode
 * column. button1_Click and the cell-click handler read that code back and pass it to SendCommand.
 * SendCommand sends a request packet through the shared objComm, reinitialises USB and retries
 * once if the write fails, then checks the reply and decodes a 16-bit value and two CPU version
 * numbers. Failures come back as -1 after a message box.
 */
using SolvaVex.Bussiness_Layer;
using SolvaVex.Data_Layer;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SolvaVex.Presentation_Layer
{
    public partial class frmVCUOnDemandStatus : Form
    {
        public frmVCUOnDemandStatus()
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent because dgViewEditable does not
            // exist until that call creates it.
            dgViewEditable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgViewEditable_CellContentClick);
        }

        /// <summary>
        /// One communication object serves every SendCommand call on this form, so all requests
        /// share its connection state.
        /// </summary>
        clsCommuination objComm = new clsCommuination();
        /// <summary>
        /// button1_Click builds these into comma-separated lists of the codes sent and the values
        /// returned, in row order.
        /// </summary>
        StringBuilder parameterCodes = new StringBuilder();
        StringBuilder paramvals = new StringBuilder();

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Queries a single row when the clicked column is named UserAction, and writes the results
        /// into that row's cells.
        /// </summary>
        private void dgViewEditable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative index means a header was clicked, so there is no row to query.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgViewEditable.Columns[e.ColumnIndex].Name == "UserAction")
            {
                // Unlocks the cell just left of the clicked one.
                dgViewEditable.Rows[e.RowIndex].Cells[e.ColumnIndex-1].ReadOnly = false;
                {
                    double CPU1, CPU2 = 0.0;
                    // The hidden parameterCode cell holds the ParameterID text that
                    // LoadDDUParameter put there; a null cell throws here.
                    int parameterCode = Convert.ToInt32(dgViewEditable.Rows[e.RowIndex].Cells["parameterCode"].Value.ToString());
                    int dval = SendCommand(parameterCode, out CPU1, out CPU2);
                    // SendCommand returns -1 on any failure, so only a non-negative result carries
                    // device data.
                    if (dval >= 0)
                    {
                        dgViewEditable.Rows[e.RowIndex].Cells["CurrentValue"].Value = dval;
                        dgViewEditable.Rows[e.RowIndex].Cells["cpu1col"].Value = CPU1;
                        dgViewEditable.Rows[e.RowIndex].Cells["cpu2col"].Value = CPU2;
                    }
                    else
                    {
                        dgViewEditable.Rows[e.RowIndex].Cells["CurrentValue"].Value = "gg";
                    }
                }
            }
        }

        /// <summary>
        /// Sends one on-demand request and waits for its reply. Returns the 16-bit value from the
        /// reply, or -1 on failure. CPU1 and CPU2 are set on every path, to 0.0 on most failure
        /// paths.
        /// </summary>
        int SendCommand(int requestedParamId, out double CPU1,  out double CPU2 )
        {
            clsGeneral.WriteEventLogs("frmVCUOnDemandStatus", "SendCommand_Click", "Get Parameter Value Started");
            try
            {
                // clsMessageFormat builds the packet bytes; this method only sends them.
                byte[] cmdByte = clsMessageFormat.GetCompletePktInByte_VCUOnDemand(requestedParamId);
                String strResult = objComm.writeDataToDevice(cmdByte, "frmVCUOnDemandStatus-SendCommand_Click");
                {
                    // If the first write fails, the code checks whether USB is present,
                    // reinitialises it and writes once more. A missing device or a zero handle
                    // ends the call with -1.
                    if (strResult.ToUpper() == "SUCCESS")
                    {
                    }
                    else
                    {
                        if (clsCommuination.isUSBConnected() == "TRUE")
                        {
                            objComm.InitializeUSB();
                            // A zero handle means initialisation did not open the device. The
                            // global flags record the outcome so other forms can read it.
                            if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0)
                            {
                                GlobalVariable.isCommunicationDeviceConnected = true;
                                GlobalVariable.CommunicationModeSelected = GlobalVariable.CommuincationMode.USB;
                            }
                            else
                            {
                                GlobalVariable.isCommunicationDeviceConnected = false;
                                MessageBox.Show("Get Parameter Value Command Failed, Please Initialize USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                clsGeneral.WriteEventLogs("frmVCUOnDemandStatus", "SendCommand_Click", "Get Parameter Value Failed, Initialize USB");
                                CPU1 = 43434.0;
                                CPU2 = 43434.0;
                                return  -1;
                            }
                        }
                        else
                        {
                            // The main form's status bar is updated as well, because the device
                            // state is global.
                            GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                            MessageBox.Show("Get Parameter Value Command Failed, Please Check USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            clsGeneral.WriteEventLogs("frmVCUOnDemandStatus", "SendCommand_Click", "Get Parameter Value Failed, Please CHeck USB Connection");
                            CPU1 = 43434.0;
                            CPU2 = 43434.0;
                            return -1;
                        }
                        // This is the only retry. Its result is tested below in the same way as a
                        // first write.
                        strResult = objComm.writeDataToDevice(cmdByte, "frmVCUOnDemandStatus-SendCommand_Click");
                    }
                }
                if (strResult.Trim().ToUpper() == "SUCCESS")
                {
                    byte[] rcvDataValuesbyte  = objComm.ReadDataFromUSB("frmVCUOnDemandStatus-SendCommand_Click");
                    // Byte 4 of the reply carries the packet type. A reply of any other type is
                    // rejected before full validation.
                    if (rcvDataValuesbyte[4] != Convert.ToByte(PacketType.OnDemandParameter))
                    {
                        clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnFaultCount_Click", "Invalid Packet Type received from VCU");
                        MessageBox.Show("Invalid Packet Type received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        CPU1=0.0;
                        CPU2=0.0;
                        return -1;
                    }
                    if (!clsMessageFormat.ValidateReceivedPacket(rcvDataValuesbyte, Convert.ToByte(PacketType.OnDemandParameter)))
                    {
                        clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnFaultCount_Click", "Packet Validation Failed.");
                        MessageBox.Show("Packet Validation Failed, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        CPU1 = 0.0;
                        CPU2 = 0.0;
                        return -1;
                    }
                    // Byte 5 echoes the requested code, so a reply to a different request is
                    // rejected. Convert.ToByte throws for codes above 255, and the catch turns
                    // that into -1.
                    if (rcvDataValuesbyte[5] != Convert.ToByte(requestedParamId))
                    {
                        clsGeneral.WriteEventLogs("frmFaultInfoOnline", "btnFaultCount_Click", "Requested & Received Card No not matched");
                        MessageBox.Show("Requested & Received Card No not matched, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        CPU1 = 0.0;
                        CPU2 = 0.0;
                        return -1;
                    }
                    // Bytes 6 and 7 form a big-endian value: 0x01 and 0x2C give 1*256+44 = 300.
                    // Each byte is 0–255, so the result is 0–65535 and never negative.
                    int pramObtValue = (Convert.ToInt32(rcvDataValuesbyte[6]) * 256) + (Convert.ToInt32(rcvDataValuesbyte[7]));
                    clsGeneral.WriteEventLogs("frmVCUOnDemandStatus", "SendCommand_Click", "Get Parameter Value Completed");
                    int CPU1max = Convert.ToInt32(rcvDataValuesbyte[8]);
                    int CPU1min = Convert.ToInt32(rcvDataValuesbyte[9]);
                    int CPU2max = Convert.ToInt32(rcvDataValuesbyte[10]);
                    int CPU2min = Convert.ToInt32(rcvDataValuesbyte[11]);

                    // Each version is a whole-number byte plus a tenths byte: bytes 2 and 5 give 2
                    // + 5/10.0 = 2.5.
                    CPU1 = CPU1max + (CPU1min / 10.0);
                    CPU2 = CPU2max + (CPU2min / 10.0);
                    return pramObtValue;
                }
                else
                {
                    // Reached when the write still reports failure without throwing. The Retry or
                    // Cancel choice is not read.
                    MessageBox.Show("Get Parameter Value Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                    CPU1 = 0.0;
                    CPU2 = 0.0;
                    return -1;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from indexing a reply that is too short, is logged
                // and shown, and the call returns -1.
                clsGeneral.WriteEventLogs("frmVCUOnDemandStatus", "SendCommand_Click", ex.Message.ToString());
                MessageBox.Show(ex.Message.ToString(), "Information", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                CPU1 = 0.0;
                CPU2 = 0.0;
                return -1;
            }
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            LoadDDUParameter("DIPSwitch");
        }

        /// <summary>
        /// Clears the grid and adds one row per tblVcuOnDemandParameter record for the given
        /// screen, ordered by ParameterID. Errors are only logged, so any rows added before the
        /// error stay in the grid.
        /// </summary>
        private void LoadDDUParameter(string strScreenName)
        {
            dgViewEditable.Rows.Clear();
            clsGeneral.WriteEventLogs("frmConfiguration", "getInfoFrom", "Get Configuration Started");
           
            try
            {
                DataSet ds = clsDatabase.getDataSet("Select * from tblVcuOnDemandParameter where ScreenName ='" + strScreenName + "' order by ParameterID");
                int rowCount = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    rowCount++;
                    int newRowId = dgViewEditable.Rows.Add();
                    // The code is kept as text in the hidden column and parsed back to an int
                    // before each request.
                    dgViewEditable.Rows[newRowId].Cells["parameterCode"].Value = dr["ParameterID"].ToString();
                    dgViewEditable.Rows[newRowId].Cells["parameterName"].Value = dr["ParameterDesc"].ToString();
                    dgViewEditable.Rows[newRowId].Cells["currentValue"].Value = "";
                }
                clsGeneral.WriteEventLogs("frmConfiguration", "getInfoFrom", "Get Configuration Completed");
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmConfiguration", "getInfoFrom", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Inserts an image column at position 2, using the tree.ico resource embedded next to this
        /// form's type.
        /// </summary>
        private void createGraphicsColumn()
        {
            Icon treeIcon = new Icon(this.GetType(), "tree.ico");
            DataGridViewImageColumn graphicsColumn = new DataGridViewImageColumn();
            graphicsColumn.Image = treeIcon.ToBitmap();
            graphicsColumn.Name = "Tree";
            graphicsColumn.HeaderText = "Nice tree";
            dgViewEditable.Columns.Insert(2, graphicsColumn);
        }
        private void frmVCUOnDemandStatus_SizeChanged(object sender, EventArgs e)
        {
        }
        private void frmVCUOnDemandStatus_Load(Object sender, EventArgs e)
        {
            LoadDDUParameter("DIPSwitch");
        }
        /// <summary>
        /// Queries every grid row in order, with one blocking SendCommand call per row. A failing
        /// row shows its message box before the next row is tried.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            double CPU1 = 4, CPU2 = 5;
            foreach (DataGridViewRow item in dgViewEditable.Rows)
            {
                int parameterCode = Convert.ToInt32(item.Cells["parameterCode"].Value.ToString());
                int dval = SendCommand(parameterCode, out CPU1, out CPU2);
                if (dval >= 0)
                {
                    item.Cells["CurrentValue"].Value = dval;
                    item.Cells["cpu1col"].Value = CPU1;
                    item.Cells["cpu2col"].Value = CPU2;
                }
                else if (dval == -1)
                {
                    // The failure is written as the text "-1" so it shows in the value column. The
                    // row's CPU cells keep their earlier contents.
                    item.Cells["CurrentValue"].Value = "-1";
                }
                else
                {
                    item.Cells["CurrentValue"].Value = "";
                }
                // A comma goes before every entry except the first in the builder, so codes 1, 2
                // and 3 give "1,2,3".
                if (parameterCodes.Length > 0)
                {
                    parameterCodes.Append(",");
                }
                parameterCodes.Append(parameterCode);

                if (paramvals.Length > 0)
                {
                    paramvals.Append(",");
                }
                paramvals.Append(dval);
            }
        }
    }
}
