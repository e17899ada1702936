using SolvaVex.Bussiness_Layer;
using System;
using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Sends the speed the user enters to the VCU (PacketType.SetSpeed, payload [speed high, speed
    /// low]). The VCU answers with a SetSpeed frame that echoes the speed it took, or with an error
    /// frame.
    /// </summary>
    public partial class frmSetSpeed : Form
    {
        clsCommuination objComm = new clsCommuination();

        public frmSetSpeed()
        {
            InitializeComponent();
        }

        private void btnSetSpeed_Click(object sender, EventArgs e)
        {
            // The speed goes out as two bytes, so only a whole number from 0 to 65535 is sent.
            if (!ushort.TryParse(txtSpeed.Text.Trim(), out ushort speed))
            {
                MessageBox.Show("Please Enter the Speed as a Number from 0 to 65535", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            clsGeneral.WriteEventLogs("frmSetSpeed", "btnSetSpeed_Click", "Set Speed Command Started");
            try
            {
                string messageStatus;
                byte[] dataBytes = clsMessageFormat.GetCompletePktInByte_SetSpeed(speed);
                messageStatus = objComm.writeDataToDevice(dataBytes, "frmSetSpeed-btnSetSpeed_Click");
                // A failed write re-initialises the USB link and sends the same packet once more.
                if (messageStatus.ToUpper() != "SUCCESS")
                {
                    if (clsCommuination.isUSBConnected().Equals("TRUE"))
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
                            MessageBox.Show("Set Speed Command Failed, Please Initialize USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            clsGeneral.WriteEventLogs("frmSetSpeed", "btnSetSpeed_Click", "Set Speed Failed, Initialize USB");
                            return;
                        }
                    }
                    else
                    {
                        GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device Not Connected, Please Connect USB";
                        MessageBox.Show("Set Speed Command Failed, Please Check USB Connection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsGeneral.WriteEventLogs("frmSetSpeed", "btnSetSpeed_Click", "Set Speed Failed, Please Check USB Connection");
                        return;
                    }
                    messageStatus = objComm.writeDataToDevice(dataBytes, "frmSetSpeed-btnSetSpeed_Click");
                }

                if (messageStatus.Trim().ToUpper() == "SUCCESS")
                {
                    GlobalVariable.objFrmMain.stsError.Text = "Waiting to Receive Message";
                    byte[] recData = objComm.ReadDataFromUSB("frmSetSpeed-btnSetSpeed_Click");
                    if (recData[4] == Convert.ToByte(PacketType.ErrorMessageFromDest))
                    {
                        clsGeneral.WriteEventLogs("frmSetSpeed", "btnSetSpeed_Click", "Error Message Received from VCU");
                        MessageBox.Show("Error Message Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (!clsMessageFormat.ValidateReceivedPacket(recData, Convert.ToByte(PacketType.SetSpeed)))
                    {
                        clsGeneral.WriteEventLogs("frmSetSpeed", "btnSetSpeed_Click", "Invalid Reply Received from VCU");
                        MessageBox.Show("Invalid Reply Received from VCU, Please Try Again!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        GlobalVariable.objFrmMain.stsError.Text = " ";
                        // Bytes 5 and 6 are the speed the VCU took, high byte first.
                        int speedSet = recData[5] * 256 + recData[6];
                        clsGeneral.WriteEventLogs("frmSetSpeed", "btnSetSpeed_Click", "Set Speed Command Completed");
                        MessageBox.Show("Speed Set to " + speedSet, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Set Speed Command Failed, Please Check USB Connection", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // A short or missing reply makes the byte indexing fail and ends here.
                clsGeneral.WriteEventLogs("frmSetSpeed", "btnSetSpeed_Click", ex.Message.ToString());
                MessageBox.Show(ex.Message.ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
