using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Missing from the source and kept for compiling only: its only openers are the Get/Set RTC
    /// menu item, whose parent menu is hidden, and the disabled toolbar RTC button (frmMain).
    /// </summary>
    public class frmSetGetRTC : Form
    {
    }
}
