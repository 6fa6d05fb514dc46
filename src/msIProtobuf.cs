/*
 * Reads and writes the protocol buffer wire encoding for the channel's messages. ProtocolWriter
 * turns values into tags, base-128 varints, little-endian fixed-width bytes and length-prefixed
 * byte runs, and ProtocolReader parses the same forms back. Each IMessage walks its own fields
 * through these two. ProtocolSize gives sizes that match what the writer emits, so a nested
 * message's length can be written before the message itself. ProtocolSerializer handles a whole
 * top-level message, which carries no length prefix and is read until its stream ends.
 */
using System;
using System.IO;
using System.Text;

namespace msIProtobuf
{
    /// <summary>
    /// A message of the channel: it writes, reads and sizes its own tagged fields.
    /// </summary>
    public interface IMessage
    {
        /// <summary>
        /// WriteMessage passes one sizeCacheId to CalculateSize and then to Serialize;
        /// ProtocolSerializer.Serialize makes a new one for each top-level write.
        /// </summary>
        void Serialize(ProtocolWriter writer, object sizeCacheId);
        void Deserialize(ProtocolReader reader);
        int CalculateSize(object sizeCacheId);
    }

    public static class WireFormat
    {
        /// <summary>
        /// These values fill the low three bits of each tag; ProtocolReader.Skip handles exactly
        /// these four and rejects every other value.
        /// </summary>
        public enum WireType
        {
            Varint = 0,
            Fixed64 = 1,
            LengthDelimited = 2,
            Fixed32 = 5,
        }

        public class InvalidProtocolBufferException : ProtocolErrors.ParseException
        {
            public InvalidProtocolBufferException(int field, string name) : base(field, name)
            {
            }
        }
    }

    public static class ProtocolErrors
    {
        /// <summary>
        /// A known field arrived with the wrong wire type, or a field could not be read.
        /// </summary>
        public class ParseException : Exception
        {
            public ParseException(int field, string name) : base("Invalid wire type for field " + field + " (" + name + ")")
            {
            }
        }
    }

    /// <summary>
    /// Writes tagged fields to a stream.
    /// </summary>
    public class ProtocolWriter
    {
        private readonly Stream stream;

