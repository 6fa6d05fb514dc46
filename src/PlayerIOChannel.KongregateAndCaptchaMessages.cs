/*
 * Defines the wire messages for registration errors, password recovery, a token-based connect call
 * and captcha requests, plus caller classes that send them over a PlayerIOChannel. Each message
 * writes its fields as numbered, typed tags and leaves out null, zero and false values. It reads
 * fields back by number, skipping numbers it does not know, and caches its encoded size against a
 * token object supplied by the caller. Each caller copies its public fields into a fresh argument
 * message when it is invoked and passes it to Channel.Call with a fixed method id. A typed caller
 * turns the reply into its result through a Convert method that a subclass provides; CallAsync
 * works only once per caller instance.
 */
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
	public partial class RegistrationErrorOutput : IMessage
	{
		public string EmailError
		{
			get { return emailError; }
			set { emailError = value; }
		}
		public string CaptchaError
		{
			get { return captchaError; }
			set { captchaError = value; }
		}
		/// <summary>
		/// Fields go out in ascending field-number order, and each one only when it differs from
		/// its default. A message with ErrorCode 0 and every string null therefore encodes to zero
		/// bytes, and a reader sees 0 and null for it, exactly as if the fields had been sent.
		/// </summary>
		public new void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			if (ErrorCode != 0) {
				writer.WriteTag(1, WireFormat.WireType.Varint);
				writer.WriteInt32(ErrorCode);
			}
			if (Message != null) {
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(Message);
			}
			if (UsernameError != null) {
				writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
				writer.WriteString(UsernameError);
			}
			if (PasswordError != null) {
				writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
				writer.WriteString(PasswordError);
			}
			if (EmailError != null) {
				writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
				writer.WriteString(EmailError);
			}
			if (CaptchaError != null) {
				writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
				writer.WriteString(CaptchaError);
			}
		}
		/// <summary>
		/// Reads tag headers until ReadHeader returns false. A known field that arrives with the
		/// wrong wire type throws ParseException carrying the field number and name. A field that
		/// appears twice is assigned twice, so the last value wins.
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
							ErrorCode = reader.ReadInt32();
						else {
							throw new ProtocolErrors.ParseException(1, "ErrorCode");
						}
						break;
					}
					case 2:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							Message = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(2, "Message");
						}
						break;
					}
					case 3:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							UsernameError = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(3, "UsernameError");
						}
						break;
					}
					case 4:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							PasswordError = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(4, "PasswordError");
						}
						break;
					}
					case 5:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							EmailError = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(5, "EmailError");
						}
						break;
					}
					case 6:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							CaptchaError = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(6, "CaptchaError");
						}
						break;
					}
					// Unknown field numbers are skipped rather than rejected, so a payload with
					// extra fields still parses into the known ones.
					default:
						reader.Skip(fieldNumber, wireType);
						break;
				}
			}
		}
		/// <summary>
		/// Adds the tag size and value size of each field under the same conditions Serialize uses,
		/// so the result matches the bytes Serialize writes. Any new field must be added to both
		/// methods with the same test.
		/// </summary>
		public new int CalculateSize(object sizeCacheId)
		{
			// Object == compares references, so only the same token object hits the cache. If
			// fields change after sizing and the same token is passed again, the old size comes
			// back; a new token is needed to recompute.
			if (cachedSizeId == sizeCacheId)
				return cachedSize;
			int size = 0;
			if (ErrorCode != 0)
				size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetInt32Size(ErrorCode);
			if (Message != null)
				size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(Message);
			if (UsernameError != null)
				size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(UsernameError);
			if (PasswordError != null)
				size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(PasswordError);
			if (EmailError != null)
				size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetStringSize(EmailError);
			if (CaptchaError != null)
				size += ProtocolSize.GetTagSize(6) + ProtocolSize.GetStringSize(CaptchaError);
			// The token is recorded only after the full sum is computed, so an exception partway
			// through leaves the previous cache entry unchanged.
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
	}
	/// <summary>
	/// Base for registration calls: a subclass implements Convert to turn the reply into T, and
	/// callers set the public fields before invoking Call or CallAsync.
	/// </summary>
	public abstract class SimpleRegisterCaller<T>
	{
		public PlayerIOChannel Channel;
		/// <summary>
		/// Set by the first CallAsync and never cleared in this class, so each instance allows one
		/// asynchronous call; Call neither reads nor sets it.
		/// </summary>
		private bool inUse;
		private Callback<T> onSuccess;
		public string GameId;
		public string Username;
		public string Password;
		public string Email;
		public string CaptchaKey;
		public string CaptchaValue;
		/// <summary>
		/// Sent as a list of key/value messages produced by PlayerIOConvert.Convert, not as the
		/// dictionary itself.
		/// </summary>
		public Dictionary<string, string> ExtraData;
		public string PartnerId;
		public List<string> PlayerInsightSegments;
		public string ClientAPI;
		public Dictionary<string, string> ClientInfo;
		public abstract T Convert(PlayerIOChannel.SimpleRegisterOutput output);
		/// <summary>
		/// Reads the public fields at the moment of the call, so changes made afterwards do not
		/// affect this request. Uses method id 403 with PlayerIORegistrationError as the error type
		/// and hands the returned output to Convert.
		/// </summary>
		public T Call()
		{
			SimpleRegisterOutput output = Channel.Call<PlayerIOChannel.SimpleRegisterArgs, PlayerIOChannel.SimpleRegisterOutput, PlayerIORegistrationError>(403, new PlayerIOChannel.SimpleRegisterArgs
			{
				GameId = GameId,
				Username = Username,
				Password = Password,
				Email = Email,
				CaptchaKey = CaptchaKey,
				CaptchaValue = CaptchaValue,
				ExtraData = PlayerIOConvert.Convert(ExtraData),
				PartnerId = PartnerId,
				PlayerInsightSegments = PlayerInsightSegments,
				ClientAPI = ClientAPI,
				ClientInfo = PlayerIOConvert.Convert(ClientInfo)
			});
			return Convert(output);
		}
		/// <summary>
		/// Builds the same arguments and method id as Call, but routes the reply through success
		/// and errors to onError. A second call on the same instance throws before anything is
		/// sent.
		/// </summary>
		public void CallAsync(Callback<T> onSuccess, Callback<PlayerIORegistrationError> onError)
		{
			if (inUse == false) {
				// The flag and the stored callback are set before Channel.Call, so a reply that
				// arrives during that call already finds onSuccess in place.
				inUse = true;
				this.onSuccess = onSuccess;
				Channel.Call<PlayerIOChannel.SimpleRegisterArgs, PlayerIOChannel.SimpleRegisterOutput, PlayerIORegistrationError>(403, new PlayerIOChannel.SimpleRegisterArgs
				{
					GameId = GameId,
					Username = Username,
					Password = Password,
					Email = Email,
					CaptchaKey = CaptchaKey,
					CaptchaValue = CaptchaValue,
					ExtraData = PlayerIOConvert.Convert(ExtraData),
					PartnerId = PartnerId,
					PlayerInsightSegments = PlayerInsightSegments,
					ClientAPI = ClientAPI,
					ClientInfo = PlayerIOConvert.Convert(ClientInfo)
				}, new Callback<SimpleRegisterOutput>(success), onError);
			} else {
				throw new Exception("Caller already in use");
			}
		}
		/// <summary>
		/// Convert runs even when onSuccess is null, so any exception Convert throws still surfaces
		/// here; the callback then receives the converted value.
		/// </summary>
		private void success(PlayerIOChannel.SimpleRegisterOutput output)
		{
			T ret = Convert(output);
			if (onSuccess != null) onSuccess(ret);
		}
	}
	/// <summary>
	/// Argument message with two optional strings at fields 1 and 2; a null string is omitted on
	/// the wire.
	/// </summary>
	public class SimpleRecoverPasswordArgs : IMessage
	{
		public string GameId
		{
			get { return gameId; }
			set { gameId = value; }
		}
		public string UsernameOrEmail
		{
			get { return usernameOrEmail; }
			set { usernameOrEmail = value; }
		}
		public new void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			if (GameId != null) {
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(GameId);
			}
			if (UsernameOrEmail != null) {
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(UsernameOrEmail);
			}
		}
		/// <summary>
		/// Same loop as the other messages: a wrong wire type on field 1 or 2 throws, and any other
		/// field number is skipped.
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
						if (wireType == WireFormat.WireType.LengthDelimited)
							GameId = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(1, "GameId");
						}
						break;
					}
					case 2:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							UsernameOrEmail = reader.ReadString();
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
		/// Mirrors Serialize and caches its result per token, as described for the other messages.
		/// </summary>
		public new int CalculateSize(object sizeCacheId)
		{
			if (cachedSizeId == sizeCacheId)
				return cachedSize;
			int size = 0;
			if (GameId != null)
				size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(GameId);
			if (UsernameOrEmail != null)
				size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(UsernameOrEmail);
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
	}
	/// <summary>
	/// Reply with no fields. Serialize writes nothing, Deserialize reads and discards every field
	/// it meets, and CalculateSize always yields 0, which is still cached against the token.
	/// </summary>
	public class SimpleRecoverPasswordOutput : IMessage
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
	/// Untyped caller: there is no reply value to convert, so success reports completion only,
	/// through a parameterless Callback.
	/// </summary>
	public class SimpleRecoverPasswordCaller
	{
		public PlayerIOChannel Channel;
		private bool inUse;
		private Callback onSuccess;
		public string GameId;
		public string UsernameOrEmail;
		/// <summary>
		/// Uses method id 406 with PlayerIOError as the error type. The returned output is assigned
		/// but never read, so the method's effect is the completed call itself.
		/// </summary>
		public void Call()
		{
			PlayerIOChannel.SimpleRecoverPasswordOutput output = Channel.Call<PlayerIOChannel.SimpleRecoverPasswordArgs, PlayerIOChannel.SimpleRecoverPasswordOutput, PlayerIOError>(406, new PlayerIOChannel.SimpleRecoverPasswordArgs
			{
				GameId = GameId,
				UsernameOrEmail = UsernameOrEmail
			});
		}
		/// <summary>
		/// Single use per instance, like the typed callers; a second call throws "Caller already in
		/// use".
		/// </summary>
		public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError)
		{
			if (inUse == false) {
				inUse = true;
				this.onSuccess = onSuccess;
				Channel.Call<PlayerIOChannel.SimpleRecoverPasswordArgs, PlayerIOChannel.SimpleRecoverPasswordOutput, PlayerIOError>(406, new PlayerIOChannel.SimpleRecoverPasswordArgs
				{
					GameId = GameId,
					UsernameOrEmail = UsernameOrEmail
				}, new Callback<SimpleRecoverPasswordOutput>(success), onError);
			} else {
				throw new Exception("Caller already in use");
			}
		}
		/// <summary>
		/// Ignores the empty reply and invokes onSuccess only if one was given.
		/// </summary>
		private void success(PlayerIOChannel.SimpleRecoverPasswordOutput output)
		{
			if (onSuccess != null) onSuccess();
		}
	}
	/// <summary>
	/// Argument message with four string fields and two repeated fields: PlayerInsightSegments as
	/// field 4 and ClientInfo as nested key/value messages at field 6.
	/// </summary>
	public class KongregateConnectArgs : IMessage
	{
		public string GameId
		{
			get { return gameId; }
			set { gameId = value; }
		}
		public string UserId
		{
			get { return userId; }
			set { userId = value; }
		}
		public string GameAuthToken
		{
			get { return gameAuthToken; }
			set { gameAuthToken = value; }
		}
		public List<string> PlayerInsightSegments
		{
			get { return playerInsightSegments; }
			set { playerInsightSegments = value; }
		}
		public string ClientAPI
		{
			get { return clientApi; }
			set { clientApi = value; }
		}
		public List<PlayerIOChannel.KeyValuePair> ClientInfo
		{
			get { return clientInfo; }
			set { clientInfo = value; }
		}
		/// <summary>
		/// Repeated fields are written as one tag per element, not as a single packed block.
		/// </summary>
		public new void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			if (GameId != null) {
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(GameId);
			}
			if (UserId != null) {
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(UserId);
			}
			if (GameAuthToken != null) {
				writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
				writer.WriteString(GameAuthToken);
			}
			// A null or empty list writes nothing, and null elements are dropped. For example,
			// ["a", null, "b"] produces two field-4 entries, "a" then "b".
			if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
				foreach (string element in PlayerInsightSegments) {
					if (element != null) {
						writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
						writer.WriteString(element);
					}
				}
			}
			if (ClientAPI != null) {
				writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
				writer.WriteString(ClientAPI);
			}
			if (ClientInfo != null && ClientInfo.Count > 0) {
				// Each entry is written as a length-delimited nested message, and the same
				// sizeCacheId is passed on, so nested sizes are computed and cached under the same
				// token.
				foreach (KeyValuePair element in ClientInfo) {
					if (element != null) {
						writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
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
							GameId = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(1, "GameId");
						}
						break;
					}
					case 2:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							UserId = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(2, "UserId");
						}
						break;
					}
					case 3:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							GameAuthToken = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(3, "GameAuthToken");
						}
						break;
					}
					case 4:
					{
						// Each field-4 occurrence appends one string, creating the list on first
						// use. A message that never carried the field decodes with a null list,
						// not an empty one.
						if (wireType == WireFormat.WireType.LengthDelimited) {
							if (PlayerInsightSegments == null)
								PlayerInsightSegments = new List<string>();
							PlayerInsightSegments.Add(reader.ReadString());
						} else {
							throw new ProtocolErrors.ParseException(4, "PlayerInsightSegments");
						}
						break;
					}
					case 5:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							ClientAPI = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(5, "ClientAPI");
						}
						break;
					}
					case 6:
					{
						// Each field-6 occurrence reads one nested KeyValuePair into a new
						// instance and appends it to the list, which is created on first use.
						if (wireType == WireFormat.WireType.LengthDelimited) {
							if (ClientInfo == null)
								ClientInfo = new List<PlayerIOChannel.KeyValuePair>();
							ClientInfo.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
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
			if (GameId != null)
				size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(GameId);
			if (UserId != null)
				size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(UserId);
			if (GameAuthToken != null)
				size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(GameAuthToken);
			// Must skip null elements and empty lists exactly as Serialize does. Counting a null
			// element here would make the computed size larger than the bytes actually written.
			if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
				foreach (string element in PlayerInsightSegments) {
					if (element != null)
						size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(element);
				}
			}
			if (ClientAPI != null)
				size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetStringSize(ClientAPI);
			// Nested sizes come from GetMessageSize with the same token, so each KeyValuePair uses
			// its own cache for this pass.
			if (ClientInfo != null && ClientInfo.Count > 0) {
				foreach (KeyValuePair element in ClientInfo) {
					if (element != null)
						size += ProtocolSize.GetTagSize(6) + ProtocolSize.GetMessageSize(element, sizeCacheId);
				}
			}
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
	}
	/// <summary>
	/// Reply message: two strings, a flag at field 3 and a nested PlayerInsightState at field 5.
	/// </summary>
	public class KongregateConnectOutput : IMessage
	{
		public string Token
		{
			get { return token; }
			set { token = value; }
		}
		public string UserId
		{
			get { return userId; }
			set { userId = value; }
		}
		public bool ShowBranding
		{
			get { return showBranding; }
			set { showBranding = value; }
		}
		public string GameFSRedirectMap
		{
			get { return gameFSRedirectMap; }
			set { gameFSRedirectMap = value; }
		}
		public PlayerInsightState PlayerInsightState
		{
			get { return playerInsightState; }
			set { playerInsightState = value; }
		}
		public new void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			if (Token != null) {
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(Token);
			}
			if (UserId != null) {
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(UserId);
			}
			// False is the default and is omitted, so a reader cannot tell false from absent; both
			// decode to false.
			if (ShowBranding != false) {
				writer.WriteTag(3, WireFormat.WireType.Varint);
				writer.WriteBool(ShowBranding);
			}
			if (GameFSRedirectMap != null) {
				writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
				writer.WriteString(GameFSRedirectMap);
			}
			// The nested message is written with the shared token, so its cached size from
			// CalculateSize is reused for the length prefix.
			if (PlayerInsightState != null) {
				writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
				writer.WriteMessage(PlayerInsightState, sizeCacheId);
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
							Token = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(1, "Token");
						}
						break;
					}
					case 2:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							UserId = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(2, "UserId");
						}
						break;
					}
					case 3:
					{
						if (wireType == WireFormat.WireType.Varint)
							ShowBranding = reader.ReadBool();
						else {
							throw new ProtocolErrors.ParseException(3, "ShowBranding");
						}
						break;
					}
					case 4:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							GameFSRedirectMap = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(4, "GameFSRedirectMap");
						}
						break;
					}
					case 5:
					{
						// A fresh PlayerInsightState is created for each occurrence, so a repeated
						// field 5 replaces the earlier one instead of merging into it.
						if (wireType == WireFormat.WireType.LengthDelimited)
							PlayerInsightState = reader.ReadMessage<PlayerIOChannel.PlayerInsightState>(new PlayerIOChannel.PlayerInsightState());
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
			if (Token != null)
				size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(Token);
			if (UserId != null)
				size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(UserId);
			if (ShowBranding != false)
				size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(ShowBranding);
			if (GameFSRedirectMap != null)
				size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(GameFSRedirectMap);
			if (PlayerInsightState != null)
				size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetMessageSize(PlayerInsightState, sizeCacheId);
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
	}
	/// <summary>
	/// Caller for method id 412: it copies the connect fields into a KongregateConnectArgs,
	/// converts ClientInfo from a dictionary to key/value messages, and maps the reply through the
	/// subclass's Convert.
	/// </summary>
	public abstract class KongregateConnectCaller<T>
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
		public abstract T Convert(PlayerIOChannel.KongregateConnectOutput output);
		/// <summary>
		/// Synchronous path. It does not touch inUse, so it can run any number of times, even after
		/// CallAsync.
		/// </summary>
		public T Call()
		{
			KongregateConnectOutput output = Channel.Call<PlayerIOChannel.KongregateConnectArgs, PlayerIOChannel.KongregateConnectOutput, PlayerIOError>(412, new PlayerIOChannel.KongregateConnectArgs
			{
				GameId = GameId,
				UserId = UserId,
				GameAuthToken = GameAuthToken,
				PlayerInsightSegments = PlayerInsightSegments,
				ClientAPI = ClientAPI,
				ClientInfo = PlayerIOConvert.Convert(ClientInfo)
			});
			return Convert(output);
		}
		/// <summary>
		/// Stores onSuccess and marks the instance used before sending. Errors go straight to
		/// onError with PlayerIOError as the error type.
		/// </summary>
		public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
		{
			if (inUse == false) {
				inUse = true;
				this.onSuccess = onSuccess;
				Channel.Call<PlayerIOChannel.KongregateConnectArgs, PlayerIOChannel.KongregateConnectOutput, PlayerIOError>(412, new PlayerIOChannel.KongregateConnectArgs
				{
					GameId = GameId,
					UserId = UserId,
					GameAuthToken = GameAuthToken,
					PlayerInsightSegments = PlayerInsightSegments,
					ClientAPI = ClientAPI,
					ClientInfo = PlayerIOConvert.Convert(ClientInfo)
				}, new Callback<KongregateConnectOutput>(success), onError);
			} else {
				throw new Exception("Caller already in use");
			}
		}
		/// <summary>
		/// Converts first, then invokes onSuccess if one was given.
		/// </summary>
		private void success(PlayerIOChannel.KongregateConnectOutput output)
		{
			T ret = Convert(output);
			if (onSuccess != null) onSuccess(ret);
		}
	}
	/// <summary>
	/// Argument message with a game id and two integer dimensions at fields 2 and 3; a zero
	/// dimension is omitted on the wire.
	/// </summary>
	public class SimpleGetCaptchaArgs : IMessage
	{
		public string GameId
		{
			get { return gameId; }
			set { gameId = value; }
		}
		public int Width
		{
			get { return width; }
			set { width = value; }
		}
		public int Height
		{
			get { return height; }
			set { height = value; }
		}
		public new void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			if (GameId != null) {
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(GameId);
			}
			// With Width 0 and Height 120, only tags 1 (if GameId is set) and 3 are written, and a
			// reader gets Width 0 back from the default.
			if (Width != 0) {
				writer.WriteTag(2, WireFormat.WireType.Varint);
				writer.WriteInt32(Width);
			}
			if (Height != 0) {
				writer.WriteTag(3, WireFormat.WireType.Varint);
				writer.WriteInt32(Height);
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
							GameId = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(1, "GameId");
						}
						break;
					}
					case 2:
					{
						if (wireType == WireFormat.WireType.Varint)
							Width = reader.ReadInt32();
						else {
							throw new ProtocolErrors.ParseException(2, "Width");
						}
						break;
					}
					case 3:
					{
						if (wireType == WireFormat.WireType.Varint)
							Height = reader.ReadInt32();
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
		/// For GameId set, Width 0 and Height 120, the size is tag(1) plus the string size, plus
		/// tag(3) plus GetInt32Size(120); Width adds nothing.
		/// </summary>
		public new int CalculateSize(object sizeCacheId)
		{
			if (cachedSizeId == sizeCacheId)
				return cachedSize;
			int size = 0;
			if (GameId != null)
				size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(GameId);
			if (Width != 0)
				size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(Width);
			if (Height != 0)
				size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetInt32Size(Height);
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
	}
	/// <summary>
	/// Reply message with two optional strings, CaptchaKey at field 1 and CaptchaImageUrl at field
	/// 2.
	/// </summary>
	public class SimpleGetCaptchaOutput : IMessage
	{
		public string CaptchaKey
		{
			get { return captchaKey; }
			set { captchaKey = value; }
		}
		public string CaptchaImageUrl
		{
			get { return captchaImageUrl; }
			set { captchaImageUrl = value; }
		}
		public new void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			if (CaptchaKey != null) {
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(CaptchaKey);
			}
			if (CaptchaImageUrl != null) {
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(CaptchaImageUrl);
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
							CaptchaKey = reader.ReadString();
						else {
							throw new ProtocolErrors.ParseException(1, "CaptchaKey");
						}
						break;
					}
					case 2:
					{
						if (wireType == WireFormat.WireType.LengthDelimited)
							CaptchaImageUrl = reader.ReadString();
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
			if (CaptchaKey != null)
				size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(CaptchaKey);
			if (CaptchaImageUrl != null)
				size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(CaptchaImageUrl);
			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
	}
	/// <summary>
	/// Caller for method id 415 with PlayerIOError as the error type. Width and Height are copied
	/// as given, so leaving them at 0 sends no dimension fields.
	/// </summary>
	public abstract class SimpleGetCaptchaCaller<T>
	{
		public PlayerIOChannel Channel;
		private bool inUse;
		private Callback<T> onSuccess;
		public string GameId;
		public int Width;
		public int Height;
		public abstract T Convert(PlayerIOChannel.SimpleGetCaptchaOutput output);
		/// <summary>
		/// Builds the arguments from the current field values, sends them, and returns Convert of
		/// the reply.
		/// </summary>
		public T Call()
		{
			SimpleGetCaptchaOutput output = Channel.Call<PlayerIOChannel.SimpleGetCaptchaArgs, PlayerIOChannel.SimpleGetCaptchaOutput, PlayerIOError>(415, new PlayerIOChannel.SimpleGetCaptchaArgs
			{
				GameId = GameId,
				Width = Width,
				Height = Height
			});
			return Convert(output);
		}
		/// <summary>
		/// Single use per instance: the first call sets inUse and stores onSuccess, and any later
		/// call throws before sending.
		/// </summary>
		public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
		{
			if (inUse == false) {
				inUse = true;
				this.onSuccess = onSuccess;
				Channel.Call<PlayerIOChannel.SimpleGetCaptchaArgs, PlayerIOChannel.SimpleGetCaptchaOutput, PlayerIOError>(415, new PlayerIOChannel.SimpleGetCaptchaArgs
				{
					GameId = GameId,
					Width = Width,
					Height = Height
				}, new Callback<SimpleGetCaptchaOutput>(success), onError);
			} else {
				throw new Exception("Caller already in use");
			}
		}
		/// <summary>
		/// Convert runs before the null check on onSuccess, so conversion happens even when no
		/// callback was supplied.
		/// </summary>
		private void success(PlayerIOChannel.SimpleGetCaptchaOutput output)
		{
			T ret = Convert(output);
			if (onSuccess != null) onSuccess(ret);
		}
	}
	public partial class FacebookOAuthConnectArgs : IMessage
	{
		public string GameId
		{
			get { return gameId; }
			set { gameId = value; }
		}
		/// <summary>
		/// The same token and size pair that the other message types in this file use for their
		/// size cache.
		/// </summary>
		private object cachedSizeId;
		private int cachedSize;
		private string gameId;
		private string accessToken;
		private string partnerId;
		private List<string> playerInsightSegments;
		private string clientAPI;
		private List<KeyValuePair> clientInfo;
	}
}
}
