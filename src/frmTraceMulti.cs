/*
 * Holds the state for a window of up to forty stacked charts drawn with ChartDirector viewers.
 * Graphs 1 to 10 each get five data arrays, graphs 11 to 40 get one, and every graph also has its
 * own parameter-name list and counter. Size, offset and zoom values start as fixed fields, and the
 * Y scale comes from the application settings while the form is being built. On load, the title is
 * set, loadData runs, every viewer goes through initChartViewer in order 1 to 40, and only then is
 * the ready flag raised and triggerViewPortEvent called.
 */
using System;
using System.Windows.Forms;
using ChartDirector;
using SolvaVex.Bussiness_Layer;
using System.Configuration;

namespace SolvaVex
{
    public partial class frmTraceMulti : Form
    {
        /// <summary>
        /// Starts at 0 because nothing here assigns it; it is kept apart from clickZoom, which
        /// starts at 1.
        /// </summary>
        private int noOfClick;
        /// <summary>
        /// Graphs 1 to 10 each get five series arrays, A to E, which makes fifty fields. All start
        /// null, so any code that reads one before it is filled must check for null first.
        /// </summary>
        double[] dataSeriesAGraph1 = null;
        double[] dataSeriesBGraph1 = null;
        double[] dataSeriesCGraph1 = null;
        double[] dataSeriesDGraph1 = null;
        double[] dataSeriesEGraph1 = null;
        double[] dataSeriesAGraph2 = null;
        double[] dataSeriesBGraph2 = null;
        double[] dataSeriesCGraph2 = null;
        double[] dataSeriesDGraph2 = null;
        double[] dataSeriesEGraph2 = null;
        double[] dataSeriesAGraph3 = null;
        double[] dataSeriesBGraph3 = null;
        double[] dataSeriesCGraph3 = null;
        double[] dataSeriesDGraph3 = null;
        double[] dataSeriesEGraph3 = null;
        double[] dataSeriesAGraph4 = null;
        double[] dataSeriesBGraph4 = null;
        double[] dataSeriesCGraph4 = null;
        double[] dataSeriesDGraph4 = null;
        double[] dataSeriesEGraph4 = null;
        double[] dataSeriesAGraph5 = null;
        double[] dataSeriesBGraph5 = null;
        double[] dataSeriesCGraph5 = null;
        double[] dataSeriesDGraph5 = null;
        double[] dataSeriesEGraph5 = null;
        double[] dataSeriesAGraph6 = null;
        double[] dataSeriesBGraph6 = null;
        double[] dataSeriesCGraph6 = null;
        double[] dataSeriesDGraph6 = null;
        double[] dataSeriesEGraph6 = null;
        double[] dataSeriesAGraph7 = null;
        double[] dataSeriesBGraph7 = null;
        double[] dataSeriesCGraph7 = null;
        double[] dataSeriesDGraph7 = null;
        double[] dataSeriesEGraph7 = null;
        double[] dataSeriesAGraph8 = null;
        double[] dataSeriesBGraph8 = null;
        double[] dataSeriesCGraph8 = null;
        double[] dataSeriesDGraph8 = null;
        double[] dataSeriesEGraph8 = null;
        double[] dataSeriesAGraph9 = null;
        double[] dataSeriesBGraph9 = null;
        double[] dataSeriesCGraph9 = null;
        double[] dataSeriesDGraph9 = null;
        double[] dataSeriesEGraph9 = null;
        double[] dataSeriesAGraph10 = null;
        double[] dataSeriesBGraph10 = null;
        double[] dataSeriesCGraph10 = null;
        double[] dataSeriesDGraph10 = null;
        double[] dataSeriesEGraph10 = null;
        /// <summary>
        /// From graph 11 on, only series A exists. Graphs 11 to 40 therefore hold one array each,
        /// thirty in all, and have no B to E fields.
        /// </summary>
        double[] dataSeriesAGraph11 = null;
        double[] dataSeriesAGraph12 = null;
        double[] dataSeriesAGraph13 = null;
        double[] dataSeriesAGraph14 = null;
        double[] dataSeriesAGraph15 = null;
        double[] dataSeriesAGraph16 = null;
        double[] dataSeriesAGraph17 = null;
        double[] dataSeriesAGraph18 = null;
        double[] dataSeriesAGraph19 = null;
        double[] dataSeriesAGraph20 = null;
        double[] dataSeriesAGraph21 = null;
        double[] dataSeriesAGraph22 = null;
        double[] dataSeriesAGraph23 = null;
        double[] dataSeriesAGraph24 = null;
        double[] dataSeriesAGraph25 = null;
        double[] dataSeriesAGraph26 = null;
        double[] dataSeriesAGraph27 = null;
        double[] dataSeriesAGraph28 = null;
        double[] dataSeriesAGraph29 = null;
        double[] dataSeriesAGraph30 = null;
        double[] dataSeriesAGraph31 = null;
        double[] dataSeriesAGraph32 = null;
        double[] dataSeriesAGraph33 = null;
        double[] dataSeriesAGraph34 = null;
        double[] dataSeriesAGraph35 = null;
        double[] dataSeriesAGraph36 = null;
        double[] dataSeriesAGraph37 = null;
        double[] dataSeriesAGraph38 = null;
        double[] dataSeriesAGraph39 = null;
        double[] dataSeriesAGraph40 = null;
        /// <summary>
        /// Sized when the form object is built, so GlobalVariable.noOfValues must already be set at
        /// that point. The array holds one more slot than that value, for example 101 slots when
        /// noOfValues is 100. Changing noOfValues later does not resize it.
        /// </summary>
        double[] timeStamps = new double[GlobalVariable.noOfValues + 1];
        /// <summary>
        /// Read once, during construction, from the "yScale" app setting. A missing key makes Trim
        /// run on null and throws before the form exists. Text that is not a whole number,
        /// including text that is blank after trimming, makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        int yScale = Convert.ToInt32(ConfigurationManager.AppSettings["yScale"].Trim());
        /// <summary>
        /// Holds the same value as the first entry of altBackgroundColour, so changing one does not
        /// change the other.
        /// </summary>
        private int chartbasecolor = 0xF5FAF6;
        /// <summary>
        /// Two colour values; the first matches chartbasecolor.
        /// </summary>
        int[] altBackgroundColour = { 0xF5FAF6, 0xdcdcdc };
        /// <summary>
        /// Forty lists, one per graph, each created empty. None are null, so callers can add to
        /// them or count them straight away.
        /// </summary>
        private System.Collections.Generic.List<string> ParameterNameGraph1 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph2 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph3 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph4 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph5 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph6 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph7 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph8 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph9 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph10 = new System.Collections.Generic.List<string>();

