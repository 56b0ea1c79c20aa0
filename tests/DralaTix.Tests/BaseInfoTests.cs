/*
 * Pins the byte layout of the BaseInfo packet and its BCD and weekday helpers. A packet serialises
 * as type, subtype, data length, data bytes and a trailing checksum that is the XOR of every byte
 * before it, and a 32-byte frame parses back into those fields.
 */
using ALMERO;
using Xunit;

namespace DralaTix.Tests
{
    public class BaseInfoTests
    {
        [Fact]
        public void PacketGivesXorChecksumAndParsesBack()
        {
            BaseInfo packet = new BaseInfo(0x01, 0x02, 0x01);
            packet.data[0] = 0x04;
            // The checksum 0x06 is 0x01 ^ 0x02 ^ 0x01 ^ 0x04, so it covers the header bytes as
            // well as the data.
            Assert.Equal(new byte[] { 0x01, 0x02, 0x01, 0x04, 0x06 }, packet.AllByte);
            Assert.Equal(0x06, packet.getCheckSum());
            Assert.Equal(new byte[] { 0x5C, 0xAA, 0x00, 0xF6 }, new BaseInfo("").AllByte);
            Assert.Equal(new byte[] { 0x01, 0x02, 0x03, 0x00 }, new BaseInfo("01020003").AllByte);
            BaseInfo header = new BaseInfo();
            header.AllByte = new byte[] { 0x01, 0x02, 0x00, 0x03 };
            Assert.Equal(new byte[] { 0x01, 0x02, 0x00, 0x03 }, header.AllByte);

            byte[] frame = new byte[32];
            frame[0] = 0x10; frame[1] = 0x20; frame[2] = 28; frame[3] = 0x33; frame[30] = 0x44; frame[31] = 0x7F;
            // Byte 2 declares 28 data bytes, so data runs from index 3 to 30 and index 31 holds
            // the checksum.
            BaseInfo parsed = new BaseInfo(frame);
            Assert.Equal(0x10, parsed.type);
            Assert.Equal(0x20, parsed.subtype);
            Assert.Equal(28, parsed.data.Length);
            Assert.Equal(0x33, parsed.data[0]);
            Assert.Equal(0x44, parsed.data[27]);
            Assert.Equal(0x7F, parsed.checksum);
            // A frame one byte shorter leaves data null rather than partly filled.
            Assert.Null(new BaseInfo(new byte[31]).data);
        }

        [Fact]
        public void BcdConvertsBothWays()
        {
            Assert.Equal(45, BaseInfo.BCD2Dec(0x45));
            // Two-byte BCD takes the low byte first: 0x34 gives 34 and 0x12 gives 12 hundreds.
            Assert.Equal(1234, BaseInfo.BCD22Dec(0x34, 0x12));
            Assert.Equal(0x45, BaseInfo.Dec2BCD(45));
            Assert.Equal(0x45, BaseInfo.HtoD(45));
            Assert.Equal(new byte[] { 0x34, 0x12 }, BaseInfo.Dec2BCD2(1234));
            Assert.Equal(System.DayOfWeek.Saturday, BaseInfo.Num2Dow(BaseInfo.Dow2Num(System.DayOfWeek.Saturday)));
        }
    }
}
