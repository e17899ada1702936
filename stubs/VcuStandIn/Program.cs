// Stands in for the VCU (the locomotive's Vehicle Control Unit) at the far end of the USB link.
// The tiusbdll stand-in (stubs/tiusbdll) carries the program's frames to it over TCP at the
// setting VCU_ADDRESS ("host:port", default 127.0.0.1:5151), one connection at a time. It answers
// each request that SolvaVex.Bussiness_Layer.clsMessageFormat builds with one frame computed from
// the state it holds, and prints every request, reply and state change as one line on stdout.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace VcuStandIn
{
    /// <summary>
    /// Frame types: the codes of the program's PacketType, then the ones clsMessageFormat defines
    /// for the commands PacketType lacks (same names, same values).
    /// </summary>
    enum Type : byte
    {
        ErrorMessageFromDest = 2, PingCommand = 89, SetSpeed = 90,
        NumberOfFaultAvailable = 114, DownloadFaultData = 115, ClearFaultTrace = 116,
        OnDemandParameter = 119, SetConfigurationData = 120, OnlineMonitoring = 130,
        MotorStatus = 131, MotorCommand = 132, EnergyMonitoring = 133,
        NumberOfRecordAvailable = 134, DownloadRecordData = 135, ClearCriticalParamData = 136,
        EnergyDaysCount = 137, EnergyData = 138, ClearEnergyData = 139, ClearTotalAccoumEnergyData = 140,
        GetConfigurationData = 0x79, SaveConfigurationData = 0x7A, SetDefaultConfigurationData = 0x7B,
        StartSimulation = 0x7C, StopSimulationLVMode = 0x7D, LVMode = 0x7E, CaliberatedADCOffset = 0x7F,
        OnCommand = 0x5F, IncreaseCommand = 0x60, DecreaseCommand = 0x61,
    }

    static class Program
    {
        const byte STX = 0x02, ETX = 0x03, Vcu = 0x01, Hmi = 0x09;
        /// <summary>How long the rest of a started frame may take to arrive.</summary>
        const int FrameGapMs = 300;

        static readonly DateTime Started = DateTime.Now;
        static readonly List<byte[]> faults = new List<byte[]>();
        /// <summary>Critical parameter records, newest first.</summary>
        static readonly List<byte[]> records = new List<byte[]>();
        static readonly List<byte[]> energyDays = new List<byte[]>();
        static DateTime energyStart;
        static uint consumedTotal, regenTotal, distanceTotal;
        static readonly byte[] motors = new byte[6];
        static readonly ushort[] config = new ushort[256];
        static bool simulation, lvMode, dashboardOn;
        static int adcOffsetCalibrations, speed, dashboardLevel;

        static readonly byte[] rbuf = new byte[4096];
        static int rpos, rlen;

        static void Main()
        {
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
            string address = Environment.GetEnvironmentVariable("VCU_ADDRESS");
            if (string.IsNullOrEmpty(address))
                address = "127.0.0.1:5151";
            int colon = address.LastIndexOf(':');
            string host = address.Substring(0, colon);
            IPAddress ip = IPAddress.TryParse(host, out IPAddress parsed) ? parsed : Dns.GetHostAddresses(host)[0];
            int port = int.Parse(address.Substring(colon + 1));

            SetDefaults();
            FillRecords();
            TcpListener listener = new TcpListener(ip, port);
            // Lets a restarted stand-in take its port back at once.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            Console.WriteLine("listening on " + ip + ":" + port);
            while (true)
            {
                using (Socket s = listener.AcceptSocket())
                {
                    s.NoDelay = true;
                    Console.WriteLine("connected " + s.RemoteEndPoint);
                    rpos = rlen = 0;
                    try { Serve(s); }
                    catch (SocketException e) { Console.WriteLine("link error: " + e.Message); }
                    Console.WriteLine("disconnected");
                }
            }
        }

        static void SetDefaults()
        {
            for (int code = 0; code < config.Length; code++)
                config[code] = (ushort)(code * 100);
        }

        /// <summary>
        /// The records the VCU holds at start: five faults, four critical parameter records (the
        /// third marked status 1) and five days of energy data, all dated back from start.
        /// </summary>
        static void FillRecords()
        {
            for (int i = 0; i < 5; i++)
            {
                DateTime t = Started.AddMinutes(-37 * (i + 1));
                byte[] p = new byte[48];
                // Frame [5..11]: year low/high, month, day, hour, minute, second, in BCD, so the
                // fault screen's "[8]-[7]-[5..6]" and "[9]:[10]:[11]" read as date and time.
                p[0] = Bcd(t.Year % 100); p[1] = Bcd(t.Year / 100); p[2] = Bcd(t.Month); p[3] = Bcd(t.Day);
                p[4] = Bcd(t.Hour); p[5] = Bcd(t.Minute); p[6] = Bcd(t.Second);
                p[7] = 0; p[8] = (byte)(i + 1);                     // fault number
                for (int k = 0; k < 8; k++)                          // 64 signal flags
                    p[9 + k] = (byte)(0x11 << ((i + k) % 4));
                p[17] = 0; p[18] = 1;                                // MSCVCUNode
                for (int k = 19; k <= 35; k++)                       // one-byte readings
                    p[k] = (byte)(40 + 3 * (k - 19) + i);
                p[36] = 0; p[37] = 2;                                // SLGNodeNo
                for (int k = 38; k <= 47; k++)
                    p[k] = (byte)(20 + 2 * (k - 38) + i);
                faults.Add(p);
            }
            for (int i = 0; i < 4; i++)
            {
                DateTime t = Started.AddMinutes(-10 * i);
                List<byte> p = new List<byte> { (byte)t.Day, (byte)t.Month, (byte)(t.Year % 100), (byte)(t.Year / 100), (byte)t.Hour, (byte)t.Minute, (byte)t.Second };
                p.Add((byte)(i == 2 ? 1 : 0));                       // Record_Status
                p.AddRange(Word(652 - 75 * i));                      // Loco_Speed x0.1
                p.AddRange(Word(32000 + 1205 - 500 * i));            // Tractive_Effort x0.1, +32000
                p.Add((byte)(127 + 85 - 5 * i));                     // Motor_Temperature, +127
                p.AddRange(Long((uint)(1234567 + 1000 * i)));        // Energy_Consumed x0.001
                p.AddRange(Long((0x80000000u >> i) | (1u << (3 * i)))); // System_Status bits
                records.Add(p.ToArray());
            }
            for (int i = 0; i < 5; i++)
            {
                DateTime d = Started.Date.AddDays(i - 4);
                uint consumed = (uint)(1500 + 120 * i), regen = (uint)(300 + 25 * i), distance = (uint)(420 + 17 * i);
                energyDays.Add(Date(d).Concat(Long(consumed)).Concat(Long(regen)).Concat(Long(distance)).ToArray());
                consumedTotal += consumed; regenTotal += regen; distanceTotal += distance;
            }
            energyStart = Started.Date.AddDays(-4);
        }

        /// <summary>
        /// Reads frames off the connection until it closes. Bytes before a start byte are dropped
        /// unanswered (frmMotorIsolation's retry writes 22 zero bytes and reads nothing). A frame
        /// that is not whole gets an error reply.
        /// </summary>
        static void Serve(Socket s)
        {
            int skipped = 0;
            while (true)
            {
                int b = Next(s, skipped > 0 ? FrameGapMs : -1);
                if (b == -2)
                    return;
                if (b >= 0 && b != STX)
                {
                    skipped++;
                    continue;
                }
                if (skipped > 0)
                {
                    Console.WriteLine("ignored " + skipped + " bytes without a start byte");
                    skipped = 0;
                }
                if (b != STX)
                    continue;

                List<byte> f = new List<byte> { STX };
                while (f.Count < 4 || f.Count < f[3] + 6)
                {
                    b = Next(s, FrameGapMs);
                    if (b == -2) return;
                    if (b == -1) break;
                    f.Add((byte)b);
                }
                bool whole = f.Count >= 5 && f.Count == f[3] + 6 && f[f.Count - 1] == ETX;
                byte[] frame = f.ToArray();
                Console.WriteLine("request " + Hex(frame) + (whole ? "" : " (incomplete)"));
                byte[] reply = whole && frame[3] >= 1 && Checksum(frame, frame[3] + 3) == frame[frame[3] + 4]
                    ? Answer((Type)frame[4], frame.Skip(5).Take(frame[3] - 1).ToArray())
                    : Frame(Type.ErrorMessageFromDest);
                Console.WriteLine("reply " + (Type)reply[4] + " " + Hex(reply));
                s.Send(reply);
            }
        }

        /// <summary>
        /// The next byte, -1 when none arrives within timeoutMs (negative: wait for ever), -2 when
        /// the connection has closed.
        /// </summary>
        static int Next(Socket s, int timeoutMs)
        {
            if (rpos < rlen)
                return rbuf[rpos++];
            if (timeoutMs >= 0 && !s.Poll(timeoutMs * 1000, SelectMode.SelectRead))
                return -1;
            int n = s.Receive(rbuf);
            if (n <= 0)
                return -2;
            rpos = 0;
            rlen = n;
            return rbuf[rpos++];
        }

        /// <summary>The reply to one readable request.</summary>
        static byte[] Answer(Type type, byte[] p)
        {
            switch (type)
            {
                case Type.PingCommand:
                    return Frame(type);
                case Type.SetSpeed when p.Length >= 2:
                    speed = p[0] * 256 + p[1];
                    Console.WriteLine("speed=" + speed);
                    return Frame(type, p[0], p[1]);

                case Type.NumberOfFaultAvailable:
                    return Frame(type, Word(faults.Count));
                case Type.DownloadFaultData when p.Length >= 2 && p[0] * 256 + p[1] < faults.Count:
                    return Frame(type, faults[p[0] * 256 + p[1]]);
                case Type.ClearFaultTrace:
                    faults.Clear();
                    Console.WriteLine("faults cleared");
                    return Frame(type);

                case Type.NumberOfRecordAvailable:
                    return Frame(type, Word(records.Count));
                case Type.DownloadRecordData when p.Length >= 2 && p[0] * 256 + p[1] < records.Count:
                    return Frame(type, records[p[0] * 256 + p[1]]);
                case Type.ClearCriticalParamData:
                    records.Clear();
                    Console.WriteLine("critical records cleared");
                    return Frame(type);

                case Type.EnergyDaysCount:
                    return Frame(type, Word(energyDays.Count).Concat(Date(energyStart)).Concat(Long(consumedTotal)).Concat(Long(regenTotal)).Concat(Long(distanceTotal)).ToArray());
                case Type.EnergyData when p.Length >= 1 && p[0] < energyDays.Count:
                    return Frame(type, energyDays[p[0]]);
                case Type.ClearEnergyData:
                    energyDays.Clear();
                    Console.WriteLine("energy days cleared");
                    return Frame(type);
                case Type.ClearTotalAccoumEnergyData:
                    consumedTotal = regenTotal = distanceTotal = 0;
                    energyStart = DateTime.Today;
                    Console.WriteLine("energy totals cleared");
                    return Frame(type);
                case Type.EnergyMonitoring:
                    {
                        // 40 big-endian words, each wandering around its own level.
                        double t = (DateTime.Now - Started).TotalSeconds;
                        List<byte> words = new List<byte>();
                        for (int k = 1; k <= 40; k++)
                            words.AddRange(Word((int)(1000 + 100 * k + 300 * Math.Sin(2 * Math.PI * t / 30 + k))));
                        return Frame(type, words.ToArray());
                    }

                case Type.OnDemandParameter when p.Length >= 1:
                    {
                        int card = p[0];
                        return Frame(type, new byte[] { p[0] }.Concat(Word(card * 37 % 256)).Concat(new byte[] { (byte)(1 + card % 3), (byte)(card % 10), 2, (byte)(card * 7 % 10) }).ToArray());
                    }

                case Type.MotorStatus:
                    return Frame(Type.MotorStatus, motors);
                case Type.MotorCommand when p.Length >= 2 && p[0] >= 1 && p[0] <= 6:
                    motors[p[0] - 1] = (byte)(p[1] == 1 ? 1 : 0);
                    Console.WriteLine("motor " + p[0] + (p[1] == 1 ? " isolated" : " reconnected"));
                    return Frame(Type.MotorStatus, motors);

                case Type.GetConfigurationData when p.Length >= 1:
                    return Frame(type, Word(config[p[0]]));
                case Type.SetConfigurationData when p.Length >= 3:
                    config[p[0]] = (ushort)(p[1] * 256 + p[2]);
                    Console.WriteLine("config " + p[0] + "=" + config[p[0]]);
                    return Frame(type);
                case Type.SetDefaultConfigurationData:
                    SetDefaults();
                    Console.WriteLine("config defaults restored");
                    return Frame(type);
                case Type.SaveConfigurationData:
                    Console.WriteLine("config saved");
                    return Frame(type);
                case Type.StartSimulation:
                    simulation = true;
                    Console.WriteLine("simulation=" + simulation + " lvMode=" + lvMode);
                    return Frame(type);
                case Type.StopSimulationLVMode:
                    simulation = lvMode = false;
                    Console.WriteLine("simulation=" + simulation + " lvMode=" + lvMode);
                    return Frame(type);
                case Type.LVMode:
                    lvMode = true;
                    Console.WriteLine("simulation=" + simulation + " lvMode=" + lvMode);
                    return Frame(type);
                case Type.CaliberatedADCOffset:
                    adcOffsetCalibrations++;
                    Console.WriteLine("adc offset calibrated (" + adcOffsetCalibrations + ")");
                    return Frame(type);

                case Type.OnCommand:
                    dashboardOn = true;
                    Console.WriteLine("on=" + dashboardOn + " level=" + dashboardLevel);
                    return Frame(type);
                case Type.IncreaseCommand:
                case Type.DecreaseCommand:
                    dashboardLevel += type == Type.IncreaseCommand ? 1 : -1;
                    Console.WriteLine("on=" + dashboardOn + " level=" + dashboardLevel);
                    return Frame(type);

                case Type.OnlineMonitoring:
                    {
                        byte[] values = Online(p);
                        return values.Length <= 249 ? Frame(type, values) : Frame(Type.ErrorMessageFromDest);
                    }
            }
            return Frame(Type.ErrorMessageFromDest);
        }

        /// <summary>
        /// Online values for the request payload clsMessageFormat.createMessageToSend builds:
        /// 3-byte entries [category n (+0x80 for DP) | maskHigh | maskLow]. First two bytes per
        /// selected analog parameter, entry by entry, within an entry in the order the program's
        /// query sorts ParameterCode (hex text, descending as text); then one byte per selected
        /// digital group, entry by entry, within an entry lowest GroupCode bit first.
        /// </summary>
        static byte[] Online(byte[] p)
        {
            double t = (DateTime.Now - Started).TotalSeconds;
            List<byte> analog = new List<byte>(), digital = new List<byte>();
            for (int e = 0; e + 2 < p.Length; e += 3)
            {
                int category = p[e] & 0x7F, mask = p[e + 1] * 256 + p[e + 2];
                IEnumerable<int> bits = Enumerable.Range(0, 16).Where(bit => (mask >> bit & 1) == 1);
                if ((p[e] & 0x80) == 0)
                    foreach (int bit in bits.OrderByDescending(bit => (1 << bit).ToString("X"), StringComparer.Ordinal))
                        analog.AddRange(Word((int)(500 + 400 * Math.Sin(2 * Math.PI * t / 20 + category * 0.9 + bit * 0.5))));
                else
                    foreach (int bit in bits)
                        digital.Add((byte)((int)t * (2 * bit + 1) + category * 17));
            }
            return analog.Concat(digital).ToArray();
        }

        static byte[] Frame(Type type, params byte[] payload)
        {
            byte[] f = new byte[payload.Length + 7];
            f[0] = STX; f[1] = Vcu; f[2] = Hmi; f[3] = (byte)(payload.Length + 1); f[4] = (byte)type;
            payload.CopyTo(f, 5);
            f[f.Length - 2] = Checksum(f, payload.Length + 4);
            f[f.Length - 1] = ETX;
            return f;
        }

        static byte Checksum(byte[] f, int last)
        {
            byte c = 0;
            for (int i = 1; i <= last; i++)
                c ^= f[i];
            return c;
        }

        static byte Bcd(int v) => (byte)(v / 10 * 16 + v % 10);
        static byte[] Word(int v) => new[] { (byte)(v >> 8), (byte)v };
        static byte[] Long(uint v) => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
        static byte[] Date(DateTime d) => new[] { (byte)d.Day, (byte)d.Month, (byte)(d.Year % 100), (byte)(d.Year / 100) };
        static string Hex(byte[] f) => BitConverter.ToString(f).Replace('-', ' ');
    }
}