        private System.Collections.Generic.List<string> ParameterNameGraph11 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph12 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph13 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph14 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph15 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph16 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph17 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph18 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph19 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph20 = new System.Collections.Generic.List<string>();

        private System.Collections.Generic.List<string> ParameterNameGraph21 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph22 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph23 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph24 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph25 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph26 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph27 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph28 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph29 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph30 = new System.Collections.Generic.List<string>();

        private System.Collections.Generic.List<string> ParameterNameGraph31 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph32 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph33 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph34 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph35 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph36 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph37 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph38 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph39 = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> ParameterNameGraph40 = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Forty per-graph counters, one for each ParameterNameGraph list. They start at 0 and
        /// nothing in this code keeps them in step with their lists.
        /// </summary>
        private int paramCounterGraph1;
        private int paramCounterGraph2;
        private int paramCounterGraph3;
        private int paramCounterGraph4;
        private int paramCounterGraph5;
        private int paramCounterGraph6;
        private int paramCounterGraph7;
        private int paramCounterGraph8;
        private int paramCounterGraph9;
        private int paramCounterGraph10;

        private int paramCounterGraph11;
        private int paramCounterGraph12;
        private int paramCounterGraph13;
        private int paramCounterGraph14;
        private int paramCounterGraph15;
        private int paramCounterGraph16;
        private int paramCounterGraph17;
        private int paramCounterGraph18;
        private int paramCounterGraph19;
        private int paramCounterGraph20;

