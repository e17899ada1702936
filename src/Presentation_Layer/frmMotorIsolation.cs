/*
 * Shows the status of six motors and sends them isolate or reconnect commands over USB. timer1
 * drives a loop on the UI thread: while connected is true, each tick calls updateScreen, which
 * sends one packet, reads the reply and colours picMotor1 to picMotor6 red or green. A button
 * click goes through SendMotorCommand, which stores a pending command in three fields, so the next
 * updateScreen sends that command instead of the MotorStatus packet and then clears it. When
 * connected is false, the tick starts backgroundWorker1, which runs validateConnection to
 * reinitialise the USB link.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolvaVex.Presentation_Layer;

public class frmMotorIsolation : Form
{
    /// <summary>
    /// Counts passes of the retry loop in validateConnection; it is reset to 0 on each call.
    /// </summary>
    private int backgroundCounter;
    /// <summary>
    /// Holds 0x84 while a motor command waits to be sent and 0 otherwise; SendMotorCommand sets it
    /// and updateScreen reads and clears it.
    /// </summary>
    private int commandCommandType;
    /// <summary>
    /// Motor number 1 to 6, set by the button handlers through SendMotorCommand.
    /// </summary>
    private int selectedMotorId;

    /// <summary>
    /// 1 from an Isolate button, 0 from a Reconnect button; it is packed with selectedMotorId into
    /// the command packet.
    /// </summary>
    private int selectedMotorStatus;

    private Bussiness_Layer.clsCommuination objComm = new();
    private string latestSentParam = "";

    /// <summary>
    /// Starts true, so the first tick calls updateScreen directly instead of starting the worker.
    /// </summary>
    private bool connected = true;
    private byte[] sendBuff = new byte[22];
    /// <summary>
    /// Passed by backgroundWorker1_DoWork as the write result that validateConnection starts from.
    /// </summary>
    private string status = "";

    private string latestParamChange = "";
    /// <summary>
    /// Passed by backgroundWorker1_DoWork to validateConnection; updateScreen uses its own local
    /// buffer of the same name.
    /// </summary>
    private byte[] writeBuffer = new byte[22];

    public frmMotorIsolation()
    {
        InitializeComponent();
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
        // RunWorkerAsync throws if the worker is already running, so the IsBusy check keeps a slow
        // reconnect from being started twice.
        if (!backgroundWorker1.IsBusy && !connected)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        if (connected)
        {
            // CancelAsync only sets CancellationPending. The screen update itself runs
            // synchronously here on the UI thread.
            backgroundWorker1.CancelAsync();
            updateScreen();
        }
    }

    private void updateScreen()
    {
        clsGeneral.WriteEventLogs("frmMotorIsolation", "updateScreen",
            "Get Motor Status Command Started");
        try
        {
            // This local shadows the writeBuffer field. The field, which the worker passes on, is
            // not changed here.
            var writeBuffer = Bussiness_Layer.clsMessageFormat
                .GetCompletePktInByte_MotorStatus();
            // A pending 0x84 command replaces the status request for this one tick.
            if (commandCommandType == 0x84)
                writeBuffer = Bussiness_Layer.clsMessageFormat
                    .GetCompletePktInByte_MotorCommand(selectedMotorId, selectedMotorStatus);
            else
                writeBuffer = Bussiness_Layer.clsMessageFormat.GetCompletePktInByte_MotorStatus();
            // Clearing here means a command is sent on one tick only; later ticks go back to the
            // MotorStatus packet.
            commandCommandType = 0;
            var strWriteStatus = objComm.WriteDataToUSB(writeBuffer,
                "frmMotorIsolation - updateScreen");

            // On a failed write, the method checks for the device, tries to reinitialise it and
            // updates the main form's status bar. It then retries the write once at 108, whichever
            // branch ran.
            if (strWriteStatus.ToUpper() != "SUCCESS")
            {
                if (Bussiness_Layer.clsCommuination.isUSBConnected() == "TRUE")
                {
                    Bussiness_Layer.GlobalVariable.objFrmMain.stsDeviceStatus.Text =
                        "USB Device connected";
                    objComm.InitializeUSB();

                    // A nonzero global handle after InitializeUSB is taken as a successful
                    // initialisation.
                    if (Bussiness_Layer.GlobalVariable.hUSBGlobalHangle.ToInt32() !=
                        0)
                    {
                        Bussiness_Layer.GlobalVariable
                                .isCommunicationDeviceConnected =
                            true;
                        Bussiness_Layer.GlobalVariable.CommunicationModeSelected =
                            Bussiness_Layer.GlobalVariable.CommuincationMode.USB;
                        Bussiness_Layer.GlobalVariable.objFrmMain
                                .stsCommunicationType.Text =
                            "Communication Type : USB";
                        Bussiness_Layer.GlobalVariable.objFrmMain.stsDeviceStatus.Text =
                            "Device Status : Connection OK";
                    }
                    else
                    {
                        Bussiness_Layer.GlobalVariable
                                .isCommunicationDeviceConnected =
                            false;
                        Bussiness_Layer.GlobalVariable.objFrmMain
                                .stsCommunicationType.Text =
                            "Communication Type : USB";
                        Bussiness_Layer.GlobalVariable.objFrmMain.stsDeviceStatus.Text =
                            "Device Status : Connection Failed";
                        clsGeneral.WriteEventLogs("frmMotorIsolation",
                            "updateScreen",
                            "Get Motor Status Command Failed, Usb Not Initialized");
                    }
                }
                else
                {
                    Bussiness_Layer.GlobalVariable.objFrmMain.stsDeviceStatus.Text =
                        "USB Device Not Connected, Please Connect USB";
                    clsGeneral.WriteEventLogs("frmMotorIsolation",
                        "updateScreen",
                        "Get Motor Status Command Failed, USB Device Not Connected, Please Connect USB");
                }

                // This is the only retry in this call. If it fails too, the else at 153 reports
                // it.
                strWriteStatus = objComm.WriteDataToUSB(writeBuffer,
                    "frmMotorIsolation - updateScreen");
            }

            // Unlike the first check, this comparison also trims the status string.
            if (strWriteStatus.Trim().ToUpper() == "SUCCESS")
            {
                Bussiness_Layer.GlobalVariable.objFrmMain.stsError.Text =
                    "Waiting to Receive Message";
                // The status bar shows the waiting text while the read runs and is blanked once it
                // returns.
                byte[] readBuffer = objComm.ReadDataFromUSB("frmMotorIsolation-updateScreen");
                Bussiness_Layer.GlobalVariable.objFrmMain.stsError.Text = " ";
                // Only a reply whose byte 4 is 0x83 changes the images. Bytes 5 to 10 map to
                // motors 1 to 6, and a value of 1 shows tm_red while any other value shows
                // tm_green. For example, bytes 5 to 10 of 0,1,0,0,0,0 turn only picMotor2 red. A
                // reply shorter than 11 bytes throws and lands in the catch.
                if (readBuffer[4] == 0x83)
                {
                    if (readBuffer[5] == 1)
                        picMotor1.Image = Properties.Resources.tm_red;
                    else
                        picMotor1.Image = Properties.Resources.tm_green;

                    if (readBuffer[6] == 1)
                        picMotor2.Image = Properties.Resources.tm_red;
                    else
                        picMotor2.Image = Properties.Resources.tm_green;

                    if (readBuffer[7] == 1)
                        picMotor3.Image = Properties.Resources.tm_red;
                    else
                        picMotor3.Image = Properties.Resources.tm_green;

                    if (readBuffer[8] == 1)
                        picMotor4.Image = Properties.Resources.tm_red;
                    else
                        picMotor4.Image = Properties.Resources.tm_green;

                    if (readBuffer[9] == 1)
                        picMotor5.Image = Properties.Resources.tm_red;
                    else
                        picMotor5.Image = Properties.Resources.tm_green;

                    if (readBuffer[10] == 1)
                        picMotor6.Image = Properties.Resources.tm_red;
                    else
                        picMotor6.Image = Properties.Resources.tm_green;
                }
            }
            else
            {
                Bussiness_Layer.GlobalVariable.objFrmMain.stsDeviceStatus.Text =
                    "USB Device Not Connected, Please Connect USB";
            }
        }
        catch (Exception ex)
        {
            // Any exception is logged by its message only, and the images keep their last state.
            clsGeneral.WriteEventLogs("frmMotorIsolation",
                "updateScreen",
                ex.Message.ToString());
        }
    }

    private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {
        // This runs on the worker thread with the status and writeBuffer fields, not with the
        // values from the last updateScreen.
        validateConnection(status, writeBuffer);
    }

    /// <summary>
    /// A write status of SUCCESS sets connected and returns at once. Otherwise the method loops:
    /// each pass checks for the device, reinitialises it and writes again, until a write succeeds
    /// or the pass limit is reached. It returns the last connected value.
    /// </summary>
    private bool validateConnection(string strWriteStatus, byte[] writeBuffer)
    {
        backgroundCounter = 0;
        if (strWriteStatus.ToUpper() == "SUCCESS")
            connected = true;
        else
            do
            {
                backgroundCounter += 1;
                // The counter goes 1, 2, 3, so at most two reinitialisation passes run. The third
                // pass returns without touching the device.
                if (backgroundCounter > 2)
                    return connected;
                if (strWriteStatus.ToUpper() != "SUCCESS")
                {
                    if (Bussiness_Layer.clsCommuination.isUSBConnected() == "TRUE")
                    {
                        Bussiness_Layer.GlobalVariable.objFrmMain.stsDeviceStatus.Text =
                            "USB Device connected";

                        objComm.InitializeUSB();

                        // On a nonzero handle the method marks the link as USB and OK, writes once
                        // and returns true without checking that write's result.
                        if (Bussiness_Layer.GlobalVariable.hUSBGlobalHangle.ToInt32() !=
                            0)
                        {
                            Bussiness_Layer.GlobalVariable
                                    .isCommunicationDeviceConnected =
                                true;
                            Bussiness_Layer.GlobalVariable.CommunicationModeSelected =
                                Bussiness_Layer.GlobalVariable.CommuincationMode.USB;
                            Bussiness_Layer.GlobalVariable.objFrmMain
                                    .stsCommunicationType.Text =
                                "Communication Type : USB";
                            Bussiness_Layer.GlobalVariable.objFrmMain.stsDeviceStatus
                                    .Text =
                                "Device Status : Connection OK";
                            connected = true;
                            strWriteStatus = objComm.WriteDataToUSB(writeBuffer,
                                "frmMotorIsolation - updateScreen");
                            return connected;
                        }
                        else
                        {
                            Bussiness_Layer.GlobalVariable
                                    .isCommunicationDeviceConnected =
                                false;
                            Bussiness_Layer.GlobalVariable.objFrmMain
                                    .stsCommunicationType.Text =
                                "Communication Type : USB";
                            Bussiness_Layer.GlobalVariable.objFrmMain.stsDeviceStatus
                                    .Text =
                                "Device Status : Connection Failed";
                            clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1",
                                "UpdateChartTimer", "Initialize USB Failed");
                            // A failed initialisation leaves connected false. The write at 240
                            // then decides whether the loop runs again.
                            connected = false;
                        }
                    }
                    else
                    {
                        Bussiness_Layer.GlobalVariable.objFrmMain.stsDeviceStatus.Text =
                            "USB Device Not Connected, Please Connect USB";
                        clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1",
                            "UpdateChartTimer",
                            "USB Device Not Connected, Please Connect USB");
                        // With no device present, connected goes false and the loop still attempts
                        // the write below.
                        connected = false;
                    }
                }
                else
                {
                    connected = true;
                }

                // A successful write here ends the loop, and the method returns whatever connected
                // was last set to on this pass.
                strWriteStatus = objComm.WriteDataToUSB(writeBuffer,
                    "frmMotorIsolation - updateScreen");
            } while (strWriteStatus.ToUpper() != "SUCCESS");

        return connected;
    }

    private void btnIsolate_TM1_Click(object sender, EventArgs e)
    {
        // Each Isolate handler passes its motor number with status 1, and each Reconnect handler
        // passes it with status 0.
        SendMotorCommand(1, 1);
    }

    private void btnReconnect_TM1_Click(object sender, EventArgs e)
    {
        SendMotorCommand(1, 0);
    }

    private void frmMotorIsolation_Load(object sender, EventArgs e)
    {
        // The designer sets no Interval, so the Windows Forms timer ticks at its default rate.
        timer1.Start();
    }

    /// <summary>
    /// Shows frmInputForm modally and disposes it afterwards. Only an OK result queues the command.
    /// Any other result clears commandCommandType, which also drops an earlier command that had not
    /// yet been sent.
    /// </summary>
    private void SendMotorCommand(int motorId, int motorStatus)
    {
        using frmInputForm frm = new();
        if (frm.ShowDialog() == DialogResult.OK)
        {
            commandCommandType = 0x84;
            selectedMotorId = motorId;
            selectedMotorStatus = motorStatus;
        }
        else
        {
            commandCommandType = 0;
        }
    }

    private void btnIsolate_TM2_Click(object sender, EventArgs e)
    {
        SendMotorCommand(2, 1);
    }

    private void btnReconnect_TM2_Click(object sender, EventArgs e)
    {
        SendMotorCommand(2, 0);
    }

    private void btnIsolate_TM3_Click(object sender, EventArgs e)
    {
        SendMotorCommand(3, 1);
    }

    private void btnReconnect_TM3_Click(object sender, EventArgs e)
    {
        SendMotorCommand(3, 0);
    }

    private void btnIsolate_TM4_Click(object sender, EventArgs e)
    {
        SendMotorCommand(4, 1);
    }

    private void btnReconnect_TM4_Click(object sender, EventArgs e)
    {
        SendMotorCommand(4, 0);
    }

    private void btnIsolate_TM5_Click(object sender, EventArgs e)
    {
        SendMotorCommand(5, 1);
    }

    private void btnReconnect_TM5_Click(object sender, EventArgs e)
    {
        SendMotorCommand(5, 0);
    }

    private void btnIsolate_TM6_Click(object sender, EventArgs e)
    {
        SendMotorCommand(6, 1);
    }

    private void btnReconnect_TM6_Click(object sender, EventArgs e)
    {
        SendMotorCommand(6, 0);
    }

    private void frmMotorIsolation_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Stopping the timer keeps ticks from calling updateScreen after the form has closed.
        timer1.Stop();
        timer1.Enabled = false;
    }

    #region "Dispose"

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components owns timer1 and imageList1, so disposing it releases both.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
    #endregion

    private System.Windows.Forms.Panel panel1;
    private Label label1;
    private PictureBox picMotor1;

    //Required designer variable.
    private System.ComponentModel.IContainer components = null;

    private Label label7;
    private Panel panel2;
    private Button btnIsolate_TM1;
    private Button btnReconnect_TM1;
    /// <summary>
    /// The designer enables cancellation and progress reporting, but only DoWork is wired.
    /// </summary>
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
    private Timer timer1;
    private ImageList imageList1;
    private Panel panel7;
    private Button btnIsolate_TM6;
    private Label label6;
    private Button btnReconnect_TM6;
    private PictureBox picMotor6;
    private Panel panel6;
    private Button btnIsolate_TM5;
    private Label label5;
    private Button btnReconnect_TM5;
    private PictureBox picMotor5;
    private Panel panel5;
    private Button btnIsolate_TM4;
    private Label label4;
    private Button btnReconnect_TM4;
    private PictureBox picMotor4;
    private Panel panel4;
    private Button btnIsolate_TM3;
    private Label label3;
    private Button btnReconnect_TM3;
    private PictureBox picMotor3;
    private Panel panel3;
    private Button btnIsolate_TM2;
    private Label label2;
    private Button btnReconnect_TM2;
    private PictureBox picMotor2;

    #region "Operations"

    /// <summary>
    /// Initializes the component.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(
                typeof(frmMotorIsolation));
        this.panel1 = new System.Windows.Forms.Panel();
        this.panel7 = new System.Windows.Forms.Panel();
        this.btnIsolate_TM6 = new System.Windows.Forms.Button();
        this.label6 = new System.Windows.Forms.Label();
        this.btnReconnect_TM6 = new System.Windows.Forms.Button();
        this.picMotor6 = new System.Windows.Forms.PictureBox();
        this.panel6 = new System.Windows.Forms.Panel();
        this.btnIsolate_TM5 = new System.Windows.Forms.Button();
        this.label5 = new System.Windows.Forms.Label();
        this.btnReconnect_TM5 = new System.Windows.Forms.Button();
        this.picMotor5 = new System.Windows.Forms.PictureBox();
        this.panel5 = new System.Windows.Forms.Panel();
        this.btnIsolate_TM4 = new System.Windows.Forms.Button();
        this.label4 = new System.Windows.Forms.Label();
        this.btnReconnect_TM4 = new System.Windows.Forms.Button();
        this.picMotor4 = new System.Windows.Forms.PictureBox();
        this.panel4 = new System.Windows.Forms.Panel();
        this.btnIsolate_TM3 = new System.Windows.Forms.Button();
        this.label3 = new System.Windows.Forms.Label();
        this.btnReconnect_TM3 = new System.Windows.Forms.Button();
        this.picMotor3 = new System.Windows.Forms.PictureBox();
        this.panel3 = new System.Windows.Forms.Panel();
        this.btnIsolate_TM2 = new System.Windows.Forms.Button();
        this.label2 = new System.Windows.Forms.Label();
        this.btnReconnect_TM2 = new System.Windows.Forms.Button();
        this.picMotor2 = new System.Windows.Forms.PictureBox();
        this.label7 = new System.Windows.Forms.Label();
        this.panel2 = new System.Windows.Forms.Panel();
        this.btnIsolate_TM1 = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.btnReconnect_TM1 = new System.Windows.Forms.Button();
        this.picMotor1 = new System.Windows.Forms.PictureBox();
        this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.panel1.SuspendLayout();
        this.panel7.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picMotor6)).BeginInit();
        this.panel6.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picMotor5)).BeginInit();
        this.panel5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picMotor4)).BeginInit();
        this.panel4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picMotor3)).BeginInit();
        this.panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picMotor2)).BeginInit();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picMotor1)).BeginInit();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.Black;
        this.panel1.Controls.Add(this.panel7);
        this.panel1.Controls.Add(this.panel6);
        this.panel1.Controls.Add(this.panel5);
        this.panel1.Controls.Add(this.panel4);
        this.panel1.Controls.Add(this.panel3);
        this.panel1.Controls.Add(this.label7);
        this.panel1.Controls.Add(this.panel2);
        this.panel1.Location = new System.Drawing.Point(12, 12);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(837, 405);
        this.panel1.TabIndex = 0;
        // 
        // panel7
        // 
        this.panel7.BackColor = System.Drawing.Color.Black;
        this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel7.Controls.Add(this.btnIsolate_TM6);
        this.panel7.Controls.Add(this.label6);
        this.panel7.Controls.Add(this.btnReconnect_TM6);
        this.panel7.Controls.Add(this.picMotor6);
        this.panel7.Location = new System.Drawing.Point(555, 235);
        this.panel7.Name = "panel7";
        this.panel7.Size = new System.Drawing.Size(264, 154);
        this.panel7.TabIndex = 16;
        // 
        // btnIsolate_TM6
        // 
        this.btnIsolate_TM6.Font = new System.Drawing.Font("Microsoft Sans Serif",
            10.2F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.btnIsolate_TM6.Location = new System.Drawing.Point(129, 47);
        this.btnIsolate_TM6.Name = "btnIsolate_TM6";
        this.btnIsolate_TM6.Size = new System.Drawing.Size(129, 50);
        this.btnIsolate_TM6.TabIndex = 11;
        this.btnIsolate_TM6.Text = "Isolate";
        this.btnIsolate_TM6.UseVisualStyleBackColor = true;
        this.btnIsolate_TM6.Click += new System.EventHandler(this.btnIsolate_TM6_Click);
        // 
        // label6
        // 
        this.label6.BackColor = System.Drawing.Color.White;
        this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif",
            13.8F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.label6.Location = new System.Drawing.Point(0, 0);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(260, 44);
        this.label6.TabIndex = 6;
        this.label6.Text = "TM6";
        this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnReconnect_TM6
        // 
        this.btnReconnect_TM6.Font = new System.Drawing.Font("Microsoft Sans Serif",
            10.2F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.btnReconnect_TM6.Location = new System.Drawing.Point(129, 99);
        this.btnReconnect_TM6.Name = "btnReconnect_TM6";
        this.btnReconnect_TM6.Size = new System.Drawing.Size(129, 50);
        this.btnReconnect_TM6.TabIndex = 10;
        this.btnReconnect_TM6.Text = "Reconnect";
        this.btnReconnect_TM6.UseVisualStyleBackColor = true;
        this.btnReconnect_TM6.Click +=
            new System.EventHandler(this.btnReconnect_TM6_Click);
        // 
        // picMotor6
        // 
        this.picMotor6.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.picMotor6.Image = global::SolvaVex.Properties.Resources
            .tm_green;
        this.picMotor6.Location = new System.Drawing.Point(3, 47);
        this.picMotor6.Name = "picMotor6";
        this.picMotor6.Size = new System.Drawing.Size(120, 102);
        this.picMotor6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picMotor6.TabIndex = 0;
        this.picMotor6.TabStop = false;
        // 
        // panel6
        // 
        this.panel6.BackColor = System.Drawing.Color.Black;
        this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel6.Controls.Add(this.btnIsolate_TM5);
        this.panel6.Controls.Add(this.label5);
        this.panel6.Controls.Add(this.btnReconnect_TM5);
        this.panel6.Controls.Add(this.picMotor5);
        this.panel6.Location = new System.Drawing.Point(285, 235);
        this.panel6.Name = "panel6";
        this.panel6.Size = new System.Drawing.Size(264, 154);
        this.panel6.TabIndex = 15;
        // 
        // btnIsolate_TM5
        // 
        this.btnIsolate_TM5.Font = new System.Drawing.Font("Microsoft Sans Serif",
            10.2F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.btnIsolate_TM5.Location = new System.Drawing.Point(129, 47);
        this.btnIsolate_TM5.Name = "btnIsolate_TM5";
        this.btnIsolate_TM5.Size = new System.Drawing.Size(129, 50);
        this.btnIsolate_TM5.TabIndex = 11;
        this.btnIsolate_TM5.Text = "Isolate";
        this.btnIsolate_TM5.UseVisualStyleBackColor = true;
        this.btnIsolate_TM5.Click += new System.EventHandler(this.btnIsolate_TM5_Click);
        // 
        // label5
        // 
        this.label5.BackColor = System.Drawing.Color.White;
        this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif",
            13.8F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.label5.Location = new System.Drawing.Point(0, 0);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(260, 44);
        this.label5.TabIndex = 6;
        this.label5.Text = "TM5";
        this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnReconnect_TM5
        // 
        this.btnReconnect_TM5.Font = new System.Drawing.Font("Microsoft Sans Serif",
            10.2F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.btnReconnect_TM5.Location = new System.Drawing.Point(129, 99);
        this.btnReconnect_TM5.Name = "btnReconnect_TM5";
        this.btnReconnect_TM5.Size = new System.Drawing.Size(129, 50);
        this.btnReconnect_TM5.TabIndex = 10;
        this.btnReconnect_TM5.Text = "Reconnect";
        this.btnReconnect_TM5.UseVisualStyleBackColor = true;
        this.btnReconnect_TM5.Click +=
            new System.EventHandler(this.btnReconnect_TM5_Click);
        // 
        // picMotor5
        // 
        this.picMotor5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.picMotor5.Image = global::SolvaVex.Properties.Resources
            .tm_green;
        this.picMotor5.Location = new System.Drawing.Point(3, 47);
        this.picMotor5.Name = "picMotor5";
        this.picMotor5.Size = new System.Drawing.Size(120, 102);
        this.picMotor5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picMotor5.TabIndex = 0;
        this.picMotor5.TabStop = false;
        // 
        // panel5
        // 
        this.panel5.BackColor = System.Drawing.Color.Black;
        this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel5.Controls.Add(this.btnIsolate_TM4);
        this.panel5.Controls.Add(this.label4);
        this.panel5.Controls.Add(this.btnReconnect_TM4);
        this.panel5.Controls.Add(this.picMotor4);
        this.panel5.Location = new System.Drawing.Point(15, 235);
        this.panel5.Name = "panel5";
        this.panel5.Size = new System.Drawing.Size(264, 154);
        this.panel5.TabIndex = 14;
        // 
        // btnIsolate_TM4
        // 
        this.btnIsolate_TM4.Font = new System.Drawing.Font("Microsoft Sans Serif",
            10.2F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.btnIsolate_TM4.Location = new System.Drawing.Point(129, 47);
        this.btnIsolate_TM4.Name = "btnIsolate_TM4";
        this.btnIsolate_TM4.Size = new System.Drawing.Size(129, 50);
        this.btnIsolate_TM4.TabIndex = 11;
        this.btnIsolate_TM4.Text = "Isolate";
        this.btnIsolate_TM4.UseVisualStyleBackColor = true;
        this.btnIsolate_TM4.Click += new System.EventHandler(this.btnIsolate_TM4_Click);
        // 
        // label4
        // 
        this.label4.BackColor = System.Drawing.Color.White;
        this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif",
            13.8F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.label4.Location = new System.Drawing.Point(0, 0);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(260, 44);
        this.label4.TabIndex = 6;
        this.label4.Text = "TM4";
        this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnReconnect_TM4
        // 
        this.btnReconnect_TM4.Font = new System.Drawing.Font("Microsoft Sans Serif",
            10.2F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.btnReconnect_TM4.Location = new System.Drawing.Point(129, 99);
        this.btnReconnect_TM4.Name = "btnReconnect_TM4";
        this.btnReconnect_TM4.Size = new System.Drawing.Size(129, 50);
        this.btnReconnect_TM4.TabIndex = 10;
        this.btnReconnect_TM4.Text = "Reconnect";
        this.btnReconnect_TM4.UseVisualStyleBackColor = true;
        this.btnReconnect_TM4.Click +=
            new System.EventHandler(this.btnReconnect_TM4_Click);
        // 
        // picMotor4
        // 
        this.picMotor4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.picMotor4.Image = global::SolvaVex.Properties.Resources
            .tm_green;
        this.picMotor4.Location = new System.Drawing.Point(3, 47);
        this.picMotor4.Name = "picMotor4";
        this.picMotor4.Size = new System.Drawing.Size(120, 102);
        this.picMotor4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picMotor4.TabIndex = 0;
        this.picMotor4.TabStop = false;
        // 
        // panel4
        // 
        this.panel4.BackColor = System.Drawing.Color.Black;
        this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel4.Controls.Add(this.btnIsolate_TM3);
        this.panel4.Controls.Add(this.label3);
        this.panel4.Controls.Add(this.btnReconnect_TM3);
        this.panel4.Controls.Add(this.picMotor3);
        this.panel4.Location = new System.Drawing.Point(555, 65);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(264, 154);
        this.panel4.TabIndex = 13;
        // 
        // btnIsolate_TM3
        // 
        this.btnIsolate_TM3.Font = new System.Drawing.Font("Microsoft Sans Serif",
            10.2F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.btnIsolate_TM3.Location = new System.Drawing.Point(129, 47);
        this.btnIsolate_TM3.Name = "btnIsolate_TM3";
        this.btnIsolate_TM3.Size = new System.Drawing.Size(129, 50);
        this.btnIsolate_TM3.TabIndex = 11;
        this.btnIsolate_TM3.Text = "Isolate";
        this.btnIsolate_TM3.UseVisualStyleBackColor = true;
        this.btnIsolate_TM3.Click += new System.EventHandler(this.btnIsolate_TM3_Click);
        // 
        // label3
        // 
        this.label3.BackColor = System.Drawing.Color.White;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif",
            13.8F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.label3.Location = new System.Drawing.Point(0, 0);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(260, 44);
        this.label3.TabIndex = 6;
        this.label3.Text = "TM3";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnReconnect_TM3
        // 
        this.btnReconnect_TM3.Font = new System.Drawing.Font("Microsoft Sans Serif",
            10.2F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.btnReconnect_TM3.Location = new System.Drawing.Point(129, 99);
        this.btnReconnect_TM3.Name = "btnReconnect_TM3";
        this.btnReconnect_TM3.Size = new System.Drawing.Size(129, 50);
        this.btnReconnect_TM3.TabIndex = 10;
        this.btnReconnect_TM3.Text = "Reconnect";
        this.btnReconnect_TM3.UseVisualStyleBackColor = true;
        this.btnReconnect_TM3.Click +=
            new System.EventHandler(this.btnReconnect_TM3_Click);
        // 
        // picMotor3
        // 
        this.picMotor3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.picMotor3.Image = global::SolvaVex.Properties.Resources
            .tm_green;
        this.picMotor3.Location = new System.Drawing.Point(3, 47);
        this.picMotor3.Name = "picMotor3";
        this.picMotor3.Size = new System.Drawing.Size(120, 102);
        this.picMotor3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picMotor3.TabIndex = 0;
        this.picMotor3.TabStop = false;
        // 
        // panel3
        // 
        this.panel3.BackColor = System.Drawing.Color.Black;
        this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel3.Controls.Add(this.btnIsolate_TM2);
        this.panel3.Controls.Add(this.label2);
        this.panel3.Controls.Add(this.btnReconnect_TM2);
        this.panel3.Controls.Add(this.picMotor2);
        this.panel3.Location = new System.Drawing.Point(285, 65);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(264, 154);
        this.panel3.TabIndex = 12;
        // 
        // btnIsolate_TM2
        // 
        this.btnIsolate_TM2.Font = new System.Drawing.Font("Microsoft Sans Serif",
            10.2F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.btnIsolate_TM2.Location = new System.Drawing.Point(129, 47);
        this.btnIsolate_TM2.Name = "btnIsolate_TM2";
        this.btnIsolate_TM2.Size = new System.Drawing.Size(129, 50);
        this.btnIsolate_TM2.TabIndex = 11;
        this.btnIsolate_TM2.Text = "Isolate";
        this.btnIsolate_TM2.UseVisualStyleBackColor = true;
        this.btnIsolate_TM2.Click += new System.EventHandler(this.btnIsolate_TM2_Click);
        // 
        // label2
        // 
        this.label2.BackColor = System.Drawing.Color.White;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif",
            13.8F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.label2.Location = new System.Drawing.Point(0, 0);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(260, 44);
        this.label2.TabIndex = 6;
        this.label2.Text = "TM2";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnReconnect_TM2
        // 
        this.btnReconnect_TM2.Font = new System.Drawing.Font("Microsoft Sans Serif",
            10.2F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.btnReconnect_TM2.Location = new System.Drawing.Point(129, 99);
        this.btnReconnect_TM2.Name = "btnReconnect_TM2";
        this.btnReconnect_TM2.Size = new System.Drawing.Size(129, 50);
        this.btnReconnect_TM2.TabIndex = 10;
        this.btnReconnect_TM2.Text = "Reconnect";
        this.btnReconnect_TM2.UseVisualStyleBackColor = true;
        this.btnReconnect_TM2.Click +=
            new System.EventHandler(this.btnReconnect_TM2_Click);
        // 
        // picMotor2
        // 
        this.picMotor2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.picMotor2.Image = global::SolvaVex.Properties.Resources
            .tm_green;
        this.picMotor2.Location = new System.Drawing.Point(3, 47);
        this.picMotor2.Name = "picMotor2";
        this.picMotor2.Size = new System.Drawing.Size(120, 102);
        this.picMotor2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picMotor2.TabIndex = 0;
        this.picMotor2.TabStop = false;
        // 
        // label7
        // 
        this.label7.BackColor = System.Drawing.Color.Transparent;
        this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif",
            16.2F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.label7.ForeColor = System.Drawing.Color.Aqua;
        this.label7.Location = new System.Drawing.Point(3, 7);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(831, 44);
        this.label7.TabIndex = 12;
        this.label7.Text = "Traction Motor Status";
        this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panel2
        // 
        this.panel2.BackColor = System.Drawing.Color.Black;
        this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel2.Controls.Add(this.btnIsolate_TM1);
        this.panel2.Controls.Add(this.label1);
        this.panel2.Controls.Add(this.btnReconnect_TM1);
        this.panel2.Controls.Add(this.picMotor1);
        this.panel2.Location = new System.Drawing.Point(15, 65);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(264, 154);
        this.panel2.TabIndex = 11;
        // 
        // btnIsolate_TM1
        // 
        this.btnIsolate_TM1.Font = new System.Drawing.Font("Microsoft Sans Serif",
            10.2F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.btnIsolate_TM1.Location = new System.Drawing.Point(129, 47);
        this.btnIsolate_TM1.Name = "btnIsolate_TM1";
        this.btnIsolate_TM1.Size = new System.Drawing.Size(129, 50);
        this.btnIsolate_TM1.TabIndex = 11;
        this.btnIsolate_TM1.Text = "Isolate";
        this.btnIsolate_TM1.UseVisualStyleBackColor = true;
        this.btnIsolate_TM1.Click += new System.EventHandler(this.btnIsolate_TM1_Click);
        // 
        // label1
        // 
        this.label1.BackColor = System.Drawing.Color.White;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif",
            13.8F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.label1.Location = new System.Drawing.Point(0, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(260, 44);
        this.label1.TabIndex = 6;
        this.label1.Text = "TM1";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnReconnect_TM1
        // 
        this.btnReconnect_TM1.Font = new System.Drawing.Font("Microsoft Sans Serif",
            10.2F,
            System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,
            0);
        this.btnReconnect_TM1.Location = new System.Drawing.Point(129, 99);
        this.btnReconnect_TM1.Name = "btnReconnect_TM1";
        this.btnReconnect_TM1.Size = new System.Drawing.Size(129, 50);
        this.btnReconnect_TM1.TabIndex = 10;
        this.btnReconnect_TM1.Text = "Reconnect";
        this.btnReconnect_TM1.UseVisualStyleBackColor = true;
        this.btnReconnect_TM1.Click +=
            new System.EventHandler(this.btnReconnect_TM1_Click);
        // 
        // picMotor1
        // 
        this.picMotor1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.picMotor1.Image = global::SolvaVex.Properties.Resources
            .tm_green;
        this.picMotor1.Location = new System.Drawing.Point(3, 47);
        this.picMotor1.Name = "picMotor1";
        this.picMotor1.Size = new System.Drawing.Size(120, 102);
        this.picMotor1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picMotor1.TabIndex = 0;
        this.picMotor1.TabStop = false;
        // 
        // backgroundWorker1
        // 
        this.backgroundWorker1.WorkerReportsProgress = true;
        this.backgroundWorker1.WorkerSupportsCancellation = true;
        this.backgroundWorker1.DoWork +=
            new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
        // 
        // timer1
        // 
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // imageList1
        // 
        this.imageList1.ImageStream =
            ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "tm_green.png");
        this.imageList1.Images.SetKeyName(1, "tm_red.png");
        // 
        // frmMotorIsolation
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8.0F, 16.0F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(859, 428);
        this.Controls.Add(this.panel1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmMotorIsolation";
        this.Text = "Motor Isolation";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMotorIsolation_FormClosed);
        this.Load += new System.EventHandler(this.frmMotorIsolation_Load);
        this.panel1.ResumeLayout(false);
        this.panel7.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picMotor6)).EndInit();
        this.panel6.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picMotor5)).EndInit();
        this.panel5.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picMotor4)).EndInit();
        this.panel4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picMotor3)).EndInit();
        this.panel3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picMotor2)).EndInit();
        this.panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picMotor1)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
