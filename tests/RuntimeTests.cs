/*
 * Tests the msIProtobuf runtime directly through a hand-written Sample message that makes the same
 * writer, reader and size calls as the channel's messages. One test round-trips every field kind,
 * including repeated strings, nested messages and extreme values, and checks CalculateSize against
 * the bytes written. Two more tests check that unknown fields of each wire type are skipped and
 * that a known field number arriving with the wrong wire type raises ParseException.
 */
using System.Collections.Generic;
using System.IO;
using msIProtobuf;
using Xunit;

namespace Tests
{
    public class RuntimeTests
    {
        /// <summary>
        /// A small message written the way the channel's messages are.
        /// </summary>
        private class Sample : IMessage
        {
            /// <summary>
            /// Fields 1 to 10 follow this declaration order on the wire.
            /// </summary>
            public string Name;
            public int Number;
            public bool Flag;
            public List<string> Tags;
            public Sample Child;
            public long Big;
            public uint Count;
            public float Ratio;
            public double Precise;
            public byte[] Data;

            /// <summary>
            /// Serialize writes fields in ascending number and only when they are non-null or
            /// non-zero. On reading, a zero or null is therefore indistinguishable from a field
            /// that was never set. sizeCacheId is passed on to nested messages.
            /// </summary>
            public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                if (Name != null) { writer.WriteTag(1, WireFormat.WireType.LengthDelimited); writer.WriteString(Name); }
                if (Number != 0) { writer.WriteTag(2, WireFormat.WireType.Varint); writer.WriteInt32(Number); }
                if (Flag) { writer.WriteTag(3, WireFormat.WireType.Varint); writer.WriteBool(Flag); }
                // Each element gets its own tag, so an empty list writes nothing and reads back as
                // a null Tags.
                if (Tags != null) foreach (var tag in Tags) { writer.WriteTag(4, WireFormat.WireType.LengthDelimited); writer.WriteString(tag); }
                if (Child != null) { writer.WriteTag(5, WireFormat.WireType.LengthDelimited); writer.WriteMessage(Child, sizeCacheId); }
                if (Big != 0) { writer.WriteTag(6, WireFormat.WireType.Varint); writer.WriteInt64(Big); }
                if (Count != 0) { writer.WriteTag(7, WireFormat.WireType.Varint); writer.WriteUInt32(Count); }
                // -0f compares equal to 0, so negative zero is not written either.
                if (Ratio != 0) { writer.WriteTag(8, WireFormat.WireType.Fixed32); writer.WriteFloat(Ratio); }
                if (Precise != 0) { writer.WriteTag(9, WireFormat.WireType.Fixed64); writer.WriteDouble(Precise); }
                if (Data != null) { writer.WriteTag(10, WireFormat.WireType.LengthDelimited); writer.WriteBytes(Data); }
            }

            /// <summary>
            /// The loop reads tag headers until ReadHeader reports no more fields, dispatching on
            /// field number. Fields may arrive in any order, and repeated ones append.
            /// </summary>
            public void Deserialize(ProtocolReader reader)
            {
                int field;
                WireFormat.WireType type;
                while (reader.ReadHeader(out field, out type))
                {
                    switch (field)
                    {
                        case 1: Expect(type, WireFormat.WireType.LengthDelimited, 1); Name = reader.ReadString(); break;
                        case 2: Expect(type, WireFormat.WireType.Varint, 2); Number = reader.ReadInt32(); break;
                        case 3: Expect(type, WireFormat.WireType.Varint, 3); Flag = reader.ReadBool(); break;
                        // The list is created on the first tag only, which matches the
                        // null-for-empty behaviour of Serialize.
                        case 4: Expect(type, WireFormat.WireType.LengthDelimited, 4); (Tags ??= new List<string>()).Add(reader.ReadString()); break;
                        // Each nested message is parsed into a fresh Sample, so a repeated field 5
                        // replaces the earlier child.
                        case 5: Expect(type, WireFormat.WireType.LengthDelimited, 5); Child = reader.ReadMessage(new Sample()); break;
                        case 6: Expect(type, WireFormat.WireType.Varint, 6); Big = reader.ReadInt64(); break;
                        case 7: Expect(type, WireFormat.WireType.Varint, 7); Count = reader.ReadUInt32(); break;
                        case 8: Expect(type, WireFormat.WireType.Fixed32, 8); Ratio = reader.ReadFloat(); break;
                        case 9: Expect(type, WireFormat.WireType.Fixed64, 9); Precise = reader.ReadDouble(); break;
                        case 10: Expect(type, WireFormat.WireType.LengthDelimited, 10); Data = reader.ReadBytes(); break;
                        // Unknown field numbers are skipped according to their wire type, so known
                        // fields after them are still read.
                        default: reader.Skip(field, type); break;
                    }
                }
            }

            /// <summary>
            /// Any known field with an unexpected wire type throws, carrying the field number and
            /// the message name.
            /// </summary>
            private static void Expect(WireFormat.WireType type, WireFormat.WireType expected, int field)
            {
                if (type != expected) throw new ProtocolErrors.ParseException(field, "Sample");
            }

