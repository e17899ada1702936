// STANDARD
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

// DB

// PDF
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Net.NetworkInformation;
using System.Security.Policy;

namespace SolvaVex
{
    public partial class frmDashboardTls : Form
    {
        /// <summary>
        /// Private nested type, usable only inside frmDashboardTls, that carries a single value.
        /// </summary>
        private class DataPacket
        {
            /// <summary>
            /// A public mutable field with no checks, so any code in the form can set it.
            /// </summary>
            public double elapsedTime;

            /// <summary>
            /// The empty constructor leaves elapsedTime at its default of 0.0 until it is assigned.
            /// </summary>
            public DataPacket()
            {
            }
        }
    }
}
