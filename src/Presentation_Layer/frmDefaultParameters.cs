using SolvaVex.Bussiness_Layer;
using SolvaVex.Data_Layer;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SolvaVex.Presentation_Layer
{
    public partial class frmDefaultParameters : Form
    {
        public frmDefaultParameters()
        {
            InitializeComponent();
        }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void ComboBoxRefresh()
        {
            cbParameterName.Items.Clear();

            if (rbDigitalParameters.Checked == true)
            {
                foreach (DataRow dataRow in clsDatabase.getDataSet("Select ParameterName from tblParameterDigitalConfig where not exists(Select ParameterName from tblDefaultParameters where tblParameterDigitalConfig.ParameterName = tblDefaultParameters.ParameterName and tblDefaultParameters.system = tblParameterDigitalConfig.system) and system = '" + SqlText(GlobalVariable.systemName) + "' order by ParameterName Asc").Tables[0].Rows)
                {
                    cbParameterName.Items.Add(dataRow["ParameterName"].ToString());
                }
            }
            else if (rbAnalogParameters.Checked == true)
            {
                foreach (DataRow dataRow in clsDatabase.getDataSet("Select ParameterName from tblParameterAnalogConfig where not exists (Select ParameterName from tblDefaultParameters where tblParameterAnalogConfig.ParameterName = tblDefaultParameters.ParameterName and tblDefaultParameters.system = tblParameterAnalogConfig.system) and system = '" + SqlText(GlobalVariable.systemName) + "'  order by ParameterName Asc").Tables[0].Rows)
                {
                    cbParameterName.Items.Add(dataRow["ParameterName"].ToString());
                }
            }
            if (cbParameterName.Items.Count > 0)
            {
                cbParameterName.SelectedIndex = 0;
            }
            cbGraphName.SelectedIndex = 0;
        }

        private void frmDefaultParameters_Load(object sender, EventArgs e)
        {
            dgViewDefault.DataSource = GetGridTable();

            DataGridViewButtonColumn btnEdit = new DataGridViewButtonColumn();
            dgViewDefault.Columns.Add(btnEdit);
            btnEdit.HeaderText = "Edit";
            btnEdit.Text = "Edit";
            btnEdit.Name = "btnEdit";

            DataGridViewButtonColumn btnRemove = new DataGridViewButtonColumn();
            dgViewDefault.Columns.Add(btnRemove);
            btnRemove.HeaderText = "Remove";
            btnRemove.Text = "Remove";
            btnRemove.Name = "btnRemove";
            btnRemove.UseColumnTextForButtonValue = true;

            dgViewDefault.Columns["Graph"].ReadOnly = true;

            for (int index = 0; index < dgViewDefault.Rows.Count; index++)
            {
                dgViewDefault.Rows[index].Cells["btnEdit"].Value = "Edit";
            }
            ComboBoxRefresh();
        }

        private DataTable GetGridTable()
        {
            DataTable dt;
            dt = clsDatabase.getDataSet("Select ParameterName,Graph from tblDefaultParameters where system = '" + SqlText(GlobalVariable.systemName) + "'  order by Graph Asc").Tables[0];
            return dt;
        }

        private DataTable GetDescriptionTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Graph", typeof(System.String));
            dt.Columns.Add("Type", typeof(System.String));
            dt.Rows.Add("Graph1", "Graph1");
            dt.Rows.Add("Graph2", "Graph2");
            dt.Rows.Add("Graph3", "Graph3");
            dt.Rows.Add("Graph4", "Graph4");

            return dt;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            int graphParameter = 0;
            string parameterName = cbParameterName.Text;
            string graphName = cbGraphName.Text.Replace(" ", "");
            string group = "";
            DataSet ds;
            DataSet assignNameds = clsDatabase.getDataSet("Select * from tblDefaultParameters where system = '" + SqlText(GlobalVariable.systemName) + "'");
            if (assignNameds.Tables[0].Rows.Count == 20)
            {
                MessageBox.Show("The Default Parameter list is full, Please remove a old parameter", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (DataRow dr in assignNameds.Tables[0].Rows)
            {
                if (dr["Graph"].ToString() == graphName)
                    graphParameter++;
            }
            if (graphParameter >= 5)
            {
                MessageBox.Show("The Default Parameter list for " + graphName + " is full, Please remove a old parameter from " + graphName, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                ds = clsDatabase.getDataSet("select APCategory from tblParameterAnalogConfig where parameterName = '" + SqlText(parameterName) + "' and system = '" + SqlText(GlobalVariable.systemName) + "'");
                if (ds.Tables[0].Rows.Count == 0)
                {
                    DataSet digitalds = clsDatabase.getDataSet("select APCategory from tblParameterDigitalConfig where parameterName = '" + SqlText(parameterName) + "' and system = '" + SqlText(GlobalVariable.systemName) + "'");
                    if (digitalds.Tables[0].Rows.Count != 0)
                    {
                        foreach (DataRow dr in digitalds.Tables[0].Rows)
                        {
                            group = dr["APCategory"].ToString();
                        }
                        string parameterType = "DIGITAL";
                        clsDatabase.getDataSet("Insert into tblDefaultParameters (`ParameterName`,`System`,`Graph`,`parameterType`,`ParamGroup`) values ('" + SqlText(parameterName) + "','" + SqlText(GlobalVariable.systemName) + "','" + SqlText(graphName) + "','" + parameterType + "','" + SqlText(group) + "')");
                    }
                }
                else
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        group = dr["APCategory"].ToString();
                    }
                    string parameterType = "ANALOG";
                    clsDatabase.getDataSet("Insert into tblDefaultParameters (`ParameterName`,`System`,`Graph`,`parameterType`,`ParamGroup`) values ('" + SqlText(parameterName) + "','" + SqlText(GlobalVariable.systemName) + "','" + SqlText(graphName) + "','" + parameterType + "','" + SqlText(group) + "')");
                }

                ComboBoxRefresh();
                dgViewDefault.DataSource = GetGridTable();
                for (int index = 0; index < dgViewDefault.Rows.Count; index++)
                {
                    dgViewDefault.Rows[index].Cells["btnEdit"].Value = "Edit";
                }
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                DataGridViewComboBoxCell cb = new DataGridViewComboBoxCell();
                if (dgViewDefault.Columns[e.ColumnIndex].Name.Contains("btnEdit"))
                {
                    if (checkValidClick(e.RowIndex))
                    {
                        if (dgViewDefault.Rows[e.RowIndex].Cells["btnEdit"].Value.ToString().Trim().ToUpper() == "EDIT")
                        {
                            dgViewDefault["graph", e.RowIndex] = cb;
                            cb.DataSource = GetDescriptionTable();
                            cb.ValueMember = "Graph";
                            cb.DisplayMember = "Graph";
                            dgViewDefault.Rows[e.RowIndex].Cells["Graph"].ReadOnly = false;                            
                            dgViewDefault.Rows[e.RowIndex].Cells["btnEdit"].Value = "Save";
                            dgViewDefault.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightBlue;
                        }
                        else if (dgViewDefault.Rows[e.RowIndex].Cells["btnEdit"].Value.ToString().Trim().ToUpper() == "SAVE")
                        {
                            string graph = dgViewDefault.Rows[e.RowIndex].Cells["Graph"].Value.ToString();
                            string paramName = dgViewDefault.Rows[e.RowIndex].Cells["parameterName"].Value.ToString();
                            if (checkValidGraph(graph))
                            {                             
                                clsDatabase.getDataSet("update tblDefaultParameters set graph = '" + SqlText(graph) + "' where parameterName = '" + SqlText(paramName) + "' and system = '" + SqlText(GlobalVariable.systemName) + "'");
                                dgViewDefault.DataSource = GetGridTable();
                                for (int index = 0; index < dgViewDefault.Rows.Count; index++)
                                {
                                    dgViewDefault.Rows[index].Cells["btnEdit"].Value = "Edit";
                                }
                                dgViewDefault.Rows[e.RowIndex].Cells["Graph"].ReadOnly = true;
                                dgViewDefault.Rows[e.RowIndex].Cells["btnEdit"].Value = "Edit";
                            }
                            else
                            {
                                MessageBox.Show("The Default Parameter list for " + graph + " is full, Please remove a old parameter from " + graph, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please save the old parameter first", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (dgViewDefault.Columns[e.ColumnIndex].Name.Contains("btnRemove"))
                {
                    int rowIndex = e.RowIndex;
                    string paramName = dgViewDefault.Rows[rowIndex].Cells["ParameterName"].Value.ToString();

                    clsDatabase.getDataSet("Delete from tblDefaultParameters where ParameterName = '" + SqlText(paramName) + "' and system = '" + SqlText(GlobalVariable.systemName) + "'");
                    dgViewDefault.DataSource = GetGridTable();
                    for (int index = 0; index < dgViewDefault.Rows.Count; index++)
                    {
                        dgViewDefault.Rows[index].Cells["btnEdit"].Value = "Edit";
                    }

                    ComboBoxRefresh();
                }
            }
        }

        private bool checkValidClick(int rowIndex)
        {
            bool flag = true;
            for (int index = 0; index < dgViewDefault.Rows.Count; index++)
            {
                if (index != rowIndex)
                {
                    if (dgViewDefault.Rows[index].Cells["btnEdit"].Value.ToString().Trim().ToUpper() == "SAVE")
                    {
                        flag = false;
                        break;
                    }
                    else
                        flag = true;
                }
            }
            return flag;
        }

        private bool checkValidGraph(string graphNumber)
        {
            bool flag = true;
            DataSet ds = clsDatabase.getDataSet("Select graph from tblDefaultParameters where graph = '" + SqlText(graphNumber) + "'" + " and system = '" + SqlText(GlobalVariable.systemName) + "'");
            if (ds.Tables[0].Rows.Count >= 5)
            {
                flag = false;
            }
            return flag;
        }

        private void rbAnalogParameters_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAnalogParameters.Checked == true)
            {
                ComboBoxRefresh();
            }
        }

        private void rbDigitalParameters_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDigitalParameters.Checked == true)
            {
                ComboBoxRefresh();
            }
        }

        private void dgViewDefault_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }
    }

}
