using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Missing from the source and kept for compiling only: its only opener is the Playback menu
    /// item, which is hidden and disabled (frmMain).
    /// </summary>
    public class frmParameterSelectPlayback : Form
    {
    }
}
