/*
 * Checks the identifier types: ChannelId parses "group:channel" text with group 1 as default and
 * refuses zero, LogicalChannelId prints and compares its operation and channel ids, and
 * InstrumentId round-trips through XmlSerializer, reads older and unknown XML, and compares by
 * type and address.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Agilent.SA.Vsa;
using Xunit;

namespace VsaInterfaces.Tests
{
    public class IdentifierTests
    {
        [Fact]
        public void ChannelIdParsesGroupAndChannel()
        {
            // "2:3" is group 2, channel 3; a bare "3" takes group 1, and null or empty text gives
            // 1:1.
            Assert.Equal(new ChannelId(2, 3), new ChannelId("2:3"));
            Assert.Equal("2:3", new ChannelId("2:3").ToString());
            Assert.Equal(new ChannelId(1, 3), new ChannelId("3"));
            Assert.Equal(new ChannelId(1, 1), new ChannelId(null));
            Assert.Equal(new ChannelId(1, 1), new ChannelId(""));
            // Group and channel are not interchangeable: 1:2 differs from 2:1.
            Assert.NotEqual(new ChannelId(1, 2), new ChannelId(2, 1));
        }

        [Fact]
        public void ChannelIdRefusesZero()
        {
            // Zero is refused as a channel, as a group, and through the single-number constructor.
            Assert.Throws<ArgumentException>(() => new ChannelId("0"));
            Assert.Throws<ArgumentException>(() => new ChannelId("0:1"));
            Assert.Throws<ArgumentException>(() => new ChannelId(0));
        }

        [Fact]
        public void LogicalChannelIdPrintsAndComparesItsOperationAndIds()
        {
            // The single-number constructor sets the channel in group 1, so ChannelId(1) and
            // ChannelId(2) print as 1:1 and 1:2.
            var iq = new LogicalChannelId(LogicalChannelOperation.IQ, new ChannelId(1), new ChannelId(2));

            // The text is the operation name followed by each channel id, all joined by '-'; with
            // operation None only the id is printed, as in "1:2".
            Assert.Equal("IQ-1:1-1:2", iq.ToString());
            Assert.Equal("1:2", new LogicalChannelId(LogicalChannelOperation.None, new ChannelId(2)).ToString());
            Assert.Equal(iq, new LogicalChannelId(LogicalChannelOperation.IQ, new ChannelId(1), new ChannelId(2)));
            Assert.NotEqual(iq, new LogicalChannelId(LogicalChannelOperation.None, new ChannelId(1), new ChannelId(2)));
            // Equality needs the same operation, the same ids in the same order and the same
            // number of ids.
            Assert.NotEqual(iq, new LogicalChannelId(LogicalChannelOperation.IQ, new ChannelId(2), new ChannelId(1)));
            Assert.NotEqual(iq, new LogicalChannelId(LogicalChannelOperation.IQ, new ChannelId(1)));
        }

        private static InstrumentId ReadInstrument(string xml)
        {
            return (InstrumentId)new XmlSerializer(typeof(InstrumentId)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void InstrumentIdRoundTripsThroughXml()
        {
            var id = new InstrumentId(InstrumentType.Tuner, "GPIB0::19::INSTR");
            var serializer = new XmlSerializer(typeof(InstrumentId));
            var xml = new StringWriter();

            serializer.Serialize(xml, id);
            var read = ReadInstrument(xml.ToString());

            Assert.Equal(InstrumentType.Tuner, read.InstrumentType);
            Assert.Equal("GPIB0::19::INSTR", read.Address);
        }

        [Fact]
        public void InstrumentIdReadsOldAndUnknownTypes()
        {
            // "Converter" is read as Tuner; an element named HardwareType is read as the
            // instrument type, and the unknown Extra element is skipped without losing the Address
            // after it.
            var converter = ReadInstrument("<InstrumentId><InstrumentType>Converter</InstrumentType><Address>a</Address></InstrumentId>");
            var hardware = ReadInstrument("<InstrumentId><HardwareType>Adc</HardwareType><Extra /><Address>b</Address></InstrumentId>");
            var unknown = ReadInstrument("<InstrumentId><InstrumentType>Oscilloscope</InstrumentType></InstrumentId>");

            Assert.Equal(new InstrumentId(InstrumentType.Tuner, "a"), converter);
            Assert.Equal(new InstrumentId(InstrumentType.Adc, "b"), hardware);
            // A type name the enum doesn't know gives None instead of an exception.
            Assert.Equal(InstrumentType.None, unknown.InstrumentType);
        }

        [Fact]
        public void InstrumentIdEqualityFollowsTypeAndAddress()
        {
            var id = new InstrumentId(InstrumentType.Adc, "a");

            // Both == and != are checked, and equal ids must give equal hash codes.
            Assert.True(id == new InstrumentId(InstrumentType.Adc, "a"));
            Assert.Equal(id.GetHashCode(), new InstrumentId(InstrumentType.Adc, "a").GetHashCode());
            Assert.True(id != new InstrumentId(InstrumentType.Tuner, "a"));
            Assert.True(id != new InstrumentId(InstrumentType.Adc, "b"));
            // The test expects these two addresses to give different hash codes.
            Assert.NotEqual(id.GetHashCode(), new InstrumentId(InstrumentType.Adc, "b").GetHashCode());
            // Equals with a string is false, even one that looks like type and address.
            Assert.False(id.Equals("Adc:a"));
        }
    }
}