        private int paramCounterGraph21;
        private int paramCounterGraph22;
        private int paramCounterGraph23;
        private int paramCounterGraph24;
        private int paramCounterGraph25;
        private int paramCounterGraph26;
        private int paramCounterGraph27;
        private int paramCounterGraph28;
        private int paramCounterGraph29;
        private int paramCounterGraph30;

        private int paramCounterGraph31;
        private int paramCounterGraph32;
        private int paramCounterGraph33;
        private int paramCounterGraph34;
        private int paramCounterGraph35;
        private int paramCounterGraph36;
        private int paramCounterGraph37;
        private int paramCounterGraph38;
        private int paramCounterGraph39;
        private int paramCounterGraph40;

        /// <summary>
        /// Left at 0 here; nothing in the load sequence shown assigns it.
        /// </summary>
        private int noOfGraphToDisplay;
        /// <summary>
        /// Starting chart size in pixels, 650 by 140. Nothing here changes these values.
        /// </summary>
        private int GraphWidth = 650;
        private int GraphHeight = 140;
        /// <summary>
        /// Starting pixel values, 170 and 20, paired with GraphWidth and GraphHeight by name only.
        /// Nothing here changes them.
        /// </summary>
        private int subtractWidth = 170;
        private int subtractHeight = 20;
        /// <summary>
        /// Starting pixel offsets, 25 and 10. Nothing here changes them.
        /// </summary>
        private int drawChartX = 25;
        private int drawChartY = 10;
        /// <summary>
        /// Starting pixel position, 525 and 10. The X value is less than GraphWidth, 650. Nothing
        /// here changes these values.
        /// </summary>
        private int legendX = 525;
        private int legendY = 10;
        /// <summary>
        /// Starting size values, 390 by 190, which are smaller than GraphWidth and GraphHeight.
        /// Nothing here changes them.
        /// </summary>
        private int FormWidth = 390;
        private int FormHeight = 190;
        /// <summary>
        /// Starts at 1, unlike noOfClick, which starts at 0.
        /// </summary>
        private int clickZoom = 1;

        /// <summary>
        /// False from construction until frmTraceMulti_Load reaches its last steps. It becomes true
        /// only after all forty viewers have been passed to initChartViewer, so any code that tests
        /// it sees false during that setup.
        /// </summary>
        private bool hasFinishedInitialization;

        /// <summary>
        /// Declared here and never assigned in the code shown.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Forty ChartDirector viewers, numbered 1 to 40. The panel, the button and the radio
        /// button sit between viewer 10 and viewer 11 in the declaration order. The load handler
        /// passes each viewer to initChartViewer, so each field must refer to a viewer before the
        /// form loads.
        /// </summary>
        private WinChartViewer winChartViewer1;
        private WinChartViewer winChartViewer2;
        private WinChartViewer winChartViewer3;
        private WinChartViewer winChartViewer4;
        private WinChartViewer winChartViewer5;
        private WinChartViewer winChartViewer6;
        private WinChartViewer winChartViewer7;
        private WinChartViewer winChartViewer8;
        private WinChartViewer winChartViewer9;
        private WinChartViewer winChartViewer10;
        /// <summary>
        /// Declared here; nothing in the load sequence uses these three controls.
        /// </summary>
        private Panel panel4;
        private Button btnMapGraphParameter;
        private RadioButton pointerPB;
        private WinChartViewer winChartViewer11;
        private WinChartViewer winChartViewer12;
        private WinChartViewer winChartViewer13;
        private WinChartViewer winChartViewer14;
        private WinChartViewer winChartViewer15;
        private WinChartViewer winChartViewer16;
        private WinChartViewer winChartViewer17;
        private WinChartViewer winChartViewer18;
        private WinChartViewer winChartViewer19;
        private WinChartViewer winChartViewer20;
        private WinChartViewer winChartViewer21;
        private WinChartViewer winChartViewer22;
        private WinChartViewer winChartViewer23;
        private WinChartViewer winChartViewer24;
        private WinChartViewer winChartViewer25;
        private WinChartViewer winChartViewer26;
        private WinChartViewer winChartViewer27;
        private WinChartViewer winChartViewer28;
        private WinChartViewer winChartViewer29;
        private WinChartViewer winChartViewer30;
        private WinChartViewer winChartViewer31;
        private WinChartViewer winChartViewer32;
        private WinChartViewer winChartViewer33;
        private WinChartViewer winChartViewer34;
        private WinChartViewer winChartViewer35;
        private WinChartViewer winChartViewer36;
        private WinChartViewer winChartViewer37;
        private WinChartViewer winChartViewer38;
        private WinChartViewer winChartViewer39;
        private WinChartViewer winChartViewer40;
        /// <summary>
        /// Zoom buttons, next to the clickZoom and noOfClick fields. The code shown never reads
        /// them.
        /// </summary>
        private Button btnZoomIn;
        private Button btnZoomOut;

