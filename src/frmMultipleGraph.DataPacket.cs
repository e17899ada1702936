/*
 * Nests a private holder type inside the form, so only the form's own code can create or use it.
 */
using System.Windows.Forms;
using ChartDirector;
using AUXSoftwareCustomControl;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Threading;
using System.IO.Ports;
using Timer = System.Windows.Forms.Timer;
using System.Linq.Expressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using System.Windows;

namespace SolvaVex
{
    public partial class frmMultipleGraph : System.Windows.Forms.Form
    {
        private class DataPacket
        {
            /// <summary>
            /// A plain field, not a property; it reads as 0.0 until assigned.
            /// </summary>
            public double elapsedTime;
        }
    }
}
