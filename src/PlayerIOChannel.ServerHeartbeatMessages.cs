/*
 * Defines three wire-format messages that report a server's status: an overall status record, a
 * per-room record nested inside it, and a per-game resource-usage record. Each message implements
 * IMessage with the same three-part protocol. Serialize emits only fields that differ from their
 * default, as a tag followed by the value. Deserialize walks tags until the reader runs out and
 * routes each one by field number. CalculateSize predicts the byte count Serialize will produce
 * and caches it against a caller-supplied id object, so CalculateSize and Serialize must skip
 * exactly the same fields.
 */
namespace PlayerIOClient.Internal {
	public abstract partial class PlayerIOChannel {
		public partial class AdminGetServerStatusInput : IMessage {
			/// <summary>
			/// Plain pass-through accessors. A value of 0 here is never written by Serialize, so
			/// after a round trip a zero reads back the same as a field that was never set.
			/// </summary>
			public int FreeMemory {
				get {
					return freeMemory;
				}
				set {
					freeMemory = value;
				}
			}
			/// <summary>
			/// Both null and an empty list produce no bytes, and both come back from Deserialize as
			/// null, because Deserialize only creates the list when the first element arrives.
			/// </summary>
			public System.Collections.Generic.List<PlayerIOChannel.AdminGetServerStatusInputRoom> RunningRooms {
				get {
					return runningRooms;
				}
				set {
					runningRooms = value;
				}
			}
			public System.Collections.Generic.List<PlayerIOChannel.AdminGetServerStatusInputUsedResource> UsedResources {
				get {
					return usedResources;
				}
				set {
					usedResources = value;
				}
			}
			/// <summary>
			/// The request counters are unsigned, so they go through WriteUInt32/ReadUInt32 rather
			/// than the Int32 path used for the memory and CPU fields above.
			/// </summary>
			public uint APIRequests {
				get {
					return aPIRequests;
				}
				set {
					aPIRequests = value;
				}
			}
			public uint APIRequestsError {
				get {
					return aPIRequestsError;
				}
				set {
					aPIRequestsError = value;
				}
			}
			public uint APIRequestsFailed {
				get {
					return aPIRequestsFailed;
				}
				set {
					aPIRequestsFailed = value;
				}
			}
			public uint APIRequestsExecuting {
				get {
					return aPIRequestsExecuting;
				}
				set {
					aPIRequestsExecuting = value;
				}
			}
			public uint APIRequestsQueued {
				get {
					return aPIRequestsQueued;
				}
				set {
					aPIRequestsQueued = value;
				}
			}
			public uint APIRequestsTime {
				get {
					return aPIRequestsTime;
				}
				set {
					aPIRequestsTime = value;
				}
			}
			/// <summary>
			/// A signed 64-bit value. Zero is skipped like every other scalar, so an epoch-zero
			/// timestamp cannot be told apart from an unset one.
			/// </summary>
			public long ServerUnixTimeUtc {
				get {
					return serverUnixTimeUtc;
				}
				set {
					serverUnixTimeUtc = value;
				}
			}
			/// <summary>
			/// Fields are written in ascending field-number order, each guarded by the same default
			/// test that CalculateSize uses. sizeCacheId is handed to WriteMessage for nested
			/// messages, so they are sized under the same id that CalculateSize passes to
			/// GetMessageSize.
			/// </summary>
			public void Serialize(ProtocolWriter writer, object sizeCacheId) {
				// Only null is skipped, so an empty ServerId is still written as a tag plus a
				// zero-length string.
				if (ServerId != null) {
					writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
					writer.WriteString(ServerId);
				}
				if (AppDomains != 0) {
					writer.WriteTag(3, WireFormat.WireType.Varint);
					writer.WriteInt32(AppDomains);
				}
				if (ServerTypes != 0) {
					writer.WriteTag(4, WireFormat.WireType.Varint);
					writer.WriteInt32(ServerTypes);
				}
				if (MachineCPU != 0) {
					writer.WriteTag(5, WireFormat.WireType.Varint);
					writer.WriteInt32(MachineCPU);
				}
				if (ProcessCPU != 0) {
					writer.WriteTag(6, WireFormat.WireType.Varint);
					writer.WriteInt32(ProcessCPU);
				}
				if (MemoryUsage != 0) {
					writer.WriteTag(7, WireFormat.WireType.Varint);
					writer.WriteInt32(MemoryUsage);
				}
				if (AvaliableMemory != 0) {
					writer.WriteTag(8, WireFormat.WireType.Varint);
					writer.WriteInt32(AvaliableMemory);
				}
				if (FreeMemory != 0) {
					writer.WriteTag(9, WireFormat.WireType.Varint);
					writer.WriteInt32(FreeMemory);
				}
				// Repeated message fields are written as one tag-and-message pair per element
				// rather than as a single block. Null elements are dropped silently, and
				// CalculateSize drops them too so the sizes still agree.
				if (RunningRooms != null && RunningRooms.Count > 0) {
					foreach (PlayerIOChannel.AdminGetServerStatusInputRoom  i in RunningRooms) {
						if (i != null) {
							writer.WriteTag(11, WireFormat.WireType.LengthDelimited);
							writer.WriteMessage(i, sizeCacheId);
						}
					}
				}
				// The same per-element layout applies under field number 12. A list holding only
				// nulls writes nothing, just like a null list.
				if (UsedResources != null && UsedResources.Count > 0) {
					foreach (PlayerIOChannel.AdminGetServerStatusInputUsedResource  l in UsedResources) {
						if (l != null) {
							writer.WriteTag(12, WireFormat.WireType.LengthDelimited);
							writer.WriteMessage(l, sizeCacheId);
						}
					}
				}
				if (APIRequests != 0) {
					writer.WriteTag(13, WireFormat.WireType.Varint);
					writer.WriteUInt32(APIRequests);
				}
				if (APIRequestsError != 0) {
					writer.WriteTag(14, WireFormat.WireType.Varint);
					writer.WriteUInt32(APIRequestsError);
				}
				if (APIRequestsFailed != 0) {
					writer.WriteTag(15, WireFormat.WireType.Varint);
					writer.WriteUInt32(APIRequestsFailed);
				}
				if (APIRequestsExecuting != 0) {
					writer.WriteTag(16, WireFormat.WireType.Varint);
					writer.WriteUInt32(APIRequestsExecuting);
				}
				if (APIRequestsQueued != 0) {
					writer.WriteTag(17, WireFormat.WireType.Varint);
					writer.WriteUInt32(APIRequestsQueued);
				}
				if (APIRequestsTime != 0) {
					writer.WriteTag(18, WireFormat.WireType.Varint);
					writer.WriteUInt32(APIRequestsTime);
				}
				// This is the only 64-bit field in the message, so it uses WriteInt64 and
				// GetInt64Size rather than the 32-bit helpers.
				if (ServerUnixTimeUtc != 0) {
					writer.WriteTag(19, WireFormat.WireType.Varint);
					writer.WriteInt64(ServerUnixTimeUtc);
				}
			}
			/// <summary>
			/// Reads header/value pairs until ReadHeader reports no more input. A scalar that
			/// appears twice keeps its last value. Repeated fields append to whatever list the
			/// instance already holds, so reusing an instance without clearing its lists
			/// accumulates elements.
			/// </summary>
			public void Deserialize(ProtocolReader reader) {
				int num;
				WireFormat.WireType type;
				while (reader.ReadHeader(out num, out type)) {
					int num2 = num;
					// Each known number first checks the wire type. A mismatch aborts the whole
					// parse with a ParseException carrying the number and field name, rather than
					// skipping the field.
					switch (num2) {
					case 2:
						if (type == WireFormat.WireType.LengthDelimited) {
							ServerId = reader.ReadString();
						} else {
							throw new ProtocolErrors.ParseException(2, "ServerId");
						}
						break;
					case 3:
						if (type == WireFormat.WireType.Varint) {
							AppDomains = reader.ReadInt32();
						} else {
							throw new ProtocolErrors.ParseException(3, "AppDomains");
						}
						break;
					case 4:
						if (type == WireFormat.WireType.Varint) {
							ServerTypes = reader.ReadInt32();
						} else {
							throw new ProtocolErrors.ParseException(4, "ServerTypes");
						}
						break;
					case 5:
						if (type == WireFormat.WireType.Varint) {
							MachineCPU = reader.ReadInt32();
						} else {
							throw new ProtocolErrors.ParseException(5, "MachineCPU");
						}
						break;
					case 6:
						if (type == WireFormat.WireType.Varint) {
							ProcessCPU = reader.ReadInt32();
						} else {
							throw new ProtocolErrors.ParseException(6, "ProcessCPU");
						}
						break;
					case 7:
						if (type == WireFormat.WireType.Varint) {
							MemoryUsage = reader.ReadInt32();
						} else {
							throw new ProtocolErrors.ParseException(7, "MemoryUsage");
						}
						break;
					case 8:
						if (type == WireFormat.WireType.Varint) {
							AvaliableMemory = reader.ReadInt32();
						} else {
							throw new ProtocolErrors.ParseException(8, "AvaliableMemory");
						}
						break;
					case 9:
						if (type == WireFormat.WireType.Varint) {
							FreeMemory = reader.ReadInt32();
						} else {
							throw new ProtocolErrors.ParseException(9, "FreeMemory");
						}
						break;
					case 11:
						if (type == WireFormat.WireType.LengthDelimited) {
							// The list is created on first use. A list that is already present is
							// appended to, not replaced.
							if (RunningRooms == null) {
								RunningRooms = new System.Collections.Generic.List<PlayerIOChannel.AdminGetServerStatusInputRoom>();
							}
							RunningRooms.Add(reader.ReadMessage(new PlayerIOChannel.AdminGetServerStatusInputRoom()));
						} else {
							throw new ProtocolErrors.ParseException(11, "RunningRooms");
						}
						break;
					case 12:
						if (type == WireFormat.WireType.LengthDelimited) {
							if (UsedResources == null) {
								UsedResources = new System.Collections.Generic.List<PlayerIOChannel.AdminGetServerStatusInputUsedResource>();
							}
							UsedResources.Add(reader.ReadMessage(new PlayerIOChannel.AdminGetServerStatusInputUsedResource()));
						} else {
							throw new ProtocolErrors.ParseException(12, "UsedResources");
						}
						break;
					case 13:
						if (type == WireFormat.WireType.Varint) {
							APIRequests = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(13, "APIRequests");
						}
						break;
					case 14:
						if (type == WireFormat.WireType.Varint) {
							APIRequestsError = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(14, "APIRequestsError");
						}
						break;
					case 15:
						if (type == WireFormat.WireType.Varint) {
							APIRequestsFailed = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(15, "APIRequestsFailed");
						}
						break;
					case 16:
						if (type == WireFormat.WireType.Varint) {
							APIRequestsExecuting = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(16, "APIRequestsExecuting");
						}
						break;
					case 17:
						if (type == WireFormat.WireType.Varint) {
							APIRequestsQueued = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(17, "APIRequestsQueued");
						}
						break;
					case 18:
						if (type == WireFormat.WireType.Varint) {
							APIRequestsTime = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(18, "APIRequestsTime");
						}
						break;
					case 19:
						if (type == WireFormat.WireType.Varint) {
							ServerUnixTimeUtc = reader.ReadInt64();
						} else {
							throw new ProtocolErrors.ParseException(19, "ServerUnixTimeUtc");
						}
						break;
					// Unknown numbers are skipped with their declared wire type. This includes 1
					// and 10, which this message does not use.
					default:
						reader.Skip(num, type);
						break;
					}
				}
			}
			/// <summary>
			/// Returns the serialized byte count of this message. The count is computed once per
			/// distinct sizeCacheId object and then replayed.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				// The == here compares object references. Passing the same id after changing a
				// property returns the old size, so each new serialization pass needs a fresh id
				// object.
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				// Every condition below mirrors the matching guard in Serialize. Changing one
				// without the other makes the predicted size disagree with the bytes actually
				// written.
				int num = 0;
				if (ServerId != null) {
					num += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(ServerId);
				}
				if (AppDomains != 0) {
					num += ProtocolSize.GetTagSize(3) + ProtocolSize.GetInt32Size(AppDomains);
				}
				if (ServerTypes != 0) {
					num += ProtocolSize.GetTagSize(4) + ProtocolSize.GetInt32Size(ServerTypes);
				}
				if (MachineCPU != 0) {
					num += ProtocolSize.GetTagSize(5) + ProtocolSize.GetInt32Size(MachineCPU);
				}
				if (ProcessCPU != 0) {
					num += ProtocolSize.GetTagSize(6) + ProtocolSize.GetInt32Size(ProcessCPU);
				}
				if (MemoryUsage != 0) {
					num += ProtocolSize.GetTagSize(7) + ProtocolSize.GetInt32Size(MemoryUsage);
				}
				if (AvaliableMemory != 0) {
					num += ProtocolSize.GetTagSize(8) + ProtocolSize.GetInt32Size(AvaliableMemory);
				}
				if (FreeMemory != 0) {
					num += ProtocolSize.GetTagSize(9) + ProtocolSize.GetInt32Size(FreeMemory);
				}
				// Each element contributes its own tag size plus GetMessageSize under the same
				// sizeCacheId, so nested rooms cache their sizes for this pass too.
				if (RunningRooms != null && RunningRooms.Count > 0) {
					foreach (PlayerIOChannel.AdminGetServerStatusInputRoom  i in RunningRooms) {
						if (i != null) {
							num += ProtocolSize.GetTagSize(11) + ProtocolSize.GetMessageSize(i, sizeCacheId);
						}
					}
				}
				if (UsedResources != null && UsedResources.Count > 0) {
					foreach (PlayerIOChannel.AdminGetServerStatusInputUsedResource  l in UsedResources) {
						if (l != null) {
							num += ProtocolSize.GetTagSize(12) + ProtocolSize.GetMessageSize(l, sizeCacheId);
						}
					}
				}
				if (APIRequests != 0) {
					num += ProtocolSize.GetTagSize(13) + ProtocolSize.GetUInt32Size(APIRequests);
				}
				if (APIRequestsError != 0) {
					num += ProtocolSize.GetTagSize(14) + ProtocolSize.GetUInt32Size(APIRequestsError);
				}
				if (APIRequestsFailed != 0) {
					num += ProtocolSize.GetTagSize(15) + ProtocolSize.GetUInt32Size(APIRequestsFailed);
				}
				if (APIRequestsExecuting != 0) {
					num += ProtocolSize.GetTagSize(16) + ProtocolSize.GetUInt32Size(APIRequestsExecuting);
				}
				if (APIRequestsQueued != 0) {
					num += ProtocolSize.GetTagSize(17) + ProtocolSize.GetUInt32Size(APIRequestsQueued);
				}
				if (APIRequestsTime != 0) {
					num += ProtocolSize.GetTagSize(18) + ProtocolSize.GetUInt32Size(APIRequestsTime);
				}
				// In the standard varint tag encoding, the tag is the field number shifted left by
				// three and combined with the wire type. For example, 19 << 3 = 152 needs two
				// bytes, while numbers 1 through 15 fit in one.
				if (ServerUnixTimeUtc != 0) {
					num += ProtocolSize.GetTagSize(19) + ProtocolSize.GetInt64Size(ServerUnixTimeUtc);
				}
				// The id and size are stored together so the check at the top of the method
				// returns this result on the next call with the same id.
				cachedSizeId = sizeCacheId;
				cachedSize = num;
				return num;
			}
		}

