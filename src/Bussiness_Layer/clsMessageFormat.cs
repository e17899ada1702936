using System;
using System.Collections.Generic;

namespace SolvaVex.Bussiness_Layer
{
    /// <summary>
    /// Builds the frames sent to the VCU and checks the frames it returns. A frame is
    /// STX | source | destination | LEN | type | payload | CHK | ETX, where LEN is 1 plus the
    /// payload length and CHK is the XOR of every byte from the source address to the end of the
    /// payload. Commands that PacketType has no code for use the constants below; the VCU
    /// stand-in (stubs/VcuStandIn) uses the same names and values.
    /// </summary>
    public static class clsMessageFormat
    {
        public const byte GetConfigurationData = 0x79;
        public const byte SaveConfigurationData = 0x7A;
        public const byte SetDefaultConfigurationData = 0x7B;
        public const byte StartSimulation = 0x7C;
        public const byte StopSimulationLVMode = 0x7D;
        public const byte LVMode = 0x7E;
        public const byte CaliberatedADCOffset = 0x7F;
        public const byte OnCommand = 0x5F;
        public const byte IncreaseCommand = 0x60;
        public const byte DecreaseCommand = 0x61;

        /// <summary>
        /// Set to one of the "..._PARAM_CHANGE" / "..._PARAM_MAP" texts by the form that opens the
        /// parameter selection dialog; it starts empty because that dialog upper-cases it on load.
        /// </summary>
        public static string FormOpenSource = "";
        public static bool resetData;
        public static bool multiGrapfView;
        public static List<List<byte>> _parametersListForMultiple = new List<List<byte>>();

        private static byte[] BuildFrame(byte type, params byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 7];
            frame[0] = GlobalVariable.StartOfPkt;
            frame[1] = GlobalVariable.SourceAddress;
            frame[2] = GlobalVariable.DestinationAddress;
            frame[3] = Convert.ToByte(payload.Length + 1);
            frame[4] = type;
            Array.Copy(payload, 0, frame, 5, payload.Length);
            frame[frame.Length - 2] = Checksum(frame, payload.Length + 4);
            frame[frame.Length - 1] = GlobalVariable.EndOfPkt;
            return frame;
        }

        /// <summary>
        /// XOR of frame[1] up to and including frame[last].
        /// </summary>
        private static byte Checksum(byte[] frame, int last)
        {
            byte chk = 0;
            for (int i = 1; i <= last; i++)
                chk ^= frame[i];
            return chk;
        }

        /// <summary>
        /// A Ping frame; the only caller reads its address bytes.
        /// </summary>
        public static byte[] GetCompletePktInByte() => BuildFrame((byte)PacketType.PingCommand);

        public static byte[] GetCompletePktInByte_ForOnline(byte[] payload) => BuildFrame((byte)PacketType.OnlineMonitoring, payload);
        public static byte[] GetCompletePktInByte_ForOnCommand() => BuildFrame(OnCommand);
        public static byte[] GetCompletePktInByte_ForIncreseCommand() => BuildFrame(IncreaseCommand);
        public static byte[] GetCompletePktInByte_ForDecreaseCommand() => BuildFrame(DecreaseCommand);

        public static byte[] GetCompletePktInByte_FaultAvailable() => BuildFrame((byte)PacketType.NumberOfFaultAvailable);
        /// <summary>
        /// index holds the record number as [high, low].
        /// </summary>
        public static byte[] GetCompletePktInByte_DownloadFaultData(List<byte> index) => BuildFrame((byte)PacketType.DownloadFaultData, index.ToArray());
        public static byte[] GetCompletePktInByte_ClearFaultTable() => BuildFrame((byte)PacketType.ClearFaultTrace);

        public static byte[] GetCompletePktInByte_RecordAvailable() => BuildFrame((byte)PacketType.NumberOfRecordAvailable);
        public static byte[] GetCompletePktInByte_RecordData(List<byte> index) => BuildFrame((byte)PacketType.DownloadRecordData, index.ToArray());
        public static byte[] GetCompletePktInByte_ClearCriticalParamData() => BuildFrame((byte)PacketType.ClearCriticalParamData);

        public static byte[] GetCompletePktInByte_EnergyConsumption() => BuildFrame((byte)PacketType.EnergyMonitoring);
        public static byte[] GetCompletePktInByte_EnergyDaysCount() => BuildFrame((byte)PacketType.EnergyDaysCount);
        /// <summary>
        /// index holds the zero-based day record number as one byte.
        /// </summary>
        public static byte[] GetCompletePktInByte_EnergyDetails(List<byte> index) => BuildFrame((byte)PacketType.EnergyData, index.ToArray());
        public static byte[] GetCompletePktInByte_ClearEnergyCount() => BuildFrame((byte)PacketType.ClearEnergyData);
        public static byte[] GetCompletePktInByte_ClearAccumulatedEnergyData() => BuildFrame((byte)PacketType.ClearTotalAccoumEnergyData);

