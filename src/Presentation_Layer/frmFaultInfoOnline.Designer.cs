namespace SolvaVex.Presentation_Layer
{
    partial class frmFaultInfoOnline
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFaultInfoOnline));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtFaultCount = new System.Windows.Forms.TextBox();
            this.btnFaultCount = new System.Windows.Forms.Button();
            this.btndwnFault = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClearFault = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.progressFaultDownload = new System.Windows.Forms.ProgressBar();
            this.pictureLoading = new System.Windows.Forms.PictureBox();
            this.lstSelectedTelegram = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlParameter = new System.Windows.Forms.Panel();
            this.dgvFaultInformation3 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvFaultInformation2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvFaultInformation = new System.Windows.Forms.DataGridView();
            this.colParameters = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameterValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.chkShowParameter = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLoading)).BeginInit();
            this.pnlParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaultInformation3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaultInformation2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaultInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFaultCount
            // 
            this.txtFaultCount.Enabled = false;
            this.txtFaultCount.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFaultCount.Location = new System.Drawing.Point(173, 12);
            this.txtFaultCount.Name = "txtFaultCount";
            this.txtFaultCount.Size = new System.Drawing.Size(70, 27);
            this.txtFaultCount.TabIndex = 0;
            this.txtFaultCount.Text = "0";
            this.txtFaultCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnFaultCount
            // 
            this.btnFaultCount.BackColor = System.Drawing.Color.Transparent;
            this.btnFaultCount.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnFaultCount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFaultCount.Location = new System.Drawing.Point(271, 6);
            this.btnFaultCount.Name = "btnFaultCount";
            this.btnFaultCount.Size = new System.Drawing.Size(127, 24);
            this.btnFaultCount.TabIndex = 1;
            this.btnFaultCount.Text = "Get Fault Count";
            this.btnFaultCount.UseVisualStyleBackColor = false;
            this.btnFaultCount.Click += new System.EventHandler(this.btnFaultCount_Click);
            // 
            // btndwnFault
            // 
            this.btndwnFault.BackColor = System.Drawing.Color.Transparent;
            this.btndwnFault.Enabled = false;
            this.btndwnFault.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btndwnFault.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndwnFault.Location = new System.Drawing.Point(272, 61);
            this.btndwnFault.Name = "btndwnFault";
            this.btndwnFault.Size = new System.Drawing.Size(127, 23);
            this.btndwnFault.TabIndex = 3;
            this.btndwnFault.Text = "Download Fault";
            this.btndwnFault.UseVisualStyleBackColor = false;
            this.btndwnFault.Click += new System.EventHandler(this.btndwnFault_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnClearFault);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btndwnFault);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnFaultCount);
            this.panel1.Controls.Add(this.txtFaultCount);
            this.panel1.Location = new System.Drawing.Point(170, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(910, 91);
            this.panel1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 20);
            this.label1.TabIndex = 13;
            this.label1.Text = "Total Fault Count";
            // 
            // btnClearFault
            // 
            this.btnClearFault.BackColor = System.Drawing.Color.Transparent;
            this.btnClearFault.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnClearFault.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearFault.Location = new System.Drawing.Point(271, 34);
            this.btnClearFault.Name = "btnClearFault";
            this.btnClearFault.Size = new System.Drawing.Size(127, 24);
            this.btnClearFault.TabIndex = 4;
            this.btnClearFault.Text = "Clear Fault Table";
            this.btnClearFault.UseVisualStyleBackColor = false;
            this.btnClearFault.Click += new System.EventHandler(this.btnClearFault_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(777, 30);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 26);
            this.button1.TabIndex = 12;
            this.button1.Text = "Print";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(777, 58);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(124, 26);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save Data";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(777, 2);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(124, 26);
            this.btnPrint.TabIndex = 11;
            this.btnPrint.Text = "Save as PDF";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SolvaVex.Properties.Resources.fault1;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(142, 87);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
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
            // progressFaultDownload
            // 
            this.progressFaultDownload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressFaultDownload.Location = new System.Drawing.Point(12, 846);
            this.progressFaultDownload.Name = "progressFaultDownload";
            this.progressFaultDownload.RightToLeftLayout = true;
            this.progressFaultDownload.Size = new System.Drawing.Size(1828, 23);
            this.progressFaultDownload.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressFaultDownload.TabIndex = 14;
            // 
            // pictureLoading
            // 
            this.pictureLoading.Image = global::SolvaVex.Properties.Resources.ajax_loader;
            this.pictureLoading.Location = new System.Drawing.Point(565, 450);
            this.pictureLoading.Name = "pictureLoading";
            this.pictureLoading.Size = new System.Drawing.Size(48, 50);
            this.pictureLoading.TabIndex = 14;
            this.pictureLoading.TabStop = false;
            this.pictureLoading.Visible = false;
            // 
            // lstSelectedTelegram
            // 
            this.lstSelectedTelegram.CheckOnClick = true;
            this.lstSelectedTelegram.ColumnWidth = 150;
            this.lstSelectedTelegram.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSelectedTelegram.FormattingEnabled = true;
            this.lstSelectedTelegram.HorizontalScrollbar = true;
            this.lstSelectedTelegram.Location = new System.Drawing.Point(1085, 40);
            this.lstSelectedTelegram.Margin = new System.Windows.Forms.Padding(2);
            this.lstSelectedTelegram.MultiColumn = true;
            this.lstSelectedTelegram.Name = "lstSelectedTelegram";
            this.lstSelectedTelegram.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstSelectedTelegram.Size = new System.Drawing.Size(735, 55);
            this.lstSelectedTelegram.TabIndex = 15;
            this.lstSelectedTelegram.ThreeDCheckBoxes = true;
            this.lstSelectedTelegram.UseCompatibleTextRendering = true;
            this.lstSelectedTelegram.SelectedValueChanged += new System.EventHandler(this.lstSelectedTelegram_SelectedValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(1086, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(156, 20);
            this.label7.TabIndex = 16;
            this.label7.Text = "Sub System Name";
            // 
            // pnlParameter
            // 
            this.pnlParameter.BackColor = System.Drawing.Color.DimGray;
            this.pnlParameter.Controls.Add(this.dgvFaultInformation3);
            this.pnlParameter.Controls.Add(this.dgvFaultInformation2);
            this.pnlParameter.Controls.Add(this.dgvFaultInformation);
            this.pnlParameter.Location = new System.Drawing.Point(1085, 155);
            this.pnlParameter.Name = "pnlParameter";
            this.pnlParameter.Size = new System.Drawing.Size(755, 686);
            this.pnlParameter.TabIndex = 20;
            // 
            // dgvFaultInformation3
            // 
            this.dgvFaultInformation3.AllowUserToAddRows = false;
            this.dgvFaultInformation3.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvFaultInformation3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFaultInformation3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFaultInformation3.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvFaultInformation3.BackgroundColor = System.Drawing.Color.White;
            this.dgvFaultInformation3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFaultInformation3.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFaultInformation3.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFaultInformation3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFaultInformation3.ColumnHeadersHeight = 30;
            this.dgvFaultInformation3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFaultInformation3.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFaultInformation3.Enabled = false;
            this.dgvFaultInformation3.GridColor = System.Drawing.Color.Maroon;
            this.dgvFaultInformation3.Location = new System.Drawing.Point(503, 5);
            this.dgvFaultInformation3.Name = "dgvFaultInformation3";
            this.dgvFaultInformation3.ReadOnly = true;
            this.dgvFaultInformation3.RowHeadersVisible = false;
            this.dgvFaultInformation3.RowHeadersWidth = 51;
            this.dgvFaultInformation3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvFaultInformation3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFaultInformation3.Size = new System.Drawing.Size(248, 678);
            this.dgvFaultInformation3.TabIndex = 22;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn3.HeaderText = "Parameter";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 185;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn4.HeaderText = "Value";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 70;
            // 
            // dgvFaultInformation2
            // 
            this.dgvFaultInformation2.AllowUserToAddRows = false;
            this.dgvFaultInformation2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFaultInformation2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvFaultInformation2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFaultInformation2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvFaultInformation2.BackgroundColor = System.Drawing.Color.White;
            this.dgvFaultInformation2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFaultInformation2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFaultInformation2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFaultInformation2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvFaultInformation2.ColumnHeadersHeight = 30;
            this.dgvFaultInformation2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvFaultInformation2.Enabled = false;
            this.dgvFaultInformation2.Location = new System.Drawing.Point(253, 5);
            this.dgvFaultInformation2.Name = "dgvFaultInformation2";
            this.dgvFaultInformation2.ReadOnly = true;
            this.dgvFaultInformation2.RowHeadersVisible = false;
            this.dgvFaultInformation2.RowHeadersWidth = 51;
            this.dgvFaultInformation2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvFaultInformation2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFaultInformation2.Size = new System.Drawing.Size(246, 678);
            this.dgvFaultInformation2.TabIndex = 21;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn1.HeaderText = "Parameter";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 165;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn2.HeaderText = "Value";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // dgvFaultInformation
            // 
            this.dgvFaultInformation.AllowUserToAddRows = false;
            this.dgvFaultInformation.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvFaultInformation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvFaultInformation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFaultInformation.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvFaultInformation.BackgroundColor = System.Drawing.Color.White;
            this.dgvFaultInformation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFaultInformation.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFaultInformation.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFaultInformation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvFaultInformation.ColumnHeadersHeight = 25;
            this.dgvFaultInformation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameters,
            this.colParameterValue});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFaultInformation.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvFaultInformation.Enabled = false;
            this.dgvFaultInformation.GridColor = System.Drawing.Color.Maroon;
            this.dgvFaultInformation.Location = new System.Drawing.Point(4, 5);
            this.dgvFaultInformation.Name = "dgvFaultInformation";
            this.dgvFaultInformation.ReadOnly = true;
            this.dgvFaultInformation.RowHeadersVisible = false;
            this.dgvFaultInformation.RowHeadersWidth = 51;
            this.dgvFaultInformation.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvFaultInformation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFaultInformation.Size = new System.Drawing.Size(246, 678);
            this.dgvFaultInformation.TabIndex = 20;
            // 
            // colParameters
            // 
            this.colParameters.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colParameters.DefaultCellStyle = dataGridViewCellStyle13;
            this.colParameters.HeaderText = "Parameter";
            this.colParameters.Name = "colParameters";
            this.colParameters.ReadOnly = true;
            this.colParameters.Width = 165;
            // 
            // colParameterValue
            // 
            this.colParameterValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colParameterValue.DefaultCellStyle = dataGridViewCellStyle14;
            this.colParameterValue.HeaderText = "Value";
            this.colParameterValue.Name = "colParameterValue";
            this.colParameterValue.ReadOnly = true;
            this.colParameterValue.Width = 80;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridView1.Enabled = false;
            this.dataGridView1.Location = new System.Drawing.Point(12, 106);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1068, 742);
            this.dataGridView1.TabIndex = 10;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // chkShowParameter
            // 
            this.chkShowParameter.AutoSize = true;
            this.chkShowParameter.Checked = true;
            this.chkShowParameter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowParameter.Location = new System.Drawing.Point(1086, 132);
            this.chkShowParameter.Name = "chkShowParameter";
            this.chkShowParameter.Size = new System.Drawing.Size(118, 17);
            this.chkShowParameter.TabIndex = 21;
            this.chkShowParameter.Text = "Show Parameter";
            this.chkShowParameter.UseVisualStyleBackColor = true;
            this.chkShowParameter.CheckedChanged += new System.EventHandler(this.chkShowParameter_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(1186, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(1083, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Selected Fault :";
            // 
            // frmFaultInfoOnline
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1845, 871);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.chkShowParameter);
            this.Controls.Add(this.pnlParameter);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lstSelectedTelegram);
            this.Controls.Add(this.pictureLoading);
            this.Controls.Add(this.progressFaultDownload);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmFaultInfoOnline";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fault Information";
            this.Load += new System.EventHandler(this.frmFaultInfo_Load);
            this.Resize += new System.EventHandler(this.frmFaultInfoOnline_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLoading)).EndInit();
            this.pnlParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaultInformation3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaultInformation2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaultInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        Bussiness_Layer.clsCommuination objComm = new Bussiness_Layer.clsCommuination();
        private System.Windows.Forms.TextBox txtFaultCount;
        private System.Windows.Forms.Button btnFaultCount;
        private System.Windows.Forms.Button btndwnFault;
        private System.Data.DataSet dset1 = Data_Layer.clsDatabase.getDataSet("SELECT * from tblFaultTableCol order by Sno");
        string strFalutFilter = "";
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClearFault;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressFaultDownload;
        private System.Windows.Forms.PictureBox pictureLoading;
        private System.Windows.Forms.CheckedListBox lstSelectedTelegram;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlParameter;
        private System.Windows.Forms.DataGridView dgvFaultInformation3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridView dgvFaultInformation2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridView dgvFaultInformation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameters;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameterValue;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.CheckBox chkShowParameter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

        private int faultCount = 0;
        System.Collections.Generic.List<string> lstSubSystem = new System.Collections.Generic.List<string>();
        string selectEvent = "";
        private bool isFaultDownloadCompleted = false;
        private bool isDownloadInProgress = false;

        System.Data.DataTable dtFault = new System.Data.DataTable("Customers");
        System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        int numberOfItemsPerPage = 0;
        int numberOfItemsPrintedSoFar = 0;
        int intSerialNo = 0;
    }
}
