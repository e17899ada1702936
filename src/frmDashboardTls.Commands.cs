/*
 * Resets the dashboard to its default parameter set, captures the screen, and handles the
 * load-command buttons. The reset stops the chart timer and clears the shared series, timestamp,
 * name and index buffers. It then reloads category and parameter data and builds one
 * "sum~category" entry per category in paramGrp. Finally it rewrites TblParameterDashboardView
 * from tblDefaultParameters. Each load-command button asks for confirmation through frmInputForm
 * and stores a command code in commandCommandType. The background worker runs validateConnection
 * on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolvaVex.Data_Layer;
using SolvaVex.Bussiness_Layer;
using SolvaVex.Presentation_Layer;
using System.Windows.Forms.DataVisualization.Charting;
using System.Reflection.Emit;
using ChartDirector;

namespace SolvaVex
{
    public partial class frmDashboardTls : Form
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted literal, for example A'B
        /// becomes A''B. Null becomes an empty string. It is used both for the database queries and
        /// for DataTable.Select filter strings.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnDefaultParam_Click(object sender, EventArgs e)
        {
            // The timer is stopped before the shared buffers are cleared and is restarted only
            // after the reload succeeds, so while this runs the timer never fires on half-cleared
            // data.
            paramGrp.Clear();
            chartUpdateTimer.Stop();
            data3 = null;
            dataAnalogParam = null;
            data2 = null;

            names.Clear();
            names2.Clear();
            names3.Clear();
            names4.Clear();

            Array.Clear(dataSeriesA, 0, dataSeriesA.Length);
            Array.Clear(dataSeriesB, 0, dataSeriesA.Length);
            Array.Clear(dataSeriesC, 0, dataSeriesA.Length);
            Array.Clear(dataSeriesD, 0, dataSeriesA.Length);
        
            Array.Clear(timeStamps, 0, timeStamps.Length);
            Array.Clear(timeStampsGraph2, 0, timeStampsGraph2.Length);
            Array.Clear(timeStampsGraph3, 0, timeStampsGraph3.Length);
            Array.Clear(timeStampsGraph4, 0, timeStampsGraph4.Length);

            paramIndex.Clear();
            paramIndex1.Clear();
            paramIndex2.Clear();
            paramIndex3.Clear();

            string systemName = EscapeSqlText(GlobalVariable.systemName);

            // Val('&H'&code) turns a hexadecimal code held as text into a number, so a code of
            // "1F" yields 31 in the Coded columns.
            data3 = clsDatabase.getDataSet("select distinct APCategory,'' as [GroupValue] from TblParameterAnalogConfig  where system ='" + systemName + "'  union select distinct APCategory, GroupValue from TblParameterDigitalConfig where system ='" + systemName + "'");
            digitalParamList = clsDatabase.getDataSet("select [tpa.ParameterName],[tpa.APCategory], Val('&H'&[tpa.ParameterCode]) as [Coded],[tpa.ParamType],[tpa.GroupValue],Val('&H'&[tpa.GroupCode]) as [Coded1],Sequence from TblParameterDigitalConfig tpa where system ='" + systemName +"'");
            dataAnalogParam = clsDatabase.getDataSet("SELECT [tpa.ParameterName],[tpa.isNegative],[tpa.APCategory], Val('&H'&[tpa.ParameterCode]) as [Coded], [tps.Graph] from TblParameterAnalogConfig tpa INNER JOIN tblDefaultParameters tps on tps.ParameterName = tpa.parametername and tps.system = tpa.system where tps.system = '" + systemName + "' order by tpa.APCategory, tpa.ParameterCode desc");
            // data2 joins against TblParameterDashboardView before that table is rewritten below,
            // so the digital group sums reflect the view as it stood before the reset.
            data2 = clsDatabase.getDataSet("SELECT [tpa.ParameterName],[tpa.APCategory], Val('&H'&[tpa.ParameterCode]) as [Coded], [tps.Graph],[tpa.ParamType],[tpa.GroupValue],Val('&H'&[tpa.GroupCode]) as [Coded1],Sequence from TblParameterDigitalConfig tpa INNER JOIN TblParameterDashboardView tps on tps.paramorigname = tpa.parametername and tps.system = tpa.system where tps.system = '" + systemName + "' order by tpa.APCategory,tpa.GroupValue");
         
            // These default rows are copied into TblParameterDashboardView further down.
            System.Data.DataSet test = clsDatabase.getDataSet("Select * from tblDefaultParameters where system = '" + systemName + "'");

            // If neither query returns rows, paramGrp stays empty, the view table is left
            // untouched and the chart timer stays stopped.
            if (dataAnalogParam.Tables[0].Rows.Count > 0 || data2.Tables[0].Rows.Count > 0)
            {
                int count = 0, sum = 0;
                // ToTable(true, ...) keeps distinct values only, giving one row per category.
                tableAnalogParam = dataAnalogParam.Tables[0].DefaultView.ToTable(true, "tpa.APCategory");
                tableDigitalCategoryDistinct = data2.Tables[0].DefaultView.ToTable(true, "tpa.APCategory");
                tableDigitalGraoupCategory = data2.Tables[0].DefaultView.ToTable(true, "tpa.GroupValue","tpa.APCategory");

                // For each analog category, the Coded values of its rows are added up. Codes 1, 2
                // and 4 give the entry "7~Category". int.Parse throws if the Coded text is not an
                // integer.
                for (; count < tableAnalogParam.Rows.Count; count++)
                {
                    foreach (System.Data.DataRow row in dataAnalogParam.Tables[0].Select("tpa.APCategory='" + EscapeSqlText(tableAnalogParam.Rows[count][0].ToString()) + "'"))
                    {
                        sum += int.Parse(row["coded"].ToString());
                    }
                    paramGrp.Add(sum.ToString() + "~" + tableAnalogParam.Rows[count][0].ToString());

                    // Resetting here keeps one category's total from carrying into the next.
                    sum = 0;
                }

                for (count = 0; count < tableDigitalCategoryDistinct.Rows.Count; count++)
                {
                    sum = 0;
                    int groupTwo = 0;
                    // Column 6 is Coded1, the numeric group code. A code is added only when it
                    // differs from the code of the previous row, so consecutive rows of the same
                    // group count once: group codes 2, 2, 8 give 10.
                    foreach (System.Data.DataRow row in data2.Tables[0].Select("tpa.APCategory='" + EscapeSqlText(tableDigitalCategoryDistinct.Rows[count][0].ToString()) + "'"))
                    {
                        if (groupTwo != int.Parse(row[6].ToString()))
                        {
                            sum += int.Parse(row[6].ToString());
                            groupTwo = int.Parse(row[6].ToString());
                        }
                    }
                    
                    paramGrp.Add(sum.ToString() + "~" + tableDigitalCategoryDistinct.Rows[count][0].ToString());
                }

                // The view is emptied before the inserts so the default rows do not pile up on
                // rows already there. With no defaults, the view ends up empty.
                clsDatabase.SaveParameters("delete from TblParameterDashboardView where system = '" + systemName + "'");
                foreach (System.Data.DataRow row in test.Tables[0].Rows) //default param config for first time user .
                {
                    clsDatabase.SaveParameters("insert into TblParameterDashboardView (Graph,ParameterType, ParamGroup, ParamOrigName,system) values ('" + EscapeSqlText((row["Graph"]).ToString()) + "' , '" + EscapeSqlText((row["parameterType"]).ToString()) + "','" + EscapeSqlText((row["paramGroup"]).ToString()) + "','" + EscapeSqlText((row["parameterName"]).ToString()) + "','" + EscapeSqlText((row["System"]).ToString()) + "')");
                }
                chartUpdateTimer.Start();
            }
        }

        private void savePB_Click(object sender, EventArgs e)
        {
            // The copy uses the size of the screen at the origin, while the bitmap is the primary
            // screen's width by screenheight. Any part of the copy outside the bitmap is clipped.
            Rectangle bounds = Screen.GetBounds(Point.Empty);
            using (Bitmap bitmap = new Bitmap(Screen.PrimaryScreen.Bounds.Width, screenheight))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.CopyFromScreen(Point.Empty, Point.Empty, bounds.Size);
                }
                // The relative path resolves against the current working directory, and a new
                // capture overwrites the previous file.
                bitmap.Save("test.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }

        private void btnOnCommand_Click(object sender, EventArgs e)
        {
            // The modal dialog decides the outcome. OK sets command code 95 with a green message,
            // while any other result sets 0 with a red "Cancelled" message. The using block
            // disposes the dialog either way.
            using (frmInputForm frmInputDetails = new frmInputForm())
            {
                if (frmInputDetails.ShowDialog() == DialogResult.OK)
                {
                    commandCommandType = 95;
                    lblInfoMessage.ForeColor = System.Drawing.Color.Green;
                    lblInfoMessage.Text = DateTime.Now.ToString() + Environment.NewLine + "LST Load ON " + Environment.NewLine + "Command Sent Successfully!";
                }
                else
                {
                    commandCommandType = 0;
                    lblInfoMessage.ForeColor = System.Drawing.Color.Red;
                    lblInfoMessage.Text = DateTime.Now.ToString() + Environment.NewLine + "LST Load ON " + Environment.NewLine + "Command Cancelled!";
                }
            }
        }

        private void btnIncrease_Click(object sender, EventArgs e)
        {
            // Same pattern as btnOnCommand_Click, with command code 96 on OK.
            using (frmInputForm frmInputDetails = new frmInputForm())
            {
                if (frmInputDetails.ShowDialog() == DialogResult.OK)
                {
                    commandCommandType = 96;
                    lblInfoMessage.ForeColor = System.Drawing.Color.Green;
                    lblInfoMessage.Text = DateTime.Now.ToString() + Environment.NewLine + "Increase Load " + Environment.NewLine + "Command Sent Successfully!";
                }
                else
                {
                    commandCommandType = 0;
                    lblInfoMessage.ForeColor = System.Drawing.Color.Red;
                    lblInfoMessage.Text = DateTime.Now.ToString() + Environment.NewLine + "Increase Load " + Environment.NewLine + "Command Cancelled!";
                }
            }
        }

        private void btnDecrease_Click(object sender, EventArgs e)
        {
            // Same pattern as btnOnCommand_Click, with command code 97 on OK.
            using (frmInputForm frmInputDetails = new frmInputForm())
            {
                if (frmInputDetails.ShowDialog() == DialogResult.OK)
                {
                    commandCommandType = 97;
                    lblInfoMessage.ForeColor = System.Drawing.Color.Green;
                    lblInfoMessage.Text = DateTime.Now.ToString() + Environment.NewLine + "Decrease Load " + Environment.NewLine + "Command Sent Successfully!";
                }
                else
                {
                    commandCommandType = 0;
                    lblInfoMessage.ForeColor = System.Drawing.Color.Red;
                    lblInfoMessage.Text = DateTime.Now.ToString() + Environment.NewLine + "Decrease Load " + Environment.NewLine + "Command Cancelled!";
                }
            }
        }

        /// <summary>
        /// This runs on the worker thread and hands validateConnection to the UI thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke blocks the worker until validateConnection returns. strStatus and Buff are
            // fields read inside the lambda, so their values are taken on the UI thread when it
            // runs, not when DoWork starts.
            Invoke((MethodInvoker)(() => validateConnection(strStatus, Buff, "backgroundWorker1_DoWork")));
        }

        #region ButtonClicks

        private void btnCapture_Click(object sender, EventArgs e)
        {
            // The screenshot logic lives entirely in clsGeneral.SaveScreenShot, which receives
            // this form.
            clsGeneral.SaveScreenShot(this);
        }

        #endregion /ButtonClicks

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void lblInfoMessage_Click(object sender, EventArgs e)
        {

        }

        private void OnCommandAction()
        {
            // Marks the ON button green and enables the Increase and Decrease buttons.
            btnOnCommand.BackColor = System.Drawing.Color.Green;
            btnIncrease.Enabled = true;
            btnDecrease.Enabled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null when the designer created no components. base.Dispose runs in
            // every case so the form's own resources are still released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
