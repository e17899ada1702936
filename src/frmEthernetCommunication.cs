using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Missing from the source and kept for compiling only: nothing opens it (the Ethernet link is
    /// chosen in frmCommunicationMode). ch (an Ethernet link is up) is read by
    /// frmMain.changeStsCommunication, which nothing calls, and nothing sets it.
    /// </summary>
    public class frmEthernetCommunication : Form
    {
        public static bool ch;
    }
}
