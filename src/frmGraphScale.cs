using System;
using System.Windows.Forms;

namespace SolvaVex
{
    /// <summary>
    /// Asks for the Y scale of one chart. frmMultipleGraph reads setGraphYScaleValue after OK.
    /// </summary>
    public partial class frmGraphScale : Form
    {
        public int setGraphYScaleValue;

        public frmGraphScale()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(txtYScale.Text.Trim(), out value))
            {
                MessageBox.Show("Please enter a numeric Y scale value", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtYScale.Focus();
                return;
            }
            setGraphYScaleValue = value;
            DialogResult = DialogResult.OK;
        }
    }
}
