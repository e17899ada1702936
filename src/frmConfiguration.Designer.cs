namespace SolvaVex
{
    partial class frmConfiguration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            this.btnGetConfiguration = new System.Windows.Forms.Button();
            this.btnSetConfiguration = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgViewNonEditable = new System.Windows.Forms.DataGridView();
            this.parameterTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinValuen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxValuen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgViewEditable = new System.Windows.Forms.DataGridView();
            this.parameterTagE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valueE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.duplicateVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.configurationCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSetDefaultConfig = new System.Windows.Forms.Button();
            this.btncalOffset = new System.Windows.Forms.Button();
            this.btnLVMode = new System.Windows.Forms.Button();
            this.btnStopSimulation = new System.Windows.Forms.Button();
            this.btnStartSimulation = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgViewNonEditable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgViewEditable)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGetConfiguration
            // 
            this.btnGetConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.btnGetConfiguration.Location = new System.Drawing.Point(208, 15);
            this.btnGetConfiguration.Name = "btnGetConfiguration";
            this.btnGetConfiguration.Size = new System.Drawing.Size(127, 23);
            this.btnGetConfiguration.TabIndex = 0;
            this.btnGetConfiguration.Text = "Get Configuration";
            this.btnGetConfiguration.UseVisualStyleBackColor = true;
            this.btnGetConfiguration.Click += new System.EventHandler(this.btnGetConfiguration_Click);
            // 
            // btnSetConfiguration
            // 
            this.btnSetConfiguration.Enabled = false;
            this.btnSetConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.btnSetConfiguration.Location = new System.Drawing.Point(357, 15);
            this.btnSetConfiguration.Name = "btnSetConfiguration";
            this.btnSetConfiguration.Size = new System.Drawing.Size(127, 23);
            this.btnSetConfiguration.TabIndex = 1;
            this.btnSetConfiguration.Text = "Set Configuration";
            this.btnSetConfiguration.UseVisualStyleBackColor = true;
            this.btnSetConfiguration.Click += new System.EventHandler(this.btnSetConfiguration_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(506, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(145, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save Configuration\r\n";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgViewNonEditable
            // 
            this.dgViewNonEditable.AllowUserToAddRows = false;
            this.dgViewNonEditable.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            this.dgViewNonEditable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgViewNonEditable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgViewNonEditable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgViewNonEditable.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgViewNonEditable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgViewNonEditable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgViewNonEditable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.parameterTag,
            this.MinValuen,
            this.MaxValuen,
            this.Value});
            this.dgViewNonEditable.Location = new System.Drawing.Point(12, 66);
            this.dgViewNonEditable.Name = "dgViewNonEditable";
            this.dgViewNonEditable.ReadOnly = true;
            this.dgViewNonEditable.RowHeadersVisible = false;
            this.dgViewNonEditable.RowHeadersWidth = 51;
            this.dgViewNonEditable.Size = new System.Drawing.Size(639, 325);
            this.dgViewNonEditable.TabIndex = 3;
            // 
            // parameterTag
            // 
            this.parameterTag.HeaderText = "Parameter Tag";
            this.parameterTag.MinimumWidth = 6;
            this.parameterTag.Name = "parameterTag";
            this.parameterTag.ReadOnly = true;
            this.parameterTag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // MinValuen
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MinValuen.DefaultCellStyle = dataGridViewCellStyle3;
            this.MinValuen.HeaderText = "Min Value";
            this.MinValuen.MinimumWidth = 6;
            this.MinValuen.Name = "MinValuen";
            this.MinValuen.ReadOnly = true;
            this.MinValuen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // MaxValuen
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MaxValuen.DefaultCellStyle = dataGridViewCellStyle4;
            this.MaxValuen.HeaderText = "Max Value";
            this.MaxValuen.MinimumWidth = 6;
            this.MaxValuen.Name = "MaxValuen";
            this.MaxValuen.ReadOnly = true;
            this.MaxValuen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Value
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Value.DefaultCellStyle = dataGridViewCellStyle5;
            this.Value.HeaderText = "Value";
            this.Value.MinimumWidth = 6;
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            this.Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dgViewEditable
            // 
            this.dgViewEditable.AllowUserToAddRows = false;
            this.dgViewEditable.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Silver;
            this.dgViewEditable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgViewEditable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgViewEditable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgViewEditable.BackgroundColor = System.Drawing.Color.White;
            this.dgViewEditable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgViewEditable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgViewEditable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgViewEditable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.parameterTagE,
            this.MinValue,
            this.MaxValue,
            this.valueE,
            this.Edit,
            this.duplicateVal,
            this.configurationCode});
            this.dgViewEditable.Location = new System.Drawing.Point(669, 66);
            this.dgViewEditable.Name = "dgViewEditable";
            this.dgViewEditable.RowHeadersVisible = false;
            this.dgViewEditable.RowHeadersWidth = 51;
            this.dgViewEditable.Size = new System.Drawing.Size(977, 325);
            this.dgViewEditable.TabIndex = 5;
            this.dgViewEditable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgViewEditable_CellClick);
            this.dgViewEditable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgViewEditable_CellContentClick);
            this.dgViewEditable.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgViewEditable_CellEndEdit);
            this.dgViewEditable.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgViewEditable_CellPainting);
            // 
            // parameterTagE
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.parameterTagE.DefaultCellStyle = dataGridViewCellStyle8;
            this.parameterTagE.HeaderText = "Parameter Tag";
            this.parameterTagE.MinimumWidth = 6;
            this.parameterTagE.Name = "parameterTagE";
            this.parameterTagE.ReadOnly = true;
            this.parameterTagE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // MinValue
            // 
            this.MinValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MinValue.DefaultCellStyle = dataGridViewCellStyle9;
            this.MinValue.HeaderText = "Min Value";
            this.MinValue.MinimumWidth = 6;
            this.MinValue.Name = "MinValue";
            this.MinValue.ReadOnly = true;
            this.MinValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.MinValue.Width = 244;
            // 
            // MaxValue
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MaxValue.DefaultCellStyle = dataGridViewCellStyle10;
            this.MaxValue.HeaderText = "Max Value";
            this.MaxValue.MinimumWidth = 6;
            this.MaxValue.Name = "MaxValue";
            this.MaxValue.ReadOnly = true;
            this.MaxValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // valueE
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.valueE.DefaultCellStyle = dataGridViewCellStyle11;
            this.valueE.HeaderText = "Value(Enter Here)";
            this.valueE.MinimumWidth = 6;
            this.valueE.Name = "valueE";
            this.valueE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Edit
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.Edit.DefaultCellStyle = dataGridViewCellStyle12;
            this.Edit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edit.HeaderText = "User Actions";
            this.Edit.MinimumWidth = 6;
            this.Edit.Name = "Edit";
            this.Edit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Edit.Text = "Edit";
            // 
            // duplicateVal
            // 
            this.duplicateVal.HeaderText = "Duplicate Values";
            this.duplicateVal.MinimumWidth = 6;
            this.duplicateVal.Name = "duplicateVal";
            this.duplicateVal.ReadOnly = true;
            this.duplicateVal.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.duplicateVal.Visible = false;
            // 
            // configurationCode
            // 
            this.configurationCode.HeaderText = "Configuration Code";
            this.configurationCode.MinimumWidth = 6;
            this.configurationCode.Name = "configurationCode";
            this.configurationCode.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Non-Editable Parameters";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(666, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "Editable Parameters";
            // 
            // btnSetDefaultConfig
            // 
            this.btnSetDefaultConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.btnSetDefaultConfig.Location = new System.Drawing.Point(12, 15);
            this.btnSetDefaultConfig.Name = "btnSetDefaultConfig";
            this.btnSetDefaultConfig.Size = new System.Drawing.Size(173, 23);
            this.btnSetDefaultConfig.TabIndex = 9;
            this.btnSetDefaultConfig.Text = "Set Default Configuration";
            this.btnSetDefaultConfig.UseVisualStyleBackColor = true;
            this.btnSetDefaultConfig.Click += new System.EventHandler(this.btnSetDefaultConfig_Click);
            // 
            // btncalOffset
            // 
            this.btncalOffset.BackColor = System.Drawing.Color.Transparent;
            this.btncalOffset.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.btncalOffset.Location = new System.Drawing.Point(1105, 15);
            this.btncalOffset.Name = "btncalOffset";
            this.btncalOffset.Size = new System.Drawing.Size(136, 23);
            this.btncalOffset.TabIndex = 18;
            this.btncalOffset.Text = "Caliberated Offset";
            this.btncalOffset.UseVisualStyleBackColor = false;
            this.btncalOffset.Click += new System.EventHandler(this.btncalOffset_Click);
            // 
            // btnLVMode
            // 
            this.btnLVMode.BackColor = System.Drawing.Color.Transparent;
            this.btnLVMode.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.btnLVMode.Location = new System.Drawing.Point(963, 15);
            this.btnLVMode.Name = "btnLVMode";
            this.btnLVMode.Size = new System.Drawing.Size(136, 23);
            this.btnLVMode.TabIndex = 17;
            this.btnLVMode.Text = "LV Mode";
            this.btnLVMode.UseVisualStyleBackColor = false;
            this.btnLVMode.Click += new System.EventHandler(this.btnLVMode_Click);
            // 
            // btnStopSimulation
            // 
            this.btnStopSimulation.BackColor = System.Drawing.Color.Transparent;
            this.btnStopSimulation.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.btnStopSimulation.Location = new System.Drawing.Point(818, 15);
            this.btnStopSimulation.Name = "btnStopSimulation";
            this.btnStopSimulation.Size = new System.Drawing.Size(136, 23);
            this.btnStopSimulation.TabIndex = 16;
            this.btnStopSimulation.Text = "Stop Simulation";
            this.btnStopSimulation.UseVisualStyleBackColor = false;
            this.btnStopSimulation.Click += new System.EventHandler(this.btnStopSimulation_Click);
            // 
            // btnStartSimulation
            // 
            this.btnStartSimulation.BackColor = System.Drawing.Color.Transparent;
            this.btnStartSimulation.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.btnStartSimulation.Location = new System.Drawing.Point(673, 15);
            this.btnStartSimulation.Name = "btnStartSimulation";
            this.btnStartSimulation.Size = new System.Drawing.Size(136, 23);
            this.btnStartSimulation.TabIndex = 15;
            this.btnStartSimulation.Text = "Start Simulation";
            this.btnStartSimulation.UseVisualStyleBackColor = false;
            this.btnStartSimulation.Click += new System.EventHandler(this.btnStartSimulation_Click);
            // 
            // frmConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1296, 596);
            this.Controls.Add(this.btncalOffset);
            this.Controls.Add(this.btnLVMode);
            this.Controls.Add(this.btnStopSimulation);
            this.Controls.Add(this.btnStartSimulation);
            this.Controls.Add(this.btnSetDefaultConfig);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgViewEditable);
            this.Controls.Add(this.dgViewNonEditable);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSetConfiguration);
            this.Controls.Add(this.btnGetConfiguration);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuration";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmConfiguration_Load);
            this.Resize += new System.EventHandler(this.frmConfiguration_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgViewNonEditable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgViewEditable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGetConfiguration;
        private System.Windows.Forms.Button btnSetConfiguration;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgViewNonEditable;
        private System.Windows.Forms.DataGridView dgViewEditable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn parameterTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinValuen;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxValuen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn parameterTagE;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueE;
        private System.Windows.Forms.DataGridViewButtonColumn Edit;
        private System.Windows.Forms.DataGridViewTextBoxColumn duplicateVal;
        private System.Windows.Forms.DataGridViewTextBoxColumn configurationCode;
        private System.Windows.Forms.Button btnSetDefaultConfig;
        private System.Windows.Forms.Button btncalOffset;
        private System.Windows.Forms.Button btnLVMode;
        private System.Windows.Forms.Button btnStopSimulation;
        private System.Windows.Forms.Button btnStartSimulation;
        private SolvaVex.Bussiness_Layer.clsCommuination objComm = new SolvaVex.Bussiness_Layer.clsCommuination();
        private SolvaVex.Bussiness_Layer.clsCommuination objClsComm = new SolvaVex.Bussiness_Layer.clsCommuination();
        private bool valueRecived = true;
    }
}
