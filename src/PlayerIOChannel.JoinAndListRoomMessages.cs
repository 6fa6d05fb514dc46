#pragma warning disable 1591
using PlayerIOClient.Internal;
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
	abstract public partial class PlayerIOChannel
	{
		public partial class JoinRoomOutput : IMessage
		{
			/// <summary>
			/// JoinKey is field 1 and Endpoints is field 2 on the wire; the tag numbers in
			/// Serialize, Deserialize and CalculateSize must all be changed together or a round
			/// trip will misread fields.
			/// </summary>
			public string JoinKey
			{
				get { return this.joinKey; }
				set { this.joinKey = value; }
			}
			public List<PlayerIOChannel.ServerEndpoint> Endpoints
			{
				get { return this.endpoints; }
				set { this.endpoints = value; }
			}
			/// <summary>
			/// JoinKey is written only when non-null, then each non-null endpoint becomes its own
			/// field-2 entry. A null list and an empty list both write nothing, so the reader
			/// cannot tell them apart. The sizeCacheId is handed unchanged to every nested
			/// endpoint.
			/// </summary>
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (this.JoinKey != null)
				{
					writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.JoinKey);
				}
				if (this.Endpoints != null && this.Endpoints.Count > 0)
				{
					foreach (PlayerIOChannel.ServerEndpoint endpoint in this.Endpoints)
					{
						if (endpoint != null) {
							writer.WriteTag( 2, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(endpoint, sizeCacheId);
						}
					}
				}
			}
			/// <summary>
			/// Reads until ReadHeader returns false. A known tag that arrives with the wrong wire
			/// type throws ParseException carrying the tag number and field name. Any tag other
			/// than 1 or 2 is passed to Skip, so unknown fields are stepped over instead of failing
			/// the parse.
			/// </summary>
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
								// A repeated field 1 simply overwrites, so the last JoinKey read
								// wins.
								this.JoinKey = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(1, "JoinKey");
							}
							break;
						}
						case 2:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								// The list is created only when the first endpoint arrives, so a
								// reply with no endpoints leaves Endpoints null rather than empty.
								// Entries are appended, so calling Deserialize on an object that
								// already holds endpoints adds to them.
								if (this.Endpoints == null) {
									this.Endpoints = new List<PlayerIOChannel.ServerEndpoint>();
								}
								// Each entry is parsed into a fresh ServerEndpoint, and the object
								// ReadMessage returns is appended in wire order.
								this.Endpoints.Add(reader.ReadMessage(new PlayerIOChannel.ServerEndpoint()));
							} else {
								throw new ProtocolErrors.ParseException(2, "Endpoints");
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
			/// <summary>
			/// sizeCacheId is compared with object ==, which is reference equality. When it matches
			/// the last id, the stored size is returned without looking at the fields, so changing
			/// JoinKey or Endpoints after sizing under the same id returns the old total. With a
			/// new id, a null JoinKey and an empty list give 0.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.JoinKey != null)
				{
					size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.JoinKey);
				}
				if (this.Endpoints != null && this.Endpoints.Count > 0)
				{
					foreach (PlayerIOChannel.ServerEndpoint endpoint in this.Endpoints)
					{
						if (endpoint != null) {
							// Each endpoint adds its own tag size plus its message size. Passing
							// the same sizeCacheId lets each endpoint cache its own total for the
							// later Serialize pass.
							size_val += ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(endpoint, sizeCacheId);
						}
					}
				}
				// The id and the size are stored together only after the full sum is computed.
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size_val;
				return size_val;
			}
		}

		/// <summary>
		/// Holds an address string and a port number, and is nested inside both join replies as a
		/// repeated field.
		/// </summary>
		public class ServerEndpoint : IMessage
		{
			/// <summary>
			/// cachedSizeId starts null and then holds the object last passed to CalculateSize;
			/// cachedSize is the total computed for that object.
			/// </summary>
			private object cachedSizeId = null;
			private int cachedSize = 0;
			private string address;
			public string Address
			{
				get { return this.address; }
				set { this.address = value; }
			}
			private int port;
			public int Port
			{
				get { return this.port; }
				set { this.port = value; }
			}
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (this.Address != null)
				{
					writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.Address);
				}
				// A port of 0 counts as unset and is not written. A zero port therefore reads back
				// as 0 from the field's default, not from the wire.
				if (this.Port != default(int))
				{
					// Port is sent as a varint under tag 2. Deserialize rejects tag 2 if it
					// arrives with any other wire type.
					writer.WriteTag( 2, WireFormat.WireType.Varint );
					writer.WriteInt32(this.Port);
				}
			}
			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType format;
				// Field 1 must be LengthDelimited and field 2 must be Varint; any other tag is
				// skipped.
				while (reader.ReadHeader(out tag, out format)) {
					switch (tag)
					{
						case 1:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								this.Address = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(1, "Address");
							}
							break;
						}
						case 2:
						{
							if (format == WireFormat.WireType.Varint) {
								this.Port = reader.ReadInt32();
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
			/// <summary>
			/// Mirrors Serialize field by field. With Address "abc" and Port 0, only GetTagSize(1)
			/// + GetStringSize("abc") is added, which matches the single field Serialize writes.
			/// With Address null and Port 0, the result is 0.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.Address != null)
				{
					size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Address);
				}
				if (this.Port != default(int))
				{
					size_val += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(this.Port);
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size_val;
				return size_val;
			}
		}

		/// <summary>
		/// A subclass supplies Convert to turn the join reply into T. The user fills Channel,
		/// RoomId, JoinData and IsDevRoom before calling Call or CallAsync.
		/// </summary>
		abstract public class JoinRoomCaller<T>
		{
			public abstract T Convert(PlayerIOChannel.JoinRoomOutput output);
			public PlayerIOChannel Channel;
			/// <summary>
			/// CallAsync sets this flag and nothing in this class ever clears it, so one instance
			/// serves one asynchronous call.
			/// </summary>
			private bool inUse = false;
			/// <summary>
			/// Kept so that the private success handler can pass on the converted result when the
			/// reply arrives.
			/// </summary>
			private Callback<T> onSuccess;
			public string RoomId;
			public Dictionary<string, string> JoinData;
			public bool IsDevRoom;
			public T Call()
			{
				// The request is built from the field values at the moment of the call. JoinData
				// is converted through PlayerIOConvert.Convert on every call. This blocking path does
				// not check or set inUse.
				return Convert(Channel.Call<PlayerIOChannel.JoinRoomArgs, PlayerIOChannel.JoinRoomOutput, PlayerIOError>(24, new PlayerIOChannel.JoinRoomArgs{RoomId = this.RoomId,JoinData = PlayerIOConvert.Convert(this.JoinData),IsDevRoom = this.IsDevRoom}));
			}
			/// <summary>
			/// Throws before anything is sent if this instance has already started an asynchronous
			/// call. Otherwise it records onSuccess, builds the same args as Call, and gives the
			/// channel success and onError. onError is passed straight through, while a reply goes
			/// through success so that Convert runs first.
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
			{
				if (inUse)
				{
					throw new Exception("Caller already in use");
				}
				else
				{
					inUse = true;
					this.onSuccess = onSuccess;
					// The code 24 and the args built here match those in Call, so both paths send
					// the same request.
					Channel.Call<PlayerIOChannel.JoinRoomArgs, PlayerIOChannel.JoinRoomOutput, PlayerIOError>(24, new PlayerIOChannel.JoinRoomArgs{RoomId = this.RoomId,JoinData = PlayerIOConvert.Convert(this.JoinData),IsDevRoom = this.IsDevRoom}, success, onError);
				}
			}
			/// <summary>
			/// Convert runs even when onSuccess is null, and in that case its result is discarded.
			/// </summary>
			private void success(PlayerIOChannel.JoinRoomOutput output)
			{
				var result = Convert(output);
				if(onSuccess != null)
					onSuccess(result);
			}
		}

		/// <summary>
		/// The request has six fields on tags 1 to 6: two strings, two flags and two lists of
		/// KeyValuePair.
		/// </summary>
		public class CreateJoinRoomArgs : IMessage
		{
			private object cachedSizeId = null;
			private int cachedSize = 0;
			private string roomId;
			public string RoomId
			{
				get { return this.roomId; }
				set { this.roomId = value; }
			}
			private string roomType;
			public string RoomType
			{
				get { return this.roomType; }
				set { this.roomType = value; }
			}
			private bool visible;
			public bool Visible
			{
				get { return this.visible; }
				set { this.visible = value; }
			}
			private List<PlayerIOChannel.KeyValuePair> roomData;
			public List<PlayerIOChannel.KeyValuePair> RoomData
			{
				get { return this.roomData; }
				set { this.roomData = value; }
			}
			private List<PlayerIOChannel.KeyValuePair> joinData;
			public List<PlayerIOChannel.KeyValuePair> JoinData
			{
				get { return this.joinData; }
				set { this.joinData = value; }
			}
			private bool isDevRoom;
			public bool IsDevRoom
			{
				get { return this.isDevRoom; }
				set { this.isDevRoom = value; }
			}
			/// <summary>
			/// Fields are written in tag order. RoomId and RoomType are skipped when null, and
			/// Visible and IsDevRoom are skipped when false. Each non-null pair in RoomData and
			/// JoinData becomes its own entry under tag 4 or tag 5. The two lists share the
			/// KeyValuePair type and stay apart on the wire only by that tag.
			/// </summary>
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (this.RoomId != null)
				{
					writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.RoomId);
				}
				if (this.RoomType != null)
				{
					writer.WriteTag( 2, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.RoomType);
				}
				// A false Visible is not written; on the reading side the default false takes its
				// place.
				if (this.Visible != default(bool))
				{
					writer.WriteTag( 3, WireFormat.WireType.Varint );
					writer.WriteBool(this.Visible);
				}
				if (this.RoomData != null && this.RoomData.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair pair in this.RoomData)
					{
						if (pair != null) {
							writer.WriteTag( 4, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(pair, sizeCacheId);
						}
					}
				}
				if (this.JoinData != null && this.JoinData.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair pair in this.JoinData)
					{
						if (pair != null) {
							writer.WriteTag( 5, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(pair, sizeCacheId);
						}
					}
				}
				if (this.IsDevRoom != default(bool))
				{
					writer.WriteTag( 6, WireFormat.WireType.Varint );
					writer.WriteBool(this.IsDevRoom);
				}
			}
			/// <summary>
			/// Tags 1 and 2 and tags 4 and 5 share a wire type, so only the tag number decides
			/// which field a value lands in. Reading any known field in the wrong wire type throws
			/// with its tag and name.
			/// </summary>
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
								this.RoomId = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(1, "RoomId");
							}
							break;
						}
						case 2:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								this.RoomType = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(2, "RoomType");
							}
							break;
						}
						case 3:
						{
							if (format == WireFormat.WireType.Varint) {
								this.Visible = reader.ReadBool();
							} else {
								throw new ProtocolErrors.ParseException(3, "Visible");
							}
							break;
						}
						case 4:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								// RoomData is created on its first pair, so a request without room
								// data keeps it null.
								if (this.RoomData == null) {
									this.RoomData = new List<PlayerIOChannel.KeyValuePair>();
								}
								this.RoomData.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
							} else {
								throw new ProtocolErrors.ParseException(4, "RoomData");
							}
							break;
						}
						case 5:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								// JoinData works like RoomData but with its own list, and pairs
								// are appended in the order they were read.
								if (this.JoinData == null) {
									this.JoinData = new List<PlayerIOChannel.KeyValuePair>();
								}
								this.JoinData.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
							} else {
								throw new ProtocolErrors.ParseException(5, "JoinData");
							}
							break;
						}
						case 6:
						{
							if (format == WireFormat.WireType.Varint) {
								this.IsDevRoom = reader.ReadBool();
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
			/// <summary>
			/// For RoomId "r" and Visible true with nothing else set, the total is GetTagSize(1) +
			/// GetStringSize("r") + GetTagSize(3) + GetBoolSize(true). A false IsDevRoom and empty
			/// lists add nothing.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.RoomId != null)
				{
					size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.RoomId);
				}
				if (this.RoomType != null)
				{
					size_val += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.RoomType);
				}
				if (this.Visible != default(bool))
				{
					size_val += ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(this.Visible);
				}
				if (this.RoomData != null && this.RoomData.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair pair in this.RoomData)
					{
						if (pair != null) {
							size_val += ProtocolSize.GetTagSize(4) + ProtocolSize.GetMessageSize(pair, sizeCacheId);
						}
					}
				}
				if (this.JoinData != null && this.JoinData.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair pair in this.JoinData)
					{
						if (pair != null) {
							size_val += ProtocolSize.GetTagSize(5) + ProtocolSize.GetMessageSize(pair, sizeCacheId);
						}
					}
				}
				if (this.IsDevRoom != default(bool))
				{
					size_val += ProtocolSize.GetTagSize(6) + ProtocolSize.GetBoolSize(this.IsDevRoom);
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size_val;
				return size_val;
			}
		}

		/// <summary>
		/// Carries a room id plus the same JoinKey and endpoint list as JoinRoomOutput, but on tags
		/// 1, 2 and 3 instead of 1 and 2. Parsing one reply as the other would therefore put values
		/// into the wrong fields.
		/// </summary>
		public class CreateJoinRoomOutput : IMessage
		{
			private object cachedSizeId = null;
			private int cachedSize = 0;
			private string roomId;
			public string RoomId
			{
				get { return this.roomId; }
				set { this.roomId = value; }
			}
			private string joinKey;
			public string JoinKey
			{
				get { return this.joinKey; }
				set { this.joinKey = value; }
			}
			private List<PlayerIOChannel.ServerEndpoint> endpoints;
			public List<PlayerIOChannel.ServerEndpoint> Endpoints
			{
				get { return this.endpoints; }
				set { this.endpoints = value; }
			}
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (this.RoomId != null)
				{
					writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.RoomId);
				}
				if (this.JoinKey != null)
				{
					writer.WriteTag( 2, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.JoinKey);
				}
				if (this.Endpoints != null && this.Endpoints.Count > 0)
				{
					foreach (PlayerIOChannel.ServerEndpoint endpoint in this.Endpoints)
					{
						if (endpoint != null) {
							writer.WriteTag( 3, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(endpoint, sizeCacheId);
						}
					}
				}
			}
			/// <summary>
			/// RoomId and JoinKey are both length-delimited strings, so the tag alone separates
			/// them. A later duplicate of either overwrites the earlier one.
			/// </summary>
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
								this.RoomId = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(1, "RoomId");
							}
							break;
						}
						case 2:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								this.JoinKey = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(2, "JoinKey");
							}
							break;
						}
						case 3:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								// Endpoints start null and are created when the first tag-3 entry
								// arrives, then grow by one ServerEndpoint per entry.
								if (this.Endpoints == null) {
									this.Endpoints = new List<PlayerIOChannel.ServerEndpoint>();
								}
								this.Endpoints.Add(reader.ReadMessage(new PlayerIOChannel.ServerEndpoint()));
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
			/// <summary>
			/// Uses the same cache rule as the other messages: with a null RoomId and JoinKey and
			/// no endpoints under a new id, the size is 0.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.RoomId != null)
				{
					size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.RoomId);
				}
				if (this.JoinKey != null)
				{
					size_val += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.JoinKey);
				}
				if (this.Endpoints != null && this.Endpoints.Count > 0)
				{
					foreach (PlayerIOChannel.ServerEndpoint endpoint in this.Endpoints)
					{
						if (endpoint != null) {
							size_val += ProtocolSize.GetTagSize(3) + ProtocolSize.GetMessageSize(endpoint, sizeCacheId);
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
		abstract public class CreateJoinRoomCaller<T>
		{
			public abstract T Convert(PlayerIOChannel.CreateJoinRoomOutput output);
			public PlayerIOChannel Channel;
			private bool inUse = false;
			private Callback<T> onSuccess;
			public string RoomId;
			public string RoomType;
			public bool Visible;
			public Dictionary<string, string> RoomData;
			public Dictionary<string, string> JoinData;
			public bool IsDevRoom;
			/// <summary>
			/// This blocking path uses code 27, skips the inUse check, converts RoomData and
			/// JoinData separately, and returns whatever Convert makes of the reply.
			/// </summary>
			public T Call()
			{
				return Convert(Channel.Call<PlayerIOChannel.CreateJoinRoomArgs, PlayerIOChannel.CreateJoinRoomOutput, PlayerIOError>(27, new PlayerIOChannel.CreateJoinRoomArgs{RoomId = this.RoomId,RoomType = this.RoomType,Visible = this.Visible,RoomData = PlayerIOConvert.Convert(this.RoomData),JoinData = PlayerIOConvert.Convert(this.JoinData),IsDevRoom = this.IsDevRoom}));
			}
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
			{
				if (inUse)
				{
					throw new Exception("Caller already in use");
				}
				else
				{
					inUse = true;
					this.onSuccess = onSuccess;
					// The args are built fresh from the current field values, so anything set on
					// the caller up to this point is what gets sent.
					Channel.Call<PlayerIOChannel.CreateJoinRoomArgs, PlayerIOChannel.CreateJoinRoomOutput, PlayerIOError>(27, new PlayerIOChannel.CreateJoinRoomArgs{RoomId = this.RoomId,RoomType = this.RoomType,Visible = this.Visible,RoomData = PlayerIOConvert.Convert(this.RoomData),JoinData = PlayerIOConvert.Convert(this.JoinData),IsDevRoom = this.IsDevRoom}, success, onError);
				}
			}
			/// <summary>
			/// Convert always runs on the reply; the result reaches the user only if an onSuccess
			/// callback was given.
			/// </summary>
			private void success(PlayerIOChannel.CreateJoinRoomOutput output)
			{
				var result = Convert(output);
				if(onSuccess != null)
					onSuccess(result);
			}
		}

		/// <summary>
		/// The request holds a room type string, a list of search criteria pairs, two integers for
		/// result limit and offset, and a dev-room flag, on tags 1 to 5.
		/// </summary>
		public class ListRoomsArgs : IMessage
		{
			private object cachedSizeId = null;
			private int cachedSize = 0;
			private string roomType;
			public string RoomType
			{
				get { return this.roomType; }
				set { this.roomType = value; }
			}
			private List<PlayerIOChannel.KeyValuePair> searchCriteria;
			public List<PlayerIOChannel.KeyValuePair> SearchCriteria
			{
				get { return this.searchCriteria; }
				set { this.searchCriteria = value; }
			}
			private int resultLimit;
			public int ResultLimit
			{
				get { return this.resultLimit; }
				set { this.resultLimit = value; }
			}
			private int resultOffset;
			public int ResultOffset
			{
				get { return this.resultOffset; }
				set { this.resultOffset = value; }
			}
			private bool onlyDevRooms;
			public bool OnlyDevRooms
			{
				get { return this.onlyDevRooms; }
				set { this.onlyDevRooms = value; }
			}
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (this.RoomType != null)
				{
					writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.RoomType);
				}
				if (this.SearchCriteria != null && this.SearchCriteria.Count > 0)
				{
					// Each non-null criterion is written as its own tag-2 entry; null entries in
					// the list are skipped.
					foreach (PlayerIOChannel.KeyValuePair pair in this.SearchCriteria)
					{
						if (pair != null) {
							writer.WriteTag( 2, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(pair, sizeCacheId);
						}
					}
				}
				// A ResultLimit or ResultOffset of 0 is not written, so on the wire a zero is the
				// same as an absent field.
				if (this.ResultLimit != default(int))
				{
					writer.WriteTag( 3, WireFormat.WireType.Varint );
					writer.WriteInt32(this.ResultLimit);
				}
				if (this.ResultOffset != default(int))
				{
					writer.WriteTag( 4, WireFormat.WireType.Varint );
					writer.WriteInt32(this.ResultOffset);
				}
				if (this.OnlyDevRooms != default(bool))
				{
					writer.WriteTag( 5, WireFormat.WireType.Varint );
					writer.WriteBool(this.OnlyDevRooms);
				}
			}
			/// <summary>
			/// Criteria pairs accumulate into a list that is created on first use. The two integer
			/// fields and the flag must arrive as Varint, or ParseException is thrown.
			/// </summary>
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
								this.RoomType = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(1, "RoomType");
							}
							break;
						}
						case 2:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								if (this.SearchCriteria == null) {
									this.SearchCriteria = new List<PlayerIOChannel.KeyValuePair>();
								}
								this.SearchCriteria.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
							} else {
								throw new ProtocolErrors.ParseException(2, "SearchCriteria");
							}
							break;
						}
						case 3:
						{
							if (format == WireFormat.WireType.Varint) {
								this.ResultLimit = reader.ReadInt32();
							} else {
								throw new ProtocolErrors.ParseException(3, "ResultLimit");
							}
							break;
						}
						case 4:
						{
							if (format == WireFormat.WireType.Varint) {
								this.ResultOffset = reader.ReadInt32();
							} else {
								throw new ProtocolErrors.ParseException(4, "ResultOffset");
							}
							break;
						}
						case 5:
						{
							if (format == WireFormat.WireType.Varint) {
								this.OnlyDevRooms = reader.ReadBool();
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
			/// <summary>
			/// With RoomType null, no criteria, ResultLimit 10, ResultOffset 0 and OnlyDevRooms
			/// false, the total is GetTagSize(3) + GetInt32Size(10), because only the limit is
			/// written.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.RoomType != null)
				{
					size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.RoomType);
				}
				if (this.SearchCriteria != null && this.SearchCriteria.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair pair in this.SearchCriteria)
					{
						if (pair != null) {
							size_val += ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(pair, sizeCacheId);
						}
					}
				}
				if (this.ResultLimit != default(int))
				{
					size_val += ProtocolSize.GetTagSize(3) + ProtocolSize.GetInt32Size(this.ResultLimit);
				}
				if (this.ResultOffset != default(int))
				{
					size_val += ProtocolSize.GetTagSize(4) + ProtocolSize.GetInt32Size(this.ResultOffset);
				}
				if (this.OnlyDevRooms != default(bool))
				{
					size_val += ProtocolSize.GetTagSize(5) + ProtocolSize.GetBoolSize(this.OnlyDevRooms);
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size_val;
				return size_val;
			}
		}

		/// <summary>
		/// The reply holds one repeated field: a RoomListEntry per listed room, each under tag 1.
		/// </summary>
		public class ListRoomsOutput : IMessage
		{
			private object cachedSizeId = null;
			private int cachedSize = 0;
			private List<PlayerIOChannel.RoomListEntry> rooms;
			public List<PlayerIOChannel.RoomListEntry> Rooms
			{
				get { return this.rooms; }
				set { this.rooms = value; }
			}
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				// Null entries in Rooms are skipped, so the count read back can be smaller than
				// the list that was written.
				if (this.Rooms != null && this.Rooms.Count > 0)
				{
					foreach (PlayerIOChannel.RoomListEntry room in this.Rooms)
					{
						if (room != null) {
							writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(room, sizeCacheId);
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
								// A reply with no rooms leaves Rooms null rather than empty, so
								// code reading it has to check for null.
								if (this.Rooms == null) {
									this.Rooms = new List<PlayerIOChannel.RoomListEntry>();
								}
								this.Rooms.Add(reader.ReadMessage(new PlayerIOChannel.RoomListEntry()));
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
			/// <summary>
			/// Adds one tag size plus the nested message size for each non-null room; each room
			/// caches its own size under the same id.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.Rooms != null && this.Rooms.Count > 0)
				{
					foreach (PlayerIOChannel.RoomListEntry room in this.Rooms)
					{
						if (room != null) {
							size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(room, sizeCacheId);
						}
					}
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size_val;
				return size_val;
			}
		}

		/// <summary>
		/// Describes one listed room with an id, a type, a count of online users and its room data
		/// pairs, on tags 1 to 4.
		/// </summary>
		public class RoomListEntry : IMessage
		{
			private object cachedSizeId = null;
			private int cachedSize = 0;
			private string id;
			public string Id
			{
				get { return this.id; }
				set { this.id = value; }
			}
			private string roomType;
			public string RoomType
			{
				get { return this.roomType; }
				set { this.roomType = value; }
			}
			private int onlineUsers;
			public int OnlineUsers
			{
				get { return this.onlineUsers; }
				set { this.onlineUsers = value; }
			}
			private List<PlayerIOChannel.KeyValuePair> roomData;
			public List<PlayerIOChannel.KeyValuePair> RoomData
			{
				get { return this.roomData; }
				set { this.roomData = value; }
			}
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (this.Id != null)
				{
					writer.WriteTag( 1, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.Id);
				}
				if (this.RoomType != null)
				{
					writer.WriteTag( 2, WireFormat.WireType.LengthDelimited );
					writer.WriteString(this.RoomType);
				}
				// An OnlineUsers count of 0 is omitted and reads back as 0 from the default.
				if (this.OnlineUsers != default(int))
				{
					writer.WriteTag( 3, WireFormat.WireType.Varint );
					writer.WriteInt32(this.OnlineUsers);
				}
				if (this.RoomData != null && this.RoomData.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair pair in this.RoomData)
					{
						if (pair != null) {
							writer.WriteTag( 4, WireFormat.WireType.LengthDelimited );
							writer.WriteMessage(pair, sizeCacheId);
						}
					}
				}
			}
			/// <summary>
			/// Id and RoomType are strings on tags 1 and 2, OnlineUsers must be a Varint on tag 3,
			/// and RoomData pairs on tag 4 append to a list created on first use.
			/// </summary>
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
								this.Id = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(1, "Id");
							}
							break;
						}
						case 2:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								this.RoomType = reader.ReadString();
							} else {
								throw new ProtocolErrors.ParseException(2, "RoomType");
							}
							break;
						}
						case 3:
						{
							if (format == WireFormat.WireType.Varint) {
								this.OnlineUsers = reader.ReadInt32();
							} else {
								throw new ProtocolErrors.ParseException(3, "OnlineUsers");
							}
							break;
						}
						case 4:
						{
							if (format == WireFormat.WireType.LengthDelimited) {
								if (this.RoomData == null) {
									this.RoomData = new List<PlayerIOChannel.KeyValuePair>();
								}
								this.RoomData.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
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
			/// <summary>
			/// For Id "a", RoomType null, OnlineUsers 3 and no data, the total is GetTagSize(1) +
			/// GetStringSize("a") + GetTagSize(3) + GetInt32Size(3).
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (this.cachedSizeId == sizeCacheId) return this.cachedSize;
				int size_val = 0;
				if (this.Id != null)
				{
					size_val += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Id);
				}
				if (this.RoomType != null)
				{
					size_val += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.RoomType);
				}
				if (this.OnlineUsers != default(int))
				{
					size_val += ProtocolSize.GetTagSize(3) + ProtocolSize.GetInt32Size(this.OnlineUsers);
				}
				if (this.RoomData != null && this.RoomData.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair pair in this.RoomData)
					{
						if (pair != null) {
							size_val += ProtocolSize.GetTagSize(4) + ProtocolSize.GetMessageSize(pair, sizeCacheId);
						}
					}
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size_val;
				return size_val;
			}
		}

		abstract public partial class ListRoomsCaller<T>
		{
			/// <summary>
			/// The subclass maps the list reply to T, and Call returns that value directly.
			/// </summary>
			public abstract T Convert(PlayerIOChannel.ListRoomsOutput output);
			public PlayerIOChannel Channel;
			private bool inUse = false;
			private Callback<T> onSuccess;
			public string RoomType;
			public Dictionary<string, string> SearchCriteria;
			public int ResultLimit;
			public int ResultOffset;
			public bool OnlyDevRooms;
			/// <summary>
			/// Sends code 30 and blocks. SearchCriteria is converted into a list of KeyValuePair,
			/// while the limit, offset and flag are copied as they are. Leaving them at 0 or false
			/// means ListRoomsArgs.Serialize leaves those fields out of the request.
			/// </summary>
			public T Call()
			{
				return Convert(Channel.Call<PlayerIOChannel.ListRoomsArgs, PlayerIOChannel.ListRoomsOutput, PlayerIOError>(30, new PlayerIOChannel.ListRoomsArgs{RoomType = this.RoomType,SearchCriteria = PlayerIOConvert.Convert(this.SearchCriteria),ResultLimit = this.ResultLimit,ResultOffset = this.ResultOffset,OnlyDevRooms = this.OnlyDevRooms}));
			}
		}
	}
}
