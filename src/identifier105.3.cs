#pragma warning disable 1591
using PlayerIOClient.Internal;
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
	abstract public partial class PlayerIOChannel
	{
		public partial class identifier167 : IMessage
		{
			public string identifier168
			{
				get { return this.ev; }
				set { this.ev = value; }
			}
			public List<PlayerIOChannel.identifier170> identifier169
			{
				get { return this.ew; }
				set { this.ew = value; }
			}
			/// <summary>
			/// Serialize and CalculateSize must skip exactly the same fields and null list items.
			/// The size computed here is what a parent writes as this message's length, so any
			/// difference between the two corrupts the surrounding stream.
			/// </summary>
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (this.identifier168 != null)
				{
					writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.identifier168);
				}
				// A null list and an empty list both write nothing. After a round trip, the reader
				// gets null, not an empty list, because Deserialize creates the list only when the
				// first element arrives.
				if (this.identifier169 != null && this.identifier169.Count > 0)
				{
					foreach (PlayerIOChannel.identifier170 identifier170_val in this.identifier169)
					{
						// Null entries are dropped silently, so the decoded list can be shorter
						// than the one that was sent. CalculateSize skips the same entries so the
						// two agree.
						if (identifier170_val != null) {
							writer.WriteTag( 2, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(identifier170_val, sizeCacheId);
						}
					}
				}
			}
			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType format;
				// Fields are read in whatever order they arrive. A repeated scalar tag overwrites
				// the earlier value, so the last one wins. Tags for lists append.
				while (reader.ReadHeader(out tag, out format)) {
					switch (tag)
					{
						case 1:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								this.identifier168 = reader.ReadString();
							} else {
								// A known tag with an unexpected wire format aborts decoding of
								// the whole message. The exception carries the tag number and
								// field name.
								throw new ProtocolErrors.ParseException(1, "JoinKey");
							}
							break;
						}
						case 2:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								// The list is appended to, not replaced. Deserializing into an
								// instance that already holds elements keeps them and adds the new
								// ones.
								if (this.identifier169 == null) {
									this.identifier169 = new List<PlayerIOChannel.identifier170>();
								}
								this.identifier169.Add(reader.ReadMessage(new PlayerIOChannel.identifier170()));
							} else {
								throw new ProtocolErrors.ParseException(2, "Endpoints");
							}
							break;
						}
						default:
						{
							// Unknown tags are skipped rather than rejected, so newer senders can
							// add fields without breaking this reader.
							reader.Skip(tag, format);
							break;
						}
					}
				}
			}
			public int CalculateSize(object sizeCacheId)
			{
				// The cache is keyed on the identity of sizeCacheId, not its value. A caller must
				// pass a fresh object for each serialization pass. If a field changes after a size
				// was cached under the same id, this returns the old size, and the length prefix
				// written for this message no longer matches the bytes Serialize emits.
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.identifier168 != null)
				{
					size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier168);
				}
				if (this.identifier169 != null && this.identifier169.Count > 0)
				{
					foreach (PlayerIOChannel.identifier170 identifier170_val in this.identifier169)
					{
						if (identifier170_val != null) {
							size_val += ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(identifier170_val, sizeCacheId);
						}
					}
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size_val;
				return size_val;
			}
		}

		public class identifier170 : IMessage
		{
			private object cachedSizeId = null;
			private int cachedSize = 0;
			private string address;
			public string identifier171
			{
				get { return this.address; }
				set { this.address = value; }
			}
			private int port;
			public int identifier172
			{
				get { return this.port; }
				set { this.port = value; }
			}
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (this.identifier171 != null)
				{
					writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.identifier171);
				}
				// A port of 0 is never written. The reader then keeps the field's default, which
				// is also 0, so an explicit zero and an absent port cannot be told apart.
				if (this.identifier172 != default(int))
				{
					writer.WriteTag( 2, WireFormat.WireType.Varint );
					writer.WriteInt32(this.identifier172);
				}
			}
			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType format;
				while (reader.ReadHeader(out tag, out format)) {
					switch (tag)
					{
						case 1:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								this.identifier171 = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(1, "Address");
							}
							break;
						}
						case 2:
						{
							// The port must arrive as a varint. Any other format throws instead of
							// being skipped.
							if (format == WireFormat.WireType.Varint) {
								this.identifier172 = reader.ReadInt32();
							} else {
								throw new ProtocolErrors.ParseException(2, "Port");
							}
							break;
						}
						default:
						{
							reader.Skip(tag, format);
							break;
						}
					}
				}
			}
			public int CalculateSize(object sizeCacheId)
			{
				// Nested messages in a list are sized with the same sizeCacheId as their parent.
				// One id therefore covers a whole message tree for a single pass.
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.identifier171 != null)
				{
					size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier171);
				}
				if (this.identifier172 != default(int))
				{
					size_val += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(this.identifier172);
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size_val;
				return size_val;
			}
		}

		/// <summary>
		/// Wraps one request/response exchange. The caller sets the public fields, then uses either
		/// Call or CallAsync. A subclass supplies Convert to turn the raw response into T.
		/// </summary>
		abstract public class identifier173<T>
		{
			public abstract T Convert(PlayerIOChannel.identifier167 output);
			public PlayerIOChannel Channel;
			private bool inUse = false;
			private Callback<T> onSuccess;
			public string RoomId;
			public Dictionary<string, string> JoinData;
			public bool IsDevRoom;
			public T Call()
			{
				// The request is built from the field values at the moment of the call. JoinData
				// is converted through PlayerIOConvert.Convert on every call. This blocking path does
				// not check or set inUse.
				return Convert(Channel.Call<PlayerIOChannel.identifier163, PlayerIOChannel.identifier167, PlayerIOError>(24, new PlayerIOChannel.identifier163{identifier164 = this.RoomId,identifier165 = PlayerIOConvert.Convert(this.JoinData),identifier166 = this.IsDevRoom}));
			}
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
			{
				// Nothing in this class clears inUse, so each instance can start only one
				// asynchronous call. A second attempt throws even after the first has completed or
				// failed.
				if (inUse)
				{
					throw new Exception("Caller already in use");
				}
				else
				{
					inUse = true;
					// The success callback is stored before the call is issued, so a response that
					// arrives immediately still finds it.
					this.onSuccess = onSuccess;
					// Errors go straight to onError without passing through this class, and
					// Convert is not run for them.
					Channel.Call<PlayerIOChannel.identifier163, PlayerIOChannel.identifier167, PlayerIOError>(24, new PlayerIOChannel.identifier163{identifier164 = this.RoomId,identifier165 = PlayerIOConvert.Convert(this.JoinData),identifier166 = this.IsDevRoom}, success, onError);
				}
			}
			private void success(PlayerIOChannel.identifier167 output)
			{
				// Convert runs even when no success callback was supplied. Any exception it throws
				// surfaces on whatever thread delivers the response, not to the caller of
				// CallAsync.
				var result = Convert(output);
				if(onSuccess != null)
					onSuccess(result);
			}
		}

		public class identifier174 : IMessage
		{
			private object cachedSizeId = null;
			private int cachedSize = 0;
			private string roomId;
			public string identifier175
			{
				get { return this.roomId; }
				set { this.roomId = value; }
			}
			private string roomType;
			public string identifier176
			{
				get { return this.roomType; }
				set { this.roomType = value; }
			}
			private bool visible;
			public bool identifier177
			{
				get { return this.visible; }
				set { this.visible = value; }
			}
			private List<PlayerIOChannel.KeyValuePair> roomData;
			public List<PlayerIOChannel.KeyValuePair> identifier178
			{
				get { return this.roomData; }
				set { this.roomData = value; }
			}
			private List<PlayerIOChannel.KeyValuePair> joinData;
			public List<PlayerIOChannel.KeyValuePair> identifier179
			{
				get { return this.joinData; }
				set { this.joinData = value; }
			}
			private bool isDevRoom;
			public bool identifier180
			{
				get { return this.isDevRoom; }
				set { this.isDevRoom = value; }
			}
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (this.identifier175 != null)
				{
					writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.identifier175);
				}
				if (this.identifier176 != null)
				{
					writer.WriteTag( 2, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.identifier176);
				}
				// False is the default and is never written. A reader that gets no tag 3 leaves
				// the flag false, so sending false and omitting the field have the same effect.
				if (this.identifier177 != default(bool))
				{
					writer.WriteTag( 3, WireFormat.WireType.Varint );
					writer.WriteBool(this.identifier177);
				}
				// Tags 4 and 5 carry the same element type. Only the tag number keeps the two
				// lists apart, so those numbers must not be swapped or reused.
				if (this.identifier178 != null && this.identifier178.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair identifier116_val in this.identifier178)
					{
						if (identifier116_val != null) {
							writer.WriteTag( 4, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(identifier116_val, sizeCacheId);
						}
					}
				}
				if (this.identifier179 != null && this.identifier179.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair identifier116_val in this.identifier179)
					{
						if (identifier116_val != null) {
							writer.WriteTag( 5, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(identifier116_val, sizeCacheId);
						}
					}
				}
				// Like the flag at tag 3, the value at tag 6 is written only when it is true.
				if (this.identifier180 != default(bool))
				{
					writer.WriteTag( 6, WireFormat.WireType.Varint );
					writer.WriteBool(this.identifier180);
				}
			}
			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType format;
				while (reader.ReadHeader(out tag, out format)) {
					switch (tag)
					{
						case 1:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								this.identifier175 = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(1, "RoomId");
							}
							break;
						}
						case 2:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								this.identifier176 = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(2, "RoomType");
							}
							break;
						}
						case 3:
						{
							if (format == WireFormat.WireType.Varint) {
								this.identifier177 = reader.ReadBool();
							} else {
								throw new ProtocolErrors.ParseException(3, "Visible");
							}
							break;
						}
						case 4:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								// Each tag 4 entry adds one element. The decoded list keeps the
								// order of the entries on the wire.
								if (this.identifier178 == null) {
									this.identifier178 = new List<PlayerIOChannel.KeyValuePair>();
								}
								this.identifier178.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
							} else {
								throw new ProtocolErrors.ParseException(4, "RoomData");
							}
							break;
						}
						case 5:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								if (this.identifier179 == null) {
									this.identifier179 = new List<PlayerIOChannel.KeyValuePair>();
								}
								this.identifier179.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
							} else {
								throw new ProtocolErrors.ParseException(5, "JoinData");
							}
							break;
						}
						case 6:
						{
							if (format == WireFormat.WireType.Varint) {
								this.identifier180 = reader.ReadBool();
							} else {
								throw new ProtocolErrors.ParseException(6, "IsDevRoom");
							}
							break;
						}
						default:
						{
							reader.Skip(tag, format);
							break;
						}
					}
				}
			}
			public int CalculateSize(object sizeCacheId)
			{
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.identifier175 != null)
				{
					size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier175);
				}
				if (this.identifier176 != null)
				{
					size_val += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.identifier176);
				}
				// A bool that is written costs one tag plus its value size. A false bool costs
				// nothing, which matches Serialize skipping it.
				if (this.identifier177 != default(bool))
				{
					size_val += ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(this.identifier177);
				}
				if (this.identifier178 != null && this.identifier178.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair identifier116_val in this.identifier178)
					{
						if (identifier116_val != null) {
							size_val += ProtocolSize.GetTagSize(4) + ProtocolSize.GetMessageSize(identifier116_val, sizeCacheId);
						}
					}
				}
				if (this.identifier179 != null && this.identifier179.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair identifier116_val in this.identifier179)
					{
						if (identifier116_val != null) {
							size_val += ProtocolSize.GetTagSize(5) + ProtocolSize.GetMessageSize(identifier116_val, sizeCacheId);
						}
					}
				}
				if (this.identifier180 != default(bool))
				{
					size_val += ProtocolSize.GetTagSize(6) + ProtocolSize.GetBoolSize(this.identifier180);
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size_val;
				return size_val;
			}
		}

		public class identifier181 : IMessage
		{
			private object cachedSizeId = null;
			private int cachedSize = 0;
			private string roomId;
			public string identifier182
			{
				get { return this.roomId; }
				set { this.roomId = value; }
			}
			private string joinKey;
			public string identifier183
			{
				get { return this.joinKey; }
				set { this.joinKey = value; }
			}
			private List<PlayerIOChannel.identifier170> endpoints;
			public List<PlayerIOChannel.identifier170> identifier184
			{
				get { return this.endpoints; }
				set { this.endpoints = value; }
			}
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (this.identifier182 != null)
				{
					writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.identifier182);
				}
				if (this.identifier183 != null)
				{
					writer.WriteTag( 2, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.identifier183);
				}
				// Endpoints are encoded one entry per tag 3 record, not as a packed block. An
				// empty or null list adds no bytes.
				if (this.identifier184 != null && this.identifier184.Count > 0)
				{
					foreach (PlayerIOChannel.identifier170 identifier170_val in this.identifier184)
					{
						if (identifier170_val != null) {
							writer.WriteTag( 3, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(identifier170_val, sizeCacheId);
						}
					}
				}
			}
			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType format;
				while (reader.ReadHeader(out tag, out format)) {
					switch (tag)
					{
						case 1:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								this.identifier182 = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(1, "RoomId");
							}
							break;
						}
						case 2:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								this.identifier183 = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(2, "JoinKey");
							}
							break;
						}
						case 3:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								if (this.identifier184 == null) {
									this.identifier184 = new List<PlayerIOChannel.identifier170>();
								}
								this.identifier184.Add(reader.ReadMessage(new PlayerIOChannel.identifier170()));
							} else {
								throw new ProtocolErrors.ParseException(3, "Endpoints");
							}
							break;
						}
						default:
						{
							reader.Skip(tag, format);
							break;
						}
					}
				}
			}
			public int CalculateSize(object sizeCacheId)
			{
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.identifier182 != null)
				{
					size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier182);
				}
				if (this.identifier183 != null)
				{
					size_val += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.identifier183);
				}
				if (this.identifier184 != null && this.identifier184.Count > 0)
				{
					foreach (PlayerIOChannel.identifier170 identifier170_val in this.identifier184)
					{
						if (identifier170_val != null) {
							size_val += ProtocolSize.GetTagSize(3) + ProtocolSize.GetMessageSize(identifier170_val, sizeCacheId);
						}
					}
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size_val;
				return size_val;
			}
		}

		/// <summary>
		/// Same single-use asynchronous pattern as the wrapper above, but for a request built from
		/// the room fields below. RoomData and JoinData are converted from dictionaries into lists
		/// of KeyValuePair when the call is made.
		/// </summary>
		abstract public class identifier185<T>
		{
			public abstract T Convert(PlayerIOChannel.identifier181 output);
			public PlayerIOChannel Channel;
			private bool inUse = false;
			private Callback<T> onSuccess;
			public string RoomId;
			public string RoomType;
			public bool Visible;
			public Dictionary<string, string> RoomData;
			public Dictionary<string, string> JoinData;
			public bool IsDevRoom;
			public T Call()
			{
				// Visible and IsDevRoom are copied as they are. When they are false they are not
				// sent at all, because the request's Serialize skips default booleans.
				return Convert(Channel.Call<PlayerIOChannel.identifier174, PlayerIOChannel.identifier181, PlayerIOError>(27, new PlayerIOChannel.identifier174{identifier175 = this.RoomId,identifier176 = this.RoomType,identifier177 = this.Visible,identifier178 = PlayerIOConvert.Convert(this.RoomData),identifier179 = PlayerIOConvert.Convert(this.JoinData),identifier180 = this.IsDevRoom}));
			}
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
			{
				if (inUse)
				{
					throw new Exception("Caller already in use");
				}
				else
				{
					// Once set, inUse stays true for the life of this instance, so create a new
					// instance for each asynchronous request.
					inUse = true;
					this.onSuccess = onSuccess;
					Channel.Call<PlayerIOChannel.identifier174, PlayerIOChannel.identifier181, PlayerIOError>(27, new PlayerIOChannel.identifier174{identifier175 = this.RoomId,identifier176 = this.RoomType,identifier177 = this.Visible,identifier178 = PlayerIOConvert.Convert(this.RoomData),identifier179 = PlayerIOConvert.Convert(this.JoinData),identifier180 = this.IsDevRoom}, success, onError);
				}
			}
			private void success(PlayerIOChannel.identifier181 output)
			{
				var result = Convert(output);
				if(onSuccess != null)
					onSuccess(result);
			}
		}

		public class identifier186 : IMessage
		{
			private object cachedSizeId = null;
			private int cachedSize = 0;
			private string roomType;
			public string identifier187
			{
				get { return this.roomType; }
				set { this.roomType = value; }
			}
			private List<PlayerIOChannel.KeyValuePair> searchCriteria;
			public List<PlayerIOChannel.KeyValuePair> identifier188
			{
				get { return this.searchCriteria; }
				set { this.searchCriteria = value; }
			}
			private int resultLimit;
			public int identifier189
			{
				get { return this.resultLimit; }
				set { this.resultLimit = value; }
			}
			private int resultOffset;
			public int identifier190
			{
				get { return this.resultOffset; }
				set { this.resultOffset = value; }
			}
			private bool onlyDevRooms;
			public bool identifier191
			{
				get { return this.onlyDevRooms; }
				set { this.onlyDevRooms = value; }
			}
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (this.identifier187 != null)
				{
					writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.identifier187);
				}
				if (this.identifier188 != null && this.identifier188.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair identifier116_val in this.identifier188)
					{
						if (identifier116_val != null) {
							writer.WriteTag( 2, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(identifier116_val, sizeCacheId);
						}
					}
				}
				// A ResultLimit of 0 is not sent, so the receiver sees the same thing as when no
				// limit was given. The same applies to a ResultOffset of 0 at tag 4.
				if (this.identifier189 != default(int))
				{
					writer.WriteTag( 3, WireFormat.WireType.Varint );
					// Negative limits or offsets are still written. As a varint, a negative Int32
					// typically takes ten bytes. GetInt32Size in CalculateSize must account for
					// that the same way.
					writer.WriteInt32(this.identifier189);
				}
				if (this.identifier190 != default(int))
				{
					writer.WriteTag( 4, WireFormat.WireType.Varint );
					writer.WriteInt32(this.identifier190);
				}
				if (this.identifier191 != default(bool))
				{
					writer.WriteTag( 5, WireFormat.WireType.Varint );
					writer.WriteBool(this.identifier191);
				}
			}
			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType format;
				while (reader.ReadHeader(out tag, out format)) {
					switch (tag)
					{
						case 1:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								this.identifier187 = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(1, "RoomType");
							}
							break;
						}
						case 2:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								// Search criteria arrive as repeated tag 2 entries and are
								// appended in wire order.
								if (this.identifier188 == null) {
									this.identifier188 = new List<PlayerIOChannel.KeyValuePair>();
								}
								this.identifier188.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
							} else {
								throw new ProtocolErrors.ParseException(2, "SearchCriteria");
							}
							break;
						}
						case 3:
						{
							if (format == WireFormat.WireType.Varint) {
								this.identifier189 = reader.ReadInt32();
							} else {
								throw new ProtocolErrors.ParseException(3, "ResultLimit");
							}
							break;
						}
						case 4:
						{
							if (format == WireFormat.WireType.Varint) {
								this.identifier190 = reader.ReadInt32();
							} else {
								throw new ProtocolErrors.ParseException(4, "ResultOffset");
							}
							break;
						}
						case 5:
						{
							if (format == WireFormat.WireType.Varint) {
								this.identifier191 = reader.ReadBool();
							} else {
								throw new ProtocolErrors.ParseException(5, "OnlyDevRooms");
							}
							break;
						}
						default:
						{
							reader.Skip(tag, format);
							break;
						}
					}
				}
			}
			public int CalculateSize(object sizeCacheId)
			{
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.identifier187 != null)
				{
					size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier187);
				}
				if (this.identifier188 != null && this.identifier188.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair identifier116_val in this.identifier188)
					{
						if (identifier116_val != null) {
							size_val += ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(identifier116_val, sizeCacheId);
						}
					}
				}
				if (this.identifier189 != default(int))
				{
					size_val += ProtocolSize.GetTagSize(3) + ProtocolSize.GetInt32Size(this.identifier189);
				}
				if (this.identifier190 != default(int))
				{
					size_val += ProtocolSize.GetTagSize(4) + ProtocolSize.GetInt32Size(this.identifier190);
				}
				if (this.identifier191 != default(bool))
				{
					size_val += ProtocolSize.GetTagSize(5) + ProtocolSize.GetBoolSize(this.identifier191);
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size_val;
				return size_val;
			}
		}

		public class identifier192 : IMessage
		{
			private object cachedSizeId = null;
			private int cachedSize = 0;
			private List<PlayerIOChannel.identifier194> rooms;
			public List<PlayerIOChannel.identifier194> identifier193
			{
				get { return this.rooms; }
				set { this.rooms = value; }
			}
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				// Each room is a separate tag 1 record. A response with no rooms decodes with the
				// list left null, not empty, so callers must check for null before iterating.
				if (this.identifier193 != null && this.identifier193.Count > 0)
				{
					foreach (PlayerIOChannel.identifier194 identifier194_val in this.identifier193)
					{
						if (identifier194_val != null) {
							writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(identifier194_val, sizeCacheId);
						}
					}
				}
			}
			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType format;
				while (reader.ReadHeader(out tag, out format)) {
					switch (tag)
					{
						case 1:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								if (this.identifier193 == null) {
									this.identifier193 = new List<PlayerIOChannel.identifier194>();
								}
								this.identifier193.Add(reader.ReadMessage(new PlayerIOChannel.identifier194()));
							} else {
								throw new ProtocolErrors.ParseException(1, "Rooms");
							}
							break;
						}
						default:
						{
							reader.Skip(tag, format);
							break;
						}
					}
				}
			}
			public int CalculateSize(object sizeCacheId)
			{
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.identifier193 != null && this.identifier193.Count > 0)
				{
					foreach (PlayerIOChannel.identifier194 identifier194_val in this.identifier193)
					{
						if (identifier194_val != null) {
							size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(identifier194_val, sizeCacheId);
						}
					}
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size_val;
				return size_val;
			}
		}

		public class identifier194 : IMessage
		{
			private object cachedSizeId = null;
			private int cachedSize = 0;
			private string id;
			public string identifier195
			{
				get { return this.id; }
				set { this.id = value; }
			}
			private string roomType;
			public string identifier196
			{
				get { return this.roomType; }
				set { this.roomType = value; }
			}
			private int onlineUsers;
			public int identifier197
			{
				get { return this.onlineUsers; }
				set { this.onlineUsers = value; }
			}
			private List<PlayerIOChannel.KeyValuePair> roomData;
			public List<PlayerIOChannel.KeyValuePair> identifier198
			{
				get { return this.roomData; }
				set { this.roomData = value; }
			}
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (this.identifier195 != null)
				{
					writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.identifier195);
				}
				if (this.identifier196 != null)
				{
					writer.WriteTag( 2, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.identifier196);
				}
				// An OnlineUsers count of 0 is omitted and decodes back as 0.
				if (this.identifier197 != default(int))
				{
					writer.WriteTag( 3, WireFormat.WireType.Varint );
					writer.WriteInt32(this.identifier197);
				}
				if (this.identifier198 != null && this.identifier198.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair identifier116_val in this.identifier198)
					{
						if (identifier116_val != null) {
							writer.WriteTag( 4, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(identifier116_val, sizeCacheId);
						}
					}
				}
			}
			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType format;
				while (reader.ReadHeader(out tag, out format)) {
					switch (tag)
					{
						case 1:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								this.identifier195 = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(1, "Id");
							}
							break;
						}
						case 2:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								this.identifier196 = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(2, "RoomType");
							}
							break;
						}
						case 3:
						{
							if (format == WireFormat.WireType.Varint) {
								this.identifier197 = reader.ReadInt32();
							} else {
								throw new ProtocolErrors.ParseException(3, "OnlineUsers");
							}
							break;
						}
						case 4:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								if (this.identifier198 == null) {
									this.identifier198 = new List<PlayerIOChannel.KeyValuePair>();
								}
								this.identifier198.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
							} else {
								throw new ProtocolErrors.ParseException(4, "RoomData");
							}
							break;
						}
						default:
						{
							reader.Skip(tag, format);
							break;
						}
					}
				}
			}
			public int CalculateSize(object sizeCacheId)
			{
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.identifier195 != null)
				{
					size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier195);
				}
				if (this.identifier196 != null)
				{
					size_val += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.identifier196);
				}
				if (this.identifier197 != default(int))
				{
					size_val += ProtocolSize.GetTagSize(3) + ProtocolSize.GetInt32Size(this.identifier197);
				}
				if (this.identifier198 != null && this.identifier198.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair identifier116_val in this.identifier198)
					{
						if (identifier116_val != null) {
							size_val += ProtocolSize.GetTagSize(4) + ProtocolSize.GetMessageSize(identifier116_val, sizeCacheId);
						}
					}
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size_val;
				return size_val;
			}
		}

		abstract public partial class identifier199<T>
		{
			public abstract T Convert(PlayerIOChannel.identifier192 output);
			public PlayerIOChannel Channel;
			private bool inUse = false;
			private Callback<T> onSuccess;
			public string RoomType;
			public Dictionary<string, string> SearchCriteria;
			public int ResultLimit;
			public int ResultOffset;
			public bool OnlyDevRooms;
			public T Call()
			{
				// Only a blocking call is defined on this wrapper. The request copies RoomType,
				// the three scalar fields and the converted SearchCriteria at the moment of the
				// call.
				return Convert(Channel.Call<PlayerIOChannel.identifier186, PlayerIOChannel.identifier192, PlayerIOError>(30, new PlayerIOChannel.identifier186{identifier187 = this.RoomType,identifier188 = PlayerIOConvert.Convert(this.SearchCriteria),identifier189 = this.ResultLimit,identifier190 = this.ResultOffset,identifier191 = this.OnlyDevRooms}));
			}
		}
	}
}