        public ProtocolWriter(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// Base-128 varint: seven bits per byte, least significant group first, with the high bit
        /// set on every byte but the last. For 300 the loop writes 0xAC (low seven bits 0x2C plus
        /// 0x80), shifts the value to 2, and the final write gives 0x02.
        /// </summary>
        private void WriteVarint(ulong value)
        {
            while (value >= 0x80)
            {
                // The byte cast keeps only the low eight bits, so OR-ing 0x80 leaves the low seven
                // value bits with the continuation bit set.
                stream.WriteByte((byte)(value | 0x80));
                value >>= 7;
            }
            stream.WriteByte((byte)value);
        }

        /// <summary>
        /// The tag packs the field number above the three wire-type bits: field 1 length-delimited
        /// is 1 &lt;&lt; 3 | 2 = 10, written as the single byte 0x0A.
        /// </summary>
        public void WriteTag(int field, WireFormat.WireType type)
        {
            WriteVarint((uint)(field << 3 | (int)type));
        }

        public void WriteString(string value)
        {
            // The prefix is the UTF-8 byte count, not the character count, so "é" gets a prefix of
            // 2.
            WriteBytes(Encoding.UTF8.GetBytes(value));
        }

        public void WriteBytes(byte[] value)
        {
            WriteVarint((ulong)value.Length);
            stream.Write(value, 0, value.Length);
        }

        public void WriteBool(bool value)
        {
            WriteVarint(value ? 1UL : 0UL);
        }

        public void WriteInt32(int value)
        {
            // A negative int is sign-extended to 64 bits first, so -1 becomes ten varint bytes,
            // matching GetInt32Size.
            WriteVarint((ulong)(long)value);
        }

        public void WriteUInt32(uint value)
        {
            WriteVarint(value);
        }

        public void WriteInt64(long value)
        {
            WriteVarint((ulong)value);
        }

        public void WriteFloat(float value)
        {
            WriteLittleEndian(BitConverter.GetBytes(value));
        }

        public void WriteDouble(double value)
        {
            WriteLittleEndian(BitConverter.GetBytes(value));
        }

        private void WriteLittleEndian(byte[] bytes)
        {
            // Fixed-width values go out least significant byte first on any machine; on a
            // big-endian machine the BitConverter bytes are reversed before writing.
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Writes the length from CalculateSize with the same sizeCacheId, then the message.
        /// </summary>
        public void WriteMessage(IMessage message, object sizeCacheId)
        {
            // The prefix and the Serialize call after it use the same sizeCacheId, and they must
            // agree on the byte count or a reader of the prefix will cut the message in the wrong
            // place.
            WriteVarint((uint)message.CalculateSize(sizeCacheId));
            message.Serialize(this, sizeCacheId);
        }
    }

    /// <summary>
    /// Reads tagged fields from a stream until it ends.
    /// </summary>
    public class ProtocolReader
    {
        private readonly Stream stream;

        public ProtocolReader(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// Returns false only when the stream ends before the first byte, which ReadHeader treats
        /// as a clean end of input; an end in the middle of a varint throws EndOfStreamException.
        /// Shifts 0, 7, ..., 63 allow at most ten bytes, and a further continuation throws
        /// InvalidDataException. For the bytes 0xAC 0x02 the value is 0x2C | 2 &lt;&lt; 7 = 300.
        /// </summary>
        private bool TryReadVarint(out ulong value)
        {
            value = 0;
            for (int shift = 0; shift < 64; shift += 7)
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    if (shift == 0)
                    {
                        return false;
                    }
                    throw new EndOfStreamException("Truncated varint");
                }
                value |= (ulong)(b & 0x7F) << shift;
                if (b < 0x80)
                {
                    return true;
                }
            }
            throw new InvalidDataException("Malformed varint");
        }

        private ulong ReadVarint()
        {
            ulong value;
            if (!TryReadVarint(out value))
            {
                throw new EndOfStreamException("Unexpected end of input");
            }
            return value;
        }

        /// <summary>
        /// Loops because Stream.Read may return fewer bytes than asked for; a return of zero before
        /// count bytes have arrived means the stream ended.
        /// </summary>
        private byte[] ReadRaw(int count)
        {
            var bytes = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(bytes, read, count - read);
                if (n <= 0)
                {
                    throw new EndOfStreamException("Unexpected end of input");
                }
                read += n;
            }
            return bytes;
        }

        private byte[] ReadLittleEndian(int count)
        {
            var bytes = ReadRaw(count);
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }

        /// <summary>
        /// Reads the next field number and wire type; false at the end of the input.
        /// </summary>
        public bool ReadHeader(out int field, out WireFormat.WireType type)
        {
            ulong tag;
            if (!TryReadVarint(out tag))
            {
                field = 0;
                type = WireFormat.WireType.Varint;
                return false;
            }
            // Reverses WriteTag: tag 0x0A gives field 1 and wire type 2 (LengthDelimited). Wire
            // types outside the enum still come through as their number, and Skip rejects them.
            field = (int)(tag >> 3);
            type = (WireFormat.WireType)(tag & 7);
            return true;
        }

        public string ReadString()
        {
            return Encoding.UTF8.GetString(ReadBytes());
        }

        public byte[] ReadBytes()
        {
            // The length prefix is cast to int in a checked context, so a prefix above
            // int.MaxValue throws OverflowException instead of wrapping to a negative count.
            return ReadRaw(checked((int)ReadVarint()));
        }

        public bool ReadBool()
        {
            return ReadVarint() != 0;
        }

        public int ReadInt32()
        {
            return (int)ReadVarint();
        }

        public uint ReadUInt32()
        {
            return (uint)ReadVarint();
        }

        public long ReadInt64()
        {
            return (long)ReadVarint();
        }

        public float ReadFloat()
        {
            return BitConverter.ToSingle(ReadLittleEndian(4), 0);
        }

        public double ReadDouble()
        {
            return BitConverter.ToDouble(ReadLittleEndian(8), 0);
        }

