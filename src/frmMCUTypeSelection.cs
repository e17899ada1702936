using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Missing from the source and kept for compiling only: its only opener is
    /// frmMain.btnMCUType_Click, which no control is wired to.
    /// </summary>
    public class frmMCUTypeSelection : Form
    {
    }
}
