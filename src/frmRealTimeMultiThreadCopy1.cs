/*
 * Draws up to four ChartDirector line charts on a form and builds per-category parameter totals
 * from the database configuration tables. Each chart has its own timestamp array and its own
 * filled-count index. resetData clears the shared lists and buffers, reloads the analog and
 * digital parameter sets for the current system, and fills paramGrp with "total~category" strings.
 * Each drawChart variant slices its graph's timestamps to the viewer's visible window and gets
 * matching series slices from its createDynamicParamViewport helper. It then raises that graph's Y
 * scale in Bussiness_Layer.GlobalVariable to fit them and hands the finished XYChart to the
 * viewer. onData queues packets on the DoubleBufferedQueue field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ChartDirector;
using DataSet = System.Data.DataSet;
using SolvaVex.Data_Layer;
using SolvaVex.Properties;

namespace SolvaVex
{
    public partial class FrmRealTimeMultiThreadCopy1 : Form
    {
        RandomWalk dataSource;
        public static double guageValue;
        
        /// <summary>
        /// Capacity of every series and timestamp array; the currentIndex passed to a draw method
        /// says how many leading entries of that chart's timestamp array are filled.
        /// </summary>
        const int sampleSize = 10000;
        
        private int caseSwitch, _paramCountGraph1, _paramCountGraph2, _paramCountGraph3, _paramCountGraph4;
        Bussiness_Layer.clsCommuination objClsComm = new Bussiness_Layer.clsCommuination();
        public List<double> names = new List<double>(), names2 = new List<double>(), names3 = new List<double>(), names4 = new List<double>();
        List<double[]> dataSr = new List<double[]>(), dataSr2 = new List<double[]>(), dataSr3 = new List<double[]>(), dataSr4 = new List<double[]>();
        /// <summary>
        /// Plot area origin used by all four charts, 50 px from the left and 30 px from the top;
        /// the currentIndexChart fields hold one filled count per chart.
        /// </summary>
        int drawChartX = 50, drawChartY = 30, currentIndexChart1, currentIndexChart2, currentIndexChart3, currentIndexChart4;
        /// <summary>
        /// onData puts packets here.
        /// </summary>
        DoubleBufferedQueue<DataPacket> buffer = new DoubleBufferedQueue<DataPacket>();
        /// <summary>
        /// drawChart reads timeStamps, while drawChartGraph2, 3 and 4 read timeStampsGraph2, 3 and
        /// 4, each only up to its own currentIndex.
        /// </summary>
        double[] dataSeriesA = new double[sampleSize],
            dataSeriesB = new double[sampleSize],
            dataSeriesC = new double[sampleSize],
            dataSeriesD = new double[sampleSize],
            timeStamps = new double[sampleSize],
            timeStampsGraph2 = new double[sampleSize],
            timeStampsGraph3 = new double[sampleSize],
            timeStampsGraph4 = new double[sampleSize];
        /// <summary>
        /// Set to the last filled timestamp by whichever draw method ran most recently, since all
        /// four charts share this one field.
        /// </summary>
        double trackLineEndPos;
        /// <summary>
        /// When true, the track line label is placed at the chart's full width instead of at the
        /// mouse x position.
        /// </summary>
        bool trackLineIsAtEnd;
        public byte[] Vs;
        public int count1, count2, count3, count4;
        List<string> paramIndex = new List<string>(), paramIndex1 = new List<string>(), paramIndex2 = new List<string>(), paramIndex3 = new List<string>();
        /// <summary>
        /// Sizing shared by all four graphs: each XYChart is 650 by 130 px, and chartbasecolor is
        /// passed as the plot area background.
        /// </summary>
        int initialFullRange = 120, zoomInLimit = 5, chartbasecolor = 16120566, GraphWidth = 650, GraphHeight = 130;
        string runButtonState = "PAUSE";
        /// <summary>
        /// Field initializers run before the constructor body, so this query and the next hit the
        /// database as soon as the form is created, using the system name current at that moment.
        /// </summary>
        DataSet groupSet = clsDatabase.getDataSet("select distinct GroupValue, APCategory, count(GroupValue) as Cont  from TblParameterDigitalConfig where system ='" + escapeSql(Bussiness_Layer.GlobalVariable.systemName) + "' group by GroupValue, APCategory order by APCategory");
        /// <summary>
        /// Val('&amp;H'&amp;...) turns the hex text in GroupCode and ParameterCode into numbers
        /// inside the query itself.
        /// </summary>
        DataSet set = clsDatabase.getDataSet("select ParameterName, LinkedPanel, Sequence, GroupValue,Val('&H'&[GroupCode]) as [Coded1],Val('&H'&[ParameterCode]) as cde1,APCategory from TblParameterDigitalConfig  where system ='" + escapeSql(Bussiness_Layer.GlobalVariable.systemName) + "' order by APCategory,GroupValue,Sequence");
        DataSet data3, digitalParamList, dataAnalogParam, data2;
        DataTable tableAnalogParam, tableDigitalCategoryDistinct, tableDigitalGraoupCategory;
        /// <summary>
        /// Rebuilt by each resetData call as "total~category" strings, with analog categories first
        /// and digital categories after them.
        /// </summary>
        List<string> paramGrp = new List<string>();
        string strStatus = ""; byte[] Buff = new byte[18];
        /// <summary>
        /// Static, so these values are shared by every instance of this form; XAxis and YAxis below
        /// wrap them.
        /// </summary>
        public static byte _XAxis, _YAxis;
        int backgroundCounter,screenwidth,screenheight; bool connected; int i;
        #region "Default Constructor"
        public FrmRealTimeMultiThreadCopy1()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the form's controls exist before the parameter
            // data is loaded from the database.
            resetData();
        }
        
        public int paramCountGraph1 { get => _paramCountGraph1; set => _paramCountGraph1 = value; }
        public int paramCountGraph2 { get => _paramCountGraph2; set => _paramCountGraph2 = value; }
        public int paramCountGraph3 { get => _paramCountGraph3; set => _paramCountGraph3 = value; }
        public int paramCountGraph4 { get => _paramCountGraph4; set => _paramCountGraph4 = value; }
        public static byte XAxis { get => _XAxis; set => _XAxis = value; }
        public static byte YAxis { get => _YAxis; set => _YAxis = value; }
        #endregion
        //Doubles single quotes so a value can be placed inside a quoted SQL literal
        private static string escapeSql(string value)
        {
            // A null value passes through unchanged; a'b becomes a''b, which SQL reads back as a
            // single quote inside the literal.
            return value == null ? value : value.Replace("'", "''");
        }
        //Initialize clear all variables and list
        private void resetData()
        {
            // Everything is cleared first, so a reload never mixes old and new parameters, even
            // when the method returns early below.
            paramGrp.Clear();
            data3 = null;
            dataAnalogParam = null;
            data2 = null;
            names.Clear();
            names2.Clear();
            names3.Clear();
            names4.Clear();
            Array.Clear(dataSeriesA, 0, dataSeriesA.Length);
            // All series arrays share sampleSize, so clearing by dataSeriesA.Length still clears
            // each array fully.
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
            string systemName = escapeSql(Bussiness_Layer.GlobalVariable.systemName);
            // The union pairs each analog category with an empty GroupValue and lists each digital
            // category/group pair; UNION also removes duplicate rows.
            data3 = clsDatabase.getDataSet("select distinct APCategory,'' as [GroupValue] from TblParameterAnalogConfig  where system ='" + systemName + "'" +
                "  union select distinct APCategory, GroupValue from TblParameterDigitalConfig where system ='" + systemName + "'");
            //Select systemName from table2
            digitalParamList = clsDatabase.getDataSet("select [tpa.ParameterName],[tpa.APCategory], Val('&H'&[tpa.ParameterCode]) as [Coded],[tpa.ParamType],[tpa.GroupValue],Val('&H'&[tpa.GroupCode]) as [Coded1],Sequence from TblParameterDigitalConfig tpa where system ='" + systemName + "'");
            // Only analog parameters that are also listed in TblParameterDashboardView for this
            // system, matched on parameter name and system; column 2 (Coded) is the numeric
            // parameter code summed below.
            dataAnalogParam = clsDatabase.getDataSet("SELECT [tpa.ParameterName],[tpa.APCategory], Val('&H'&[tpa.ParameterCode]) as [Coded], [tps.Graph] from TblParameterAnalogConfig tpa INNER JOIN TblParameterDashboardView tps on tps.paramorigname = tpa.parametername and tps.system = tpa.system where tps.system = '" + systemName + "' order by tpa.APCategory, tpa.ParameterCode desc");
            // Digital dashboard parameters; column 6 (Coded1) is the numeric group code read in
            // the second loop below.
            data2 = clsDatabase.getDataSet("SELECT [tpa.ParameterName],[tpa.APCategory], Val('&H'&[tpa.ParameterCode]) as [Coded], [tps.Graph],[tpa.ParamType],[tpa.GroupValue],Val('&H'&[tpa.GroupCode]) as [Coded1],Sequence from TblParameterDigitalConfig tpa INNER JOIN TblParameterDashboardView tps on tps.paramorigname = tpa.parametername and tps.system = tpa.system where tps.system = '" + systemName + "' order by tpa.APCategory,tpa.GroupValue");
            //Check count of select data is 0 if yes return
            if (dataAnalogParam.Tables[0].Rows.Count <= 0 && data2.Tables[0].Rows.Count <= 0 )
            {
                return;
            }
            int i = 0, tmpVal = 0, i1;
            // ToTable(true, ...) returns the distinct values of the named columns, giving one row
            // per analog category.
            tableAnalogParam = dataAnalogParam.Tables[0].DefaultView.ToTable(true, "tpa.APCategory");
            tableDigitalCategoryDistinct = data2.Tables[0].DefaultView.ToTable(true, "tpa.APCategory");
            // Distinct group/category pairs among the digital dashboard parameters.
            tableDigitalGraoupCategory = data2.Tables[0].DefaultView.ToTable(true, "tpa.GroupValue", "tpa.APCategory");
            
            while (i < tableAnalogParam.Rows.Count)
            {
                i1 = 0;
                // Sums the numeric parameter codes of every analog row in this category; for
                // example, codes 1, 2 and 8 give 11, which is stored as "11~category".
                foreach (DataRow row in dataAnalogParam.Tables[0].Select("tpa.APCategory='" + tableAnalogParam.Rows[i][0]?.ToString() + "'"))
                {
                    tmpVal += int.Parse(row[2].ToString());
                    i1++;
                }
               
                paramGrp.Add(tmpVal+ "~" + tableAnalogParam.Rows[i][0]?.ToString());
                // tmpVal is reset after each category so a total never carries into the next
                // category.
                i++;tmpVal = 0;
            }
            // i is reused for the digital categories, whose totals are appended after the analog
            // ones.
            i = 0;
            //find total number of parameter in each group.
            while(i < tableDigitalCategoryDistinct.Rows.Count)
            {
                // tempBit remembers the last group code added, so a run of consecutive rows
                // sharing one group code is counted once.
                i1 = 0;tmpVal = 0;int tempBit = 0;
                foreach (DataRow row in data2.Tables[0].Select("tpa.APCategory='" + tableDigitalCategoryDistinct.Rows[i][0]?.ToString() + "'"))
                {
                    // For example, group codes 1, 1, 2, 2, 4 in that order give 1 + 2 + 4 = 7. A
                    // code of 0 is never added because it equals the starting tempBit, which
                    // leaves the sum unchanged anyway.
                    if (tempBit != int.Parse(row[6].ToString()))
                    {
                        tmpVal += int.Parse(row[6].ToString());
                        tempBit = int.Parse(row[6].ToString());
                    }
                    i1++;
                }
                paramGrp.Add(tmpVal + "~" + tableDigitalCategoryDistinct.Rows[i][0]?.ToString());
                i++;
            }
        }
        //Intialize Chart View
        private void initChartViewer(WinChartViewer viewer)
        {
            // Each mouse wheel step zooms the viewer by a factor of 1.1.
            viewer.MouseWheelZoomRatio = 1.1;
            pointerPB.Checked = true;
        }
        //Update Chart View
        private void onData(double elapsedTime, double series0, double series1, double series2)
        {
            // Add to buffer
            DataPacket packet = new DataPacket();
            // The packet carries the elapsed time and is queued on the shared buffer.
            packet.elapsedTime = elapsedTime;
            buffer.put(packet);
        }
        //Update Chart View
        private void updateControls(WinChartViewer viewer)
        {
           

        }
        //Draw Chart View
        private void drawChart(WinChartViewer viewer,ref int currentIndex)
        {
            try
            {
                // Converts the viewer's visible left and right edges, which are fractions of the
                // full range, into x-axis values that give the time window to draw.
                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x",
                    viewer.ViewPortLeft + viewer.ViewPortWidth);

                // Get the slice within the display range
                double[] viewPortTimeStamps = null;
                List<double[]> viewPortDataSeries = new List<double[]>();

                // In this demo, some charts may have zero currentIndex
                if (currentIndex > 0)
                {
                    // bSearch2 gives a fractional index into the filled part of timeStamps.
                    // Flooring the start and adding 1 to the ceiling of the end widens the slice
                    // past both edges of the window. For example, positions 3.4 and 7.2 give
                    // startIndex 3, endIndex 9 and noOfPoints 7.
                    int startIndex = (int)Math.Floor(Chart.bSearch2(timeStamps, 0, currentIndex, viewPortStartDate));
                    int endIndex = (int)Math.Ceiling(Chart.bSearch2(timeStamps, 0, currentIndex, viewPortEndDate)) + 1;
                    int noOfPoints = endIndex - startIndex + 1;
                    viewPortTimeStamps = Chart.arraySlice(timeStamps, startIndex, noOfPoints);
                    // The series are sliced with the same start and count, so each y array lines
                    // up with viewPortTimeStamps.
                    createDynamicParamViewport(ref viewPortDataSeries, startIndex, noOfPoints);
                    // Reads the last filled entry; this needs currentIndex to be at least 1, which
                    // the enclosing check guarantees.
                    trackLineEndPos = timeStamps[currentIndex - 1];

                }
                
                // A new chart is built on every call; with currentIndex 0 it gets no data and no
                // date scale.
                XYChart c = new XYChart(GraphWidth, GraphHeight);
                // Set the plotarea with the same horizontal position as that in the ViewPortControl
                c.setPlotArea(this.drawChartX, this.drawChartY, c.getWidth() - 55, c.getHeight() - 45,chartbasecolor);
                // Keeps layer drawing inside the plot area, so points beyond the visible window do
                // not spill over the axes.
                c.setClipping();
                c.setDropShadow(0x2d332e);
                c.halfColor(0xe0e0e0);

                c.autoColor();
                c.setRoundedFrame();
                // Legend at (18,0), laid out horizontally because the third argument is false.
                LegendBox l = c.addLegend(18, 0, false, "Verdana Bold", 10);
                l.setBackground(Chart.Transparent);
                l.setLineStyleKey(false);
                l.setKeyBorder(0xeeeded, 0);
                l.setFontColor(0x2a18b3);
                l.setKeySize(12, 12, 5);
                l.setMargin(0, 0, 0, 0);
                l.setKeySpacing(10);
                //--------------------Adding XY Chart Axises---------------------------------
                c.xAxis().setColors(Chart.Transparent);
                c.yAxis().setColors(0x9bc2a3);

                c.xAxis().setLabelStyle("Verdana", 6);
                c.yAxis().setLabelStyle("Verdana", 6);

                //-----------------------------------------------------------------

                LineLayer layer = c.addLineLayer();
                layer.setLineWidth(2);
                // Fast line mode speeds up drawing of long series.
                layer.setFastLineMode();
                // Sets the colour used to join a line across missing points.
                layer.setGapColor(0xf0f0f0);
                // Every series in the layer takes its x values from the visible timestamp slice.
                layer.setXData(viewPortTimeStamps);
                
                // Raises the shared Y scale to fit the visible data: any value above the scale
                // sets it to that value plus 50, so scale 100 and value 180 give 230. The scale
                // only ever rises, so a past spike keeps the axis tall.
                for (int i = 0; i < viewPortDataSeries.Count; i++)
				{
                    for(int j=0;j< viewPortDataSeries[i].Length; j++)
					{   
                        if (viewPortDataSeries[i][j] > Bussiness_Layer.GlobalVariable.graph1YScale)
                        {
                            Bussiness_Layer.GlobalVariable.graph1YScale = Bussiness_Layer.GlobalVariable.graph1YScale + (viewPortDataSeries[i][j] - Bussiness_Layer.GlobalVariable.graph1YScale) + 50;
                        }
                        
                    }
				}
                // Adds the visible series to the layer; the helper also receives the viewer.
                createDynamicParamViewportLayer(viewPortDataSeries, layer, viewer);
                if (currentIndex > 0)
                {
                    // The x axis is pinned to the visible window only when data exists; otherwise
                    // it is left to automatic scaling.
                    c.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }
                // Aims for roughly 100 px between x-axis ticks, and setMinTickInc below keeps
                // ticks at least 1 unit apart.
                c.xAxis().setTickDensity(100);
                c.yAxis().setTickColor(0xcbbcbc, 0xcd9292);
                c.xAxis().setIndent(false);
                c.xAxis().setLabelFormat("{value|hh:nn:ss}");
                c.xAxis().setLabelFormat("{value}");
                c.xAxis().setMinTickInc(1);
                // Five equal steps from 0 to the scale; for example, a scale of 230 gives a tick
                // every 46.
                c.yAxis().setLinearScale(0, Bussiness_Layer.GlobalVariable.graph1YScale,Math.Round(Bussiness_Layer.GlobalVariable.graph1YScale/5));
                c.yAxis().addMark(Chart.Transparent, 0);
                c.yAxis().setMargin(2, 2);
                //Adding Mouse Coursor Track Line
                if (!viewer.IsInMouseMoveEvent)
                {
                    // Skipped while the viewer is inside its mouse-move event. Otherwise the label
                    // goes at the chart's full width when trackLineIsAtEnd is set, or at the mouse
                    // x inside the plot area.
                    trackLineLabel(c, trackLineIsAtEnd ? c.getWidth() : viewer.PlotAreaMouseX);
                }

                // Assigned last, so an exception anywhere above leaves the viewer showing its
                // previous chart.
                viewer.Chart = c;
                viewPortTimeStamps = null;

            }
            catch (Exception e1)
            {

                // Exceptions are logged with the form and method name and are not rethrown, so a
                // failed frame is simply skipped.
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "drawChart", e1.Message.ToString());
            }
        }
        //Draw the chart for graph2
        private void drawChartGraph2(WinChartViewer viewer, ref int currentIndex)
        {
            // Same steps as drawChart, but with timeStampsGraph2, the Graph2 viewport helpers and
            // graph2YScale; the legend here also has rounded corners.
            try
            {
                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x",
                    viewer.ViewPortLeft + viewer.ViewPortWidth);

                // Get the slice within the display range
                double[] viewPortTimeStamps = null;
                List<double[]> viewPortDataSeries = new List<double[]>();

                // In this demo, some charts may have zero currentIndex
                if (currentIndex > 0)
                {
                    // Same widened slicing as drawChart, over timeStampsGraph2 up to this chart's
                    // own currentIndex.
                    int startIndex = (int)Math.Floor(Chart.bSearch2(timeStampsGraph2, 0, currentIndex, viewPortStartDate));
                    int endIndex = (int)Math.Ceiling(Chart.bSearch2(timeStampsGraph2, 0, currentIndex, viewPortEndDate)) + 1;
                    int noOfPoints = endIndex - startIndex + 1;
                    viewPortTimeStamps = Chart.arraySlice(timeStampsGraph2, startIndex, noOfPoints);
                    createDynamicParamViewportGraph2(ref viewPortDataSeries, startIndex, noOfPoints);
                    // Overwrites the same trackLineEndPos field that the other three charts also
                    // set.
                    trackLineEndPos = timeStampsGraph2[currentIndex - 1];
                }

                XYChart c = new XYChart(GraphWidth,GraphHeight);
                c.setPlotArea(this.drawChartX, this.drawChartY, c.getWidth() - 55, c.getHeight() - 45,chartbasecolor);
                c.setClipping();
                c.setDropShadow(0x2d332e);
                c.halfColor(0xe0e0e0);

                c.autoColor();
                c.setRoundedFrame();
                LegendBox l = c.addLegend(18, 0, false, "Verdana Bold", 10);
                l.setBackground(Chart.Transparent);
                l.setRoundedCorners();
                l.setLineStyleKey(false);
                l.setKeyBorder(0xeeeded, 0);
                l.setFontColor(0x2a18b3);
                l.setKeySize(12, 12, 5);
                l.setMargin(0, 0, 0, 0);
                l.setKeySpacing(10);
                //--------------------Adding XY Chart Axises---------------------------------
                c.xAxis().setColors(Chart.Transparent);
                c.yAxis().setColors(0x9bc2a3);

                c.xAxis().setLabelStyle("Verdana", 6);
                c.yAxis().setLabelStyle("Verdana", 6);
                //-----------------------------------------------------------------
                LineLayer layer = c.addLineLayer();
                layer.setLineWidth(2);
                layer.setFastLineMode();
                layer.setGapColor(0xf0f0f0);
                layer.setXData(viewPortTimeStamps);
                for (int i = 0; i < viewPortDataSeries.Count; i++)
                {
                    for (int j = 0; j < viewPortDataSeries[i].Length; j++)
                    {
                        if (viewPortDataSeries[i][j] > Bussiness_Layer.GlobalVariable.graph2YScale)
                        {
                            // Same rule as drawChart, applied to graph2YScale: a value above the
                            // scale makes the new scale that value plus 50.
                            Bussiness_Layer.GlobalVariable.graph2YScale = Bussiness_Layer.GlobalVariable.graph2YScale + (viewPortDataSeries[i][j] - Bussiness_Layer.GlobalVariable.graph2YScale) + 50;
                        }

                    }
                }
                createDynamicParamViewportLayerGraph2(viewPortDataSeries, layer, viewer);
                if (currentIndex > 0)
                {
                    c.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }
                c.xAxis().setTickDensity(100);
                c.yAxis().setTickColor(0xcbbcbc, 0xcd9292);
                c.xAxis().setIndent(false);
                c.xAxis().setLabelFormat("{value|hh:nn:ss}");
                c.xAxis().setLabelFormat("{value}");
                c.xAxis().setMinTickInc(1);
                // Five equal steps from 0 to graph2YScale.
                c.yAxis().setLinearScale(0, Bussiness_Layer.GlobalVariable.graph2YScale, Math.Round(Bussiness_Layer.GlobalVariable.graph2YScale / 5));
                c.yAxis().addMark(Chart.Transparent, 0);
                c.yAxis().setMargin(2, 2);
                //Adding Mouse Coursor Track Line
                if (!viewer.IsInMouseMoveEvent)
                {
                    trackLineLabel(c, trackLineIsAtEnd ? c.getWidth() : viewer.PlotAreaMouseX);
                }

                viewer.Chart = c;
                viewPortTimeStamps = null;
                

            }
            catch (Exception e1)
            {

                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "drawChartGraph2",  e1.Message.ToString());
            }

        }
        //Draw the chart for graph 3
        private void drawChartGraph3(WinChartViewer viewer, ref int currentIndex)
        {
            // Same steps as drawChart, but with timeStampsGraph3, the Graph3 viewport helpers and
            // graph3YScale.
            try
            {
                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x",
                    viewer.ViewPortLeft + viewer.ViewPortWidth);

                // Get the slice within the display range
                double[] viewPortTimeStamps = null;
                List<double[]> viewPortDataSeries = new List<double[]>();
                double[] dataSeries =new double[sampleSize];

                // In this demo, some charts may have zero currentIndex
                if (currentIndex > 0)
                {
                    // Same widened slicing as drawChart, over timeStampsGraph3.
                    int startIndex = (int)Math.Floor(Chart.bSearch2(timeStampsGraph3, 0, currentIndex, viewPortStartDate));
                    int endIndex = (int)Math.Ceiling(Chart.bSearch2(timeStampsGraph3, 0, currentIndex, viewPortEndDate)) + 1;
                    int noOfPoints = endIndex - startIndex + 1;
                    viewPortTimeStamps = Chart.arraySlice(timeStampsGraph3, startIndex, noOfPoints);
                    createDynamicParamViewportGraph3(ref viewPortDataSeries, startIndex, noOfPoints);
                    trackLineEndPos = timeStampsGraph3[currentIndex - 1];
                }

                XYChart c = new XYChart(GraphWidth, GraphHeight);
                c.setPlotArea(this.drawChartX, this.drawChartY, c.getWidth() - 55, c.getHeight() - 45,chartbasecolor);
                c.setClipping();
                c.setDropShadow(0x2d332e);
                c.halfColor(0xe0e0e0);
                c.autoColor();
                c.setRoundedFrame();
                LegendBox l = c.addLegend(18, 0, false, "Verdana Bold", 10);
                l.setBackground(Chart.Transparent);
                l.setRoundedCorners();
                l.setLineStyleKey(false);
                l.setKeyBorder(0xeeeded,0);
                l.setFontColor(0x2a18b3);
                l.setKeySize(12, 12, 5);
                l.setMargin(0,0,0,0);
                l.setKeySpacing(10);
                //--------------------Adding XY Chart Axises---------------------------------
                c.xAxis().setColors(Chart.Transparent);
                c.yAxis().setColors(0x9bc2a3);

                c.xAxis().setLabelStyle("Verdana", 6);
                c.yAxis().setLabelStyle("Verdana", 6);
                //-----------------------------------------------------------------
                LineLayer layer = c.addLineLayer();
                layer.setLineWidth(2);
                layer.setFastLineMode();
                layer.setGapColor(0xf0f0f0);
                layer.setXData(viewPortTimeStamps);
                for (int i = 0; i < viewPortDataSeries.Count; i++)
                {
                    
                        // Only the newest value of each visible series is compared with
                        // graph3YScale; for example, scale 100 and a last value of 120 give 170,
                        // while earlier values in the slice are not checked.
                        if (viewPortDataSeries[i][(viewPortDataSeries[i]).Length - 1] > Bussiness_Layer.GlobalVariable.graph3YScale)
                        {
                            Bussiness_Layer.GlobalVariable.graph3YScale = Bussiness_Layer.GlobalVariable.graph3YScale + (viewPortDataSeries[i][(viewPortDataSeries[i]).Length - 1] - Bussiness_Layer.GlobalVariable.graph3YScale) + 50;
                        }

                }
                createDynamicParamViewportLayerGraph3(viewPortDataSeries, layer, viewer);
                if (currentIndex > 0)
                {
                    c.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }
                c.xAxis().setTickDensity(100);
                c.yAxis().setTickColor(0xcbbcbc, 0xcd9292);
                c.xAxis().setIndent(false);
                c.xAxis().setLabelFormat("{value|hh:nn:ss}");
                c.xAxis().setLabelFormat("{value}");
                c.xAxis().setMinTickInc(1);
                // Five equal steps from 0 to graph3YScale.
                c.yAxis().setLinearScale(0, Bussiness_Layer.GlobalVariable.graph3YScale, Math.Round(Bussiness_Layer.GlobalVariable.graph3YScale / 5));
                c.yAxis().addMark(Chart.Transparent, 0);
                c.yAxis().setMargin(2, 2);
                //Adding Mouse Coursor Track Line
                if (!viewer.IsInMouseMoveEvent)
                {
                    trackLineLabel(c, trackLineIsAtEnd ? c.getWidth() : viewer.PlotAreaMouseX);
                }

                viewer.Chart = c;
                viewPortTimeStamps = null;

            }
            catch (Exception e1)
            {

                // Logged under the method name drawChartGraph3 and not rethrown; the viewer keeps
                // its previous chart.
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "drawChartGraph3", e1.Message.ToString());
            }

        }
        //Draw the chart for graph 4
        private void drawChartGraph4(WinChartViewer viewer, ref int currentIndex)
        {
            // Same steps as drawChart, but with timeStampsGraph4, the Graph4 viewport helpers and
            // graph4YScale.
            try
            {
                double viewPortStartDate = viewer.getValueAtViewPort("x", viewer.ViewPortLeft);
                double viewPortEndDate = viewer.getValueAtViewPort("x",
                    viewer.ViewPortLeft + viewer.ViewPortWidth);

                // Get the slice within the display range
                double[] viewPortTimeStamps = null;
                List<double[]> viewPortDataSeries = new List<double[]>();
                double[] dataSeries = new double[sampleSize];

                // In this demo, some charts may have zero currentIndex
                if (currentIndex > 0)
                {
                    // Same widened slicing as drawChart, over timeStampsGraph4.
                    int startIndex = (int)Math.Floor(Chart.bSearch2(timeStampsGraph4, 0, currentIndex, viewPortStartDate));
                    int endIndex = (int)Math.Ceiling(Chart.bSearch2(timeStampsGraph4, 0, currentIndex, viewPortEndDate)) + 1;
                    int noOfPoints = endIndex - startIndex + 1;
                    viewPortTimeStamps = Chart.arraySlice(timeStampsGraph4, startIndex, noOfPoints);
                    createDynamicParamViewportGraph4(ref viewPortDataSeries, startIndex, noOfPoints);
                    trackLineEndPos = timeStampsGraph4[currentIndex - 1];
                }

                XYChart c = new XYChart(GraphWidth, GraphHeight);
                c.setPlotArea(this.drawChartX, this.drawChartY, c.getWidth() - 55, c.getHeight() - 45,chartbasecolor);
                c.setClipping();
                c.setDropShadow(0x2d332e);
                c.halfColor(0xe0e0e0);
                c.autoColor();
                c.setRoundedFrame();
                LegendBox l = c.addLegend(18, 0, false, "Verdana Bold", 10);
                l.setBackground(Chart.Transparent);
                l.setRoundedCorners();
                l.setLineStyleKey(false);
                l.setKeyBorder(0xeeeded, 0);
                l.setFontColor(0x2a18b3);
                l.setKeySize(12, 12, 5);
                l.setMargin(0, 0, 0, 0);
                l.setKeySpacing(10);
                //--------------------Adding XY Chart Axises---------------------------------
                c.xAxis().setColors(Chart.Transparent);
                c.yAxis().setColors(0x9bc2a3);

                c.xAxis().setLabelStyle("Verdana", 6);
                c.yAxis().setLabelStyle("Verdana", 6);
                //-----------------------------------------------------------------
                LineLayer layer = c.addLineLayer();
                layer.setLineWidth(2);
                layer.setFastLineMode();
                layer.setGapColor(0xf0f0f0);
                layer.setXData(viewPortTimeStamps);
                for (int i = 0; i < viewPortDataSeries.Count; i++)
                {
                    for (int j = 0; j < viewPortDataSeries[i].Length; j++)
                    {
                        if (viewPortDataSeries[i][j] > Bussiness_Layer.GlobalVariable.graph4YScale)
                        {
                            // Same rule as drawChart, applied to graph4YScale: every visible value
                            // is checked, and one above the scale makes the new scale that value
                            // plus 50.
                            Bussiness_Layer.GlobalVariable.graph4YScale = Bussiness_Layer.GlobalVariable.graph4YScale + (viewPortDataSeries[i][j] - Bussiness_Layer.GlobalVariable.graph4YScale) + 50;
                        }

                    }
                }
                createDynamicParamViewportLayerGraph4(viewPortDataSeries, layer, viewer);
                if (currentIndex > 0)
                {
                    c.xAxis().setDateScale(viewPortStartDate, viewPortEndDate);
                }
                c.xAxis().setTickDensity(100);
                c.yAxis().setTickColor(0xcbbcbc, 0xcd9292);
                c.xAxis().setIndent(false);
                c.xAxis().setLabelFormat("{value|hh:nn:ss}");
                c.xAxis().setLabelFormat("{value}");
                c.xAxis().setMinTickInc(1);
                // Five equal steps from 0 to graph4YScale.
                c.yAxis().setLinearScale(0, Bussiness_Layer.GlobalVariable.graph4YScale, Math.Round(Bussiness_Layer.GlobalVariable.graph4YScale / 5));
                c.yAxis().addMark(Chart.Transparent, 0);
                c.yAxis().setMargin(2, 2);
                //Adding Mouse Coursor Track Line
                if (!viewer.IsInMouseMoveEvent)
                {
                    trackLineLabel(c, trackLineIsAtEnd ? c.getWidth() : viewer.PlotAreaMouseX);
                }

                viewer.Chart = c;
                viewPortTimeStamps = null;

            }
            catch (Exception e1)
            {

                // Logged under the method name drawChartGraph4 and not rethrown; the viewer keeps
                // its previous chart.
                clsGeneral.WriteEventLogs("frmRealtimeMultithreadCopy1", "drawChartGraph4", e1.Message.ToString());
            }

        }
    }
}
