namespace SolvaVex
{
    partial class frmDashboardTls
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chartUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnStartOnlineMonitoring = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.winChartViewer3 = new ChartDirector.WinChartViewer();
            this.winChartViewer4 = new ChartDirector.WinChartViewer();
            this.winChartViewer1 = new ChartDirector.WinChartViewer();
            this.winChartViewer2 = new ChartDirector.WinChartViewer();
            this.button1 = new System.Windows.Forms.Button();
            this.cmsGraphRightClickMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmSaveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnTestRun = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDarkMode = new System.Windows.Forms.Button();
            this.txtER = new System.Windows.Forms.TextBox();
            this.btnLightMode = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRun = new System.Windows.Forms.Button();
            this.txtRX = new System.Windows.Forms.TextBox();
            this.txtTX = new System.Windows.Forms.TextBox();
            this.zoomOutPB = new System.Windows.Forms.RadioButton();
            this.zoomInPB = new System.Windows.Forms.RadioButton();
            this.pointerPB = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.flp_Status_line1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_Fault_Line2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_Fault_Line1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_Fault = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_Indication_int = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_Indication_ext = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_Status_line2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblInverterLine2 = new System.Windows.Forms.Label();
            this.lblInverterLine1 = new System.Windows.Forms.Label();
            this.lblFaultLine1 = new System.Windows.Forms.Label();
            this.lblFaultLine2 = new System.Windows.Forms.Label();
            this.lblFaultCommon = new System.Windows.Forms.Label();
            this.lblIndicationExt = new System.Windows.Forms.Label();
            this.lblIndicationInt = new System.Windows.Forms.Label();
            this.flp_Status_Common = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDefaultParam = new System.Windows.Forms.Button();
            this.btnDecrease = new System.Windows.Forms.Button();
            this.btnIncrease = new System.Windows.Forms.Button();
            this.btnOnCommand = new System.Windows.Forms.Button();
            this.btnCapture = new System.Windows.Forms.Button();
            this.lblInfoMessage = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer2)).BeginInit();
            this.cmsGraphRightClickMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // chartUpdateTimer
            // 
            this.chartUpdateTimer.Interval = 30;
            this.chartUpdateTimer.Tick += new System.EventHandler(this.chartUpdateTimer_Tick);
            // 
            // btnStartOnlineMonitoring
            // 
            this.btnStartOnlineMonitoring.Location = new System.Drawing.Point(550, 2);
            this.btnStartOnlineMonitoring.Name = "btnStartOnlineMonitoring";
            this.btnStartOnlineMonitoring.Size = new System.Drawing.Size(50, 24);
            this.btnStartOnlineMonitoring.TabIndex = 12;
            this.btnStartOnlineMonitoring.Text = "Start";
            this.toolTip1.SetToolTip(this.btnStartOnlineMonitoring, "Select parameters");
            this.btnStartOnlineMonitoring.UseVisualStyleBackColor = true;
            this.btnStartOnlineMonitoring.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.flp_Status_Common);
            this.groupBox3.Controls.Add(this.lblInverterLine1);
            this.groupBox3.Controls.Add(this.flp_Status_line1);
            this.groupBox3.Controls.Add(this.lblInverterLine2);
            this.groupBox3.Controls.Add(this.flp_Status_line2);
            this.groupBox3.Location = new System.Drawing.Point(1023, 184);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(268, 724);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Inverter Status";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(12, 12);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblFaultCommon);
            this.groupBox2.Controls.Add(this.flp_Fault);
            this.groupBox2.Controls.Add(this.lblFaultLine1);
            this.groupBox2.Controls.Add(this.flp_Fault_Line1);
            this.groupBox2.Controls.Add(this.lblFaultLine2);
            this.groupBox2.Controls.Add(this.flp_Fault_Line2);
            this.groupBox2.Location = new System.Drawing.Point(531, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(760, 150);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fault";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblIndicationInt);
            this.groupBox1.Controls.Add(this.flp_Indication_int);
            this.groupBox1.Controls.Add(this.lblIndicationExt);
            this.groupBox1.Controls.Add(this.flp_Indication_ext);
            this.groupBox1.Location = new System.Drawing.Point(6, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 150);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Indication";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.winChartViewer1);
            this.panel1.Controls.Add(this.winChartViewer2);
            this.panel1.Controls.Add(this.winChartViewer3);
            this.panel1.Controls.Add(this.winChartViewer4);
            this.panel1.Location = new System.Drawing.Point(7, 184);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1012, 774);
            this.panel1.TabIndex = 4;
            // 
            // winChartViewer3
            // 
            this.winChartViewer3.AutoPopDelay = 5000;
            this.winChartViewer3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer3.InitialDelay = 500;
            this.winChartViewer3.Location = new System.Drawing.Point(0, 362);
            this.winChartViewer3.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer3.Name = "winChartViewer3";
            this.winChartViewer3.ReshowDelay = 1000;
            this.winChartViewer3.Size = new System.Drawing.Size(496, 337);
            this.winChartViewer3.TabIndex = 2;
            this.winChartViewer3.TabStop = false;
            this.winChartViewer3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.winChartViewer3_MouseClick);
            this.winChartViewer3.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer3_MouseMovePlotArea);
            this.winChartViewer3.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer3_ViewPortChanged);
            // 
            // winChartViewer4
            // 
            this.winChartViewer4.AutoPopDelay = 5000;
            this.winChartViewer4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer4.InitialDelay = 500;
            this.winChartViewer4.Location = new System.Drawing.Point(511, 362);
            this.winChartViewer4.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer4.Name = "winChartViewer4";
            this.winChartViewer4.ReshowDelay = 1000;
            this.winChartViewer4.Size = new System.Drawing.Size(496, 337);
            this.winChartViewer4.TabIndex = 3;
            this.winChartViewer4.TabStop = false;
            this.winChartViewer4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.winChartViewer4_MouseClick);
            this.winChartViewer4.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer4_MouseMovePlotArea);
            this.winChartViewer4.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer4_ViewPortChanged);
            // 
            // winChartViewer1
            // 
            this.winChartViewer1.AutoPopDelay = 5000;
            this.winChartViewer1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer1.InitialDelay = 500;
            this.winChartViewer1.Location = new System.Drawing.Point(0, 0);
            this.winChartViewer1.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer1.Name = "winChartViewer1";
            this.winChartViewer1.ReshowDelay = 1000;
            this.winChartViewer1.Size = new System.Drawing.Size(496, 337);
            this.winChartViewer1.TabIndex = 0;
            this.winChartViewer1.TabStop = false;
            this.winChartViewer1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.winChartViewer1_MouseClick);
            this.winChartViewer1.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer1_MouseMovePlotArea);
            this.winChartViewer1.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer1_ViewPortChanged);
            // 
            // winChartViewer2
            // 
            this.winChartViewer2.AutoPopDelay = 5000;
            this.winChartViewer2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer2.InitialDelay = 500;
            this.winChartViewer2.Location = new System.Drawing.Point(511, 0);
            this.winChartViewer2.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer2.Name = "winChartViewer2";
            this.winChartViewer2.ReshowDelay = 1000;
            this.winChartViewer2.Size = new System.Drawing.Size(496, 337);
            this.winChartViewer2.TabIndex = 1;
            this.winChartViewer2.TabStop = false;
            this.winChartViewer2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.winChartViewer2_MouseClick);
            this.winChartViewer2.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer2_MouseMovePlotArea);
            this.winChartViewer2.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer2_ViewPortChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(604, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(45, 24);
            this.button1.TabIndex = 13;
            this.button1.Text = "Map";
            this.toolTip1.SetToolTip(this.button1, "Map parameters to graphs");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // cmsGraphRightClickMenu
            // 
            this.cmsGraphRightClickMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSaveMenu});
            this.cmsGraphRightClickMenu.Name = "cmsGraphRightClickMenu";
            this.cmsGraphRightClickMenu.Size = new System.Drawing.Size(131, 26);
            this.cmsGraphRightClickMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsGraphRightClickMenu_ItemClicked);
            this.cmsGraphRightClickMenu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmsGraphRightClickMenu_MouseClick);
            // 
            // tsmSaveMenu
            // 
            this.tsmSaveMenu.Name = "tsmSaveMenu";
            this.tsmSaveMenu.Size = new System.Drawing.Size(130, 22);
            this.tsmSaveMenu.Text = "SaveGraph";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnRun);
            this.panel2.Controls.Add(this.pointerPB);
            this.panel2.Controls.Add(this.zoomInPB);
            this.panel2.Controls.Add(this.zoomOutPB);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtTX);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtRX);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtER);
            this.panel2.Controls.Add(this.btnDarkMode);
            this.panel2.Controls.Add(this.btnLightMode);
            this.panel2.Controls.Add(this.btnStartOnlineMonitoring);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.btnDefaultParam);
            this.panel2.Controls.Add(this.btnCapture);
            this.panel2.Controls.Add(this.btnOnCommand);
            this.panel2.Controls.Add(this.btnIncrease);
            this.panel2.Controls.Add(this.btnDecrease);
            this.panel2.Controls.Add(this.lblInfoMessage);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnTestRun);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1296, 28);
            this.panel2.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(1186, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 24);
            this.btnClose.TabIndex = 21;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(366, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "RX";
            // 
            // btnTestRun
            // 
            this.btnTestRun.Location = new System.Drawing.Point(1240, 2);
            this.btnTestRun.Name = "btnTestRun";
            this.btnTestRun.Size = new System.Drawing.Size(50, 24);
            this.btnTestRun.TabIndex = 22;
            this.btnTestRun.Text = "Test";
            this.btnTestRun.UseVisualStyleBackColor = true;
            this.btnTestRun.Visible = false;
            this.btnTestRun.Click += new System.EventHandler(this.btnTestRun_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(324, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "TX";
            // 
            // btnDarkMode
            // 
            this.btnDarkMode.Location = new System.Drawing.Point(450, 2);
            this.btnDarkMode.Name = "btnDarkMode";
            this.btnDarkMode.Size = new System.Drawing.Size(45, 24);
            this.btnDarkMode.TabIndex = 10;
            this.btnDarkMode.Text = "Dark";
            this.toolTip1.SetToolTip(this.btnDarkMode, "Dark chart background");
            this.btnDarkMode.UseVisualStyleBackColor = true;
            this.btnDarkMode.Click += new System.EventHandler(this.btnDarkMode_Click);
            // 
            // txtER
            // 
            this.txtER.Location = new System.Drawing.Point(430, 4);
            this.txtER.Name = "txtER";
            this.txtER.ReadOnly = true;
            this.txtER.Size = new System.Drawing.Size(14, 20);
            this.txtER.TabIndex = 9;
            this.txtER.TabStop = false;
            this.toolTip1.SetToolTip(this.txtER, "Error");
            // 
            // btnLightMode
            // 
            this.btnLightMode.Location = new System.Drawing.Point(499, 2);
            this.btnLightMode.Name = "btnLightMode";
            this.btnLightMode.Size = new System.Drawing.Size(45, 24);
            this.btnLightMode.TabIndex = 11;
            this.btnLightMode.Text = "Light";
            this.toolTip1.SetToolTip(this.btnLightMode, "Light chart background");
            this.btnLightMode.UseVisualStyleBackColor = true;
            this.btnLightMode.Click += new System.EventHandler(this.btnLightMode_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(408, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "ER";
            // 
            // btnRun
            // 
            this.btnRun.Image = global::SolvaVex.Properties.Resources.stop_icon;
            this.btnRun.Location = new System.Drawing.Point(6, 2);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(70, 24);
            this.btnRun.TabIndex = 0;
            this.btnRun.Text = "Pause";
            this.btnRun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // txtRX
            // 
            this.txtRX.Location = new System.Drawing.Point(388, 4);
            this.txtRX.Name = "txtRX";
            this.txtRX.ReadOnly = true;
            this.txtRX.Size = new System.Drawing.Size(14, 20);
            this.txtRX.TabIndex = 7;
            this.txtRX.TabStop = false;
            this.toolTip1.SetToolTip(this.txtRX, "Receive");
            // 
            // txtTX
            // 
            this.txtTX.Location = new System.Drawing.Point(346, 4);
            this.txtTX.Name = "txtTX";
            this.txtTX.ReadOnly = true;
            this.txtTX.Size = new System.Drawing.Size(14, 20);
            this.txtTX.TabIndex = 5;
            this.txtTX.TabStop = false;
            this.toolTip1.SetToolTip(this.txtTX, "Transmit");
            // 
            // zoomOutPB
            // 
            this.zoomOutPB.AutoSize = true;
            this.zoomOutPB.Location = new System.Drawing.Point(234, 6);
            this.zoomOutPB.Name = "zoomOutPB";
            this.zoomOutPB.Size = new System.Drawing.Size(72, 17);
            this.zoomOutPB.TabIndex = 3;
            this.zoomOutPB.Text = "Zoom Out";
            this.zoomOutPB.UseVisualStyleBackColor = true;
            this.zoomOutPB.CheckedChanged += new System.EventHandler(this.zoomOutPB_CheckedChanged);
            // 
            // zoomInPB
            // 
            this.zoomInPB.AutoSize = true;
            this.zoomInPB.Location = new System.Drawing.Point(156, 6);
            this.zoomInPB.Name = "zoomInPB";
            this.zoomInPB.Size = new System.Drawing.Size(64, 17);
            this.zoomInPB.TabIndex = 2;
            this.zoomInPB.Text = "Zoom In";
            this.zoomInPB.UseVisualStyleBackColor = true;
            this.zoomInPB.CheckedChanged += new System.EventHandler(this.zoomInPB_CheckedChanged);
            // 
            // pointerPB
            // 
            this.pointerPB.AutoSize = true;
            this.pointerPB.Checked = true;
            this.pointerPB.Location = new System.Drawing.Point(84, 6);
            this.pointerPB.Name = "pointerPB";
            this.pointerPB.Size = new System.Drawing.Size(58, 17);
            this.pointerPB.TabIndex = 1;
            this.pointerPB.TabStop = true;
            this.pointerPB.Text = "Pointer";
            this.pointerPB.UseVisualStyleBackColor = true;
            this.pointerPB.CheckedChanged += new System.EventHandler(this.pointerPB_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SolvaVex.Properties.Resources.ajax_loader;
            this.pictureBox1.Location = new System.Drawing.Point(474, 355);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // flp_Status_line1
            // 
            this.flp_Status_line1.AutoScroll = true;
            this.flp_Status_line1.Location = new System.Drawing.Point(6, 275);
            this.flp_Status_line1.Name = "flp_Status_line1";
            this.flp_Status_line1.Size = new System.Drawing.Size(297, 211);
            this.flp_Status_line1.TabIndex = 2;
            // 
            // flp_Fault_Line2
            // 
            this.flp_Fault_Line2.AutoScroll = true;
            this.flp_Fault_Line2.Location = new System.Drawing.Point(512, 30);
            this.flp_Fault_Line2.Name = "flp_Fault_Line2";
            this.flp_Fault_Line2.Size = new System.Drawing.Size(250, 114);
            this.flp_Fault_Line2.TabIndex = 5;
            // 
            // flp_Fault_Line1
            // 
            this.flp_Fault_Line1.AutoScroll = true;
            this.flp_Fault_Line1.Location = new System.Drawing.Point(259, 30);
            this.flp_Fault_Line1.Name = "flp_Fault_Line1";
            this.flp_Fault_Line1.Size = new System.Drawing.Size(250, 114);
            this.flp_Fault_Line1.TabIndex = 3;
            // 
            // flp_Fault
            // 
            this.flp_Fault.AutoScroll = true;
            this.flp_Fault.Location = new System.Drawing.Point(6, 30);
            this.flp_Fault.Name = "flp_Fault";
            this.flp_Fault.Size = new System.Drawing.Size(250, 114);
            this.flp_Fault.TabIndex = 1;
            // 
            // flp_Indication_int
            // 
            this.flp_Indication_int.AutoScroll = true;
            this.flp_Indication_int.Location = new System.Drawing.Point(6, 30);
            this.flp_Indication_int.Name = "flp_Indication_int";
            this.flp_Indication_int.Size = new System.Drawing.Size(257, 114);
            this.flp_Indication_int.TabIndex = 1;
            // 
            // flp_Indication_ext
            // 
            this.flp_Indication_ext.AutoScroll = true;
            this.flp_Indication_ext.Location = new System.Drawing.Point(266, 30);
            this.flp_Indication_ext.Name = "flp_Indication_ext";
            this.flp_Indication_ext.Size = new System.Drawing.Size(254, 114);
            this.flp_Indication_ext.TabIndex = 3;
            // 
            // flp_Status_line2
            // 
            this.flp_Status_line2.AutoScroll = true;
            this.flp_Status_line2.Location = new System.Drawing.Point(6, 512);
            this.flp_Status_line2.Name = "flp_Status_line2";
            this.flp_Status_line2.Size = new System.Drawing.Size(297, 202);
            this.flp_Status_line2.TabIndex = 4;
            // 
            // lblInverterLine2
            // 
            this.lblInverterLine2.AutoSize = true;
            this.lblInverterLine2.Location = new System.Drawing.Point(6, 492);
            this.lblInverterLine2.Name = "lblInverterLine2";
            this.lblInverterLine2.Size = new System.Drawing.Size(36, 13);
            this.lblInverterLine2.TabIndex = 3;
            this.lblInverterLine2.Text = "Line 2";
            // 
            // lblInverterLine1
            // 
            this.lblInverterLine1.AutoSize = true;
            this.lblInverterLine1.Location = new System.Drawing.Point(6, 258);
            this.lblInverterLine1.Name = "lblInverterLine1";
            this.lblInverterLine1.Size = new System.Drawing.Size(36, 13);
            this.lblInverterLine1.TabIndex = 1;
            this.lblInverterLine1.Text = "Line 1";
            // 
            // lblFaultLine1
            // 
            this.lblFaultLine1.AutoSize = true;
            this.lblFaultLine1.Location = new System.Drawing.Point(259, 12);
            this.lblFaultLine1.Name = "lblFaultLine1";
            this.lblFaultLine1.Size = new System.Drawing.Size(36, 13);
            this.lblFaultLine1.TabIndex = 2;
            this.lblFaultLine1.Text = "Line 1";
            // 
            // lblFaultLine2
            // 
            this.lblFaultLine2.AutoSize = true;
            this.lblFaultLine2.Location = new System.Drawing.Point(512, 12);
            this.lblFaultLine2.Name = "lblFaultLine2";
            this.lblFaultLine2.Size = new System.Drawing.Size(36, 13);
            this.lblFaultLine2.TabIndex = 4;
            this.lblFaultLine2.Text = "Line 2";
            // 
            // lblFaultCommon
            // 
            this.lblFaultCommon.AutoSize = true;
            this.lblFaultCommon.Location = new System.Drawing.Point(6, 12);
            this.lblFaultCommon.Name = "lblFaultCommon";
            this.lblFaultCommon.Size = new System.Drawing.Size(48, 13);
            this.lblFaultCommon.TabIndex = 0;
            this.lblFaultCommon.Text = "Common";
            // 
            // lblIndicationExt
            // 
            this.lblIndicationExt.AutoSize = true;
            this.lblIndicationExt.Location = new System.Drawing.Point(266, 12);
            this.lblIndicationExt.Name = "lblIndicationExt";
            this.lblIndicationExt.Size = new System.Drawing.Size(45, 13);
            this.lblIndicationExt.TabIndex = 2;
            this.lblIndicationExt.Text = "External";
            // 
            // lblIndicationInt
            // 
            this.lblIndicationInt.AutoSize = true;
            this.lblIndicationInt.Location = new System.Drawing.Point(6, 12);
            this.lblIndicationInt.Name = "lblIndicationInt";
            this.lblIndicationInt.Size = new System.Drawing.Size(42, 13);
            this.lblIndicationInt.TabIndex = 0;
            this.lblIndicationInt.Text = "Internal";
            // 
            // flp_Status_Common
            // 
            this.flp_Status_Common.AutoScroll = true;
            this.flp_Status_Common.Location = new System.Drawing.Point(6, 16);
            this.flp_Status_Common.Name = "flp_Status_Common";
            this.flp_Status_Common.Size = new System.Drawing.Size(297, 240);
            this.flp_Status_Common.TabIndex = 0;
            // 
            // btnDefaultParam
            // 
            this.btnDefaultParam.Location = new System.Drawing.Point(653, 2);
            this.btnDefaultParam.Name = "btnDefaultParam";
            this.btnDefaultParam.Size = new System.Drawing.Size(60, 24);
            this.btnDefaultParam.TabIndex = 14;
            this.btnDefaultParam.Text = "Default";
            this.toolTip1.SetToolTip(this.btnDefaultParam, "Load default parameters");
            this.btnDefaultParam.UseVisualStyleBackColor = true;
            this.btnDefaultParam.Click += new System.EventHandler(this.btnDefaultParam_Click);
            // 
            // btnDecrease
            // 
            this.btnDecrease.Enabled = false;
            this.btnDecrease.Location = new System.Drawing.Point(935, 2);
            this.btnDecrease.Name = "btnDecrease";
            this.btnDecrease.Size = new System.Drawing.Size(65, 24);
            this.btnDecrease.TabIndex = 18;
            this.btnDecrease.Text = "Decrease";
            this.toolTip1.SetToolTip(this.btnDecrease, "Decrease load");
            this.btnDecrease.UseVisualStyleBackColor = true;
            this.btnDecrease.Click += new System.EventHandler(this.btnDecrease_Click);
            // 
            // btnIncrease
            // 
            this.btnIncrease.Enabled = false;
            this.btnIncrease.Location = new System.Drawing.Point(866, 2);
            this.btnIncrease.Name = "btnIncrease";
            this.btnIncrease.Size = new System.Drawing.Size(65, 24);
            this.btnIncrease.TabIndex = 17;
            this.btnIncrease.Text = "Increase";
            this.toolTip1.SetToolTip(this.btnIncrease, "Increase load");
            this.btnIncrease.UseVisualStyleBackColor = true;
            this.btnIncrease.Click += new System.EventHandler(this.btnIncrease_Click);
            // 
            // btnOnCommand
            // 
            this.btnOnCommand.Location = new System.Drawing.Point(781, 2);
            this.btnOnCommand.Name = "btnOnCommand";
            this.btnOnCommand.Size = new System.Drawing.Size(81, 24);
            this.btnOnCommand.TabIndex = 16;
            this.btnOnCommand.Text = "LST Load ON";
            this.btnOnCommand.UseVisualStyleBackColor = true;
            this.btnOnCommand.Click += new System.EventHandler(this.btnOnCommand_Click);
            // 
            // btnCapture
            // 
            this.btnCapture.Location = new System.Drawing.Point(717, 2);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(58, 24);
            this.btnCapture.TabIndex = 15;
            this.btnCapture.Text = "Capture";
            this.toolTip1.SetToolTip(this.btnCapture, "Save a screenshot");
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // lblInfoMessage
            // 
            this.lblInfoMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoMessage.Location = new System.Drawing.Point(1004, 0);
            this.lblInfoMessage.Name = "lblInfoMessage";
            this.lblInfoMessage.Size = new System.Drawing.Size(178, 28);
            this.lblInfoMessage.TabIndex = 19;
            this.lblInfoMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfoMessage.Click += new System.EventHandler(this.lblInfoMessage_Click);
            // 
            // frmDashboardTls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1296, 962);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Name = "frmDashboardTls";
            this.Text = "TLS Online Monitoring Dashboard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRealTimeMultiThread_FormClosing);
            this.Load += new System.EventHandler(this.FrmRealTimeMultiThread_Load);
            this.Resize += new System.EventHandler(this.FrmRealTimeMultiThreadCopy1_Resize);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer2)).EndInit();
            this.cmsGraphRightClickMenu.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