        /// <summary>
        /// Reads a length-prefixed message into the given instance and returns it.
        /// </summary>
        public T ReadMessage<T>(T message) where T : IMessage
        {
            // The nested reader sees only the prefixed bytes in its own MemoryStream, so reading
            // the message stops at its last byte and the outer reader resumes at the next field.
            message.Deserialize(new ProtocolReader(new MemoryStream(ReadBytes())));
            return message;
        }

        /// <summary>
        /// Skips the value of a field that this reader does not know.
        /// </summary>
        public void Skip(int field, WireFormat.WireType type)
        {
            // Each case consumes exactly the bytes its wire type occupies, so the next ReadHeader
            // lands on a tag: a varint up to its last byte, eight bytes for Fixed64, four for
            // Fixed32, and a prefix plus that many bytes for LengthDelimited.
            switch (type)
            {
                case WireFormat.WireType.Varint:
                    ReadVarint();
                    break;
                case WireFormat.WireType.Fixed64:
                    ReadRaw(8);
                    break;
                case WireFormat.WireType.LengthDelimited:
                    ReadBytes();
                    break;
                case WireFormat.WireType.Fixed32:
                    ReadRaw(4);
                    break;
                // Wire types 3, 4, 6 and 7 end up here, so a group field or a corrupt tag stops
                // the read with ParseException.
                default:
                    throw new ProtocolErrors.ParseException(field, "unsupported wire type " + (int)type);
            }
        }
    }

    /// <summary>
    /// Encoded sizes; every length-delimited size includes its length prefix.
    /// </summary>
    public static class ProtocolSize
    {
        /// <summary>
        /// Counts the bytes WriteVarint emits, one plus one for each further seven-bit group: 127
        /// takes 1 byte, 128 and 300 take 2, and a negative Int32 or Int64 cast to ulong takes 10.
        /// </summary>
        private static int GetVarintSize(ulong value)
        {
            int size = 1;
            while (value >= 0x80)
            {
                value >>= 7;
                size++;
            }
            return size;
        }

        public static int GetTagSize(int field)
        {
            // The wire-type bits are left out because they sit in the low three bits of field << 3
            // and never change the varint's length; field 15 gives 120, one byte, and field 16
            // gives 128, two bytes.
            return GetVarintSize((uint)(field << 3));
        }

        public static int GetStringSize(string value)
        {
            // Uses the UTF-8 byte count so that the prefix and the total match what WriteString
            // emits.
            int length = Encoding.UTF8.GetByteCount(value);
            return GetVarintSize((ulong)length) + length;
        }

        public static int GetBytesSize(byte[] value)
        {
            return GetVarintSize((ulong)value.Length) + value.Length;
        }

        public static int GetBoolSize(bool value)
        {
            // WriteBool always writes 0 or 1, each a one-byte varint.
            return 1;
        }

        public static int GetInt32Size(int value)
        {
            return GetVarintSize((ulong)(long)value);
        }

        public static int GetUInt32Size(uint value)
        {
            return GetVarintSize(value);
        }

        public static int GetInt64Size(long value)
        {
            return GetVarintSize((ulong)value);
        }

        public static int GetFloatSize(float value)
        {
            return 4;
        }

        public static int GetDoubleSize(double value)
        {
            return 8;
        }

        public static int GetMessageSize(IMessage message, object sizeCacheId)
        {
            int size = message.CalculateSize(sizeCacheId);
            // Adds the prefix that WriteMessage writes; a 200-byte message costs 2 + 200 = 202.
            return GetVarintSize((uint)size) + size;
        }
    }

    /// <summary>
    /// Whole messages to and from a stream, as the transport sends them.
    /// </summary>
    public static class ProtocolSerializer
    {
        public static T Deserialize<T>(Stream stream) where T : IMessage, new()
        {
            // A top-level message has no length prefix: its fields are read until the stream ends,
            // so the stream must hold exactly one message.
            var message = new T();
            message.Deserialize(new ProtocolReader(stream));
            return message;
        }

        public static void Serialize(Stream stream, IMessage message)
        {
            // Writes the fields with no length prefix, matching Deserialize, and makes a new
            // sizeCacheId object for each whole message.
            message.Serialize(new ProtocolWriter(stream), new object());
        }
    }
}
