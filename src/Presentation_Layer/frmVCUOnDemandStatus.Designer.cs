namespace SolvaVex.Presentation_Layer
{
    partial class frmVCUOnDemandStatus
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
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgViewEditable = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.parameterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrentValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpu1col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpu2col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parameterCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgViewEditable)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgViewEditable
            // 
            this.dgViewEditable.AllowUserToAddRows = false;
            this.dgViewEditable.AllowUserToDeleteRows = false;
            this.dgViewEditable.AllowUserToResizeColumns = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgViewEditable.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgViewEditable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgViewEditable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgViewEditable.BackgroundColor = System.Drawing.Color.White;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.ActiveCaption;
            columnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgViewEditable.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgViewEditable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgViewEditable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.parameterName,
            this.CurrentValue,
            this.cpu1col,
            this.cpu2col,
            this.parameterCode});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.Color.Black;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgViewEditable.DefaultCellStyle = defaultCellStyle;
            this.dgViewEditable.Location = new System.Drawing.Point(8, 57);
            this.dgViewEditable.Margin = new System.Windows.Forms.Padding(4);
            this.dgViewEditable.Name = "dgViewEditable";
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.ActiveCaption;
            rowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgViewEditable.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgViewEditable.RowHeadersVisible = false;
            this.dgViewEditable.RowHeadersWidth = 51;
            this.dgViewEditable.RowTemplate.Height = 30;
            this.dgViewEditable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgViewEditable.Size = new System.Drawing.Size(1499, 683);
            this.dgViewEditable.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.dgViewEditable);
            this.panel1.Location = new System.Drawing.Point(5, 8);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1522, 753);
            this.panel1.TabIndex = 2;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::SolvaVex.Properties.Resources.icons_play;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(8, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(232, 44);
            this.button1.TabIndex = 8;
            this.button1.Text = "Get Card Details";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // parameterName
            // 
            this.parameterName.HeaderText = "Card";
            this.parameterName.MinimumWidth = 6;
            this.parameterName.Name = "parameterName";
            // 
            // CurrentValue
            // 
            this.CurrentValue.HeaderText = "Card DP Switch ID";
            this.CurrentValue.MinimumWidth = 6;
            this.CurrentValue.Name = "CurrentValue";
            // 
            // cpu1col
            // 
            this.cpu1col.HeaderText = "CPU-1 Software Version";
            this.cpu1col.MinimumWidth = 6;
            this.cpu1col.Name = "cpu1col";
            // 
            // cpu2col
            // 
            this.cpu2col.HeaderText = "CPU-2 Software Version";
            this.cpu2col.MinimumWidth = 6;
            this.cpu2col.Name = "cpu2col";
            // 
            // parameterCode
            // 
            this.parameterCode.HeaderText = "ParameterCode";
            this.parameterCode.MinimumWidth = 6;
            this.parameterCode.Name = "parameterCode";
            this.parameterCode.Visible = false;
            // 
            // frmVCUOnDemandStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1540, 774);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmVCUOnDemandStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parameters Status";
            this.Load += new System.EventHandler(this.frmVCUOnDemandStatus_Load);
            this.SizeChanged += new System.EventHandler(this.frmVCUOnDemandStatus_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgViewEditable)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgViewEditable;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn parameterName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpu1col;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpu2col;
        private System.Windows.Forms.DataGridViewTextBoxColumn parameterCode;
    }
}
