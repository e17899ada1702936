/*
 * Loads the current system's analog and digital parameter configuration from the database and
 * draws four ChartDirector line charts of time-stamped values, each with its own timestamp array,
 * index counter and y-scale. Construction runs the field-initializer queries first, then
 * InitializeComponent, then resetData, which clears the sample buffers, reloads the parameter
 * datasets and builds paramGrp entries of the form "sum~category". Each draw method maps its
 * viewer's viewport to a time range and binary-searches its timestamp array for the visible slice.
 * It then gets the matching series from a per-graph helper, grows its GlobalVariable y-scale to
 * fit and assigns the new chart to the viewer. GlobalVariable.systemName must be set before the
 * form is created, because every query embeds it. onData hands packets to the shared
 * double-buffered queue.
 */
using SolvaVex.Bussiness_Layer;
using SolvaVex.Data_Layer;
using AUXSoftwareCustomControl;
using ChartDirector;
using Microsoft.Win32;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using DataSet = System.Data.DataSet;

namespace SolvaVex
{
    public partial class frmDashboardTls : Form
    {
        // The data source
        private RandomWalk dataSource;

        private int caseSwitch;

        // The number of parameters
        private int _paramCountGraph1;
        private int _paramCountGraph2;
        private int _paramCountGraph3;
        private int _paramCountGraph4;
        public int paramCountGraph1
        {
            get { return _paramCountGraph1; }
            set { _paramCountGraph1 = value; }
        }
        public int paramCountGraph2
        {
            get { return _paramCountGraph2; }
            set { _paramCountGraph2 = value; }
        }
        public int paramCountGraph3
        {
            get { return _paramCountGraph3; }
            set { _paramCountGraph3 = value; }
        }
        public int paramCountGraph4
        {
            get { return _paramCountGraph4; }
            set { _paramCountGraph4 = value; }
        }


        // Data buffer for storing the real time data
        private clsCommuination objClsComm = new clsCommuination();
        public List<double> names = new List<double>();
        public List<double> names2 = new List<double>();
        public List<double> names3= new List<double>();
        public List<double> names4 = new List<double>();
        private List<double[]> dataSr = new List<double[]>();
        private List<double[]> dataSr2 = new List<double[]>();
        private List<double[]> dataSr3 = new List<double[]>();
        private List<double[]> dataSr4 = new List<double[]>();

        /// <summary>
        /// Top-left corner of every plot area in pixels. With the 650 by 130 chart, setPlotArea
        /// gets a 595 by 85 pixel area (650 - 55, 130 - 45).
        /// </summary>
        private int drawChartX = 50, drawChartY = 30;

        // A thread-safe queue to for exchanging data with the worker thread
        private DoubleBufferedQueue<DataPacket> buffer = new DoubleBufferedQueue<DataPacket>();

        /// <summary>
        /// Fixed buffers of sampleSize (10000) slots. resetData zeroes all four using
        /// dataSeriesA.Length, which works only while the four arrays keep the same length.
        /// </summary>
        private double[] dataSeriesA = new double[sampleSize];
        private double[] dataSeriesB = new double[sampleSize];
        private double[] dataSeriesC = new double[sampleSize];
        private double[] dataSeriesD = new double[sampleSize];
        /// <summary>
        /// X values for graph 1. drawChart binary-searches the first currentIndex entries, so those
        /// entries must be in ascending order.
        /// </summary>
        private double[] timeStamps = new double[sampleSize];

        /// <summary>
        /// Separate timestamp arrays for graphs 2 to 4, under the same ascending-order rule, each
        /// searched only by its own draw method.
        /// </summary>
        private double[] timeStampsGraph2 = new double[sampleSize];
        private double[] timeStampsGraph3 = new double[sampleSize];
        private double[] timeStampsGraph4 = new double[sampleSize];
        /// <summary>
        /// A const can size the arrays above even though it is declared after them.
        /// </summary>
        private const int sampleSize = 10000;
        /// <summary>
        /// Per-graph fill counters. The draw methods treat the value passed in as the number of
        /// filled timestamp slots: zero means nothing is drawn, and slot currentIndex - 1 holds the
        /// latest time.
        /// </summary>
        private int currentIndexChart1 = 0;
        private int currentIndexChart2 = 0;
        private int currentIndexChart3 = 0;
        private int currentIndexChart4 = 0;
        /// <summary>
        /// Shared by all four draw methods, so it holds the latest timestamp of whichever graph was
        /// drawn last.
        /// </summary>
        private double trackLineEndPos;
        /// <summary>
        /// When true, the draw methods pass the chart's full width to trackLineLabel instead of the
        /// mouse x position.
        /// </summary>
        private bool trackLineIsAtEnd;
        /// <summary>
        /// Index lists emptied by resetData before each reload.
        /// </summary>
        List<String> paramIndex = new List<String>();
        List<String> paramIndex1 = new List<String>();
        List<String> paramIndex2 = new List<String>();
        List<String> paramIndex3 = new List<String>();

