namespace SolvaVex
{
    partial class FrmRealTimeMultiThreadCopy1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.btnRun = new System.Windows.Forms.Button();
            this.pointerPB = new System.Windows.Forms.RadioButton();
            this.zoomInPB = new System.Windows.Forms.RadioButton();
            this.zoomOutPB = new System.Windows.Forms.RadioButton();
            this.btnSpeedMinus = new System.Windows.Forms.Button();
            this.txtSpeed = new System.Windows.Forms.TextBox();
            this.btnSpeedPlus = new System.Windows.Forms.Button();
            this.txtTX = new System.Windows.Forms.TextBox();
            this.txtER = new System.Windows.Forms.TextBox();
            this.btnDarkMode = new System.Windows.Forms.Button();
            this.btnLightMode = new System.Windows.Forms.Button();
            this.btnDefaultParam = new System.Windows.Forms.Button();
            this.btnCapture = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnTestRun = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flp_Indication = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flp_Fault = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.flp_Status = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.winChartViewer1 = new ChartDirector.WinChartViewer();
            this.winChartViewer2 = new ChartDirector.WinChartViewer();
            this.winChartViewer3 = new ChartDirector.WinChartViewer();
            this.winChartViewer4 = new ChartDirector.WinChartViewer();
            this.btnStartOnlineMonitoring = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmsGraphRightClickMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmSaveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer4)).BeginInit();
            this.cmsGraphRightClickMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartUpdateTimer
            // 
            this.chartUpdateTimer.Interval = 30;
            this.chartUpdateTimer.Tick += new System.EventHandler(this.chartUpdateTimer_Tick);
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
            // btnSpeedMinus
            // 
            this.btnSpeedMinus.Location = new System.Drawing.Point(322, 2);
            this.btnSpeedMinus.Name = "btnSpeedMinus";
            this.btnSpeedMinus.Size = new System.Drawing.Size(24, 24);
            this.btnSpeedMinus.TabIndex = 4;
            this.btnSpeedMinus.Text = "-";
            this.btnSpeedMinus.UseVisualStyleBackColor = true;
            this.btnSpeedMinus.Click += new System.EventHandler(this.btnSpeedMinus_Click);
            // 
            // txtSpeed
            // 
            this.txtSpeed.Location = new System.Drawing.Point(348, 4);
            this.txtSpeed.Name = "txtSpeed";
            this.txtSpeed.ReadOnly = true;
            this.txtSpeed.Size = new System.Drawing.Size(40, 20);
            this.txtSpeed.TabIndex = 5;
            this.txtSpeed.TabStop = false;
            this.txtSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSpeedPlus
            // 
            this.btnSpeedPlus.Location = new System.Drawing.Point(390, 2);
            this.btnSpeedPlus.Name = "btnSpeedPlus";
            this.btnSpeedPlus.Size = new System.Drawing.Size(24, 24);
            this.btnSpeedPlus.TabIndex = 6;
            this.btnSpeedPlus.Text = "+";
            this.btnSpeedPlus.UseVisualStyleBackColor = true;
            this.btnSpeedPlus.Click += new System.EventHandler(this.btnSpeedPlus_Click);
            // 
            // txtTX
            // 
            this.txtTX.Location = new System.Drawing.Point(422, 4);
            this.txtTX.Name = "txtTX";
            this.txtTX.ReadOnly = true;
            this.txtTX.Size = new System.Drawing.Size(28, 20);
            this.txtTX.TabIndex = 7;
            this.txtTX.TabStop = false;
            this.txtTX.Text = "TX";
            this.txtTX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtER
            // 
            this.txtER.Location = new System.Drawing.Point(454, 4);
            this.txtER.Name = "txtER";
            this.txtER.ReadOnly = true;
            this.txtER.Size = new System.Drawing.Size(28, 20);
            this.txtER.TabIndex = 8;
            this.txtER.TabStop = false;
            this.txtER.Text = "ER";
            this.txtER.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDarkMode
            // 
            this.btnDarkMode.Location = new System.Drawing.Point(490, 2);
            this.btnDarkMode.Name = "btnDarkMode";
            this.btnDarkMode.Size = new System.Drawing.Size(45, 24);
            this.btnDarkMode.TabIndex = 9;
            this.btnDarkMode.Text = "Dark";
            this.btnDarkMode.UseVisualStyleBackColor = true;
            this.btnDarkMode.Click += new System.EventHandler(this.btnDarkMode_Click);
            // 
            // btnLightMode
            // 
            this.btnLightMode.Location = new System.Drawing.Point(539, 2);
            this.btnLightMode.Name = "btnLightMode";
            this.btnLightMode.Size = new System.Drawing.Size(45, 24);
            this.btnLightMode.TabIndex = 10;
            this.btnLightMode.Text = "Light";
            this.btnLightMode.UseVisualStyleBackColor = true;
            this.btnLightMode.Click += new System.EventHandler(this.btnLightMode_Click);
            // 
            // btnDefaultParam
            // 
            this.btnDefaultParam.Location = new System.Drawing.Point(588, 2);
            this.btnDefaultParam.Name = "btnDefaultParam";
            this.btnDefaultParam.Size = new System.Drawing.Size(100, 24);
            this.btnDefaultParam.TabIndex = 11;
            this.btnDefaultParam.Text = "Default Param";
            this.btnDefaultParam.UseVisualStyleBackColor = true;
            this.btnDefaultParam.Click += new System.EventHandler(this.btnDefaultParam_Click);
            // 
            // btnCapture
            // 
            this.btnCapture.Location = new System.Drawing.Point(692, 2);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(58, 24);
            this.btnCapture.TabIndex = 12;
            this.btnCapture.Text = "Capture";
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(754, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 24);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnTestRun
            // 
            this.btnTestRun.Location = new System.Drawing.Point(808, 2);
            this.btnTestRun.Name = "btnTestRun";
            this.btnTestRun.Size = new System.Drawing.Size(50, 24);
            this.btnTestRun.TabIndex = 14;
            this.btnTestRun.Text = "Test";
            this.btnTestRun.UseVisualStyleBackColor = true;
            this.btnTestRun.Visible = false;
            this.btnTestRun.Click += new System.EventHandler(this.btnTestRun_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flp_Indication);
            this.groupBox1.Location = new System.Drawing.Point(6, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 150);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Indication";
            // 
            // flp_Indication
            // 
            this.flp_Indication.AutoScroll = true;
            this.flp_Indication.Location = new System.Drawing.Point(6, 13);
            this.flp_Indication.Name = "flp_Indication";
            this.flp_Indication.Size = new System.Drawing.Size(510, 131);
            this.flp_Indication.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flp_Fault);
            this.groupBox2.Location = new System.Drawing.Point(531, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(760, 150);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fault";
            // 
            // flp_Fault
            // 
            this.flp_Fault.AutoScroll = true;
            this.flp_Fault.Location = new System.Drawing.Point(6, 13);
            this.flp_Fault.Name = "flp_Fault";
            this.flp_Fault.Size = new System.Drawing.Size(750, 131);
            this.flp_Fault.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.flp_Status);
            this.groupBox3.Location = new System.Drawing.Point(1101, 184);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(190, 300);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Status";
            // 
            // flp_Status
            // 
            this.flp_Status.AutoScroll = true;
            this.flp_Status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Status.Location = new System.Drawing.Point(3, 16);
            this.flp_Status.Name = "flp_Status";
            this.flp_Status.Size = new System.Drawing.Size(184, 281);
            this.flp_Status.TabIndex = 0;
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
            this.panel1.Size = new System.Drawing.Size(1090, 774);
            this.panel1.TabIndex = 17;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SolvaVex.Properties.Resources.ajax_loader;
            this.pictureBox1.Location = new System.Drawing.Point(513, 355);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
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
            this.winChartViewer1.Size = new System.Drawing.Size(535, 337);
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
            this.winChartViewer2.Location = new System.Drawing.Point(550, 0);
            this.winChartViewer2.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer2.Name = "winChartViewer2";
            this.winChartViewer2.ReshowDelay = 1000;
            this.winChartViewer2.Size = new System.Drawing.Size(535, 337);
            this.winChartViewer2.TabIndex = 1;
            this.winChartViewer2.TabStop = false;
            this.winChartViewer2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.winChartViewer2_MouseClick);
            this.winChartViewer2.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer2_MouseMovePlotArea);
            this.winChartViewer2.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer2_ViewPortChanged);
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
            this.winChartViewer3.Size = new System.Drawing.Size(535, 337);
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
            this.winChartViewer4.Location = new System.Drawing.Point(550, 362);
            this.winChartViewer4.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer4.Name = "winChartViewer4";
            this.winChartViewer4.ReshowDelay = 1000;
            this.winChartViewer4.Size = new System.Drawing.Size(535, 337);
            this.winChartViewer4.TabIndex = 3;
            this.winChartViewer4.TabStop = false;
            this.winChartViewer4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.winChartViewer4_MouseClick);
            this.winChartViewer4.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer4_MouseMovePlotArea);
            this.winChartViewer4.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer4_ViewPortChanged);
            // 
            // btnStartOnlineMonitoring
            // 
            this.btnStartOnlineMonitoring.Location = new System.Drawing.Point(1101, 489);
            this.btnStartOnlineMonitoring.Name = "btnStartOnlineMonitoring";
            this.btnStartOnlineMonitoring.Size = new System.Drawing.Size(150, 25);
            this.btnStartOnlineMonitoring.TabIndex = 19;
            this.btnStartOnlineMonitoring.Text = "Start";
            this.btnStartOnlineMonitoring.UseVisualStyleBackColor = true;
            this.btnStartOnlineMonitoring.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1101, 519);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 25);
            this.button1.TabIndex = 20;
            this.button1.Text = "Map";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(12, 12);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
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
            // FrmRealTimeMultiThreadCopy1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1296, 962);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnStartOnlineMonitoring);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnTestRun);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCapture);
            this.Controls.Add(this.btnDefaultParam);
            this.Controls.Add(this.btnLightMode);
            this.Controls.Add(this.btnDarkMode);
            this.Controls.Add(this.txtER);
            this.Controls.Add(this.txtTX);
            this.Controls.Add(this.btnSpeedPlus);
            this.Controls.Add(this.txtSpeed);
            this.Controls.Add(this.btnSpeedMinus);
            this.Controls.Add(this.zoomOutPB);
            this.Controls.Add(this.zoomInPB);
            this.Controls.Add(this.pointerPB);
            this.Controls.Add(this.btnRun);
            this.Name = "FrmRealTimeMultiThreadCopy1";
            this.Text = "AUX Online Monitoring Dashboard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRealTimeMultiThread_FormClosing);
            this.Load += new System.EventHandler(this.FrmRealTimeMultiThread_Load);
            this.Resize += new System.EventHandler(this.FrmRealTimeMultiThreadCopy1_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer4)).EndInit();
            this.cmsGraphRightClickMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer chartUpdateTimer;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.RadioButton pointerPB;
        private System.Windows.Forms.RadioButton zoomInPB;
        private System.Windows.Forms.RadioButton zoomOutPB;
        private System.Windows.Forms.Button btnSpeedMinus;
        private System.Windows.Forms.TextBox txtSpeed;
        private System.Windows.Forms.Button btnSpeedPlus;
        private System.Windows.Forms.TextBox txtTX;
        private System.Windows.Forms.TextBox txtER;
        private System.Windows.Forms.Button btnDarkMode;
        private System.Windows.Forms.Button btnLightMode;
        private System.Windows.Forms.Button btnDefaultParam;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnTestRun;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flp_Indication;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flp_Fault;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.FlowLayoutPanel flp_Status;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ChartDirector.WinChartViewer winChartViewer1;
        private ChartDirector.WinChartViewer winChartViewer2;
        private ChartDirector.WinChartViewer winChartViewer3;
        private ChartDirector.WinChartViewer winChartViewer4;
        private System.Windows.Forms.Button btnStartOnlineMonitoring;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip cmsGraphRightClickMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmSaveMenu;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ChartDirector.WinChartViewer viewer;
    }
}
