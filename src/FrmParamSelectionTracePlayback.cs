/*
 * Lets the user pick a trace log file and choose which of its recorded parameters to play back,
 * then hands that choice to a graph form through GlobalVariable. On load, offline mode lists the
 * current system's TraceLogs folder as checkboxes that behave like radio buttons, while online
 * mode opens the file already named in GlobalVariable. Loading a file stores its first line as the
 * header description. Each column of the second line, from the fifth onward, becomes a parameter
 * whose values come from every later line, and each parameter gets a checkbox in the analog or
 * digital panel. Apply removes unchecked parameters from the shared GlobalVariable list, numbers
 * the rest per graph in single-graph mode, and opens the matching playback form.
 */
using SolvaVex.Bussiness_Layer;
using SolvaVex.Data_Layer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// GlobalVariable carries state both ways: systemName and traceOfflineOpenSource are read here,
    /// while the parameter list, value count, header text, selected file name and graph mode are
    /// written for the form opened next.
    /// </summary>
    public class FrmParamSelectionTracePlayback : Form
    {
        /// <summary>
        /// Set true in multiple-graph mode when any parameter box is checked; as a field it keeps
        /// its value from one Apply click to the next.
        /// </summary>
        private bool check;
        /// <summary>
        /// Each entry is "panelName~checkBoxName", for example "fpAnalog~chkSpeed" for a parameter
        /// named Speed; entries are only ever appended.
        /// </summary>
        private List<string> userController = new List<string>();
        /// <summary>
        /// Holds the file name of the chosen trace checkbox, because file checkboxes are named
        /// after their files.
        /// </summary>
        string selectedItem = "";
        /// <summary>
        /// Field initializers run before the constructor body, so GlobalVariable.systemName must
        /// already be set when the form is created; single quotes are doubled so the name stays one
        /// SQL string literal.
        /// </summary>
        DataSet dset = clsDatabase.getDataSet("Select * from tblTraceInfo where system = '" + (GlobalVariable.systemName ?? "").Replace("'", "''") + "'");
        /// <summary>
        /// Rows here are searched after tblTraceInfo, so a tag found in both tables takes its type
        /// from this table.
        /// </summary>
        DataSet dset1 = clsDatabase.getDataSet("Select * from tblTraceStatus where system = '" + (GlobalVariable.systemName ?? "").Replace("'", "''") + "'");
        /// <summary>
        /// In online mode the window starts 486 pixels wide, and the Load handler then resets it to
        /// panel1's width plus 25.
        /// </summary>
        public FrmParamSelectionTracePlayback()
        {
            InitializeComponent();
            if (GlobalVariable.traceOfflineOpenSource == "TRACEONLINE")
            {
                this.Width = 486;
            }
        }

        /// <summary>
        /// str is every line of the trace file: str[0] is the header, str[1] the comma-separated
        /// column names, and str[2] onward the data rows. For example, with names
        /// "a,b,c,d,Speed,Torque", Speed takes field 4 and Torque field 5 of every data row.
        /// </summary>
        private void getParameterList(string[] str)
        {
            try
            {
                // Both are reset first so parameters from a previously loaded file do not survive
                // into this one.
                GlobalVariable.noOfValues = 0;
                GlobalVariable.objTraceListForMultipleTracePlayBack.Clear();
                string data = str[1];
                string[] parameters = data.Split(',');

                // The first four columns are never turned into parameters.
                for (int j = 4; j < parameters.Length; j++)
                {
                    // A column name that repeats is kept only at its first position; later columns
                    // with the same name are ignored.
                    if (GlobalVariable.objTraceListForMultipleTracePlayBack.Find(r => r.traceName == parameters[j]) == null)
                    {
                        PrameterInfoTracePlayback objParam = new PrameterInfoTracePlayback();
                        objParam.traceName = parameters[j];
                        foreach (DataRow dr in this.dset.Tables[0].Rows)
                        {
                            if (dr["Tag"].ToString() == objParam.traceName)
                            {
                                objParam.traceType = dr["status"].ToString();
                                break;
                            }
                        }
                        foreach (DataRow dr1 in this.dset1.Tables[0].Rows)
                        {
                            if (dr1["Tag"].ToString() == objParam.traceName)
                            {
                                objParam.traceType = dr1["status"].ToString();
                                break;
                            }
                        }
                        // Every line after the names line is treated as a data row, including a
                        // trailing blank line if the file has one.
                        for (int i = 2; i < str.Length; i++)
                        {
                            string[] value = str[i].Split(',');
                            objParam.traceValue.Add(Convert.ToDouble(value[j]));
                        }
                        // Ends up as the value count of the last parameter added, which equals
                        // every parameter's count when all rows have the same number of fields.
                        GlobalVariable.noOfValues = objParam.traceValue.Count;
                        GlobalVariable.objTraceListForMultipleTracePlayBack.Add(objParam);
                    }
                }
            }
            catch (Exception)
            {
            }
            // Runs even after a parse exception, so the panels show whatever parameters were
            // collected.
            addParam();
        }
        private void addParam()
        {
            int j = 0;

            FlowLayoutPanel fp1 = this.fpAnalog;
            FlowLayoutPanel fpDigital = this.fpDigital;
            // Sorting by name with culture-aware CompareTo sets the order of the checkboxes in
            // both panels and of the list handed on to the graph forms.
            GlobalVariable.objTraceListForMultipleTracePlayBack.Sort((u1, u2) => u1.traceName.CompareTo(u2.traceName));
            foreach (PrameterInfoTracePlayback item in GlobalVariable.objTraceListForMultipleTracePlayBack)
            {
                // Both branches break, so each parameter gets at most one checkbox; if
                // tblTraceInfo returned no rows for this system, no checkbox is created at all.
                foreach (DataRow dr in this.dset.Tables[0].Rows)
                {
                    // Only a type that upper-cases to "ANALOG" goes to the analog panel; every
                    // other type goes to the digital panel.
                    if (item.traceType.ToString().ToUpper() == "ANALOG")
                    {
                        j++;
                        CheckBox checkbox = new CheckBox();
                        // The Name is prefixed with "chk", but Apply looks parameters up by the
                        // checkbox Text, which is the bare trace name.
                        checkbox.Name = "chk" + item.traceName;
                        checkbox.Text = item.traceName;
                        checkbox.CheckedChanged += CheckBox_Checked;
                        userController.Add(fp1.Name + "~" + checkbox.Name);
                        checkbox.Padding = new Padding(15, 0, 0, 0);
                        fp1.Controls.Add(checkbox);
                        break;
                    }
                    else
                    {
                        j++;
                        CheckBox checkbox = new CheckBox();
                        checkbox.Name = "chk" + item.traceName;
                        checkbox.Text = item.traceName;
                        checkbox.CheckedChanged += CheckBox_Checked;
                        userController.Add(fpDigital.Name + "~" + checkbox.Name);
                        checkbox.Padding = new Padding(15, 0, 0, 0);
                        fpDigital.Controls.Add(checkbox);
                        break;
                    }
                }
            }
        }

        private void CheckBox_Checked(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
        }
        private void btnGetInfo_Click(object sender, EventArgs e)
        {
        }

        private void GetTraceParameterList(string strSelectedTraceFile)
        {
            // The panels are cleared first so that choosing another file or reloading after an
            // empty selection does not stack duplicate checkboxes.
            fpAnalog.Controls.Clear();
            fpDigital.Controls.Clear();

            if (strSelectedTraceFile == "")
            {
                MessageBox.Show("Select a File for Playback", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string path = "";
            string path1 = "";
            // Maps the system code to its folder. For example, " tls " trims and upper-cases to
            // "TLS" and gives "Line Side". Any other code leaves the folder name empty.
            if (GlobalVariable.systemName.Trim().ToUpper() == "TLS")
            {
                path = "Line Side";
            }
            else  if (GlobalVariable.systemName.Trim().ToUpper() == "AUX")
            {
                path = "Auxiliary";
            }
            else if (GlobalVariable.systemName.Trim().ToUpper() == "TMS")
            {
                path = "Motor Side";
            }
            // For TLS and file "t1.csv" this gives CurrentDirectory + "\Line
            // Side\\TraceLogs\t1.csv".
            path1 = Environment.CurrentDirectory + "\\" + path + "\\\\TraceLogs\\" + strSelectedTraceFile;

            try
            {
                GlobalVariable.OfflineTraceSelectedFileName = strSelectedTraceFile;
                // The whole file is read into memory at once; the first line becomes the header
                // description before any parsing.
                string[] strData = File.ReadAllLines(path1);
                GlobalVariable.TraceHeaderDescription = strData[0];
                getParameterList(strData);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // These are enabled whenever a non-empty name was given, even if reading or parsing
            // failed.
            btnaply.Enabled = true;
            checkBox1.Visible = true;
            checkBox2.Visible = true;
        }
        /// <summary>
        /// Makes the file checkboxes behave like radio buttons. Checking one loads its parameters
        /// and clears the others, and unchecking a box leaves the current parameter panels
        /// unchanged.
        /// </summary>
        private void CheckBoxPanel2_Checked(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)(Control)sender;
            if (chk.Checked)
            {
                foreach (Control control in flowLayoutPanel2.Controls)
                {
                    if (control.GetType() == typeof(CheckBox))
                    {
                        CheckBox chk1 = (CheckBox)control;
                        // The checked box is skipped with continue. Each box unchecked below
                        // raises this handler again, but that call does nothing because its
                        // Checked is false.
                        if (chk1.Checked && chk1.Name == chk.Name)
                        {
                            selectedItem = chk1.Name;
                            GetTraceParameterList(selectedItem);
                            continue;
                        }
                        chk1.Checked = false;
                    }
                }
            }
        }
        /// <summary>
        /// Any traceOfflineOpenSource value other than TRACEOFFLINE and TRACEONLINE leaves the form
        /// with its designer layout and no file or parameter list.
        /// </summary>
        private void frmParamSelectionTracePlayback_Load(object sender, EventArgs e)
        {
            if (GlobalVariable.traceOfflineOpenSource == "TRACEOFFLINE")
            {
                string path = "";
                if (GlobalVariable.systemName.Trim().ToUpper() == "TLS")
                {
                    path = "Line Side";
                }
                else if (GlobalVariable.systemName.Trim().ToUpper() == "AUX")
                {
                    path = "Auxiliary";
                }
                else if (GlobalVariable.systemName.Trim().ToUpper() == "TMS")
                {
                    path = "Motor Side";
                }
                DirectoryInfo d = new DirectoryInfo(Environment.CurrentDirectory + "\\" + path + "\\TraceLogs");
                FlowLayoutPanel flowpane = flowLayoutPanel2;
                int i = 1;
                if (d.Exists)
                {
                    // Files are listed newest first by last write time, so the most recent trace
                    // appears at the top.
                    FileInfo[] Files = d.GetFiles().OrderByDescending(f => f.LastWriteTime).ToArray();
                    foreach (FileInfo file in Files)
                    {
                        try
                        {
                            CheckBox chk = new CheckBox();
                            string controlName = file.Name;
                            chk.Name = file.Name;
                            chk.Text = controlName;
                            chk.AutoSize = true;
                            chk.CheckedChanged += new System.EventHandler(CheckBoxPanel2_Checked);
                            chk.Padding = new Padding(0, 0, 0, 0);
                            flowpane.Controls.Add(chk);
                            i = i + 1;
                        }
                        catch (Exception ex)
                        { }
                    }
                }
                // The message label is filled only when the folder is missing or empty; otherwise
                // it is cleared.
                if (flowpane.Controls.Count < 1)
                {
                    lblMessage.Text = "No Trace File Available";
                    return;
                }
                lblMessage.Text = "";
                return;
            }
            else if (GlobalVariable.traceOfflineOpenSource == "TRACEONLINE")
            {
                // Online mode hides the file list and moves the parameter panel up under the
                // message label, then loads the file whose name GlobalVariable already holds.
                flowLayoutPanel2.Visible = false;
                panel1.Location = new Point(0, 35);
                this.Width = panel1.Width + 25;
                GetTraceParameterList(GlobalVariable.selectedFileNameForTracePlayback);
            }
        }

        private void btnaply_Click(object sender, EventArgs e)
        {
            // Multiple-graph mode needs at least one checked box in either panel before it opens
            // the mapping form.
            if (rbMultipleGraph.Checked)
            {
                GlobalVariable.graphState = "Multiple";
                foreach (Control c in fpAnalog.Controls)
                {
                    CheckBox chk = (CheckBox)c;
                    if (chk.Checked)
                    {
                        check = true;
                        break;
                    }
                }
                foreach (Control c in fpDigital.Controls)
                {
                    CheckBox chk = (CheckBox)c;
                    if (chk.Checked)
                    {
                        check = true;
                        break;
                    }
                }
                // Unchecked parameters are removed from the shared list, so only checked ones
                // reach the next form; the list can be restored only by loading the file again.
                if (check)
                {
                    foreach (Control c in fpAnalog.Controls)
                    {
                        CheckBox chk = (CheckBox)c;
                        if (!chk.Checked)
                        {
                            PrameterInfoTracePlayback info = GlobalVariable.objTraceListForMultipleTracePlayBack.Find(r => r.traceName == chk.Text);
                            GlobalVariable.objTraceListForMultipleTracePlayBack.Remove(info);
                        }
                    }
                    foreach (Control c in fpDigital.Controls)
                    {
                        CheckBox chk = (CheckBox)c;
                        if (!chk.Checked)
                        {
                            PrameterInfoTracePlayback info = GlobalVariable.objTraceListForMultipleTracePlayBack.Find(r => r.traceName == chk.Text);
                            GlobalVariable.objTraceListForMultipleTracePlayBack.Remove(info);
                        }
                    }
                    // The form is hidden rather than closed, so it and its datasets stay alive
                    // while the mapping form is shown.
                    this.Hide();
                    frmPlaybackMapTraceParam obj = new frmPlaybackMapTraceParam();
                    obj.Show();
                }
                else
                {
                    MessageBox.Show("Select Atleast One Parameter", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (rbSingleGraph.Checked)
            {
                // Single-graph mode gives checked parameters consecutive graph numbers, analog
                // first and then digital. For example, analog A and B plus digital D checked gives
                // Graph1, Graph2 and Graph3.
                GlobalVariable.graphState = "Single";
                int i = 0;
                foreach (Control control in fpAnalog.Controls)
                {
                    CheckBox chk = (CheckBox)control;
                    string strParameterName = control.Text.ToString();
                    if (control is CheckBox && ((CheckBox)control).Checked)
                    {
                        PrameterInfoTracePlayback item1 = GlobalVariable.objTraceListForMultipleTracePlayBack.Find(r => r.traceName == strParameterName);
                        string graph = "Graph" + (i + 1);
                        item1.showOnGraphNumber = "Graph" + (i + 1);
                        i++;
                    }
                    else
                    {
                        PrameterInfoTracePlayback info = GlobalVariable.objTraceListForMultipleTracePlayBack.Find(r => r.traceName == strParameterName);
                        GlobalVariable.objTraceListForMultipleTracePlayBack.Remove(info);
                    }
                }
                foreach (Control control in fpDigital.Controls)
                {
                    CheckBox chk = (CheckBox)control;
                    string strParameterName = control.Text.ToString();
                    if (control is CheckBox && ((CheckBox)control).Checked)
                    {
                        PrameterInfoTracePlayback item1 = GlobalVariable.objTraceListForMultipleTracePlayBack.Find(r => r.traceName == strParameterName);
                        string graph = "Graph" + (i + 1);
                        item1.showOnGraphNumber = "Graph" + (i + 1);
                        i++;
                    }
                    else
                    {
                        PrameterInfoTracePlayback info = GlobalVariable.objTraceListForMultipleTracePlayBack.Find(r => r.traceName == strParameterName);
                        GlobalVariable.objTraceListForMultipleTracePlayBack.Remove(info);
                    }
                }
                // By this point every unchecked parameter has been removed, which with none
                // checked empties the list, so the file is parsed again to rebuild both the list
                // and the checkboxes.
                if (i <= 0)
                {
                    MessageBox.Show("Select Atleast One Parameter", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    GetTraceParameterList(GlobalVariable.OfflineTraceSelectedFileName);
                    return;
                }
                this.Hide();
                frmTraceMulti objFrm = new frmTraceMulti();
                // The graph form opens inside the main window, which GlobalVariable.objFrmMain
                // must hold.
                objFrm.MdiParent = GlobalVariable.objFrmMain;
                objFrm.Show();
            }
        }

        /// <summary>
        /// Sets every analog parameter box to match this box. Later changes to single boxes are not
        /// reflected back here.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                foreach (var item in fpAnalog.Controls)
                {
                    ((CheckBox)item).Checked = true;
                }
            }
            else
            {
                foreach (var item in fpAnalog.Controls)
                {
                    ((CheckBox)item).Checked = false;
                }
            }
        }

        /// <summary>
        /// Sets every digital parameter box to match this box, in the same way as the analog
        /// select-all.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                foreach (var item in fpDigital.Controls)
                {
                    ((CheckBox)item).Checked = true;
                }
            }
            else
            {
                foreach (var item in fpDigital.Controls)
                {
                    ((CheckBox)item).Checked = false;
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer defaults: Single Graph starts selected, btnaply starts disabled, and both
        /// select-all boxes start hidden until a file has been loaded.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParamSelectionTracePlayback));
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.fpDigital = new System.Windows.Forms.FlowLayoutPanel();
            this.rbMultipleGraph = new System.Windows.Forms.RadioButton();
            this.rbSingleGraph = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnaply = new System.Windows.Forms.Button();
            this.fpAnalog = new System.Windows.Forms.FlowLayoutPanel();
            this.btnApply = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.flowLayoutPanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(9, 42);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(445, 697);
            this.flowLayoutPanel2.TabIndex = 17;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Gray;
            this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(1143, 33);
            this.lblMessage.TabIndex = 19;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.fpDigital);
            this.panel1.Controls.Add(this.rbMultipleGraph);
            this.panel1.Controls.Add(this.rbSingleGraph);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.btnaply);
            this.panel1.Controls.Add(this.fpAnalog);
            this.panel1.Controls.Add(this.btnApply);
            this.panel1.Location = new System.Drawing.Point(461, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 703);
            this.panel1.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 328);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 18);
            this.label2.TabIndex = 36;
            this.label2.Text = "Digital Parameters";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(11, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 18);
            this.label1.TabIndex = 35;
            this.label1.Text = "Analog Parameters";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.Location = new System.Drawing.Point(532, 331);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(100, 22);
            this.checkBox2.TabIndex = 34;
            this.checkBox2.Text = "Select All";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // fpDigital
            // 
            this.fpDigital.AutoScroll = true;
            this.fpDigital.BackColor = System.Drawing.Color.White;
            this.fpDigital.Location = new System.Drawing.Point(14, 355);
            this.fpDigital.Margin = new System.Windows.Forms.Padding(4);
            this.fpDigital.Name = "fpDigital";
            this.fpDigital.Size = new System.Drawing.Size(622, 290);
            this.fpDigital.TabIndex = 33;
            // 
            // rbMultipleGraph
            // 
            this.rbMultipleGraph.AutoSize = true;
            this.rbMultipleGraph.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMultipleGraph.Location = new System.Drawing.Point(201, 14);
            this.rbMultipleGraph.Name = "rbMultipleGraph";
            this.rbMultipleGraph.Size = new System.Drawing.Size(138, 22);
            this.rbMultipleGraph.TabIndex = 32;
            this.rbMultipleGraph.Text = "Multiple Graph";
            this.rbMultipleGraph.UseVisualStyleBackColor = true;
            // 
            // rbSingleGraph
            // 
            this.rbSingleGraph.AutoSize = true;
            this.rbSingleGraph.Checked = true;
            this.rbSingleGraph.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSingleGraph.Location = new System.Drawing.Point(14, 14);
            this.rbSingleGraph.Name = "rbSingleGraph";
            this.rbSingleGraph.Size = new System.Drawing.Size(126, 22);
            this.rbSingleGraph.TabIndex = 31;
            this.rbSingleGraph.TabStop = true;
            this.rbSingleGraph.Text = "Single Graph";
            this.rbSingleGraph.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(525, 46);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 22);
            this.checkBox1.TabIndex = 30;
            this.checkBox1.Text = "Select All";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btnaply
            // 
            this.btnaply.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnaply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnaply.BackgroundImage")));
            this.btnaply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnaply.Enabled = false;
            this.btnaply.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnaply.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnaply.Location = new System.Drawing.Point(487, 653);
            this.btnaply.Margin = new System.Windows.Forms.Padding(4);
            this.btnaply.Name = "btnaply";
            this.btnaply.Size = new System.Drawing.Size(149, 40);
            this.btnaply.TabIndex = 29;
            this.btnaply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnaply.UseVisualStyleBackColor = true;
            this.btnaply.Click += new System.EventHandler(this.btnaply_Click);
            // 
            // fpAnalog
            // 
            this.fpAnalog.AutoScroll = true;
            this.fpAnalog.BackColor = System.Drawing.Color.White;
            this.fpAnalog.Location = new System.Drawing.Point(14, 70);
            this.fpAnalog.Margin = new System.Windows.Forms.Padding(4);
            this.fpAnalog.Name = "fpAnalog";
            this.fpAnalog.Size = new System.Drawing.Size(622, 249);
            this.fpAnalog.TabIndex = 28;
            // 
            // btnApply
            // 
            this.btnApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(341, 657);
            this.btnApply.Margin = new System.Windows.Forms.Padding(4);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(143, 33);
            this.btnApply.TabIndex = 27;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Visible = false;
            // 
            // FrmParamSelectionTracePlayback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 744);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmParamSelectionTracePlayback";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trace Playback";
            this.Load += new System.EventHandler(this.frmParamSelectionTracePlayback_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// flowLayoutPanel2 holds the trace file checkboxes, while fpAnalog and fpDigital hold the
        /// parameter checkboxes that addParam builds.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.FlowLayoutPanel fpDigital;
        private System.Windows.Forms.RadioButton rbMultipleGraph;
        private System.Windows.Forms.RadioButton rbSingleGraph;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button btnaply;
        private System.Windows.Forms.FlowLayoutPanel fpAnalog;
        private System.Windows.Forms.Button btnApply;
    }
}