        int initialFullRange = 120;
        int zoomInLimit = 5;
        /// <summary>
        /// RGB background color of each plot area, passed to setPlotArea.
        /// </summary>
        int chartbasecolor = 0xf5faf6;

        /// <summary>
        /// Pixel size of each XYChart built by the draw methods.
        /// </summary>
        private int GraphWidth = 650;
        private int GraphHeight = 130;

        public byte[] Vs;

        private string runButtonState = "PAUSE";
        public int count1 = 0, count2 = 0, count3 = 0, count4 = 0;

        private int backgroundCounter;
        private bool connected;

        //parameter graph selection
        DataSet groupSet = clsDatabase.getDataSet("select distinct GroupValue, APCategory, count(GroupValue) as Cont" +
                    " from TblParameterDigitalConfig where system ='" + EscapeSqlValue(GlobalVariable.systemName) + "'" +
                    " group by GroupValue, APCategory order by APCategory");


        /// <summary>
        /// Also runs at construction. It lists every digital parameter of the system, with the hex
        /// GroupCode and ParameterCode text turned into numbers by the Access Val('&amp;H'...)
        /// expression, ordered by category, group and sequence.
        /// </summary>
        DataSet set = clsDatabase.getDataSet("select ParameterName, LinkedPanel, Sequence,PanelName, GroupValue,Val('&H'&[GroupCode]) as [Coded1],Val('&H'&[ParameterCode] & '&') as cde1,APCategory" +
                          " from TblParameterDigitalConfig  where system ='" + EscapeSqlValue(GlobalVariable.systemName) + "' order by APCategory,GroupValue,Sequence");

        /// <summary>
        /// Filled by resetData with "sum~category" strings: analog categories first, then digital
        /// categories.
        /// </summary>
        List<String> paramGrp = new List<string>();

        /// <summary>
        /// Datasets reloaded by resetData on each call. data2 and dataAnalogParam feed the paramGrp
        /// sums.
        /// </summary>
        DataSet data3, digitalParamList, dataAnalogParam, data2;
        /// <summary>
        /// Distinct-value views derived from dataAnalogParam and data2 in resetData. If both
        /// queries return no rows, these keep their earlier values, which are null on the first
        /// call.
        /// </summary>
        System.Data.DataTable tableAnalogParam, tableDigitalCategoryDistinct, tableDigitalGraoupCategory;

