/*
 * Sends byte frames to a device and reads replies back, over a native USB driver library or an
 * Ethernet path, chosen by GlobalVariable.CommunicationModeSelected. USB calls share the handle
 * kept in GlobalVariable.hUSBGlobalHangle, so InitializeUSB must run before any USB read or write,
 * and connection state is reported through GlobalVariable flags rather than exceptions. Serial
 * reads and writes open the port on demand from the GlobalVariable settings. Static helpers look
 * for a matching USB device through WMI and connect the shared TCP client. The remaining classes
 * are plain holders for socket buffers and for parameter, playback and energy values.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace SolvaVex.Bussiness_Layer
{
    public class clsCommuination
    {
        /// <summary>
        /// One port object per instance, reconfigured and reopened by InitSerialPort whenever the
        /// selected port name changes or the port is closed.
        /// </summary>
        SerialPort OSerialPort;

        /// <summary>
        /// Returns a device handle; InitializeUSB counts the device as connected only when this
        /// handle is non-zero.
        /// </summary>
        [DllImport("tiusbdll.dll", EntryPoint = "InitializeDevice",
        ExactSpelling = true,
        CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        public static extern IntPtr InitializeDevice(ushort usVID, ushort usPID, ref Guid lpGUID, ref bool pbDriverInstalled);

        /// <summary>
        /// A return value of zero means success; ReadDataFromUSB treats any other value as a failed
        /// read and discards the count written to pulRead.
        /// </summary>
        [DllImport("tiusbdll.dll", EntryPoint = "ReadUSBPacket",
        ExactSpelling = true,
        CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        public static extern uint ReadUSBPacket(IntPtr hHandle, [In] byte[] pcBuffer, uint ulSize, ref uint pulRead, uint ulTimeoutMs, IntPtr hBreak);

        /// <summary>
        /// Returns false when the driver reports a failed write, which WriteDataToUSB turns into
        /// the "Failure" status.
        /// </summary>
        [DllImport("tiusbdll.dll", EntryPoint = "WriteUSBPacket",
        ExactSpelling = true,
        CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        public static extern bool WriteUSBPacket(IntPtr hHandle, [Out] byte[] pcBuffer, uint ulSize, ref uint pulWritten);

        [DllImport("tiusbdll.dll", EntryPoint = "TerminateDevice",
        ExactSpelling = true,
        CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        public static extern Boolean TerminateDevice(IntPtr hHandle);
        /// <summary>
        /// Same library name as the DllImport entries above.
        /// </summary>
        public const string dllPathUSB = @"tiusbdll.dll";

        public clsCommuination()
        {
            OSerialPort = new SerialPort();
        }

        #region Commuication Port

        /// <summary>
        /// Name, baud rate and data bits are reapplied from GlobalVariable only when the name
        /// differs or the port is closed; an open port is closed first because SerialPort will not
        /// change its name while open. The port is then opened if it is not open yet.
        /// </summary>
        private void InitSerialPort()
        {
            if (OSerialPort.PortName != GlobalVariable.PortName || OSerialPort.IsOpen == false)
            {
                if (OSerialPort.IsOpen)
                    OSerialPort.Close();

                OSerialPort.PortName = GlobalVariable.PortName;
                OSerialPort.BaudRate = GlobalVariable.BauRate;
                OSerialPort.DataBits = (int)GlobalVariable.Databit;
                OSerialPort.DataReceived += new SerialDataReceivedEventHandler(OSerialPort_DataReceivedEventHandler);
            }

            if (!OSerialPort.IsOpen)
                OSerialPort.Open();
        }

        private void OSerialPort_DataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e)
        {
            // Bytes stay buffered in the port for callers of ReadDataSerialPort.
        }

        /// <summary>
        /// Takes only bytes already buffered, without waiting, and leaves strReceivedData untouched
        /// when nothing is pending, so callers should preset it. Example: 5 pending bytes give a
        /// 5-byte array that is converted by clsGeneral.ByteArrayToString and logged.
        /// </summary>
        public void ReadDataSerialPort(ref string strReceivedData)
        {
            InitSerialPort();
            int timeoutCounter = 0;

            // BytesToRead is a snapshot; bytes that arrive after it stay buffered for the next
            // call.
            int iNumberOfBytestoRead = OSerialPort.BytesToRead;

            if (iNumberOfBytestoRead > 0)
            {
                Byte[] byteReceivedData;
                byteReceivedData = new Byte[iNumberOfBytestoRead];
                // Read returns the count actually read, and only a positive count lets the data be
                // converted.
                timeoutCounter = OSerialPort.Read(byteReceivedData, 0, byteReceivedData.Length);
                if (timeoutCounter > 0)
                {
                    strReceivedData = clsGeneral.ByteArrayToString(byteReceivedData);
                    clsGeneral.WriteLogs(strReceivedData);
                    OSerialPort.BaseStream.Flush();
                }
            }
            clsGeneral.WriteLogs("Serial Port Data Received Error : Read Bytes: " + timeoutCounter.ToString() + " ");
        }

        /// <summary>
        /// Opens the port if needed, writes every byte and logs them as ASCII text; any exception
        /// is logged and swallowed, so the caller gets no failure signal.
        /// </summary>
        public void WriteDataSerialPort(byte[] byteData)
        {
            try
            {
                InitSerialPort();
                if (OSerialPort.IsOpen == false)
                    OSerialPort.Open();
                OSerialPort.Write(byteData, 0, byteData.Length);
                clsGeneral.WriteLogs(Encoding.ASCII.GetString(byteData));
            }
            catch (Exception exp)
            {
                clsGeneral.WriteLogs("Calling Source: CloseSerialPort " + exp.Message);
            }
        }

        /// <summary>
        /// Returns true only when an open port was closed; a port that was already closed, or an
        /// exception, gives false.
        /// </summary>
        bool CloseSerialPort()
        {
            bool bSuccess = false;
            try
            {
                if (OSerialPort.IsOpen)
                {
                    OSerialPort.Close();
                    bSuccess = true;
                }
            }
            catch (Exception exp)
            {
                clsGeneral.WriteLogs("Calling Source: CloseSerialPort " + exp.Message);
            }

            return bSuccess;
        }

        #region TCP/IP Connection
        public string WriteDataToEthernet(byte[] byteMessage)
        {
            string strCommuinicationStatus = string.Empty;
            return strCommuinicationStatus;
        }

        public void ReadDataFromEthernet()
        {
        }
        #endregion
        #endregion

        /// <summary>
        /// Any mode other than Ethernet goes to USB, and the returned status string comes straight
        /// from the chosen path.
        /// </summary>
        public string writeDataToDevice(byte[] sendBuffer, string source)
        {
            string commuicationMessageResult;
            if (GlobalVariable.CommunicationModeSelected == GlobalVariable.CommuincationMode.Ethernet)
                commuicationMessageResult = WriteDataToEthernet(sendBuffer);
            else
                commuicationMessageResult = WriteDataToUSB(sendBuffer, source);
            return commuicationMessageResult;
        }

        /// <summary>
        /// Returns nothing; on the USB path the frame read is left in
        /// GlobalVariable.BytesOfMessageRead for callers to pick up.
        /// </summary>
        public void readDataFromDevice(byte[] sendBuffer, string source)
        {
            if (GlobalVariable.CommunicationModeSelected == GlobalVariable.CommuincationMode.Ethernet)
                ReadDataFromEthernet();
            else
                ReadDataFromUSB(source);
        }

        #region USB Commuication Port

        /// <summary>
        /// Opens the device with fixed identifiers and stores the handle globally. The connected
        /// flag is set only for a non-zero handle and is otherwise left as it was, while an
        /// exception clears it.
        /// </summary>
        public void InitializeUSB()
        {
            try
            {
                int usVID = 0x413C;
                ushort usPID = 0x2113;
                bool driverInstalled = false;
                Guid OUID = new Guid("{6E45736A-2B1B-4078-B772-B3AF2B6FDE1C}");
                GlobalVariable.hUSBGlobalHangle = InitializeDevice((ushort)usVID, usPID, ref OUID, ref driverInstalled);
                if (GlobalVariable.hUSBGlobalHangle.ToInt32() != 0)
                {
                    GlobalVariable.isCommunicationDeviceConnected = true;
                }
            }
            catch (Exception exp)
            {
                GlobalVariable.isCommunicationDeviceConnected = false;
            }
        }

        /// <summary>
        /// Returns "Success" or "Failure" from the driver result and logs the frame with the source
        /// either way. An exception, such as Convert.ToUInt16 rejecting a length above 65535,
        /// returns "Failed :" plus the message and clears both the connected and the write-status
        /// flags.
        /// </summary>
        public string WriteDataToUSB(byte[] byteMessage, string strSource)
        {
            string strUSBCommuinicationStatus = "";
            try
            {
                UInt32 BytesWritten = 0;
                bool bResult = WriteUSBPacket(GlobalVariable.hUSBGlobalHangle, byteMessage, Convert.ToUInt16(byteMessage.Length), ref BytesWritten);

                // Set before the result is checked, so a driver-reported failure still leaves it
                // true; only an exception clears it.
                GlobalVariable.isMessageWriteStatusOK = true;
                if (bResult == false)
                {
                    strUSBCommuinicationStatus = "Failure";
                    clsGeneral.WriteOnlineLogs("Sent-Failure-" + strSource, clsGeneral.ByteArrayToString(byteMessage));
                }
                else
                {
                    strUSBCommuinicationStatus = "Success";
                    clsGeneral.WriteOnlineLogs("Sent-Success-" + strSource, clsGeneral.ByteArrayToString(byteMessage));
                }
            }
            catch (Exception exp)
            {
                strUSBCommuinicationStatus = "Failed :" + exp.Message;
                GlobalVariable.isCommunicationDeviceConnected = false;
                GlobalVariable.isMessageWriteStatusOK = false;
            }
            return strUSBCommuinicationStatus;
        }

        /// <summary>
        /// The trimmed frame, empty when the read fails, is also stored in
        /// GlobalVariable.BytesOfMessageRead. On an exception the previously stored frame is
        /// returned unchanged.
        /// </summary>
        public byte[] ReadDataFromUSB(string strSource)
        {
            try
            {
                // The buffer holds 1024 bytes but the read asks for 256, so one frame is at most
                // 256 bytes.
                byte[] byteMessage = new byte[1024];
                uint dwBytesRead = 1;
                // No break handle is passed, and the timeout given is the largest possible uint.
                IntPtr hBreak = IntPtr.Zero;
                // A failed read keeps no bytes, whatever count the driver left behind.
                if (ReadUSBPacket(GlobalVariable.hUSBGlobalHangle, byteMessage, 256, ref dwBytesRead, 0xffffffff, hBreak) != 0)
                    dwBytesRead = 0;
                // Example: a 12-byte reply gives a 12-byte array copied from the front of the
                // buffer; a failed read gives a zero-length array.
                byte[] byteCompletedMessage = new byte[dwBytesRead];
                Array.Copy(byteMessage, byteCompletedMessage, dwBytesRead);
                // The byte log gets the whole 1024-byte buffer, trailing unused bytes included,
                // while the online log below gets only the trimmed frame.
                clsGeneral.WriteByteLogs(byteMessage);
                clsGeneral.WriteOnlineLogs("Received-" + strSource, clsGeneral.ByteArrayToString(byteCompletedMessage));
                GlobalVariable.BytesOfMessageRead= byteCompletedMessage;
            }
            catch
            {
                GlobalVariable.isCommunicationDeviceConnected = false;
            }
            return GlobalVariable.BytesOfMessageRead;
        }
        #endregion

        #region USB Detect

        /// <summary>
        /// Walks every controller-to-device association from WMI and returns the string "TRUE" when
        /// any dependent path contains the VID_/PID_ pair built below, otherwise "FALSE". A
        /// ManagementException returns an error message instead, so callers comparing against
        /// "TRUE" treat it as not found.
        /// </summary>
        public static string isUSBConnected()
        {
            string strUSBStatus = "FALSE";
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_USBControllerDevice");
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // Dependent is the device's WMI object path, which embeds its hardware id with
                    // the VID_ and PID_ parts.
                    String myStringC2 = queryObj["Dependent"].ToString();
                    string vendorId = "1CBE";
                    string productId = "0003";
                    string searchString = "VID_" + vendorId + "&PID_" + productId;
                    // The loop keeps going after a match, but later entries can't turn "TRUE" back
                    // into "FALSE".
                    if (myStringC2.Contains(searchString))
                    {
                        strUSBStatus = "TRUE";
                    }
                }
            }
            catch (ManagementException ex)
            {
                strUSBStatus = "An error occurred while checking USB Device: " + ex.Message;
            }
            return strUSBStatus;
        }
        #endregion


        #region Ethernet Connection

        /// <summary>
        /// Parses the stored address and port and connects the shared GlobalVariable.tcpClient;
        /// returns "TRUE" on success and "FALSE" on any exception, including a malformed address
        /// rejected by IPAddress.Parse.
        /// </summary>
        public static string ConnectEthernet()
        {
            string strSuccess = "FALSE";
            try
            {
                IPEndPoint iPEndPoint = new IPEndPoint(IPAddress.Parse(GlobalVariable.ethernetIPAddress), GlobalVariable.ethernetPort);
                GlobalVariable.tcpClient.Connect(iPEndPoint);
                strSuccess = "TRUE";

            }
            catch (Exception)
            {
                strSuccess = "FALSE";
            }
            return strSuccess;
        }

        #endregion

    }
    /// <summary>
    /// Holds a socket, a fixed 256-byte receive buffer and a StringBuilder for text gathered from
    /// it.
    /// </summary>
    public class StateObject
    {
        public Socket workSocket = null;
        public const int BufferSize = 256;
        public byte[] buffer = new byte[BufferSize];
        public StringBuilder sb = new StringBuilder();
    }

    /// <summary>
    /// Serial-only class with the same on-demand port setup from GlobalVariable and the same read,
    /// write and close behaviour as the serial members of clsCommuination.
    /// </summary>
    public class clsSerialCommuination
    {
        SerialPort OSerialPort;

        public clsSerialCommuination()
        {
            OSerialPort = new SerialPort();
        }

        private void InitSerialPort()
        {
            if (OSerialPort.PortName != GlobalVariable.PortName || OSerialPort.IsOpen == false)
            {
                if (OSerialPort.IsOpen)
                    OSerialPort.Close();

                OSerialPort.PortName = GlobalVariable.PortName;
                OSerialPort.BaudRate = GlobalVariable.BauRate;
                OSerialPort.DataBits = (int)GlobalVariable.Databit;
                OSerialPort.DataReceived += new SerialDataReceivedEventHandler(OSerialPort_DataReceivedEventHandler);
            }

            if (!OSerialPort.IsOpen)
                OSerialPort.Open();
        }

        private void OSerialPort_DataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e)
        {
            // Bytes stay buffered in the port for callers of ReadDataSerialPort.
        }

        /// <summary>
        /// Reads only what is already buffered and leaves strReceivedData unchanged when nothing
        /// has arrived.
        /// </summary>
        public void ReadDataSerialPort(ref string strReceivedData)
        {
            InitSerialPort();
            int timeoutCounter = 0;

            int iNumberOfBytestoRead = OSerialPort.BytesToRead;

            if (iNumberOfBytestoRead > 0)
            {
                Byte[] byteReceivedData;
                byteReceivedData = new Byte[iNumberOfBytestoRead];
                timeoutCounter = OSerialPort.Read(byteReceivedData, 0, byteReceivedData.Length);
                if (timeoutCounter > 0)
                {
                    strReceivedData = clsGeneral.ByteArrayToString(byteReceivedData);
                    clsGeneral.WriteLogs(strReceivedData);
                    OSerialPort.BaseStream.Flush();
                }
            }
            clsGeneral.WriteLogs("Serial Port Data Received Error : Read Bytes: " + timeoutCounter.ToString() + " ");
        }

        /// <summary>
        /// Exceptions are logged and swallowed, so a failed write is invisible to the caller.
        /// </summary>
        public void WriteDataSerialPort(byte[] byteData)
        {
            try
            {
                InitSerialPort();
                if (OSerialPort.IsOpen == false)
                    OSerialPort.Open();
                OSerialPort.Write(byteData, 0, byteData.Length);
                clsGeneral.WriteLogs(Encoding.ASCII.GetString(byteData));

            }
            catch (Exception exp)
            {
                clsGeneral.WriteLogs("Calling Source: CloseSerialPort " + exp.Message);
            }
        }

        /// <summary>
        /// True only when an open port was actually closed.
        /// </summary>
        bool CloseSerialPort()
        {
            bool bSuccess = false;
            try
            {
                if (OSerialPort.IsOpen)
                {
                    OSerialPort.Close();
                    bSuccess = true;
                }
            }
            catch (Exception exp)
            {
                clsGeneral.WriteLogs("Calling Source: CloseSerialPort " + exp.Message);
            }

            return bSuccess;
        }
    }

    public class PrameterInfo
    {
        public PrameterInfo() { }
        public string paramName;
        public string paramGroup;
        public string paramOrigName;
        public int paramCode;
        public string paramGroupndDP;
    }

    public class PrameterInfoTracePlayback
    {
        public PrameterInfoTracePlayback() { }

        public string traceName;
        public string traceType;
        public string showOnGraphNumber;

        /// <summary>
        /// Starts empty for each instance, so values can be appended without a null check.
        /// </summary>
        public List<double> traceValue = new List<double>();

    }

    public class PrameterInfoPlayback
    {
        public PrameterInfoPlayback() { }
        public string parameterNameWithTime;
        public int index;
        public string parameterName;
        public string showOnGraphNumber;
        /// <summary>
        /// Values and their time labels are kept in two separate lists, each created empty.
        /// </summary>
        public List<double> parameterValue = new List<double>();

        public List<string> timeValue = new List<string>();
    }

    public class PrameterInfoEnergyConsumption
    {
        public PrameterInfoEnergyConsumption() { }
        public string parameterName;
        public string showOnGraphType;
        public double parameterValue;
    }
}
