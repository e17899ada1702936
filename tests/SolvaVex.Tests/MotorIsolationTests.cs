using System;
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

        /// <summary>
        /// As a user does: Communication Mode, then Traction Motor Status; runs the steps on the open
        /// screen, then closes it.
        /// </summary>
        private static void OnMotorScreen(Action<frmMotorIsolation> steps)
        {
            bool started = false;
            Ui.Run(() => Ui.Get<ToolStripMenuItem>(Ui.Main, "stripRS3232").PerformClick(),
                form => form is frmCommunicationMode ? DialogResult.Cancel : (DialogResult?)null);
            Ui.Run(() => Ui.Get<ToolStripMenuItem>(Ui.Main, "tractionMotorStatusToolStripMenuItem").PerformClick(), form =>
            {
                if (!(form is frmMotorIsolation screen) || started)
                    return null;
                started = true;
                steps(screen);
                return DialogResult.Cancel;
            });
        }

        /// <summary>Presses a motor button and answers the confirmation.</summary>
        private static void Press(frmMotorIsolation screen, string button, DialogResult answer)
        {
            Ui.Run(() => Ui.Get<Button>(screen, button).PerformClick(), form => form is frmInputForm ? answer : (DialogResult?)null);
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

            OnMotorScreen(screen =>
            {
                green = Shows(screen, 3, Color.Green);
                Press(screen, "btnIsolate_TM3", DialogResult.OK);
                red = Shows(screen, 3, Color.Red) && vcu.WaitForLine("motor 3 isolated");
                Press(screen, "btnReconnect_TM3", DialogResult.OK);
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

            OnMotorScreen(screen =>
            {
                Press(screen, "btnIsolate_TM2", DialogResult.Cancel);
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
                OnMotorScreen(screen =>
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
