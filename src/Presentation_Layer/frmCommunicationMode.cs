/*
 * Lets the user link to a device over USB or Ethernet and writes each outcome into shared
 * GlobalVariable state and onto the main form's status bar and menus. Loading the form, pressing
 * the verify button and checking the USB radio button all run checkUSBDevice. The two radio
 * handlers show one panel, hide the other and swap the side image. Both connect handlers set
 * GlobalVariable.isCommunicationDeviceConnected, and the test-send button acts only when that flag
 * is true. GlobalVariable.objFrmMain must already be set before this form loads, because the Load
 * handler dereferences it.
 */
using SolvaVex.Bussiness_Layer;
using System;
using System.Windows.Forms;

namespace SolvaVex.Presentation_Layer
{
    public partial class frmCommunicationMode : Form
    {
        public frmCommunicationMode()
        {
            InitializeComponent();
        }

        private void rdbEthernet_CheckedChanged(object sender, EventArgs e)
        {
            panelEthernet.Visible = true;
            panelUSB.Visible = false;
            panel1.BackgroundImage = SolvaVex.Properties.Resources.ethernet1;        
        }

        private void frmCommunicationMode_Load(object sender, EventArgs e)
        {
            checkUSBDevice();
        }
        private void checkUSBDevice()
        {
            // The returned string is compared case-sensitively, so any value other than exactly
            // "TRUE" takes the not-attached branch.
            if (clsCommuination.isUSBConnected() == "TRUE")
            {
                // USB Device detect
                GlobalVariable.ApplicationModeSelected = GlobalVariable.ApplicationMode.Offline;
                // Detection alone sets Offline mode, enables the main form's RTC, monitoring and
                // graph menu items and turns on isOnlineMonitoring, with no connect step needed.
                lblMessage.Text = "USB Device Attached with System";
                GlobalVariable.  objFrmMain.stsDeviceStatus.Text = "USB Device PlugIn OK";
                btnUsbInitiate.Enabled = false;
                btnVerifyUSB.Enabled = false;
                GlobalVariable.objFrmMain.setRTCToolStripMenuItem.Enabled = true;
                GlobalVariable.objFrmMain.onlineMonitoringToolStripMenuItem1.Enabled = true;
                GlobalVariable.objFrmMain.graphicalViewToolStripMenuItem.Enabled = true;
                GlobalVariable.objFrmMain.onlineMonitoringToolStripMenuItem1.Enabled = true;
                GlobalVariable.isOnlineMonitoring = true;
                // USB Device detect
            }
            else
            {

                lblMessage.Text = "USB Device Not Attached with System, Please try Again!";
                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "USB Device not connected";
                btnUsbInitiate.Enabled = false;
                // Only the verify button is enabled here, so a retry goes through
                // btnVerifyUSB_Click, which reruns this same check.
                btnVerifyUSB.Enabled = true;


            }

        }

        private void btnUsbInitiate_Click(object sender, EventArgs e)
        {
            cls.InitializeUSB();
            // Success is judged from the global handle, which InitializeUSB is expected to set; a
            // zero handle counts as a failed connection.
            if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0)
            {
                GlobalVariable.isCommunicationDeviceConnected = true;
                lblMessage.Text = "USB Device Connected Successfully!";
                GlobalVariable.  CommunicationModeSelected = GlobalVariable.CommuincationMode.USB;
                GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection OK";
             


            }
            else
            {
                GlobalVariable.isCommunicationDeviceConnected = false;
                lblMessage.Text = "USB Device Connection Failed!";
                GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : USB";
                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection Failed";

            }



        }

        private void btnTermUSB_Click(object sender, EventArgs e)
        {
            // Passes this form's own hUSB field to the native TerminateDevice import.
            TerminateDevice(hUSB);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {}
      
        private void btnVerifyUSB_Click(object sender, EventArgs e)
        {
            checkUSBDevice();
        }

        private void btnSendEthernet_Click(object sender, EventArgs e)
        {
            // The IP is stored before the port is checked, so a bad port still leaves the new IP
            // text in GlobalVariable.
            GlobalVariable.ethernetIPAddress = txtIPAddress.Text;
            // Empty or non-numeric port text stops here, before any
            // connection attempt or status change.
            int port;
            if (!int.TryParse(txtPortNum.Text, out port))
            {
                lblEthernetMessage.Text = "Invalid Port Number";
                return;
            }
            GlobalVariable.ethernetPort = port;

            // The result is upper-cased before comparing, so "true" or "True" also count as
            // success, unlike the USB check.
            if (clsCommuination.ConnectEthernet().ToUpper() == "TRUE")
            {
                GlobalVariable.isCommunicationDeviceConnected = true;
                GlobalVariable.CommunicationModeSelected = GlobalVariable.CommuincationMode.Ethernet;
                GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : Ethernet";
                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Ethernet Connection OK";
                lblEthernetMessage.Text = "Ethernet Connection Success";
             


            }
            else
            {
                GlobalVariable.isCommunicationDeviceConnected = false;
                GlobalVariable.objFrmMain.stsCommunicationType.Text = "Communication Type : Ethernet";
                GlobalVariable.objFrmMain.stsDeviceStatus.Text = "Device Status : Connection Failed";
                lblEthernetMessage.Text = "Ethernet Connection Failed";

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.isCommunicationDeviceConnected == true)
            {

                byte[] transmit;
                // ASCII turns "Test" into four bytes, which go out in a single Send call.
                transmit = System.Text.Encoding.ASCII.GetBytes("Test");
                GlobalVariable.tcpClient.Send(transmit);


            }
            else
            {
                // When no device is connected, the label is just cleared and nothing is sent.
                lblEthernetMessage.Text = "";
            }

        }

        private void rdbUSB_CheckedChanged_1(object sender, EventArgs e)
        {
            // CheckedChanged fires on both check and uncheck; this guard makes only the newly
            // checked state rerun the USB check and switch the panels.
            if (rdbUSB.Checked == true)
            {
                checkUSBDevice();
                panelUSB.Visible = true;
                panelEthernet.Visible = false;
                panel1.BackgroundImage = SolvaVex.Properties.Resources.usb1;
            }
        }
    }
}
