using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Missing from the source. frmMain reads its login state at every start (changeStsUser). The
    /// program starts with no login, so ch stays 0 (no one logged in) and the status strip keeps
    /// its designer text "User"; user and admin are read only when ch is not 0.
    /// </summary>
    public class frmLogin : Form
    {
        public static int ch;
        public static string user;
        public static bool admin;
    }
}