        public static byte[] GetCompletePktInByte_VCUOnDemand(int cardId) => BuildFrame((byte)PacketType.OnDemandParameter, Convert.ToByte(cardId));

        public static byte[] GetCompletePktInByte_MotorStatus() => BuildFrame((byte)PacketType.MotorStatus);
        /// <summary>
        /// motorStatus 1 isolates motor motorId (1..6), 0 reconnects it.
        /// </summary>
        public static byte[] GetCompletePktInByte_MotorCommand(int motorId, int motorStatus) => BuildFrame((byte)PacketType.MotorCommand, Convert.ToByte(motorId), Convert.ToByte(motorStatus));

        public static byte[] GetCompletePktInByte_SetSpeed(int speed) => BuildFrame((byte)PacketType.SetSpeed, Convert.ToByte(speed / 256), Convert.ToByte(speed % 256));

        public static byte[] GetCompletePktInByte_GetConfigurationData(int code) => BuildFrame(GetConfigurationData, Convert.ToByte(code));
        public static byte[] GetCompletePktInByte_SetConfigurationData(byte valueHigh, byte valueLow, byte code) => BuildFrame((byte)PacketType.SetConfigurationData, code, valueHigh, valueLow);
        public static byte[] GetCompletePktInByte_SaveConfigurationData() => BuildFrame(SaveConfigurationData);
        public static byte[] GetCompletePktInByte_SetDefaultConfigurationData() => BuildFrame(SetDefaultConfigurationData);
        public static byte[] GetCompletePktInByte_StartSimulation() => BuildFrame(StartSimulation);
        public static byte[] GetCompletePktInByte_StopSimulationLVMode() => BuildFrame(StopSimulationLVMode);
        public static byte[] GetCompletePktInByte_LVMode() => BuildFrame(LVMode);
        public static byte[] GetCompletePktInByte_CaliberatedADCOffset() => BuildFrame(CaliberatedADCOffset);

        /// <summary>
        /// True only for one whole frame of the expected type: start byte, LEN matching the array
        /// length, end byte and checksum all right. Never throws; a checksum mismatch also sets
        /// GlobalVariable.CheckSumErrorStatus.
        /// </summary>
        public static bool ValidateReceivedPacket(byte[] pkt, byte expectedType)
        {
            if (pkt == null || pkt.Length < 7 || pkt[0] != GlobalVariable.StartOfPkt)
                return false;
            int len = pkt[3];
            if (len < 1 || pkt.Length != len + 6 || pkt[len + 5] != GlobalVariable.EndOfPkt)
                return false;
            if (Checksum(pkt, len + 3) != pkt[len + 4])
            {
                GlobalVariable.CheckSumErrorStatus = true;
                return false;
            }
            return pkt[4] == expectedType;
        }

        /// <summary>
        /// Online request payload. Each entry "mask~APn" (an analog category; the multigraph adds
        /// a third field) or "mask~DPn" (a digital category) becomes three bytes:
        /// [n, plus 0x80 for DP | maskHigh | maskLow], in the order given. An analog mask has one
        /// bit per ParameterCode, a digital mask one bit per GroupCode. The VCU answers with two
        /// bytes per selected analog parameter, then one byte per selected digital group, entry by
        /// entry.
        /// </summary>
        public static byte[] createMessageToSend(List<string> groups)
        {
            List<byte> payload = new List<byte>();
            foreach (string group in groups)
            {
                string[] fields = group.Split('~');
                int mask = int.Parse(fields[0]);
                int category = int.Parse(fields[1].Substring(2));
                bool digital = fields[1].StartsWith("DP", StringComparison.OrdinalIgnoreCase);
                payload.Add(Convert.ToByte(digital ? category | 0x80 : category));
                payload.Add(Convert.ToByte(mask / 256));
                payload.Add(Convert.ToByte(mask % 256));
            }
            return payload.ToArray();
        }

        /// <summary>
        /// "0".."255" to eight '0'/'1' characters, most significant bit first: "5" gives
        /// "00000101".
        /// </summary>
        public static char[] DecimalToBinaryArray(string decimalByteText)
        {
            return Convert.ToString(int.Parse(decimalByteText), 2).PadLeft(8, '0').ToCharArray();
        }
    }
}
