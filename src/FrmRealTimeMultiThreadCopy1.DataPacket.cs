/*
 * Declares a private nested class inside the form whose only member is one public double holding
 * an elapsed time.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.VisualStyles;
using System.Security.Policy;
using SolvaVex;
using System.IO.Ports;
using System.Windows.Threading;
using Res = SolvaVex.Properties.Resources;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace SolvaVex
{
    public partial class FrmRealTimeMultiThreadCopy1 : Form
    {
        private class DataPacket
        {
            /// <summary>
            /// Has no initializer, so a new packet holds 0 until this field is assigned.
            /// </summary>
            public double elapsedTime;
        }
    }
}
