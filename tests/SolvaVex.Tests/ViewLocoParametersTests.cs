using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;
using SolvaVex.Presentation_Layer;
using Xunit;

namespace SolvaVex.Tests
{
    [Collection(VcuStandInFixture.Collection)]
    public class ViewLocoParametersTests
    {
        private readonly VcuStandInFixture vcu;

        public ViewLocoParametersTests(VcuStandInFixture vcu)
        {
            this.vcu = vcu;
        }

        /// <summary>The bytes of the stand-in's last reply of this type.</summary>
        private byte[] LastReply(string type)
        {
            string line = vcu.Lines.Last(l => l.StartsWith("reply " + type + " "));
            return line.Substring(("reply " + type + " ").Length).Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        [Fact]
        public void DownloadWritesTheStandInsRecordsDecodedAndProcessDropsStatusOneAndFillsTheGaps()
        {
            vcu.Stop();
            vcu.Start();
            int before = vcu.Lines.Length;
            // The file's dates are day first; the machine's settings here are month first.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            List<string> messages = new List<string>();
            string download = null, processed = null;
            try
            {
                Ui.FindDevice();
                Ui.OnScreen<frmShowSignals>("viewLocoParametersToolStripMenuItem", screen =>
                {
                    messages.AddRange(Ui.Press(screen, "btnDownloadSignal"));
                    messages.AddRange(Ui.Press(screen, "btnProcess"));
                    // Processing again, after a count that finds the records cleared, gives the
                    // same file.
                    messages.AddRange(Ui.Press(screen, "btnClearCount", Ui.AnswerConfirmation(DialogResult.OK)));
                    messages.AddRange(Ui.Press(screen, "btnRecordCount"));
                    messages.AddRange(Ui.Press(screen, "btnProcess"));
                    download = Path.Combine("CriticalParam", Ui.Get<string>(screen, "strDownloadFileName"));
                    processed = Path.Combine("CriticalParam", Ui.Get<string>(screen, "strProcessFileName"));
                });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.Equal(new[] { "Data Downloding Completed....", "Data Processing Completed....", "Loco Critical Parameters Records Cleared ", "No Record Available in System", "Data Processing Completed...." }, messages);
            // One request per record, then the one extra pass the loop makes.
            Assert.Equal(5, vcu.Lines.Skip(before).Count(l => l.StartsWith("request 02 09 01 03 87")));
            string[] lines = File.ReadAllLines(download);
            Assert.Equal(5, lines.Length);
            Assert.StartsWith("Record Number,Date,Time,Record_Status,Loco_Speed,Tractive_Effort,Motor_Temperature,Energy_Consumed,Cab1Active,", lines[0]);
            Assert.EndsWith(",SMFilterOn,MMFilterOn", lines[0]);
            // The last record reply is the stand-in's fourth record: its time from the frame, then
            // speed 427 x 0.1, effort (31705 - 32000) x 0.1, temperature 197 - 127, energy
            // 1237567 x 0.001 and the status bytes 10 00 02 00: bits 4 and 23 of 32, first bit first.
            byte[] r = LastReply("DownloadRecordData");
            string when = r[5] + "-" + r[6] + "-" + (r[7] + r[8] * 100) + "," + r[9].ToString("00") + ":" + r[10].ToString("00") + ":" + r[11].ToString("00");
            string bits = string.Join(",", Enumerable.Range(1, 32).Select(n => n == 4 || n == 23 ? "1" : "0"));
            Assert.Equal("4," + when + ",0,42.7,-29.5,70,1237.567," + bits + ",", lines[4]);
            Assert.Equal("1", lines[3].Split(',')[3]);

            // Records are 10 minutes apart: record 1, 599 filled seconds, record 2; record 3
            // (status 1) is dropped and record 4 follows without a fill.
            string[] rows = File.ReadAllLines(processed);
            Assert.Equal(1 + 1 + 599 + 1 + 1, rows.Length);
            Assert.All(rows.Skip(1), row => Assert.Equal("0", row.Split(',')[3]));
            Assert.Equal(DateTime.ParseExact(lines[1].Split(',')[1], "d-M-yyyy", CultureInfo.InvariantCulture).ToString("dd-MM-yyyy"), rows[2].Split(',')[1]);
            Assert.Equal("602," + lines[4].Substring(2), rows[602]);
        }

        [Fact]
        public void ARequestWhoseWriteFailsIsSentAgainAfterTheLinkIsRemade()
        {
            vcu.Stop();
            vcu.Start();
            List<string> messages = null;
            string download = null;
            Ui.FindDevice();
            Ui.OnScreen<frmShowSignals>("viewLocoParametersToolStripMenuItem", screen =>
            {
                // The link drops once record 2 is written, so the request for record 3 fails.
                TextBox status = Ui.Get<TextBox>(screen, "txtStatus");
                bool dropped = false;
                status.TextChanged += (s, e) =>
                {
                    if (status.Text == "2" && !dropped)
                        dropped = clsCommuination.TerminateDevice(GlobalVariable.hUSBGlobalHangle);
                };
                messages = Ui.Press(screen, "btnDownloadSignal");
                download = Path.Combine("CriticalParam", Ui.Get<string>(screen, "strDownloadFileName"));
            });

            Assert.Equal(new[] { "Data Downloding Completed...." }, messages);
            Assert.Equal(new[] { "1", "2", "3", "4" }, File.ReadAllLines(download).Skip(1).Select(l => l.Split(',')[0]));
        }

        [Fact]
        public void ACountThatFailsBeforeADownloadDownloadsNothing()
        {
            List<string> messages = null;
            try
            {
                Ui.FindDevice();
                Ui.OnScreen<frmShowSignals>("viewLocoParametersToolStripMenuItem", screen =>
                {
                    Ui.Press(screen, "btnRecordCount");
                    vcu.Stop();
                    messages = Ui.Press(screen, "btnDownloadSignal");
                });
            }
            finally
            {
                vcu.Start();
            }
            Assert.Equal(new[] { "Get Record Count Command Failed, Please Check USB Connection" }, messages);
        }

        [Fact]
        public void ClearCountSendsNothingOnCancelAndEmptiesTheRecordsOnOk()
        {
            vcu.Stop();
            vcu.Start();
            int before = 0;
            List<string> messages = new List<string>();
            string count = null;

            Ui.FindDevice();
            Ui.OnScreen<frmShowSignals>("viewLocoParametersToolStripMenuItem", screen =>
            {
                before = vcu.Lines.Length;
                messages.AddRange(Ui.Press(screen, "btnClearCount", Ui.AnswerConfirmation(DialogResult.Cancel)));
                Ui.Pump(300);
            });
            Assert.Empty(messages);
            Assert.DoesNotContain(vcu.Lines.Skip(before), l => l.StartsWith("request"));

            Ui.FindDevice();
            Ui.OnScreen<frmShowSignals>("viewLocoParametersToolStripMenuItem", screen =>
            {
                messages.AddRange(Ui.Press(screen, "btnClearCount", Ui.AnswerConfirmation(DialogResult.OK)));
                messages.AddRange(Ui.Press(screen, "btnRecordCount"));
                count = Ui.Get<TextBox>(screen, "txtRecordCount").Text;
            });
            Assert.True(vcu.WaitForLine("critical records cleared"));
            Assert.Equal(new[] { "Loco Critical Parameters Records Cleared ", "No Record Available in System" }, messages);
            Assert.Equal("0", count);
        }
    }
}
