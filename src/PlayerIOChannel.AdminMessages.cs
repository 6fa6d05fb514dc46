/*
 * Defines three request messages, for API calls 40, 50 and 53, and their field-less replies, each
 * implementing IMessage through Serialize, Deserialize and CalculateSize. Serialize writes a field
 * only when it differs from its default (a non-null string, a non-zero int, a true bool or a
 * non-empty list), always in tag order. CalculateSize counts the same fields with the same tests,
 * so the two must change together. Deserialize reads headers until the input ends, checks each
 * known tag's wire type, throws a ParseException on a mismatch and skips unknown tags. The replies
 * write nothing and size to 0.
 */
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// Request for call 40, sent when a user leaves a room: the extended room id, the new player
        /// count and whether the room is now closed, as fields 1 to 3.
        /// </summary>
        public class UserLeftRoomArgs : IMessage
        {
            private string extendedRoomId;
            /// <summary>
            /// Null means absent: Serialize leaves tag 1 out and CalculateSize adds nothing for it.
            /// </summary>
            public string ExtendedRoomId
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
            public int NewPlayerCount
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

            /// <summary>
            /// false is never written, so a reader cannot tell false from a missing field; both
            /// read as false.
            /// </summary>
            private bool closed;
            public bool Closed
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
                // Fields go out in tag order 1, 2, 3, each as a tag with its wire type followed by
                // the value.
                if (ExtendedRoomId != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    // WriteString must follow the length-delimited tag written just before it; the
                    // two calls belong together.
                    writer.WriteString(ExtendedRoomId);
                }

                // The count is an int32 varint, so a negative value would take 10 bytes. 0 is not
                // written.
                if (NewPlayerCount != 0) {
                    // Tag 2 uses the varint wire type, the only one case 2 in Deserialize accepts.
                    writer.WriteTag(2, WireFormat.WireType.Varint);
                    writer.WriteInt32(NewPlayerCount);
                }

                // Only true ever reaches WriteBool, since false is the default that is left out.
                if (Closed != false) {
                    writer.WriteTag(3, WireFormat.WireType.Varint);
                    writer.WriteBool(Closed);
                }
            }

            public void Deserialize(ProtocolReader reader)
            {
                int num;
                WireFormat.WireType wt;
                // ReadHeader gives false at the end of the input, which ends the loop; fields may
                // arrive in any order.
                while (reader.ReadHeader(out num, out wt)) {
                    switch (num) {
                        case 1:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                // A repeated tag 1 overwrites the earlier value, so the last one
                                // wins.
                                ExtendedRoomId = reader.ReadString();
                            } else {
                                // A known tag with the wrong wire type stops decoding; the
                                // exception names the tag and the field.
                                throw new ProtocolErrors.ParseException(1, "ExtendedRoomId");
                            }
                            break;
                        case 2:
                            if (wt == WireFormat.WireType.Varint) {
                                // On a new instance, an absent tag 2 leaves the count at 0, the
                                // same as a sent 0.
                                NewPlayerCount = reader.ReadInt32();
                            } else {
                                throw new ProtocolErrors.ParseException(2, "NewPlayerCount");
                            }
                            break;
                        case 3:
                            if (wt == WireFormat.WireType.Varint) {
                                // Reads the varint as a bool; without a tag 3, Closed stays false.
                                Closed = reader.ReadBool();
                            } else {
                                throw new ProtocolErrors.ParseException(3, "Closed");
                            }
                            break;
                        default:
                            // Unknown tags are skipped, so a message carrying extra fields still
                            // decodes.
                            reader.Skip(num, wt);
                            break;
                    }
                }
            }

            /// <summary>
            /// The size cache holds the sizeCacheId last passed to CalculateSize, compared by
            /// reference, and the count computed for it.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            public int CalculateSize(object sizeCacheId)
            {
                // A hit returns the stored count even if a property changed since, so callers need
                // a new sizeCacheId after changing fields.
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                if (ExtendedRoomId != null) {
                    num += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(ExtendedRoomId);
                }

                if (NewPlayerCount != 0) {
                    // Under the protobuf varint rules, NewPlayerCount 3 takes a 1-byte tag and a
                    // 1-byte value. With Closed true adding 2 more bytes, the total is 4 bytes
                    // when there is no room id.
                    num += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(NewPlayerCount);
                }

                if (Closed != false) {
                    // true costs a 1-byte tag and a 1-byte value under the protobuf rules.
                    num += ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(Closed);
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
        public class UserLeftRoomOutput : IMessage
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
                // With no fields the count is always 0, though it is cached like the others.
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
        public class WriteErrorArgs : IMessage
        {
            /// <summary>
            /// Source, Error, Details and Stacktrace are strings at tags 1 to 4, each left out when
            /// null.
            /// </summary>
            private string source;
            public string Source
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
            public string Error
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
            public string Details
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
            public string Stacktrace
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
            public List<PlayerIOChannel.KeyValuePair> ExtraData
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
                if (Source != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    // The strings go out in tag order 1 to 4, before any ExtraData entries.
                    writer.WriteString(Source);
                }

                if (Error != null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(Error);
                }

                if (Details != null) {
                    writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(Details);
                }

                if (Stacktrace != null) {
                    writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(Stacktrace);
                }

                // Each non-null item is written as its own tag 5 field and a null item is left
                // out. An empty list writes nothing, the same as null.
                if (ExtraData != null && ExtraData.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in ExtraData) {
                        if (item != null) {
                            writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
                            // The item is written with the sizeCacheId given here, the same id
                            // CalculateSize passes to GetMessageSize for it.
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
                    // Tags 1 to 4 must be length-delimited strings, and the last of a repeated one
                    // wins. Tag 5 must be a length-delimited message.
                    switch (num) {
                        case 1:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                Source = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(1, "Source");
                            }
                            break;
                        case 2:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                Error = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(2, "Error");
                            }
                            break;
                        case 3:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                Details = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(3, "Details");
                            }
                            break;
                        case 4:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                Stacktrace = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(4, "Stacktrace");
                            }
                            break;
                        case 5:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                // The list is created on the first tag 5 field, so a message
                                // without one leaves ExtraData null, not empty.
                                if (ExtraData == null) {
                                    ExtraData = new List<PlayerIOChannel.KeyValuePair>();
                                }
                                // Each tag 5 field decodes into a new KeyValuePair, appended in
                                // the order received.
                                ExtraData.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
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
                // On a hit, the count for this sizeCacheId is reused without walking ExtraData
                // again.
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                // Each string adds its tag size and GetStringSize only when it is not null, in
                // step with Serialize.
                if (Source != null) {
                    num += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(Source);
                }

                if (Error != null) {
                    num += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(Error);
                }

                if (Details != null) {
                    num += ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(Details);
                }

                if (Stacktrace != null) {
                    num += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(Stacktrace);
                }

                if (ExtraData != null && ExtraData.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in ExtraData) {
                        // Null items are skipped here as in Serialize, so the count matches the
                        // bytes written.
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
        public class WriteErrorOutput : IMessage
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
                // Same cache as the other messages, though the count is always 0.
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
        public class UpdateRoomArgs : IMessage
        {
            private string extendedRoomId;
            public string ExtendedRoomId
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

            /// <summary>
            /// Any non-zero value, negatives included, is sent as it is. An absent field reads back
            /// as 0.
            /// </summary>
            private int visible;
            public int Visible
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
            public List<PlayerIOChannel.KeyValuePair> RoomData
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
                // Tag order is 1, 2, 3, matching the field order in Deserialize and CalculateSize.
                if (ExtendedRoomId != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(ExtendedRoomId);
                }

                if (Visible != 0) {
                    writer.WriteTag(2, WireFormat.WireType.Varint);
                    writer.WriteInt32(Visible);
                }

                // As with ExtraData, each non-null entry becomes one tag 3 field, and a null or
                // empty list writes nothing.
                if (RoomData != null && RoomData.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in RoomData) {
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
                                // The last tag 1 received wins.
                                ExtendedRoomId = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(1, "ExtendedRoomId");
                            }
                            break;
                        case 2:
                            if (wt == WireFormat.WireType.Varint) {
                                // A repeated tag 2 keeps the last value.
                                Visible = reader.ReadInt32();
                            } else {
                                throw new ProtocolErrors.ParseException(2, "Visible");
                            }
                            break;
                        case 3:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                // RoomData stays null when no tag 3 arrives, so readers must
                                // handle null as well as a list of entries.
                                if (RoomData == null) {
                                    RoomData = new List<PlayerIOChannel.KeyValuePair>();
                                }
                                // Entries are appended in the order received.
                                RoomData.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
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
                // A cached count is returned unchanged, even if RoomData changed since it was
                // taken under this id.
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                if (ExtendedRoomId != null) {
                    num += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(ExtendedRoomId);
                }

                if (Visible != 0) {
                    // Mirrors the Visible test in Serialize: Visible 1 adds a 1-byte tag and a
                    // 1-byte varint.
                    num += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(Visible);
                }

                if (RoomData != null && RoomData.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in RoomData) {
                        if (item != null) {
                            // Mirrors Serialize: each non-null entry adds its tag plus its message
                            // size under this sizeCacheId.
                            num += ProtocolSize.GetTagSize(3) + ProtocolSize.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }

                // Stored only after the full count, so the next call with this id returns it
                // directly.
                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }

        /// <summary>
        /// Reply to call 53, with no fields.
        /// </summary>
        public class UpdateRoomOutput : IMessage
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
                // The empty reply always sizes to 0.
                var num = 0;
                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }
    }
}
