using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Missing from the source and kept for compiling only: its only openers are the Online Trace
    /// Table menu item, whose parent menu is hidden, and the hidden, disabled toolbar Trace button
    /// (frmMain).
    /// </summary>
    public class frmTraceInfo : Form
    {
    }
}
