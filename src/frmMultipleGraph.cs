/*
 * Draws live line charts for up to ten charts in one window, using ChartDirector viewers. The
 * constructor sizes the window, centres it and calls ResetData. The Load handler sets global
 * flags, picks a layout and starts chartUpdateTimer. In the multi-graph layout all viewers stay
 * visible; otherwise only winChartViewer1 remains and is stretched to the window. Each drawChart
 * variant maps its viewer's viewport to an index range of its own timestamp array, slices the
 * visible points, and lets a Y-scale kept in GlobalVariable grow to fit them. It then builds an
 * XYChart sized by the shared GraphWidth/GraphHeight fields and assigns it to the viewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;
using ChartDirector;
using DataSet = System.Data.DataSet;

namespace SolvaVex
{
    public partial class frmMultipleGraph : Form
    {
        #region ClassVariables

        SolvaVex.Bussiness_Layer.clsCommuination objClsComm = new SolvaVex.Bussiness_Layer.clsCommuination();
        public List<double> names = new List<double>();
        public List<double> names2 = new List<double>();
        public List<double> names3 = new List<double>();
        public List<double> names4 = new List<double>();
        public List<double> names5 = new List<double>();
        public List<double> names6 = new List<double>();
        public List<double> names7 = new List<double>();
        public List<double> names8 = new List<double>();
        public List<double> names9 = new List<double>();
        public List<double> names10 = new List<double>();

        private readonly object syncObject = new object();
        private readonly object syncObject1 = new object();

        public int count1 = 1;
        public int count2 = 1;
        public int count3 = 1;
        public int count4 = 1;
        public int count5 = 1;
        public int count6 = 1;
        public int count7 = 1;
        public int count8 = 1;
        public int count9 = 1;
        public int count10 = 1;

        /// <summary>
        /// Canvas size of every chart built by the drawChart methods; in the single-chart layout
        /// the Load handler overwrites both with the window size minus 50.
        /// </summary>
        int GraphWidth = 650;
        int GraphHeight = 130;
        /// <summary>
        /// Taken from the canvas size in the multi-graph layout to get the plot area, so the
        /// default 650x130 canvas gives a 480x100 plot area.
        /// </summary>
        int subtractWidth = 170;
        int subtractHeight = 30;
        /// <summary>
        /// Top-left corner of the plot area inside the canvas in the multi-graph layout.
        /// </summary>
        int drawChartX = 25;
        int drawChartY = 10;
        int legendX = 525;
        int legendY = 10;

        int FormWidth = 390;
        int FormHeight = 190;

        private byte[] writeBuffer = new byte[18];
        private string strWriteStatus = "";
        private DoubleBufferedQueue<DataPacket> buffer = new DoubleBufferedQueue<DataPacket>();
        private List<double[]> dataSr = new List<double[]>();
        private List<double[]> dataSr2 = new List<double[]>();
        private List<double[]> dataSr3 = new List<double[]>();
        private List<double[]> dataSr4 = new List<double[]>();
        private List<double[]> dataSr5 = new List<double[]>();
        private List<double[]> dataSr6 = new List<double[]>();
        private List<double[]> dataSr7 = new List<double[]>();
        private List<double[]> dataSr8 = new List<double[]>();
        private List<double[]> dataSr9 = new List<double[]>();
        private List<double[]> dataSr10 = new List<double[]>();
        /// <summary>
        /// sampleSize is a const, so it can size these arrays even though it is declared further
        /// down the class.
        /// </summary>
        private double[] dataSeriesC = new double[sampleSize];
        private double[] dataSeriesD = new double[sampleSize];
        private double[] dataSeriesE = new double[sampleSize];
        private double[] dataSeriesF = new double[sampleSize];
        private double[] dataSeriesG = new double[sampleSize];
        private double[] dataSeriesH = new double[sampleSize];
        private double[] dataSeriesI = new double[sampleSize];
        private double[] dataSeriesJ = new double[sampleSize];
        private bool connected;
        private DataSet dataAnalogParam;
        /// <summary>
        /// X values for the first chart; drawChart binary-searches only the first currentIndex
        /// entries, so those entries must be in ascending order.
        /// </summary>
        private double[] timeStamps = new double[sampleSize];
        private double[] timeStampsGraph2 = new double[sampleSize];
        private double[] timeStampsGraph3 = new double[sampleSize];
        private double[] timeStampsGraph4 = new double[sampleSize];
        private double[] timeStampsGraph5 = new double[sampleSize];
        private double[] timeStampsGraph6 = new double[sampleSize];
        private double[] timeStampsGraph7 = new double[sampleSize];
        private double[] timeStampsGraph8 = new double[sampleSize];
        private double[] timeStampsGraph9 = new double[sampleSize];
        private double[] timeStampsGraph10 = new double[sampleSize];
        private List<string> paramIndex = new List<string>();
        private List<string> paramIndex1 = new List<string>();
        private List<string> paramIndex2 = new List<string>();
        private List<string> paramIndex3 = new List<string>();
        private List<string> paramIndex4 = new List<string>();
        private List<string> paramIndex5 = new List<string>();
        private List<string> paramIndex6 = new List<string>();
        private List<string> paramIndex7 = new List<string>();
        private List<string> paramIndex8 = new List<string>();
        private List<string> paramIndex9 = new List<string>();
        private int initialFullRange = 6000;
        private int zoomInLimit = 5;
        /// <summary>
        /// RGB colour passed as the plot area background in every drawChart variant.
        /// </summary>
        private int chartbasecolor = 0xF5FAF6;
        /// <summary>
        /// A field initializer, so this database query runs whenever the form is constructed,
        /// before the constructor body and InitializeComponent.
        /// </summary>
        private DataSet dset = SolvaVex.Data_Layer.clsDatabase.getDataSet("Select * from TblParameterStateMultiGraph");
        /// <summary>
        /// Plain get/set wrappers over the _paramCountGraphN backing fields declared below.
        /// </summary>
        public int paramCountGraph1 { get { return _paramCountGraph1; } set { _paramCountGraph1 = value; } }
        public int paramCountGraph2 { get { return _paramCountGraph2; } set { _paramCountGraph2 = value; } }
        public int paramCountGraph3 { get { return _paramCountGraph3; } set { _paramCountGraph3 = value; } }
        public int paramCountGraph4 { get { return _paramCountGraph4; } set { _paramCountGraph4 = value; } }
        public int paramCountGraph5 { get { return _paramCountGraph5; } set { _paramCountGraph5 = value; } }
        public int paramCountGraph6 { get { return _paramCountGraph6; } set { _paramCountGraph6 = value; } }
        public int paramCountGraph7 { get { return _paramCountGraph7; } set { _paramCountGraph7 = value; } }
        public int paramCountGraph8 { get { return _paramCountGraph8; } set { _paramCountGraph8 = value; } }
        public int paramCountGraph9 { get { return _paramCountGraph9; } set { _paramCountGraph9 = value; } }
        public int paramCountGraph10 { get { return _paramCountGraph10; } set { _paramCountGraph10 = value; } }

        private DataSet data2;
        private int _paramCountGraph1;
        private int _paramCountGraph2;
        private int _paramCountGraph3;
        private int _paramCountGraph4;
        private int _paramCountGraph5;
        private int _paramCountGraph6;
        private int _paramCountGraph7;
        private int _paramCountGraph8;
        private int _paramCountGraph9;
        private int _paramCountGraph10;

        int caseSwitch = 1;
        int noOfGraphToDiaplay = 0;

        #endregion

        #region GraphVariables


        /// <summary>
        /// Length of every dataSeries and timeStamps array above.
        /// </summary>
        const int sampleSize = 10000;
        double[] dataSeriesA = new double[sampleSize];
        double[] dataSeriesB = new double[sampleSize];
        /// <summary>
        /// Number of samples filled so far for each chart; the drawChart methods receive it by ref
        /// but only read it, and 0 means no data has been drawn yet.
        /// </summary>
        int currentIndexChart1 = 0;
        int currentIndexChart2 = 0;
        int currentIndexChart3 = 0;
        int currentIndexChart4 = 0;
        int currentIndexChart5 = 0;
        int currentIndexChart6 = 0;
        int currentIndexChart7 = 0;
        int currentIndexChart8 = 0;
        int currentIndexChart9 = 0;
        int currentIndexChart10 = 0;
        /// <summary>
        /// Each drawChart variant overwrites this with the last stored timestamp of the chart it is
        /// drawing, so it holds the value from the most recent draw.
        /// </summary>
        double trackLineEndPos = 0;
        /// <summary>
        /// Chooses where the track line label goes: true places it at the right edge of the chart,
        /// false at the viewer's current mouse X in the plot area.
        /// </summary>
        bool trackLineIsAtEnd = true;
        WinChartViewer viewer;

        #endregion
        public byte[] Vs;

        int backgroundCounter = 1;
        int i = 0;

        #region Controls

        private System.ComponentModel.IContainer components;
        private ChartDirector.WinChartViewer winChartViewer6;
        private ChartDirector.WinChartViewer winChartViewer5;
        private ChartDirector.WinChartViewer winChartViewer4;
        private ChartDirector.WinChartViewer winChartViewer1;
        private ChartDirector.WinChartViewer winChartViewer3;
        private ChartDirector.WinChartViewer winChartViewer10;
        private ChartDirector.WinChartViewer winChartViewer9;
        private ChartDirector.WinChartViewer winChartViewer8;
        private ChartDirector.WinChartViewer winChartViewer7;
        private System.Windows.Forms.Timer chartUpdateTimer;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.Button btnStopOnlineMonitoring;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRX;
        private System.Windows.Forms.TextBox txtER;
        private System.Windows.Forms.TextBox txtTX;
        private System.Windows.Forms.RadioButton zoomInPB;
        private System.Windows.Forms.RadioButton pointerPB;
        private System.Windows.Forms.RadioButton zoomOutPB;
        private System.Windows.Forms.Button savePB;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnMapGraphParameter;
        private System.Windows.Forms.ContextMenuStrip cmsGraphRightClickMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmSaveMenu;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox chkEnableCSVLogging;
        private System.Windows.Forms.ToolStripMenuItem tsmSetYScale;
        private ChartDirector.WinChartViewer winChartViewer2;

        #endregion

        #region Constructor
        /// <summary>
        /// Builds the window and sizes it to the primary screen, then calls ResetData and centres
        /// the window on the screen it lands on.
        /// </summary>
        public frmMultipleGraph()
        {
            // Must run first, because the lines below use buttonPanel and the window size set up
            // by the designer code.
            InitializeComponent();

            this.StartPosition = FormStartPosition.CenterScreen;
            // Leaves 200 pixels of the screen height free; on a 1080-pixel screen the window is
            // 880 tall.
            this.Height = Screen.PrimaryScreen.Bounds.Height - 200;
            // Puts the button panel 30 pixels from the right edge of the primary screen, for
            // example at x = 1890 on a 1920-wide screen.
            buttonPanel.Location = new Point(Screen.PrimaryScreen.Bounds.Width - 30, 0);



            ResetData();
            // First centring against the primary screen; the lines below then centre again using
            // the working area of the screen that holds the window.
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            // WorkingArea leaves out the taskbar, and X/Y give the screen's offset, so this also
            // works on a secondary monitor.
            var screen = Screen.FromControl(this).WorkingArea;
            Int32 Left = screen.X;
            Int32 Top = screen.Y;

            this.Left = Left;
            this.Top = Top;

            // Adds half the spare space to the screen offset; with a working area of 1920 at X = 0
            // and a window 1000 wide, Left becomes 460.
            this.Left += (screen.Width - this.Width) / 2;
            this.Top += (screen.Height - this.Height) / 2;
        }

        #endregion

        /// <summary>
        /// Sets how far one mouse-wheel step zooms the given viewer.
        /// </summary>
        void initChartViewer(WinChartViewer viewer)
        {
            // Each wheel step changes the visible range by a factor of 1.1.
            viewer.MouseWheelZoomRatio = 1.1;
        }

        #region loaders and Tick Events
        /// <summary>
        /// Runs when the window is first shown: it sets the global flags that say the online graph
        /// window is open, lays out the viewers for the chosen view mode and starts the chart
        /// refresh timer.
        /// </summary>
        private void frmMultipleGraph_Load(object sender, EventArgs e)
        {
            // Global flags read by other parts of the program; firstEntry is set to true on every
            // load.
            SolvaVex.Bussiness_Layer.GlobalVariable.isOnlineGraphicalFormOpen = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            SolvaVex.Bussiness_Layer.GlobalVariable.firstEntry = true;
            connected = true;

            // The handler treats its sender as the window itself, so it must stay wired to this
            // form's own Load event.
            Form frm = (Form)sender;

            // The global multiGrapfView flag picks the layout; the drawChart methods check the
            // same flag to choose plot area, legend and font sizes.
            if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
            {
                // In the multi-graph layout the picture box is moved and hidden, and all ten
                // viewers keep their designer positions.
                pictureBox1.Location = new Point(666, 282);
                pictureBox1.Visible = false;

            }
            else
            {
                // Single-chart layout: only winChartViewer1 stays visible.
                winChartViewer2.Visible = false;
                winChartViewer3.Visible = false;
                winChartViewer4.Visible = false;
                winChartViewer5.Visible = false;
                winChartViewer6.Visible = false;
                winChartViewer7.Visible = false;
                winChartViewer8.Visible = false;
                winChartViewer9.Visible = false;
                winChartViewer10.Visible = false;

                // AutoSize is turned off so that setting the viewer size does not resize the
                // window.
                frm.AutoSize = false;
                winChartViewer1.Height = frm.Height - 50;                                         //Resizing the winChartViewer1 window wrt parent window dimensions
                winChartViewer1.Width = frm.Width - 50;

                // Keeps the canvas size used by drawChart equal to the stretched viewer, so the
                // chart fills it; for an 800x600 window the canvas becomes 750x550.
                GraphHeight = frm.Height - 50;
                GraphWidth = frm.Width - 50;
            }

            clsGeneral.WriteEventLogs("frmMultipleGraph", "btnRun_Click", "MultipleGraph Monitoring Started");

            // Starts periodic chart refreshes; nothing is redrawn before this point.
            chartUpdateTimer.Enabled = true;
            chartUpdateTimer.Start();

            this.StartPosition = FormStartPosition.CenterScreen;
        }
        #endregion
        #region Load DataBase Functions
        //Graph Control Part Started
        private void drawChart(WinChartViewer viewer, ref int currentIndex)
        {
            try
            {
                // Converts the viewport's left and right edges (fractions from 0 to 1) into x-axis
                // values; for example, 0.5 and 0.75 of a 0-to-100 range give 50 and 75.
                double firstTime = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double lastTime = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
                double[] viewPortTimeStamps = null;
                List<double[]> viewPortData = new List<double[]>();

                // With no samples yet, viewPortTimeStamps stays null and viewPortData stays empty,
                // so an empty chart is drawn and no date scale is set.
                if (currentIndex > 0)
                {
                    // bSearch2 returns a fractional index between neighbouring timestamps; floor
                    // on the left and ceiling on the right take in the points just outside the
                    // view, so the lines reach both edges.
                    int startIndex = (int)Math.Floor(Chart.bSearch2(timeStamps, 0, currentIndex, firstTime));
                    int endIndex = (int)Math.Ceiling(Chart.bSearch2(timeStamps, 0, currentIndex, lastTime));
                    // Example: firstTime between indices 3 and 4 gives 3.4, so startIndex is 3;
                    // lastTime at 7.2 gives endIndex 8; noOfPoints is 8 - 3 + 1 = 6.
                    int noOfPoints = endIndex - startIndex + 1;

                    // Copies only the visible part of the timestamps, so the chart never handles
                    // more than the viewport needs.
                    viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, noOfPoints);
                    // Gets the same start index and count as the timestamp slice, so the series it
                    // adds to viewPortData line up point for point with viewPortTimeStamps.
                    createDynamicParamViewport(ref viewPortData, startIndex, noOfPoints);

                    // Last filled timestamp of this chart, which is the newest sample.
                    trackLineEndPos = timeStamps[currentIndex - 1];
                }

                // A new chart is built on every redraw; nothing from the previous chart is reused.
                XYChart c = new XYChart(GraphWidth, GraphHeight);

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    // Multi-graph plot area: starts at (25,10) and is 170 pixels narrower and 30
                    // pixels shorter than the canvas, which leaves room on the right for the
                    // legend and below for x labels.
                    c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }
                else
                {
                    // Single-chart plot area with wider fixed margins: 55 pixels on the left, 50
                    // on top, 30 on the right and 30 at the bottom.
                    c.setPlotArea(55, 50, c.getWidth() - 85, c.getHeight() - 80, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }


                //Sets the draw region of the chart to within the defined plot area.
                c.setClipping();

                // Colour values in these calls are 0xRRGGBB integers.
                c.setDropShadow(0x2D332E);

                // halfColor and autoColor set how the chart picks its series colours, so each
                // series added to the layer gets its own colour without an explicit value.
                c.halfColor(0xE0E0E0);
                c.autoColor();
                c.setRoundedFrame();

                //Add a legend on top
                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    // The multi-graph legend uses a bold 8-point font with small keys, sized for
                    // the short 130-pixel canvases.
                    LegendBox legend = c.addLegend(50, 10, false, "Verdana Bold", 8);
                    legend.setBackground(Chart.Transparent);
                    legend.setRoundedCorners(1);
                    legend.setLineStyleKey(false);
                    legend.setKeyBorder(0xEEEDED, 0);
                    legend.setFontColor(0x2A18B3);
                    legend.setKeySize(10, 10, 1);
                    legend.setMargin(3, 3, 2, 2);
                    legend.setKeySpacing(8);
                }
                else
                {
                    // The single-chart legend sits at (40,20) with 6-point text and no margin or
                    // key spacing.
                    LegendBox legend = c.addLegend(40, 20, false, "Verdana", 6);
                    legend.setBackground(Chart.Transparent);
                    legend.setRoundedCorners();
                    legend.setLineStyleKey(false);
                    legend.setKeyBorder(0xEEEDED, 0);
                    legend.setFontColor(0x2A18B3);
                    legend.setKeySize(12, 12, 5);
                    legend.setMargin(0, 0, 0, 0);
                    legend.setKeySpacing(0);
                }

                // Only the x-axis line is hidden; the y-axis keeps the grid colour.
                c.xAxis().setColors(Chart.Transparent);
                c.yAxis().setColors(0x9BC2A3);

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.xAxis().setLabelStyle("Verdana", 6);
                    c.yAxis().setLabelStyle("Verdana", 6);
                }
                else
                {
                    c.xAxis().setLabelStyle("Verdana", 8);
                    c.yAxis().setLabelStyle("Verdana", 8);
                }



                // All series of this chart go into one line layer; fast line mode trades some
                // drawing detail for speed on large point counts.
                LineLayer mouseSyncLayer = c.addLineLayer();
                mouseSyncLayer.setLineWidth(2);
                mouseSyncLayer.setFastLineMode();

                // Grows the shared Y-scale so that no visible value lies above the top of the
                // axis.
                for (int i = 0; i < viewPortData.Count; i++)
                {
                    for (int j = 0; j < viewPortData[i].Length; j++)
                    {
                        if (viewPortData[i][j] > SolvaVex.Bussiness_Layer.GlobalVariable.graph1YScale)
                        {
                            // Sets the scale to the value plus 50; for example, scale 100 and
                            // value 130 gives 100 + 30 + 50 = 180. No code here lowers the scale,
                            // so it only grows while the chart runs.
                            SolvaVex.Bussiness_Layer.GlobalVariable.graph1YScale += (viewPortData[i][j] - SolvaVex.Bussiness_Layer.GlobalVariable.graph1YScale) + 50;
                        }
                    }
                }
                // Adds the sliced series to the layer; it runs after the scale check and before
                // setXData gives the layer its x values.
                createDynamicParamViewportLayer(viewPortData, mouseSyncLayer, viewer);

                mouseSyncLayer.setGapColor(0xF0F0F0);

                mouseSyncLayer.setAggregateLabelStyle("Verdana", 1);

                // Lines the sliced data up with its timestamps; with no samples the value passed
                // is null.
                mouseSyncLayer.setXData(viewPortTimeStamps);

                // The x range is fixed to the viewport edges only once data exists; otherwise the
                // axis is left to ChartDirector's defaults.
                if (currentIndex > 0)
                    c.xAxis().setDateScale(firstTime, lastTime);


                c.yAxis().setTickDensity(40);
                c.yAxis().setTickColor(0xFF0000, 0xFF0000);
                c.xAxis().setIndent(false);
                c.xAxis().setLabelFormat("{value|hh:nn:ss}");
                c.xAxis().setLabelFormat("{value}");
                c.xAxis().setMinTickInc(1);

                // Y runs from 0 to the shared scale with five steps; a scale of 180 gives ticks
                // every 36, and 183 gives a rounded step of 37.
                c.yAxis().setLinearScale(0, SolvaVex.Bussiness_Layer.GlobalVariable.graph1YScale, Math.Round(SolvaVex.Bussiness_Layer.GlobalVariable.graph1YScale / 5));

                c.yAxis().addMark(Chart.Transparent, 0x000000);
                c.yAxis().setMargin(2, 4);

                // includes track line in plot area
                if (!viewer.IsInMouseMoveEvent)
                {
                    // Not run while the viewer is handling a mouse move. Otherwise the label goes
                    // at the right edge when trackLineIsAtEnd is set, or at the mouse X in the
                    // plot area.
                    trackLineLabel(c, trackLineIsAtEnd ? c.getWidth() : viewer.PlotAreaMouseX);
                }

                // Assign the chart to the WinChartViewer
                viewer.Chart = c;

                viewPortTimeStamps = null;
            }
            catch (Exception x)
            {
                // Any failure is logged under this method's name and swallowed, so the viewer
                // keeps the chart it showed before.
                clsGeneral.WriteEventLogs("frmMultipleGraph", "drawChart", x.Message.ToString());
            }
        }
        /// <summary>
        /// Second chart's redraw, following the same steps as drawChart. It uses timeStampsGraph2,
        /// its own viewport and layer helpers, and GlobalVariable.graph2YScale, so each chart
        /// scales on its own. Its single-chart legend leaves the key border, font colour and key
        /// size at their defaults, and it uses lighter tick colours.
        /// </summary>
        private void drawChartGraph2(WinChartViewer viewer, ref int currentIndex)
        {
            try
            {
                double firstTime = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double lastTime = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
                double[] viewPortTimeStamps = null;
                List<double[]> viewPortData = new List<double[]>();

                if (currentIndex > 0)
                {
                    int startIndex = (int)Math.Floor(Chart.bSearch2(timeStampsGraph2, 0, currentIndex, firstTime));
                    // Same fractional-index rounding as the first chart: floor on the left and
                    // ceiling on the right, so the points just outside the view are kept.
                    int endIndex = (int)Math.Ceiling(Chart.bSearch2(timeStampsGraph2, 0, currentIndex, lastTime));
                    int noOfPoints = endIndex - startIndex + 1;

                    viewPortTimeStamps = Chart.arraySlice(timeStampsGraph2, startIndex, noOfPoints);
                    createDynamicParamViewportGraph2(ref viewPortData, startIndex, noOfPoints);

                    trackLineEndPos = timeStampsGraph2[currentIndex - 1];
                }

                XYChart c = new XYChart(GraphWidth, GraphHeight);

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }
                else
                {
                    c.setPlotArea(55, 50, c.getWidth() - 85, c.getHeight() - 80, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }


                //Sets the draw region of the chart to within the defined plot area.
                c.setClipping();

                c.setDropShadow(0x2D332E);

                c.halfColor(0xE0E0E0);
                c.autoColor();
                c.setRoundedFrame();

                //Add a legend on top
                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    LegendBox legend = c.addLegend(50, 10, false, "Verdana Bold", 8);
                    legend.setBackground(Chart.Transparent);
                    legend.setRoundedCorners(1);
                    legend.setLineStyleKey(false);
                    legend.setKeyBorder(0xEEEDED, 0);
                    legend.setFontColor(0x2A18B3);
                    legend.setKeySize(10, 10, 1);
                    legend.setMargin(3, 3, 2, 2);
                    legend.setKeySpacing(8);
                }
                else
                {
                    LegendBox legend = c.addLegend(40, 20, false, "Verdana", 6);
                    legend.setBackground(Chart.Transparent);
                    legend.setRoundedCorners();
                    legend.setLineStyleKey(false);
                    legend.setMargin(0, 0, 0, 0);
                    legend.setKeySpacing(0);
                }

                c.xAxis().setColors(Chart.Transparent);
                c.yAxis().setColors(0x9BC2A3);

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.xAxis().setLabelStyle("Verdana", 6);
                    c.yAxis().setLabelStyle("Verdana", 6);
                }
                else
                {
                    c.xAxis().setLabelStyle("Verdana", 8);
                    c.yAxis().setLabelStyle("Verdana", 8);
                }

                LineLayer mouseSyncLayer = c.addLineLayer();
                mouseSyncLayer.setLineWidth(2);
                mouseSyncLayer.setFastLineMode();

                for (int i = 0; i < viewPortData.Count; i++)
                {
                    for (int j = 0; j < viewPortData[i].Length; j++)
                    {
                        if (viewPortData[i][j] > SolvaVex.Bussiness_Layer.GlobalVariable.graph2YScale)
                        {
                            // Raises the second chart's scale to 50 above any higher value; a
                            // value of 420 against a scale of 400 gives 470.
                            SolvaVex.Bussiness_Layer.GlobalVariable.graph2YScale += (viewPortData[i][j] - SolvaVex.Bussiness_Layer.GlobalVariable.graph2YScale) + 50;
                        }
                    }
                }
                createDynamicParamViewportLayerGraph2(viewPortData, mouseSyncLayer, viewer);

                mouseSyncLayer.setGapColor(0xF0F0F0);

                mouseSyncLayer.setAggregateLabelStyle("Verdana", 1);

                mouseSyncLayer.setXData(viewPortTimeStamps);

                if (currentIndex > 0)
                    c.xAxis().setDateScale(firstTime, lastTime);


                c.yAxis().setTickDensity(40);
                c.yAxis().setTickColor(0xCBBCBC, 0xCD9292);
                c.xAxis().setIndent(false);
                c.xAxis().setLabelFormat("{value|hh:nn:ss}");
                c.xAxis().setLabelFormat("{value}");
                c.xAxis().setMinTickInc(1);

                for (int i = 0; i < viewPortData.Count; i++)
                {
                    for (int j = 0; j < viewPortData[i].Length; j++)
                    {
                        if (viewPortData[i][j] > SolvaVex.Bussiness_Layer.GlobalVariable.graph2YScale)
                        {
                            SolvaVex.Bussiness_Layer.GlobalVariable.graph2YScale += (viewPortData[i][j] - SolvaVex.Bussiness_Layer.GlobalVariable.graph2YScale) + 50;
                        }
                    }
                }

                // Axis top is the possibly enlarged graph2YScale, with a tick every fifth of it.
                c.yAxis().setLinearScale(0, SolvaVex.Bussiness_Layer.GlobalVariable.graph2YScale, Math.Round(SolvaVex.Bussiness_Layer.GlobalVariable.graph2YScale / 5));

                c.yAxis().addMark(Chart.Transparent, 0x000000);
                c.yAxis().setMargin(2, 4);

                // includes track line in plot area
                if (!viewer.IsInMouseMoveEvent)
                {
                    trackLineLabel(c, trackLineIsAtEnd ? c.getWidth() : viewer.PlotAreaMouseX);
                }

                // Assign the chart to the WinChartViewer

                viewer.Chart = c;

                viewPortTimeStamps = null;
            }
            catch (Exception x)
            {
                // Failures are logged under drawChartGraph2 and the previous chart stays on
                // screen.
                clsGeneral.WriteEventLogs("frmMultipleGraph", "drawChartGraph2", x.Message.ToString());
            }
        }
        /// <summary>
        /// Third chart's redraw, using timeStampsGraph3, its own viewport and layer helpers, and
        /// GlobalVariable.graph3YScale. Unlike the first two charts, it sets the gap colour and x
        /// data before the series are added, and it sets no aggregate label style.
        /// </summary>
        private void drawChartGraph3(WinChartViewer viewer, ref int currentIndex)
        {
            try
            {
                double firstTime = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double lastTime = viewer.getValueAtViewPort("x", viewer.ViewPortLeft + viewer.ViewPortWidth);
                double[] viewPortTimeStamps = null;
                List<double[]> viewPortData = new List<double[]>();

                if (currentIndex > 0)
                {
                    // Same floor/ceiling mapping of the viewport edges onto the filled part of
                    // timeStampsGraph3.
                    int startIndex = (int)Math.Floor(Chart.bSearch2(timeStampsGraph3, 0, currentIndex, firstTime));
                    int endIndex = (int)Math.Ceiling(Chart.bSearch2(timeStampsGraph3, 0, currentIndex, lastTime));
                    int noOfPoints = endIndex - startIndex + 1;

                    viewPortTimeStamps = Chart.arraySlice(timeStampsGraph3, startIndex, noOfPoints);
                    createDynamicParamViewportGraph3(ref viewPortData, startIndex, noOfPoints);

                    trackLineEndPos = timeStampsGraph3[currentIndex - 1];
                }

                XYChart c = new XYChart(GraphWidth, GraphHeight);

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.setPlotArea(drawChartX, drawChartY, c.getWidth() - subtractWidth, c.getHeight() - subtractHeight, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }
                else
                {
                    c.setPlotArea(55, 50, c.getWidth() - 85, c.getHeight() - 80, chartbasecolor, 0xF5FAF6, 0x9BC2A3, 0x9BC2A3, 0x9BC2A3);
                }


                //Sets the draw region of the chart to within the defined plot area.
                c.setClipping();

                c.setDropShadow(0x2D332E);

                c.halfColor(0xE0E0E0);
                c.autoColor();
                c.setRoundedFrame();

                //Add a legend on top
                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    LegendBox legend = c.addLegend(50, 10, false, "Verdana Bold", 8);
                    legend.setBackground(Chart.Transparent);
                    legend.setRoundedCorners(1);
                    legend.setLineStyleKey(false);
                    legend.setKeyBorder(0xEEEDED, 0);
                    legend.setFontColor(0x2A18B3);
                    legend.setKeySize(10, 10, 1);
                    legend.setMargin(3, 3, 2, 2);
                    legend.setKeySpacing(8);
                }
                else
                {
                    LegendBox legend = c.addLegend(40, 20, false, "Verdana", 6);
                    legend.setBackground(Chart.Transparent);
                    legend.setRoundedCorners();
                    legend.setLineStyleKey(false);
                    legend.setMargin(0, 0, 0, 0);
                    legend.setKeySpacing(0);
                }

                c.xAxis().setColors(Chart.Transparent);
                c.yAxis().setColors(0x9BC2A3);

                if (SolvaVex.Bussiness_Layer.clsMessageFormat.multiGrapfView)
                {
                    c.xAxis().setLabelStyle("Verdana", 6);
                    c.yAxis().setLabelStyle("Verdana", 6);
                }
                else
                {
                    c.xAxis().setLabelStyle("Verdana", 8);
                    c.yAxis().setLabelStyle("Verdana", 8);
                }

                LineLayer mouseSyncLayer = c.addLineLayer();
                mouseSyncLayer.setLineWidth(2);
                mouseSyncLayer.setFastLineMode();

                mouseSyncLayer.setGapColor(0xF0F0F0);
                // Here the x data is set before the series are added; with no samples it is null.
                mouseSyncLayer.setXData(viewPortTimeStamps);
                for (int i = 0; i < viewPortData.Count; i++)
                {
                    for (int j = 0; j < viewPortData[i].Length; j++)
                    {
                        if (viewPortData[i][j] > SolvaVex.Bussiness_Layer.GlobalVariable.graph3YScale)
                        {
                            // Same growth rule: any visible value above graph3YScale moves the
                            // scale to that value plus 50.
                            SolvaVex.Bussiness_Layer.GlobalVariable.graph3YScale += (viewPortData[i][j] - SolvaVex.Bussiness_Layer.GlobalVariable.graph3YScale) + 50;
                        }
                    }
                }
                createDynamicParamViewportLayerGraph3(viewPortData, mouseSyncLayer, viewer);

                if (currentIndex > 0)
                    c.xAxis().setDateScale(firstTime, lastTime);


                c.yAxis().setTickDensity(40);
                c.yAxis().setTickColor(0xCBBCBC, 0xCD9292);
                c.xAxis().setIndent(false);
                c.xAxis().setLabelFormat("{value|hh:nn:ss}");
                c.xAxis().setLabelFormat("{value}");
                c.xAxis().setMinTickInc(1);

                // A scale of 250 gives ticks every 50 from 0 to 250.
                c.yAxis().setLinearScale(0, SolvaVex.Bussiness_Layer.GlobalVariable.graph3YScale, Math.Round(SolvaVex.Bussiness_Layer.GlobalVariable.graph3YScale / 5));

                c.yAxis().addMark(Chart.Transparent, 0x000000);
                c.yAxis().setMargin(2, 4);

                // includes track line in plot area
                if (!viewer.IsInMouseMoveEvent)
                {
                    trackLineLabel(c, trackLineIsAtEnd ? c.getWidth() : viewer.PlotAreaMouseX);
                }

                // Assign the chart to the WinChartViewer

                viewer.Chart = c;

                viewPortTimeStamps = null;
            }
            catch (Exception x)
            {
                // Failures are logged under drawChartGraph3 and the viewer keeps its previous
                // chart.
                clsGeneral.WriteEventLogs("frmMultipleGraph", "drawChartGraph3", x.Message.ToString());
            }
        }
        #endregion
    }
}
