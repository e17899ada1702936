using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SolvaVex.Presentation_Layer;
using Xunit;

namespace SolvaVex.Tests
{
    [Collection(VcuStandInFixture.Collection)]
    public class OnDemandStatusTests
    {
        private readonly VcuStandInFixture vcu;

        public OnDemandStatusTests(VcuStandInFixture vcu)
        {
            this.vcu = vcu;
        }

        /// <summary>
        /// As a user does: Communication Mode, then Online Monitoring → OnDemand Parameter Status and
        /// Get Card Details. Returns each grid row as "card|DP switch ID|CPU-1|CPU-2" and the
        /// message boxes the press showed.
        /// </summary>
        private static (string[] Rows, List<string> Messages) GetCardDetails()
        {
            string[] rows = null;
            List<string> messages = null;
            Ui.FindDevice();
            Ui.OnScreen<frmVCUOnDemandStatus>("onDemandParameterStatusToolStripMenuItem", screen =>
            {
                messages = Ui.Press(screen, "button1");
                rows = Ui.Get<DataGridView>(screen, "dgViewEditable").Rows.Cast<DataGridViewRow>()
                    .Select(row => string.Join("|", new[] { "parameterName", "CurrentValue", "cpu1col", "cpu2col" }.Select(column => row.Cells[column].Value)))
                    .ToArray();
            });
            return (rows, messages);
        }

        [Fact]
        public void GetCardDetailsFillsEveryCardWithWhatTheVcuHoldsForIt()
        {
            (string[] rows, List<string> messages) = GetCardDetails();

            Assert.Empty(messages);
            Assert.Equal(new[]
            {
                "Traction Control Card|37|2.1|2.7",
                "Brake Control Card|74|3.2|2.4",
                "Auxiliary Control Card|111|1.3|2.1",
                "Train Bus Card|148|2.4|2.8",
            }, rows);
        }

        [Fact]
        public void WithoutTheVcuEachCardSaysTheCommandFailedAndNothingIsFilled()
        {
            vcu.Stop();
            try
            {
                (string[] rows, List<string> messages) = GetCardDetails();

                Assert.Equal(new[] { "Traction Control Card|-1||", "Brake Control Card|-1||", "Auxiliary Control Card|-1||", "Train Bus Card|-1||" }, rows);
                Assert.Equal(Enumerable.Repeat("Get Parameter Value Command Failed, Please Check USB Connection", 4), messages);
            }
            finally
            {
                vcu.Start();
            }
        }
    }
}
