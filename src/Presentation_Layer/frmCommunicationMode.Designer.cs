using SolvaVex.Bussiness_Layer;
namespace SolvaVex.Presentation_Layer
{
    partial class frmCommunicationMode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCommunicationMode));
            this.rdbEthernet = new System.Windows.Forms.RadioButton();
            this.rdbUSB = new System.Windows.Forms.RadioButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelUSB = new System.Windows.Forms.Panel();
            this.btnVerifyUSB = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnUsbInitiate = new System.Windows.Forms.Button();
            this.panelEthernet = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.lblEthernetMessage = new System.Windows.Forms.Label();
            this.btnSendEthernet = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPortNum = new System.Windows.Forms.TextBox();
            this.txtIPAddress = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panelUSB.SuspendLayout();
            this.panelEthernet.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbEthernet
            // 
            this.rdbEthernet.AutoSize = true;
            this.rdbEthernet.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rdbEthernet.Location = new System.Drawing.Point(510, 3);
            this.rdbEthernet.Name = "rdbEthernet";
            this.rdbEthernet.Size = new System.Drawing.Size(73, 16);
            this.rdbEthernet.TabIndex = 1;
            this.rdbEthernet.Text = "Ethernet";
            this.rdbEthernet.UseVisualStyleBackColor = true;
            this.rdbEthernet.Visible = false;
            this.rdbEthernet.CheckedChanged += new System.EventHandler(this.rdbEthernet_CheckedChanged);
            // 
            // rdbUSB
            // 
            this.rdbUSB.AutoSize = true;
            this.rdbUSB.Checked = true;
            this.rdbUSB.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rdbUSB.Location = new System.Drawing.Point(290, 3);
            this.rdbUSB.Name = "rdbUSB";
            this.rdbUSB.Size = new System.Drawing.Size(46, 16);
            this.rdbUSB.TabIndex = 2;
            this.rdbUSB.TabStop = true;
            this.rdbUSB.Text = "USB";
            this.rdbUSB.UseVisualStyleBackColor = true;
            this.rdbUSB.CheckedChanged += new System.EventHandler(this.rdbUSB_CheckedChanged_1);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // panelUSB
            // 
            this.panelUSB.Controls.Add(this.btnVerifyUSB);
            this.panelUSB.Controls.Add(this.lblMessage);
            this.panelUSB.Controls.Add(this.btnUsbInitiate);
            this.panelUSB.Location = new System.Drawing.Point(182, 27);
            this.panelUSB.Name = "panelUSB";
            this.panelUSB.Size = new System.Drawing.Size(446, 236);
            this.panelUSB.TabIndex = 0;
            // 
            // btnVerifyUSB
            // 
            this.btnVerifyUSB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnVerifyUSB.Enabled = false;
            this.btnVerifyUSB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnVerifyUSB.Location = new System.Drawing.Point(137, 176);
            this.btnVerifyUSB.Name = "btnVerifyUSB";
            this.btnVerifyUSB.Size = new System.Drawing.Size(170, 30);
            this.btnVerifyUSB.TabIndex = 2;
            this.btnVerifyUSB.Text = "Verify USB Again!";
            this.btnVerifyUSB.UseVisualStyleBackColor = false;
            this.btnVerifyUSB.Click += new System.EventHandler(this.btnVerifyUSB_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblMessage.Location = new System.Drawing.Point(2, 1);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(409, 54);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUsbInitiate
            // 
            this.btnUsbInitiate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUsbInitiate.Enabled = false;
            this.btnUsbInitiate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnUsbInitiate.Location = new System.Drawing.Point(240, 176);
            this.btnUsbInitiate.Name = "btnUsbInitiate";
            this.btnUsbInitiate.Size = new System.Drawing.Size(170, 30);
            this.btnUsbInitiate.TabIndex = 0;
            this.btnUsbInitiate.Text = "Connect with USB";
            this.btnUsbInitiate.UseVisualStyleBackColor = false;
            this.btnUsbInitiate.Visible = false;
            this.btnUsbInitiate.Click += new System.EventHandler(this.btnUsbInitiate_Click);
            // 
            // panelEthernet
            // 
            this.panelEthernet.Controls.Add(this.button1);
            this.panelEthernet.Controls.Add(this.lblEthernetMessage);
            this.panelEthernet.Controls.Add(this.btnSendEthernet);
            this.panelEthernet.Controls.Add(this.label4);
            this.panelEthernet.Controls.Add(this.label3);
            this.panelEthernet.Controls.Add(this.txtPortNum);
            this.panelEthernet.Controls.Add(this.txtIPAddress);
            this.panelEthernet.Location = new System.Drawing.Point(177, 27);
            this.panelEthernet.Name = "panelEthernet";
            this.panelEthernet.Size = new System.Drawing.Size(451, 238);
            this.panelEthernet.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(336, 201);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 33);
            this.button1.TabIndex = 6;
            this.button1.Text = "Send Test Data";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblEthernetMessage
            // 
            this.lblEthernetMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblEthernetMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblEthernetMessage.Location = new System.Drawing.Point(2, 2);
            this.lblEthernetMessage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblEthernetMessage.Name = "lblEthernetMessage";
            this.lblEthernetMessage.Size = new System.Drawing.Size(409, 54);
            this.lblEthernetMessage.TabIndex = 5;
            this.lblEthernetMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSendEthernet
            // 
            this.btnSendEthernet.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSendEthernet.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnSendEthernet.Location = new System.Drawing.Point(244, 140);
            this.btnSendEthernet.Name = "btnSendEthernet";
            this.btnSendEthernet.Size = new System.Drawing.Size(100, 26);
            this.btnSendEthernet.TabIndex = 4;
            this.btnSendEthernet.Text = "Connect";
            this.btnSendEthernet.UseVisualStyleBackColor = false;
            this.btnSendEthernet.Click += new System.EventHandler(this.btnSendEthernet_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(57, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "Server Port";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(57, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "Server IP";
            // 
            // txtPortNum
            // 
            this.txtPortNum.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtPortNum.Location = new System.Drawing.Point(156, 93);
            this.txtPortNum.Name = "txtPortNum";
            this.txtPortNum.Size = new System.Drawing.Size(189, 18);
            this.txtPortNum.TabIndex = 1;
            this.txtPortNum.Text = "23";
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtIPAddress.Location = new System.Drawing.Point(156, 59);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(189, 18);
            this.txtIPAddress.TabIndex = 0;
            this.txtIPAddress.Text = "192.168.1.115";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = global::SolvaVex.Properties.Resources.usb1;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(1, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(179, 260);
            this.panel1.TabIndex = 5;
            // 
            // frmCommunicationMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(630, 267);
            this.Controls.Add(this.rdbUSB);
            this.Controls.Add(this.rdbEthernet);
            this.Controls.Add(this.panelUSB);
            this.Controls.Add(this.panelEthernet);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCommunicationMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CommunicationMode";
            this.Load += new System.EventHandler(this.frmCommunicationMode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panelUSB.ResumeLayout(false);
            this.panelEthernet.ResumeLayout(false);
            this.panelEthernet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public const string dllPathUSB = "tiusbdll.dll"; // sample dll for communication with USB Device
        public const string dllPath = "Dll1.dll";
        [System.Runtime.InteropServices.DllImport(dllPath, EntryPoint = "addition", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern double addition(double a, double b);
        [System.Runtime.InteropServices.DllImport(dllPath, EntryPoint = "subtraction", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern double subtraction(double a, double b);
        [System.Runtime.InteropServices.DllImport(dllPath, EntryPoint = "multiplication", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern double multiplication(double a, double b);


        [System.Runtime.InteropServices.DllImport(dllPathUSB, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern System.IntPtr InitializeDevice(ushort usVID, ushort usPID, ref System.Guid lpGUID, ref bool pbDriverInstalled);

        [System.Runtime.InteropServices.DllImport(dllPathUSB, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern uint ReadUSBPacket(System.IntPtr hHandle, [System.Runtime.InteropServices.In()]byte[] pcBuffer, uint ulSize, ref uint pulRead, uint ulTimeoutMs, System.IntPtr hBreak);
        [System.Runtime.InteropServices.DllImport(dllPathUSB, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern bool WriteUSBPacket(System.IntPtr hHandle, [System.Runtime.InteropServices.Out()]byte[] pcBuffer, uint ulSize, ref uint pulWritten);

        [System.Runtime.InteropServices.DllImport(dllPathUSB, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern bool TerminateDevice(System.IntPtr hHandle);
        System.IntPtr hUSB = System.IntPtr.Zero;

        private System.Windows.Forms.RadioButton rdbEthernet;
        private System.Windows.Forms.RadioButton rdbUSB;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panelEthernet;
        private System.Windows.Forms.Button btnSendEthernet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPortNum;
        private System.Windows.Forms.TextBox txtIPAddress;
        private System.Windows.Forms.Panel panelUSB;
        private System.Windows.Forms.Button btnUsbInitiate;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnVerifyUSB;
        private clsCommuination cls = new clsCommuination();
        private System.Windows.Forms.Label lblEthernetMessage;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
    }
}
