using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;
using SolvaVex.Presentation_Layer;
using Xunit;

namespace SolvaVex.Tests
{
    [Collection(VcuStandInFixture.Collection)]
    public class EnergyMonitoringTests
    {
        private readonly VcuStandInFixture vcu;

        public EnergyMonitoringTests(VcuStandInFixture vcu)
        {
            this.vcu = vcu;
        }

        /// <summary>
        /// As a user does: Communication Mode when withDevice, then Online Monitoring → Energy
        /// Monitoring; runs the steps on the open screen, then closes it.
        /// </summary>
        private static void OnEnergyScreen(bool withDevice, Action<frmEnergyConsumption> steps)
        {
            GlobalVariable.isOnlineMonitoring = false;
            if (withDevice)
                Ui.FindDevice();
            Ui.OnScreen("energyMonitoringToolStripMenuItem", steps);
        }

        /// <summary>The 16-bit words of the stand-in's last EnergyMonitoring reply.</summary>
        private int[] LastReplyWords()
        {
            string[] hex = vcu.Lines.Last(l => l.StartsWith("reply EnergyMonitoring ")).Split(' ').Skip(2).ToArray();
            byte[] frame = hex.Select(h => byte.Parse(h, NumberStyles.HexNumber)).ToArray();
            return Enumerable.Range(0, (frame[3] - 1) / 2).Select(i => frame[5 + 2 * i] * 256 + frame[6 + 2 * i]).ToArray();
        }

        [Fact]
        public void TheLabelBoxesShowTheVcuValuesScaledAndFollowThem()
        {
            HashSet<string> seen = new HashSet<string>();
            string vg = null, ig = null;
            int[] words = null;

            OnEnergyScreen(true, screen =>
            {
                TextBox box = Ui.Get<TextBox>(screen, "txtVg_rms");
                Ui.Until(() => { seen.Add(box.Text); return seen.Count > 3; }, 3000);
                Ui.Get<Timer>(screen, "chartUpdateTimer").Stop();
                Ui.Pump(300);
                vg = box.Text;
                ig = Ui.Get<TextBox>(screen, "txtIg_rms").Text;
                words = LastReplyWords();
            });

            // Vg_rms and Ig_rms are words 1 and 2 of the reply, each times 0.1 (tblEnergyConsumption).
            Assert.Equal(Math.Round(words[0] * 0.1, 2).ToString(), vg);
            Assert.Equal(Math.Round(words[1] * 0.1, 2).ToString(), ig);
            Assert.True(seen.Count > 3);
        }

        [Fact]
        public void WithoutTheDeviceTheScreenShowsItsOwnValuesAndSendsNothing()
        {
            int before = vcu.Lines.Length;
            string vg = null;

            OnEnergyScreen(false, screen =>
            {
                TextBox box = Ui.Get<TextBox>(screen, "txtVg_rms");
                Ui.Until(() => box.Text != "", 3000);
                vg = box.Text;
            });

            // The screen's own first frame: bytes 10, 20, ... so Vg_rms = (10 * 256 + 20) * 0.1.
            Assert.Equal("258", vg);
            Assert.DoesNotContain(vcu.Lines.Skip(before), line => line.StartsWith("request"));
        }

        [Fact]
        public void AfterTheVcuRestartsTheScreenAsksAgainWithWholeFrames()
        {
            int restarted = 0;
            bool answered = false;
            try
            {
                OnEnergyScreen(true, screen =>
                {
                    Ui.Until(() => vcu.Lines.Any(l => l.StartsWith("reply EnergyMonitoring")));
                    restarted = vcu.Lines.Length;
                    vcu.Stop();
                    vcu.Start();
                    answered = Ui.Until(() => vcu.Lines.Skip(restarted).Any(l => l.StartsWith("reply EnergyMonitoring")));
                });
            }
            finally
            {
                vcu.Start();
            }

            Assert.True(answered);
            Assert.All(vcu.Lines.Skip(restarted).Where(l => l.StartsWith("request")), l => Assert.DoesNotContain("(", l));
        }

        [Fact]
        public void ClosingTheScreenStopsAskingTheVcu()
        {
            int before = vcu.Lines.Length;
            OnEnergyScreen(true, screen => Ui.Until(() => vcu.Lines.Skip(before).Any(l => l.StartsWith("reply EnergyMonitoring"))));
            Ui.Pump(300);
            int after = vcu.Lines.Length;

            Ui.Pump(1000);

            Assert.DoesNotContain(vcu.Lines.Skip(after), line => line.StartsWith("request"));
        }
    }
}
