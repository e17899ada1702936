using ChartDirector;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolvaVex {
    public partial class frmTraceMulti : Form {
        #region Windows Form Designer generated code

        /// <summary>
        /// required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTraceMulti));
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
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnZoomOut = new System.Windows.Forms.Button();
            this.btnZoomIn = new System.Windows.Forms.Button();
            this.btnMapGraphParameter = new System.Windows.Forms.Button();
            this.pointerPB = new System.Windows.Forms.RadioButton();
            this.winChartViewer11 = new ChartDirector.WinChartViewer();
            this.winChartViewer12 = new ChartDirector.WinChartViewer();
            this.winChartViewer13 = new ChartDirector.WinChartViewer();
            this.winChartViewer14 = new ChartDirector.WinChartViewer();
            this.winChartViewer15 = new ChartDirector.WinChartViewer();
            this.winChartViewer16 = new ChartDirector.WinChartViewer();
            this.winChartViewer17 = new ChartDirector.WinChartViewer();
            this.winChartViewer18 = new ChartDirector.WinChartViewer();
            this.winChartViewer19 = new ChartDirector.WinChartViewer();
            this.winChartViewer20 = new ChartDirector.WinChartViewer();
            this.winChartViewer21 = new ChartDirector.WinChartViewer();
            this.winChartViewer22 = new ChartDirector.WinChartViewer();
            this.winChartViewer23 = new ChartDirector.WinChartViewer();
            this.winChartViewer24 = new ChartDirector.WinChartViewer();
            this.winChartViewer25 = new ChartDirector.WinChartViewer();
            this.winChartViewer26 = new ChartDirector.WinChartViewer();
            this.winChartViewer27 = new ChartDirector.WinChartViewer();
            this.winChartViewer28 = new ChartDirector.WinChartViewer();
            this.winChartViewer29 = new ChartDirector.WinChartViewer();
            this.winChartViewer30 = new ChartDirector.WinChartViewer();
            this.winChartViewer31 = new ChartDirector.WinChartViewer();
            this.winChartViewer32 = new ChartDirector.WinChartViewer();
            this.winChartViewer33 = new ChartDirector.WinChartViewer();
            this.winChartViewer34 = new ChartDirector.WinChartViewer();
            this.winChartViewer35 = new ChartDirector.WinChartViewer();
            this.winChartViewer36 = new ChartDirector.WinChartViewer();
            this.winChartViewer37 = new ChartDirector.WinChartViewer();
            this.winChartViewer38 = new ChartDirector.WinChartViewer();
            this.winChartViewer39 = new ChartDirector.WinChartViewer();
            this.winChartViewer40 = new ChartDirector.WinChartViewer();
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
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer40)).BeginInit();
            this.SuspendLayout();
            // 
            // winChartViewer1
            // 
            this.winChartViewer1.AutoPopDelay = 5000;
            this.winChartViewer1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer1.InitialDelay = 500;
            this.winChartViewer1.Location = new System.Drawing.Point(13, 13);
            this.winChartViewer1.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer1.Name = "winChartViewer1";
            this.winChartViewer1.ReshowDelay = 1000;
            this.winChartViewer1.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer1.TabIndex = 13;
            this.winChartViewer1.TabStop = false;
            this.winChartViewer1.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer1_MouseMovePlotArea);
            this.winChartViewer1.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer1_ViewPortChanged);
            // 
            // winChartViewer2
            // 
            this.winChartViewer2.AutoPopDelay = 5000;
            this.winChartViewer2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer2.InitialDelay = 500;
            this.winChartViewer2.Location = new System.Drawing.Point(902, 13);
            this.winChartViewer2.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer2.Name = "winChartViewer2";
            this.winChartViewer2.ReshowDelay = 1000;
            this.winChartViewer2.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer2.TabIndex = 14;
            this.winChartViewer2.TabStop = false;
            this.winChartViewer2.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer2_MouseMovePlotArea);
            this.winChartViewer2.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer2_ViewPortChanged);
            // 
            // winChartViewer3
            // 
            this.winChartViewer3.AutoPopDelay = 5000;
            this.winChartViewer3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer3.InitialDelay = 500;
            this.winChartViewer3.Location = new System.Drawing.Point(13, 59);
            this.winChartViewer3.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer3.Name = "winChartViewer3";
            this.winChartViewer3.ReshowDelay = 1000;
            this.winChartViewer3.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer3.TabIndex = 15;
            this.winChartViewer3.TabStop = false;
            this.winChartViewer3.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer3_MouseMovePlotArea);
            this.winChartViewer3.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer3_ViewPortChanged);
            // 
            // winChartViewer4
            // 
            this.winChartViewer4.AutoPopDelay = 5000;
            this.winChartViewer4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer4.InitialDelay = 500;
            this.winChartViewer4.Location = new System.Drawing.Point(902, 59);
            this.winChartViewer4.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer4.Name = "winChartViewer4";
            this.winChartViewer4.ReshowDelay = 1000;
            this.winChartViewer4.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer4.TabIndex = 16;
            this.winChartViewer4.TabStop = false;
            this.winChartViewer4.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer4_MouseMovePlotArea);
            this.winChartViewer4.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer4_ViewPortChanged);
            // 
            // winChartViewer5
            // 
            this.winChartViewer5.AutoPopDelay = 5000;
            this.winChartViewer5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer5.InitialDelay = 500;
            this.winChartViewer5.Location = new System.Drawing.Point(13, 106);
            this.winChartViewer5.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer5.Name = "winChartViewer5";
            this.winChartViewer5.ReshowDelay = 1000;
            this.winChartViewer5.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer5.TabIndex = 17;
            this.winChartViewer5.TabStop = false;
            this.winChartViewer5.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer5_MouseMovePlotArea);
            this.winChartViewer5.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer5_ViewPortChanged);
            // 
            // winChartViewer6
            // 
            this.winChartViewer6.AutoPopDelay = 5000;
            this.winChartViewer6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer6.InitialDelay = 500;
            this.winChartViewer6.Location = new System.Drawing.Point(902, 105);
            this.winChartViewer6.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer6.Name = "winChartViewer6";
            this.winChartViewer6.ReshowDelay = 1000;
            this.winChartViewer6.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer6.TabIndex = 18;
            this.winChartViewer6.TabStop = false;
            this.winChartViewer6.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer6_MouseMovePlotArea);
            this.winChartViewer6.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer6_ViewPortChanged);
            // 
            // winChartViewer7
            // 
            this.winChartViewer7.AutoPopDelay = 5000;
            this.winChartViewer7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer7.InitialDelay = 500;
            this.winChartViewer7.Location = new System.Drawing.Point(13, 152);
            this.winChartViewer7.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer7.Name = "winChartViewer7";
            this.winChartViewer7.ReshowDelay = 1000;
            this.winChartViewer7.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer7.TabIndex = 19;
            this.winChartViewer7.TabStop = false;
            this.winChartViewer7.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer7_MouseMovePlotArea);
            this.winChartViewer7.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer7_ViewPortChanged);
            // 
            // winChartViewer8
            // 
            this.winChartViewer8.AutoPopDelay = 5000;
            this.winChartViewer8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer8.InitialDelay = 500;
            this.winChartViewer8.Location = new System.Drawing.Point(902, 152);
            this.winChartViewer8.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer8.Name = "winChartViewer8";
            this.winChartViewer8.ReshowDelay = 1000;
            this.winChartViewer8.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer8.TabIndex = 20;
            this.winChartViewer8.TabStop = false;
            this.winChartViewer8.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer8_MouseMovePlotArea);
            this.winChartViewer8.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer8_ViewPortChanged);
            // 
            // winChartViewer9
            // 
            this.winChartViewer9.AutoPopDelay = 5000;
            this.winChartViewer9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer9.InitialDelay = 500;
            this.winChartViewer9.Location = new System.Drawing.Point(13, 198);
            this.winChartViewer9.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer9.Name = "winChartViewer9";
            this.winChartViewer9.ReshowDelay = 1000;
            this.winChartViewer9.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer9.TabIndex = 21;
            this.winChartViewer9.TabStop = false;
            this.winChartViewer9.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer9_MouseMovePlotArea);
            this.winChartViewer9.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer9_ViewPortChanged);
            // 
            // winChartViewer10
            // 
            this.winChartViewer10.AutoPopDelay = 5000;
            this.winChartViewer10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer10.InitialDelay = 500;
            this.winChartViewer10.Location = new System.Drawing.Point(902, 198);
            this.winChartViewer10.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer10.Name = "winChartViewer10";
            this.winChartViewer10.ReshowDelay = 1000;
            this.winChartViewer10.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer10.TabIndex = 22;
            this.winChartViewer10.TabStop = false;
            this.winChartViewer10.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer10_MouseMovePlotArea);
            this.winChartViewer10.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer10_ViewPortChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnZoomOut);
            this.panel4.Controls.Add(this.btnZoomIn);
            this.panel4.Controls.Add(this.btnMapGraphParameter);
            this.panel4.Controls.Add(this.pointerPB);
            this.panel4.Location = new System.Drawing.Point(1787, 13);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(36, 223);
            this.panel4.TabIndex = 45;
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomOut.Location = new System.Drawing.Point(4, 72);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(28, 32);
            this.btnZoomOut.TabIndex = 32;
            this.btnZoomOut.Text = "-";
            this.btnZoomOut.UseVisualStyleBackColor = false;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomIn.Location = new System.Drawing.Point(4, 34);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(28, 32);
            this.btnZoomIn.TabIndex = 31;
            this.btnZoomIn.Text = "+";
            this.btnZoomIn.UseVisualStyleBackColor = false;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnMapGraphParameter
            // 
            this.btnMapGraphParameter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnMapGraphParameter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMapGraphParameter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMapGraphParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMapGraphParameter.ForeColor = System.Drawing.Color.Black;
            this.btnMapGraphParameter.Location = new System.Drawing.Point(5, 108);
            this.btnMapGraphParameter.Margin = new System.Windows.Forms.Padding(4);
            this.btnMapGraphParameter.Name = "btnMapGraphParameter";
            this.btnMapGraphParameter.Size = new System.Drawing.Size(25, 27);
            this.btnMapGraphParameter.TabIndex = 30;
            this.btnMapGraphParameter.Text = "M";
            this.btnMapGraphParameter.UseVisualStyleBackColor = false;
            this.btnMapGraphParameter.Click += new System.EventHandler(this.btnMapGraphParameter_Click);
            // 
            // pointerPB
            // 
            this.pointerPB.Appearance = System.Windows.Forms.Appearance.Button;
            this.pointerPB.BackColor = System.Drawing.Color.Transparent;
            this.pointerPB.FlatAppearance.BorderSize = 0;
            this.pointerPB.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.pointerPB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pointerPB.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pointerPB.Image = ((System.Drawing.Image)(resources.GetObject("pointerPB.Image")));
            this.pointerPB.Location = new System.Drawing.Point(7, 10);
            this.pointerPB.Margin = new System.Windows.Forms.Padding(4);
            this.pointerPB.Name = "pointerPB";
            this.pointerPB.Size = new System.Drawing.Size(21, 20);
            this.pointerPB.TabIndex = 18;
            this.pointerPB.UseVisualStyleBackColor = false;
            this.pointerPB.CheckedChanged += new System.EventHandler(this.pointerPB_CheckedChanged);
            // 
            // winChartViewer11
            // 
            this.winChartViewer11.AutoPopDelay = 5000;
            this.winChartViewer11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer11.InitialDelay = 500;
            this.winChartViewer11.Location = new System.Drawing.Point(13, 244);
            this.winChartViewer11.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer11.Name = "winChartViewer11";
            this.winChartViewer11.ReshowDelay = 1000;
            this.winChartViewer11.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer11.TabIndex = 46;
            this.winChartViewer11.TabStop = false;
            this.winChartViewer11.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer11_MouseMovePlotArea);
            this.winChartViewer11.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer11_ViewPortChanged);
            // 
            // winChartViewer12
            // 
            this.winChartViewer12.AutoPopDelay = 5000;
            this.winChartViewer12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer12.InitialDelay = 500;
            this.winChartViewer12.Location = new System.Drawing.Point(902, 244);
            this.winChartViewer12.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer12.Name = "winChartViewer12";
            this.winChartViewer12.ReshowDelay = 1000;
            this.winChartViewer12.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer12.TabIndex = 47;
            this.winChartViewer12.TabStop = false;
            this.winChartViewer12.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer12_MouseMovePlotArea);
            this.winChartViewer12.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer12_ViewPortChanged);
            // 
            // winChartViewer13
            // 
            this.winChartViewer13.AutoPopDelay = 5000;
            this.winChartViewer13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer13.InitialDelay = 500;
            this.winChartViewer13.Location = new System.Drawing.Point(13, 290);
            this.winChartViewer13.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer13.Name = "winChartViewer13";
            this.winChartViewer13.ReshowDelay = 1000;
            this.winChartViewer13.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer13.TabIndex = 48;
            this.winChartViewer13.TabStop = false;
            this.winChartViewer13.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer13_MouseMovePlotArea);
            this.winChartViewer13.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer13_ViewPortChanged);
            // 
            // winChartViewer14
            // 
            this.winChartViewer14.AutoPopDelay = 5000;
            this.winChartViewer14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer14.InitialDelay = 500;
            this.winChartViewer14.Location = new System.Drawing.Point(902, 290);
            this.winChartViewer14.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer14.Name = "winChartViewer14";
            this.winChartViewer14.ReshowDelay = 1000;
            this.winChartViewer14.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer14.TabIndex = 49;
            this.winChartViewer14.TabStop = false;
            this.winChartViewer14.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer14_MouseMovePlotArea);
            this.winChartViewer14.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer14_ViewPortChanged);
            // 
            // winChartViewer15
            // 
            this.winChartViewer15.AutoPopDelay = 5000;
            this.winChartViewer15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer15.InitialDelay = 500;
            this.winChartViewer15.Location = new System.Drawing.Point(13, 336);
            this.winChartViewer15.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer15.Name = "winChartViewer15";
            this.winChartViewer15.ReshowDelay = 1000;
            this.winChartViewer15.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer15.TabIndex = 50;
            this.winChartViewer15.TabStop = false;
            this.winChartViewer15.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer15_MouseMovePlotArea);
            this.winChartViewer15.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer15_ViewPortChanged);
            // 
            // winChartViewer16
            // 
            this.winChartViewer16.AutoPopDelay = 5000;
            this.winChartViewer16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer16.InitialDelay = 500;
            this.winChartViewer16.Location = new System.Drawing.Point(902, 336);
            this.winChartViewer16.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer16.Name = "winChartViewer16";
            this.winChartViewer16.ReshowDelay = 1000;
            this.winChartViewer16.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer16.TabIndex = 51;
            this.winChartViewer16.TabStop = false;
            this.winChartViewer16.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer16_MouseMovePlotArea);
            this.winChartViewer16.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer16_ViewPortChanged);
            // 
            // winChartViewer17
            // 
            this.winChartViewer17.AutoPopDelay = 5000;
            this.winChartViewer17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer17.InitialDelay = 500;
            this.winChartViewer17.Location = new System.Drawing.Point(13, 382);
            this.winChartViewer17.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer17.Name = "winChartViewer17";
            this.winChartViewer17.ReshowDelay = 1000;
            this.winChartViewer17.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer17.TabIndex = 52;
            this.winChartViewer17.TabStop = false;
            this.winChartViewer17.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer17_MouseMovePlotArea);
            this.winChartViewer17.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer17_ViewPortChanged);
            // 
            // winChartViewer18
            // 
            this.winChartViewer18.AutoPopDelay = 5000;
            this.winChartViewer18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer18.InitialDelay = 500;
            this.winChartViewer18.Location = new System.Drawing.Point(902, 382);
            this.winChartViewer18.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer18.Name = "winChartViewer18";
            this.winChartViewer18.ReshowDelay = 1000;
            this.winChartViewer18.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer18.TabIndex = 53;
            this.winChartViewer18.TabStop = false;
            this.winChartViewer18.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer18_MouseMovePlotArea);
            this.winChartViewer18.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer18_ViewPortChanged);
            // 
            // winChartViewer19
            // 
            this.winChartViewer19.AutoPopDelay = 5000;
            this.winChartViewer19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer19.InitialDelay = 500;
            this.winChartViewer19.Location = new System.Drawing.Point(13, 428);
            this.winChartViewer19.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer19.Name = "winChartViewer19";
            this.winChartViewer19.ReshowDelay = 1000;
            this.winChartViewer19.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer19.TabIndex = 54;
            this.winChartViewer19.TabStop = false;
            this.winChartViewer19.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer19_MouseMovePlotArea);
            this.winChartViewer19.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer19_ViewPortChanged);
            // 
            // winChartViewer20
            // 
            this.winChartViewer20.AutoPopDelay = 5000;
            this.winChartViewer20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer20.InitialDelay = 500;
            this.winChartViewer20.Location = new System.Drawing.Point(902, 428);
            this.winChartViewer20.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer20.Name = "winChartViewer20";
            this.winChartViewer20.ReshowDelay = 1000;
            this.winChartViewer20.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer20.TabIndex = 55;
            this.winChartViewer20.TabStop = false;
            this.winChartViewer20.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer20_MouseMovePlotArea);
            this.winChartViewer20.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer20_ViewPortChanged);
            // 
            // winChartViewer21
            // 
            this.winChartViewer21.AutoPopDelay = 5000;
            this.winChartViewer21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer21.InitialDelay = 500;
            this.winChartViewer21.Location = new System.Drawing.Point(13, 474);
            this.winChartViewer21.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer21.Name = "winChartViewer21";
            this.winChartViewer21.ReshowDelay = 1000;
            this.winChartViewer21.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer21.TabIndex = 56;
            this.winChartViewer21.TabStop = false;
            this.winChartViewer21.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer21_MouseMovePlotArea);
            this.winChartViewer21.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer21_ViewPortChanged);
            // 
            // winChartViewer22
            // 
            this.winChartViewer22.AutoPopDelay = 5000;
            this.winChartViewer22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer22.InitialDelay = 500;
            this.winChartViewer22.Location = new System.Drawing.Point(902, 474);
            this.winChartViewer22.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer22.Name = "winChartViewer22";
            this.winChartViewer22.ReshowDelay = 1000;
            this.winChartViewer22.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer22.TabIndex = 57;
            this.winChartViewer22.TabStop = false;
            this.winChartViewer22.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer22_MouseMovePlotArea);
            this.winChartViewer22.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer22_ViewPortChanged);
            // 
            // winChartViewer23
            // 
            this.winChartViewer23.AutoPopDelay = 5000;
            this.winChartViewer23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer23.InitialDelay = 500;
            this.winChartViewer23.Location = new System.Drawing.Point(13, 520);
            this.winChartViewer23.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer23.Name = "winChartViewer23";
            this.winChartViewer23.ReshowDelay = 1000;
            this.winChartViewer23.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer23.TabIndex = 58;
            this.winChartViewer23.TabStop = false;
            this.winChartViewer23.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer23_MouseMovePlotArea);
            this.winChartViewer23.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer23_ViewPortChanged);
            // 
            // winChartViewer24
            // 
            this.winChartViewer24.AutoPopDelay = 5000;
            this.winChartViewer24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer24.InitialDelay = 500;
            this.winChartViewer24.Location = new System.Drawing.Point(902, 520);
            this.winChartViewer24.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer24.Name = "winChartViewer24";
            this.winChartViewer24.ReshowDelay = 1000;
            this.winChartViewer24.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer24.TabIndex = 59;
            this.winChartViewer24.TabStop = false;
            this.winChartViewer24.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer24_MouseMovePlotArea);
            this.winChartViewer24.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer24_ViewPortChanged);
            // 
            // winChartViewer25
            // 
            this.winChartViewer25.AutoPopDelay = 5000;
            this.winChartViewer25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer25.InitialDelay = 500;
            this.winChartViewer25.Location = new System.Drawing.Point(13, 566);
            this.winChartViewer25.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer25.Name = "winChartViewer25";
            this.winChartViewer25.ReshowDelay = 1000;
            this.winChartViewer25.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer25.TabIndex = 60;
            this.winChartViewer25.TabStop = false;
            this.winChartViewer25.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer25_MouseMovePlotArea);
            this.winChartViewer25.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer25_ViewPortChanged);
            // 
            // winChartViewer26
            // 
            this.winChartViewer26.AutoPopDelay = 5000;
            this.winChartViewer26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer26.InitialDelay = 500;
            this.winChartViewer26.Location = new System.Drawing.Point(902, 566);
            this.winChartViewer26.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer26.Name = "winChartViewer26";
            this.winChartViewer26.ReshowDelay = 1000;
            this.winChartViewer26.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer26.TabIndex = 61;
            this.winChartViewer26.TabStop = false;
            this.winChartViewer26.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer26_MouseMovePlotArea);
            this.winChartViewer26.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer26_ViewPortChanged);
            // 
            // winChartViewer27
            // 
            this.winChartViewer27.AutoPopDelay = 5000;
            this.winChartViewer27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer27.InitialDelay = 500;
            this.winChartViewer27.Location = new System.Drawing.Point(13, 612);
            this.winChartViewer27.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer27.Name = "winChartViewer27";
            this.winChartViewer27.ReshowDelay = 1000;
            this.winChartViewer27.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer27.TabIndex = 62;
            this.winChartViewer27.TabStop = false;
            this.winChartViewer27.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer27_MouseMovePlotArea);
            this.winChartViewer27.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer27_ViewPortChanged);
            // 
            // winChartViewer28
            // 
            this.winChartViewer28.AutoPopDelay = 5000;
            this.winChartViewer28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer28.InitialDelay = 500;
            this.winChartViewer28.Location = new System.Drawing.Point(902, 612);
            this.winChartViewer28.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer28.Name = "winChartViewer28";
            this.winChartViewer28.ReshowDelay = 1000;
            this.winChartViewer28.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer28.TabIndex = 63;
            this.winChartViewer28.TabStop = false;
            this.winChartViewer28.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer28_MouseMovePlotArea);
            this.winChartViewer28.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer28_ViewPortChanged);
            // 
            // winChartViewer29
            // 
            this.winChartViewer29.AutoPopDelay = 5000;
            this.winChartViewer29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer29.InitialDelay = 500;
            this.winChartViewer29.Location = new System.Drawing.Point(13, 658);
            this.winChartViewer29.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer29.Name = "winChartViewer29";
            this.winChartViewer29.ReshowDelay = 1000;
            this.winChartViewer29.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer29.TabIndex = 64;
            this.winChartViewer29.TabStop = false;
            this.winChartViewer29.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer29_MouseMovePlotArea);
            this.winChartViewer29.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer29_ViewPortChanged);
            // 
            // winChartViewer30
            // 
            this.winChartViewer30.AutoPopDelay = 5000;
            this.winChartViewer30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer30.InitialDelay = 500;
            this.winChartViewer30.Location = new System.Drawing.Point(902, 658);
            this.winChartViewer30.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer30.Name = "winChartViewer30";
            this.winChartViewer30.ReshowDelay = 1000;
            this.winChartViewer30.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer30.TabIndex = 65;
            this.winChartViewer30.TabStop = false;
            this.winChartViewer30.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer30_MouseMovePlotArea);
            this.winChartViewer30.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer30_ViewPortChanged);
            // 
            // winChartViewer31
            // 
            this.winChartViewer31.AutoPopDelay = 5000;
            this.winChartViewer31.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer31.InitialDelay = 500;
            this.winChartViewer31.Location = new System.Drawing.Point(13, 704);
            this.winChartViewer31.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer31.Name = "winChartViewer31";
            this.winChartViewer31.ReshowDelay = 1000;
            this.winChartViewer31.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer31.TabIndex = 66;
            this.winChartViewer31.TabStop = false;
            this.winChartViewer31.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer31_MouseMovePlotArea);
            this.winChartViewer31.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer31_ViewPortChanged);
            // 
            // winChartViewer32
            // 
            this.winChartViewer32.AutoPopDelay = 5000;
            this.winChartViewer32.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer32.InitialDelay = 500;
            this.winChartViewer32.Location = new System.Drawing.Point(902, 704);
            this.winChartViewer32.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer32.Name = "winChartViewer32";
            this.winChartViewer32.ReshowDelay = 1000;
            this.winChartViewer32.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer32.TabIndex = 67;
            this.winChartViewer32.TabStop = false;
            this.winChartViewer32.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer32_MouseMovePlotArea);
            this.winChartViewer32.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer32_ViewPortChanged);
            // 
            // winChartViewer33
            // 
            this.winChartViewer33.AutoPopDelay = 5000;
            this.winChartViewer33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer33.InitialDelay = 500;
            this.winChartViewer33.Location = new System.Drawing.Point(13, 750);
            this.winChartViewer33.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer33.Name = "winChartViewer33";
            this.winChartViewer33.ReshowDelay = 1000;
            this.winChartViewer33.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer33.TabIndex = 68;
            this.winChartViewer33.TabStop = false;
            this.winChartViewer33.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer33_MouseMovePlotArea);
            this.winChartViewer33.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer33_ViewPortChanged);
            // 
            // winChartViewer34
            // 
            this.winChartViewer34.AutoPopDelay = 5000;
            this.winChartViewer34.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer34.InitialDelay = 500;
            this.winChartViewer34.Location = new System.Drawing.Point(902, 750);
            this.winChartViewer34.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer34.Name = "winChartViewer34";
            this.winChartViewer34.ReshowDelay = 1000;
            this.winChartViewer34.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer34.TabIndex = 69;
            this.winChartViewer34.TabStop = false;
            this.winChartViewer34.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer34_MouseMovePlotArea);
            this.winChartViewer34.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer34_ViewPortChanged);
            // 
            // winChartViewer35
            // 
            this.winChartViewer35.AutoPopDelay = 5000;
            this.winChartViewer35.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer35.InitialDelay = 500;
            this.winChartViewer35.Location = new System.Drawing.Point(13, 796);
            this.winChartViewer35.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer35.Name = "winChartViewer35";
            this.winChartViewer35.ReshowDelay = 1000;
            this.winChartViewer35.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer35.TabIndex = 70;
            this.winChartViewer35.TabStop = false;
            this.winChartViewer35.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer35_MouseMovePlotArea);
            this.winChartViewer35.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer35_ViewPortChanged);
            // 
            // winChartViewer36
            // 
            this.winChartViewer36.AutoPopDelay = 5000;
            this.winChartViewer36.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer36.InitialDelay = 500;
            this.winChartViewer36.Location = new System.Drawing.Point(902, 796);
            this.winChartViewer36.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer36.Name = "winChartViewer36";
            this.winChartViewer36.ReshowDelay = 1000;
            this.winChartViewer36.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer36.TabIndex = 71;
            this.winChartViewer36.TabStop = false;
            this.winChartViewer36.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer36_MouseMovePlotArea);
            this.winChartViewer36.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer36_ViewPortChanged);
            // 
            // winChartViewer37
            // 
            this.winChartViewer37.AutoPopDelay = 5000;
            this.winChartViewer37.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer37.InitialDelay = 500;
            this.winChartViewer37.Location = new System.Drawing.Point(13, 842);
            this.winChartViewer37.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer37.Name = "winChartViewer37";
            this.winChartViewer37.ReshowDelay = 1000;
            this.winChartViewer37.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer37.TabIndex = 72;
            this.winChartViewer37.TabStop = false;
            this.winChartViewer37.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer37_MouseMovePlotArea);
            this.winChartViewer37.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer37_ViewPortChanged);
            // 
            // winChartViewer38
            // 
            this.winChartViewer38.AutoPopDelay = 5000;
            this.winChartViewer38.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer38.InitialDelay = 500;
            this.winChartViewer38.Location = new System.Drawing.Point(902, 842);
            this.winChartViewer38.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer38.Name = "winChartViewer38";
            this.winChartViewer38.ReshowDelay = 1000;
            this.winChartViewer38.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer38.TabIndex = 73;
            this.winChartViewer38.TabStop = false;
            this.winChartViewer38.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer38_MouseMovePlotArea);
            this.winChartViewer38.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer38_ViewPortChanged);
            // 
            // winChartViewer39
            // 
            this.winChartViewer39.AutoPopDelay = 5000;
            this.winChartViewer39.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer39.InitialDelay = 500;
            this.winChartViewer39.Location = new System.Drawing.Point(13, 888);
            this.winChartViewer39.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer39.Name = "winChartViewer39";
            this.winChartViewer39.ReshowDelay = 1000;
            this.winChartViewer39.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer39.TabIndex = 74;
            this.winChartViewer39.TabStop = false;
            this.winChartViewer39.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer39_MouseMovePlotArea);
            this.winChartViewer39.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer39_ViewPortChanged);
            // 
            // winChartViewer40
            // 
            this.winChartViewer40.AutoPopDelay = 5000;
            this.winChartViewer40.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winChartViewer40.InitialDelay = 500;
            this.winChartViewer40.Location = new System.Drawing.Point(902, 888);
            this.winChartViewer40.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer40.Name = "winChartViewer40";
            this.winChartViewer40.ReshowDelay = 1000;
            this.winChartViewer40.Size = new System.Drawing.Size(881, 38);
            this.winChartViewer40.TabIndex = 75;
            this.winChartViewer40.TabStop = false;
            this.winChartViewer40.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewer40_MouseMovePlotArea);
            this.winChartViewer40.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer40_ViewPortChanged);
            // 
            // frmTraceMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1828, 935);
            this.Controls.Add(this.winChartViewer40);
            this.Controls.Add(this.winChartViewer39);
            this.Controls.Add(this.winChartViewer38);
            this.Controls.Add(this.winChartViewer37);
            this.Controls.Add(this.winChartViewer36);
            this.Controls.Add(this.winChartViewer35);
            this.Controls.Add(this.winChartViewer34);
            this.Controls.Add(this.winChartViewer33);
            this.Controls.Add(this.winChartViewer32);
            this.Controls.Add(this.winChartViewer31);
            this.Controls.Add(this.winChartViewer30);
            this.Controls.Add(this.winChartViewer29);
            this.Controls.Add(this.winChartViewer28);
            this.Controls.Add(this.winChartViewer27);
            this.Controls.Add(this.winChartViewer26);
            this.Controls.Add(this.winChartViewer25);
            this.Controls.Add(this.winChartViewer24);
            this.Controls.Add(this.winChartViewer23);
            this.Controls.Add(this.winChartViewer22);
            this.Controls.Add(this.winChartViewer21);
            this.Controls.Add(this.winChartViewer20);
            this.Controls.Add(this.winChartViewer19);
            this.Controls.Add(this.winChartViewer18);
            this.Controls.Add(this.winChartViewer17);
            this.Controls.Add(this.winChartViewer16);
            this.Controls.Add(this.winChartViewer15);
            this.Controls.Add(this.winChartViewer14);
            this.Controls.Add(this.winChartViewer13);
            this.Controls.Add(this.winChartViewer12);
            this.Controls.Add(this.winChartViewer11);
            this.Controls.Add(this.panel4);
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
            this.Name = "frmTraceMulti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmTraceMulti";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTraceMulti_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmTraceMulti_MouseClick);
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
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer40)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
