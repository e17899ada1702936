using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Missing from the source and kept for compiling only: its openers are the trace playback
    /// screens (FrmParamSelectionTracePlayback, frmTraceMulti), which only hidden menu items lead
    /// to.
    /// </summary>
    public class frmPlaybackMapTraceParam : Form
    {
    }
}
