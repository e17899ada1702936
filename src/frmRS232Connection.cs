using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Missing from the source and kept for compiling only: its only opener is frmMain.ShowNewForm,
    /// which no control is wired to. ch (an RS232 link is up) is read by
    /// frmMain.changeStsCommunication, which nothing calls, and nothing sets it.
    /// </summary>
    public class frmRS232Connection : Form
    {
        public static bool ch;
    }
}