        private ChartDirector.WinChartViewer viewer;
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Timer chartUpdateTimer;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnStartOnlineMonitoring;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private ChartDirector.WinChartViewer winChartViewer3;
        private ChartDirector.WinChartViewer winChartViewer4;
        private ChartDirector.WinChartViewer winChartViewer1;
        private ChartDirector.WinChartViewer winChartViewer2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ContextMenuStrip cmsGraphRightClickMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmSaveMenu;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnTestRun;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDarkMode;
        private System.Windows.Forms.TextBox txtER;
        private System.Windows.Forms.Button btnLightMode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.TextBox txtRX;
        private System.Windows.Forms.TextBox txtTX;
        private System.Windows.Forms.RadioButton zoomOutPB;
        private System.Windows.Forms.RadioButton zoomInPB;
        private System.Windows.Forms.RadioButton pointerPB;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.FlowLayoutPanel flp_Status_line1;
        private System.Windows.Forms.FlowLayoutPanel flp_Fault_Line2;
        private System.Windows.Forms.FlowLayoutPanel flp_Fault_Line1;
        private System.Windows.Forms.FlowLayoutPanel flp_Fault;
        private System.Windows.Forms.FlowLayoutPanel flp_Indication_int;
        private System.Windows.Forms.FlowLayoutPanel flp_Indication_ext;
        private System.Windows.Forms.FlowLayoutPanel flp_Status_line2;
        private System.Windows.Forms.Label lblInverterLine2;
        private System.Windows.Forms.Label lblInverterLine1;
        private System.Windows.Forms.Label lblFaultLine1;
        private System.Windows.Forms.Label lblFaultLine2;
        private System.Windows.Forms.Label lblFaultCommon;
        private System.Windows.Forms.Label lblIndicationExt;
        private System.Windows.Forms.Label lblIndicationInt;
        private System.Windows.Forms.FlowLayoutPanel flp_Status_Common;
        private System.Windows.Forms.Button btnDefaultParam;
        private System.Windows.Forms.Button btnDecrease;
        private System.Windows.Forms.Button btnIncrease;
        private System.Windows.Forms.Button btnOnCommand;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.Label lblInfoMessage;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal, for example a'b
        /// becomes a''b. DataTable.Select filters use the same quoting rule, so resetData applies
        /// it to them too. A null input returns null, which string concatenation turns into an
        /// empty string in the query.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Clears the buffered samples and index lists, reloads the parameter datasets for
        /// GlobalVariable.systemName and rebuilds paramGrp. It queries the database directly on the
        /// calling thread. Exceptions from the queries or from int.Parse are not caught here.
        /// </summary>
        private void resetData()
        {
            // paramGrp is only ever appended to below, so without this clear a second call would
            // repeat every entry.
            paramGrp.Clear();
            data3 = null;

            dataAnalogParam = null;

            data2 = null;



   
            names.Clear();
            names2.Clear();
            names3.Clear();
            names4.Clear();

            // Zeroes the value and timestamp buffers in place. The arrays themselves are kept, so
            // their length stays sampleSize.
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

            // Escaped once and reused in all four queries.
            string systemName = EscapeSqlValue(GlobalVariable.systemName);

            // Analog categories appear with an empty GroupValue, and digital categories with each
            // of their groups. UNION drops duplicate pairs.
            data3 = clsDatabase.getDataSet("select distinct APCategory,'' as [GroupValue] from TblParameterAnalogConfig " +
                 " where system ='" + systemName + "' " +

                 " union select distinct APCategory, GroupValue from TblParameterDigitalConfig where system ='" + systemName + "'");

            // Every digital parameter of the system, with no join against
            // TblParameterDashboardView, so it includes parameters whether or not they are set up
            // for the dashboard.
            digitalParamList = clsDatabase.getDataSet("select [tpa.ParameterName],[tpa.APCategory], Val('&H'&[tpa.ParameterCode]) as [Coded],[tpa.ParamType],[tpa.GroupValue],Val('&H'&[tpa.GroupCode]) as [Coded1],Sequence from TblParameterDigitalConfig tpa where system ='" + systemName + "'");

            // Only analog parameters that have a TblParameterDashboardView row for the same
            // system. Column 2 (Coded) is the numeric parameter code that the first loop below
            // sums.
            dataAnalogParam = clsDatabase.getDataSet("SELECT [tpa.ParameterName],[tpa.APCategory], Val('&H'&[tpa.ParameterCode]) as [Coded], [tpa.IsNegative], [tps.Graph] from TblParameterAnalogConfig tpa INNER JOIN TblParameterDashboardView tps on tps.paramorigname = tpa.parametername and tps.system = tpa.system where tps.system = '" + systemName + "' order by tpa.APCategory, tpa.ParameterCode desc");

            // Digital counterpart of the query above. Column 6 (Coded1) is the numeric group code
            // read by the second loop. Ordering by category and then GroupValue keeps the rows of
            // one group next to each other, which that loop relies on.
            data2 = clsDatabase.getDataSet("SELECT [tpa.ParameterName],[tpa.APCategory], Val('&H'&[tpa.ParameterCode]) as [Coded], [tps.Graph],[tpa.ParamType],[tpa.GroupValue],Val('&H'&[tpa.GroupCode]) as [Coded1],Sequence from TblParameterDigitalConfig tpa INNER JOIN TblParameterDashboardView tps on tps.paramorigname = tpa.parametername and tps.system = tpa.system where tps.system = '" + systemName + "' order by tpa.APCategory,tpa.GroupValue");

            if (dataAnalogParam.Tables[0].Rows.Count > 0 || data2.Tables[0].Rows.Count > 0)
            {
                DataRow[] dr;
                int i = 0, sum = 0, cnst = 0;
                // ToTable with true keeps only distinct rows of the named columns, giving one row
                // per category or per group and category pair.
                tableAnalogParam = dataAnalogParam.Tables[0].DefaultView.ToTable(true, "tpa.APCategory");
                tableDigitalCategoryDistinct = data2.Tables[0].DefaultView.ToTable(true, "tpa.APCategory");
                tableDigitalGraoupCategory = data2.Tables[0].DefaultView.ToTable(true, "tpa.GroupValue", "tpa.APCategory");

                // For each analog category, adds up the Coded values of its rows. For example,
                // codes 1, 2 and 4 in category X produce "7~X".
                while (i < tableAnalogParam.Rows.Count)
                {
                    cnst = 0;
                    // The category is quote-escaped because DataTable.Select uses the same '...'
                    // literal syntax.
                    dr = dataAnalogParam.Tables[0].Select("tpa.APCategory='" + EscapeSqlValue(tableAnalogParam.Rows[i][0].ToString()) + "'");
                    while (cnst < dr.Length)
                    {
                        // The Val result is parsed from its text form, so a code that does not
                        // parse as an integer throws out of resetData.
                        sum = sum + int.Parse(dr[cnst][2].ToString());
                        cnst++;
                    }
                    paramGrp.Add(sum.ToString() + "~" + tableAnalogParam.Rows[i][0].ToString());
                    i++;
                    // sum is declared outside the loop, so it must be reset before the next
                    // category.
                    sum = 0;
                }
                i = 0;
                // For each digital category, sums each group code once per run of rows that share
                // it, not once per parameter.
                while (i < tableDigitalCategoryDistinct.Rows.Count)
                {
                    cnst = 0;
                    sum = 0;
                    // Holds the group code of the previous row. It starts at 0, so the first
                    // non-zero code is always counted.
                    int count = 0;
                    dr = data2.Tables[0].Select("tpa.APCategory='" + EscapeSqlValue(tableDigitalCategoryDistinct.Rows[i][0].ToString()) + "'");
                    while (cnst < dr.Length)
                    {

                        // A code is added only when it differs from the previous row's. For
                        // example, group codes 1, 1, 2, 2, 4 give 1 + 2 + 4 = 7. A code that came
                        // back after a different one would be added again.
                        if (count != int.Parse(dr[cnst][6].ToString()))
                        {
                            sum = sum + int.Parse(dr[cnst][6].ToString());
                            count = int.Parse(dr[cnst][6].ToString());
                        }

                        cnst++;
                    }
                    paramGrp.Add(sum.ToString() + "~" + tableDigitalCategoryDistinct.Rows[i][0].ToString());
                    i++;
                }
            }
        }

