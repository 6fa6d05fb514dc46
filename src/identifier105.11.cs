using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// Request for call 40, sent when a user leaves a room: the extended room id, the new player
        /// count and whether the room is now closed, as fields 1 to 3.
        /// </summary>
        public class identifier200 : IMessage
        {
            private string extendedRoomId;
            public string identifier201
            {
                get
                {
                    return this.extendedRoomId;
                }
                set
                {
                    this.extendedRoomId = value;
                }
            }

            private int newPlayerCount;
            public int identifier202
            {
                get
                {
                    return this.newPlayerCount;
                }
                set
                {
                    this.newPlayerCount = value;
                }
            }

            private bool closed;
            public bool identifier203
            {
                get
                {
                    return this.closed;
                }
                set
                {
                    this.closed = value;
                }
            }

            public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                if (identifier201 != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier201);
                }

                // The count is an int32 varint, so a negative value would take 10 bytes. 0 is not
                // written.
                if (identifier202 != 0) {
                    writer.WriteTag(2, WireFormat.WireType.Varint);
                    writer.WriteInt32(identifier202);
                }

                if (identifier203 != false) {
                    writer.WriteTag(3, WireFormat.WireType.Varint);
                    writer.WriteBool(identifier203);
                }
            }

            public void Deserialize(ProtocolReader reader)
            {
                int num;
                WireFormat.WireType wt;
                while (reader.ReadHeader(out num, out wt)) {
                    switch (num) {
                        case 1:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                identifier201 = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(1, "ExtendedRoomId");
                            }
                            break;
                        case 2:
                            if (wt == WireFormat.WireType.Varint) {
                                identifier202 = reader.ReadInt32();
                            } else {
                                throw new ProtocolErrors.ParseException(2, "NewPlayerCount");
                            }
                            break;
                        case 3:
                            if (wt == WireFormat.WireType.Varint) {
                                identifier203 = reader.ReadBool();
                            } else {
                                throw new ProtocolErrors.ParseException(3, "Closed");
                            }
                            break;
                        default:
                            reader.Skip(num, wt);
                            break;
                    }
                }
            }

            private object cachedSizeId;
            private int cachedSize;
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                if (identifier201 != null) {
                    num += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier201);
                }

                if (identifier202 != 0) {
                    num += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(identifier202);
                }

                if (identifier203 != false) {
                    num += ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(identifier203);
                }

                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }

        /// <summary>
        /// Reply to call 40. It has no fields, so Serialize writes nothing and Deserialize only skips
        /// what arrives; the wrappers drop it.
        /// </summary>
        public class identifier204 : IMessage
        {
            public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
            }

            public void Deserialize(ProtocolReader reader)
            {
                int num;
                WireFormat.WireType wt;
                while (reader.ReadHeader(out num, out wt)) {
                    reader.Skip(num, wt);
                }
            }

            private object cachedSizeId;
            private int cachedSize;
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }

        /// <summary>
        /// Request for call 50, an error report: source, error, details, stack trace and extra data
        /// entries, as fields 1 to 5.
        /// </summary>
        public class identifier206 : IMessage
        {
            private string source;
            public string identifier207
            {
                get
                {
                    return this.source;
                }
                set
                {
                    this.source = value;
                }
            }

            private string error;
            public string identifier208
            {
                get
                {
                    return this.error;
                }
                set
                {
                    this.error = value;
                }
            }

            private string details;
            public string identifier209
            {
                get
                {
                    return this.details;
                }
                set
                {
                    this.details = value;
                }
            }

            private string stacktrace;
            public string identifier210
            {
                get
                {
                    return this.stacktrace;
                }
                set
                {
                    this.stacktrace = value;
                }
            }

            private List<PlayerIOChannel.KeyValuePair> extraData;
            public List<PlayerIOChannel.KeyValuePair> identifier211
            {
                get
                {
                    return this.extraData;
                }
                set
                {
                    this.extraData = value;
                }
            }

            public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                if (identifier207 != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier207);
                }

                if (identifier208 != null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier208);
                }

                if (identifier209 != null) {
                    writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier209);
                }

                if (identifier210 != null) {
                    writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier210);
                }

                if (identifier211 != null && identifier211.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in identifier211) {
                        if (item != null) {
                            writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }
            }

            public void Deserialize(ProtocolReader reader)
            {
                int num;
                WireFormat.WireType wt;
                while (reader.ReadHeader(out num, out wt)) {
                    switch (num) {
                        case 1:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                identifier207 = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(1, "Source");
                            }
                            break;
                        case 2:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                identifier208 = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(2, "Error");
                            }
                            break;
                        case 3:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                identifier209 = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(3, "Details");
                            }
                            break;
                        case 4:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                identifier210 = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(4, "Stacktrace");
                            }
                            break;
                        case 5:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                if (identifier211 == null) {
                                    identifier211 = new List<PlayerIOChannel.KeyValuePair>();
                                }
                                identifier211.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
                            } else {
                                throw new ProtocolErrors.ParseException(5, "ExtraData");
                            }
                            break;
                        default:
                            reader.Skip(num, wt);
                            break;
                    }
                }
            }

            private object cachedSizeId;
            private int cachedSize;
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                if (identifier207 != null) {
                    num += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier207);
                }

                if (identifier208 != null) {
                    num += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(identifier208);
                }

                if (identifier209 != null) {
                    num += ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(identifier209);
                }

                if (identifier210 != null) {
                    num += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(identifier210);
                }

                if (identifier211 != null && identifier211.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in identifier211) {
                        if (item != null) {
                            num += ProtocolSize.GetTagSize(5) + ProtocolSize.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }

                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }

        /// <summary>
        /// Reply to call 50, with no fields.
        /// </summary>
        public class identifier212 : IMessage
        {
            public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
            }

            public void Deserialize(ProtocolReader reader)
            {
                int num;
                WireFormat.WireType wt;
                while (reader.ReadHeader(out num, out wt)) {
                    reader.Skip(num, wt);
                }
            }

            private object cachedSizeId;
            private int cachedSize;
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }

        /// <summary>
        /// Request for call 53: the extended room id, the visible value and the room data entries, as
        /// fields 1 to 3. Visible is an int here, written as a varint only when it is not 0.
        /// </summary>
        public class identifier214 : IMessage
        {
            private string extendedRoomId;
            public string identifier215
            {
                get
                {
                    return this.extendedRoomId;
                }
                set
                {
                    this.extendedRoomId = value;
                }
            }

            private int visible;
            public int identifier216
            {
                get
                {
                    return this.visible;
                }
                set
                {
                    this.visible = value;
                }
            }

            private List<PlayerIOChannel.KeyValuePair> roomData;
            public List<PlayerIOChannel.KeyValuePair> identifier217
            {
                get
                {
                    return this.roomData;
                }
                set
                {
                    this.roomData = value;
                }
            }

            public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                if (identifier215 != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier215);
                }

                if (identifier216 != 0) {
                    writer.WriteTag(2, WireFormat.WireType.Varint);
                    writer.WriteInt32(identifier216);
                }

                if (identifier217 != null && identifier217.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in identifier217) {
                        if (item != null) {
                            writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }
            }

            public void Deserialize(ProtocolReader reader)
            {
                int num;
                WireFormat.WireType wt;
                while (reader.ReadHeader(out num, out wt)) {
                    switch (num) {
                        case 1:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                identifier215 = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(1, "ExtendedRoomId");
                            }
                            break;
                        case 2:
                            if (wt == WireFormat.WireType.Varint) {
                                identifier216 = reader.ReadInt32();
                            } else {
                                throw new ProtocolErrors.ParseException(2, "Visible");
                            }
                            break;
                        case 3:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                if (identifier217 == null) {
                                    identifier217 = new List<PlayerIOChannel.KeyValuePair>();
                                }
                                identifier217.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
                            } else {
                                throw new ProtocolErrors.ParseException(3, "RoomData");
                            }
                            break;
                        default:
                            reader.Skip(num, wt);
                            break;
                    }
                }
            }

            private object cachedSizeId;
            private int cachedSize;
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                if (identifier215 != null) {
                    num += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier215);
                }

                if (identifier216 != 0) {
                    num += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(identifier216);
                }

                if (identifier217 != null && identifier217.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in identifier217) {
                        if (item != null) {
                            num += ProtocolSize.GetTagSize(3) + ProtocolSize.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }

                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }

        /// <summary>
        /// Reply to call 53, with no fields.
        /// </summary>
        public class identifier218 : IMessage
        {
            public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
            }

            public void Deserialize(ProtocolReader reader)
            {
                int num;
                WireFormat.WireType wt;
                while (reader.ReadHeader(out num, out wt)) {
                    reader.Skip(num, wt);
                }
            }

            private object cachedSizeId;
            private int cachedSize;
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }
    }
}
