/*
 * Holds the program's shared state in one static class. Every field is public static, so each form
 * and service in the process reads and writes the same copy, with no access control or change
 * notification. Fields are initialized once, in textual order, the first time the class is
 * touched. Values built from other fields, such as the graph scales and MaximumAPCategory, are
 * captured then and do not follow later changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;

namespace SolvaVex.Bussiness_Layer
{
    /// <summary>
    /// Static initialization constructs a Socket and a clsCommuination. If either constructor
    /// throws, the runtime raises TypeInitializationException, and every later access to any member
    /// of this class fails the same way.
    /// </summary>
    public static class GlobalVariable
    {
        /* GLOBAL */
        public static frmMain objFrmMain;
        /// <summary>
        /// Typed as object, so readers must cast or type-test it before use. It starts null, as do
        /// objFrmMain and every other reference field here without an initializer.
        /// </summary>
        public static object objCurrentOpenForm;
        public static bool isOnlineGraphicalFormOpen = false;
        public static string graphState;
        public static int noOfAPCategory = 58;
        public static int noOfDPCategory = 19;
        public static bool isOnlineMonitoring = false;
        public static int ethernetPort;
        /// <summary>
        /// With empty-string defaults, string methods can be called on these before assignment.
        /// Uninitialized strings such as ver or OnlineFilePath start null instead.
        /// </summary>
        public static string systemName = "";
        /// <summary>
        /// Created at type initialization as an unconnected IPv4 TCP stream socket. A Socket that
        /// has been closed cannot be reopened, so reconnecting after a Close needs a new instance
        /// assigned here.
        /// </summary>
        public static Socket tcpClient =
                new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        public static string ethernetIPAddress = "";
        public static bool isMessageWriteStatusOK = false;
        public static bool isMessageReadStatusOK = false;
        public static IntPtr hUSBGlobalHangle = IntPtr.Zero;

        /// <summary>
        /// Framing and addressing bytes kept as mutable statics rather than constants, so changing
        /// any of them affects every later reader.
        /// </summary>
        public static byte StartOfPkt = 0x02;
        public static byte EndOfPkt = 0x03;
        public static byte SourceAddress = 0x09;
        public static byte DestinationAddress = 0x01;
        /// <summary>
        /// 0x82 is 130, the same number as PacketType.OnlineMonitoring.
        /// </summary>
        public static byte OnlineMonitoring = 0x82;
        public static byte[] BytesOfMessageRead;
        //APPLICATION MODES AVILABLE
        public enum ApplicationMode
        {
            Online,//CRM16/CRM32/CRMRegen
            Offline//Record Only/Recorrd & Signal
        }
        /// <summary>
        /// Defaults to Online, the zero member, until a mode is assigned.
        /// </summary>
        public static ApplicationMode ApplicationModeSelected;
        //PROTOCL COMMUNICATION AVAILABLE
        public enum CommuincationMode
        {
            Serial,
            Ethernet,//protocol v2
            USB
        }
        /// <summary>
        /// Defaults to Serial, the zero member, until assigned.
        /// </summary>
        public static CommuincationMode CommunicationModeSelected;
        public static bool isParameterMappingChange = false;
        public static bool isCommunicationDeviceConnected = false;

        /// <summary>
        /// Plain object instances used only as monitor targets. They serialize only code that locks
        /// on the same instance, and replacing either reference would let two callers hold
        /// different locks at once.
        /// </summary>
        public static object LockObjSerialPortReceived = new object();
        public static object LockObjMakeAndSendPkt = new object();


        /* LIST */
        public static List<string> lstParameter = new List<string>();
        /// <summary>
        /// These lists are created at type initialization, so they are non-null unless some caller
        /// reassigns them. List&lt;T&gt; is not thread-safe, so concurrent mutation needs outside
        /// locking.
        /// </summary>
        public static List<string> lstAnalogParameter = new List<string>();
        public static List<string> lstAnalogDigitalParameter = new List<string>();

        public static int TotalNoOfDigitalGetting;
        /* STRING */
        public static string ver;
        /*STRING*/
        public static string FaultName4FileName;
        public static string MainPath4Data;

        /* FLAG */
        public static int MaxTransmissionAttempts = 15;
        public static int ResponseTimeOut = 400;
        public static string OnlineFilePath;
        public static int TotalNumberOfParameter = 64;
        public static int TotalNumberOfViewParameter = 0;

        /* GRAPH */
        public static double graph1YScale;
        public static double graph2YScale;
        public static double graph3YScale;
        public static double graph4YScale;
        public static double graph5YScale;
        public static double graph6YScale;
        public static double graph7YScale;
        public static double graph8YScale;
        public static double graph9YScale;
        public static double graph10YScale;

        #region GRAPH
        /// <summary>
        /// Must stay above the fields that copy it. Static initializers run in textual order, so
        /// moving it below them would leave them copying 0 instead of 40. Each field gets its own
        /// copy, so changing one graph's scale leaves the others unchanged.
        /// </summary>
        private static int Yscale = 40;

        public static double YScale4GVGraph1 = Yscale;
        public static double YScale4GVGraph2 = Yscale;
        public static double YScale4GVGraph3 = Yscale;
        public static double YScale4GVGraph4 = Yscale;
        public static double YScale4GVGraph5 = Yscale;
        public static double YScale4GVGraph6 = Yscale;
        public static double YScale4GVGraph7 = Yscale;
        public static double YScale4GVGraph8 = Yscale;
        public static double YScale4GVGraph9 = Yscale;
        public static double YScale4GVGraph10 = Yscale;

        public static int XScaleGraph1 = 250;
        public static int XScaleGraph2 = 250;
        public static int XScaleGraph3 = 250;
        public static int XScaleGraph4 = 250;
        public static int XScaleGraph5 = 250;
        public static int XScaleGraph6 = 250;
        public static int XScaleGraph7 = 250;
        public static int XScaleGraph8 = 250;
        public static int XScaleGraph9 = 250;
        public static int XScaleGraph10 = 250;

        /// <summary>
        /// Same ordering rule as Yscale: it is declared before the four main-view scales so they
        /// start at 40.
        /// </summary>
        private static int Yscale4MainView = 40;
        public static double YScale4MVGraph1 = Yscale4MainView;
        public static double YScale4MVGraph2 = Yscale4MainView;
        public static double YScale4MVGraph3 = Yscale4MainView;
        public static double YScale4MVGraph4 = Yscale4MainView;

        /// <summary>
        /// Integer copies of Yscale, unlike the double scales above, which receive the same 40
        /// through implicit conversion.
        /// </summary>
        public static int YScale4AnalogGraph1 = Yscale;
        public static int YScale4AnalogGraph2 = Yscale;
        public static int YScale4AnalogGraph3 = Yscale;
        public static int YScale4AnalogGraph4 = Yscale;
        public static double YScale4SingleGraph;
        public static double YScaleNotUse;
        public static int Xscale4StaticGraph;
        public static bool ViewOfSingleGraph = false;
        public static int TotalNoOfAnalogView = 0;
        #endregion
        public static bool AvailableAnalog = false;
        public static List<byte[]> lst4binaryfile = new List<byte[]>();
        public static double NotInUse;
        public static int NotinuseAnalog;
        public static bool firstEntry = true;
        public static bool firstEntryForTrace = true;
        public static int TestFilickering = 0;
        public static short PktReceivedDelay = 25;
        public static short GraphHeight = 25;
        public static short ViewerHeight = 32;
        public static short ParameterCountOnGraph = 5;
        /// <summary>
        /// Keyed by string with the default case-sensitive comparer. Add throws on a duplicate key,
        /// while the indexer overwrites it.
        /// </summary>
        public static Dictionary<string, bool> Dic1_8DigitalIN = new Dictionary<string, bool>();
        public static Dictionary<string, bool> Dic8_16DigitalIN = new Dictionary<string, bool>();
        public static Dictionary<string, bool> Dic16_24DigitalIN = new Dictionary<string, bool>();
        public static Dictionary<string, bool> Dic24_32DigitalIN = new Dictionary<string, bool>();

        /*DICTIONARY*/
        public static Dictionary<string, int> DicParameters4Graph = new Dictionary<string, int>();
        /*CHK CHK */
        public static bool CheckSumErrorStatus = false;


        /* COLOR */
        public static int param1Color = 0x273164;
        public static int param2Color = 0x8085;
        public static int param3Color = 0x673232;
        public static int param4Color = 0xD53232;
        public static int param5Color = 0xBC6116;
        /// <summary>
        /// Five entries, the same count as param1Color to param5Color. Indexes 0 to 4 are valid,
        /// and any other throws IndexOutOfRangeException.
        /// </summary>
        public static int[] paramColor = { 0xFF0000, 0x1fff, 0x6400, 0xF300FF, 0xFF4D00 };


        public static string ColStr;
        public static bool SavedGraph;

        /* serial port */
        public static string PortName = "COM3";
        public static int BauRate = 7;
        public static Int16 Databit = 8;   //number of bits per transmission 
        public static int Parity = 1;      //enum -- 0 - Odd, 1 - Even, 2 - None

        //list of all parameter
        public static List<PrameterInfo> objParameterList = new List<PrameterInfo>();
        //special list for multiple parameter online plot
        public static List<PrameterInfo> objParameterListForMultiple = new List<PrameterInfo>();
        //special list for multiple parameter online plot only for digital parameter which we has 1 bit format
        public static List<PrameterInfo> objParameterListForMultipleDigital = new List<PrameterInfo>();
        //the parameter being added to the two lists above
        public static PrameterInfo objParameterForMultipleGraph;

        //list of selected parameter grouped for multiple parameter online plot
        public static List<List<PrameterInfo>> objParameterListGroup = new List<List<PrameterInfo>>();
        //list of selected parameter grouped for multiple parameter online plot
        public static List<List<PrameterInfo>> objParameterListGroupForMultiple = new List<List<PrameterInfo>>();

        //list of all parameter for trace playback of multiple parameter
        public static List<PrameterInfoTracePlayback> objTraceListForMultipleTracePlayBack = new List<PrameterInfoTracePlayback>();

        public static int noOfValues = 0;
        public static int numberOfValuePlayback;
        public static string selectedParameterPlayback = "";
        public static List<PrameterInfoPlayback> objListForPlayBack = new List<PrameterInfoPlayback>();
        public static string OfflinePlaybackSelectedFileName = "";

        /// <summary>
        /// Constructed eagerly with the class, so one shared clsCommuination instance serves every
        /// caller unless it is replaced.
        /// </summary>
        public static clsCommuination objSerialPort = new clsCommuination();

        //Point to parameter value variation
        public static List<byte> selectedParameterBytes = new List<byte>();
        public static List<byte> selectedParameterAPIBytes = new List<byte>();
        public static string selectedParameterAPIHexString;
        public static string selectedParameterAPIHexStringForMultiple;

        //Multiple point value change with bit pattern
        public static List<byte> selectedParameterBytesForMultiple = new List<byte>();
        public static List<byte> selectedParameterAPIBytesForMultiple = new List<byte>();
        //Trace playback
        public static string OfflineTraceSelectedFileName = "";
        public static string TraceHeaderDescription;
        public static string traceOfflineOpenSource;
        public static string selectedFileNameForTracePlayback;

        /// <summary>
        /// Evaluated once at type initialization: 58 + 19 + 1 = 78. It does not track later changes
        /// to noOfAPCategory or noOfDPCategory. It also relies on both being declared above it;
        /// otherwise they would still read 0.
        /// </summary>
        public static int MaximumAPCategory = noOfAPCategory + noOfDPCategory + 1;

        public static List<PrameterInfoEnergyConsumption> objEnergyConsumption = new List<PrameterInfoEnergyConsumption>();
        public static bool flagLSTLoadON = false;
    }
}
