using ChartDirector;

namespace SolvaVex.Presentation_Layer
{
    partial class frmEnergyConsumption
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.winChartViewer2 = new ChartDirector.WinChartViewer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.winChartViewer1 = new ChartDirector.WinChartViewer();
            this.chartUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtL1_ACA_S_rms = new System.Windows.Forms.TextBox();
            this.txtOverallPF = new System.Windows.Forms.TextBox();
            this.txtRegenratedPower = new System.Windows.Forms.TextBox();
            this.txtHLC2Current = new System.Windows.Forms.TextBox();
            this.txtVg_1H_M = new System.Windows.Forms.TextBox();
            this.txtIg_rms = new System.Windows.Forms.TextBox();
            this.txtDisplacementPowerFactor = new System.Windows.Forms.TextBox();
            this.txtActivePower = new System.Windows.Forms.TextBox();
            this.txtHLC1Current = new System.Windows.Forms.TextBox();
            this.txtTransformerOilPressure = new System.Windows.Forms.TextBox();
            this.txtIg_THD = new System.Windows.Forms.TextBox();
            this.txtAuxCurrent = new System.Windows.Forms.TextBox();
            this.txtReactivePower = new System.Windows.Forms.TextBox();
            this.txtL2_ACA_S_rms = new System.Windows.Forms.TextBox();
            this.txtVg_rms = new System.Windows.Forms.TextBox();
            this.txtIg_1H_M = new System.Windows.Forms.TextBox();
            this.txtTransformerOilTemperature = new System.Windows.Forms.TextBox();
            this.lblIg_THD = new System.Windows.Forms.Label();
            this.lblIg_1H_M = new System.Windows.Forms.Label();
            this.lblVg_1H_M = new System.Windows.Forms.Label();
            this.lblL1_ACA_S_rms = new System.Windows.Forms.Label();
            this.lblL2_ACA_S_rms = new System.Windows.Forms.Label();
            this.lblDisplacementPowerFactor = new System.Windows.Forms.Label();
            this.lblOverallPF = new System.Windows.Forms.Label();
            this.lblReactivePower = new System.Windows.Forms.Label();
            this.lblActivePower = new System.Windows.Forms.Label();
            this.lblRegenratedPower = new System.Windows.Forms.Label();
            this.lblAuxCurrent = new System.Windows.Forms.Label();
            this.lblHLC1Current = new System.Windows.Forms.Label();
            this.lblHLC2Current = new System.Windows.Forms.Label();
            this.lblTransformerOilTemperature = new System.Windows.Forms.Label();
            this.lblTransformerOilPressure = new System.Windows.Forms.Label();
            this.lblIg_rms = new System.Windows.Forms.Label();
            this.lblVg_rms = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer2)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.textBox2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.winChartViewer2);
            this.panel2.Location = new System.Drawing.Point(1248, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(474, 439);
            this.panel2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(62, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 18);
            this.label2.TabIndex = 45;
            this.label2.Text = "- Ig_1H_A";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.Blue;
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(16, 44);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(26, 22);
            this.textBox2.TabIndex = 44;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(62, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 18);
            this.label1.TabIndex = 43;
            this.label1.Text = "- Vg_1H_A";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Red;
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(16, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(26, 22);
            this.textBox1.TabIndex = 42;
            // 
            // winChartViewer2
            // 
            this.winChartViewer2.AutoPopDelay = 5000;
            this.winChartViewer2.BackColor = System.Drawing.Color.Transparent;
            this.winChartViewer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winChartViewer2.InitialDelay = 500;
            this.winChartViewer2.Location = new System.Drawing.Point(4, 73);
            this.winChartViewer2.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer2.Name = "winChartViewer2";
            this.winChartViewer2.ReshowDelay = 1000;
            this.winChartViewer2.Size = new System.Drawing.Size(462, 360);
            this.winChartViewer2.TabIndex = 41;
            this.winChartViewer2.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanel1.Controls.Add(this.winChartViewer1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 457);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1710, 423);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // winChartViewer1
            // 
            this.winChartViewer1.AutoPopDelay = 5000;
            this.winChartViewer1.BackColor = System.Drawing.Color.Transparent;
            this.winChartViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winChartViewer1.InitialDelay = 500;
            this.winChartViewer1.Location = new System.Drawing.Point(4, 4);
            this.winChartViewer1.Margin = new System.Windows.Forms.Padding(4);
            this.winChartViewer1.Name = "winChartViewer1";
            this.winChartViewer1.ReshowDelay = 1000;
            this.winChartViewer1.Size = new System.Drawing.Size(1698, 412);
            this.winChartViewer1.TabIndex = 40;
            this.winChartViewer1.TabStop = false;
            // 
            // chartUpdateTimer
            // 
            this.chartUpdateTimer.Tick += new System.EventHandler(this.chartUpdateTimer_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.txtL1_ACA_S_rms);
            this.panel1.Controls.Add(this.txtOverallPF);
            this.panel1.Controls.Add(this.txtRegenratedPower);
            this.panel1.Controls.Add(this.txtHLC2Current);
            this.panel1.Controls.Add(this.txtVg_1H_M);
            this.panel1.Controls.Add(this.txtIg_rms);
            this.panel1.Controls.Add(this.txtDisplacementPowerFactor);
            this.panel1.Controls.Add(this.txtActivePower);
            this.panel1.Controls.Add(this.txtHLC1Current);
            this.panel1.Controls.Add(this.txtTransformerOilPressure);
            this.panel1.Controls.Add(this.txtIg_THD);
            this.panel1.Controls.Add(this.txtAuxCurrent);
            this.panel1.Controls.Add(this.txtReactivePower);
            this.panel1.Controls.Add(this.txtL2_ACA_S_rms);
            this.panel1.Controls.Add(this.txtVg_rms);
            this.panel1.Controls.Add(this.txtIg_1H_M);
            this.panel1.Controls.Add(this.txtTransformerOilTemperature);
            this.panel1.Controls.Add(this.lblIg_THD);
            this.panel1.Controls.Add(this.lblIg_1H_M);
            this.panel1.Controls.Add(this.lblVg_1H_M);
            this.panel1.Controls.Add(this.lblL1_ACA_S_rms);
            this.panel1.Controls.Add(this.lblL2_ACA_S_rms);
            this.panel1.Controls.Add(this.lblDisplacementPowerFactor);
            this.panel1.Controls.Add(this.lblOverallPF);
            this.panel1.Controls.Add(this.lblReactivePower);
            this.panel1.Controls.Add(this.lblActivePower);
            this.panel1.Controls.Add(this.lblRegenratedPower);
            this.panel1.Controls.Add(this.lblAuxCurrent);
            this.panel1.Controls.Add(this.lblHLC1Current);
            this.panel1.Controls.Add(this.lblHLC2Current);
            this.panel1.Controls.Add(this.lblTransformerOilTemperature);
            this.panel1.Controls.Add(this.lblTransformerOilPressure);
            this.panel1.Controls.Add(this.lblIg_rms);
            this.panel1.Controls.Add(this.lblVg_rms);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1229, 439);
            this.panel1.TabIndex = 3;

            // 
            // txtL1_ACA_S_rms
            // 
            this.txtL1_ACA_S_rms.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtL1_ACA_S_rms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL1_ACA_S_rms.Enabled = false;
            this.txtL1_ACA_S_rms.Location = new System.Drawing.Point(1069, 15);
            this.txtL1_ACA_S_rms.Name = "txtL1_ACA_S_rms";
            this.txtL1_ACA_S_rms.Size = new System.Drawing.Size(128, 24);
            this.txtL1_ACA_S_rms.TabIndex = 37;
            // 
            // txtOverallPF
            // 
            this.txtOverallPF.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtOverallPF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallPF.Enabled = false;
            this.txtOverallPF.Location = new System.Drawing.Point(1069, 81);
            this.txtOverallPF.Name = "txtOverallPF";
            this.txtOverallPF.Size = new System.Drawing.Size(128, 24);
            this.txtOverallPF.TabIndex = 36;
            // 
            // txtRegenratedPower
            // 
            this.txtRegenratedPower.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtRegenratedPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegenratedPower.Enabled = false;
            this.txtRegenratedPower.Location = new System.Drawing.Point(1069, 147);
            this.txtRegenratedPower.Name = "txtRegenratedPower";
            this.txtRegenratedPower.Size = new System.Drawing.Size(128, 24);
            this.txtRegenratedPower.TabIndex = 35;
            // 
            // txtHLC2Current
            // 
            this.txtHLC2Current.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtHLC2Current.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHLC2Current.Enabled = false;
            this.txtHLC2Current.Location = new System.Drawing.Point(1069, 213);
            this.txtHLC2Current.Name = "txtHLC2Current";
            this.txtHLC2Current.Size = new System.Drawing.Size(128, 24);
            this.txtHLC2Current.TabIndex = 34;
            // 
            // txtVg_1H_M
            // 
            this.txtVg_1H_M.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtVg_1H_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVg_1H_M.Enabled = false;
            this.txtVg_1H_M.Location = new System.Drawing.Point(1069, 279);
            this.txtVg_1H_M.Name = "txtVg_1H_M";
            this.txtVg_1H_M.Size = new System.Drawing.Size(128, 24);
            this.txtVg_1H_M.TabIndex = 33;
            // 
            // txtIg_rms
            // 
            this.txtIg_rms.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtIg_rms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIg_rms.Enabled = false;
            this.txtIg_rms.Location = new System.Drawing.Point(718, 15);
            this.txtIg_rms.Name = "txtIg_rms";
            this.txtIg_rms.Size = new System.Drawing.Size(128, 24);
            this.txtIg_rms.TabIndex = 32;
            // 
            // txtDisplacementPowerFactor
            // 
            this.txtDisplacementPowerFactor.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtDisplacementPowerFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDisplacementPowerFactor.Enabled = false;
            this.txtDisplacementPowerFactor.Location = new System.Drawing.Point(718, 79);
            this.txtDisplacementPowerFactor.Name = "txtDisplacementPowerFactor";
            this.txtDisplacementPowerFactor.Size = new System.Drawing.Size(128, 24);
            this.txtDisplacementPowerFactor.TabIndex = 31;
            // 
            // txtActivePower
            // 
            this.txtActivePower.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtActivePower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtActivePower.Enabled = false;
            this.txtActivePower.Location = new System.Drawing.Point(718, 143);
            this.txtActivePower.Name = "txtActivePower";
            this.txtActivePower.Size = new System.Drawing.Size(128, 24);
            this.txtActivePower.TabIndex = 30;
            // 
            // txtHLC1Current
            // 
            this.txtHLC1Current.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtHLC1Current.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHLC1Current.Enabled = false;
            this.txtHLC1Current.Location = new System.Drawing.Point(718, 207);
            this.txtHLC1Current.Name = "txtHLC1Current";
            this.txtHLC1Current.Size = new System.Drawing.Size(128, 24);
            this.txtHLC1Current.TabIndex = 29;
            // 
            // txtTransformerOilPressure
            // 
            this.txtTransformerOilPressure.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtTransformerOilPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransformerOilPressure.Enabled = false;
            this.txtTransformerOilPressure.Location = new System.Drawing.Point(718, 271);
            this.txtTransformerOilPressure.Name = "txtTransformerOilPressure";
            this.txtTransformerOilPressure.Size = new System.Drawing.Size(128, 24);
            this.txtTransformerOilPressure.TabIndex = 28;
            // 
            // txtIg_THD
            // 
            this.txtIg_THD.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtIg_THD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIg_THD.Enabled = false;
            this.txtIg_THD.Location = new System.Drawing.Point(718, 335);
            this.txtIg_THD.Name = "txtIg_THD";
            this.txtIg_THD.Size = new System.Drawing.Size(128, 24);
            this.txtIg_THD.TabIndex = 27;
            // 
            // txtAuxCurrent
            // 
            this.txtAuxCurrent.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtAuxCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuxCurrent.Enabled = false;
            this.txtAuxCurrent.Location = new System.Drawing.Point(291, 208);
            this.txtAuxCurrent.Name = "txtAuxCurrent";
            this.txtAuxCurrent.Size = new System.Drawing.Size(128, 24);
            this.txtAuxCurrent.TabIndex = 26;
            // 
            // txtReactivePower
            // 
            this.txtReactivePower.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtReactivePower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReactivePower.Enabled = false;
            this.txtReactivePower.Location = new System.Drawing.Point(291, 144);
            this.txtReactivePower.Name = "txtReactivePower";
            this.txtReactivePower.Size = new System.Drawing.Size(128, 24);
            this.txtReactivePower.TabIndex = 25;
            // 
            // txtL2_ACA_S_rms
            // 
            this.txtL2_ACA_S_rms.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtL2_ACA_S_rms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL2_ACA_S_rms.Enabled = false;
            this.txtL2_ACA_S_rms.Location = new System.Drawing.Point(291, 80);
            this.txtL2_ACA_S_rms.Name = "txtL2_ACA_S_rms";
            this.txtL2_ACA_S_rms.Size = new System.Drawing.Size(128, 24);
            this.txtL2_ACA_S_rms.TabIndex = 24;
            // 
            // txtVg_rms
            // 
            this.txtVg_rms.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtVg_rms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVg_rms.Enabled = false;
            this.txtVg_rms.Location = new System.Drawing.Point(291, 16);
            this.txtVg_rms.Name = "txtVg_rms";
            this.txtVg_rms.Size = new System.Drawing.Size(128, 24);
            this.txtVg_rms.TabIndex = 23;
            // 
            // txtIg_1H_M
            // 
            this.txtIg_1H_M.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtIg_1H_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIg_1H_M.Enabled = false;
            this.txtIg_1H_M.Location = new System.Drawing.Point(291, 336);
            this.txtIg_1H_M.Name = "txtIg_1H_M";
            this.txtIg_1H_M.Size = new System.Drawing.Size(128, 24);
            this.txtIg_1H_M.TabIndex = 22;
            // 
            // txtTransformerOilTemperature
            // 
            this.txtTransformerOilTemperature.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtTransformerOilTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransformerOilTemperature.Enabled = false;
            this.txtTransformerOilTemperature.Location = new System.Drawing.Point(291, 272);
            this.txtTransformerOilTemperature.Name = "txtTransformerOilTemperature";
            this.txtTransformerOilTemperature.Size = new System.Drawing.Size(128, 24);
            this.txtTransformerOilTemperature.TabIndex = 21;
            // 
            // lblIg_THD
            // 
            this.lblIg_THD.AutoSize = true;
            this.lblIg_THD.Location = new System.Drawing.Point(458, 338);
            this.lblIg_THD.Name = "lblIg_THD";
            this.lblIg_THD.Size = new System.Drawing.Size(64, 18);
            this.lblIg_THD.TabIndex = 20;
            this.lblIg_THD.Text = "Ig_THD";
            // 
            // lblIg_1H_M
            // 
            this.lblIg_1H_M.AutoSize = true;
            this.lblIg_1H_M.Location = new System.Drawing.Point(18, 338);
            this.lblIg_1H_M.Name = "lblIg_1H_M";
            this.lblIg_1H_M.Size = new System.Drawing.Size(74, 18);
            this.lblIg_1H_M.TabIndex = 19;
            this.lblIg_1H_M.Text = "Ig_1H_M";
            // 
            // lblVg_1H_M
            // 
            this.lblVg_1H_M.AutoSize = true;
            this.lblVg_1H_M.Location = new System.Drawing.Point(887, 282);
            this.lblVg_1H_M.Name = "lblVg_1H_M";
            this.lblVg_1H_M.Size = new System.Drawing.Size(80, 18);
            this.lblVg_1H_M.TabIndex = 18;
            this.lblVg_1H_M.Text = "Vg_1H_M";
            // 
            // lblL1_ACA_S_rms
            // 
            this.lblL1_ACA_S_rms.AutoSize = true;
            this.lblL1_ACA_S_rms.Location = new System.Drawing.Point(887, 18);
            this.lblL1_ACA_S_rms.Name = "lblL1_ACA_S_rms";
            this.lblL1_ACA_S_rms.Size = new System.Drawing.Size(141, 18);
            this.lblL1_ACA_S_rms.TabIndex = 17;
            this.lblL1_ACA_S_rms.Text = "L1_ACA_S_rms - ";
            // 
            // lblL2_ACA_S_rms
            // 
            this.lblL2_ACA_S_rms.AutoSize = true;
            this.lblL2_ACA_S_rms.Location = new System.Drawing.Point(18, 82);
            this.lblL2_ACA_S_rms.Name = "lblL2_ACA_S_rms";
            this.lblL2_ACA_S_rms.Size = new System.Drawing.Size(141, 18);
            this.lblL2_ACA_S_rms.TabIndex = 16;
            this.lblL2_ACA_S_rms.Text = "L2_ACA_S_rms - ";
            // 
            // lblDisplacementPowerFactor
            // 
            this.lblDisplacementPowerFactor.AutoSize = true;
            this.lblDisplacementPowerFactor.Location = new System.Drawing.Point(458, 82);
            this.lblDisplacementPowerFactor.Name = "lblDisplacementPowerFactor";
            this.lblDisplacementPowerFactor.Size = new System.Drawing.Size(233, 18);
            this.lblDisplacementPowerFactor.TabIndex = 15;
            this.lblDisplacementPowerFactor.Text = "Displacement Power Factor - ";
            // 
            // lblOverallPF
            // 
            this.lblOverallPF.AutoSize = true;
            this.lblOverallPF.Location = new System.Drawing.Point(887, 84);
            this.lblOverallPF.Name = "lblOverallPF";
            this.lblOverallPF.Size = new System.Drawing.Size(103, 18);
            this.lblOverallPF.TabIndex = 14;
            this.lblOverallPF.Text = "Overall PF - ";
            // 
            // lblReactivePower
            // 
            this.lblReactivePower.AutoSize = true;
            this.lblReactivePower.Location = new System.Drawing.Point(18, 146);
            this.lblReactivePower.Name = "lblReactivePower";
            this.lblReactivePower.Size = new System.Drawing.Size(137, 18);
            this.lblReactivePower.TabIndex = 13;
            this.lblReactivePower.Text = "Reactive Power -";
            // 
            // lblActivePower
            // 
            this.lblActivePower.AutoSize = true;
            this.lblActivePower.Location = new System.Drawing.Point(458, 146);
            this.lblActivePower.Name = "lblActivePower";
            this.lblActivePower.Size = new System.Drawing.Size(122, 18);
            this.lblActivePower.TabIndex = 12;
            this.lblActivePower.Text = "Active Power - ";
            // 
            // lblRegenratedPower
            // 
            this.lblRegenratedPower.AutoSize = true;
            this.lblRegenratedPower.Location = new System.Drawing.Point(887, 150);
            this.lblRegenratedPower.Name = "lblRegenratedPower";
            this.lblRegenratedPower.Size = new System.Drawing.Size(163, 18);
            this.lblRegenratedPower.TabIndex = 11;
            this.lblRegenratedPower.Text = "Regenrated Power - ";
            // 
            // lblAuxCurrent
            // 
            this.lblAuxCurrent.AutoSize = true;
            this.lblAuxCurrent.Location = new System.Drawing.Point(18, 210);
            this.lblAuxCurrent.Name = "lblAuxCurrent";
            this.lblAuxCurrent.Size = new System.Drawing.Size(112, 18);
            this.lblAuxCurrent.TabIndex = 10;
            this.lblAuxCurrent.Text = "Aux Current - ";
            // 
            // lblHLC1Current
            // 
            this.lblHLC1Current.AutoSize = true;
            this.lblHLC1Current.Location = new System.Drawing.Point(458, 210);
            this.lblHLC1Current.Name = "lblHLC1Current";
            this.lblHLC1Current.Size = new System.Drawing.Size(127, 18);
            this.lblHLC1Current.TabIndex = 9;
            this.lblHLC1Current.Text = "HLC1 Current - ";
            // 
            // lblHLC2Current
            // 
            this.lblHLC2Current.AutoSize = true;
            this.lblHLC2Current.Location = new System.Drawing.Point(887, 216);
            this.lblHLC2Current.Name = "lblHLC2Current";
            this.lblHLC2Current.Size = new System.Drawing.Size(127, 18);
            this.lblHLC2Current.TabIndex = 8;
            this.lblHLC2Current.Text = "HLC2 Current - ";
            // 
            // lblTransformerOilTemperature
            // 
            this.lblTransformerOilTemperature.AutoSize = true;
            this.lblTransformerOilTemperature.Location = new System.Drawing.Point(18, 274);
            this.lblTransformerOilTemperature.Name = "lblTransformerOilTemperature";
            this.lblTransformerOilTemperature.Size = new System.Drawing.Size(243, 18);
            this.lblTransformerOilTemperature.TabIndex = 7;
            this.lblTransformerOilTemperature.Text = "Transformer Oil Temperature - ";
            // 
            // lblTransformerOilPressure
            // 
            this.lblTransformerOilPressure.AutoSize = true;
            this.lblTransformerOilPressure.Location = new System.Drawing.Point(458, 274);
            this.lblTransformerOilPressure.Name = "lblTransformerOilPressure";
            this.lblTransformerOilPressure.Size = new System.Drawing.Size(216, 18);
            this.lblTransformerOilPressure.TabIndex = 2;
            this.lblTransformerOilPressure.Text = "Transformer Oil Pressure - ";
            // 
            // lblIg_rms
            // 
            this.lblIg_rms.AutoSize = true;
            this.lblIg_rms.Location = new System.Drawing.Point(458, 18);
            this.lblIg_rms.Name = "lblIg_rms";
            this.lblIg_rms.Size = new System.Drawing.Size(75, 18);
            this.lblIg_rms.TabIndex = 1;
            this.lblIg_rms.Text = "Ig_rms - ";
            this.lblIg_rms.Click += new System.EventHandler(this.lblIg_rms_Click);
            // 
            // lblVg_rms
            // 
            this.lblVg_rms.AutoSize = true;
            this.lblVg_rms.Location = new System.Drawing.Point(18, 18);
            this.lblVg_rms.Name = "lblVg_rms";
            this.lblVg_rms.Size = new System.Drawing.Size(81, 18);
            this.lblVg_rms.TabIndex = 0;
            this.lblVg_rms.Text = "Vg_rms - ";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::SolvaVex.Properties.Resources.ajax_loader;
            this.pictureBox1.Location = new System.Drawing.Point(846, 393);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(71, 76);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // frmEnergyConsumption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1732, 877);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnergyConsumption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Energy Consumption Dashboard";
            this.Load += new System.EventHandler(this.frmEnergyConsumption_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer2)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ChartDirector.WinChartViewer winChartViewer1;
        private System.Windows.Forms.Timer chartUpdateTimer;
        private ChartDirector.WinChartViewer winChartViewer2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblVg_rms;
        private System.Windows.Forms.Label lblL1_ACA_S_rms;
        private System.Windows.Forms.Label lblL2_ACA_S_rms;
        private System.Windows.Forms.Label lblDisplacementPowerFactor;
        private System.Windows.Forms.Label lblOverallPF;
        private System.Windows.Forms.Label lblReactivePower;
        private System.Windows.Forms.Label lblActivePower;
        private System.Windows.Forms.Label lblRegenratedPower;
        private System.Windows.Forms.Label lblAuxCurrent;
        private System.Windows.Forms.Label lblHLC1Current;
        private System.Windows.Forms.Label lblHLC2Current;
        private System.Windows.Forms.Label lblTransformerOilTemperature;
        private System.Windows.Forms.Label lblTransformerOilPressure;
        private System.Windows.Forms.Label lblIg_rms;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblIg_1H_M;
        private System.Windows.Forms.Label lblVg_1H_M;
        private System.Windows.Forms.Label lblIg_THD;
        private System.Windows.Forms.TextBox txtL1_ACA_S_rms;
        private System.Windows.Forms.TextBox txtOverallPF;
        private System.Windows.Forms.TextBox txtRegenratedPower;
        private System.Windows.Forms.TextBox txtHLC2Current;
        private System.Windows.Forms.TextBox txtVg_1H_M;
        private System.Windows.Forms.TextBox txtIg_rms;
        private System.Windows.Forms.TextBox txtDisplacementPowerFactor;
        private System.Windows.Forms.TextBox txtActivePower;
        private System.Windows.Forms.TextBox txtHLC1Current;
        private System.Windows.Forms.TextBox txtTransformerOilPressure;
        private System.Windows.Forms.TextBox txtIg_THD;
        private System.Windows.Forms.TextBox txtAuxCurrent;
        private System.Windows.Forms.TextBox txtReactivePower;
        private System.Windows.Forms.TextBox txtL2_ACA_S_rms;
        private System.Windows.Forms.TextBox txtVg_rms;
        private System.Windows.Forms.TextBox txtIg_1H_M;
        private System.Windows.Forms.TextBox txtTransformerOilTemperature;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
    }
}
