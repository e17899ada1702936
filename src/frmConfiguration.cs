/*
 * Shows a device's configuration parameters in two grids, lets the user change the editable ones,
 * and sends single-packet commands over USB. Get Configuration reads the parameter rows for the
 * current system from tblParameterConfig. For each row it asks the device for the present value
 * through getParameterConfigValue, which hands the result back in the paramValue and valueRecived
 * fields. Editable rows keep the value read from the device twice, in valueE and in the hidden
 * duplicateVal, so later steps can tell which values were changed. The Edit/Save button column
 * lets one row at a time be edited and checked by validateData, after which Set Configuration
 * sends only the changed values. Every command handler writes, reinitialises USB on failure if a
 * device is present, then reads the reply and reports.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolvaVex.Data_Layer;
using SolvaVex.Bussiness_Layer;
namespace SolvaVex
{
    public partial class frmConfiguration : Form
    {
        /// <summary>
        /// Last value read by getParameterConfigValue. getInfoFrom reads it right after each call,
        /// so it only holds this parameter's value when valueRecived is true.
        /// </summary>
        private int paramValue;
        private bool valid;

        /// <summary>
        /// Tag of the row most recently switched into edit mode, used only to name that row in the
        /// "save first" message.
        /// </summary>
        string paraCode;

        public frmConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing, so both grids stay empty until Get Configuration is clicked.
        /// </summary>
        private void frmConfiguration_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills both grids from the table rows for GlobalVariable.systemName, with one device
        /// query per row, in Editable then configparacode order. It stops at the first parameter
        /// whose device read fails, so the grids keep only the rows added before it. Any exception,
        /// including a reply too short to index, is logged and swallowed here.
        /// </summary>
        private void getInfoFrom()
        {
            clsGeneral.WriteEventLogs("frmConfiguration", "getInfoFrom", "Get Configuration Started");
            try
            {
                // Single quotes in the system name are doubled to fit inside the SQL literal. The
                // "" + prefix turns a null name into an empty string instead of throwing.
                DataSet ds = clsDatabase.getDataSet("Select * from tblParameterConfig where system ='" + ("" + GlobalVariable.systemName).Replace("'", "''") + "' order by Editable,configparacode");
                int j = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The device is asked first, so the row below is added only after paramValue
                    // and valueRecived hold this parameter's result.
                    getParameterConfigValue(Convert.ToInt32(dr["configparacode"]));
                    if (valueRecived == false)
                    {
                        // Rows already added stay in the grids; the remaining parameters are
                        // neither queried nor shown.
                        break;
                    }

                    j++;
                    // Only the text FALSE, in any case, sends a row to the read-only grid. Any
                    // other value, including an empty one, puts the row in the editable grid.
                    if (dr["editable"].ToString().ToUpper() == "FALSE")
                    {
                        int rn = dgViewNonEditable.Rows.Add();
                        dgViewNonEditable.Rows[rn].Cells["parameterTag"].Value = dr["configparatag"].ToString();
                        // Names such as "maxValuen" and "value" differ in case from the designer
                        // columns MaxValuen and Value. They still resolve because grid column-name
                        // lookup ignores case.
                        dgViewNonEditable.Rows[rn].Cells["maxValuen"].Value = dr["maxvalue"].ToString();
                        dgViewNonEditable.Rows[rn].Cells["minValuen"].Value = dr["minvalue"].ToString();
                        string tag = dr["configparatag"].ToString();
                        dgViewNonEditable.Rows[rn].Cells["value"].Value = paramValue;
                       
                    }
                    else
                    {
                        // Editable rows also carry the parameter code, which the Set Configuration
                        // packet needs to address the parameter.
                        int rn = dgViewEditable.Rows.Add();
                        dgViewEditable.Rows[rn].Cells["parameterTagE"].Value = dr["configparatag"].ToString();
                        dgViewEditable.Rows[rn].Cells["maxValue"].Value = dr["maxvalue"].ToString();
                        dgViewEditable.Rows[rn].Cells["minValue"].Value = dr["minvalue"].ToString();
                        string tag = dr["configparatag"].ToString();
                        // Hidden column. btnSetConfiguration_Click reads it back with
                        // Convert.ToByte, so a code above 255 throws there.
                        dgViewEditable.Rows[rn].Cells["configurationCode"].Value = dr["configparaCode"].ToString();
                        // The column's N2 format displays an int such as 300 as 300.00, while the
                        // cell itself still holds the int.
                        dgViewEditable.Rows[rn].Cells["valueE"].Value = paramValue;
                        // Locked per cell, not per column: Mono keeps a cell of a read-only column
                        // locked even after Edit sets the cell's ReadOnly to false.
                        dgViewEditable.Rows[rn].Cells["valueE"].ReadOnly = true;
                        // The button text doubles as row state: "Edit" means idle and "Save" means
                        // the row is being edited. checkValidClick and
                        // dgViewEditable_CellContentClick both read this text.
                        dgViewEditable.Rows[rn].Cells["Edit"].Value = "Edit";
                        // Hidden copy of the value as read from the device. A row counts as
                        // changed when valueE differs from it.
                        dgViewEditable.Rows[rn].Cells["duplicateVal"].Value = paramValue;

                    }
                }
                clsGeneral.WriteEventLogs("frmConfiguration", "getInfoFrom", "Get Configuration Completed");
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmConfiguration", "getInfoFrom", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Rows are cleared first so that a repeated read replaces the grid contents instead of
        /// appending to them.
        /// </summary>
        private void btnGetConfiguration_Click(object sender, EventArgs e)
        {
            dgViewEditable.Rows.Clear();
            dgViewNonEditable.Rows.Clear();
            getInfoFrom();
        }

        /// <summary>
        /// Sends a get-configuration packet for one parameter code. On success it stores the value
        /// from the reply in paramValue and sets valueRecived to true. On failure it shows a
        /// message and sets valueRecived to false, which makes getInfoFrom stop. A failed first
        /// write is retried once, and only when isUSBConnected reports "TRUE" and InitializeUSB
        /// leaves a non-zero global handle.
        /// </summary>
        private void getParameterConfigValue(Int32 ConfigRequestCode)
        {
            byte[] unicodeBytes;
            string returnMsg = "";
            unicodeBytes = clsMessageFormat.GetCompletePktInByte_GetConfigurationData(ConfigRequestCode);
            // The packet is written through objClsComm, while the reply below is read through
            // objComm.
            returnMsg = objClsComm.WriteDataToUSB(unicodeBytes,"frmConfiguration-getParameterConfigValue");
            if (returnMsg.ToUpper() != "SUCCESS")
            {
                // isUSBConnected returns text, which is compared against "TRUE" exactly.
                if (clsCommuination.isUSBConnected() == "TRUE")
                {
                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                    objClsComm.InitializeUSB();
                    // A zero handle after InitializeUSB is treated as a failed open. Either way,
                    // the main form's status bar and the global connection flags are updated to
                    // match.
                    if ((int)GlobalVariable.hUSBGlobalHangle != 0)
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
                        MessageBox.Show("Get Configuration Command Failed, Please Initialize USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsGeneral.WriteEventLogs("frmConfiguration", "getInfoFrom", "Get Configuration Command Failed, Please Initialize USB Connection");
                        // Makes getInfoFrom leave its loop after this return.
                        valueRecived = false;
                        return;
                    }
                }
                else
                {
                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                    MessageBox.Show("Get Configuration Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsGeneral.WriteEventLogs("frmConfiguration", "getInfoFrom", "Get Configuration Command Failed, Please Check USB Connection");
                    valueRecived = false;
                    return;
                }
                // One retry with the same packet; its result falls through to the success check
                // below.
                returnMsg = objClsComm.WriteDataToUSB(unicodeBytes, "frmConfiguration-getParameterConfigValue");
            }
            if (returnMsg.Trim().ToUpper() == "SUCCESS")
            {
                GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";
                // Blocks in ReadDataFromUSB until it returns. The status text is shown during the
                // wait and blanked afterwards.
                byte[] receivedBytes = objComm.ReadDataFromUSB("frmConfiguration-getParameterConfigValue");
                GlobalVariable.objFrmMain.stsError.Text = " ";

                // The value is a big-endian 16-bit number in bytes 5 and 6 of the reply, so bytes
                // 1 and 44 give 1*256+44 = 300. A reply shorter than seven bytes throws, and
                // getInfoFrom's catch logs it.
                paramValue = Convert.ToInt32(receivedBytes[5]) * 256 + Convert.ToInt32(receivedBytes[6]);
                valueRecived = true;
            }
            else
            {
                // Also reached when the retry write fails; valueRecived false stops getInfoFrom.
                MessageBox.Show("Get Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                valueRecived = false;
            }
        }
        
        /// <summary>
        /// Sends a set-configuration packet for each editable row whose valueE differs from
        /// duplicateVal, and shows a success message per row. Before each row it requires that no
        /// row is still in "Save" state; if one is, it warns and stops. A failed reconnect returns
        /// at once, so later rows are not sent. Other exceptions are logged.
        /// </summary>
        private void btnSetConfiguration_Click(object sender, EventArgs e)
        {
            clsGeneral.WriteEventLogs("frmConfiguration", "btnSetConfiguration_Click", "Set Configuration Started");
            try
            {
                for (int clkValidationCount = 0; clkValidationCount < dgViewEditable.Rows.Count; clkValidationCount++)
                {
                    // checkValidClick looks at every row, not just this one. If any row is in
                    // "Save" state, the loop therefore ends on its first pass and nothing is sent.
                    if (checkValidClick())
                    {
                        int ValueE = Convert.ToInt32(dgViewEditable.Rows[clkValidationCount].Cells["valueE"].Value);
                        int ValueDuplicate = Convert.ToInt32(dgViewEditable.Rows[clkValidationCount].Cells["duplicateVal"].Value);
                        // Unchanged rows are skipped silently. The comparison is on the Int32
                        // conversions, so a typed "300" and a stored 300 count as equal.
                        if (ValueE != ValueDuplicate)
                        {
                            // Convert.ToByte throws OverflowException for a code above 255; the
                            // catch below logs it.
                            byte configParaCod1 = Convert.ToByte(dgViewEditable.Rows[clkValidationCount].Cells["configurationCode"].Value);
                            int LowerByte = 0;
                            int UpperByte = 0;
                            // Splits the value into two bytes: 1000 gives UpperByte 3 and
                            // LowerByte 232, since 3*256+232 = 1000. A value of 65536 or more, or
                            // a negative one, makes Convert.ToByte throw, and the catch ends the
                            // whole loop.
                            UpperByte = ValueE / 256;
                            LowerByte = ValueE % 256;
                            byte[] unicodeBytes1 = clsMessageFormat.GetCompletePktInByte_SetConfigurationData(Convert.ToByte(UpperByte), Convert.ToByte(LowerByte), configParaCod1);
                            // The set packet is written through objComm, and its reply is read
                            // through objClsComm below.
                            string s = objComm.WriteDataToUSB(unicodeBytes1,"frmConfiguration-btnSetConfiguration_Click");
                            if (s.ToUpper() != "SUCCESS")
                            {
                                if (clsCommuination.isUSBConnected() == "TRUE")
                                {
                                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                                    objClsComm.InitializeUSB();
                                    if ((int)GlobalVariable.hUSBGlobalHangle != 0)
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
                                        MessageBox.Show("Set Configuration Command Failed, Please Initialize USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        clsGeneral.WriteEventLogs("frmConfiguration", "btnSetConfiguration_Click", "Set Configuration Command Failed, Please Initialize USB Connection");
                                        // The return ends the loop, so rows after this one are not
                                        // sent, while rows already sent stay sent.
                                        return;
                                    }
                                }
                                else
                                {
                                    GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                                    MessageBox.Show("Set Configuration Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    clsGeneral.WriteEventLogs("frmConfiguration", "btnSetConfiguration_Click", "Set Configuration Command Failed, Please Check USB Connection");
                                    return;
                                }
                                // Single retry with the same packet after a successful
                                // reinitialisation.
                                s = objComm.WriteDataToUSB(unicodeBytes1, "frmConfiguration-btnSetConfiguration_Click");
                            }
                            if (s.Trim().ToUpper() == "SUCCESS")
                            {
                                // The reply is read and discarded; only the write result decides
                                // success.
                                objClsComm.ReadDataFromUSB("frmConfiguration-btnSetConfiguration_Click");

                                MessageBox.Show("Set Configuration Command Send Successfully to Device", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                clsGeneral.WriteEventLogs("frmConfiguration", "btnSetConfiguration_Click", "Set Configuration Completed");
                                // Save becomes available after any changed value has been sent
                                // successfully.
                                btnSave.Enabled = true;
                            }
                            else
                            {
                                // Reached when the retry write also fails; the loop then goes on
                                // to the next row.
                                MessageBox.Show("Set Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        // The break ends the loop, so no rows are sent while any row remains in
                        // "Save" state.
                        MessageBox.Show("Save all the values before sending the Set Configuration Command", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmConfiguration", "btnSetConfiguration_Click", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Returns whether the value in the given cell may be committed. A null value fails. A
        /// value equal to duplicateVal after trimming passes without range checks. A changed value
        /// passes only within the row's min and max, inclusive. Failing values turn the valueE cell
        /// red.
        /// </summary>
        private bool validateData(int cellNo, int rowNo)
        {
            bool val = false;

            // The value is null when the cell has been cleared. The name comes from column 0, the
            // parameter tag.
            if (dgViewEditable.Rows[rowNo].Cells[cellNo].Value == null)
            {
                string name = dgViewEditable.Rows[rowNo].Cells[0].Value.ToString();
                MessageBox.Show("Value of " + name + " cannot be null", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                val = false;
            }
            else
            {
                // Compares text, so an int 300 set at load and a typed "300" match. A typed
                // "300.00" does not match and goes on to the range check.
                if (dgViewEditable.Rows[rowNo].Cells[cellNo].Value.ToString().Trim() != dgViewEditable.Rows[rowNo].Cells["duplicateVal"].Value.ToString().Trim())
                {
                    // Save is enabled as soon as the value differs, before the range checks, and
                    // stays enabled if those checks fail.
                    btnSave.Enabled = true;
                    int min = Convert.ToInt32(dgViewEditable.Rows[rowNo].Cells["minValue"].Value);
                    int max = Convert.ToInt32(dgViewEditable.Rows[rowNo].Cells["maxValue"].Value);
                    // Reads valueE by column name rather than by cellNo. The click handler always
                    // passes the valueE column, so the two refer to the same cell.
                    int val1 = Convert.ToInt32(dgViewEditable.Rows[rowNo].Cells["valueE"].Value);
                    byte configParaCode1 = Convert.ToByte(dgViewEditable.Rows[rowNo].Cells["configurationCode"].Value);
                    string name = dgViewEditable.Rows[rowNo].Cells[0].Value.ToString();
                    // With min 10 and max 100, 5 fails here and 150 fails the next test, while 10,
                    // 50 and 100 all pass.
                    if (min > val1)
                    {
                        MessageBox.Show("Value of " + name + " Parameter Can't be less than " + min, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Column 3 is valueE in the editable grid, which runs tag, min, max,
                        // value.
                        dgViewEditable.Rows[rowNo].Cells[3].Style.BackColor = Color.Red;
                        val = false;
                    }
                    else if (max < val1)
                    {
                        MessageBox.Show("Value of " + name + " Parameter Can't be more than " + max, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dgViewEditable.Rows[rowNo].Cells[3].Style.BackColor = Color.Red;
                        val = false;
                    }
                    else
                    {
                        val = true;
                    }
                }
                else
                {
                    val = true;
                }
            }
            return val;
        }

        /// <summary>
        /// Empty: values are validated when the row's Save button is clicked, not when editing
        /// ends.
        /// </summary>
        private void dgViewEditable_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Splits the form between the two grids. With Width 1296 and Height 596, the left grid
        /// gets width 598, the right grid starts at x 648 with width 618, and both are 476 tall.
        /// label2 follows the right grid's x so it stays above that grid.
        /// </summary>
        private void frmConfiguration_Resize(object sender, EventArgs e)
        {
            int w = this.Width;
            int h = this.Height;
            dgViewNonEditable.Width = (w / 2) - 50;
            dgViewEditable.Location = new Point(w / 2, dgViewEditable.Location.Y);
            dgViewEditable.Width = (w / 2) - 30;
            dgViewEditable.Height = h - 120;
            dgViewNonEditable.Height = h - 120;
            label2.Location = new Point(dgViewEditable.Location.X, label2.Location.Y);
        }

        /// <summary>
        /// Sends one save-configuration packet, reinitialising USB and retrying once if the first
        /// write fails, then reads the reply and reports the outcome. The button starts disabled
        /// and is enabled by btnSetConfiguration_Click or validateData.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            clsGeneral.WriteEventLogs("frmConfiguration", "btnSave_Click", "Save Configuration Started");
            try
            {
                byte[] unicodeBytes;
                string returnMsg = "";
                unicodeBytes = clsMessageFormat.GetCompletePktInByte_SaveConfigurationData();
                // Uses writeDataToDevice, while the per-parameter get and set paths use
                // WriteDataToUSB.
                returnMsg = objComm.writeDataToDevice(unicodeBytes, "frmConfiguration-btnSave_Click");
                if (returnMsg.ToUpper() != "SUCCESS")
                {
                    if (clsCommuination.isUSBConnected() == "TRUE")
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                        objClsComm.InitializeUSB();
                        if ((int)GlobalVariable.hUSBGlobalHangle != 0)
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
                            MessageBox.Show("Save Configuration Command Failed, Please Initialize USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            clsGeneral.WriteEventLogs("frmConfiguration", "btnSave_Click", "Save Configuration Command Failed, Please Initialize USB Connection");
                            return;
                        }
                    }
                    else
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                        MessageBox.Show("Save Configuration Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsGeneral.WriteEventLogs("frmConfiguration", "btnSave_Click", "Save Configuration Command Failed, Please Check USB Connection");
                        return;
                    }
                    // Retry with the same packet after a successful reinitialisation.
                    returnMsg = objComm.writeDataToDevice(unicodeBytes, "frmConfiguration-btnSave_Click");
                }
                if (returnMsg.Trim().ToUpper() == "SUCCESS")
                {
                    // The device's reply is read and discarded; the write result alone decides the
                    // message.
                    objClsComm.ReadDataFromUSB("frmConfiguration - btnSave_Click");
                    MessageBox.Show("Save Configuration Command Send Successfully to Device", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsGeneral.WriteEventLogs("frmConfiguration", "btnSave_Click", "Save Configuration Completed");
                }
                else
                {
                    MessageBox.Show("Save Configuration Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmConfiguration", "btnSave_Click", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Returns true only when the grid has at least one row and no Edit button in it reads
        /// "Save"; an empty grid gives false. It reads the button text of every row, so a row whose
        /// Edit cell is null would throw.
        /// </summary>
        private bool checkValidClick()
        {
            bool cntValidValue = false;
            for (int clkValidationCount = 0; clkValidationCount < dgViewEditable.Rows.Count; clkValidationCount++)
            {
                // Any single row in edit mode blocks both starting another edit and sending Set
                // Configuration.
                if (dgViewEditable.Rows[clkValidationCount].Cells["Edit"].Value.ToString().Trim().ToUpper() == "SAVE")
                {
                    cntValidValue = false;
                    break;
                }
                else
                {
                    cntValidValue = true;
                }
            }
            return cntValidValue;
        }

        /// <summary>
        /// Handles the Edit/Save buttons. "Edit" unlocks the valueE cell to its left, tints it
        /// light blue and flips the text to "Save", but only when no row is already in "Save"
        /// state. "Save" runs validateData. If validation fails, the cell stays editable and red
        /// and Set Configuration is disabled. If it passes, the cell is locked and turned lime, and
        /// Set Configuration is enabled.
        /// </summary>
        private void dgViewEditable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored, and the name check ignores clicks in
            // other columns.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgViewEditable.Columns[e.ColumnIndex].Name == "Edit")
            {
                if (dgViewEditable.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim().ToUpper() == "EDIT")
                {
                    if (checkValidClick() == true)
                    {
                        // ColumnIndex - 1 relies on valueE sitting directly left of Edit in the
                        // designer's column order.
                        dgViewEditable.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].ReadOnly = false;
                        dgViewEditable.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Style.BackColor = Color.LightBlue;
                        dgViewEditable.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "Save";
                        // Remembered for the message shown if another row's Edit is clicked before
                        // this one is saved.
                        paraCode = dgViewEditable.Rows[e.RowIndex].Cells["parameterTagE"].Value.ToString();
                    }
                    else
                    {
                        // Reached when another row still shows "Save"; nothing in the grid
                        // changes.
                        MessageBox.Show("Save the value of '" + paraCode + "' before editing the other", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    int cellNumber = e.ColumnIndex - 1;
                    int rowNumber = e.RowIndex;
                    if (!validateData(cellNumber, rowNumber))
                    {
                        // The row stays in "Save" state, so checkValidClick keeps blocking other
                        // edits and Set Configuration until a valid value is saved.
                        dgViewEditable.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].ReadOnly = false;
                        dgViewEditable.Rows[rowNumber].Cells[cellNumber].Style.BackColor = Color.Red;
                        dgViewEditable.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "Save";
                        btnSetConfiguration.Enabled = false;
                    }
                    else
                    {
                        dgViewEditable.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].ReadOnly = true;
                        dgViewEditable.Rows[rowNumber].Cells[cellNumber].Style.BackColor = Color.Lime;
                        dgViewEditable.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "Edit";
                        // Enabled after any single successful save; btnSetConfiguration_Click
                        // still checks every row before sending.
                        btnSetConfiguration.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Empty; button clicks are handled in dgViewEditable_CellContentClick.
        /// </summary>
        private void dgViewEditable_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Empty; cells use the grid's default painting.
        /// </summary>
        private void dgViewEditable_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            
        }

        /// <summary>
        /// Sends the set-default packet using the same write, reconnect, read and report steps as
        /// btnSave_Click. The retry after reconnecting uses objClsComm.WriteDataToUSB rather than
        /// writeDataToDevice. The grids are not reloaded afterwards, so they show the values read
        /// before.
        /// </summary>
        private void btnSetDefaultConfig_Click(object sender, EventArgs e)
        {
            clsGeneral.WriteEventLogs("frmConfiguration", "btnSetDefaultConfig_Click", "Set Default Configuration Started");
            try
            {
                byte[] unicodeBytes;
                string returnMsg = "";
                unicodeBytes = clsMessageFormat.GetCompletePktInByte_SetDefaultConfigurationData();
                returnMsg = objComm.writeDataToDevice(unicodeBytes, "frmConfiguration-btnSetDefaultConfig_Click");
                if (returnMsg.ToUpper() != "SUCCESS")
                {
                    if (clsCommuination.isUSBConnected() == "TRUE")
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                        objClsComm.InitializeUSB();
                        if ((int)GlobalVariable.hUSBGlobalHangle != 0)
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
                            MessageBox.Show("Set Default Configuration Command Failed, Please Initialize USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            clsGeneral.WriteEventLogs("frmConfiguration", "btnSetDefaultConfig_Click", "Set Default Configuration Command Failed, Please Initialize USB Connection");
                            return;
                        }
                    }
                    else
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                        MessageBox.Show("Set Default Configuration Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsGeneral.WriteEventLogs("frmConfiguration", "btnSetDefaultConfig_Click", "Set Default Configuration Command Failed, Please Check USB Connection");
                        return;
                    }
                    returnMsg = objClsComm.WriteDataToUSB(unicodeBytes, "frmConfiguration - btnSetDefaultConfig_Click");
                }
                if (returnMsg.Trim().ToUpper() == "SUCCESS")
                {
                    // The reply is read and discarded; the message depends only on the write
                    // result.
                    objClsComm.ReadDataFromUSB("frmConfiguration-btnSetDefaultConfig_Click");
                    MessageBox.Show("Set Default Configuration Command Send Successfully to Device", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsGeneral.WriteEventLogs("frmConfiguration", "btnSetDefaultConfig_Click", "Set Default Configuration Completed");
                }
                else
                {
                    MessageBox.Show("Set Default Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmConfiguration", "btnSetDefaultConfig_Click", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the start-simulation packet. If the write fails, it runs the same USB connection
        /// check and status updates as the other handlers, then reports success or failure and logs
        /// the outcome.
        /// </summary>
        private void btnStartSimulation_Click(object sender, EventArgs e)
        {
            clsGeneral.WriteEventLogs("frmConfiguration", "btnStartSimulation_Click", "Start Simulation Started");
            try
            {
                byte[] unicodeBytes;
                string returnMsg = "";
                unicodeBytes = clsMessageFormat.GetCompletePktInByte_StartSimulation();
                returnMsg = objComm.writeDataToDevice(unicodeBytes, "frmConfiguration-btnStartSimulation_Click");
                if (returnMsg.ToUpper() != "SUCCESS")
                {
                    if (clsCommuination.isUSBConnected() == "TRUE")
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                        objClsComm.InitializeUSB();
                        if ((int)GlobalVariable.hUSBGlobalHangle != 0)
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
                            MessageBox.Show("Start Simulation Command Failed, Please Initialize USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            clsGeneral.WriteEventLogs("frmConfiguration", "btnStartSimulation_Click", "Start Simulation Command Failed, Please Initialize USB Connection");
                            return;
                        }
                    }
                    else
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                        MessageBox.Show("Start Simulation Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsGeneral.WriteEventLogs("frmConfiguration", "btnStartSimulation_Click", "Start Simulation Command Failed, Please Check USB Connection");
                        return;
                    }
                }
                if (returnMsg.Trim().ToUpper() == "SUCCESS")
                {
                    // The reply is read through objClsComm and discarded.
                    objClsComm.ReadDataFromUSB("frmConfiguration-btnStartSimulation_Click");
                    MessageBox.Show("Start Simulation Command Send Successfully to Device", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsGeneral.WriteEventLogs("frmConfiguration", "btnStartSimulation_Click", "Start Simulation Completed");
                }
                else
                {
                    MessageBox.Show("Start Simulation Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmConfiguration", "btnStartSimulation_Click", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the packet built by GetCompletePktInByte_StopSimulationLVMode. A failed write runs
        /// the same connection check and status updates as start simulation.
        /// </summary>
        private void btnStopSimulation_Click(object sender, EventArgs e)
        {
            clsGeneral.WriteEventLogs("frmConfiguration", "btnStopSimulation_Click", "Stop Simulation Started");
            try
            {
                byte[] unicodeBytes;
                string returnMsg = "";
                unicodeBytes = clsMessageFormat.GetCompletePktInByte_StopSimulationLVMode();
                returnMsg = objComm.writeDataToDevice(unicodeBytes, "frmConfiguration-btnStopSimulation_Click");
                if (returnMsg.ToUpper() != "SUCCESS")
                {
                    if (clsCommuination.isUSBConnected() == "TRUE")
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                        objClsComm.InitializeUSB();
                        if ((int)GlobalVariable.hUSBGlobalHangle != 0)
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
                            MessageBox.Show("Stop Simulation Command Failed, Please Initialize USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            clsGeneral.WriteEventLogs("frmConfiguration", "btnStopSimulation_Click", "Stop Simulation Command Failed, Please Initialize USB Connection");
                            return;
                        }
                    }
                    else
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                        MessageBox.Show("Stop Simulation Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsGeneral.WriteEventLogs("frmConfiguration", "btnStopSimulation_Click", "Stop Simulation Command Failed, Please Check USB Connection");
                        return;
                    }
                }
                if (returnMsg.Trim().ToUpper() == "SUCCESS")
                {
                    // The reply is read and discarded before the success message is shown.
                    objClsComm.ReadDataFromUSB("frmConfiguration-btnStopSimulation_Click");
                    MessageBox.Show("Stop Simulation Command Send Successfully to Device", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsGeneral.WriteEventLogs("frmConfiguration", "btnStopSimulation_Click", "Stop Simulation Completed");
                }
                else
                {
                    MessageBox.Show("Stop Simulation Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmConfiguration", "btnStopSimulation_Click", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the LV Mode packet. A failed write runs the same USB connection check and
        /// status-bar updates as the simulation handlers.
        /// </summary>
        private void btnLVMode_Click(object sender, EventArgs e)
        {
            clsGeneral.WriteEventLogs("frmConfiguration", "btnLVMode_Click", "LV Mode Command Started");
            try
            {
                byte[] unicodeBytes;
                string returnMsg = "";
                unicodeBytes = clsMessageFormat.GetCompletePktInByte_LVMode();
                returnMsg = objComm.writeDataToDevice(unicodeBytes, "frmConfiguration-btnLVMode_Click");
                if (returnMsg.ToUpper() != "SUCCESS")
                {
                    if (clsCommuination.isUSBConnected() == "TRUE")
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                        objClsComm.InitializeUSB();
                        if ((int)GlobalVariable.hUSBGlobalHangle != 0)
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
                            MessageBox.Show("LV Mode Command Failed, Please Initialize USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            clsGeneral.WriteEventLogs("frmConfiguration", "btnLVMode_Click", "LV Mode Command Failed, Please Initialize USB Connection");
                            return;
                        }
                    }
                    else
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                        MessageBox.Show("LV Mode Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsGeneral.WriteEventLogs("frmConfiguration", "btnLVMode_Click", "LV Mode Command Failed, Please Check USB Connection");
                        return;
                    }
                }
                if (returnMsg.Trim().ToUpper() == "SUCCESS")
                {
                    // The reply is read and discarded before the success message is shown.
                    objClsComm.ReadDataFromUSB("frmConfiguration-btnLVMode_Click");
                    MessageBox.Show("LV Mode Command Send Successfully to Device", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsGeneral.WriteEventLogs("frmConfiguration", "btnLVMode_Click", "LV Mode Command Completed");
                }
                else
                {
                    MessageBox.Show("LV Mode Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmConfiguration", "btnLVMode_Click", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the packet built by GetCompletePktInByte_CaliberatedADCOffset. A failed write runs
        /// the same USB connection check and status-bar updates as the other command handlers.
        /// </summary>
        private void btncalOffset_Click(object sender, EventArgs e)
        {
            clsGeneral.WriteEventLogs("frmConfiguration", "btncalOffset_Click", "Calibrate Offset Command Started");
            try
            {
                byte[] unicodeBytes;
                string returnMsg = "";
                unicodeBytes = clsMessageFormat.GetCompletePktInByte_CaliberatedADCOffset();
                returnMsg = objComm.writeDataToDevice(unicodeBytes, "frmConfiguration-btncalOffset_Click");
                if (returnMsg.ToUpper() != "SUCCESS")
                {
                    if (clsCommuination.isUSBConnected() == "TRUE")
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device connected";
                        objClsComm.InitializeUSB();
                        if ((int)GlobalVariable.hUSBGlobalHangle != 0)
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
                            MessageBox.Show("Caliberated ADC Off Set Command Failed, Please Initialize USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            clsGeneral.WriteEventLogs("frmConfiguration", "btncalOffset_Click", "Caliberated ADC Off Set Command Failed, Please Initialize USB Connection");
                            return;
                        }
                    }
                    else
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                        MessageBox.Show("Caliberated ADC Off Set Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsGeneral.WriteEventLogs("frmConfiguration", "btncalOffset_Click", "Caliberated ADC Off Set Command Failed, Please Check USB Connection");
                        return;
                    }
                }
                if (returnMsg.Trim().ToUpper() == "SUCCESS")
                {
                    // The reply is read through objClsComm and discarded; the message depends on
                    // the write result.
                    objClsComm.ReadDataFromUSB("frmConfiguration-btncalOffset_Click");
                    MessageBox.Show("Caliberated ADC Off Set Command Send Successfully to Device", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsGeneral.WriteEventLogs("frmConfiguration", "btncalOffset_Click", "Calibrate Offset Command Completed");
                }
                else
                {
                    MessageBox.Show("Caliberated ADC Off Set Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                clsGeneral.WriteEventLogs("frmConfiguration", "btncalOffset_Click", ex.Message.ToString());
            }
        }
    }
}
