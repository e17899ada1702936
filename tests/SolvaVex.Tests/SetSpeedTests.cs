using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolvaVex.Tests
{
    [Collection(VcuStandInFixture.Collection)]
    public class SetSpeedTests
    {
        private readonly VcuStandInFixture vcu;
        private frmSetSpeed screen;

        public SetSpeedTests(VcuStandInFixture vcu)
        {
            this.vcu = vcu;
        }

        /// <summary>
        /// As a user does: Communication Mode, then Set Speed, and for each entry types it and
        /// presses Set. Returns the message boxes shown.
        /// </summary>
        private List<string> SetSpeed(params string[] entries)
        {
            List<string> messages = new List<string>();
            Ui.FindDevice();
            Ui.OnScreen<frmSetSpeed>("setSpeedToolStripMenuItem", form =>
            {
                screen = form;
                foreach (string entry in entries)
                {
                    Ui.Get<TextBox>(form, "txtSpeed").Text = entry;
                    messages.AddRange(Ui.Press(form, "btnSetSpeed"));
                }
            });
            return messages;
        }

        [Fact]
        public void ASpeedSetFromTheFormReachesTheVcu()
        {
            Assert.Equal(new[] { "Speed Set to 137" }, SetSpeed("137"));
            Assert.True(vcu.WaitForLine("speed=137"));
        }

        [Fact]
        public void AnInvalidEntryGetsTheMessageAndSendsNothing()
        {
            int before = vcu.Lines.Length;

            List<string> messages = SetSpeed("abc");

            Assert.Equal(new[] { "Please Enter the Speed as a Number from 0 to 65535" }, messages);
            // Left to the finalizer, a closed screen that owned message boxes ends the program under Mono.
            Assert.True(screen.IsDisposed);
            Ui.Pump(300);
            Assert.DoesNotContain(vcu.Lines.Skip(before), line => line.StartsWith("request"));
        }
    }
}
