using System;
using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;

namespace SolvaVex
{
    internal static class Program
    {
        /// <summary>
        /// The main window is kept in GlobalVariable.objFrmMain before it runs, because the child
        /// screens reach the menus and the status strip through it.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            GlobalVariable.objFrmMain = new frmMain();
            Application.Run(GlobalVariable.objFrmMain);
        }
    }
}
