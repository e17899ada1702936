using System;
using SolvaVex.Bussiness_Layer;
using Xunit;

namespace SolvaVex.Tests
{
    [Collection(VcuStandInFixture.Collection)]
    public class UsbLinkTests
    {
        private readonly VcuStandInFixture vcu;

        public UsbLinkTests(VcuStandInFixture vcu)
        {
            this.vcu = vcu;
        }

        [Fact]
        public void RequestWrittenToUsbIsAnsweredWithAValidFrame()
        {
            clsCommuination comm = new clsCommuination();
            Assert.Equal("TRUE", clsCommuination.isUSBConnected());
            comm.InitializeUSB();
            Assert.NotEqual(IntPtr.Zero, GlobalVariable.hUSBGlobalHangle);

            Assert.Equal("Success", comm.WriteDataToUSB(clsMessageFormat.GetCompletePktInByte_MotorCommand(4, 1), "test"));
            byte[] reply = comm.ReadDataFromUSB("test");

            Assert.True(clsMessageFormat.ValidateReceivedPacket(reply, 131));
            Assert.Equal(1, reply[5 + 3]);
            Assert.True(vcu.WaitForLine("motor 4 isolated"));
        }

        [Fact]
        public void WithoutTheDeviceNothingIsFoundAndNoHandleOpens()
        {
            vcu.Stop();
            try
            {
                Assert.Equal("FALSE", clsCommuination.isUSBConnected());
                new clsCommuination().InitializeUSB();
                Assert.Equal(IntPtr.Zero, GlobalVariable.hUSBGlobalHangle);
            }
            finally
            {
                vcu.Start();
            }
        }
    }
}
