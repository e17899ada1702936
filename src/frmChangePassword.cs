using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Missing from the source and kept for compiling only: its only opener is the Change Password
    /// menu item, which is hidden (frmMain).
    /// </summary>
    public class frmChangePassword : Form
    {
    }
}
