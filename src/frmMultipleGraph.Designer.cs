namespace SolvaVex
{
    partial class frmMultipleGraph
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.winChartViewer1 = new ChartDirector.WinChartViewer();
            this.winChartViewer2 = new ChartDirector.WinChartViewer();
            this.winChartViewer3 = new ChartDirector.WinChartViewer();
            this.winChartViewer4 = new ChartDirector.WinChartViewer();
            this.winChartViewer5 = new ChartDirector.WinChartViewer();
            this.winChartViewer6 = new ChartDirector.WinChartViewer();
            this.winChartViewer7 = new ChartDirector.WinChartViewer();
            this.winChartViewer8 = new ChartDirector.WinChartViewer();
            this.winChartViewer9 = new ChartDirector.WinChartViewer();
            this.winChartViewer10 = new ChartDirector.WinChartViewer();
            this.chartUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.pointerPB = new System.Windows.Forms.RadioButton();
            this.zoomInPB = new System.Windows.Forms.RadioButton();
            this.zoomOutPB = new System.Windows.Forms.RadioButton();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnStopOnlineMonitoring = new System.Windows.Forms.Button();
            this.btnMapGraphParameter = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.chkEnableCSVLogging = new System.Windows.Forms.CheckBox();
            this.savePB = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTX = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRX = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtER = new System.Windows.Forms.TextBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmsGraphRightClickMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmSaveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSetYScale = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer10)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.cmsGraphRightClickMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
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
            this.winChartViewer1.Size = new System.Drawing.Size(605, 124);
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
            this.winChartViewer2.Location = new System.Drawing.Point(620, 0);
            this.winChartViewer2.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer2.Name = "winChartViewer2";
            this.winChartViewer2.ReshowDelay = 1000;
            this.winChartViewer2.Size = new System.Drawing.Size(605, 124);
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
            this.winChartViewer3.Location = new System.Drawing.Point(0, 128);
            this.winChartViewer3.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer3.Name = "winChartViewer3";
            this.winChartViewer3.ReshowDelay = 1000;
            this.winChartViewer3.Size = new System.Drawing.Size(605, 124);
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
            this.winChartViewer4.Location = new System.Drawing.Point(620, 128);
            this.winChartViewer4.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer4.Name = "winChartViewer4";
            this.winChartViewer4.ReshowDelay = 1000;
            this.winChartViewer4.Size = new System.Drawing.Size(605, 124);
            this.winChartViewer4.TabIndex = 3;
            this.winChartViewer4.TabStop = false;
            this.winChartViewer4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.winChartViewer4_MouseClick);
            this.winChartViewer4.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer4_MouseMovePlotArea);
            this.winChartViewer4.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer4_ViewPortChanged);
            // 
            // winChartViewer5
            // 
            this.winChartViewer5.AutoPopDelay = 5000;
            this.winChartViewer5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer5.InitialDelay = 500;
            this.winChartViewer5.Location = new System.Drawing.Point(0, 256);
            this.winChartViewer5.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer5.Name = "winChartViewer5";
            this.winChartViewer5.ReshowDelay = 1000;
            this.winChartViewer5.Size = new System.Drawing.Size(605, 124);
            this.winChartViewer5.TabIndex = 4;
            this.winChartViewer5.TabStop = false;
            this.winChartViewer5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.winChartViewer5_MouseClick);
            this.winChartViewer5.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer5_MouseMovePlotArea);
            this.winChartViewer5.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer5_ViewPortChanged);
            // 
            // winChartViewer6
            // 
            this.winChartViewer6.AutoPopDelay = 5000;
            this.winChartViewer6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer6.InitialDelay = 500;
            this.winChartViewer6.Location = new System.Drawing.Point(620, 256);
            this.winChartViewer6.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer6.Name = "winChartViewer6";
            this.winChartViewer6.ReshowDelay = 1000;
            this.winChartViewer6.Size = new System.Drawing.Size(605, 124);
            this.winChartViewer6.TabIndex = 5;
            this.winChartViewer6.TabStop = false;
            this.winChartViewer6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.winChartViewer6_MouseClick);
            this.winChartViewer6.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer6_MouseMovePlotArea);
            this.winChartViewer6.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer6_ViewPortChanged);
            // 
            // winChartViewer7
            // 
            this.winChartViewer7.AutoPopDelay = 5000;
            this.winChartViewer7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer7.InitialDelay = 500;
            this.winChartViewer7.Location = new System.Drawing.Point(0, 384);
            this.winChartViewer7.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer7.Name = "winChartViewer7";
            this.winChartViewer7.ReshowDelay = 1000;
            this.winChartViewer7.Size = new System.Drawing.Size(605, 124);
            this.winChartViewer7.TabIndex = 6;
            this.winChartViewer7.TabStop = false;
            this.winChartViewer7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.winChartViewer7_MouseClick);
            this.winChartViewer7.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer7_MouseMovePlotArea);
            this.winChartViewer7.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer7_ViewPortChanged);
            // 
            // winChartViewer8
            // 
            this.winChartViewer8.AutoPopDelay = 5000;
            this.winChartViewer8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer8.InitialDelay = 500;
            this.winChartViewer8.Location = new System.Drawing.Point(620, 384);
            this.winChartViewer8.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer8.Name = "winChartViewer8";
            this.winChartViewer8.ReshowDelay = 1000;
            this.winChartViewer8.Size = new System.Drawing.Size(605, 124);
            this.winChartViewer8.TabIndex = 7;
            this.winChartViewer8.TabStop = false;
            this.winChartViewer8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.winChartViewer8_MouseClick);
            this.winChartViewer8.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer8_MouseMovePlotArea);
            this.winChartViewer8.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer8_ViewPortChanged);
            // 
            // winChartViewer9
            // 
            this.winChartViewer9.AutoPopDelay = 5000;
            this.winChartViewer9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer9.InitialDelay = 500;
            this.winChartViewer9.Location = new System.Drawing.Point(0, 512);
            this.winChartViewer9.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer9.Name = "winChartViewer9";
            this.winChartViewer9.ReshowDelay = 1000;
            this.winChartViewer9.Size = new System.Drawing.Size(605, 124);
            this.winChartViewer9.TabIndex = 8;
            this.winChartViewer9.TabStop = false;
            this.winChartViewer9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.winChartViewer9_MouseClick);
            this.winChartViewer9.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer9_MouseMovePlotArea);
            this.winChartViewer9.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer9_ViewPortChanged);
            // 
            // winChartViewer10
            // 
            this.winChartViewer10.AutoPopDelay = 5000;
            this.winChartViewer10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer10.InitialDelay = 500;
            this.winChartViewer10.Location = new System.Drawing.Point(620, 512);
            this.winChartViewer10.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer10.Name = "winChartViewer10";
            this.winChartViewer10.ReshowDelay = 1000;
            this.winChartViewer10.Size = new System.Drawing.Size(605, 124);
            this.winChartViewer10.TabIndex = 9;
            this.winChartViewer10.TabStop = false;
            this.winChartViewer10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.winChartViewer10_MouseClick);
            this.winChartViewer10.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer10_MouseMovePlotArea);
            this.winChartViewer10.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer10_ViewPortChanged);
            // 
            // chartUpdateTimer
            // 
            this.chartUpdateTimer.Tick += new System.EventHandler(this.chartUpdateTimer_Tick);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.pointerPB);
            this.buttonPanel.Controls.Add(this.zoomInPB);
            this.buttonPanel.Controls.Add(this.zoomOutPB);
            this.buttonPanel.Controls.Add(this.btnRun);
            this.buttonPanel.Controls.Add(this.btnStopOnlineMonitoring);
            this.buttonPanel.Controls.Add(this.btnMapGraphParameter);
            this.buttonPanel.Controls.Add(this.button1);
            this.buttonPanel.Controls.Add(this.chkEnableCSVLogging);
            this.buttonPanel.Controls.Add(this.savePB);
            this.buttonPanel.Controls.Add(this.label6);
            this.buttonPanel.Controls.Add(this.txtTX);
            this.buttonPanel.Controls.Add(this.label7);
            this.buttonPanel.Controls.Add(this.txtRX);
            this.buttonPanel.Controls.Add(this.label8);
            this.buttonPanel.Controls.Add(this.txtER);
            this.buttonPanel.Location = new System.Drawing.Point(1230, 0);
            this.buttonPanel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(34, 408);
            this.buttonPanel.TabIndex = 10;
            // 
            // pointerPB
            // 
            this.pointerPB.Appearance = System.Windows.Forms.Appearance.Button;
            this.pointerPB.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pointerPB.Location = new System.Drawing.Point(3, 4);
            this.pointerPB.Name = "pointerPB";
            this.pointerPB.Size = new System.Drawing.Size(28, 28);
            this.pointerPB.TabIndex = 0;
            this.pointerPB.Text = "Pan";
            this.pointerPB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.pointerPB, "Pointer (drag to scroll)");
            this.pointerPB.UseVisualStyleBackColor = true;
            this.pointerPB.CheckedChanged += new System.EventHandler(this.pointerPB_CheckedChanged);
            // 
            // zoomInPB
            // 
            this.zoomInPB.Appearance = System.Windows.Forms.Appearance.Button;
            this.zoomInPB.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zoomInPB.Location = new System.Drawing.Point(3, 36);
            this.zoomInPB.Name = "zoomInPB";
            this.zoomInPB.Size = new System.Drawing.Size(28, 28);
            this.zoomInPB.TabIndex = 1;
            this.zoomInPB.Text = "Z+";
            this.zoomInPB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.zoomInPB, "Zoom In");
            this.zoomInPB.UseVisualStyleBackColor = true;
            this.zoomInPB.CheckedChanged += new System.EventHandler(this.zoomInPB_CheckedChanged);
            // 
            // zoomOutPB
            // 
            this.zoomOutPB.Appearance = System.Windows.Forms.Appearance.Button;
            this.zoomOutPB.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zoomOutPB.Location = new System.Drawing.Point(3, 68);
            this.zoomOutPB.Name = "zoomOutPB";
            this.zoomOutPB.Size = new System.Drawing.Size(28, 28);
            this.zoomOutPB.TabIndex = 2;
            this.zoomOutPB.Text = "Z-";
            this.zoomOutPB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.zoomOutPB, "Zoom Out");
            this.zoomOutPB.UseVisualStyleBackColor = true;
            this.zoomOutPB.CheckedChanged += new System.EventHandler(this.zoomOutPB_CheckedChanged);
            // 
            // btnRun
            // 
            this.btnRun.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRun.Location = new System.Drawing.Point(3, 104);
            this.btnRun.Margin = new System.Windows.Forms.Padding(0);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(28, 28);
            this.btnRun.TabIndex = 3;
            this.btnRun.Text = "Run";
            this.toolTip1.SetToolTip(this.btnRun, "Run");
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnStopOnlineMonitoring
            // 
            this.btnStopOnlineMonitoring.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStopOnlineMonitoring.Location = new System.Drawing.Point(3, 136);
            this.btnStopOnlineMonitoring.Margin = new System.Windows.Forms.Padding(0);
            this.btnStopOnlineMonitoring.Name = "btnStopOnlineMonitoring";
            this.btnStopOnlineMonitoring.Size = new System.Drawing.Size(28, 28);
            this.btnStopOnlineMonitoring.TabIndex = 4;
            this.btnStopOnlineMonitoring.Text = "Stop";
            this.toolTip1.SetToolTip(this.btnStopOnlineMonitoring, "Stop");
            this.btnStopOnlineMonitoring.UseVisualStyleBackColor = true;
            this.btnStopOnlineMonitoring.Click += new System.EventHandler(this.btnStopOnlineMonitoring_Click);
            // 
            // btnMapGraphParameter
            // 
            this.btnMapGraphParameter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnMapGraphParameter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMapGraphParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMapGraphParameter.ForeColor = System.Drawing.Color.Black;
            this.btnMapGraphParameter.Location = new System.Drawing.Point(3, 168);
            this.btnMapGraphParameter.Margin = new System.Windows.Forms.Padding(0);
            this.btnMapGraphParameter.Name = "btnMapGraphParameter";
            this.btnMapGraphParameter.Size = new System.Drawing.Size(28, 28);
            this.btnMapGraphParameter.TabIndex = 5;
            this.btnMapGraphParameter.Text = "M";
            this.toolTip1.SetToolTip(this.btnMapGraphParameter, "Map parameters to graphs");
            this.btnMapGraphParameter.UseVisualStyleBackColor = false;
            this.btnMapGraphParameter.Click += new System.EventHandler(this.btnMapGraphParameter_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(3, 200);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 28);
            this.button1.TabIndex = 6;
            this.button1.Text = "R";
            this.toolTip1.SetToolTip(this.button1, "Refresh graph layout");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // chkEnableCSVLogging
            // 
            this.chkEnableCSVLogging.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkEnableCSVLogging.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableCSVLogging.Location = new System.Drawing.Point(3, 232);
            this.chkEnableCSVLogging.Name = "chkEnableCSVLogging";
            this.chkEnableCSVLogging.Size = new System.Drawing.Size(28, 28);
            this.chkEnableCSVLogging.TabIndex = 7;
            this.chkEnableCSVLogging.Text = "CSV";
            this.chkEnableCSVLogging.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.chkEnableCSVLogging, "Enable CSV logging");
            this.chkEnableCSVLogging.UseVisualStyleBackColor = true;
            // 
            // savePB
            // 
            this.savePB.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.savePB.Location = new System.Drawing.Point(3, 376);
            this.savePB.Margin = new System.Windows.Forms.Padding(0);
            this.savePB.Name = "savePB";
            this.savePB.Size = new System.Drawing.Size(28, 28);
            this.savePB.TabIndex = 8;
            this.savePB.Text = "S";
            this.savePB.UseVisualStyleBackColor = true;
            this.savePB.Visible = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 268);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "TX";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTX
            // 
            this.txtTX.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTX.Location = new System.Drawing.Point(3, 281);
            this.txtTX.Name = "txtTX";
            this.txtTX.ReadOnly = true;
            this.txtTX.Size = new System.Drawing.Size(28, 18);
            this.txtTX.TabIndex = 10;
            this.txtTX.TabStop = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 304);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "RX";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRX
            // 
            this.txtRX.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRX.Location = new System.Drawing.Point(3, 317);
            this.txtRX.Name = "txtRX";
            this.txtRX.ReadOnly = true;
            this.txtRX.Size = new System.Drawing.Size(28, 18);
            this.txtRX.TabIndex = 12;
            this.txtRX.TabStop = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 340);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 12);
            this.label8.TabIndex = 13;
            this.label8.Text = "ER";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtER
            // 
            this.txtER.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtER.Location = new System.Drawing.Point(3, 353);
            this.txtER.Name = "txtER";
            this.txtER.ReadOnly = true;
            this.txtER.Size = new System.Drawing.Size(28, 18);
            this.txtER.TabIndex = 14;
            this.txtER.TabStop = false;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // cmsGraphRightClickMenu
            // 
            this.cmsGraphRightClickMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsGraphRightClickMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSaveMenu,
            this.tsmSetYScale});
            this.cmsGraphRightClickMenu.Name = "cmsGraphRightClickMenu";
            this.cmsGraphRightClickMenu.Size = new System.Drawing.Size(153, 52);
            this.cmsGraphRightClickMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsGraphRightClickMenu_ItemClicked);
            // 
            // tsmSaveMenu
            // 
            this.tsmSaveMenu.Name = "tsmSaveMenu";
            this.tsmSaveMenu.Size = new System.Drawing.Size(152, 24);
            this.tsmSaveMenu.Text = "Save";
            // 
            // tsmSetYScale
            // 
            this.tsmSetYScale.Name = "tsmSetYScale";
            this.tsmSetYScale.Size = new System.Drawing.Size(152, 24);
            this.tsmSetYScale.Text = "Set Y scale";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SolvaVex.Properties.Resources.ajax_loader;
            this.pictureBox1.Location = new System.Drawing.Point(666, 282);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // frmMultipleGraph
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1264, 681);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.winChartViewer10);
            this.Controls.Add(this.winChartViewer9);
            this.Controls.Add(this.winChartViewer8);
            this.Controls.Add(this.winChartViewer7);
            this.Controls.Add(this.winChartViewer6);
            this.Controls.Add(this.winChartViewer5);
            this.Controls.Add(this.winChartViewer4);
            this.Controls.Add(this.winChartViewer3);
            this.Controls.Add(this.winChartViewer2);
            this.Controls.Add(this.winChartViewer1);
            this.Name = "frmMultipleGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Graphical View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMultipleGraph_FormClosing);
            this.Load += new System.EventHandler(this.frmMultipleGraph_Load);
            this.Resize += new System.EventHandler(this.frmMultipleGraph_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer10)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            this.cmsGraphRightClickMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
