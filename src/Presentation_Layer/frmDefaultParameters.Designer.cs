namespace SolvaVex.Presentation_Layer
{
    partial class frmDefaultParameters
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbParameterName = new System.Windows.Forms.ComboBox();
            this.cbGraphName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgViewDefault = new System.Windows.Forms.DataGridView();
            this.rbAnalogParameters = new System.Windows.Forms.RadioButton();
            this.rbDigitalParameters = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgViewDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "Parameter Name - ";
            // 
            // cbParameterName
            // 
            this.cbParameterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParameterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbParameterName.FormattingEnabled = true;
            this.cbParameterName.Location = new System.Drawing.Point(167, 48);
            this.cbParameterName.Name = "cbParameterName";
            this.cbParameterName.Size = new System.Drawing.Size(224, 26);
            this.cbParameterName.TabIndex = 2;
            // 
            // cbGraphName
            // 
            this.cbGraphName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGraphName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGraphName.FormattingEnabled = true;
            this.cbGraphName.Items.AddRange(new object[] {
            "Graph 1",
            "Graph 2",
            "Graph 3",
            "Graph 4"});
            this.cbGraphName.Location = new System.Drawing.Point(167, 81);
            this.cbGraphName.Name = "cbGraphName";
            this.cbGraphName.Size = new System.Drawing.Size(224, 26);
            this.cbGraphName.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "Graph - ";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Gray;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(397, 48);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 59);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgViewDefault
            // 
            this.dgViewDefault.AllowUserToAddRows = false;
            this.dgViewDefault.AllowUserToDeleteRows = false;
            this.dgViewDefault.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgViewDefault.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgViewDefault.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgViewDefault.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgViewDefault.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgViewDefault.Location = new System.Drawing.Point(15, 131);
            this.dgViewDefault.Name = "dgViewDefault";
            this.dgViewDefault.RowHeadersVisible = false;
            this.dgViewDefault.RowHeadersWidth = 51;
            this.dgViewDefault.RowTemplate.Height = 24;
            this.dgViewDefault.Size = new System.Drawing.Size(773, 526);
            this.dgViewDefault.TabIndex = 7;
            this.dgViewDefault.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dgViewDefault.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgViewDefault_CellPainting);
            // 
            // rbAnalogParameters
            // 
            this.rbAnalogParameters.AutoSize = true;
            this.rbAnalogParameters.Checked = true;
            this.rbAnalogParameters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAnalogParameters.Location = new System.Drawing.Point(15, 12);
            this.rbAnalogParameters.Name = "rbAnalogParameters";
            this.rbAnalogParameters.Size = new System.Drawing.Size(172, 22);
            this.rbAnalogParameters.TabIndex = 24;
            this.rbAnalogParameters.TabStop = true;
            this.rbAnalogParameters.Text = "Analog Parameters";
            this.rbAnalogParameters.UseVisualStyleBackColor = true;
            this.rbAnalogParameters.CheckedChanged += new System.EventHandler(this.rbAnalogParameters_CheckedChanged);
            // 
            // rbDigitalParameters
            // 
            this.rbDigitalParameters.AutoSize = true;
            this.rbDigitalParameters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDigitalParameters.Location = new System.Drawing.Point(243, 12);
            this.rbDigitalParameters.Name = "rbDigitalParameters";
            this.rbDigitalParameters.Size = new System.Drawing.Size(168, 22);
            this.rbDigitalParameters.TabIndex = 23;
            this.rbDigitalParameters.Text = "Digital Parameters";
            this.rbDigitalParameters.UseVisualStyleBackColor = true;
            this.rbDigitalParameters.CheckedChanged += new System.EventHandler(this.rbDigitalParameters_CheckedChanged);
            // 
            // frmDefaultParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(800, 669);
            this.Controls.Add(this.rbAnalogParameters);
            this.Controls.Add(this.rbDigitalParameters);
            this.Controls.Add(this.dgViewDefault);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cbGraphName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbParameterName);
            this.Controls.Add(this.label1);
            this.Name = "frmDefaultParameters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Default Parameters Configuration Form";
            this.Load += new System.EventHandler(this.frmDefaultParameters_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgViewDefault)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbParameterName;
        private System.Windows.Forms.ComboBox cbGraphName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView dgViewDefault;
        private System.Windows.Forms.RadioButton rbAnalogParameters;
        private System.Windows.Forms.RadioButton rbDigitalParameters;
    }
}
