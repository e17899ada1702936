using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;
using SolvaVex.Presentation_Layer;
using Xunit;

namespace SolvaVex.Tests
{
    [Collection(VcuStandInFixture.Collection)]
    public class CommunicationModeTests
    {
        private readonly VcuStandInFixture vcu;

        public CommunicationModeTests(VcuStandInFixture vcu)
        {
            this.vcu = vcu;
        }

        /// <summary>Opens Communication Mode from the menu, as a user does, and reads what it says.</summary>
        private string OpenCommunicationMode(bool pressVerifyAgain = false)
        {
            string message = null;
            Ui.OnScreen<frmCommunicationMode>("stripRS3232", form =>
            {
                if (pressVerifyAgain)
                {
                    vcu.Start();
                    Ui.Get<Button>(form, "btnVerifyUSB").PerformClick();
                }
                message = Ui.Get<Label>(form, "lblMessage").Text;
            });
            return message;
        }

        [Fact]
        public void WithTheVcuListeningTheDeviceIsFoundAndOnlineMonitoringTurnsOn()
        {
            GlobalVariable.isOnlineMonitoring = false;

            Assert.Equal("USB Device Attached with System", OpenCommunicationMode());
            Assert.Equal("USB Device PlugIn OK", Ui.Main.stsDeviceStatus.Text);
            Assert.True(GlobalVariable.isOnlineMonitoring);
        }

        [Fact]
        public void WithoutTheVcuTheScreenSaysSoAndVerifyAgainFindsItOnceItListens()
        {
            GlobalVariable.isOnlineMonitoring = false;
            vcu.Stop();
            try
            {
                Assert.Equal("USB Device Not Attached with System, Please try Again!", OpenCommunicationMode());
                Assert.Equal("USB Device not connected", Ui.Main.stsDeviceStatus.Text);
                Assert.False(GlobalVariable.isOnlineMonitoring);

                Assert.Equal("USB Device Attached with System", OpenCommunicationMode(pressVerifyAgain: true));
            }
            finally
            {
                vcu.Start();
            }
        }
    }
}