        /// <summary>
        /// The constructor only calls InitializeComponent. All the field values above, including
        /// the yScale setting read, are set before its body runs.
        /// </summary>
        public frmTraceMulti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters. The title and data come first, then every viewer is set up,
        /// and the ready flag and view-port trigger come last. Moving triggerViewPortEvent above
        /// the initChartViewer calls would run it while hasFinishedInitialization is still false.
        /// </summary>
        private void frmTraceMulti_Load(object sender, EventArgs e)
        {
            // Takes the title from the shared GlobalVariable state, so it shows whatever was
            // stored there before the form loaded.
            this.Text = GlobalVariable.TraceHeaderDescription;
            // Runs before any initChartViewer call, so whatever loadData fills is already in place
            // when each viewer is set up.
            loadData();
            // All forty viewers are set up one after another, in order 1 to 40. Each call gets its
            // own viewer, so adding or removing a graph means changing this list as well as the
            // matching viewer field.
            initChartViewer(winChartViewer1);
            initChartViewer(winChartViewer2);
            initChartViewer(winChartViewer3);
            initChartViewer(winChartViewer4);
            initChartViewer(winChartViewer5);
            initChartViewer(winChartViewer6);
            initChartViewer(winChartViewer7);
            initChartViewer(winChartViewer8);
            initChartViewer(winChartViewer9);
            initChartViewer(winChartViewer10);

            initChartViewer(winChartViewer11);
            initChartViewer(winChartViewer12);
            initChartViewer(winChartViewer13);
            initChartViewer(winChartViewer14);
            initChartViewer(winChartViewer15);
            initChartViewer(winChartViewer16);
            initChartViewer(winChartViewer17);
            initChartViewer(winChartViewer18);
            initChartViewer(winChartViewer19);
            initChartViewer(winChartViewer20);

            initChartViewer(winChartViewer21);
            initChartViewer(winChartViewer22);
            initChartViewer(winChartViewer23);
            initChartViewer(winChartViewer24);
            initChartViewer(winChartViewer25);
            initChartViewer(winChartViewer26);
            initChartViewer(winChartViewer27);
            initChartViewer(winChartViewer28);
            initChartViewer(winChartViewer29);
            initChartViewer(winChartViewer30);

            initChartViewer(winChartViewer31);
            initChartViewer(winChartViewer32);
            initChartViewer(winChartViewer33);
            initChartViewer(winChartViewer34);
            initChartViewer(winChartViewer35);
            initChartViewer(winChartViewer36);
            initChartViewer(winChartViewer37);
            initChartViewer(winChartViewer38);
            initChartViewer(winChartViewer39);
            initChartViewer(winChartViewer40);

            // Set only after the fortieth viewer has been set up, and just before the trigger
            // call, so triggerViewPortEvent always runs with the flag already true.
            hasFinishedInitialization = true;
            // The last step of loading, run once every viewer and the data load are done.
            triggerViewPortEvent();

        }
    }
}
