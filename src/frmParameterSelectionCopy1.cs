/*
 * A parameter picker dialog. For each subsystem tab it fills flow panels with one custom check box
 * per configured analog or digital parameter, and mirrors every checked box as a row in
 * dataGridView2. On Apply it turns those rows into grouped parameter records, byte lists and
 * per-category code sums held in GlobalVariable and clsMessageFormat. The load handler seeds both
 * the grid and lstSelectedParam from TblParameterStateMultiView, so boxes that DisplayCheckBox
 * builds later can come up already checked, and each tab's panels are filled the first time that
 * tab is shown. BtnSave_Click rebuilds everything from the grid, checks the count, and rewrites
 * the multi-view or dashboard table according to clsMessageFormat.FormOpenSource. It then opens a
 * single or multiple graph dialog and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using SolvaVex;
using SolvaVex.Bussiness_Layer;
using SolvaVex.Data_Layer;

namespace SolvaVex
{
    /// <summary>
    /// The selection lives in three places that move together: the check state of the panel boxes,
    /// the rows of dataGridView2, and the keys in lstSelectedParam. Checking, unchecking and
    /// clearing each edit all three, while the save path reads only the grid.
    /// </summary>
    public class frmParameterSelectionCopy1 : Form
    {
        /// <summary>
        /// InitializeComponent runs first so the designer panels exist before their references go
        /// into panelList. The list order is the order in which the panel-driven Apply, Clear
        /// Selection and ApplyAnalogSelectedParameterCopy walk the panels, and in the panel-driven
        /// Apply each panel becomes one group.
        /// </summary>
        public frmParameterSelectionCopy1()
        {
            InitializeComponent();
          
            panelList.Add(panelVCU1AnalogParameter);
            panelList.Add(panelVCU2AnalogParameter);
            panelList.Add(panelVCU2DigitalParameter);
            panelList.Add(panelVCU1DigitalParameter);

            panelList.Add(panelLSAnalogParameter);
            panelList.Add(panelLSDigitalParameter);

            panelList.Add(panelInvAnalogParameter);
            panelList.Add(panelInvDigitalParameter);


            panelList.Add(panelAUXAnalogParameter);
            panelList.Add(panelAUXDigitalParameter);
            panelList.Add(flpAnalogLS2);
            panelList.Add(flpDigitalLS2);
            // panelInv456DigitalParameter, which the tab-change handler fills for TC2, is not
            // added here, so loops over panelList do not visit its boxes.
            panelList.Add(panelInv456AnalogParameter);
            panelList.Add(panelCabRedundancy);

        }
        /// <summary>
        /// Number of parameters counted by the last Apply pass. It is static, so every instance of
        /// the form shares it, and BtnSave_Click rejects zero or more than 20.
        /// </summary>
        private static int totalParam = 0;
        /// <summary>
        /// One record per parameter led by '~', such as "~VCU1_Speed~ANALOG~AP3~Speed~VCU1~25~No".
        /// BtnSave_Click splits each record on '~', so index 0 is the empty text before the first
        /// separator and fields 1 to 7 become table columns.
        /// </summary>
        List<string> paramForEntry = new List<string>();
        List<FlowLayoutPanel> panelList = new List<FlowLayoutPanel>();

        /// <summary>
        /// Pairs keyed by a panel's Name, with values of the form "controlName~checkBoxName". Only
        /// uncheckBox and the two checkUncheckControl methods read or remove them.
        /// </summary>
        List<KeyValuePair<string, string>> valuePairs = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Control names that uncheckBox removes together with their valuePairs entry.
        /// </summary>
        List<string> userController = new List<string>();
        /// <summary>
        /// For each category slot, a comma-terminated list of the codes that fell into it, such as
        /// "25,30,". Analog group APn uses slot n and digital groups use n plus an offset, so every
        /// slot index must stay below GlobalVariable.MaximumAPCategory.
        /// </summary>
        string[] lblAPValueText = new string[SolvaVex.Bussiness_Layer.GlobalVariable.MaximumAPCategory];
        /// <summary>
        /// For each category slot, the sum of the parsed codes. Each sum is later narrowed to one
        /// byte, so any slot above 255 makes Convert.ToByte throw OverflowException.
        /// </summary>
        int[] intAPI_TotalValue = new int[SolvaVex.Bussiness_Layer.GlobalVariable.MaximumAPCategory];
        /// <summary>
        /// Selection keys of the form system_text_group. A box is drawn checked when its key is
        /// here, and checking adds a key only if it is absent, so one box never gives two grid
        /// rows.
        /// </summary>
        List<string> lstSelectedParam = new List<string>();

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// it's becomes it''s. Null stays null, and string concatenation then renders it as empty
        /// text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void frmParameterSelection_Load(object sender, EventArgs e)
        {
            // Rows saved by an earlier graph-view Apply. They rebuild both the selection keys and
            // the grid before any check box exists.
            DataSet rs = clsDatabase.getDataSet("Select SelectedParameters,System,ParamOrigName, ParamGroup,ParameterCode From TblParameterStateMultiView");
            if (rs.Tables.Count > 0 && rs.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in rs.Tables[0].Rows)
                {
                    // The key is SelectedParameters, then '_', then ParamGroup. DisplayCheckBox
                    // pre-checks a box only when its own system_text_group string equals this key
                    // exactly.
                    lstSelectedParam.Add(dr["SelectedParameters"].ToString()+"_"+ dr["ParamGroup"].ToString());

                    string paramGroup = dr["ParamGroup"].ToString();
                    string AnalogDigit = "";
                    // The group text decides the suffix: a group containing "AP" is analog and one
                    // containing "DP" is digital. Any other group leaves the suffix empty, giving
                    // a grid value such as "VCU1_".
                    if (paramGroup.Contains("AP"))
                        AnalogDigit = "A";
                    else if(paramGroup.Contains("DP"))
                        AnalogDigit = "D";

                    // Rows.Add returns the new row's index, and the cell writes that follow use
                    // it.
                    int count=dataGridView2.Rows.Add();
                    dataGridView2.Rows[count].Cells["systemName"].Value = dr["System"].ToString() + "_" + AnalogDigit;
                    dataGridView2.Rows[count].Cells["dgViewSelectedParameters"].Value = dr["ParamOrigName"].ToString();
                    dataGridView2.Rows[count].Cells["SelectedParamFullName"].Value = dr["SelectedParameters"].ToString();
                    dataGridView2.Rows[count].Cells["ParamGroup"].Value = dr["ParamGroup"].ToString();
                    dataGridView2.Rows[count].Cells["ParameterCode"].Value = dr["ParameterCode"].ToString();


                }
            }

            #region Tab Control

            // These flags record which subsystems already have saved picks, found by a substring
            // search in each row's full name.
            bool isVCU1 = false;
            bool isVCU2 = false;
            bool isAUX = false;
            bool isLS1 = false;
            bool isTC1 = false;
            bool isLS2 = false;
            bool isTC2 = false;
            for (int i = 0; i < dataGridView2.Rows.Count; i++)
            {
                string ss = dataGridView2.Rows[i].Cells["SelectedParamFullName"].Value.ToString();
                if (ss.Contains("VCU1"))
                    isVCU1 = true;
                if (ss.Contains("VCU2"))
                    isVCU2 = true;
                if (ss.Contains("AUX"))
                    isAUX = true;
                if (ss.Contains("LS1"))
                    isLS1 = true;
                if (ss.Contains("TC1"))
                    isTC1 = true;
                if (ss.Contains("LS2"))
                    isLS2 = true;
                if (ss.Contains("TC2"))
                    isTC2 = true;
            }
            // Only the first subsystem found, in this fixed order, gets its tab selected.
            // Selecting a non-zero tab raises SelectedIndexChanged, which fills that tab's panels
            // before the VCU1 panels below are filled. With no saved rows nothing is selected here
            // and tab 0 stays shown.
            if(isVCU1)
            {
                tabControl1.SelectTab(0);
            }
            else if (isVCU2)
            {
                tabControl1.SelectTab(1);
            }
            else if (isAUX)
            {
                tabControl1.SelectTab(2);
            }
            else if (isLS1)
            {
                tabControl1.SelectTab(3);
            }
            else if (isTC1)
            {
                tabControl1.SelectTab(4);
            }
            else if (isLS2)
            {
                tabControl1.SelectTab(5);
            }
            else if (isTC2)
            {
                tabControl1.SelectTab(6);
            }

            #endregion


            // Reset here because the field is static and may still hold a count from an earlier
            // instance.
            totalParam = 0;

            #region FirstTab Select Default
            // VCU1 is filled at load because the tab-change handler only handles indexes 1 to 7.
            // systemName is also the system whose dashboard rows BtnSave_Click deletes and
            // rewrites.
            SolvaVex.Bussiness_Layer.GlobalVariable.systemName = "VCU1";
            DisplayCheckBox(panelVCU1AnalogParameter, "TblParameterAnalogConfig", "VCU1");
            DisplayCheckBox(panelVCU1DigitalParameter, "TblParameterDigitalConfig", "VCU1");

            #endregion
            // When opened from the dashboard, the graph-type group is hidden and both radio
            // buttons are cleared. BtnSave_Click then groups records in fives and picks the
            // multiple-graph dialog from FormOpenSource alone.
            if (clsMessageFormat.FormOpenSource.ToUpper() == "DASHBOARD_PARAM_CHANGE")
            {
                GroupBox1.Visible = false;
                RdMultiGraph.Checked = false; RdSingleGraph.Checked = false;
            }
        }
        /// <summary>
        /// Fills one panel with a check box for each row of the given config table for one system,
        /// skipping rows whose ParameterName is FREE and ordering by Srno. Each box is named
        /// system_ParameterName_APCategory, and the uncheck handler and
        /// ApplyAnalogSelectedParameterCopy later match against that name. Any exception, such as a
        /// non-numeric code, is logged by its message, and the boxes added before it stay in the
        /// panel.
        /// </summary>
        private void DisplayCheckBox(FlowLayoutPanel panel, string paramTableName, string subSystemName)
        {
            DataSet rs = null;
            try
            {
                int currentPositon = 0;
                // The table and system names are joined into the SQL text; every caller in this
                // form passes fixed table names and fixed system codes.
                rs = clsDatabase.getDataSet("Select * From " + paramTableName + " where ParameterName not like 'FREE' and system = '"+ subSystemName + "' Order by Srno");
                foreach (DataRow dr in rs.Tables[0].Rows)
                {
                    AUXSoftwareCustomControl.AuxCheckBoxControl CheckBox = new AUXSoftwareCustomControl.AuxCheckBoxControl();

                    string paramName = dr["ParameterName"].ToString();
                    CheckBox.ChkSubSystemName = subSystemName;
                    CheckBox.Name = subSystemName + "_" + paramName + "_" + dr["APCategory"].ToString();
                    CheckBox.CheckBoxText = dr["ParameterDescription"].ToString();
                    if (paramTableName.Contains("Analog"))
                    {
                        // Analog boxes take their code from ParameterCode, read as decimal by
                        // Convert.ToInt32, and their group is the bare category, such as "AP3".
                        CheckBox.ChkParamCode = Convert.ToInt32(dr["ParameterCode"].ToString());

                        CheckBox.ChkParamGroup = dr["APCategory"].ToString();
                        // The box is pre-checked before its CheckedChanged handler is attached
                        // further down. Restoring a saved pick therefore adds neither a second
                        // grid row nor a second key.
                        if (lstSelectedParam.Contains(CheckBox.ChkSubSystemName + "_" + CheckBox.CheckBoxText + "_" + CheckBox.ChkParamGroup))
                        {
                            CheckBox.Checked = true;
                        }
                    }
                    else if (paramTableName.Contains("Digital"))
                    {
                        // Digital boxes take GroupCode and a compound group such as "DP2_5", the
                        // category followed by GroupValue. Apply uses the part before '_' to pick
                        // a slot, and the panel-driven Apply puts the part after it last in the
                        // record.
                        CheckBox.ChkParamCode = Convert.ToInt32(dr["GroupCode"].ToString());

                        CheckBox.ChkParamGroup = dr["APCategory"].ToString()+"_"+ dr["GroupValue"].ToString();
                        if (lstSelectedParam.Contains(CheckBox.ChkSubSystemName + "_" + CheckBox.CheckBoxText + "_" + CheckBox.ChkParamGroup))
                        {
                            CheckBox.Checked = true;
                        }
                    }



                    CheckBox.Padding = new Padding()
                    {
                        Bottom = 0,
                        Top = 0,
                        Left = 0,
                        Right = 0
                    };
                    // A fixed width gives each box the same space in the flow layout.
                    CheckBox.Width = 250;
                    // The handler is hooked on the inner checkBox1. In CheckBox1_CheckedChanged
                    // the sender is therefore that inner box, and its Parent is this custom
                    // control.
                    CheckBox.checkBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
                    panel.Controls.Add(CheckBox);
                    currentPositon++;

                }
            }
            catch (Exception ex)
            {
                clsGeneral.WriteLogs(ex.Message);
            }
            finally
            {
                rs.Dispose();
            }
        }
        /// <summary>
        /// Keeps the grid and lstSelectedParam in step with one box. Checking adds a row and a key
        /// only when the box's key is absent. Unchecking scans the grid and removes each row whose
        /// rebuilt system_text_category string equals the box's control name.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            CheckBox checkbox = (CheckBox)control;

            AUXSoftwareCustomControl.AuxCheckBoxControl chkbox = (AUXSoftwareCustomControl.AuxCheckBoxControl)control.Parent;

            if (checkbox.Checked)
            {
                if (!lstSelectedParam.Contains(chkbox.ChkSubSystemName + "_" + chkbox.CheckBoxText + "_" + chkbox.ChkParamGroup))
                {

                    // The control name splits on '_' into system, parameter name and category; for
                    // "VCU1_Speed_AP3" only the first part, "VCU1", is used.
                    string controlsName = checkbox.Parent.Name;
                    string[] controlSplit = controlsName.Split('_');
                    int count = dataGridView2.Rows.Add();

                    string AnalogDigit = "";
                    // Analog or digital is read from the whole control name, so a name that
                    // contains "AP" anywhere gives "A" before "DP" is tested.
                    if (controlsName.Contains("AP"))
                        AnalogDigit = "A";
                    else if (controlsName.Contains("DP"))
                        AnalogDigit = "D";

                    dataGridView2.Rows[count].Cells["systemName"].Value = controlSplit[0].ToString()+ "_" + AnalogDigit;
                    dataGridView2.Rows[count].Cells["dgViewSelectedParameters"].Value = checkbox.Text.ToString();
                    // The full control name is stored so later passes can rebuild it. The code
                    // cell holds the integer code, which Apply later reads back as hexadecimal
                    // text.
                    dataGridView2.Rows[count].Cells["SelectedParamFullName"].Value = checkbox.Parent.Name;
                    dataGridView2.Rows[count].Cells["ParamGroup"].Value = chkbox.ChkParamGroup;
                    dataGridView2.Rows[count].Cells["ParameterCode"].Value = chkbox.ChkParamCode;

                    // Same key shape that DisplayCheckBox and the uncheck branch use, so a later
                    // uncheck removes exactly this key.
                    lstSelectedParam.Add(controlSplit[0].ToString()+"_" + checkbox.Text.ToString()+"_" + chkbox.ChkParamGroup);

                }
            }
            else
            {
                for (int i = 0; i < dataGridView2.Rows.Count; i++)
                {
                    string ss = dataGridView2.Rows[i].Cells["SelectedParamFullName"].Value.ToString();
                    // Rebuilds a control name from a row: the system part of systemName, the
                    // displayed text, and the group up to its first '_'. For example "VCU1_A",
                    // "Speed" and "DP2_5" give "VCU1_Speed_DP2", which matches a digital box whose
                    // category is DP2.
                    string panelName = dataGridView2.Rows[i].Cells["systemName"].Value.ToString().Split('_')[0]+ "_" + dataGridView2.Rows[i].Cells["dgViewSelectedParameters"].Value.ToString() + "_" + dataGridView2.Rows[i].Cells["ParamGroup"].Value.ToString().Split('_')[0].ToString();
                    if (checkbox.Parent.Name == panelName)
                    {
                        dataGridView2.Rows.RemoveAt(i);
                        // The removed key is built from the box's own properties, not from the
                        // row, in the same form DisplayCheckBox checks against.
                        lstSelectedParam.Remove(chkbox.ChkSubSystemName + "_" + chkbox.CheckBoxText + "_" + chkbox.ChkParamGroup);

                    }
                }
     

            }
        }
        /// <summary>
        /// Takes the last valuePairs entry stored for this panel and splits its value on '~' into a
        /// control name and an inner check box name. When a control in the panel matches both, that
        /// pair and the control's name in userController are removed. It needs at least one pair
        /// stored for the panel, and each panel control must have a CheckBox as its first child.
        /// </summary>
        void uncheckBox(FlowLayoutPanel flowLayoutPanel, UserControl userControl1)
        {
            var ss = valuePairs.Where(x => x.Key == flowLayoutPanel.Name).ToList();
            foreach (UserControl userControl in flowLayoutPanel.Controls)
            {
                var s = ss[ss.Count - 1].Value.Split('~');
                if (userControl.Name == s[0])
                {
                    var ch = (CheckBox)userControl.Controls[0];
                    if (ch.Name == s[1])
                    {
                        valuePairs.Remove(new KeyValuePair<string, string>(flowLayoutPanel.Name, userControl.Name + "~" + ch.Name));
                        userController.Remove(userControl.Name);
                    }
                }
            }
        }


        /// <summary>
        /// Walks the VCU1 and VCU2 analog panels, skipping the one named flowLayoutPanel. While
        /// check is checked it only stops at the control named user. When check is unchecked it
        /// removes the pair keyed by flowLayoutPanel whose value is the control, turned to text by
        /// concatenation, plus '~' and the check box name, then stops scanning that panel.
        /// </summary>
        void checkUncheckControl(string flowLayoutPanel, string user, CheckBox check)
        {
            List<FlowLayoutPanel> panelNames = new List<FlowLayoutPanel>();
            panelNames.Add(panelVCU1AnalogParameter);
            panelNames.Add(panelVCU2AnalogParameter);
            for (int j = 0; j < panelNames.Count; j++)
            {
                if (flowLayoutPanel != panelNames[j].Name)
                {
                    foreach (UserControl userControl in panelNames[j].Controls)
                    {
                        if (check.Checked)
                        {
                            if (userControl.Name != user)
                                continue;
                            else break;

                        }
                        else if (userControl.Name == user)
                        {
                            valuePairs.Remove(new KeyValuePair<string, string>(flowLayoutPanel, userControl + "~" + check.Name));
                            break;

                        }
                    }
                }
            }
            panelNames.Clear();
        }
        /// <summary>
        /// The same removal as checkUncheckControl, limited to the VCU1 analog panel, and it does
        /// nothing while check is checked.
        /// </summary>
        void checkUncheckControl1(string flowLayoutPanel, string user, CheckBox check)
        {
            List<FlowLayoutPanel> panelNames = new List<FlowLayoutPanel>();
            panelNames.Add(panelVCU1AnalogParameter);
            for (int j = 0; j < panelNames.Count; j++)
            {
                if (flowLayoutPanel != panelNames[j].Name)
                {
                    foreach (UserControl userControl in panelNames[j].Controls)
                    {
                        if (check.Checked == false)
                        {
                            if (userControl.Name == user)
                            {
                                valuePairs.Remove(new KeyValuePair<string, string>(flowLayoutPanel, userControl + "~" + check.Name));
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the multiple-graph globals from the check boxes themselves rather than from the
        /// grid. Each panel in panelList becomes one group list and one byte list, and each checked
        /// box adds a PrameterInfo, a code byte and a paramForEntry record. Per-category sums go
        /// into intAPI_TotalValue. Unlike ApplyAnalogSelectedParameter_New, it appends to
        /// paramForEntry and selectedParameterAPIBytesForMultiple without clearing them first.
        /// </summary>
        public void ApplyAnalogSelectedParameter()
        {
            GlobalVariable.objParameterListGroupForMultiple.Clear();
            clsMessageFormat._parametersListForMultiple.Clear();
            totalParam = 0;
            // Both per-slot arrays go back to zero and null on each call, so the sums and code
            // lists reflect only this pass.
            Array.Clear(intAPI_TotalValue, 0, intAPI_TotalValue.Count());
            Array.Clear(lblAPValueText, 0, lblAPValueText.Count());
            bool checkForData = false;
            for (int j = 0; j < panelList.Count; j++)
            {
                string paramInfo = "";
                foreach (Control control in panelList[j].Controls)
                {
                    AUXSoftwareCustomControl.AuxCheckBoxControl chkbox = (AUXSoftwareCustomControl.AuxCheckBoxControl)control;
                    checkForData = false;
                    if (control is AUXSoftwareCustomControl.AuxCheckBoxControl)
                    {
                        if (((AUXSoftwareCustomControl.AuxCheckBoxControl)(control)).Checked == true)
                        {
                            totalParam++;
                            // The integer code is printed in decimal and read back as hex, so 25
                            // becomes "25" and then 37. Decimal digits are always valid hex
                            // digits.
                            int paramCode = int.Parse(chkbox.ChkParamCode.ToString(), System.Globalization.NumberStyles.HexNumber);
                            if(chkbox.ChkParamGroup.Contains("AP"))
                            {
                                // Substring(2) drops the "AP" prefix, so "AP3" gives slot 3; the
                                // rest must be a whole number.
                                string paramgs = chkbox.ChkParamGroup.Substring(2);
                                int temp = Convert.ToInt32(paramgs);
                                paramInfo += "~" + control.Name + "~ANALOG~AP" + paramgs + "~" + chkbox.CheckBoxText + "~" + chkbox.ChkSubSystemName + "~" + chkbox.ChkParamCode +"~No";
                                lblAPValueText[temp] += chkbox.ChkParamCode.ToString()+",";
                                this.intAPI_TotalValue[temp] += paramCode;
                                checkForData = true;
                            }
                            else if (chkbox.ChkParamGroup.Contains("DP"))
                            {
                                var ss = chkbox.ChkParamGroup.Split('_');
                                string paramgs = ss[0].Substring(2);
                                int temp = Convert.ToInt32(paramgs);
                                paramInfo += "~" + control.Name + "~DIGITAL~DP" + paramgs+"~"+ chkbox.CheckBoxText + "~" + chkbox.ChkSubSystemName + "~" + chkbox.ChkParamCode + "~"+ss[1].ToString();
                                // A digital category is summed into slot n+46 only for its first
                                // box in this pass. Later boxes with the same group are found in
                                // objParameterListForMultipleDigital, which every checked box is
                                // appended to below, and are skipped.
                                if (GlobalVariable.objParameterListForMultipleDigital.Find(x => x.paramGroup == chkbox.ChkParamGroup) == null)
                                {
                                    lblAPValueText[temp + 46] += chkbox.ChkParamCode.ToString() + ",";
                                    this.intAPI_TotalValue[temp + 46] += paramCode;
                                }
                                checkForData = true;
                            }
                            // A new PrameterInfo is made for every checked box. Its fields are
                            // filled only for AP or DP groups, and a blank record is still added
                            // otherwise.
                            GlobalVariable.objParameterForMultipleGraph = new PrameterInfo();
                            if (checkForData)
                            {
                                GlobalVariable.objParameterForMultipleGraph.paramGroup = chkbox.ChkParamGroup;
                                GlobalVariable.objParameterForMultipleGraph.paramName = control.Name;
                                GlobalVariable.objParameterForMultipleGraph.paramCode = paramCode;
                                GlobalVariable.objParameterForMultipleGraph.paramOrigName = chkbox.CheckBoxText;

                            }
                            // paramInfo is reset after each push, so each entry in paramForEntry
                            // describes one box.
                            if(paramInfo.Contains("ANALOG") || paramInfo.Contains("DIGITAL"))
                            {
                                this.paramForEntry.Add(paramInfo);
                                paramInfo = "";
                            }
                            GlobalVariable.objParameterListForMultiple.Add(GlobalVariable.objParameterForMultipleGraph);
                            GlobalVariable.objParameterListForMultipleDigital.Add(GlobalVariable.objParameterForMultipleGraph);
                            // Convert.ToByte throws OverflowException for codes above 255, which
                            // ends the rest of the pass.
                            GlobalVariable.selectedParameterBytesForMultiple.Add(Convert.ToByte(paramCode));

                        }
                    }
                }
                // After each panel, the records and bytes gathered so far are copied into new
                // lists and the working lists are cleared. Panel order therefore sets group order,
                // and a panel with nothing checked still adds an empty group.
                GlobalVariable.objParameterListGroupForMultiple.Add(new List<PrameterInfo>(GlobalVariable.objParameterListForMultiple));
                GlobalVariable.objParameterListForMultiple.Clear();
                clsMessageFormat._parametersListForMultiple.Add(new List<byte>(GlobalVariable.selectedParameterBytesForMultiple));
                GlobalVariable.selectedParameterBytesForMultiple.Clear();

                
            }
            // Slot 0 is never sent because bytes start at k=1, so MaximumAPCategory slots give
            // MaximumAPCategory-1 bytes, each one a slot sum.
            for (int k = 1; k < intAPI_TotalValue.Count(); k++)
            {
                GlobalVariable.selectedParameterAPIBytesForMultiple.Add(Convert.ToByte(intAPI_TotalValue[k]));
            }
            // Cleared last so the next pass starts with no digital groups seen.
            GlobalVariable.objParameterListForMultipleDigital.Clear();
        }
        /// <summary>
        /// The grid-driven build that BtnSave_Click uses. Every dataGridView2 row becomes its own
        /// one-item group list, its own one-item byte list and one paramForEntry record. It clears
        /// paramForEntry and the API byte list itself, so repeated calls do not pile up, and it
        /// counts every row into totalParam.
        /// </summary>
        public void ApplyAnalogSelectedParameter_New()
        {
            GlobalVariable.objParameterListGroupForMultiple.Clear();
            clsMessageFormat._parametersListForMultiple.Clear();
            this.paramForEntry.Clear();
            totalParam = 0;
     
            Array.Clear(intAPI_TotalValue, 0, intAPI_TotalValue.Count());
            Array.Clear(lblAPValueText, 0, lblAPValueText.Count());
            bool checkForData = false;

            string paramInfo = "";
            for (int j = 0; j < dataGridView2.Rows.Count; j++)
            {
                string selectedParamFullName = dataGridView2.Rows[j].Cells["SelectedParamFullName"].Value.ToString();
                string dgViewSelectedParameters = dataGridView2.Rows[j].Cells["dgViewSelectedParameters"].Value.ToString();
                string parameterGroup = dataGridView2.Rows[j].Cells["ParamGroup"].Value.ToString();
                string ParameterCode = dataGridView2.Rows[j].Cells["ParameterCode"].Value.ToString();
                // The system is the part of the systemName cell before '_', so "VCU1_A" gives
                // "VCU1".
                string systemNames = dataGridView2.Rows[j].Cells["systemName"].Value.ToString().Split('_')[0];

                // The code cell is read as hex, so a stored 25 is taken as 37. Text that is not
                // valid hex throws FormatException out through the Apply handler.
                int paramCode = int.Parse(ParameterCode.ToString(), System.Globalization.NumberStyles.HexNumber);
                if (parameterGroup.Contains("AP"))
                {
                    string paramgs = parameterGroup.Substring(2);
                    int temp = Convert.ToInt32(paramgs);
                    // The second field is rebuilt as system_displayedText rather than copied from
                    // the SelectedParamFullName cell, and the code field keeps the cell text as it
                    // is.
                    paramInfo += "~" + systemNames + "_" + dgViewSelectedParameters + "~ANALOG~AP" + paramgs + "~" + dgViewSelectedParameters + "~" + systemNames + "~" + ParameterCode + "~No";
                    lblAPValueText[temp] += ParameterCode.ToString() + ",";
                    this.intAPI_TotalValue[temp] += paramCode;
                    checkForData = true;

                }
                else if (parameterGroup.Contains("DP"))
                {
                    var ss = parameterGroup.Split('_');
                    string paramgs = ss[0].Substring(2);
                    int temp = Convert.ToInt32(paramgs);
                    // Digital records carry the full group, such as "DP2_5", as their fourth field
                    // and always end in "No". The panel-driven build instead puts DPn there and
                    // the GroupValue last.
                    paramInfo += "~" + systemNames + "_"+dgViewSelectedParameters+"~DIGITAL~" + parameterGroup + "~" + dgViewSelectedParameters + "~" + systemNames + "~" + ParameterCode +"~No"; 
                    if (GlobalVariable.objParameterListForMultipleDigital.Find(x => x.paramGroup == parameterGroup) == null)
                    {
                        // Every row, analog or digital, is appended to
                        // objParameterListForMultipleDigital at the end of the loop body, so Count
                        // is zero only on the first row. Assigning then gives the same result as
                        // adding to the freshly cleared slot. Later rows add to the slot only when
                        // no earlier row carried the same full group.
                        if (GlobalVariable.objParameterListForMultipleDigital.Count == 0)
                        {
                            // The slot is n plus GlobalVariable.noOfAPCategory; with an offset of
                            // 46, DP2 would land in slot 48, and the index must stay below
                            // MaximumAPCategory. The list stores the parsed value, so a cell of
                            // "25" adds "37," here, while an analog slot stores the cell text
                            // "25,".
                            lblAPValueText[temp + GlobalVariable.noOfAPCategory] = paramCode.ToString() + ",";
                            this.intAPI_TotalValue[temp + GlobalVariable.noOfAPCategory] = paramCode;
                        }
                        else
                        {
                            lblAPValueText[temp + GlobalVariable.noOfAPCategory] += paramCode.ToString() + ",";
                            this.intAPI_TotalValue[temp + GlobalVariable.noOfAPCategory] += paramCode;
                        }

                    }
                    checkForData = true;
                }
                // The fields are filled while checkForData is true. AP and DP rows set that flag,
                // and it is not reset between rows.
                PrameterInfo parameterInfo = new PrameterInfo();
                if (checkForData)
                {
                    parameterInfo.paramGroup = parameterGroup;
                    parameterInfo.paramName = selectedParamFullName;
                    parameterInfo.paramCode = paramCode;
                    parameterInfo.paramOrigName = dgViewSelectedParameters;

                }
                if (paramInfo.Contains("ANALOG") || paramInfo.Contains("DIGITAL"))
                {
                    this.paramForEntry.Add(paramInfo);
                    paramInfo = "";
                }
                GlobalVariable.objParameterListForMultiple.Add(parameterInfo);
                GlobalVariable.objParameterListForMultipleDigital.Add(parameterInfo);
                GlobalVariable.selectedParameterBytesForMultiple.Add(Convert.ToByte(paramCode));

                // Each row is copied out as its own group straight away, so both group lists end
                // with one entry per row, in grid order.
                GlobalVariable.objParameterListGroupForMultiple.Add(new List<PrameterInfo>(GlobalVariable.objParameterListForMultiple));
                GlobalVariable.objParameterListForMultiple.Clear();
                clsMessageFormat._parametersListForMultiple.Add(new List<byte>(GlobalVariable.selectedParameterBytesForMultiple));
                GlobalVariable.selectedParameterBytesForMultiple.Clear();
                // Counted for every row, including rows whose group is neither AP nor DP.
                totalParam++;
            }

            // Cleared first so that after each Apply the list holds exactly one byte per slot,
            // from slot 1 upward.
            GlobalVariable.selectedParameterAPIBytesForMultiple.Clear();
            for (int k = 1; k < intAPI_TotalValue.Count(); k++)
            {
                GlobalVariable.selectedParameterAPIBytesForMultiple.Add(Convert.ToByte(intAPI_TotalValue[k]));
            }
            GlobalVariable.objParameterListForMultipleDigital.Clear();
        }

        /// <summary>
        /// Runs the panel-driven build only, without saving or opening a graph.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ApplyAnalogSelectedParameter();
        }


        /// <summary>
        /// Select All acts on the VCU1 analog panel only, whatever tab is shown.
        /// </summary>
        private void ChkAnalogGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkAnalogGroup.Checked)
                CheckUncheckAnalogDigitalParameter(panelVCU1AnalogParameter, true);
            else CheckUncheckAnalogDigitalParameter(panelVCU1AnalogParameter, false);
        }

        /// <summary>
        /// Sets every box on the VCU1 analog panel to statusCheck. Each control is cast before the
        /// type test, so the panel may hold only AuxCheckBoxControl instances.
        /// </summary>
        private void CheckUncheckAnalogParameter(bool statusCheck)
        {

            foreach (Control control in panelVCU1AnalogParameter.Controls)
            {
                AUXSoftwareCustomControl.AuxCheckBoxControl chkbox = (AUXSoftwareCustomControl.AuxCheckBoxControl)control;
                if (control is AUXSoftwareCustomControl.AuxCheckBoxControl)
                {
                    chkbox.Checked = statusCheck;
                }
            }
        }
        /// <summary>
        /// Apply handler. It rebuilds the selection from the grid and stops with a message, leaving
        /// the form open, when no parameters or more than 20 are selected. It then saves the
        /// records for the current FormOpenSource mode, logs the hex byte strings, hides this form,
        /// shows the chosen graph dialog modally and closes.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            ApplyAnalogSelectedParameter_New();

            if (totalParam <= 0)
            {
                MessageBox.Show("Please select parameter(s)", "AUX Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (totalParam > 20)
            {
                MessageBox.Show("Please select maximum 20 parameters only", "AUX Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Records per graph: 5 from the dashboard, 2 for multiple graphs, otherwise 0. The
            // increment test below checks RdSingleGraph first, so the modulo runs only when single
            // graph is not chosen.
            int groupCount = 0;
            if (clsMessageFormat.FormOpenSource.ToUpper() == "DASHBOARD_PARAM_CHANGE")
            {
                groupCount = 5;
            }
            else if (RdMultiGraph.Checked)
                groupCount = 2;//Maximum supported 2 graph in single
            int graphNumber = 1;
            #region SaveMultiGraph
            if (clsMessageFormat.FormOpenSource.ToUpper() == "GRAPHVIEW_PARAM_CHANGE")
            {
                //deleting the analog param from state view graph
                clsDatabase.SaveParameters("delete from TblParameterStateMultiView");

                // With groupCount 2 and five records, indexes 0 and 1 go to Graph1, 2 and 3 to
                // Graph2, and 4 to Graph3, because graphNumber rises after every second insert.
                // With single graph chosen, every record goes to Graph1.
                for (int i = 0; i < paramForEntry.Count; i++)
                {
                    string[] online_param = (paramForEntry[i]).Split('~');

                    // online_param[0] is the empty text before the leading '~', so fields 1 to 7
                    // fill the seven columns after Graph. Each record must split into at least
                    // eight parts.
                    clsDatabase.SaveParameters("insert into TblParameterStateMultiView(Graph, SelectedParameters, ParameterType, ParamGroup, ParamOrigName, system, ParameterCode, ParamGroupValue)values('Graph"
                   + graphNumber.ToString() + "','"
                   + EscapeSql(online_param[1].ToString()) + "','"//selectedparameter fullname
                   + EscapeSql(online_param[2].ToString()) + "','"//anaylog digital
                   + EscapeSql(online_param[3].ToString()) + "','"//paramgroup
                   + EscapeSql(online_param[4].ToString()) + "','"//text
                   + EscapeSql(online_param[5].ToString()) + "','"//system
                   + EscapeSql(online_param[6].ToString()) + "','"//param code
                   + EscapeSql(online_param[7].ToString())//noraml revese
                   + "')");
                    if (!RdSingleGraph.Checked && ((i + 1) % groupCount == 0))
                    {
                        //To distribult multiple graph
                        graphNumber++;
                    }
                }
            }
            // Map mode only raises resetData and writes nothing to the database.
            if(clsMessageFormat.FormOpenSource.ToUpper() == "DASHBOARD_PARAM_MAP")
            {
                clsMessageFormat.resetData = true;
            }
            if (clsMessageFormat.FormOpenSource.ToUpper() == "DASHBOARD_PARAM_CHANGE")
            {
                //deleting the param from dashboard view
                clsDatabase.SaveParameters("delete from TblParameterDashboardView where system = '"+ EscapeSql(SolvaVex.Bussiness_Layer.GlobalVariable.systemName)+"'");

                // The delete above removes only the dashboard rows for the current systemName,
                // which Load sets to VCU1. Each record supplies its first four fields, and the
                // system column always takes systemName rather than the record's own system field.
                for (int i = 0; i < paramForEntry.Count; i++)
                {
                    string[] online_param = (paramForEntry[i]).Split('~');

                    clsDatabase.SaveParameters("insert into TblParameterDashboardView(Graph,SelectedParameters,ParameterType, ParamGroup, ParamOrigName,system)values('Graph"
                   + graphNumber.ToString() + "','"
                   + EscapeSql(online_param[1].ToString()) + "','"//selectedparameter fullname
                   + EscapeSql(online_param[2].ToString()) + "','"//anaylog digital
                   + EscapeSql(online_param[3].ToString()) + "','"//paramgroup
                   + EscapeSql(online_param[4].ToString()) + "','"//text
                   + EscapeSql(SolvaVex.Bussiness_Layer.GlobalVariable.systemName)
                   + "')");
                    if (!RdSingleGraph.Checked && ((i + 1) % groupCount == 0))
                    {
                        //To distribult multiple graph
                        graphNumber++;
                    }
                }

                // resetData is raised after the rows are rewritten, as in map mode.
                clsMessageFormat.resetData = true;
            }
            if (GlobalVariable.objParameterListForMultiple.Count > 0)
            {
                string apiBytesString = "";
                foreach (Byte apiByt in SolvaVex.Bussiness_Layer.GlobalVariable.selectedParameterAPIBytesForMultiple)
                {

                    // Zero slots are written as "00", but non-zero bytes use format "X" with no
                    // padding, so 5 gives "5" and 37 gives "25". The entries are separated by
                    // spaces and the result is trimmed.
                    if (Convert.ToInt32(apiByt) == 0)
                        apiBytesString += "00 ";
                    else
                        apiBytesString += apiByt.ToString("X") + " ";
                }
                apiBytesString = apiBytesString.Trim();
                GlobalVariable.selectedParameterAPIHexStringForMultiple = apiBytesString;

                string graphbytesString = "";
                foreach (Byte graphByt in SolvaVex.Bussiness_Layer.GlobalVariable.selectedParameterBytesForMultiple)
                {
                    graphbytesString += graphByt.ToString("X") + " ";
                }
                graphbytesString = graphbytesString.Trim();
                MessageBox.Show("4");
                clsGeneral.WriteLogs(apiBytesString);
                clsGeneral.WriteLogs(graphbytesString);
            }



            // The form is hidden before the modal dialog opens, and Close runs only after that
            // dialog returns.
            this.Hide();
            // Dashboard mode always takes the multiple-graph path, since both radio buttons were
            // cleared at load. In any other mode with neither radio button checked, no dialog
            // opens.
            if (RdMultiGraph.Checked || clsMessageFormat.FormOpenSource.ToUpper() == "DASHBOARD_PARAM_CHANGE")
            {
                clsMessageFormat.multiGrapfView = true;
                SolvaVex.Presentation_Layer.frmParamSelectMultipleGraph frm1 = new SolvaVex.Presentation_Layer.frmParamSelectMultipleGraph();
                frm1.ShowDialog();
            }
            else if (RdSingleGraph.Checked)
            {
                clsMessageFormat.multiGrapfView = false;
                frmMultipleGraph frm2 = new frmMultipleGraph();
                frm2.ShowDialog();
            }
            #endregion
            Close();
        }
        /// <summary>
        /// Writes each box's state into the ViewState column of the row whose ParameterName equals
        /// the box's Text, through an ODBC adapter. OdbcCommandBuilder derives the UPDATE from the
        /// SELECT, which it can do only when the table has a primary key or unique column. Any
        /// failure is logged with a fixed message and the changes are lost.
        /// </summary>
        private void SaveParameterList(FlowLayoutPanel panel, string tableName)
        {
            DataSet DS = new DataSet();
            try
            {
                System.Data.Odbc.OdbcConnection cn = new System.Data.Odbc.OdbcConnection("DSN=Winmon2X500");
                cn.Open();
                System.Data.Odbc.OdbcDataAdapter da = new System.Data.Odbc.OdbcDataAdapter("Select * From " + tableName, cn);
                da.Fill(DS, tableName);

                System.Data.Odbc.OdbcCommandBuilder scb = new System.Data.Odbc.OdbcCommandBuilder(da);
                DataRow[] Drw = DS.Tables[tableName].Select();
                foreach (System.Data.DataRow dr in DS.Tables[0].Rows)
                {
                    // Every panel control is cast to CheckBox, and the loop stops at the first one
                    // whose text matches.
                    foreach (CheckBox chk in panel.Controls)
                    {
                        if (dr["ParameterName"].ToString() == chk.Text)
                        {
                            dr["ViewState"] = chk.Checked;
                            break;
                        }
                    }
                }
                da.Update(Drw);
            }
            catch
            {
                clsGeneral.WriteLogs("Save parameter Selection");
            }
            finally
            {
                DS.Dispose();
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Joins each record as paramName~paramOrigName with commas and drops the trailing comma.
        /// Two records give "VCU1_Speed_AP3~Speed,VCU1_Temp_AP4~Temp", and an empty list gives an
        /// empty string.
        /// </summary>
        public string returnCommaSeparateParam(List<SolvaVex.Bussiness_Layer.PrameterInfo> vs)
        {
            string ss = "";
            if (vs.Count > 0)
            {
                for (int i = 0; i < vs.Count; i++)
                {
                    ss = ss + vs[i].paramName + "~" + vs[i].paramOrigName + ",";
                }
                if (ss.LastIndexOf(",") > 0)
                {
                    ss = ss.Substring(0, ss.LastIndexOf(","));
                }
            }
            return ss;
        }

        /// <summary>
        /// Checks the boxes whose names appear in the saved table for the current mode. Graph view
        /// reads TblParameterStateMultiView for subSystemName and needs an exact name match.
        /// Dashboard mode reads TblParameterDashboardView for GlobalVariable.systemName and checks
        /// any box whose name occurs inside a saved value. Only boxes already built in panelList's
        /// panels can be checked, and boxes are only set, never cleared.
        /// </summary>
        public void ApplyAnalogSelectedParameterCopy(string subSystemName)
        {
            #region If Graph VIew 
            if (clsMessageFormat.FormOpenSource.ToUpper() == "GRAPHVIEW_PARAM_CHANGE")
            {
                var dt = clsDatabase.getDataSet("Select SelectedParameters From TblParameterStateMultiView where system = '"+ EscapeSql(subSystemName) + "'");
                if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < panelList.Count; i++)
                    {
                        DataView view = new DataView(dt.Tables[0]);
                        // ToTable(true, ...) keeps only distinct SelectedParameters values, so
                        // each saved name is tested once per panel.
                        DataRow[] roles = view.ToTable(true, "SelectedParameters").Select();
                        for (int j = 0; j < roles.Length; j++)
                        {
                            string dd = roles.ToArray()[j][0].ToString();
                            foreach (Control control in panelList[i].Controls)
                            {
                                AUXSoftwareCustomControl.AuxCheckBoxControl chkbox = (AUXSoftwareCustomControl.AuxCheckBoxControl)control;
                                if (control is AUXSoftwareCustomControl.AuxCheckBoxControl && dd.Equals(control.Name))
                                {
                                    chkbox.Checked = true;
                                }
                            }
                        }

                    }
                }
            }
            if (clsMessageFormat.FormOpenSource.ToUpper() == "DASHBOARD_PARAM_CHANGE")
            {
                var dt = clsDatabase.getDataSet("Select SelectedParameters From TblParameterDashboardView where system = '"+EscapeSql(SolvaVex.Bussiness_Layer.GlobalVariable.systemName)+"'");
                if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < panelList.Count; i++)
                    {
                        
                        DataView view = new DataView(dt.Tables[0]);
                        DataRow[] roles = view.ToTable(true, "SelectedParameters").Select();
                        for (int j = 0; j < roles.Length; j++)
                        {
                            string dd = roles.ToArray()[j][0].ToString();
                            foreach (Control control in panelList[i].Controls)
                            {
                                AUXSoftwareCustomControl.AuxCheckBoxControl chkbox = (AUXSoftwareCustomControl.AuxCheckBoxControl)control;
                                // Contains also matches on a substring: a saved "VCU1_Speed_AP31"
                                // checks a box named "VCU1_Speed_AP3" as well as one with the full
                                // name.
                                if (control is AUXSoftwareCustomControl.AuxCheckBoxControl && dd.Contains(control.Name))
                                {
                                    chkbox.Checked = true;
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// In map mode, closing lowers resetData, which Apply would have raised; other modes close
        /// without touching it.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            if(clsMessageFormat.FormOpenSource.ToUpper() == "DASHBOARD_PARAM_MAP")
            {
                clsMessageFormat.resetData = false;
            }
            Close();
        }

        private void ChkDigitalGroup_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Generic form of CheckUncheckAnalogParameter for any panel. Every control in the panel
        /// must be an AuxCheckBoxControl, since the cast comes before the type test.
        /// </summary>
        private void CheckUncheckAnalogDigitalParameter(FlowLayoutPanel panelName, bool statusCheck)
        {

            foreach (Control control in panelName.Controls)
            {
                AUXSoftwareCustomControl.AuxCheckBoxControl chkbox = (AUXSoftwareCustomControl.AuxCheckBoxControl)control;
                if (control is AUXSoftwareCustomControl.AuxCheckBoxControl)
                {
                    chkbox.Checked = statusCheck;
                }
            }
        }

        /// <summary>
        /// Both buttons of a radio pair raise CheckedChanged when the choice moves, so each of
        /// these handlers acts only for the newly checked button, showing its panel and hiding its
        /// twin.
        /// </summary>
        private void rdBtnVCU1AnalogParam_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnVCU1AnalogParam.Checked)
            {
                panelVCU1AnalogParameter.Visible = true;
                panelVCU1DigitalParameter.Visible = false;
            }
        }

        private void rdBtnVCU1DigitalParam_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnVCU1DigitalParam.Checked)
            {
                panelVCU1DigitalParameter.Visible = true;
                panelVCU1AnalogParameter.Visible = false;
            }

        }

        private void rdBtnVCU2AnalogParam_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnVCU2AnalogParam.Checked)
            {
                panelVCU2DigitalParameter.Visible = false;
                panelVCU2AnalogParameter.Visible = true;
            }

        }

        private void rdBtnVCU2DigitalParam_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnVCU2DigitalParam.Checked)
            {
                panelVCU2DigitalParameter.Visible = true;
                panelVCU2AnalogParameter.Visible = false;
            }

        }

        private void rdBtnAUXAnalogParam_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnAUXAnalogParam.Checked)
            {
                panelAUXDigitalParameter.Visible = false;
                panelAUXAnalogParameter.Visible = true;
            }
        }

        private void rdBtnAUXDigitalParam_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnAUXDigitalParam.Checked)
            {
                panelAUXDigitalParameter.Visible = true;
                panelAUXAnalogParameter.Visible = false;
            }
        }

        private void rdBtnLSAnalogParam_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnLSAnalogParam.Checked)
            {
                panelLSDigitalParameter.Visible = false;
                panelLSAnalogParameter.Visible = true;
            }
        }

        private void rdBtnLSDigitalParam_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnLSDigitalParam.Checked)
            {
                panelLSDigitalParameter.Visible = true;
                panelLSAnalogParameter.Visible = false;
            }
        }

        private void rdBtnInvAnalogParam_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnInvAnalogParam.Checked)
            {
                panelInvDigitalParameter.Visible = false;
                panelInvAnalogParameter.Visible = true;
            }
        }

        private void rdBtnInvDigitalParam_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnInvDigitalParam.Checked)
            {
                panelInvDigitalParameter.Visible = true;
                panelInvAnalogParameter.Visible = false;
            }
        }

        /// <summary>
        /// Fills a tab's panels the first time it is shown, detected by an empty analog panel, and
        /// fills the digital panel of the same tab at the same time. The indexes follow the order
        /// in which InitializeComponent adds the tabs: 4 is INV 1,2,3 as TC1, 6 is INV 4,5,6 as
        /// TC2, and 7 is Cab Redundancy as CAB with only a digital panel.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // If a config query returns no rows, the panel stays empty and is queried again on
            // every later visit to its tab.
            if (tabControl1.SelectedIndex == 1 && panelVCU2AnalogParameter.Controls.Count == 0)
            {

                DisplayCheckBox(panelVCU2AnalogParameter, "TblParameterAnalogConfig", "VCU2");
                DisplayCheckBox(panelVCU2DigitalParameter, "TblParameterDigitalConfig", "VCU2");
            }
            if (tabControl1.SelectedIndex == 2 && panelAUXAnalogParameter.Controls.Count == 0)
            {
                DisplayCheckBox(panelAUXAnalogParameter, "TblParameterAnalogConfig", "AUX");
                DisplayCheckBox(panelAUXDigitalParameter, "TblParameterDigitalConfig", "AUX");
            }
            if (tabControl1.SelectedIndex == 3 && panelLSAnalogParameter.Controls.Count == 0)
            {
                DisplayCheckBox(panelLSAnalogParameter, "TblParameterAnalogConfig", "LS1");
                DisplayCheckBox(panelLSDigitalParameter, "TblParameterDigitalConfig", "LS1");
            }
            if (tabControl1.SelectedIndex == 4 && panelInvAnalogParameter.Controls.Count == 0)
            {
                DisplayCheckBox(panelInvAnalogParameter, "TblParameterAnalogConfig", "TC1");
                DisplayCheckBox(panelInvDigitalParameter, "TblParameterDigitalConfig", "TC1");
            }
            if (tabControl1.SelectedIndex == 5 && flpAnalogLS2.Controls.Count == 0)
            {
                DisplayCheckBox(flpAnalogLS2, "TblParameterAnalogConfig", "LS2");
                DisplayCheckBox(flpDigitalLS2, "TblParameterDigitalConfig", "LS2");
            }
            if (tabControl1.SelectedIndex == 6 && panelInv456AnalogParameter.Controls.Count == 0)
            {
                DisplayCheckBox(panelInv456AnalogParameter, "TblParameterAnalogConfig", "TC2");
                DisplayCheckBox(panelInv456DigitalParameter, "TblParameterDigitalConfig", "TC2");
            }
            if (tabControl1.SelectedIndex == 7 && panelCabRedundancy.Controls.Count == 0)
            {
                DisplayCheckBox(panelCabRedundancy, "TblParameterDigitalConfig", "CAB");
            }
        }

        /// <summary>
        /// Swaps the INV 4,5,6 panels; both are filled together when TC2 is first shown.
        /// </summary>
        private void rdBtnInv456AnalogParam_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnInv456AnalogParam.Checked)
            {
                panelInv456AnalogParameter.Visible = true;
                panelInv456DigitalParameter.Visible = false;
            }
        }

        private void rdBtnInv456DigitalParam_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnInv456DigitalParam.Checked)
            {
                panelInv456AnalogParameter.Visible = false;
                panelInv456DigitalParameter.Visible = true;
            }
        }

        /// <summary>
        /// The LS2 panels use the flp names but swap the same way as the other pairs.
        /// </summary>
        private void rbLS2AnalaogParametrers_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLS2AnalaogParametrers.Checked)
            {
                flpAnalogLS2.Visible = true;
                flpDigitalLS2.Visible = false;
            }
        }

        private void rbLS2DigitalParametrers_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLS2DigitalParametrers.Checked)
            {
                flpAnalogLS2.Visible = false;
                flpDigitalLS2.Visible = true;
            }
        }

        /// <summary>
        /// Empties the grid and the key list before unchecking, so the uncheck handlers find no
        /// rows or keys left to remove. Boxes on panels not yet built, and on panels outside
        /// panelList, keep their state.
        /// </summary>
        private void btnClearAllSelection_Click(object sender, EventArgs e)
        {
            dataGridView2.Rows.Clear();
            lstSelectedParam.Clear();

            for (int j = 0; j < panelList.Count; j++)
            {
                foreach (Control control in panelList[j].Controls)
                {
                    AUXSoftwareCustomControl.AuxCheckBoxControl chkbox = (AUXSoftwareCustomControl.AuxCheckBoxControl)control;
                    if (control is AUXSoftwareCustomControl.AuxCheckBoxControl)
                    {
                        if (chkbox.Checked)
                        {
                            chkbox.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same panel-driven build as button1_Click.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            ApplyAnalogSelectedParameter();
        }

        /// <summary>
        /// Designer disposal of the components container, followed by the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with eight tabs in the order VCU 1, VCU 2, AUX, LS1, INV 1,2,3, LS2, INV
        /// 4,5,6 and Cab Redundancy. Each tab except the last has analog and digital flow panels
        /// with a radio pair choosing which one shows, and Cab Redundancy has one panel. Multiple
        /// Graph and every analog radio button start checked. The grid is read-only and users
        /// cannot add or delete rows, so only the handlers change it. It also wires Load, tab
        /// change, Apply, Close, Clear Selection and Select All.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParameterSelectionCopy1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ChkSaveGraph = new System.Windows.Forms.CheckBox();
            this.RdMultiGraph = new System.Windows.Forms.RadioButton();
            this.RdSingleGraph = new System.Windows.Forms.RadioButton();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClearAllSelection = new System.Windows.Forms.Button();
            this.ChkAnalogGroup = new System.Windows.Forms.CheckBox();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageVCU1 = new System.Windows.Forms.TabPage();
            this.rdBtnVCU1DigitalParam = new System.Windows.Forms.RadioButton();
            this.rdBtnVCU1AnalogParam = new System.Windows.Forms.RadioButton();
            this.panelVCU1AnalogParameter = new System.Windows.Forms.FlowLayoutPanel();
            this.panelVCU1DigitalParameter = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPageVCU2 = new System.Windows.Forms.TabPage();
            this.rdBtnVCU2DigitalParam = new System.Windows.Forms.RadioButton();
            this.rdBtnVCU2AnalogParam = new System.Windows.Forms.RadioButton();
            this.panelVCU2AnalogParameter = new System.Windows.Forms.FlowLayoutPanel();
            this.panelVCU2DigitalParameter = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPageAUX = new System.Windows.Forms.TabPage();
            this.rdBtnAUXDigitalParam = new System.Windows.Forms.RadioButton();
            this.rdBtnAUXAnalogParam = new System.Windows.Forms.RadioButton();
            this.panelAUXAnalogParameter = new System.Windows.Forms.FlowLayoutPanel();
            this.panelAUXDigitalParameter = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPageLs = new System.Windows.Forms.TabPage();
            this.rdBtnLSDigitalParam = new System.Windows.Forms.RadioButton();
            this.rdBtnLSAnalogParam = new System.Windows.Forms.RadioButton();
            this.panelLSAnalogParameter = new System.Windows.Forms.FlowLayoutPanel();
            this.panelLSDigitalParameter = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPageInv123 = new System.Windows.Forms.TabPage();
            this.rdBtnInvDigitalParam = new System.Windows.Forms.RadioButton();
            this.rdBtnInvAnalogParam = new System.Windows.Forms.RadioButton();
            this.panelInvAnalogParameter = new System.Windows.Forms.FlowLayoutPanel();
            this.panelInvDigitalParameter = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPageLS2 = new System.Windows.Forms.TabPage();
            this.rbLS2DigitalParametrers = new System.Windows.Forms.RadioButton();
            this.rbLS2AnalaogParametrers = new System.Windows.Forms.RadioButton();
            this.flpAnalogLS2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpDigitalLS2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tPageInv456 = new System.Windows.Forms.TabPage();
            this.panelInv456AnalogParameter = new System.Windows.Forms.FlowLayoutPanel();
            this.rdBtnInv456DigitalParam = new System.Windows.Forms.RadioButton();
            this.rdBtnInv456AnalogParam = new System.Windows.Forms.RadioButton();
            this.panelInv456DigitalParameter = new System.Windows.Forms.FlowLayoutPanel();
            this.tabCabRedundancy = new System.Windows.Forms.TabPage();
            this.panelCabRedundancy = new System.Windows.Forms.FlowLayoutPanel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.systemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgViewSelectedParameters = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectedParamFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParamGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParameterCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageVCU1.SuspendLayout();
            this.tabPageVCU2.SuspendLayout();
            this.tabPageAUX.SuspendLayout();
            this.tabPageLs.SuspendLayout();
            this.tabPageInv123.SuspendLayout();
            this.tabPageLS2.SuspendLayout();
            this.tPageInv456.SuspendLayout();
            this.tabCabRedundancy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // ChkSaveGraph
            // 
            this.ChkSaveGraph.AutoSize = true;
            this.ChkSaveGraph.BackColor = System.Drawing.Color.Transparent;
            this.ChkSaveGraph.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkSaveGraph.Location = new System.Drawing.Point(790, 20);
            this.ChkSaveGraph.Name = "ChkSaveGraph";
            this.ChkSaveGraph.Size = new System.Drawing.Size(90, 19);
            this.ChkSaveGraph.TabIndex = 20;
            this.ChkSaveGraph.Text = "Save Graph";
            this.ChkSaveGraph.UseVisualStyleBackColor = false;
            this.ChkSaveGraph.Visible = false;
            // 
            // RdMultiGraph
            // 
            this.RdMultiGraph.BackColor = System.Drawing.Color.Transparent;
            this.RdMultiGraph.Checked = true;
            this.RdMultiGraph.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.RdMultiGraph.Image = global::SolvaVex.Properties.Resources.bar;
            this.RdMultiGraph.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RdMultiGraph.Location = new System.Drawing.Point(177, 18);
            this.RdMultiGraph.Name = "RdMultiGraph";
            this.RdMultiGraph.Size = new System.Drawing.Size(128, 24);
            this.RdMultiGraph.TabIndex = 22;
            this.RdMultiGraph.TabStop = true;
            this.RdMultiGraph.Text = "        Multiple Graph";
            this.RdMultiGraph.UseVisualStyleBackColor = false;
            // 
            // RdSingleGraph
            // 
            this.RdSingleGraph.BackColor = System.Drawing.Color.Transparent;
            this.RdSingleGraph.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.RdSingleGraph.Image = global::SolvaVex.Properties.Resources.bar;
            this.RdSingleGraph.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RdSingleGraph.Location = new System.Drawing.Point(16, 18);
            this.RdSingleGraph.Name = "RdSingleGraph";
            this.RdSingleGraph.Size = new System.Drawing.Size(118, 24);
            this.RdSingleGraph.TabIndex = 21;
            this.RdSingleGraph.Text = "        Single Graph";
            this.RdSingleGraph.UseVisualStyleBackColor = false;
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox1.Controls.Add(this.btnClearAllSelection);
            this.GroupBox1.Controls.Add(this.ChkSaveGraph);
            this.GroupBox1.Controls.Add(this.RdMultiGraph);
            this.GroupBox1.Controls.Add(this.RdSingleGraph);
            this.GroupBox1.Location = new System.Drawing.Point(5, 18);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(1097, 55);
            this.GroupBox1.TabIndex = 30;
            this.GroupBox1.TabStop = false;
            // 
            // btnClearAllSelection
            // 
            this.btnClearAllSelection.Location = new System.Drawing.Point(950, 16);
            this.btnClearAllSelection.Margin = new System.Windows.Forms.Padding(2);
            this.btnClearAllSelection.Name = "btnClearAllSelection";
            this.btnClearAllSelection.Size = new System.Drawing.Size(123, 26);
            this.btnClearAllSelection.TabIndex = 23;
            this.btnClearAllSelection.Text = "Clear Selection";
            this.btnClearAllSelection.UseVisualStyleBackColor = true;
            this.btnClearAllSelection.Click += new System.EventHandler(this.btnClearAllSelection_Click);
            // 
            // ChkAnalogGroup
            // 
            this.ChkAnalogGroup.AutoSize = true;
            this.ChkAnalogGroup.BackColor = System.Drawing.Color.Transparent;
            this.ChkAnalogGroup.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ChkAnalogGroup.Location = new System.Drawing.Point(1164, 14);
            this.ChkAnalogGroup.Name = "ChkAnalogGroup";
            this.ChkAnalogGroup.Size = new System.Drawing.Size(77, 16);
            this.ChkAnalogGroup.TabIndex = 20;
            this.ChkAnalogGroup.Text = "Select All";
            this.ChkAnalogGroup.UseVisualStyleBackColor = false;
            this.ChkAnalogGroup.CheckedChanged += new System.EventHandler(this.ChkAnalogGroup_CheckedChanged);
            // 
            // GroupBox2
            // 
            this.GroupBox2.BackColor = System.Drawing.Color.White;
            this.GroupBox2.Controls.Add(this.panel3);
            this.GroupBox2.Controls.Add(this.GroupBox1);
            this.GroupBox2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.GroupBox2.Location = new System.Drawing.Point(5, 6);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(1113, 584);
            this.GroupBox2.TabIndex = 31;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Select Parameters For Graphical View";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tabControl1);
            this.panel3.Controls.Add(this.ChkAnalogGroup);
            this.panel3.Location = new System.Drawing.Point(5, 78);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1097, 497);
            this.panel3.TabIndex = 31;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageVCU1);
            this.tabControl1.Controls.Add(this.tabPageVCU2);
            this.tabControl1.Controls.Add(this.tabPageAUX);
            this.tabControl1.Controls.Add(this.tabPageLs);
            this.tabControl1.Controls.Add(this.tabPageInv123);
            this.tabControl1.Controls.Add(this.tabPageLS2);
            this.tabControl1.Controls.Add(this.tPageInv456);
            this.tabControl1.Controls.Add(this.tabCabRedundancy);
            this.tabControl1.Location = new System.Drawing.Point(11, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1075, 487);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 27;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageVCU1
            // 
            this.tabPageVCU1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tabPageVCU1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageVCU1.Controls.Add(this.rdBtnVCU1DigitalParam);
            this.tabPageVCU1.Controls.Add(this.rdBtnVCU1AnalogParam);
            this.tabPageVCU1.Controls.Add(this.panelVCU1AnalogParameter);
            this.tabPageVCU1.Controls.Add(this.panelVCU1DigitalParameter);
            this.tabPageVCU1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageVCU1.Location = new System.Drawing.Point(4, 23);
            this.tabPageVCU1.Name = "tabPageVCU1";
            this.tabPageVCU1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVCU1.Size = new System.Drawing.Size(1067, 460);
            this.tabPageVCU1.TabIndex = 0;
            this.tabPageVCU1.Text = "VCU 1";
            // 
            // rdBtnVCU1DigitalParam
            // 
            this.rdBtnVCU1DigitalParam.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnVCU1DigitalParam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBtnVCU1DigitalParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdBtnVCU1DigitalParam.Location = new System.Drawing.Point(189, 2);
            this.rdBtnVCU1DigitalParam.Name = "rdBtnVCU1DigitalParam";
            this.rdBtnVCU1DigitalParam.Size = new System.Drawing.Size(173, 24);
            this.rdBtnVCU1DigitalParam.TabIndex = 24;
            this.rdBtnVCU1DigitalParam.Text = "Digital Parameter";
            this.rdBtnVCU1DigitalParam.UseVisualStyleBackColor = false;
            this.rdBtnVCU1DigitalParam.CheckedChanged += new System.EventHandler(this.rdBtnVCU1DigitalParam_CheckedChanged);
            // 
            // rdBtnVCU1AnalogParam
            // 
            this.rdBtnVCU1AnalogParam.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnVCU1AnalogParam.Checked = true;
            this.rdBtnVCU1AnalogParam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBtnVCU1AnalogParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdBtnVCU1AnalogParam.Location = new System.Drawing.Point(7, 3);
            this.rdBtnVCU1AnalogParam.Name = "rdBtnVCU1AnalogParam";
            this.rdBtnVCU1AnalogParam.Size = new System.Drawing.Size(163, 24);
            this.rdBtnVCU1AnalogParam.TabIndex = 23;
            this.rdBtnVCU1AnalogParam.TabStop = true;
            this.rdBtnVCU1AnalogParam.Text = "Analog Parameter";
            this.rdBtnVCU1AnalogParam.UseVisualStyleBackColor = false;
            this.rdBtnVCU1AnalogParam.CheckedChanged += new System.EventHandler(this.rdBtnVCU1AnalogParam_CheckedChanged);
            // 
            // panelVCU1AnalogParameter
            // 
            this.panelVCU1AnalogParameter.AutoScroll = true;
            this.panelVCU1AnalogParameter.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panelVCU1AnalogParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelVCU1AnalogParameter.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelVCU1AnalogParameter.Location = new System.Drawing.Point(7, 30);
            this.panelVCU1AnalogParameter.Name = "panelVCU1AnalogParameter";
            this.panelVCU1AnalogParameter.Size = new System.Drawing.Size(1049, 422);
            this.panelVCU1AnalogParameter.TabIndex = 21;
            // 
            // panelVCU1DigitalParameter
            // 
            this.panelVCU1DigitalParameter.AutoScroll = true;
            this.panelVCU1DigitalParameter.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panelVCU1DigitalParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelVCU1DigitalParameter.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelVCU1DigitalParameter.Location = new System.Drawing.Point(7, 32);
            this.panelVCU1DigitalParameter.Name = "panelVCU1DigitalParameter";
            this.panelVCU1DigitalParameter.Size = new System.Drawing.Size(1049, 422);
            this.panelVCU1DigitalParameter.TabIndex = 25;
            // 
            // tabPageVCU2
            // 
            this.tabPageVCU2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageVCU2.Controls.Add(this.rdBtnVCU2DigitalParam);
            this.tabPageVCU2.Controls.Add(this.rdBtnVCU2AnalogParam);
            this.tabPageVCU2.Controls.Add(this.panelVCU2AnalogParameter);
            this.tabPageVCU2.Controls.Add(this.panelVCU2DigitalParameter);
            this.tabPageVCU2.Location = new System.Drawing.Point(4, 23);
            this.tabPageVCU2.Name = "tabPageVCU2";
            this.tabPageVCU2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVCU2.Size = new System.Drawing.Size(1227, 460);
            this.tabPageVCU2.TabIndex = 1;
            this.tabPageVCU2.Text = "VCU 2";
            this.tabPageVCU2.UseVisualStyleBackColor = true;
            // 
            // rdBtnVCU2DigitalParam
            // 
            this.rdBtnVCU2DigitalParam.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnVCU2DigitalParam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBtnVCU2DigitalParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdBtnVCU2DigitalParam.Location = new System.Drawing.Point(179, 2);
            this.rdBtnVCU2DigitalParam.Name = "rdBtnVCU2DigitalParam";
            this.rdBtnVCU2DigitalParam.Size = new System.Drawing.Size(166, 24);
            this.rdBtnVCU2DigitalParam.TabIndex = 26;
            this.rdBtnVCU2DigitalParam.Text = "Digital Parameter";
            this.rdBtnVCU2DigitalParam.UseVisualStyleBackColor = false;
            this.rdBtnVCU2DigitalParam.CheckedChanged += new System.EventHandler(this.rdBtnVCU2DigitalParam_CheckedChanged);
            // 
            // rdBtnVCU2AnalogParam
            // 
            this.rdBtnVCU2AnalogParam.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnVCU2AnalogParam.Checked = true;
            this.rdBtnVCU2AnalogParam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBtnVCU2AnalogParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdBtnVCU2AnalogParam.Location = new System.Drawing.Point(10, 4);
            this.rdBtnVCU2AnalogParam.Name = "rdBtnVCU2AnalogParam";
            this.rdBtnVCU2AnalogParam.Size = new System.Drawing.Size(163, 24);
            this.rdBtnVCU2AnalogParam.TabIndex = 25;
            this.rdBtnVCU2AnalogParam.TabStop = true;
            this.rdBtnVCU2AnalogParam.Text = "Analog Parameter";
            this.rdBtnVCU2AnalogParam.UseVisualStyleBackColor = false;
            this.rdBtnVCU2AnalogParam.CheckedChanged += new System.EventHandler(this.rdBtnVCU2AnalogParam_CheckedChanged);
            // 
            // panelVCU2AnalogParameter
            // 
            this.panelVCU2AnalogParameter.AutoScroll = true;
            this.panelVCU2AnalogParameter.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panelVCU2AnalogParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelVCU2AnalogParameter.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelVCU2AnalogParameter.Location = new System.Drawing.Point(10, 29);
            this.panelVCU2AnalogParameter.Name = "panelVCU2AnalogParameter";
            this.panelVCU2AnalogParameter.Size = new System.Drawing.Size(1049, 425);
            this.panelVCU2AnalogParameter.TabIndex = 22;
            // 
            // panelVCU2DigitalParameter
            // 
            this.panelVCU2DigitalParameter.AutoScroll = true;
            this.panelVCU2DigitalParameter.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panelVCU2DigitalParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelVCU2DigitalParameter.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelVCU2DigitalParameter.Location = new System.Drawing.Point(9, 31);
            this.panelVCU2DigitalParameter.Name = "panelVCU2DigitalParameter";
            this.panelVCU2DigitalParameter.Size = new System.Drawing.Size(1049, 425);
            this.panelVCU2DigitalParameter.TabIndex = 27;
            // 
            // tabPageAUX
            // 
            this.tabPageAUX.Controls.Add(this.rdBtnAUXDigitalParam);
            this.tabPageAUX.Controls.Add(this.rdBtnAUXAnalogParam);
            this.tabPageAUX.Controls.Add(this.panelAUXAnalogParameter);
            this.tabPageAUX.Controls.Add(this.panelAUXDigitalParameter);
            this.tabPageAUX.Location = new System.Drawing.Point(4, 23);
            this.tabPageAUX.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageAUX.Name = "tabPageAUX";
            this.tabPageAUX.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageAUX.Size = new System.Drawing.Size(1227, 460);
            this.tabPageAUX.TabIndex = 2;
            this.tabPageAUX.Text = "AUX";
            this.tabPageAUX.UseVisualStyleBackColor = true;
            // 
            // rdBtnAUXDigitalParam
            // 
            this.rdBtnAUXDigitalParam.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnAUXDigitalParam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBtnAUXDigitalParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdBtnAUXDigitalParam.Location = new System.Drawing.Point(182, 5);
            this.rdBtnAUXDigitalParam.Name = "rdBtnAUXDigitalParam";
            this.rdBtnAUXDigitalParam.Size = new System.Drawing.Size(166, 24);
            this.rdBtnAUXDigitalParam.TabIndex = 29;
            this.rdBtnAUXDigitalParam.Text = "Digital Parameter";
            this.rdBtnAUXDigitalParam.UseVisualStyleBackColor = false;
            this.rdBtnAUXDigitalParam.CheckedChanged += new System.EventHandler(this.rdBtnAUXDigitalParam_CheckedChanged);
            // 
            // rdBtnAUXAnalogParam
            // 
            this.rdBtnAUXAnalogParam.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnAUXAnalogParam.Checked = true;
            this.rdBtnAUXAnalogParam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBtnAUXAnalogParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdBtnAUXAnalogParam.Location = new System.Drawing.Point(12, 7);
            this.rdBtnAUXAnalogParam.Name = "rdBtnAUXAnalogParam";
            this.rdBtnAUXAnalogParam.Size = new System.Drawing.Size(163, 24);
            this.rdBtnAUXAnalogParam.TabIndex = 28;
            this.rdBtnAUXAnalogParam.TabStop = true;
            this.rdBtnAUXAnalogParam.Text = "Analog Parameter";
            this.rdBtnAUXAnalogParam.UseVisualStyleBackColor = false;
            this.rdBtnAUXAnalogParam.CheckedChanged += new System.EventHandler(this.rdBtnAUXAnalogParam_CheckedChanged);
            // 
            // panelAUXAnalogParameter
            // 
            this.panelAUXAnalogParameter.AutoScroll = true;
            this.panelAUXAnalogParameter.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panelAUXAnalogParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelAUXAnalogParameter.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelAUXAnalogParameter.Location = new System.Drawing.Point(12, 31);
            this.panelAUXAnalogParameter.Name = "panelAUXAnalogParameter";
            this.panelAUXAnalogParameter.Size = new System.Drawing.Size(1049, 425);
            this.panelAUXAnalogParameter.TabIndex = 27;
            // 
            // panelAUXDigitalParameter
            // 
            this.panelAUXDigitalParameter.AutoScroll = true;
            this.panelAUXDigitalParameter.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panelAUXDigitalParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelAUXDigitalParameter.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelAUXDigitalParameter.Location = new System.Drawing.Point(5, 31);
            this.panelAUXDigitalParameter.Name = "panelAUXDigitalParameter";
            this.panelAUXDigitalParameter.Size = new System.Drawing.Size(1049, 425);
            this.panelAUXDigitalParameter.TabIndex = 28;
            this.panelAUXDigitalParameter.Visible = false;
            // 
            // tabPageLs
            // 
            this.tabPageLs.Controls.Add(this.rdBtnLSDigitalParam);
            this.tabPageLs.Controls.Add(this.rdBtnLSAnalogParam);
            this.tabPageLs.Controls.Add(this.panelLSAnalogParameter);
            this.tabPageLs.Controls.Add(this.panelLSDigitalParameter);
            this.tabPageLs.Location = new System.Drawing.Point(4, 23);
            this.tabPageLs.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageLs.Name = "tabPageLs";
            this.tabPageLs.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageLs.Size = new System.Drawing.Size(1227, 460);
            this.tabPageLs.TabIndex = 3;
            this.tabPageLs.Text = "LS1";
            this.tabPageLs.UseVisualStyleBackColor = true;
            // 
            // rdBtnLSDigitalParam
            // 
            this.rdBtnLSDigitalParam.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnLSDigitalParam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBtnLSDigitalParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdBtnLSDigitalParam.Location = new System.Drawing.Point(185, 7);
            this.rdBtnLSDigitalParam.Name = "rdBtnLSDigitalParam";
            this.rdBtnLSDigitalParam.Size = new System.Drawing.Size(166, 24);
            this.rdBtnLSDigitalParam.TabIndex = 32;
            this.rdBtnLSDigitalParam.Text = "Digital Parameter";
            this.rdBtnLSDigitalParam.UseVisualStyleBackColor = false;
            this.rdBtnLSDigitalParam.CheckedChanged += new System.EventHandler(this.rdBtnLSDigitalParam_CheckedChanged);
            // 
            // rdBtnLSAnalogParam
            // 
            this.rdBtnLSAnalogParam.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnLSAnalogParam.Checked = true;
            this.rdBtnLSAnalogParam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBtnLSAnalogParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdBtnLSAnalogParam.Location = new System.Drawing.Point(16, 10);
            this.rdBtnLSAnalogParam.Name = "rdBtnLSAnalogParam";
            this.rdBtnLSAnalogParam.Size = new System.Drawing.Size(163, 24);
            this.rdBtnLSAnalogParam.TabIndex = 30;
            this.rdBtnLSAnalogParam.TabStop = true;
            this.rdBtnLSAnalogParam.Text = "Analog Parameter";
            this.rdBtnLSAnalogParam.UseVisualStyleBackColor = false;
            this.rdBtnLSAnalogParam.CheckedChanged += new System.EventHandler(this.rdBtnLSAnalogParam_CheckedChanged);
            // 
            // panelLSAnalogParameter
            // 
            this.panelLSAnalogParameter.AutoScroll = true;
            this.panelLSAnalogParameter.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panelLSAnalogParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelLSAnalogParameter.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelLSAnalogParameter.Location = new System.Drawing.Point(12, 34);
            this.panelLSAnalogParameter.Name = "panelLSAnalogParameter";
            this.panelLSAnalogParameter.Size = new System.Drawing.Size(1049, 425);
            this.panelLSAnalogParameter.TabIndex = 31;
            // 
            // panelLSDigitalParameter
            // 
            this.panelLSDigitalParameter.AutoScroll = true;
            this.panelLSDigitalParameter.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panelLSDigitalParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelLSDigitalParameter.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelLSDigitalParameter.Location = new System.Drawing.Point(5, 34);
            this.panelLSDigitalParameter.Name = "panelLSDigitalParameter";
            this.panelLSDigitalParameter.Size = new System.Drawing.Size(1049, 425);
            this.panelLSDigitalParameter.TabIndex = 32;
            this.panelLSDigitalParameter.Visible = false;
            // 
            // tabPageInv123
            // 
            this.tabPageInv123.Controls.Add(this.rdBtnInvDigitalParam);
            this.tabPageInv123.Controls.Add(this.rdBtnInvAnalogParam);
            this.tabPageInv123.Controls.Add(this.panelInvAnalogParameter);
            this.tabPageInv123.Controls.Add(this.panelInvDigitalParameter);
            this.tabPageInv123.Location = new System.Drawing.Point(4, 23);
            this.tabPageInv123.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageInv123.Name = "tabPageInv123";
            this.tabPageInv123.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageInv123.Size = new System.Drawing.Size(1227, 460);
            this.tabPageInv123.TabIndex = 4;
            this.tabPageInv123.Text = "INV 1,2,3";
            this.tabPageInv123.UseVisualStyleBackColor = true;
            // 
            // rdBtnInvDigitalParam
            // 
            this.rdBtnInvDigitalParam.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnInvDigitalParam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBtnInvDigitalParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdBtnInvDigitalParam.Location = new System.Drawing.Point(188, 7);
            this.rdBtnInvDigitalParam.Name = "rdBtnInvDigitalParam";
            this.rdBtnInvDigitalParam.Size = new System.Drawing.Size(166, 24);
            this.rdBtnInvDigitalParam.TabIndex = 35;
            this.rdBtnInvDigitalParam.Text = "Digital Parameter";
            this.rdBtnInvDigitalParam.UseVisualStyleBackColor = false;
            this.rdBtnInvDigitalParam.CheckedChanged += new System.EventHandler(this.rdBtnInvDigitalParam_CheckedChanged);
            // 
            // rdBtnInvAnalogParam
            // 
            this.rdBtnInvAnalogParam.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnInvAnalogParam.Checked = true;
            this.rdBtnInvAnalogParam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBtnInvAnalogParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdBtnInvAnalogParam.Location = new System.Drawing.Point(19, 10);
            this.rdBtnInvAnalogParam.Name = "rdBtnInvAnalogParam";
            this.rdBtnInvAnalogParam.Size = new System.Drawing.Size(163, 24);
            this.rdBtnInvAnalogParam.TabIndex = 33;
            this.rdBtnInvAnalogParam.TabStop = true;
            this.rdBtnInvAnalogParam.Text = "Analog Parameter";
            this.rdBtnInvAnalogParam.UseVisualStyleBackColor = false;
            this.rdBtnInvAnalogParam.CheckedChanged += new System.EventHandler(this.rdBtnInvAnalogParam_CheckedChanged);
            // 
            // panelInvAnalogParameter
            // 
            this.panelInvAnalogParameter.AutoScroll = true;
            this.panelInvAnalogParameter.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panelInvAnalogParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelInvAnalogParameter.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelInvAnalogParameter.Location = new System.Drawing.Point(15, 34);
            this.panelInvAnalogParameter.Name = "panelInvAnalogParameter";
            this.panelInvAnalogParameter.Size = new System.Drawing.Size(1049, 425);
            this.panelInvAnalogParameter.TabIndex = 34;
            // 
            // panelInvDigitalParameter
            // 
            this.panelInvDigitalParameter.AutoScroll = true;
            this.panelInvDigitalParameter.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panelInvDigitalParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelInvDigitalParameter.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelInvDigitalParameter.Location = new System.Drawing.Point(8, 34);
            this.panelInvDigitalParameter.Name = "panelInvDigitalParameter";
            this.panelInvDigitalParameter.Size = new System.Drawing.Size(1049, 425);
            this.panelInvDigitalParameter.TabIndex = 36;
            this.panelInvDigitalParameter.Visible = false;
            // 
            // tabPageLS2
            // 
            this.tabPageLS2.Controls.Add(this.rbLS2DigitalParametrers);
            this.tabPageLS2.Controls.Add(this.rbLS2AnalaogParametrers);
            this.tabPageLS2.Controls.Add(this.flpAnalogLS2);
            this.tabPageLS2.Controls.Add(this.flpDigitalLS2);
            this.tabPageLS2.Location = new System.Drawing.Point(4, 23);
            this.tabPageLS2.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageLS2.Name = "tabPageLS2";
            this.tabPageLS2.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageLS2.Size = new System.Drawing.Size(1227, 460);
            this.tabPageLS2.TabIndex = 6;
            this.tabPageLS2.Text = "LS2";
            this.tabPageLS2.UseVisualStyleBackColor = true;
            // 
            // rbLS2DigitalParametrers
            // 
            this.rbLS2DigitalParametrers.BackColor = System.Drawing.Color.Transparent;
            this.rbLS2DigitalParametrers.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbLS2DigitalParametrers.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbLS2DigitalParametrers.Location = new System.Drawing.Point(188, 7);
            this.rbLS2DigitalParametrers.Name = "rbLS2DigitalParametrers";
            this.rbLS2DigitalParametrers.Size = new System.Drawing.Size(166, 24);
            this.rbLS2DigitalParametrers.TabIndex = 35;
            this.rbLS2DigitalParametrers.Text = "Digital Parameter";
            this.rbLS2DigitalParametrers.UseVisualStyleBackColor = false;
            this.rbLS2DigitalParametrers.CheckedChanged += new System.EventHandler(this.rbLS2DigitalParametrers_CheckedChanged);
            // 
            // rbLS2AnalaogParametrers
            // 
            this.rbLS2AnalaogParametrers.BackColor = System.Drawing.Color.Transparent;
            this.rbLS2AnalaogParametrers.Checked = true;
            this.rbLS2AnalaogParametrers.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbLS2AnalaogParametrers.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbLS2AnalaogParametrers.Location = new System.Drawing.Point(19, 10);
            this.rbLS2AnalaogParametrers.Name = "rbLS2AnalaogParametrers";
            this.rbLS2AnalaogParametrers.Size = new System.Drawing.Size(163, 24);
            this.rbLS2AnalaogParametrers.TabIndex = 33;
            this.rbLS2AnalaogParametrers.TabStop = true;
            this.rbLS2AnalaogParametrers.Text = "Analog Parameter";
            this.rbLS2AnalaogParametrers.UseVisualStyleBackColor = false;
            this.rbLS2AnalaogParametrers.CheckedChanged += new System.EventHandler(this.rbLS2AnalaogParametrers_CheckedChanged);
            // 
            // flpAnalogLS2
            // 
            this.flpAnalogLS2.AutoScroll = true;
            this.flpAnalogLS2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.flpAnalogLS2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpAnalogLS2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flpAnalogLS2.Location = new System.Drawing.Point(15, 34);
            this.flpAnalogLS2.Name = "flpAnalogLS2";
            this.flpAnalogLS2.Size = new System.Drawing.Size(1206, 425);
            this.flpAnalogLS2.TabIndex = 34;
            // 
            // flpDigitalLS2
            // 
            this.flpDigitalLS2.AutoScroll = true;
            this.flpDigitalLS2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.flpDigitalLS2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpDigitalLS2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flpDigitalLS2.Location = new System.Drawing.Point(8, 34);
            this.flpDigitalLS2.Name = "flpDigitalLS2";
            this.flpDigitalLS2.Size = new System.Drawing.Size(1206, 425);
            this.flpDigitalLS2.TabIndex = 36;
            this.flpDigitalLS2.Visible = false;
            // 
            // tPageInv456
            // 
            this.tPageInv456.Controls.Add(this.panelInv456AnalogParameter);
            this.tPageInv456.Controls.Add(this.rdBtnInv456DigitalParam);
            this.tPageInv456.Controls.Add(this.rdBtnInv456AnalogParam);
            this.tPageInv456.Controls.Add(this.panelInv456DigitalParameter);
            this.tPageInv456.Location = new System.Drawing.Point(4, 23);
            this.tPageInv456.Margin = new System.Windows.Forms.Padding(2);
            this.tPageInv456.Name = "tPageInv456";
            this.tPageInv456.Size = new System.Drawing.Size(1227, 460);
            this.tPageInv456.TabIndex = 5;
            this.tPageInv456.Text = "INV 4,5,6";
            this.tPageInv456.UseVisualStyleBackColor = true;
            // 
            // panelInv456AnalogParameter
            // 
            this.panelInv456AnalogParameter.AutoScroll = true;
            this.panelInv456AnalogParameter.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panelInv456AnalogParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelInv456AnalogParameter.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelInv456AnalogParameter.Location = new System.Drawing.Point(4, 34);
            this.panelInv456AnalogParameter.Name = "panelInv456AnalogParameter";
            this.panelInv456AnalogParameter.Size = new System.Drawing.Size(1049, 425);
            this.panelInv456AnalogParameter.TabIndex = 37;
            // 
            // rdBtnInv456DigitalParam
            // 
            this.rdBtnInv456DigitalParam.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnInv456DigitalParam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBtnInv456DigitalParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdBtnInv456DigitalParam.Location = new System.Drawing.Point(185, 7);
            this.rdBtnInv456DigitalParam.Name = "rdBtnInv456DigitalParam";
            this.rdBtnInv456DigitalParam.Size = new System.Drawing.Size(166, 24);
            this.rdBtnInv456DigitalParam.TabIndex = 38;
            this.rdBtnInv456DigitalParam.Text = "Digital Parameter";
            this.rdBtnInv456DigitalParam.UseVisualStyleBackColor = false;
            this.rdBtnInv456DigitalParam.CheckedChanged += new System.EventHandler(this.rdBtnInv456DigitalParam_CheckedChanged);
            // 
            // rdBtnInv456AnalogParam
            // 
            this.rdBtnInv456AnalogParam.BackColor = System.Drawing.Color.Transparent;
            this.rdBtnInv456AnalogParam.Checked = true;
            this.rdBtnInv456AnalogParam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBtnInv456AnalogParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdBtnInv456AnalogParam.Location = new System.Drawing.Point(16, 10);
            this.rdBtnInv456AnalogParam.Name = "rdBtnInv456AnalogParam";
            this.rdBtnInv456AnalogParam.Size = new System.Drawing.Size(163, 24);
            this.rdBtnInv456AnalogParam.TabIndex = 36;
            this.rdBtnInv456AnalogParam.TabStop = true;
            this.rdBtnInv456AnalogParam.Text = "Analog Parameter";
            this.rdBtnInv456AnalogParam.UseVisualStyleBackColor = false;
            this.rdBtnInv456AnalogParam.CheckedChanged += new System.EventHandler(this.rdBtnInv456AnalogParam_CheckedChanged);
            // 
            // panelInv456DigitalParameter
            // 
            this.panelInv456DigitalParameter.AutoScroll = true;
            this.panelInv456DigitalParameter.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panelInv456DigitalParameter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelInv456DigitalParameter.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelInv456DigitalParameter.Location = new System.Drawing.Point(12, 34);
            this.panelInv456DigitalParameter.Name = "panelInv456DigitalParameter";
            this.panelInv456DigitalParameter.Size = new System.Drawing.Size(1049, 425);
            this.panelInv456DigitalParameter.TabIndex = 37;
            this.panelInv456DigitalParameter.Visible = false;
            // 
            // tabCabRedundancy
            // 
            this.tabCabRedundancy.Controls.Add(this.panelCabRedundancy);
            this.tabCabRedundancy.Location = new System.Drawing.Point(4, 23);
            this.tabCabRedundancy.Margin = new System.Windows.Forms.Padding(2);
            this.tabCabRedundancy.Name = "tabCabRedundancy";
            this.tabCabRedundancy.Padding = new System.Windows.Forms.Padding(2);
            this.tabCabRedundancy.Size = new System.Drawing.Size(1227, 460);
            this.tabCabRedundancy.TabIndex = 7;
            this.tabCabRedundancy.Text = "Cab Redundancy";
            this.tabCabRedundancy.UseVisualStyleBackColor = true;
            // 
            // panelCabRedundancy
            // 
            this.panelCabRedundancy.AutoScroll = true;
            this.panelCabRedundancy.BackColor = System.Drawing.Color.AntiqueWhite;
            this.panelCabRedundancy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelCabRedundancy.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelCabRedundancy.Location = new System.Drawing.Point(12, 20);
            this.panelCabRedundancy.Name = "panelCabRedundancy";
            this.panelCabRedundancy.Size = new System.Drawing.Size(1049, 425);
            this.panelCabRedundancy.TabIndex = 38;
            // 
            // BtnClose
            // 
            this.BtnClose.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnClose.BackgroundImage")));
            this.BtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.BtnClose.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnClose.Location = new System.Drawing.Point(78, 597);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(64, 28);
            this.BtnClose.TabIndex = 28;
            this.BtnClose.Text = "   Close";
            this.BtnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSave.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.BtnSave.Image = global::SolvaVex.Properties.Resources.yes_icon;
            this.BtnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSave.Location = new System.Drawing.Point(8, 597);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(64, 28);
            this.BtnSave.TabIndex = 27;
            this.BtnSave.Text = "   Apply";
            this.BtnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.systemName,
            this.dgViewSelectedParameters,
            this.SelectedParamFullName,
            this.ParamGroup,
            this.ParameterCode});
            this.dataGridView2.Location = new System.Drawing.Point(1123, 9);
            this.dataGridView2.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidth = 51;
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.Size = new System.Drawing.Size(402, 616);
            this.dataGridView2.TabIndex = 50;
            // 
            // systemName
            // 
            this.systemName.FillWeight = 53.47594F;
            this.systemName.HeaderText = "System Name";
            this.systemName.MinimumWidth = 6;
            this.systemName.Name = "systemName";
            this.systemName.ReadOnly = true;
            // 
            // dgViewSelectedParameters
            // 
            this.dgViewSelectedParameters.FillWeight = 146.5241F;
            this.dgViewSelectedParameters.HeaderText = "Selected Parameters";
            this.dgViewSelectedParameters.MinimumWidth = 6;
            this.dgViewSelectedParameters.Name = "dgViewSelectedParameters";
            this.dgViewSelectedParameters.ReadOnly = true;
            // 
            // SelectedParamFullName
            // 
            this.SelectedParamFullName.HeaderText = "SelectedParamFullName";
            this.SelectedParamFullName.Name = "SelectedParamFullName";
            this.SelectedParamFullName.ReadOnly = true;
            // 
            // ParamGroup
            // 
            this.ParamGroup.HeaderText = "ParamGroup";
            this.ParamGroup.Name = "ParamGroup";
            this.ParamGroup.ReadOnly = true;
            // 
            // ParameterCode
            // 
            this.ParameterCode.HeaderText = "ParameterCode";
            this.ParameterCode.Name = "ParameterCode";
            this.ParameterCode.ReadOnly = true;
            // 
            // frmParameterSelectionCopy1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1525, 648);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.GroupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParameterSelectionCopy1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmParameterSelection_Load);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageVCU1.ResumeLayout(false);
            this.tabPageVCU2.ResumeLayout(false);
            this.tabPageAUX.ResumeLayout(false);
            this.tabPageLs.ResumeLayout(false);
            this.tabPageInv123.ResumeLayout(false);
            this.tabPageLS2.ResumeLayout(false);
            this.tPageInv456.ResumeLayout(false);
            this.tabCabRedundancy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposed in Dispose; InitializeComponent never assigns it, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Button BtnClose;
        internal System.Windows.Forms.Button BtnSave;
        internal System.Windows.Forms.CheckBox ChkSaveGraph;
        /// <summary>
        /// Checked in the layout by default; BtnSave_Click then puts two records on each graph.
        /// </summary>
        internal System.Windows.Forms.RadioButton RdMultiGraph;
        internal System.Windows.Forms.RadioButton RdSingleGraph;
        internal System.Windows.Forms.GroupBox GroupBox1;
        /// <summary>
        /// The Select All box, which drives the VCU1 analog panel only.
        /// </summary>
        internal System.Windows.Forms.CheckBox ChkAnalogGroup;
        internal System.Windows.Forms.GroupBox GroupBox2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageVCU1;
        internal System.Windows.Forms.FlowLayoutPanel panelVCU1AnalogParameter;
        private System.Windows.Forms.TabPage tabPageVCU2;
        internal System.Windows.Forms.FlowLayoutPanel panelVCU2AnalogParameter;
        internal System.Windows.Forms.RadioButton rdBtnVCU1DigitalParam;
        internal System.Windows.Forms.RadioButton rdBtnVCU1AnalogParam;
        internal System.Windows.Forms.FlowLayoutPanel panelVCU1DigitalParameter;
        internal System.Windows.Forms.RadioButton rdBtnVCU2DigitalParam;
        internal System.Windows.Forms.RadioButton rdBtnVCU2AnalogParam;
        internal System.Windows.Forms.FlowLayoutPanel panelVCU2DigitalParameter;
        private System.Windows.Forms.TabPage tabPageAUX;
        internal System.Windows.Forms.RadioButton rdBtnAUXDigitalParam;
        internal System.Windows.Forms.RadioButton rdBtnAUXAnalogParam;
        internal System.Windows.Forms.FlowLayoutPanel panelAUXAnalogParameter;
        internal System.Windows.Forms.FlowLayoutPanel panelAUXDigitalParameter;
        private System.Windows.Forms.TabPage tabPageLs;
        internal System.Windows.Forms.FlowLayoutPanel panelLSDigitalParameter;
        internal System.Windows.Forms.RadioButton rdBtnLSDigitalParam;
        internal System.Windows.Forms.RadioButton rdBtnLSAnalogParam;
        internal System.Windows.Forms.FlowLayoutPanel panelLSAnalogParameter;
        private System.Windows.Forms.TabPage tabPageInv123;
        internal System.Windows.Forms.RadioButton rdBtnInvDigitalParam;
        internal System.Windows.Forms.RadioButton rdBtnInvAnalogParam;
        internal System.Windows.Forms.FlowLayoutPanel panelInvAnalogParameter;
        internal System.Windows.Forms.FlowLayoutPanel panelInvDigitalParameter;
        /// <summary>
        /// The grid that Apply reads as the selection list. The five column objects below are
        /// looked up by Name whenever cells are read or written.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.TabPage tPageInv456;
        internal System.Windows.Forms.FlowLayoutPanel panelInv456AnalogParameter;
        internal System.Windows.Forms.RadioButton rdBtnInv456DigitalParam;
        internal System.Windows.Forms.RadioButton rdBtnInv456AnalogParam;
        /// <summary>
        /// Filled for TC2 but not listed in panelList.
        /// </summary>
        internal System.Windows.Forms.FlowLayoutPanel panelInv456DigitalParameter;
        private System.Windows.Forms.TabPage tabPageLS2;
        internal System.Windows.Forms.RadioButton rbLS2DigitalParametrers;
        internal System.Windows.Forms.RadioButton rbLS2AnalaogParametrers;
        internal System.Windows.Forms.FlowLayoutPanel flpAnalogLS2;
        internal System.Windows.Forms.FlowLayoutPanel flpDigitalLS2;
        private System.Windows.Forms.Button btnClearAllSelection;
        private System.Windows.Forms.TabPage tabCabRedundancy;
        internal System.Windows.Forms.FlowLayoutPanel panelCabRedundancy;
        /// <summary>
        /// The column Names double as the Cells[...] keys throughout the handlers, so renaming a
        /// column means changing every one of those strings.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn systemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgViewSelectedParameters;
        private System.Windows.Forms.DataGridViewTextBoxColumn SelectedParamFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParamGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParameterCode;
    }
}
