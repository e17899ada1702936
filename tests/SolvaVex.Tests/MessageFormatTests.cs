using System;
using System.Collections.Generic;
using System.Linq;
using SolvaVex.Bussiness_Layer;
using Xunit;

namespace SolvaVex.Tests
{
    public class MessageFormatTests
    {
        // PacketType is internal to the program, so its codes are written out here.
        public static IEnumerable<object[]> BuiltFrames() => new[]
        {
            new object[] { clsMessageFormat.GetCompletePktInByte(), (byte)89 },
            new object[] { clsMessageFormat.GetCompletePktInByte_FaultAvailable(), (byte)114 },
            new object[] { clsMessageFormat.GetCompletePktInByte_RecordData(new List<byte> { 1, 44 }), (byte)135 },
            new object[] { clsMessageFormat.GetCompletePktInByte_EnergyDetails(new List<byte> { 3 }), (byte)138 },
            new object[] { clsMessageFormat.GetCompletePktInByte_VCUOnDemand(4), (byte)119 },
            new object[] { clsMessageFormat.GetCompletePktInByte_MotorCommand(3, 1), (byte)132 },
            new object[] { clsMessageFormat.GetCompletePktInByte_GetConfigurationData(8), clsMessageFormat.GetConfigurationData },
            new object[] { clsMessageFormat.GetCompletePktInByte_SetConfigurationData(3, 232, 8), (byte)120 },
            new object[] { clsMessageFormat.GetCompletePktInByte_SetSpeed(300), (byte)90 },
            new object[] { clsMessageFormat.GetCompletePktInByte_ForOnline(clsMessageFormat.createMessageToSend(new List<string> { "3~AP1~1", "1~DP2" })), (byte)130 },
        };

        [Theory]
        [MemberData(nameof(BuiltFrames))]
        public void BuiltFrameValidatesAsItsOwnType(byte[] frame, byte type)
        {
            Assert.True(clsMessageFormat.ValidateReceivedPacket(frame, type));
            Assert.False(clsMessageFormat.ValidateReceivedPacket(frame, 2));
        }

        public static IEnumerable<object[]> BrokenFrames()
        {
            byte[] good = clsMessageFormat.GetCompletePktInByte_SetConfigurationData(3, 232, 8);
            byte[] Changed(Action<byte[]> change)
            {
                byte[] copy = (byte[])good.Clone();
                change(copy);
                return copy;
            }
            yield return new object[] { "null", null };
            yield return new object[] { "empty", new byte[0] };
            yield return new object[] { "one byte", new byte[1] };
            yield return new object[] { "no start byte", Changed(f => f[0] = 0) };
            yield return new object[] { "no end byte", Changed(f => f[f.Length - 1] = 0) };
            yield return new object[] { "end byte missing", good.Take(good.Length - 1).ToArray() };
            yield return new object[] { "LEN longer than frame", Changed(f => f[3]++) };
            yield return new object[] { "LEN shorter than frame", Changed(f => f[3]--) };
        }

        [Theory]
        [MemberData(nameof(BrokenFrames))]
        public void MalformedFrameIsRefused(string what, byte[] frame)
        {
            Assert.False(clsMessageFormat.ValidateReceivedPacket(frame, 120), what);
        }

        [Fact]
        public void WrongChecksumIsRefusedAndFlagged()
        {
            byte[] frame = clsMessageFormat.GetCompletePktInByte_SetConfigurationData(3, 232, 8);
            frame[6] ^= 0x40;
            GlobalVariable.CheckSumErrorStatus = false;

            Assert.False(clsMessageFormat.ValidateReceivedPacket(frame, 120));
            Assert.True(GlobalVariable.CheckSumErrorStatus);
        }

        [Fact]
        public void OnlineRequestNamesEachCategoryAndMask()
        {
            byte[] payload = clsMessageFormat.createMessageToSend(new List<string> { "31~AP1~1", "16~AP12~12", "3~DP2" });

            Assert.Equal(new byte[] { 1, 0, 31, 12, 0, 16, 0x82, 0, 3 }, payload);
        }

        [Theory]
        [InlineData("0", "00000000")]
        [InlineData("5", "00000101")]
        [InlineData("130", "10000010")]
        public void BinaryArrayIsMostSignificantBitFirst(string value, string bits)
        {
            Assert.Equal(bits, new string(clsMessageFormat.DecimalToBinaryArray(value)));
        }
    }
}
