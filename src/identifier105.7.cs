using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Security.Cryptography;
using PlayerIOClient;


namespace PlayerIOClient.Internal
{
public abstract partial class PlayerIOChannel
{
	public partial class identifier569 : IMessage
	{
		public string identifier574
		{
			get { return oo; }
			set { oo = value; }
		}
		public string identifier575
		{
			get { return op; }
			set { op = value; }
		}
		/// <summary>
		/// Fields are written in ascending tag order, and default values (0, null) are left out.
		/// Every condition here must match the one in CalculateSize, because the size is used as
		/// the length prefix when this message is nested.
		/// </summary>
		public new void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			if (identifier570 != 0) {
				writer.WriteTag(1, WireFormat.WireType.Varint);
				writer.WriteInt32(identifier570);
			}
			if (identifier571 != null) {
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier571);
			}
			if (identifier572 != null) {
				writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier572);
			}
			if (identifier573 != null) {
				writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier573);
			}
			if (identifier574 != null) {
				writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier574);
			}
			if (identifier575 != null) {
				writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier575);
			}
		}
		/// <summary>
		/// Fields may arrive in any order. A later occurrence of the same tag overwrites the
		/// earlier value. A field that is absent keeps whatever value the instance already had.
		/// </summary>
		public new void Deserialize(ProtocolReader reader)
		{
			int fieldNumber;
			WireFormat.WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType))
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (wireType == WireFormat.WireType.Varint)
							identifier570 = reader.ReadInt32();
						else {
							// A known tag with the wrong wire type is treated as corrupt input,
							// not skipped. The exception carries the tag and the field name for
							// diagnosis.
							throw new ProtocolErrors.ParseException(1, "ErrorCode");
						}
						break;
					}
					case 2:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier571 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(2, "Message");
						}
						break;
					}
					case 3:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier572 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(3, "UsernameError");
						}
						break;
					}
					case 4:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier573 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(4, "PasswordError");
						}
						break;
					}
					case 5:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier574 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(5, "EmailError");
						}
						break;
					}
					case 6:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier575 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(6, "CaptchaError");
						}
						break;
					}
					default:
						// Unknown tags are skipped rather than rejected, so a reply that gains new
						// fields still parses on this side.
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		/// <summary>
		/// The cached size is reused when the same sizeCacheId object is passed again, compared by
		/// reference. If a field changes between two calls with the same id, the stale size is
		/// returned, so a fresh id is needed per serialization pass.
		/// </summary>
		public new int CalculateSize(object sizeCacheId)
		{
			if (cachedSizeId == sizeCacheId)
				return cachedSize;
			int size = 0;
			// The guards mirror Serialize exactly. For example, ErrorCode 0 costs nothing and is
			// not written, so the reader sees it as absent and leaves 0.
			if (identifier570 != 0)
				size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetInt32Size(identifier570);
			if (identifier571 != null)
				size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(identifier571);
			if (identifier572 != null)
				size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(identifier572);
			if (identifier573 != null)
				size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(identifier573);
			if (identifier574 != null)
				size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetStringSize(identifier574);
			if (identifier575 != null)
				size += ProtocolSize.GetTagSize(6) + ProtocolSize.GetStringSize(identifier575);
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
	}
	/// <summary>
	/// Wraps remote call 403, which sends a registration request. Failures are typed as
	/// PlayerIORegistrationError rather than the plain PlayerIOError used by the other callers
	/// here. Subclasses decide what T is through Convert.
	/// </summary>
	public abstract class identifier576<T>
	{
		public PlayerIOChannel Channel;
		private bool inUse;
		private Callback<T> onSuccess;
		public string GameId;
		public string Username;
		public string Password;
		public string Email;
		public string CaptchaKey;
		public string CaptchaValue;
		public Dictionary<string, string> ExtraData;
		public string PartnerId;
		public List<string> PlayerInsightSegments;
		public string ClientAPI;
		public Dictionary<string, string> ClientInfo;
		public abstract T Convert(PlayerIOChannel.identifier562 output);
		/// <summary>
		/// Blocking variant. The reply is converted on the calling thread and any Convert failure
		/// surfaces to the caller directly.
		/// </summary>
		public T Call()
		{
			identifier562 output = Channel.Call<PlayerIOChannel.identifier550, PlayerIOChannel.identifier562, PlayerIORegistrationError>(403, new PlayerIOChannel.identifier550
			{
				identifier551 = GameId,
				identifier552 = Username,
				identifier553 = Password,
				identifier554 = Email,
				identifier555 = CaptchaKey,
				identifier556 = CaptchaValue,
				identifier557 = PlayerIOConvert.Convert(ExtraData),
				identifier558 = PartnerId,
				identifier559 = PlayerInsightSegments,
				identifier560 = ClientAPI,
				identifier561 = PlayerIOConvert.Convert(ClientInfo)
			});
			return Convert(output);
		}
		/// <summary>
		/// One instance serves a single asynchronous call. The flag is set before the request is
		/// issued and is not cleared anywhere in this class, so a second CallAsync on the same
		/// instance throws.
		/// </summary>
		public void CallAsync(Callback<T> onSuccess, Callback<PlayerIORegistrationError> onError)
		{
			if (inUse == false) {
				inUse = true;
				this.onSuccess = onSuccess;
				// The request object is built from the public fields at this moment, so changing
				// them after this point does not affect what is sent.
				Channel.Call<PlayerIOChannel.identifier550, PlayerIOChannel.identifier562, PlayerIORegistrationError>(403, new PlayerIOChannel.identifier550
				{
					identifier551 = GameId,
					identifier552 = Username,
					identifier553 = Password,
					identifier554 = Email,
					identifier555 = CaptchaKey,
					identifier556 = CaptchaValue,
					identifier557 = PlayerIOConvert.Convert(ExtraData),
					identifier558 = PartnerId,
					identifier559 = PlayerInsightSegments,
					identifier560 = ClientAPI,
					identifier561 = PlayerIOConvert.Convert(ClientInfo)
				}, new Callback<identifier562>(success), onError);
			} else {
				throw new Exception("Caller already in use");
			}
		}
		/// <summary>
		/// Convert runs before the user callback. A null onSuccess still performs the conversion,
		/// and its result is then dropped.
		/// </summary>
		private void success(PlayerIOChannel.identifier562 output)
		{
			T ret = Convert(output);
			if (onSuccess != null) onSuccess(ret);
		}
	}
	public class identifier577 : IMessage
	{
		public string identifier578
		{
			get { return gameId; }
			set { gameId = value; }
		}
		public string identifier579
		{
			get { return usernameOrEmail; }
			set { usernameOrEmail = value; }
		}
		/// <summary>
		/// Both strings are optional, and a null one is simply not written. An empty string is
		/// still written, as tag plus zero length.
		/// </summary>
		public new void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			if (identifier578 != null) {
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier578);
			}
			if (identifier579 != null) {
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier579);
			}
		}
		public new void Deserialize(ProtocolReader reader)
		{
			int fieldNumber;
			WireFormat.WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType))
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier578 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(1, "GameId");
						}
						break;
					}
					case 2:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier579 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(2, "UsernameOrEmail");
						}
						break;
					}
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		private object cachedSizeId;
		private int cachedSize;
		private string gameId;
		private string usernameOrEmail;
		/// <summary>
		/// Example under the plain varint/length-delimited encoding these wire types name: gameId
		/// "abc" costs 1 tag byte, 1 length byte and 3 data bytes, 5 bytes in total, while a null
		/// usernameOrEmail adds 0.
		/// </summary>
		public new int CalculateSize(object sizeCacheId)
		{
			if (cachedSizeId == sizeCacheId)
				return cachedSize;
			int size = 0;
			if (identifier578 != null)
				size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier578);
			if (identifier579 != null)
				size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(identifier579);
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
	}
	/// <summary>
	/// A message with no fields. It serializes to zero bytes and its size is always 0. Deserialize
	/// consumes and discards anything the server sends.
	/// </summary>
	public class identifier580 : IMessage
	{
		public new void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
		}
		public new void Deserialize(ProtocolReader reader)
		{
			int fieldNumber;
			WireFormat.WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType))
			{
				switch (fieldNumber)
				{
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		private object cachedSizeId;
		private int cachedSize;
		public new int CalculateSize(object sizeCacheId)
		{
			if (cachedSizeId == sizeCacheId)
				return cachedSize;
			int size = 0;
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
	}
	/// <summary>
	/// Wraps remote call 406 for a user given by name or email. The reply has no content, so
	/// success is signalled only by the call returning, or by the parameterless callback.
	/// </summary>
	public class identifier581
	{
		public PlayerIOChannel Channel;
		private bool inUse;
		private Callback onSuccess;
		public string GameId;
		public string UsernameOrEmail;
		public void Call()
		{
			// The empty reply is not used further. Reaching this line without an exception is the
			// only result.
			PlayerIOChannel.identifier580 output = Channel.Call<PlayerIOChannel.identifier577, PlayerIOChannel.identifier580, PlayerIOError>(406, new PlayerIOChannel.identifier577
			{
				identifier578 = GameId,
				identifier579 = UsernameOrEmail
			});
		}
		public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError)
		{
			if (inUse == false) {
				inUse = true;
				this.onSuccess = onSuccess;
				Channel.Call<PlayerIOChannel.identifier577, PlayerIOChannel.identifier580, PlayerIOError>(406, new PlayerIOChannel.identifier577
				{
					identifier578 = GameId,
					identifier579 = UsernameOrEmail
				}, new Callback<identifier580>(success), onError);
			} else {
				throw new Exception("Caller already in use");
			}
		}
		/// <summary>
		/// The reply message carries nothing, so it is ignored and only the completion is reported.
		/// </summary>
		private void success(PlayerIOChannel.identifier580 output)
		{
			if (onSuccess != null) onSuccess();
		}
	}
	public class identifier582 : IMessage
	{
		public string identifier583
		{
			get { return gameId; }
			set { gameId = value; }
		}
		public string identifier584
		{
			get { return userId; }
			set { userId = value; }
		}
		public string identifier585
		{
			get { return gameAuthToken; }
			set { gameAuthToken = value; }
		}
		public List<string> identifier586
		{
			get { return playerInsightSegments; }
			set { playerInsightSegments = value; }
		}
		public string identifier587
		{
			get { return clientApi; }
			set { clientApi = value; }
		}
		public List<PlayerIOChannel.KeyValuePair> identifier588
		{
			get { return clientInfo; }
			set { clientInfo = value; }
		}
		/// <summary>
		/// Repeated fields are written as one tag per element, not packed. An empty or null list
		/// writes nothing, so after a round trip it reads back as null, not as an empty list.
		/// </summary>
		public new void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			if (identifier583 != null) {
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier583);
			}
			if (identifier584 != null) {
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier584);
			}
			if (identifier585 != null) {
				writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier585);
			}
			if (identifier586 != null && identifier586.Count > 0) {
				foreach (string element in identifier586) {
					// Null elements are dropped silently. CalculateSize drops them the same way,
					// so the prefix length stays correct.
					if (element != null) {
						writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
						writer.WriteString(element);
					}
				}
			}
			if (identifier587 != null) {
				writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier587);
			}
			if (identifier588 != null && identifier588.Count > 0) {
				foreach (KeyValuePair element in identifier588) {
					if (element != null) {
						writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
						// The nested message is written with the same sizeCacheId, so its cached
						// size from CalculateSize is reused rather than recomputed.
						writer.WriteMessage(element, sizeCacheId);
					}
				}
			}
		}
		public new void Deserialize(ProtocolReader reader)
		{
			int fieldNumber;
			WireFormat.WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType))
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier583 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(1, "GameId");
						}
						break;
					}
					case 2:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier584 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(2, "UserId");
						}
						break;
					}
					case 3:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier585 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(3, "GameAuthToken");
						}
						break;
					}
					case 4:
					{
						// Each occurrence of tag 4 appends one element. The list is created lazily
						// and never cleared, so deserializing into an instance that already holds
						// items adds to them.
						if (wireType == WireFormat.WireType.LengthDelimited) {
							if (identifier586 == null)
								identifier586 = new List<string>();
							identifier586.Add(reader.ReadString());
						} else {
							throw new ProtocolErrors.ParseException(4, "PlayerInsightSegments");
						}
						break;
					}
					case 5:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier587 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(5, "ClientAPI");
						}
						break;
					}
					case 6:
					{
						if (wireType == WireFormat.WireType.LengthDelimited) {
							if (identifier588 == null)
								identifier588 = new List<PlayerIOChannel.KeyValuePair>();
							// Each ClientInfo entry arrives as its own length-delimited submessage
							// and is parsed into a fresh instance before being appended.
							identifier588.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
						} else {
							throw new ProtocolErrors.ParseException(6, "ClientInfo");
						}
						break;
					}
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		private object cachedSizeId;
		private int cachedSize;
		private string gameId;
		private string userId;
		private string gameAuthToken;
		private List<string> playerInsightSegments;
		private string clientApi;
		private List<KeyValuePair> clientInfo;
		public new int CalculateSize(object sizeCacheId)
		{
			if (cachedSizeId == sizeCacheId)
				return cachedSize;
			int size = 0;
			if (identifier583 != null)
				size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier583);
			if (identifier584 != null)
				size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(identifier584);
			if (identifier585 != null)
				size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(identifier585);
			// Size is summed per element, including a tag for each, matching the unpacked layout
			// Serialize uses.
			if (identifier586 != null && identifier586.Count > 0) {
				foreach (string element in identifier586) {
					if (element != null)
						size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(element);
				}
			}
			if (identifier587 != null)
				size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetStringSize(identifier587);
			if (identifier588 != null && identifier588.Count > 0) {
				foreach (KeyValuePair element in identifier588) {
					if (element != null)
						size += ProtocolSize.GetTagSize(6) + ProtocolSize.GetMessageSize(element, sizeCacheId);
				}
			}
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
	}
	public class identifier589 : IMessage
	{
		public string identifier590
		{
			get { return token; }
			set { token = value; }
		}
		public string identifier591
		{
			get { return userId; }
			set { userId = value; }
		}
		public bool identifier592
		{
			get { return showBranding; }
			set { showBranding = value; }
		}
		public string identifier593
		{
			get { return gameFSRedirectMap; }
			set { gameFSRedirectMap = value; }
		}
		public PlayerInsightState identifier594
		{
			get { return playerInsightState; }
			set { playerInsightState = value; }
		}
		public new void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			if (identifier590 != null) {
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier590);
			}
			if (identifier591 != null) {
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier591);
			}
			// A false boolean is omitted, as proto-style defaults are. The reader then leaves the
			// field false, so omitting it and sending false cannot be told apart.
			if (identifier592 != false) {
				writer.WriteTag(3, WireFormat.WireType.Varint);
				writer.WriteBool(identifier592);
			}
			if (identifier593 != null) {
				writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier593);
			}
			// A null nested state is omitted entirely. A non-null one is length-prefixed using the
			// size computed with this same sizeCacheId.
			if (identifier594 != null) {
				writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
				writer.WriteMessage(identifier594, sizeCacheId);
			}
		}
		public new void Deserialize(ProtocolReader reader)
		{
			int fieldNumber;
			WireFormat.WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType))
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier590 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(1, "Token");
						}
						break;
					}
					case 2:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier591 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(2, "UserId");
						}
						break;
					}
					case 3:
					{
						if (wireType == WireFormat.WireType.Varint)
							identifier592 = reader.ReadBool();
						else {
							throw new ProtocolErrors.ParseException(3, "ShowBranding");
						}
						break;
					}
					case 4:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier593 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(4, "GameFSRedirectMap");
						}
						break;
					}
					case 5:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier594 = reader.ReadMessage<PlayerIOChannel.PlayerInsightState>(new PlayerIOChannel.PlayerInsightState());
						else {
							throw new ProtocolErrors.ParseException(5, "PlayerInsightState");
						}
						break;
					}
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		private object cachedSizeId;
		private int cachedSize;
		private string token;
		private string userId;
		private bool showBranding;
		private string gameFSRedirectMap;
		private PlayerInsightState playerInsightState;
		public new int CalculateSize(object sizeCacheId)
		{
			if (cachedSizeId == sizeCacheId)
				return cachedSize;
			int size = 0;
			if (identifier590 != null)
				size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier590);
			if (identifier591 != null)
				size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(identifier591);
			if (identifier592 != false)
				size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(identifier592);
			if (identifier593 != null)
				size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(identifier593);
			if (identifier594 != null)
				size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetMessageSize(identifier594, sizeCacheId);
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
	}
	/// <summary>
	/// Wraps remote call 412, which sends GameId, UserId and GameAuthToken. ClientInfo is turned
	/// from a dictionary into the list of entries the wire message expects before sending.
	/// </summary>
	public abstract class identifier595<T>
	{
		public PlayerIOChannel Channel;
		private bool inUse;
		private Callback<T> onSuccess;
		public string GameId;
		public string UserId;
		public string GameAuthToken;
		public List<string> PlayerInsightSegments;
		public string ClientAPI;
		public Dictionary<string, string> ClientInfo;
		public abstract T Convert(PlayerIOChannel.identifier589 output);
		public T Call()
		{
			identifier589 output = Channel.Call<PlayerIOChannel.identifier582, PlayerIOChannel.identifier589, PlayerIOError>(412, new PlayerIOChannel.identifier582
			{
				identifier583 = GameId,
				identifier584 = UserId,
				identifier585 = GameAuthToken,
				identifier586 = PlayerInsightSegments,
				identifier587 = ClientAPI,
				identifier588 = PlayerIOConvert.Convert(ClientInfo)
			});
			return Convert(output);
		}
		/// <summary>
		/// Same single-use rule as the other callers: the flag is set before the request and is not
		/// reset here.
		/// </summary>
		public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
		{
			if (inUse == false) {
				inUse = true;
				this.onSuccess = onSuccess;
				Channel.Call<PlayerIOChannel.identifier582, PlayerIOChannel.identifier589, PlayerIOError>(412, new PlayerIOChannel.identifier582
				{
					identifier583 = GameId,
					identifier584 = UserId,
					identifier585 = GameAuthToken,
					identifier586 = PlayerInsightSegments,
					identifier587 = ClientAPI,
					identifier588 = PlayerIOConvert.Convert(ClientInfo)
				}, new Callback<identifier589>(success), onError);
			} else {
				throw new Exception("Caller already in use");
			}
		}
		private void success(PlayerIOChannel.identifier589 output)
		{
			T ret = Convert(output);
			if (onSuccess != null) onSuccess(ret);
		}
	}
	public class identifier596 : IMessage
	{
		public string identifier597
		{
			get { return gameId; }
			set { gameId = value; }
		}
		public int identifier598
		{
			get { return width; }
			set { width = value; }
		}
		public int identifier599
		{
			get { return height; }
			set { height = value; }
		}
		/// <summary>
		/// Width and height are sent as varints and omitted when 0, so a 0 dimension and an unset
		/// one look identical to the server.
		/// </summary>
		public new void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			if (identifier597 != null) {
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier597);
			}
			if (identifier598 != 0) {
				writer.WriteTag(2, WireFormat.WireType.Varint);
				writer.WriteInt32(identifier598);
			}
			if (identifier599 != 0) {
				writer.WriteTag(3, WireFormat.WireType.Varint);
				writer.WriteInt32(identifier599);
			}
		}
		public new void Deserialize(ProtocolReader reader)
		{
			int fieldNumber;
			WireFormat.WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType))
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier597 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(1, "GameId");
						}
						break;
					}
					case 2:
					{
						if (wireType == WireFormat.WireType.Varint)
							identifier598 = reader.ReadInt32();
						else {
							throw new ProtocolErrors.ParseException(2, "Width");
						}
						break;
					}
					case 3:
					{
						if (wireType == WireFormat.WireType.Varint)
							identifier599 = reader.ReadInt32();
						else {
							throw new ProtocolErrors.ParseException(3, "Height");
						}
						break;
					}
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		private object cachedSizeId;
		private int cachedSize;
		private string gameId;
		private int width;
		private int height;
		/// <summary>
		/// Example: GameId null, Width 200 and Height 0 give 1 tag byte plus a 2-byte varint for
		/// 200, 3 bytes in all.
		/// </summary>
		public new int CalculateSize(object sizeCacheId)
		{
			if (cachedSizeId == sizeCacheId)
				return cachedSize;
			int size = 0;
			if (identifier597 != null)
				size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier597);
			if (identifier598 != 0)
				size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(identifier598);
			if (identifier599 != 0)
				size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetInt32Size(identifier599);
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
	}
	public class identifier600 : IMessage
	{
		public string identifier601
		{
			get { return captchaKey; }
			set { captchaKey = value; }
		}
		public string identifier602
		{
			get { return captchaImageUrl; }
			set { captchaImageUrl = value; }
		}
		public new void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			if (identifier601 != null) {
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier601);
			}
			if (identifier602 != null) {
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(identifier602);
			}
		}
		public new void Deserialize(ProtocolReader reader)
		{
			int fieldNumber;
			WireFormat.WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType))
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier601 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(1, "CaptchaKey");
						}
						break;
					}
					case 2:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							identifier602 = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(2, "CaptchaImageUrl");
						}
						break;
					}
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		private object cachedSizeId;
		private int cachedSize;
		private string captchaKey;
		private string captchaImageUrl;
		public new int CalculateSize(object sizeCacheId)
		{
			if (cachedSizeId == sizeCacheId)
				return cachedSize;
			int size = 0;
			if (identifier601 != null)
				size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier601);
			if (identifier602 != null)
				size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(identifier602);
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
	}
	/// <summary>
	/// Wraps remote call 415. The requested width and height are copied as given. The reply's key
	/// and image URL are passed to Convert.
	/// </summary>
	public abstract class identifier603<T>
	{
		public PlayerIOChannel Channel;
		private bool inUse;
		private Callback<T> onSuccess;
		public string GameId;
		public int Width;
		public int Height;
		public abstract T Convert(PlayerIOChannel.identifier600 output);
		public T Call()
		{
			identifier600 output = Channel.Call<PlayerIOChannel.identifier596, PlayerIOChannel.identifier600, PlayerIOError>(415, new PlayerIOChannel.identifier596
			{
				identifier597 = GameId,
				identifier598 = Width,
				identifier599 = Height
			});
			return Convert(output);
		}
		/// <summary>
		/// Only the first CallAsync on an instance proceeds. Later ones throw before anything is
		/// sent.
		/// </summary>
		public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
		{
			if (inUse == false) {
				inUse = true;
				this.onSuccess = onSuccess;
				Channel.Call<PlayerIOChannel.identifier596, PlayerIOChannel.identifier600, PlayerIOError>(415, new PlayerIOChannel.identifier596
				{
					identifier597 = GameId,
					identifier598 = Width,
					identifier599 = Height
				}, new Callback<identifier600>(success), onError);
			} else {
				throw new Exception("Caller already in use");
			}
		}
		/// <summary>
		/// Conversion happens even without a success callback. Any exception from Convert is raised
		/// here inside the completion path, not to the original caller.
		/// </summary>
		private void success(PlayerIOChannel.identifier600 output)
		{
			T ret = Convert(output);
			if (onSuccess != null) onSuccess(ret);
		}
	}
	public partial class identifier604 : IMessage
	{
		public string identifier605
		{
			get { return pk; }
			set { pk = value; }
		}
		private object cachedSizeId;
		private int cachedSize;
		private string pk;
		private string pl;
		private string pm;
		private List<string> pn;
		private string po;
		private List<KeyValuePair> pp;
	}
}
}
