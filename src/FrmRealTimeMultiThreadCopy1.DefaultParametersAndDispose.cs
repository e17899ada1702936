using System;
using System.Data;
using SolvaVex.Data_Layer;
using SolvaVex.Bussiness_Layer;

namespace SolvaVex
{
    public partial class FrmRealTimeMultiThreadCopy1
    {
        private void btnDefaultParam_Click(object sender, EventArgs e)
        {
            paramGrp.Clear();
            chartUpdateTimer.Stop();
            data3 = null; dataAnalogParam = null; data2 = null;
            names.Clear();
            names2.Clear();
            names3.Clear();
            names4.Clear();
            System.Array.Clear(dataSeriesA, 0, dataSeriesA.Length);
            System.Array.Clear(dataSeriesB, 0, dataSeriesA.Length);
            System.Array.Clear(dataSeriesC, 0, dataSeriesA.Length);
            System.Array.Clear(dataSeriesD, 0, dataSeriesA.Length);
            System.Array.Clear(timeStamps, 0, timeStamps.Length);
            System.Array.Clear(timeStampsGraph2, 0, timeStampsGraph2.Length);
            System.Array.Clear(timeStampsGraph3, 0, timeStampsGraph3.Length);
            System.Array.Clear(timeStampsGraph4, 0, timeStampsGraph4.Length);
            paramIndex.Clear();
            paramIndex1.Clear();
            paramIndex2.Clear();
            paramIndex3.Clear();
            string systemName = EscapeSql(GlobalVariable.systemName);
            data3 = clsDatabase.getDataSet("select distinct " +
                                        "APCategory, " +
                                        "'' as [GroupValue] " +
                                        "from TblParameterAnalogConfig " +
                                        " where system ='" + systemName + "' " +
                                        " union " +
                                        "select distinct " +
                                        "APCategory, " +
                                        "GroupValue " +
                                        "from TblParameterDigitalConfig " +
                                        "where system ='" + systemName + "'");

            digitalParamList = clsDatabase.getDataSet("select  " +
                                     "[tpa.ParameterName]," +
                                     "[tpa.APCategory]," +
                                     "Val('&H'&[tpa.ParameterCode]) as [Coded],[tpa.ParamType],[tpa.GroupValue],Val('&H'&[tpa.GroupCode]) as [Coded1],Sequence " +
                                     "from TblParameterDigitalConfig tpa " +
                                     "where system ='" + systemName + "'");

            dataAnalogParam = clsDatabase.getDataSet("SELECT " +
                                        "[tpa.ParameterName], " +
                                        "[tpa.APCategory], " +
                                        "Val('&H'&[tpa.ParameterCode]) as [Coded], " +
                                        "[tps.Graph] " +
                                        "from TblParameterAnalogConfig tpa " +
                                        "INNER JOIN tblDefaultParameters tps on tps.ParameterName = tpa.parametername and tps.system = tpa.system " +
                                        "where tps.system = '" + systemName + "' order by tpa.APCategory, tpa.ParameterCode desc");

            data2 = clsDatabase.getDataSet("SELECT " +
                                        "[tpa.ParameterName], " +
                                        "[tpa.APCategory], " +
                                        "Val('&H'&[tpa.ParameterCode]) as [Coded], " +
                                        "[tps.Graph],[tpa.ParamType],[tpa.GroupValue],Val('&H'&[tpa.GroupCode]) as [Coded1],Sequence " +
                                        "from TblParameterDigitalConfig tpa " +
                                        "INNER JOIN TblParameterDashboardView tps on tps.paramorigname = tpa.parametername and tps.system = tpa.system " +
                                        "where tps.system = '" + systemName + "' order by tpa.APCategory,tpa.GroupValue");

            DataSet ds = clsDatabase.getDataSet("Select * from tblDefaultParameters where system = '" + systemName + "'");

            if (dataAnalogParam.Tables[0].Rows.Count <= 0 && data2.Tables[0].Rows.Count <= 0)
            {
                return;
            }

            int len = 0, len1 = 0;

            tableAnalogParam = dataAnalogParam.Tables[0].DefaultView.ToTable(true, "tpa.APCategory");
            tableDigitalCategoryDistinct = data2.Tables[0].DefaultView.ToTable(true, "tpa.APCategory");
            tableDigitalGraoupCategory = data2.Tables[0].DefaultView.ToTable(true, "tpa.GroupValue", "tpa.APCategory");

            for (len = 0; len < tableAnalogParam.Rows.Count; len++)
            {
                foreach (DataRow row in dataAnalogParam.Tables[0].Select("tpa.APCategory='" + EscapeSql(tableAnalogParam.Rows[len][0].ToString()) + "'"))
                {
                    len1 += int.Parse(row[2].ToString());
                }
                paramGrp.Add(len1.ToString() + "~" + tableAnalogParam.Rows[len][0].ToString());
                len1 = 0;
            }

            for(len = 0; len < tableDigitalCategoryDistinct.Rows.Count; len++)
            {
                len1 = 0;
                int valHolder = 0;
                foreach (DataRow row in data2.Tables[0].Select("tpa.APCategory='" + EscapeSql(tableDigitalCategoryDistinct.Rows[len][0].ToString()) + "'"))
                {
                    if (valHolder != int.Parse(row[6].ToString()))
                    {
                        len1 += int.Parse(row[6].ToString());
                        valHolder = int.Parse(row[6].ToString());
                    }
                }
                paramGrp.Add(len1.ToString() + "~" + tableDigitalCategoryDistinct.Rows[len][0].ToString());

            }

            clsDatabase.SaveParameters("delete from TblParameterDashboardView where system = '" + systemName + "'");

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                clsDatabase.SaveParameters("insert into TblParameterDashboardView (Graph,ParameterType, ParamGroup, ParamOrigName,system) values ('" + EscapeSql(row["Graph"].ToString()) + "' , '" + EscapeSql(row["parameterType"].ToString()) + "','" + EscapeSql(row["paramGroup"].ToString()) + "','" + EscapeSql(row["parameterName"].ToString()) + "','" + EscapeSql(row["System"].ToString()) + "')");
            }
            chartUpdateTimer.Start();
        }

        private static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        private void btnCapture_Click(object sender, EventArgs e)
        {
            clsGeneral.SaveScreenShot(this);
        }
        private void backgroundWorker1_DoWork( object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Invoke((System.Windows.Forms.MethodInvoker)(() => validateConnection(strStatus, Buff, "backgroundWorker1_DoWork")));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
