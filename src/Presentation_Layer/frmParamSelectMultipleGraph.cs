using SolvaVex.Bussiness_Layer;
using SolvaVex.Data_Layer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SolvaVex.Presentation_Layer
{
    /// <summary>
    /// Shows the selected parameters with the graph each one is drawn on, and saves the mapping
    /// the user sets. The graph view keeps it in TblParameterStateMultiView (Graph1 to Graph10),
    /// the dashboards in TblParameterDashboardView for GlobalVariable.systemName (Graph1 to
    /// Graph4). Opened from Apply of the graph view, it then opens frmMultipleGraph.
    /// </summary>
    public partial class frmParamSelectMultipleGraph : Form
    {
        private string tableName;

        public frmParamSelectMultipleGraph()
        {
            InitializeComponent();
        }

        private void frmParamSelectMultipleGraph_Load(object sender, EventArgs e)
        {
            int graphCount;
            string systemFilter = null;
            if (clsMessageFormat.FormOpenSource.ToUpper().StartsWith("DASHBOARD"))
            {
                tableName = "TblParameterDashboardView";
                systemFilter = GlobalVariable.systemName;
                graphCount = 4;
            }
            else
            {
                tableName = "TblParameterStateMultiView";
                graphCount = 10;
            }

            for (int graph = 1; graph <= graphCount; graph++)
            {
                cmbGraph.Items.Add("Graph" + graph);
            }

            DataSet ds = clsDatabase.getDataSet("Select System, ParamOrigName, Graph from " + tableName);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The dashboards keep one list per system, so only that system's rows are shown.
                if (systemFilter != null && dr["System"].ToString() != systemFilter)
                    continue;
                dgvParamGraph.Rows.Add(dr["System"].ToString(), dr["ParamOrigName"].ToString(), dr["Graph"].ToString());
            }
            dgvParamGraph_SelectionChanged(dgvParamGraph, EventArgs.Empty);
        }

        private void dgvParamGraph_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvParamGraph.CurrentRow != null)
                cmbGraph.SelectedItem = dgvParamGraph.CurrentRow.Cells[colGraph.Index].Value;
        }

        private void cmbGraph_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvParamGraph.CurrentRow != null && cmbGraph.SelectedIndex >= 0)
                dgvParamGraph.CurrentRow.Cells[colGraph.Index].Value = cmbGraph.SelectedItem;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A graph draws each parameter in its own colour from GlobalVariable.paramColor, and a
            // parameter beyond that count is not drawn.
            Dictionary<string, int> paramsPerGraph = new Dictionary<string, int>();
            foreach (DataGridViewRow row in dgvParamGraph.Rows)
            {
                string graph = Convert.ToString(row.Cells[colGraph.Index].Value);
                if (graph == "")
                {
                    MessageBox.Show("Please select the graph for " + row.Cells[colParameter.Index].Value, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                paramsPerGraph[graph] = paramsPerGraph.ContainsKey(graph) ? paramsPerGraph[graph] + 1 : 1;
                if (paramsPerGraph[graph] > GlobalVariable.paramColor.Length)
                {
                    MessageBox.Show("Please map maximum " + GlobalVariable.paramColor.Length + " parameters to " + graph, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            foreach (DataGridViewRow row in dgvParamGraph.Rows)
            {
                clsDatabase.SaveParameters("update " + tableName + " set Graph = ? where System = ? and ParamOrigName = ?",
                    row.Cells[colGraph.Index].Value.ToString(),
                    row.Cells[colSystem.Index].Value.ToString(),
                    row.Cells[colParameter.Index].Value.ToString());
            }

            if (clsMessageFormat.FormOpenSource.ToUpper() == "GRAPHVIEW_PARAM_CHANGE")
            {
                // Apply of the graph view ends in the graph window, as the single graph path does.
                this.Hide();
                using (frmMultipleGraph frm2 = new frmMultipleGraph())
                    frm2.ShowDialog();
            }
            Close();
        }
    }
}
