namespace SolvaVex
{
    partial class frmEnergyInformation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnergyInformation));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClearAccumEnergy = new System.Windows.Forms.Button();
            this.btnSavePDF = new System.Windows.Forms.Button();
            this.btnClearCount = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRecordCount = new System.Windows.Forms.Button();
            this.txtRecordCount = new System.Windows.Forms.TextBox();
            this.progressRecordDownload = new System.Windows.Forms.ProgressBar();
            this.dgvDataGrid = new System.Windows.Forms.DataGridView();
            this.SNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateAndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consumedEnergy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regenrativeEnergy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Distance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDownloadCount = new System.Windows.Forms.Label();
            this.chartEnergy = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblStartDateofEnergyRecording = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTotalDistance = new System.Windows.Forms.Label();
            this.lblTotalRegenrativeEnergy = new System.Windows.Forms.Label();
            this.lblTotalConsumedEnergy = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartEnergy)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnClearAccumEnergy);
            this.panel1.Controls.Add(this.btnSavePDF);
            this.panel1.Controls.Add(this.btnClearCount);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btnRecordCount);
            this.panel1.Controls.Add(this.txtRecordCount);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(592, 120);
            this.panel1.TabIndex = 2;
            // 
            // btnClearAccumEnergy
            // 
            this.btnClearAccumEnergy.BackColor = System.Drawing.Color.Navy;
            this.btnClearAccumEnergy.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnClearAccumEnergy.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearAccumEnergy.ForeColor = System.Drawing.Color.White;
            this.btnClearAccumEnergy.Location = new System.Drawing.Point(306, 13);
            this.btnClearAccumEnergy.Name = "btnClearAccumEnergy";
            this.btnClearAccumEnergy.Size = new System.Drawing.Size(140, 49);
            this.btnClearAccumEnergy.TabIndex = 28;
            this.btnClearAccumEnergy.Text = "Erase Accumulated Energy";
            this.btnClearAccumEnergy.UseVisualStyleBackColor = false;
            this.btnClearAccumEnergy.Click += new System.EventHandler(this.btnClearAccumEnergy_Click);
            // 
            // btnSavePDF
            // 
            this.btnSavePDF.BackColor = System.Drawing.Color.Navy;
            this.btnSavePDF.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btnSavePDF.ForeColor = System.Drawing.Color.White;
            this.btnSavePDF.Location = new System.Drawing.Point(451, 14);
            this.btnSavePDF.Margin = new System.Windows.Forms.Padding(2);
            this.btnSavePDF.Name = "btnSavePDF";
            this.btnSavePDF.Size = new System.Drawing.Size(123, 49);
            this.btnSavePDF.TabIndex = 27;
            this.btnSavePDF.Text = "PDF Save";
            this.btnSavePDF.UseVisualStyleBackColor = false;
            this.btnSavePDF.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnClearCount
            // 
            this.btnClearCount.BackColor = System.Drawing.Color.Navy;
            this.btnClearCount.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnClearCount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearCount.ForeColor = System.Drawing.Color.White;
            this.btnClearCount.Location = new System.Drawing.Point(160, 13);
            this.btnClearCount.Name = "btnClearCount";
            this.btnClearCount.Size = new System.Drawing.Size(140, 49);
            this.btnClearCount.TabIndex = 19;
            this.btnClearCount.Text = "Erase Energy Records";
            this.btnClearCount.UseVisualStyleBackColor = false;
            this.btnClearCount.Click += new System.EventHandler(this.btnClearCount_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(567, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(165, 20);
            this.label3.TabIndex = 18;
            this.label3.Text = "Total Record Count";
            this.label3.Visible = false;
            // 
            // btnRecordCount
            // 
            this.btnRecordCount.BackColor = System.Drawing.Color.Navy;
            this.btnRecordCount.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnRecordCount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecordCount.ForeColor = System.Drawing.Color.White;
            this.btnRecordCount.Location = new System.Drawing.Point(14, 14);
            this.btnRecordCount.Name = "btnRecordCount";
            this.btnRecordCount.Size = new System.Drawing.Size(140, 49);
            this.btnRecordCount.TabIndex = 17;
            this.btnRecordCount.Text = "Show Energy Data";
            this.btnRecordCount.UseVisualStyleBackColor = false;
            this.btnRecordCount.Click += new System.EventHandler(this.btnRecordCount_Click);
            // 
            // txtRecordCount
            // 
            this.txtRecordCount.Enabled = false;
            this.txtRecordCount.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecordCount.Location = new System.Drawing.Point(695, 64);
            this.txtRecordCount.Name = "txtRecordCount";
            this.txtRecordCount.Size = new System.Drawing.Size(81, 27);
            this.txtRecordCount.TabIndex = 16;
            this.txtRecordCount.Text = "0";
            this.txtRecordCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRecordCount.Visible = false;
            // 
            // progressRecordDownload
            // 
            this.progressRecordDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressRecordDownload.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.progressRecordDownload.Location = new System.Drawing.Point(9, 671);
            this.progressRecordDownload.Name = "progressRecordDownload";
            this.progressRecordDownload.RightToLeftLayout = true;
            this.progressRecordDownload.Size = new System.Drawing.Size(1171, 26);
            this.progressRecordDownload.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressRecordDownload.TabIndex = 21;
            // 
            // dgvDataGrid
            // 
            this.dgvDataGrid.AllowUserToAddRows = false;
            this.dgvDataGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDataGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SNo,
            this.DateAndTime,
            this.consumedEnergy,
            this.regenrativeEnergy,
            this.Distance});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDataGrid.Location = new System.Drawing.Point(9, 138);
            this.dgvDataGrid.Name = "dgvDataGrid";
            this.dgvDataGrid.ReadOnly = true;
            this.dgvDataGrid.RowHeadersVisible = false;
            this.dgvDataGrid.RowHeadersWidth = 51;
            this.dgvDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataGrid.Size = new System.Drawing.Size(1171, 527);
            this.dgvDataGrid.TabIndex = 25;
            // 
            // SNo
            // 
            this.SNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.SNo.FillWeight = 203.0457F;
            this.SNo.HeaderText = "S.No.";
            this.SNo.MinimumWidth = 6;
            this.SNo.Name = "SNo";
            this.SNo.ReadOnly = true;
            this.SNo.Width = 71;
            // 
            // DateAndTime
            // 
            this.DateAndTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DateAndTime.FillWeight = 179.8279F;
            this.DateAndTime.HeaderText = "Date";
            this.DateAndTime.MinimumWidth = 6;
            this.DateAndTime.Name = "DateAndTime";
            this.DateAndTime.ReadOnly = true;
            this.DateAndTime.Width = 200;
            // 
            // consumedEnergy
            // 
            this.consumedEnergy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.consumedEnergy.DefaultCellStyle = dataGridViewCellStyle4;
            this.consumedEnergy.FillWeight = 15.88841F;
            this.consumedEnergy.HeaderText = "Consumed Energy";
            this.consumedEnergy.MinimumWidth = 6;
            this.consumedEnergy.Name = "consumedEnergy";
            this.consumedEnergy.ReadOnly = true;
            this.consumedEnergy.Width = 300;
            // 
            // regenrativeEnergy
            // 
            this.regenrativeEnergy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.regenrativeEnergy.DefaultCellStyle = dataGridViewCellStyle5;
            this.regenrativeEnergy.FillWeight = 1.238058F;
            this.regenrativeEnergy.HeaderText = "Regenerative Energy";
            this.regenrativeEnergy.MinimumWidth = 6;
            this.regenrativeEnergy.Name = "regenrativeEnergy";
            this.regenrativeEnergy.ReadOnly = true;
            this.regenrativeEnergy.Width = 300;
            // 
            // Distance
            // 
            this.Distance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.Distance.DefaultCellStyle = dataGridViewCellStyle6;
            this.Distance.HeaderText = "Distance";
            this.Distance.MinimumWidth = 6;
            this.Distance.Name = "Distance";
            this.Distance.ReadOnly = true;
            this.Distance.Width = 300;
            // 
            // lblDownloadCount
            // 
            this.lblDownloadCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDownloadCount.Location = new System.Drawing.Point(12, 672);
            this.lblDownloadCount.Name = "lblDownloadCount";
            this.lblDownloadCount.Size = new System.Drawing.Size(777, 23);
            this.lblDownloadCount.TabIndex = 26;
            this.lblDownloadCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chartEnergy
            // 
            chartArea1.Name = "ChartArea1";
            this.chartEnergy.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartEnergy.Legends.Add(legend1);
            this.chartEnergy.Location = new System.Drawing.Point(9, 378);
            this.chartEnergy.Margin = new System.Windows.Forms.Padding(2);
            this.chartEnergy.Name = "chartEnergy";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartEnergy.Series.Add(series1);
            this.chartEnergy.Size = new System.Drawing.Size(1430, 244);
            this.chartEnergy.TabIndex = 27;
            this.chartEnergy.Text = "chart1";
            this.chartEnergy.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblStartDateofEnergyRecording);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.lblTotalDistance);
            this.panel2.Controls.Add(this.lblTotalRegenrativeEnergy);
            this.panel2.Controls.Add(this.lblTotalConsumedEnergy);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(610, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(821, 120);
            this.panel2.TabIndex = 28;
            // 
            // lblStartDateofEnergyRecording
            // 
            this.lblStartDateofEnergyRecording.AutoSize = true;
            this.lblStartDateofEnergyRecording.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDateofEnergyRecording.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblStartDateofEnergyRecording.Location = new System.Drawing.Point(289, 15);
            this.lblStartDateofEnergyRecording.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStartDateofEnergyRecording.Name = "lblStartDateofEnergyRecording";
            this.lblStartDateofEnergyRecording.Size = new System.Drawing.Size(14, 17);
            this.lblStartDateofEnergyRecording.TabIndex = 41;
            this.lblStartDateofEnergyRecording.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.Location = new System.Drawing.Point(12, 14);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(236, 17);
            this.label6.TabIndex = 40;
            this.label6.Text = "Start Date of Energy Recroding";
            // 
            // lblTotalDistance
            // 
            this.lblTotalDistance.AutoSize = true;
            this.lblTotalDistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDistance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTotalDistance.Location = new System.Drawing.Point(289, 92);
            this.lblTotalDistance.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTotalDistance.Name = "lblTotalDistance";
            this.lblTotalDistance.Size = new System.Drawing.Size(14, 17);
            this.lblTotalDistance.TabIndex = 39;
            this.lblTotalDistance.Text = "-";
            // 
            // lblTotalRegenrativeEnergy
            // 
            this.lblTotalRegenrativeEnergy.AutoSize = true;
            this.lblTotalRegenrativeEnergy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRegenrativeEnergy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTotalRegenrativeEnergy.Location = new System.Drawing.Point(289, 65);
            this.lblTotalRegenrativeEnergy.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTotalRegenrativeEnergy.Name = "lblTotalRegenrativeEnergy";
            this.lblTotalRegenrativeEnergy.Size = new System.Drawing.Size(14, 17);
            this.lblTotalRegenrativeEnergy.TabIndex = 38;
            this.lblTotalRegenrativeEnergy.Text = "-";
            // 
            // lblTotalConsumedEnergy
            // 
            this.lblTotalConsumedEnergy.AutoSize = true;
            this.lblTotalConsumedEnergy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalConsumedEnergy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTotalConsumedEnergy.Location = new System.Drawing.Point(289, 40);
            this.lblTotalConsumedEnergy.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTotalConsumedEnergy.Name = "lblTotalConsumedEnergy";
            this.lblTotalConsumedEnergy.Size = new System.Drawing.Size(14, 17);
            this.lblTotalConsumedEnergy.TabIndex = 37;
            this.lblTotalConsumedEnergy.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(11, 92);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(152, 17);
            this.label4.TabIndex = 36;
            this.label4.Text = "Total Distance (Km)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(11, 66);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(245, 17);
            this.label2.TabIndex = 35;
            this.label2.Text = "Total Regenerative Energy [kwh]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(11, 40);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(223, 17);
            this.label1.TabIndex = 34;
            this.label1.Text = "Total Consumed Energy [kwh]";
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // frmEnergyInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1187, 702);
            this.Controls.Add(this.progressRecordDownload);
            this.Controls.Add(this.dgvDataGrid);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.chartEnergy);
            this.Controls.Add(this.lblDownloadCount);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmEnergyInformation";
            this.Text = "Energy Information";
            this.Load += new System.EventHandler(this.frmEnergyInformation_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartEnergy)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnRecordCount;
        private System.Windows.Forms.TextBox txtRecordCount;
        private System.Windows.Forms.ProgressBar progressRecordDownload;
        private System.Windows.Forms.DataGridView dgvDataGrid;
        private System.Windows.Forms.Label lblDownloadCount;
        private System.Windows.Forms.Button btnClearCount;
        private System.Windows.Forms.Button btnSavePDF;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartEnergy;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblStartDateofEnergyRecording;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblTotalDistance;
        private System.Windows.Forms.Label lblTotalRegenrativeEnergy;
        private System.Windows.Forms.Label lblTotalConsumedEnergy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClearAccumEnergy;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateAndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn consumedEnergy;
        private System.Windows.Forms.DataGridViewTextBoxColumn regenrativeEnergy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Distance;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
