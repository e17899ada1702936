using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Asked before a command that erases data on the VCU or changes its state (clear counts,
    /// erase energy, isolate or reconnect a motor). The OK and Cancel buttons carry
    /// DialogResult.OK and DialogResult.Cancel, so ShowDialog returns the user's answer; closing
    /// the window also answers Cancel.
    /// </summary>
    public partial class frmInputForm : Form
    {
        public frmInputForm()
        {
            InitializeComponent();
        }
    }
}
