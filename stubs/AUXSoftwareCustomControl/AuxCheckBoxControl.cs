// Stand-in for AuxCheckBoxControl of AUXSoftwareCustomControl, the maker's control library: a
// check box that also carries the parameter it stands for (subsystem, code, group), as
// frmParameterSelectionCopy1 builds and reads it.
using System.Windows.Forms;

namespace AUXSoftwareCustomControl
{
    public partial class AuxCheckBoxControl : UserControl
    {
        public AuxCheckBoxControl()
        {
            InitializeComponent();
        }

        /// <summary>The subsystem the parameter belongs to, e.g. "VCU1".</summary>
        public string ChkSubSystemName { get; set; }

        /// <summary>The text shown beside the check box.</summary>
        public string CheckBoxText
        {
            get { return checkBox1.Text; }
            set { checkBox1.Text = value; }
        }

        public int ChkParamCode { get; set; }

        public string ChkParamGroup { get; set; }

        public bool Checked
        {
            get { return checkBox1.Checked; }
            set { checkBox1.Checked = value; }
        }
    }
}
