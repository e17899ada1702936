using System.Collections.Generic;
using SolvaVex.Bussiness_Layer;
using Xunit;

namespace SolvaVex.Tests
{
    public class MessageFormatTests
    {
        // PacketType is internal to the program, so the code of SetConfigurationData (120) is written out here.
        [Fact]
        public void BuiltFrameValidatesAsItsOwnTypeOnly()
        {
            byte[] frame = clsMessageFormat.GetCompletePktInByte_SetConfigurationData(3, 232, 8);

            Assert.True(clsMessageFormat.ValidateReceivedPacket(frame, 120));
            Assert.False(clsMessageFormat.ValidateReceivedPacket(frame, 2));
        }

        [Fact]
        public void MalformedFrameIsRefused()
        {
            byte[] noStartByte = clsMessageFormat.GetCompletePktInByte_SetConfigurationData(3, 232, 8);
            noStartByte[0] = 0;
            byte[] lenLongerThanFrame = clsMessageFormat.GetCompletePktInByte_SetConfigurationData(3, 232, 8);
            lenLongerThanFrame[3]++;

            Assert.False(clsMessageFormat.ValidateReceivedPacket(noStartByte, 120), "no start byte");
            Assert.False(clsMessageFormat.ValidateReceivedPacket(lenLongerThanFrame, 120), "LEN longer than frame");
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

        [Fact]
        public void BinaryArrayIsMostSignificantBitFirst()
        {
            Assert.Equal("10000010", new string(clsMessageFormat.DecimalToBinaryArray("130")));
        }
    }
}
