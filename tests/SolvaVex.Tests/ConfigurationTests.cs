using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolvaVex.Tests
{
    [Collection(VcuStandInFixture.Collection)]
    public class ConfigurationTests
    {
        private readonly VcuStandInFixture vcu;

        public ConfigurationTests(VcuStandInFixture vcu)
        {
            this.vcu = vcu;
        }

        /// <summary>"tag=value" for each row of the editable grid, then of the fixed one.</summary>
        private static string[] Values(frmConfiguration screen)
        {
            return Ui.Get<DataGridView>(screen, "dgViewEditable").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["parameterTagE"].Value + "=" + Convert.ToInt32(r.Cells["valueE"].Value))
                .Concat(Ui.Get<DataGridView>(screen, "dgViewNonEditable").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["parameterTag"].Value + "=" + r.Cells["Value"].Value))
                .ToArray();
        }

        /// <summary>
        /// Edit on the row, the value typed into its cell, then Save on the row, as a user does.
        /// Returns the message boxes shown.
        /// </summary>
        private static List<string> Enter(frmConfiguration screen, int row, string text)
        {
            DataGridView grid = Ui.Get<DataGridView>(screen, "dgViewEditable");
            DataGridViewCellEventArgs edit = new DataGridViewCellEventArgs(grid.Columns["Edit"].Index, row);
            return Ui.Run(() =>
            {
                Ui.Call(screen, "dgViewEditable_CellContentClick", grid, edit);
                grid.CurrentCell = grid.Rows[row].Cells["valueE"];
                Assert.True(grid.BeginEdit(true), "the value cell opens for typing after Edit");
                grid.EditingControl.Text = text;
                grid.EndEdit();
                Ui.Call(screen, "dgViewEditable_CellContentClick", grid, edit);
            });
        }

        [Fact]
        public void ValuesSetOnTheScreenComeBackOnTheNextGetAndSetDefaultRestoresThem()
        {
            vcu.Stop();
            vcu.Start();
            string[] first = null, afterSet = null, afterDefault = null;
            List<string> setMessages = null;

            Ui.FindDevice();
            Ui.OnScreen<frmConfiguration>("tsOnlineMonitoring", screen =>
            {
                Ui.Press(screen, "btnGetConfiguration");
                first = Values(screen);
                Enter(screen, 0, "1234");
                Enter(screen, 1, "2500");
                setMessages = Ui.Press(screen, "btnSetConfiguration");
                Ui.Press(screen, "btnGetConfiguration");
                afterSet = Values(screen);
                Ui.Press(screen, "btnSetDefaultConfig");
                Ui.Press(screen, "btnGetConfiguration");
                afterDefault = Values(screen);
            });

            // The stand-in's defaults are code * 100; fixed parameters come after the editable ones.
            string[] defaults =
            {
                "Speed Limit=100", "Tractive Effort Limit=200", "Braking Effort Limit=300", "Acceleration Rate=400", "Deceleration Rate=500",
                "Wheel Diameter=600", "Gear Ratio=700", "Number Of Motors=800",
            };
            Assert.Equal(defaults, first);
            Assert.Equal(Enumerable.Repeat("Set Configuration Command Send Successfully to Device", 2), setMessages);
            Assert.Equal(new[] { "Speed Limit=1234", "Tractive Effort Limit=2500" }.Concat(defaults.Skip(2)), afterSet);
            Assert.Equal(defaults, afterDefault);
        }

        [Fact]
        public void SaveSimulationLvModeAndOffsetAreEachAnsweredByTheVcu()
        {
            vcu.Stop();
            vcu.Start();
            List<string> messages = new List<string>();
            int before = vcu.Lines.Length;

            Ui.FindDevice();
            Ui.OnScreen<frmConfiguration>("tsOnlineMonitoring", screen =>
            {
                Ui.Press(screen, "btnGetConfiguration");
                Enter(screen, 2, "345");
                Ui.Press(screen, "btnSetConfiguration");
                foreach (string button in new[] { "btnSave", "btnStartSimulation", "btnLVMode", "btnStopSimulation", "btncalOffset" })
                    messages.AddRange(Ui.Press(screen, button));
            });

            Assert.Equal(new[]
            {
                "Save Configuration Command Send Successfully to Device",
                "Start Simulation Command Send Successfully to Device",
                "LV Mode Command Send Successfully to Device",
                "Stop Simulation Command Send Successfully to Device",
                "Caliberated ADC Off Set Command Send Successfully to Device",
            }, messages);
            Assert.Equal(new[] { "config saved", "simulation=True lvMode=False", "simulation=True lvMode=True", "simulation=False lvMode=False", "adc offset calibrated (1)" },
                vcu.Lines.Skip(before).Where(l => l.StartsWith("config saved") || l.StartsWith("simulation=") || l.StartsWith("adc offset")));
        }

        [Fact]
        public void AValueAboveItsMaximumIsRefusedAndNothingIsSent()
        {
            List<string> messages = null;
            int before = 0;
            bool setEnabled = true;

            Ui.FindDevice();
            Ui.OnScreen<frmConfiguration>("tsOnlineMonitoring", screen =>
            {
                Ui.Press(screen, "btnGetConfiguration");
                before = vcu.Lines.Length;
                messages = Enter(screen, 0, "30001");
                setEnabled = Ui.Get<Button>(screen, "btnSetConfiguration").Enabled;
                Ui.Press(screen, "btnSetConfiguration");
            });

            Assert.Equal(new[] { "Value of Speed Limit Parameter Can't be more than 30000" }, messages);
            Assert.False(setEnabled);
            Ui.Pump(300);
            Assert.DoesNotContain(vcu.Lines.Skip(before), line => line.StartsWith("request"));
        }

        [Fact]
        public void AClickOnTheHeaderOfTheEditColumnOpensNoRow()
        {
            Exception error = null;
            string[] states = null;

            Ui.FindDevice();
            Ui.OnScreen<frmConfiguration>("tsOnlineMonitoring", screen =>
            {
                Ui.Press(screen, "btnGetConfiguration");
                DataGridView grid = Ui.Get<DataGridView>(screen, "dgViewEditable");
                try
                {
                    // On Windows the grid raises CellContentClick with row index -1 for a header's content.
                    Ui.Call(screen, "dgViewEditable_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["Edit"].Index, -1));
                }
                catch (Exception e)
                {
                    error = e;
                }
                states = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Edit"].Value).Distinct().ToArray();
            });

            Assert.Null(error);
            Assert.Equal(new[] { "Edit" }, states);
        }

        [Fact]
        public void WithoutTheVcuGetSaysTheCommandFailedAndFillsNothing()
        {
            List<string> messages = null;
            string[] values = null;

            try
            {
                Ui.FindDevice();
                Ui.OnScreen<frmConfiguration>("tsOnlineMonitoring", screen =>
                {
                    vcu.Stop();
                    messages = Ui.Press(screen, "btnGetConfiguration");
                    values = Values(screen);
                });
            }
            finally
            {
                vcu.Start();
            }

            Assert.Equal(new[] { "Get Configuration Command Failed, Please Check USB Connection" }, messages);
            Assert.Empty(values);
        }
    }
}