        string strStatus = "";
        byte[] Buff = new byte[18];

        private int commandCommandType;
        private int screenwidth;
        private int screenheight;
        private int i;

        /// <summary>
        /// Field initializers, including the groupSet and set queries, have already run at this
        /// point. InitializeComponent creates the controls before resetData loads the data.
        /// </summary>
        public frmDashboardTls()
        {
            InitializeComponent();
            resetData();
        }

        /// <summary>
        /// Sets a 10% wheel zoom step on the given viewer. pointerPB is checked on every call,
        /// whichever viewer is passed.
        /// </summary>
        private void initChartViewer(WinChartViewer viewer)
        {
            // Set the mouse wheel zoom ratio to 1.1 (10%)
            viewer.MouseWheelZoomRatio = 1.1;
            pointerPB.Checked = true;
        }

        // The backend thread continuously add data to this buffer
        private void onData(double elapsedTime, double series0, double series1, double series2)
        {
            // Only elapsedTime is set on the packet before it is queued on the shared buffer.
            DataPacket p = new DataPacket();
            p.elapsedTime = elapsedTime;
            buffer.put(p);
        }

        private void updateControls(WinChartViewer viewer)
        {
        }

        /// <summary>
        /// Builds and shows graph 1 from timeStamps, the createDynamicParamViewport helpers and
        /// GlobalVariable.graph1YScale. currentIndex is only read here. Any exception is logged and
        /// the viewer keeps its previous chart, because the assignment to viewer.Chart is skipped.
        /// </summary>
        private void drawChart(WinChartViewer viewer, ref int currentIndex)
        {
            try
            {

                // Get the data series to draw
                double[] noOfSecondsOffsets = null;
                List<double[]> dataSeries = new List<double[]>();

                // Converts the viewer's viewport edges, given as fractions of the full range, into
                // x-axis values.
                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

                //  the date values between ViewPortStart and ViewPortEnd
                if (currentIndex > 0)
                {
                    // bSearch2 returns a fractional position between slots. Flooring the start and
                    // ceiling the end take in one point beyond each edge. For example, with one
                    // timestamp per second from 0 and a view of 12.3 to 20.7, startIndex is 12 and
                    // endIndex is 21.
                    int startIndex = (int)Math.Floor(Chart.bSearch2(timeStamps, 0, currentIndex, viewPortStartDate));
                    int endIndex = (int)Math.Ceiling(Chart.bSearch2(timeStamps, 0, currentIndex, viewPortEndDate));
                    // Inclusive count: in the example above, 21 - 12 + 1 = 10 points.
                    int noOfPoints = endIndex - startIndex + 1;

                    // Extract the part of the data arrays that are visible.
                    noOfSecondsOffsets = Chart.arraySlice(timeStamps, startIndex, noOfPoints);

                    // The helper replaces the empty list with series covering the same index range
                    // as the x values.
                    createDynamicParamViewport(out dataSeries, startIndex, noOfPoints);

                    // Keep track of the latest time for Track Line

                    trackLineEndPos = timeStamps[currentIndex - 1];
                }

                // Create the XYChart
                XYChart m = new XYChart(GraphWidth, GraphHeight);
                // Plot area origin (50, 30), size 595 by 85 pixels, filled with chartbasecolor.
                m.setPlotArea(drawChartX, drawChartY, m.getWidth() - 55, m.getHeight() - 45, chartbasecolor);

                // Enable clipping mode to clip the part of the data series outside the plot area.
                m.setClipping();

                m.setDropShadow(0x2d332e);
                m.halfColor(0xe0e0e0);
                m.autoColor();

                // Set the plot area and chart borders to rounded frame
                m.setRoundedFrame();

                // Legend at (18, 0), laid out horizontally in 10pt Verdana Bold with a transparent
                // background.
                LegendBox legendBox = m.addLegend(18, 0, false, "Verdana Bold", 10);
                legendBox.setBackground(Chart.Transparent);
                legendBox.setLineStyleKey(false);
                legendBox.setKeyBorder(0xeeeded);
                legendBox.setFontColor(0x2a18b3);
                legendBox.setKeySize(12, 12, 5);
                legendBox.setMargin(0, 0, 0, 0);
                legendBox.setKeySpacing(10);

                // Set the x axis stem to transparent and the label font to 6pt Verdana
                m.xAxis().setColors(Chart.Transparent);
                m.yAxis().setColors(0x9bc2a3);
                m.xAxis().setLabelStyle("Verdana", 6);
                m.yAxis().setLabelStyle("Verdana", 6);

                // Now we add the data series into a line layer
                LineLayer lineLayer = m.addLineLayer();
                lineLayer.setLineWidth(2);
                lineLayer.setFastLineMode();
                lineLayer.setGapColor(0xf0f0f0);
                lineLayer.setXData(noOfSecondsOffsets);
                // Whenever a visible value exceeds the scale, the scale becomes that value plus
                // 50. For example, a scale of 100 and a value of 180 give 100 + 80 + 50 = 230.
                // This code only raises the scale, so it stays at its peak across redraws.
                for (int j = 0; j < dataSeries.Count; j++)
                {
                    for (int k = 0; k < dataSeries[j].Length; k++)
                    {
                        if (dataSeries[j][k] > GlobalVariable.graph1YScale)
                        {
                            GlobalVariable.graph1YScale = GlobalVariable.graph1YScale + (dataSeries[j][k] - GlobalVariable.graph1YScale) + 50;
                        }
                    }
                }
                createDynamicParamViewportLayer(dataSeries, lineLayer, viewer);

                // The time range is fixed only when there is data. With currentIndex at 0, no date
                // scale is set on the x axis.
                if (currentIndex > 0)
                {
                    m.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);

                }
                // Requests roughly one major x tick per 100 pixels, with ticks no closer than 1
                // unit apart (setMinTickInc below).
                m.xAxis().setTickDensity(100);
                m.yAxis().setTickColor(0xcbbcbc, 0xcd9292);
                m.xAxis().setIndent(false);

                m.xAxis().setLabelFormat("{value}");
                m.xAxis().setMinTickInc(1);

                // The y axis always starts at 0, so values below zero fall outside the plot and
                // are clipped. The step is the scale divided by 5 and rounded: a scale of 230
                // gives ticks every 46.
                m.yAxis().setLinearScale(0, GlobalVariable.graph1YScale, Math.Round(GlobalVariable.graph1YScale / 5));
                m.yAxis().addMark(Chart.Transparent, 0);
                m.yAxis().setMargin(2, 2);

                // Update the chart if the mouse is not dragging the track line
                if (!viewer.IsInMouseMoveEvent)
                {
                    // Passing the chart width puts the track line at the right edge, where the
                    // newest data is drawn.
                    trackLineLabel(m, (trackLineIsAtEnd ? m.getWidth() : viewer.PlotAreaMouseX));
                }

                // Set the chart image to the WinChartViewer
                viewer.Chart = m;
                noOfSecondsOffsets = null;
            }
            catch (Exception ex)
            {
                // Logs only the exception message, under a fixed source label and the method name.
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "drawChart", ex.Message.ToString());
            }

        }

        /// <summary>
        /// Same steps as drawChart, but with timeStampsGraph2, the Graph2 helpers and
        /// GlobalVariable.graph2YScale. Its legend also has rounded corners.
        /// </summary>
        private void drawChartGraph2(WinChartViewer viewer, ref int currentIndex)
        {
            try
            {

                // Get the data series to draw
                double[] noOfSecondsOffsets = null;
                List<double[]> dataSeries = new List<double[]>();

                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

                //  the date values between ViewPortStart and ViewPortEnd
                if (currentIndex > 0)
                {
                    // Same floor and ceiling bracketing as graph 1, so timeStampsGraph2 must be
                    // ascending up to currentIndex.
                    int startIndex = (int)Math.Floor(Chart.bSearch2(timeStampsGraph2, 0, currentIndex, viewPortStartDate));
                    int endIndex = (int)Math.Ceiling(Chart.bSearch2(timeStampsGraph2, 0, currentIndex, viewPortEndDate));
                    int noOfPoints = endIndex - startIndex + 1;

                    // Extract the part of the data arrays that are visible.
                    noOfSecondsOffsets = Chart.arraySlice(timeStampsGraph2, startIndex, noOfPoints);

                    createDynamicParamViewportGraph2(out dataSeries, startIndex, noOfPoints);

                    // Keep track of the latest time for Track Line

                    trackLineEndPos = timeStampsGraph2[currentIndex - 1];
                }

                // Create the XYChart
                XYChart m = new XYChart(GraphWidth, GraphHeight);
                m.setPlotArea(drawChartX, drawChartY, m.getWidth() - 55, m.getHeight() - 45, chartbasecolor);

                // Enable clipping mode to clip the part of the data series outside the plot area.
                m.setClipping();

                m.setDropShadow(0x2d332e);
                m.halfColor(0xe0e0e0);
                m.autoColor();

                // Set the plot area and chart borders to rounded frame
                m.setRoundedFrame();

                LegendBox legendBox = m.addLegend(18, 0, false, "Verdana Bold", 10);
                legendBox.setBackground(Chart.Transparent);
                legendBox.setRoundedCorners();
                legendBox.setLineStyleKey(false);
                legendBox.setKeyBorder(0xeeeded);
                legendBox.setFontColor(0x2a18b3);
                legendBox.setKeySize(12, 12, 5);
                legendBox.setMargin(0, 0, 0, 0);
                legendBox.setKeySpacing(10);

                // Set the x axis stem to transparent and the label font to 6pt Verdana
                m.xAxis().setColors(Chart.Transparent);
                m.yAxis().setColors(0x9bc2a3);
                m.xAxis().setLabelStyle("Verdana", 6);
                m.yAxis().setLabelStyle("Verdana", 6);

                // Now we add the data series into a line layer
                LineLayer lineLayer = m.addLineLayer();
                lineLayer.setLineWidth(2);
                lineLayer.setFastLineMode();
                lineLayer.setGapColor(0xf0f0f0);
                lineLayer.setXData(noOfSecondsOffsets);
                for (int j = 0; j < dataSeries.Count; j++)
                {
                    for (int k = 0; k < dataSeries[j].Length; k++)
                    {
                        if (dataSeries[j][k] > GlobalVariable.graph2YScale)
                        {
                            // Raises graph 2's shared scale to 50 above any visible value that
                            // exceeds it.
                            GlobalVariable.graph2YScale = GlobalVariable.graph2YScale + (dataSeries[j][k] - GlobalVariable.graph2YScale) + 50;
                        }
                    }
                }
                createDynamicParamViewportLayerGraph2(dataSeries, lineLayer, viewer);

                if (currentIndex > 0)
                {
                    m.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }
                m.xAxis().setTickDensity(100);
                m.yAxis().setTickColor(0xcbbcbc, 0xcd9292);
                m.xAxis().setIndent(false);

                m.xAxis().setLabelFormat("{value}");
                m.xAxis().setMinTickInc(1);
                // The axis uses the possibly raised graph2YScale, with five roughly equal steps.
                m.yAxis().setLinearScale(0, GlobalVariable.graph2YScale, Math.Round(GlobalVariable.graph2YScale / 5));
                m.yAxis().addMark(Chart.Transparent, 0);
                m.yAxis().setMargin(2, 2);

                // Update the chart if the mouse is not dragging the track line
                if (!viewer.IsInMouseMoveEvent)
                {
                    trackLineLabel(m, (trackLineIsAtEnd ? m.getWidth() : viewer.PlotAreaMouseX));
                }
                // Reached only if nothing above threw. Otherwise the viewer keeps showing its last
                // chart.
                viewer.Chart = m;
                noOfSecondsOffsets = null;
            }
            catch (Exception ex)
            {
                // Logged under the same source label as the other draw methods, told apart by the
                // method name.
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "drawChartGraph2", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Same steps as drawChart for graph 3, using timeStampsGraph3, the Graph3 helpers and
        /// GlobalVariable.graph3YScale. The scale check differs and is explained below.
        /// </summary>
        private void drawChartGraph3(WinChartViewer viewer, ref int currentIndex)
        {
            try
            {
                // Get the data series to draw
                double[] noOfSecondsOffsets = null;
                List<double[]> dataSeries = new List<double[]>();

                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

                //  the date values between ViewPortStart and ViewPortEnd
                if (currentIndex > 0)
                {
                    // The visible slice of timeStampsGraph3 is bracketed by floor and ceiling
                    // exactly as for graph 1.
                    int startIndex = (int)Math.Floor(Chart.bSearch2(timeStampsGraph3, 0, currentIndex, viewPortStartDate));
                    int endIndex = (int)Math.Ceiling(Chart.bSearch2(timeStampsGraph3, 0, currentIndex, viewPortEndDate));
                    int noOfPoints = endIndex - startIndex + 1;

                    // Extract the part of the data arrays that are visible.
                    noOfSecondsOffsets = Chart.arraySlice(timeStampsGraph3, startIndex, noOfPoints);

                    createDynamicParamViewportGraph3(out dataSeries, startIndex, noOfPoints);

                    // Keep track of the latest time for Track Line

                    trackLineEndPos = timeStampsGraph3[currentIndex - 1];
                }

                // Create the XYChart
                XYChart m = new XYChart(GraphWidth, GraphHeight);
                m.setPlotArea(drawChartX, drawChartY, m.getWidth() - 55, m.getHeight() - 45, chartbasecolor);

                // Enable clipping mode to clip the part of the data series outside the plot area.
                m.setClipping();

                m.setDropShadow(0x2d332e);
                m.halfColor(0xe0e0e0);
                m.autoColor();

                // Set the plot area and chart borders to rounded frame
                m.setRoundedFrame();

                LegendBox legendBox = m.addLegend(18, 0, false, "Verdana Bold", 10);
                legendBox.setBackground(Chart.Transparent);
                legendBox.setRoundedCorners();
                legendBox.setLineStyleKey(false);
                legendBox.setKeyBorder(0xeeeded);
                legendBox.setFontColor(0x2a18b3);
                legendBox.setKeySize(12, 12, 5);
                legendBox.setMargin(0, 0, 0, 0);
                legendBox.setKeySpacing(10);

                // Set the x axis stem to transparent and the label font to 6pt Verdana
                m.xAxis().setColors(Chart.Transparent);
                m.yAxis().setColors(0x9bc2a3);
                m.xAxis().setLabelStyle("Verdana", 6);
                m.yAxis().setLabelStyle("Verdana", 6);

                // Now we add the data series into a line layer
                LineLayer lineLayer = m.addLineLayer();
                lineLayer.setLineWidth(2);
                lineLayer.setFastLineMode();
                lineLayer.setGapColor(0xf0f0f0);
                lineLayer.setXData(noOfSecondsOffsets);
                for (int j = 0; j < dataSeries.Count; j++)
                {
                    // Unlike the other graphs, only the last value of each series (the newest
                    // visible point) is compared. For example, with a scale of 100 and series 150,
                    // 90, an older 150 leaves the scale at 100, while a last value of 150 raises
                    // it to 200.
                    if (dataSeries[j][(int)dataSeries[j].Length - 1] > GlobalVariable.graph3YScale)
                    {
                        GlobalVariable.graph3YScale = GlobalVariable.graph3YScale + (dataSeries[j][(int)dataSeries[j].Length - 1] - GlobalVariable.graph3YScale) + 50;
                    }
                }
                createDynamicParamViewportLayerGraph3(dataSeries, lineLayer, viewer);

                if (currentIndex > 0)
                {
                    m.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }
                m.xAxis().setTickDensity(100);
                m.yAxis().setTickColor(0xcbbcbc, 0xcd9292);
                m.xAxis().setIndent(false);

                m.xAxis().setLabelFormat("{value}");
                m.xAxis().setMinTickInc(1);
                // The y axis runs from 0 to graph3YScale, which reflects only the newest visible
                // values.
                m.yAxis().setLinearScale(0, GlobalVariable.graph3YScale, Math.Round(GlobalVariable.graph3YScale / 5));
                m.yAxis().addMark(Chart.Transparent, 0);
                m.yAxis().setMargin(2, 2);

                // Update the chart if the mouse is not dragging the track line
                if (!viewer.IsInMouseMoveEvent)
                {
                    trackLineLabel(m, (trackLineIsAtEnd ? m.getWidth() : viewer.PlotAreaMouseX));
                }
                viewer.Chart = m;
                noOfSecondsOffsets = null;
            }
            catch (Exception ex)
            {
                // Logged under the shared source label with the method name drawChartGraph3.
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "drawChartGraph3", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Same steps as drawChart for graph 4, using timeStampsGraph4, the Graph4 helpers and
        /// GlobalVariable.graph4YScale. Like graph 1, it scans every visible value.
        /// </summary>
        private void drawChartGraph4(WinChartViewer viewer, ref int currentIndex)
        {
            try
            {
                // Get the data series to draw
                double[] noOfSecondsOffsets = null;
                List<double[]> dataSeries = new List<double[]>();

                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);

                //  the date values between ViewPortStart and ViewPortEnd
                if (currentIndex > 0)
                {
                    // timeStampsGraph4 must be ascending up to currentIndex for the binary search
                    // to find the visible slice.
                    int startIndex = (int)Math.Floor(Chart.bSearch2(timeStampsGraph4, 0, currentIndex, viewPortStartDate));
                    int endIndex = (int)Math.Ceiling(Chart.bSearch2(timeStampsGraph4, 0, currentIndex, viewPortEndDate));
                    int noOfPoints = endIndex - startIndex + 1;

                    // Extract the part of the data arrays that are visible.
                    noOfSecondsOffsets = Chart.arraySlice(timeStampsGraph4, startIndex, noOfPoints);

                    createDynamicParamViewportGraph4(out dataSeries, startIndex, noOfPoints);

                    // Keep track of the latest time for Track Line

                    trackLineEndPos = timeStampsGraph4[currentIndex - 1];
                }

                // Create the XYChart
                XYChart m = new XYChart(GraphWidth, GraphHeight);
                m.setPlotArea(drawChartX, drawChartY, m.getWidth() - 55, m.getHeight() - 45, chartbasecolor);

                // Enable clipping mode to clip the part of the data series outside the plot area.
                m.setClipping();

                m.setDropShadow(0x2d332e);
                m.halfColor(0xe0e0e0);
                m.autoColor();

                // Set the plot area and chart borders to rounded frame
                m.setRoundedFrame();

                LegendBox legendBox = m.addLegend(18, 0, false, "Verdana Bold", 10);
                legendBox.setBackground(Chart.Transparent);
                legendBox.setRoundedCorners();
                legendBox.setLineStyleKey(false);
                legendBox.setKeyBorder(0xeeeded);
                legendBox.setFontColor(0x2a18b3);
                legendBox.setKeySize(12, 12, 5);
                legendBox.setMargin(0, 0, 0, 0);
                legendBox.setKeySpacing(10);

                // Set the x axis stem to transparent and the label font to 6pt Verdana
                m.xAxis().setColors(Chart.Transparent);
                m.yAxis().setColors(0x9bc2a3);
                m.xAxis().setLabelStyle("Verdana", 6);
                m.yAxis().setLabelStyle("Verdana", 6);

                // Now we add the data series into a line layer
                LineLayer lineLayer = m.addLineLayer();
                lineLayer.setLineWidth(2);
                lineLayer.setFastLineMode();
                lineLayer.setGapColor(0xf0f0f0);
                lineLayer.setXData(noOfSecondsOffsets);
                for (int j = 0; j < dataSeries.Count; j++)
                {
                    for (int k = 0; k < dataSeries[j].Length; k++)
                    {
                        // Any visible value above graph4YScale raises it to that value plus 50,
                        // for example 300 becomes the scale 350.
                        if (dataSeries[j][k] > GlobalVariable.graph4YScale)
                        {
                            GlobalVariable.graph4YScale = GlobalVariable.graph4YScale + (dataSeries[j][k] - GlobalVariable.graph4YScale) + 50;
                        }
                    }
                }
                createDynamicParamViewportLayerGraph4(dataSeries, lineLayer, viewer);

                if (currentIndex > 0)
                {
                    m.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }
                m.xAxis().setTickDensity(100);
                m.yAxis().setTickColor(0xcbbcbc, 0xcd9292);
                m.xAxis().setIndent(false);

                m.xAxis().setLabelFormat("{value}");
                m.xAxis().setMinTickInc(1);
                // With a scale of 350, the y ticks fall every 70 units from 0.
                m.yAxis().setLinearScale(0, GlobalVariable.graph4YScale, Math.Round(GlobalVariable.graph4YScale / 5));
                m.yAxis().addMark(Chart.Transparent, 0);
                m.yAxis().setMargin(2, 2);

                // Update the chart if the mouse is not dragging the track line
                if (!viewer.IsInMouseMoveEvent)
                {
                    trackLineLabel(m, (trackLineIsAtEnd ? m.getWidth() : viewer.PlotAreaMouseX));
                }
                viewer.Chart = m;
                noOfSecondsOffsets = null;
            }
            catch (Exception ex)
            {
                // Logged under the shared source label with the method name drawChartGraph4.
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "drawChartGraph4", ex.Message.ToString());
            }
        }

    }
}
