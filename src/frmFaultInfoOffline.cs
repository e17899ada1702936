/*
 * Lists the fault log files for the current system and shows the one the user picks in a
 * three-column grid. On load, the folder is chosen from GlobalVariable.systemName and each file
 * becomes a checkbox in fpFiles, newest first. Checking a box unchecks the others and passes that
 * file's name to GetFaultList, which reloads the grid from the file. The fields selectedItem and
 * faultFilePath keep the last chosen name and the full path read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;

namespace SolvaVex
{
    public class frmFaultInfoOffline : Form
    {
        private IContainer components;
        private DataGridView gridFaultInfo;
        private DataGridViewTextBoxColumn faultTime;
        private DataGridViewTextBoxColumn faultCode;
        private DataGridViewTextBoxColumn faultDescription;
        private Label lblMessage;
        private FlowLayoutPanel fpFiles;

        private string faultFilePath = "";
        private string selectedItem = "";

        public frmFaultInfoOffline()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the grid from one file, one row per line; the folder is picked the same way as
        /// in the load handler.
        /// </summary>
        private void GetFaultList(string selectedFile)
        {
            if (selectedFile == "")
            {
                MessageBox.Show("Select a File for Playback", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            string folderName = "";

            // Only TLS, AUX and TMS map to a folder; any other name leaves folderName empty, so
            // the path has no subfolder before FaultLogs.
            if (GlobalVariable.systemName.Trim().ToUpper() == "TLS")
            {
                folderName = "Line Side";
            }
            else if (GlobalVariable.systemName.Trim().ToUpper() == "AUX")
            {
                folderName = "Auxiliary";
            }
            else if (GlobalVariable.systemName.Trim().ToUpper() == "TMS")
            {
                folderName = "Motor Side";
            }
            try
            {
                // Clearing first means a failed read leaves only the rows added before the
                // exception, which the empty catch swallows.
                gridFaultInfo.Rows.Clear();
                faultFilePath = System.Environment.CurrentDirectory + "\\" + folderName + "\\\\FaultLogs\\" + selectedFile;
                string[] allLines = System.IO.File.ReadAllLines(faultFilePath);
                foreach (string line in allLines)
                {
                    // A line with fewer commas fills fewer cells; for example "12:00,E1" sets time
                    // and code and leaves the description blank.
                    string[] FileWriteBinaryData = line.Split(new char[] { ',' }, 3);
                    int k = gridFaultInfo.Rows.Add();
                    // Fields fill the columns by position: time, code, description. The split stops
                    // at three fields, so any commas after the second stay in the description.
                    for (int i = 0; i < FileWriteBinaryData.Length; i++)
                    {
                        gridFaultInfo.Rows[k].Cells[i].Value = FileWriteBinaryData[i].Trim();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the Tag text of the first selected item, or an empty string when nothing is
        /// selected or the list is empty.
        /// </summary>
        private string GetListBoxSelectedText(System.Windows.Forms.ListView listView)
        {
            string selectedItem = "";
            if (listView.Items.Count > 0)
            {
                for (int i = 0; i < listView.Items.Count; i++)
                {
                    if (listView.Items[i].Selected == true && selectedItem == "")
                    {
                        selectedItem = listView.Items[i].Tag.ToString();
                        break;
                    }
                }
            }
            return selectedItem;
        }

        private void frmFaultInfoOffline_Load(object sender, EventArgs e)
        {
            string folderName = "";

            if (GlobalVariable.systemName.Trim().ToUpper() == "TLS")
            {
                folderName = "Line Side";
            }
            else if (GlobalVariable.systemName.Trim().ToUpper() == "AUX")
            {
                folderName = "Auxiliary";
            }
            else if (GlobalVariable.systemName.Trim().ToUpper() == "TMS")
            {
                folderName = "Motor Side";
            }

            // Same folder mapping as GetFaultList, so the listed names resolve against the folder
            // that method reads.
            var folder = new DirectoryInfo(Environment.CurrentDirectory + "\\" + folderName + "\\FaultLogs\\");

            FlowLayoutPanel fp = fpFiles;
            int i = 1;
            if (folder.Exists)
            {
                // Sorting by last write time puts the newest log at the top of the panel.
                var files = folder.GetFiles().OrderByDescending(f => f.LastWriteTime);

                foreach (var file in files)
                {
                    try
                    {
                        CheckBox cb = new CheckBox();
                        string str = file.Name;
                        // The checkbox Name carries the file name, which the check handler passes
                        // to GetFaultList.
                        cb.Name = file.Name;
                        cb.Text = str;
                        cb.AutoSize = true;
                        cb.CheckedChanged += CheckBoxfpFiles_Checked;
                        cb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                        fp.Controls.Add(cb);
                        i++;                  
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // The panel holds only the checkboxes added above, so a count of zero means no file
            // was listed.
            if (fp.Controls.Count < 1)
            {
                lblMessage.Text = "No Fault File Available";
            }
            else
            {
                lblMessage.Text = "";
            }
        }

        /// <summary>
        /// Makes the checkboxes act as a single choice. With A checked and B newly checked, the
        /// loop unchecks A, which raises this handler again with Checked false and does nothing,
        /// then loads B. Unchecking the current box leaves the grid unchanged.
        /// </summary>
        private void CheckBoxfpFiles_Checked(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked == true)
            {
                // The cast holds because the load handler adds only checkboxes to fpFiles.
                foreach (CheckBox chkctrl in fpFiles.Controls)
                {
                    if (chkctrl.Checked == true)
                    {
                        if (chkctrl.Name != chk.Name)
                        {
                            chkctrl.Checked = false;
                        }
                        else
                        {
                            selectedItem = chkctrl.Name;
                            GetFaultList(selectedItem);                           
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the file panel on the left, the read-only grid on the right and the message
        /// label across the top, and hooks up the load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFaultInfoOffline));
            this.gridFaultInfo = new System.Windows.Forms.DataGridView();
            this.faultTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.faultCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.faultDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMessage = new System.Windows.Forms.Label();
            this.fpFiles = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaultInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFaultInfo
            // 
            this.gridFaultInfo.AllowUserToAddRows = false;
            this.gridFaultInfo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridFaultInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFaultInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFaultInfo.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFaultInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridFaultInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFaultInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.faultTime,
            this.faultCode,
            this.faultDescription});
            this.gridFaultInfo.Location = new System.Drawing.Point(371, 59);
            this.gridFaultInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridFaultInfo.Name = "gridFaultInfo";
            this.gridFaultInfo.ReadOnly = true;
            this.gridFaultInfo.RowHeadersVisible = false;
            this.gridFaultInfo.RowHeadersWidth = 51;
            this.gridFaultInfo.RowTemplate.Height = 24;
            this.gridFaultInfo.Size = new System.Drawing.Size(922, 639);
            this.gridFaultInfo.TabIndex = 1;
            // 
            // faultTime
            // 
            this.faultTime.HeaderText = "Fault Time";
            this.faultTime.MinimumWidth = 6;
            this.faultTime.Name = "faultTime";
            this.faultTime.ReadOnly = true;
            // 
            // faultCode
            // 
            this.faultCode.HeaderText = "Fault Code";
            this.faultCode.MinimumWidth = 6;
            this.faultCode.Name = "faultCode";
            this.faultCode.ReadOnly = true;
            // 
            // faultDescription
            // 
            this.faultDescription.HeaderText = "Fault Description";
            this.faultDescription.MinimumWidth = 6;
            this.faultDescription.Name = "faultDescription";
            this.faultDescription.ReadOnly = true;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Silver;
            this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(12, 10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(1282, 45);
            this.lblMessage.TabIndex = 18;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fpFiles
            // 
            this.fpFiles.AutoScroll = true;
            this.fpFiles.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fpFiles.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.fpFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpFiles.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.fpFiles.Location = new System.Drawing.Point(13, 59);
            this.fpFiles.Margin = new System.Windows.Forms.Padding(4);
            this.fpFiles.Name = "fpFiles";
            this.fpFiles.Size = new System.Drawing.Size(351, 639);
            this.fpFiles.TabIndex = 19;
            // 
            // frmFaultInfoOffline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1308, 706);
            this.Controls.Add(this.fpFiles);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.gridFaultInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFaultInfoOffline";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fault Information Offline";
            this.Load += new System.EventHandler(this.frmFaultInfoOffline_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFaultInfo)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
