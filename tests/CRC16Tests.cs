/*
 * Checks that SetCRC16 fills the two bytes after a six-byte Modbus request and that CheckCRC16
 * accepts the frame, also with one trailing zero byte, but refuses it once a data bit changes.
 */
using IO_RS485.SQLite;
using Xunit;

namespace IO_RS485.Tests
{
    public class CRC16Tests
    {
        [Fact]
        public void ModbusFrameGetsItsCrcAndPassesTheCheckWithOrWithoutTheSpareByte()
        {
            // Read 10 holding registers from address 0 of slave 1: CRC 0xCDC5, low byte first.
            byte[] Frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0x00, 0x00 };
            CRC16.SetCRC16(Frame, 6);
            Assert.Equal(new byte[] { 0xC5, 0xCD }, new[] { Frame[6], Frame[7] });
            Assert.True(CRC16.CheckCRC16(Frame));

            byte[] WithSpareByte = new byte[9];
            Frame.CopyTo(WithSpareByte, 0);
            Assert.True(CRC16.CheckCRC16(WithSpareByte));

            // Flips one bit in the register address field.
            WithSpareByte[3] ^= 0x10;
            Assert.False(CRC16.CheckCRC16(WithSpareByte));
        }
    }
}
