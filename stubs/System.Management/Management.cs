// Stands in for WMI (System.Management), whose Mono build throws NotImplementedException. It knows
// one query, the one clsCommuination.isUSBConnected makes: the Win32_USBControllerDevice
// associations list the VCU's USB device (VID_1CBE&PID_0003) while the VCU stand-in accepts a TCP
// connection at the setting VCU_ADDRESS ("host:port", default 127.0.0.1:5151), and nothing
// otherwise. The probe connection is closed at once.
using System.Collections.Generic;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string scope;
        private readonly string query;

        public ManagementObjectSearcher(string scope, string query)
        {
            this.scope = scope;
            this.query = query;
        }

        public List<ManagementObject> Get()
        {
            if (!scope.Equals("root\\CIMV2", StringComparison.OrdinalIgnoreCase)
                || query.IndexOf("Win32_USBControllerDevice", StringComparison.OrdinalIgnoreCase) < 0)
                throw new ManagementException("Invalid class");

            List<ManagementObject> devices = new List<ManagementObject>();
            if (VcuListening())
                devices.Add(new ManagementObject("Dependent",
                    "\\\\" + Environment.MachineName + "\\root\\cimv2:Win32_PnPEntity.DeviceID=\"USB\\\\VID_1CBE&PID_0003\\\\0\""));
            return devices;
        }

        private static bool VcuListening()
        {
            string address = Environment.GetEnvironmentVariable("VCU_ADDRESS");
            if (string.IsNullOrEmpty(address))
                address = "127.0.0.1:5151";
            int colon = address.LastIndexOf(':');
            try
            {
                using (TcpClient probe = new TcpClient())
                {
                    probe.Connect(address.Substring(0, colon), int.Parse(address.Substring(colon + 1)));
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(string name, object value)
        {
            properties[name] = value;
        }

        public object this[string propertyName] => properties[propertyName];
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }
}