		/// <summary>
		/// Describes one running room: its id, an online count, key/value room data, and two
		/// repeated lists of online users. It follows the same Serialize, Deserialize and
		/// CalculateSize contract as the outer message.
		/// </summary>
		public class AdminGetServerStatusInputRoom : IMessage {
			/// <summary>
			/// cachedSizeId starts out null. A call with a null id therefore matches immediately
			/// and returns cachedSize, which is still 0, without measuring anything.
			/// </summary>
			private object cachedSizeId;
			private int cachedSize;
			private string extendedRoomId;
			public string ExtendedRoomId {
				get {
					return extendedRoomId;
				}
				set {
					extendedRoomId = value;
				}
			}
			private int onlineCount;
			public int OnlineCount {
				get {
					return onlineCount;
				}
				set {
					onlineCount = value;
				}
			}
			/// <summary>
			/// Each entry is serialized as a nested message under field 3, one tag per entry.
			/// </summary>
			private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> roomData;
			public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> RoomData {
				get {
					return roomData;
				}
				set {
					roomData = value;
				}
			}
			/// <summary>
			/// Elements are written with no per-element zero test, so an id of 0 inside the list
			/// survives a round trip even though a scalar 0 would not.
			/// </summary>
			private System.Collections.Generic.List<uint> onlineUserIds;
			public System.Collections.Generic.List<uint> OnlineUserIds {
				get {
					return onlineUserIds;
				}
				set {
					onlineUserIds = value;
				}
			}
			/// <summary>
			/// Null tokens are dropped on write, while empty strings are kept.
			/// </summary>
			private System.Collections.Generic.List<string> onlinePlayerTokens;
			public System.Collections.Generic.List<string> OnlinePlayerTokens {
				get {
					return onlinePlayerTokens;
				}
				set {
					onlinePlayerTokens = value;
				}
			}
			/// <summary>
			/// Writes fields 1 to 5 in order. Scalars are omitted at their defaults, and each list
			/// element gets its own tag.
			/// </summary>
			public void Serialize(ProtocolWriter writer, object sizeCacheId) {
				// Only null is skipped, so an empty room id is still written as a zero-length
				// string.
				if (ExtendedRoomId != null) {
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(ExtendedRoomId);
				}
				if (OnlineCount != 0) {
					writer.WriteTag(2, WireFormat.WireType.Varint);
					writer.WriteInt32(OnlineCount);
				}
				if (RoomData != null && RoomData.Count > 0) {
					foreach (PlayerIOChannel.KeyValuePair  i in RoomData) {
						if (i != null) {
							writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
							writer.WriteMessage(i, sizeCacheId);
						}
					}
				}
				// Ids are written unpacked: a tag and a varint for each element. This is the only
				// layout that Deserialize accepts for field 4.
				if (OnlineUserIds != null && OnlineUserIds.Count > 0) {
					foreach (uint  l in OnlineUserIds) {
						writer.WriteTag(4, WireFormat.WireType.Varint);
						writer.WriteUInt32(l);
					}
				}
				// The null test matches the one in CalculateSize, which keeps the size prediction
				// exact when the list contains nulls.
				if (OnlinePlayerTokens != null && OnlinePlayerTokens.Count > 0) {
					foreach (string  o in OnlinePlayerTokens) {
						if (o != null) {
							writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
							writer.WriteString(o);
						}
					}
				}
			}
			/// <summary>
			/// Same loop as the outer message. Field 1 and field 2 take the last occurrence, and
			/// fields 3 to 5 append to existing lists.
			/// </summary>
			public void Deserialize(ProtocolReader reader) {
				int num;
				WireFormat.WireType type;
				while (reader.ReadHeader(out num, out type)) {
					int num2 = num;
					switch (num2) {
					case 1:
						if (type == WireFormat.WireType.LengthDelimited) {
							ExtendedRoomId = reader.ReadString();
						} else {
							throw new ProtocolErrors.ParseException(1, "ExtendedRoomId");
						}
						break;
					case 2:
						if (type == WireFormat.WireType.Varint) {
							OnlineCount = reader.ReadInt32();
						} else {
							throw new ProtocolErrors.ParseException(2, "OnlineCount");
						}
						break;
					case 3:
						if (type == WireFormat.WireType.LengthDelimited) {
							if (RoomData == null) {
								RoomData = new System.Collections.Generic.List<PlayerIOChannel.KeyValuePair>();
							}
							RoomData.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
						} else {
							throw new ProtocolErrors.ParseException(3, "RoomData");
						}
						break;
					case 4:
						// Each id must arrive as its own Varint entry. A LengthDelimited entry
						// under number 4 throws ParseException instead of being parsed as a block.
						if (type == WireFormat.WireType.Varint) {
							if (OnlineUserIds == null) {
								OnlineUserIds = new System.Collections.Generic.List<uint>();
							}
							OnlineUserIds.Add(reader.ReadUInt32());
						} else {
							throw new ProtocolErrors.ParseException(4, "OnlineUserIds");
						}
						break;
					case 5:
						if (type == WireFormat.WireType.LengthDelimited) {
							if (OnlinePlayerTokens == null) {
								OnlinePlayerTokens = new System.Collections.Generic.List<string>();
							}
							OnlinePlayerTokens.Add(reader.ReadString());
						} else {
							throw new ProtocolErrors.ParseException(5, "OnlinePlayerTokens");
						}
						break;
					default:
						reader.Skip(num, type);
						break;
					}
				}
			}
			/// <summary>
			/// Example using the standard varint sizes: ExtendedRoomId "ab" gives 1 tag byte + 1
			/// length byte + 2 characters = 4. OnlineCount 3 gives 1 + 1 = 2. OnlineUserIds [0, 7]
			/// gives (1+1) + (1+1) = 4. The total is 10.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				// A null id paired with the initial null cachedSizeId also lands here, returning
				// 0.
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int num = 0;
				if (ExtendedRoomId != null) {
					num += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(ExtendedRoomId);
				}
				if (OnlineCount != 0) {
					num += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(OnlineCount);
				}
				if (RoomData != null && RoomData.Count > 0) {
					foreach (PlayerIOChannel.KeyValuePair  i in RoomData) {
						if (i != null) {
							num += ProtocolSize.GetTagSize(3) + ProtocolSize.GetMessageSize(i, sizeCacheId);
						}
					}
				}
				// There is no zero test inside this loop, so a 0 id still costs a tag byte and a
				// value byte, matching Serialize.
				if (OnlineUserIds != null && OnlineUserIds.Count > 0) {
					foreach (uint  i2 in OnlineUserIds) {
						num += ProtocolSize.GetTagSize(4) + ProtocolSize.GetUInt32Size(i2);
					}
				}
				if (OnlinePlayerTokens != null && OnlinePlayerTokens.Count > 0) {
					foreach (string  j in OnlinePlayerTokens) {
						if (j != null) {
							num += ProtocolSize.GetTagSize(5) + ProtocolSize.GetStringSize(j);
						}
					}
				}
				// The result is cached only after a full computation. The early return above never
				// refreshes the cache.
				cachedSizeId = sizeCacheId;
				cachedSize = num;
				return num;
			}
		}

		public partial class AdminGetServerStatusInputUsedResource : IMessage {
			/// <summary>
			/// Holds per-game usage counters: code time, traffic to clients, to web services and to
			/// external sites, and CPU aborts. Every counter is a scalar that is omitted when zero.
			/// </summary>
			private object cachedSizeId;
			private int cachedSize;
			/// <summary>
			/// An unsigned id, written under field 1 and skipped when 0.
			/// </summary>
			private uint gameId;
			public uint GameId {
				get {
					return gameId;
				}
				set {
					gameId = value;
				}
			}
			/// <summary>
			/// The only signed 64-bit field here. It uses WriteInt64/ReadInt64 where the other
			/// counters use the UInt32 calls.
			/// </summary>
			private long codeTicks;
			public long CodeTicks {
				get {
					return codeTicks;
				}
				set {
					codeTicks = value;
				}
			}
			private uint serverToClientBytesSent;
			public uint ServerToClientBytesSent {
				get {
					return serverToClientBytesSent;
				}
				set {
					serverToClientBytesSent = value;
				}
			}
			private uint serverToClientBytesReceived;
			public uint ServerToClientBytesReceived {
				get {
					return serverToClientBytesReceived;
				}
				set {
					serverToClientBytesReceived = value;
				}
			}
			private uint serverToClientMessagesSent;
			public uint ServerToClientMessagesSent {
				get {
					return serverToClientMessagesSent;
				}
				set {
					serverToClientMessagesSent = value;
				}
			}
			private uint serverToClientMessagesReceived;
			public uint ServerToClientMessagesReceived {
				get {
					return serverToClientMessagesReceived;
				}
				set {
					serverToClientMessagesReceived = value;
				}
			}
			private uint serverToWebserviceBytesSent;
			public uint ServerToWebserviceBytesSent {
				get {
					return serverToWebserviceBytesSent;
				}
				set {
					serverToWebserviceBytesSent = value;
				}
			}
			private uint serverToWebserviceBytesReceived;
			public uint ServerToWebserviceBytesReceived {
				get {
					return serverToWebserviceBytesReceived;
				}
				set {
					serverToWebserviceBytesReceived = value;
				}
			}
			private uint serverToWebserviceRequests;
			public uint ServerToWebserviceRequests {
				get {
					return serverToWebserviceRequests;
				}
				set {
					serverToWebserviceRequests = value;
				}
			}
			private uint serverToWebserviceRequestsError;
			public uint ServerToWebserviceRequestsError {
				get {
					return serverToWebserviceRequestsError;
				}
				set {
					serverToWebserviceRequestsError = value;
				}
			}
			private uint serverToWebserviceRequestsFailed;
			public uint ServerToWebserviceRequestsFailed {
				get {
					return serverToWebserviceRequestsFailed;
				}
				set {
					serverToWebserviceRequestsFailed = value;
				}
			}
			private uint serverToWebserviceRequestsTime;
			public uint ServerToWebserviceRequestsTime {
				get {
					return serverToWebserviceRequestsTime;
				}
				set {
					serverToWebserviceRequestsTime = value;
				}
			}
			private uint serverToExternalSiteBytesSent;
			public uint ServerToExternalSiteBytesSent {
				get {
					return serverToExternalSiteBytesSent;
				}
				set {
					serverToExternalSiteBytesSent = value;
				}
			}
			private uint serverToExternalSiteBytesReceived;
			public uint ServerToExternalSiteBytesReceived {
				get {
					return serverToExternalSiteBytesReceived;
				}
				set {
					serverToExternalSiteBytesReceived = value;
				}
			}
			private uint serverToExternalSiteRequests;
			public uint ServerToExternalSiteRequests {
				get {
					return serverToExternalSiteRequests;
				}
				set {
					serverToExternalSiteRequests = value;
				}
			}
			private uint serverCPUAborts;
			public uint ServerCPUAborts {
				get {
					return serverCPUAborts;
				}
				set {
					serverCPUAborts = value;
				}
			}
			/// <summary>
			/// Fields are written grouped by meaning, not by number: 1–4, then 10–11, 5–6, 14–17,
			/// 7–8, 12 and 9. Deserialize routes by number, so this order does not affect reading
			/// back.
			/// </summary>
			public void Serialize(ProtocolWriter writer, object sizeCacheId) {
				if (GameId != 0) {
					writer.WriteTag(1, WireFormat.WireType.Varint);
					writer.WriteUInt32(GameId);
				}
				if (CodeTicks != 0) {
					writer.WriteTag(2, WireFormat.WireType.Varint);
					writer.WriteInt64(CodeTicks);
				}
				if (ServerToClientBytesSent != 0) {
					writer.WriteTag(3, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerToClientBytesSent);
				}
				if (ServerToClientBytesReceived != 0) {
					writer.WriteTag(4, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerToClientBytesReceived);
				}
				// The message counters take numbers 10 and 11 even though they are written
				// straight after field 4. Their numbers must stay matched with the cases in
				// Deserialize.
				if (ServerToClientMessagesSent != 0) {
					writer.WriteTag(10, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerToClientMessagesSent);
				}
				if (ServerToClientMessagesReceived != 0) {
					writer.WriteTag(11, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerToClientMessagesReceived);
				}
				if (ServerToWebserviceBytesSent != 0) {
					writer.WriteTag(5, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerToWebserviceBytesSent);
				}
				if (ServerToWebserviceBytesReceived != 0) {
					writer.WriteTag(6, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerToWebserviceBytesReceived);
				}
				// Fields 14 to 17 cover web-service request counts, errors, failures and time. All
				// four are written as unsigned varints.
				if (ServerToWebserviceRequests != 0) {
					writer.WriteTag(14, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerToWebserviceRequests);
				}
				if (ServerToWebserviceRequestsError != 0) {
					writer.WriteTag(15, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerToWebserviceRequestsError);
				}
				if (ServerToWebserviceRequestsFailed != 0) {
					writer.WriteTag(16, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerToWebserviceRequestsFailed);
				}
				if (ServerToWebserviceRequestsTime != 0) {
					writer.WriteTag(17, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerToWebserviceRequestsTime);
				}
				if (ServerToExternalSiteBytesSent != 0) {
					writer.WriteTag(7, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerToExternalSiteBytesSent);
				}
				if (ServerToExternalSiteBytesReceived != 0) {
					writer.WriteTag(8, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerToExternalSiteBytesReceived);
				}
				// The external-site request count uses 12, not 9. Number 9 belongs to
				// ServerCPUAborts below.
				if (ServerToExternalSiteRequests != 0) {
					writer.WriteTag(12, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerToExternalSiteRequests);
				}
				if (ServerCPUAborts != 0) {
					writer.WriteTag(9, WireFormat.WireType.Varint);
					writer.WriteUInt32(ServerCPUAborts);
				}
			}
			/// <summary>
			/// Cases are listed in the same grouped order as Serialize, but each one is matched by
			/// number alone. Input fields may therefore arrive in any order, and a repeated number
			/// keeps its last value.
			/// </summary>
			public void Deserialize(ProtocolReader reader) {
				int num;
				WireFormat.WireType type;
				while (reader.ReadHeader(out num, out type)) {
					int num2 = num;
					switch (num2) {
					case 1:
						// Every field in this message is a varint, so any other wire type under a
						// known number throws ParseException naming that field.
						if (type == WireFormat.WireType.Varint) {
							GameId = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(1, "GameId");
						}
						break;
					case 2:
						if (type == WireFormat.WireType.Varint) {
							CodeTicks = reader.ReadInt64();
						} else {
							throw new ProtocolErrors.ParseException(2, "CodeTicks");
						}
						break;
					case 3:
						if (type == WireFormat.WireType.Varint) {
							ServerToClientBytesSent = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(3, "ServerToClientBytesSent");
						}
						break;
					case 4:
						if (type == WireFormat.WireType.Varint) {
							ServerToClientBytesReceived = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(4, "ServerToClientBytesReceived");
						}
						break;
					case 10:
						if (type == WireFormat.WireType.Varint) {
							ServerToClientMessagesSent = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(10, "ServerToClientMessagesSent");
						}
						break;
					case 11:
						if (type == WireFormat.WireType.Varint) {
							ServerToClientMessagesReceived = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(11, "ServerToClientMessagesReceived");
						}
						break;
					case 5:
						if (type == WireFormat.WireType.Varint) {
							ServerToWebserviceBytesSent = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(5, "ServerToWebserviceBytesSent");
						}
						break;
					case 6:
						if (type == WireFormat.WireType.Varint) {
							ServerToWebserviceBytesReceived = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(6, "ServerToWebserviceBytesReceived");
						}
						break;
					case 14:
						if (type == WireFormat.WireType.Varint) {
							ServerToWebserviceRequests = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(14, "ServerToWebserviceRequests");
						}
						break;
					case 15:
						if (type == WireFormat.WireType.Varint) {
							ServerToWebserviceRequestsError = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(15, "ServerToWebserviceRequestsError");
						}
						break;
					case 16:
						if (type == WireFormat.WireType.Varint) {
							ServerToWebserviceRequestsFailed = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(16, "ServerToWebserviceRequestsFailed");
						}
						break;
					case 17:
						if (type == WireFormat.WireType.Varint) {
							ServerToWebserviceRequestsTime = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(17, "ServerToWebserviceRequestsTime");
						}
						break;
					case 7:
						if (type == WireFormat.WireType.Varint) {
							ServerToExternalSiteBytesSent = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(7, "ServerToExternalSiteBytesSent");
						}
						break;
					case 8:
						if (type == WireFormat.WireType.Varint) {
							ServerToExternalSiteBytesReceived = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(8, "ServerToExternalSiteBytesReceived");
						}
						break;
					case 12:
						if (type == WireFormat.WireType.Varint) {
							ServerToExternalSiteRequests = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(12, "ServerToExternalSiteRequests");
						}
						break;
					case 9:
						if (type == WireFormat.WireType.Varint) {
							ServerCPUAborts = reader.ReadUInt32();
						} else {
							throw new ProtocolErrors.ParseException(9, "ServerCPUAborts");
						}
						break;
					// Numbers not listed, such as 13 and anything above 17, are skipped according
					// to their wire type instead of failing the parse.
					default:
						reader.Skip(num, type);
						break;
					}
				}
			}
		}
	}
}
