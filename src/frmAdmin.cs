using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Missing from the source and kept for compiling only: its only opener is the Add User menu
    /// item, whose Admin menu is hidden and disabled (frmMain).
    /// </summary>
    public class frmAdmin : Form
    {
    }
}