            /// <summary>
            /// Each condition mirrors Serialize exactly. If a field is counted here but not
            /// written, or the reverse, the size assertions fail.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                int size = 0;
                if (Name != null) size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(Name);
                if (Number != 0) size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(Number);
                if (Flag) size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(Flag);
                if (Tags != null) foreach (var tag in Tags) size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(tag);
                if (Child != null) size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetMessageSize(Child, sizeCacheId);
                if (Big != 0) size += ProtocolSize.GetTagSize(6) + ProtocolSize.GetInt64Size(Big);
                if (Count != 0) size += ProtocolSize.GetTagSize(7) + ProtocolSize.GetUInt32Size(Count);
                if (Ratio != 0) size += ProtocolSize.GetTagSize(8) + ProtocolSize.GetFloatSize(Ratio);
                if (Precise != 0) size += ProtocolSize.GetTagSize(9) + ProtocolSize.GetDoubleSize(Precise);
                if (Data != null) size += ProtocolSize.GetTagSize(10) + ProtocolSize.GetBytesSize(Data);
                return size;
            }
        }

        private static byte[] Write(IMessage message)
        {
            var stream = new MemoryStream();
            ProtocolSerializer.Serialize(stream, message);
            return stream.ToArray();
        }

        [Fact]
        public void MessageRoundTripsAndSizeMatchesBytes()
        {
            // Non-ASCII characters make the UTF-8 byte count differ from the character count. The
            // empty tag checks zero-length strings. long.MaxValue takes 9 varint bytes and
            // uint.MaxValue takes 5. The grandchild's Big = -1 takes 10 bytes inside two
            // length-prefixed levels.
            var message = new Sample
            {
                Name = "héllo", Number = -5, Flag = true, Tags = new List<string> { "a", "", "ü" },
                Child = new Sample { Number = 300, Name = "child", Child = new Sample { Big = -1 } },
                Big = long.MaxValue, Count = uint.MaxValue, Ratio = 1.5f, Precise = -2.25, Data = new byte[] { 0, 255, 7 },
            };
            var bytes = Write(message);
            Assert.Equal(message.CalculateSize(new object()), bytes.Length);
            // A negative int32 is sign-extended: tag plus ten varint bytes.
            Assert.Equal(11, new Sample { Number = -1 }.CalculateSize(new object()));
            Assert.Equal(11, Write(new Sample { Number = -1 }).Length);

            var back = ProtocolSerializer.Deserialize<Sample>(new MemoryStream(bytes));
            Assert.Equal("héllo", back.Name);
            Assert.Equal(-5, back.Number);
            Assert.True(back.Flag);
            Assert.Equal(new[] { "a", "", "ü" }, back.Tags);
            Assert.Equal(300, back.Child.Number);
            Assert.Equal("child", back.Child.Name);
            Assert.Equal(-1, back.Child.Child.Big);
            Assert.Equal(long.MaxValue, back.Big);
            Assert.Equal(uint.MaxValue, back.Count);
            Assert.Equal(1.5f, back.Ratio);
            Assert.Equal(-2.25, back.Precise);
            Assert.Equal(new byte[] { 0, 255, 7 }, back.Data);
        }

        [Fact]
        public void UnknownFieldsOfEveryWireTypeAreSkipped()
        {
            var stream = new MemoryStream();
            var writer = new ProtocolWriter(stream);
            // Fields 20 to 23 are unknown to Sample, one per wire type. Field 1 follows them to
            // show reading continues past skipped data.
            writer.WriteTag(20, WireFormat.WireType.Varint); writer.WriteInt32(-7);
            writer.WriteTag(21, WireFormat.WireType.Fixed64); writer.WriteDouble(3.0);
            writer.WriteTag(22, WireFormat.WireType.LengthDelimited); writer.WriteString("ignored");
            writer.WriteTag(23, WireFormat.WireType.Fixed32); writer.WriteFloat(1f);
            writer.WriteTag(1, WireFormat.WireType.LengthDelimited); writer.WriteString("kept");
            // The writer leaves the stream at its end, so it is rewound before reading.
            stream.Position = 0;

            var back = ProtocolSerializer.Deserialize<Sample>(stream);
            Assert.Equal("kept", back.Name);
            // Field 2 never appears, so Number keeps its default.
            Assert.Equal(0, back.Number);
        }

        [Fact]
        public void KnownFieldWithWrongWireTypeThrows()
        {
            var stream = new MemoryStream();
            var writer = new ProtocolWriter(stream);
            // Field 1 arrives as a varint while Sample expects a length-delimited string.
            writer.WriteTag(1, WireFormat.WireType.Varint); writer.WriteInt32(1);
            stream.Position = 0;

            Assert.Throws<ProtocolErrors.ParseException>(() => ProtocolSerializer.Deserialize<Sample>(stream));
        }
    }
}
