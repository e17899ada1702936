using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ChartDirector;
using SolvaVex.Bussiness_Layer;
using SolvaVex.Presentation_Layer;
using Xunit;

namespace SolvaVex.Tests
{
    [Collection(VcuStandInFixture.Collection)]
    public class GraphicalViewTests
    {
        private readonly VcuStandInFixture vcu;

        public GraphicalViewTests(VcuStandInFixture vcu)
        {
            this.vcu = vcu;
        }

        /// <summary>
        /// Online Monitoring → Graphical View as a user does: clears the selection, ticks the given
        /// VCU1 check boxes (control names), then runs apply on the selection screen; screen is asked
        /// about every dialog after that. Returns the texts of the message boxes.
        /// </summary>
        private static List<string> OnGraphicalView(string[] analog, string[] digital, Action<frmParameterSelectionCopy1> apply, Func<Form, DialogResult?> screen)
        {
            bool started = false;
            return Ui.Run(() => Ui.Get<ToolStripMenuItem>(Ui.Main, "graphicalViewToolStripMenuItem").PerformClick(), form =>
            {
                if (!(form is frmParameterSelectionCopy1 selection) || started)
                    return screen(form);
                started = true;
                Ui.Get<Button>(selection, "btnClearAllSelection").PerformClick();
                foreach (string name in analog)
                    ((AUXSoftwareCustomControl.AuxCheckBoxControl)Ui.Get<FlowLayoutPanel>(selection, "panelVCU1AnalogParameter").Controls[name]).checkBox1.Checked = true;
                foreach (string name in digital)
                    ((AUXSoftwareCustomControl.AuxCheckBoxControl)Ui.Get<FlowLayoutPanel>(selection, "panelVCU1DigitalParameter").Controls[name]).checkBox1.Checked = true;
                // Apply opens its screens modally: run it from the dialog's own message loop.
                selection.BeginInvoke((Action)(() => apply(selection)));
                return null;
            });
        }

        /// <summary>Every data set the chart of the viewer holds, by its name before the ':' of its legend value.</summary>
        private static Dictionary<string, List<double>> ChartData(WinChartViewer viewer)
        {
            Dictionary<string, List<double>> sets = new Dictionary<string, List<double>>();
            if (viewer.Chart is XYChart chart)
                for (int l = 0; l < chart.getLayerCount(); l++)
                    for (int d = 0; d < chart.getLayerByZ(l).getDataSetCount(); d++)
                    {
                        ChartDirector.DataSet set = chart.getLayerByZ(l).getDataSetByZ(d);
                        List<double> values = new List<double>();
                        for (int i = 0; !double.IsNaN(set.getValue(i)); i++)
                            values.Add(set.getValue(i));
                        sets[set.getDataName().Split(':')[0]] = values;
                    }
            return sets;
        }

        [Fact]
        public void SingleGraphPlotsTheVcuValuesOfTheSelectedParameters()
        {
            GlobalVariable.isOnlineMonitoring = false;
            Ui.FindDevice();
            Dictionary<string, List<double>> plotted = null;
            byte[] reply = null;
            bool ran = false;

            OnGraphicalView(new[] { "VCU1_ActualSpeed_AP1" }, new[] { "VCU1_PantographUp_DP1" }, selection =>
            {
                Ui.Get<RadioButton>(selection, "RdSingleGraph").Checked = true;
                Ui.Get<Button>(selection, "BtnSave").PerformClick();
            }, form =>
            {
                if (!(form is frmMultipleGraph graph) || ran)
                    return null;
                ran = true;
                WinChartViewer viewer = Ui.Get<WinChartViewer>(graph, "winChartViewer1");
                Ui.Until(() => ChartData(viewer).ContainsKey("VCU1-ActualSpeed"));
                Ui.Get<Button>(graph, "btnStopOnlineMonitoring").PerformClick();
                Ui.Pump(300);
                plotted = ChartData(viewer);
                reply = vcu.Lines.Last(l => l.StartsWith("reply OnlineMonitoring ")).Split(' ').Skip(2)
                    .Select(h => byte.Parse(h, NumberStyles.HexNumber)).ToArray();
                return DialogResult.Cancel;
            });

            // Exactly the two selected parameters, on the one chart of the single graph.
            Assert.Equal(new[] { "VCU1-ActualSpeed", "VCU1-PantographUp" }, plotted.Keys.OrderBy(k => k));
            // The reply holds ActualSpeed's word (divisor 10), then DP1's byte, where PantographUp
            // (Sequence 2) is the third bit from the top.
            Assert.Equal(4, reply[3]);
            Assert.Equal((reply[5] * 256 + reply[6]) / 10.0, plotted["VCU1-ActualSpeed"].Last(), 6);
            Assert.Equal((reply[7] >> 5) & 1, plotted["VCU1-PantographUp"].Last());
        }

