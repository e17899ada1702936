using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SolvaVex.Tests
{
    [Collection(VcuStandInFixture.Collection)]
    public class ShowEnergyTests
    {
        private readonly VcuStandInFixture vcu;

        public ShowEnergyTests(VcuStandInFixture vcu)
        {
            this.vcu = vcu;
        }

        /// <summary>
        /// Mono's SaveFileDialog is a modal form of its own ("Save As"): type the path into its
        /// file name box and press its Save button, as a user does.
        /// </summary>
        private static DialogResult? SaveAs(Form form, string path)
        {
            if (form.Text != "Save As")
                return null;
            Control[] all = Descendants(form).ToArray();
            all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            return null;
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                    yield return grandChild;
            }
        }

        [Fact]
        public void ShowEnergyDataFillsTotalsGridAndCsvAndPdfSaveWritesThemToTheReport()
        {
            vcu.Stop();
            vcu.Start();
            string pdf = Path.Combine(Environment.CurrentDirectory, "EnergyReport-" + Guid.NewGuid().ToString("N") + ".pdf");
            List<string> messages = new List<string>();
            string[] totals = null;
            int rows = 0;

            Ui.FindDevice();
            Ui.OnScreen<frmEnergyInformation>("toolStripShowEnergy", screen =>
            {
                messages.AddRange(Ui.Press(screen, "btnRecordCount"));
                totals = new[] { "lblStartDateofEnergyRecording", "lblTotalConsumedEnergy", "lblTotalRegenrativeEnergy", "lblTotalDistance" }
                    .Select(name => Ui.Get<Label>(screen, name).Text).ToArray();
                rows = Ui.Get<DataGridView>(screen, "dgvDataGrid").Rows.Count;
                messages.AddRange(Ui.Press(screen, "btnSavePDF", form => SaveAs(form, pdf)));
            });

            // The stand-in holds five days: 1500 + 120 i kWh consumed, 300 + 25 i regenerated,
            // 420 + 17 i km, dated from four days back.
            DateTime start = DateTime.Today.AddDays(-4);
            Assert.Equal(new[] { start.Day + "/" + start.Month + "/" + start.Year, "8700", "1750", "2270" }, totals);
            Assert.Equal(5, rows);
            string[] csv = File.ReadAllLines(Directory.GetFiles("EnergyDetails", "EnergyDetails_*.csv").OrderBy(File.GetLastWriteTimeUtc).Last());
            Assert.Equal("SNO,Date & Time,Consumed Energy,Regenrative Energy,Distance", csv[0]);
            Assert.Equal(5, csv.Length - 1);
            Assert.Equal("1," + start.Day + "/" + start.Month + "/" + start.Year + ",1500,300,420", csv[1]);
            Assert.Equal("5," + DateTime.Today.Day + "/" + DateTime.Today.Month + "/" + DateTime.Today.Year + ",1980,400,488", csv[5]);

            Assert.Equal(new[] { "PDF file saved successfully!" }, messages);
            string page = Encoding.ASCII.GetString(new iTextSharp.text.pdf.PdfReader(pdf).GetPageContent(1));
            Assert.Contains("(Total Consumed Energy [kwh] : 8700)", page);
            Assert.Contains("(Total Distance [Km] : 2270)", page);
            Assert.Contains("(1980)", page);
        }

        [Fact]
        public void EachEraseSendsNothingOnCancelAndClearsTheStandInOnOk()
        {
            vcu.Stop();
            vcu.Start();
            int before = 0;
            List<string> messages = new List<string>();
            string consumed = null;

            Ui.FindDevice();
            Ui.OnScreen<frmEnergyInformation>("toolStripShowEnergy", screen =>
            {
                before = vcu.Lines.Length;
                messages.AddRange(Ui.Press(screen, "btnClearCount", Ui.AnswerConfirmation(DialogResult.Cancel)));
                messages.AddRange(Ui.Press(screen, "btnClearAccumEnergy", Ui.AnswerConfirmation(DialogResult.Cancel)));
                Ui.Pump(300);
            });
            Assert.Empty(messages);
            Assert.DoesNotContain(vcu.Lines.Skip(before), l => l.StartsWith("request"));

            Ui.FindDevice();
            Ui.OnScreen<frmEnergyInformation>("toolStripShowEnergy", screen =>
            {
                messages.AddRange(Ui.Press(screen, "btnClearCount", Ui.AnswerConfirmation(DialogResult.OK)));
                messages.AddRange(Ui.Press(screen, "btnClearAccumEnergy", Ui.AnswerConfirmation(DialogResult.OK)));
                messages.AddRange(Ui.Press(screen, "btnRecordCount"));
                consumed = Ui.Get<Label>(screen, "lblTotalConsumedEnergy").Text;
            });
            Assert.True(vcu.WaitForLine("energy days cleared"));
            Assert.True(vcu.WaitForLine("energy totals cleared"));
            Assert.Equal(new[] { "Energy Records Cleared ", "Accumulated Energy Records are Cleared ", "No Record Available in System" }, messages);
            Assert.Equal("0", consumed);
        }

        [Fact]
        public void WithTheVcuStoppedShowEnergyDataSaysToCheckTheUsbConnection()
        {
            List<string> messages = new List<string>();
            vcu.Stop();
            try
            {
                Ui.FindDevice();
                Ui.OnScreen<frmEnergyInformation>("toolStripShowEnergy", screen => messages.AddRange(Ui.Press(screen, "btnRecordCount")));
            }
            finally
            {
                vcu.Start();
            }
            Assert.Equal(new[] { "Get Record Count Command Failed, Please Check USB Connection" }, messages);
        }

        [Fact]
        public void ACountThatFailsAfterOneThatWorkedDownloadsNothing()
        {
            List<string> messages = null;
            try
            {
                Ui.FindDevice();
                Ui.OnScreen<frmEnergyInformation>("toolStripShowEnergy", screen =>
                {
                    Ui.Press(screen, "btnRecordCount");
                    vcu.Stop();
                    messages = Ui.Press(screen, "btnRecordCount");
                });
            }
            finally
            {
                vcu.Start();
            }
            Assert.Equal(new[] { "Get Record Count Command Failed, Please Check USB Connection" }, messages);
        }
    }
}
