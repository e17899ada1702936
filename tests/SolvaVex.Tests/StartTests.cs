using System.Reflection;
using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;
using Xunit;

namespace SolvaVex.Tests
{
    [Collection(VcuStandInFixture.Collection)]
    public class StartTests
    {
        [Fact]
        public void ProgramMainRunsTheMainWindowWithItsTitleAndClock()
        {
            string title = null, clock = null;
            Timer close = new Timer { Interval = 1500 };
            close.Tick += (s, e) =>
            {
                close.Stop();
                title = GlobalVariable.objFrmMain.Text;
                clock = Ui.Get<Label>(GlobalVariable.objFrmMain, "lblTime").Text;
                GlobalVariable.objFrmMain.Close();
            };
            close.Start();

            typeof(frmMain).Assembly.GetType("SolvaVex.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

            Assert.Equal("Loco HMI Software 0.9.1", title);
            Assert.Matches(@"\d+:\d+:\d+", clock);
        }
    }
}
