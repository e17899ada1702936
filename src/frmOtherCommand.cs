using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Missing from the source and kept for compiling only: its only openers are two frmMain
    /// handlers that no control is wired to (startStopSImulationToolStripMenuItem_Click,
    /// otherCommandsToolStripMenuItem_Click).
    /// </summary>
    public class frmOtherCommand : Form
    {
    }
}
