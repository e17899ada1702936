using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolvaVex.Presentation_Layer;
using Xunit;

namespace SolvaVex.Tests
{
    [Collection(VcuStandInFixture.Collection)]
    public class MotorIsolationTests
    {
        private readonly VcuStandInFixture vcu;

        public MotorIsolationTests(VcuStandInFixture vcu)
        {
            this.vcu = vcu;
        }

        /// <summary>Waits until the motor's picture shows the colour.</summary>
        private static bool Shows(frmMotorIsolation screen, int motor, Color colour, int timeoutMs = 5000)
        {
            return Ui.Until(() => ((Bitmap)Ui.Get<PictureBox>(screen, "picMotor" + motor).Image).GetPixel(8, 8).ToArgb() == colour.ToArgb(), timeoutMs);
        }

        [Fact]
        public void IsolatingAMotorTurnsItRedOnTheVcuAndReconnectingTurnsItGreen()
        {
            bool green = false, red = false, greenAgain = false;

            Ui.FindDevice();
            Ui.OnScreen<frmMotorIsolation>("tractionMotorStatusToolStripMenuItem", screen =>
            {
                green = Shows(screen, 3, Color.Green);
                Ui.Press(screen, "btnIsolate_TM3", Ui.AnswerConfirmation(DialogResult.OK));
                red = Shows(screen, 3, Color.Red) && vcu.WaitForLine("motor 3 isolated");
                Ui.Press(screen, "btnReconnect_TM3", Ui.AnswerConfirmation(DialogResult.OK));
                greenAgain = Shows(screen, 3, Color.Green) && vcu.WaitForLine("motor 3 reconnected");
            });

            Assert.True(green);
            Assert.True(red);
            Assert.True(greenAgain);
        }

        [Fact]
        public void CancelOnTheConfirmationSendsNothing()
        {
            bool stillGreen = false;

            Ui.FindDevice();
            Ui.OnScreen<frmMotorIsolation>("tractionMotorStatusToolStripMenuItem", screen =>
            {
                Ui.Press(screen, "btnIsolate_TM2", Ui.AnswerConfirmation(DialogResult.Cancel));
                Ui.Pump(500);
                stillGreen = Shows(screen, 2, Color.Green, 0);
            });

            Assert.True(stillGreen);
            Assert.DoesNotContain(vcu.Lines, line => line.StartsWith("motor 2"));
        }

        [Fact]
        public void WithTheVcuStoppedTheScreenSaysSoKeepsItsPicturesAndRecovers()
        {
            bool said = false, kept = false, recovered = false;
            try
            {
                Ui.FindDevice();
                Ui.OnScreen<frmMotorIsolation>("tractionMotorStatusToolStripMenuItem", screen =>
                {
                    Shows(screen, 1, Color.Green);
                    vcu.Stop();
                    said = Ui.Until(() => Ui.Main.stsDeviceStatus.Text == "USB Device Not Connected, Please Connect USB");
                    kept = Shows(screen, 1, Color.Green, 0);
                    vcu.Start();
                    recovered = Ui.Until(() => Ui.Main.stsDeviceStatus.Text == "Device Status : Connection OK");
                });
            }
            finally
            {
                vcu.Start();
            }

            Assert.True(said);
            Assert.True(kept);
            Assert.True(recovered);
        }
    }
}