        [Fact]
        public void MapMovesAParameterToAnotherGraphOnceRunAgain()
        {
            GlobalVariable.isOnlineMonitoring = false;   // the screen's own values do for the mapping
            int maps = 0, step = 0;
            Dictionary<string, List<double>> graph1 = null, graph2 = null;

            OnGraphicalView(new[] { "VCU1_ActualSpeed_AP1" }, new[] { "VCU1_PantographUp_DP1" }, selection =>
            {
                Ui.Get<RadioButton>(selection, "RdMultiGraph").Checked = true;
                Ui.Get<Button>(selection, "BtnSave").PerformClick();
            }, form =>
            {
                if (form is frmParamSelectMultipleGraph map && maps < 2 && step == maps)
                {
                    // Apply's mapping keeps both on Graph1; the Map button's moves PantographUp to Graph2.
                    if (maps++ == 1)
                    {
                        DataGridView grid = Ui.Get<DataGridView>(map, "dgvParamGraph");
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "PantographUp").Cells[1];
                        Ui.Get<ComboBox>(map, "cmbGraph").SelectedItem = "Graph2";
                    }
                    map.BeginInvoke((Action)(() => Ui.Get<Button>(map, "btnSave").PerformClick()));
                }
                else if (form is frmMultipleGraph view && (step == 0 || step == 3))
                {
                    WinChartViewer viewer1 = Ui.Get<WinChartViewer>(view, "winChartViewer1"), viewer2 = Ui.Get<WinChartViewer>(view, "winChartViewer2");
                    if (step++ == 3)
                    {
                        Ui.Until(() => ChartData(viewer2).Count > 0);
                        graph1 = ChartData(viewer1);
                        graph2 = ChartData(viewer2);
                        return DialogResult.Cancel;
                    }
                    Ui.Until(() => ChartData(viewer1).Count == 2);
                    view.BeginInvoke((Action)(() =>
                    {
                        Ui.Get<Button>(view, "btnMapGraphParameter").PerformClick();
                        Ui.Get<Button>(view, "btnRun").PerformClick();
                        step = 3;
                    }));
                }
                return null;
            });

            Assert.Equal(new[] { "VCU1-ActualSpeed" }, graph1.Keys);
            Assert.Equal(new[] { "VCU1-PantographUp" }, graph2.Keys);
        }

        [Fact]
        public void ADigitalParameterCheckedAgainAfterUncheckingIsListedAgain()
        {
            int rows = -1;
            Ui.Run(() => Ui.Get<ToolStripMenuItem>(Ui.Main, "graphicalViewToolStripMenuItem").PerformClick(), form =>
            {
                if (!(form is frmParameterSelectionCopy1 selection))
                    return null;
                Ui.Get<Button>(selection, "btnClearAllSelection").PerformClick();
                CheckBox box = ((AUXSoftwareCustomControl.AuxCheckBoxControl)Ui.Get<FlowLayoutPanel>(selection, "panelVCU1DigitalParameter").Controls["VCU1_PantographUp_DP1"]).checkBox1;
                box.Checked = true;
                box.Checked = false;
                box.Checked = true;
                rows = Ui.Get<DataGridView>(selection, "dataGridView2").Rows.Count;
                return DialogResult.Cancel;
            });

            Assert.Equal(1, rows);
        }

        [Fact]
        public void ApplyWithNothingSelectedSaysSoAndOpensNothing()
        {
            bool applied = false, opened = false;
            int requests = vcu.Lines.Count(l => l.StartsWith("request "));

            List<string> messages = OnGraphicalView(new string[0], new string[0], selection =>
            {
                Ui.Get<Button>(selection, "BtnSave").PerformClick();
                applied = true;
            }, form =>
            {
                opened |= form is frmMultipleGraph || form is frmParamSelectMultipleGraph;
                return opened || (applied && form is frmParameterSelectionCopy1) ? DialogResult.Cancel : (DialogResult?)null;
            });

            Assert.Equal(new[] { "Please select parameter(s)" }, messages);
            Assert.False(opened);
            Assert.Equal(requests, vcu.Lines.Count(l => l.StartsWith("request ")));
        }
    }
}
