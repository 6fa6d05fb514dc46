/*
 * Encodes and decodes the request and reply messages for connecting and registering, and sends a
 * connect request over a PlayerIOChannel. Each message class writes its set fields as numbered
 * tag-and-value records with ProtocolWriter. It reads them back in a header loop with
 * ProtocolReader and sums its encoded size with ProtocolSize. That size is cached against the
 * sizeCacheId object the caller passes in, and the same id is handed down to nested messages when
 * sizing and writing. SimpleConnectCaller<T> copies its public fields into a fresh
 * SimpleConnectArgs and sends it through Channel.Call with method id 400. It then gives the
 * SimpleConnectOutput to the subclass's Convert, either returning the result or passing it to a
 * success callback.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PlayerIOClient.Internal;
namespace PlayerIOClient.Internal {
	public abstract partial class PlayerIOChannel {
		public partial class SimpleConnectArgs : IMessage {
			/// <summary>
			/// Returns and stores the list object itself. A list assigned here, such as the
			/// caller's own list in SimpleConnectCaller, is shared, so later edits to it show up in
			/// the next Serialize or CalculateSize.
			/// </summary>
			public List<string> PlayerInsightSegments {
				get { return playerInsightSegmentsField; }
				set { playerInsightSegmentsField = value; }
			}
			public string ClientAPI {
				get { return clientAPIField; }
				set { clientAPIField = value; }
			}
			/// <summary>
			/// Each entry is a nested KeyValuePair message, written as its own field-6 record
			/// rather than as one packed list.
			/// </summary>
			public List<PlayerIOChannel.KeyValuePair> ClientInfo {
				get { return clientInfoField; }
				set { clientInfoField = value; }
			}
	
			// ---- Serialization methods ----
			public void Serialize(ProtocolWriter writer, object sizeCacheId) {
				// Fields are written in field-number order, each only when non-null, so an unset
				// field costs no bytes and a fresh reader leaves it null.
				if (GameId != null) {
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(GameId);
				}
				if (UsernameOrEmail != null) {
					writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
					writer.WriteString(UsernameOrEmail);
				}
				if (Password != null) {
					writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
					writer.WriteString(Password);
				}
				if (PlayerInsightSegments != null) {
					// A repeated field writes one record per non-null element, repeating the tag
					// each time. For example, ["a", null, "b"] writes two field-4 records and
					// reads back as ["a", "b"], so nulls and their positions are lost.
					foreach ( string i in PlayerInsightSegments ) {
						if (i != null) {
							writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
							writer.WriteString(i);
						}
					}
				}
				if (ClientAPI != null) {
					writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
					writer.WriteString(ClientAPI);
				}
				if (ClientInfo != null) {
					foreach ( PlayerIOChannel.KeyValuePair i in ClientInfo ) {
						if (i != null) {
							writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
							// Passes on the same sizeCacheId that CalculateSize gave to
							// GetMessageSize for this entry, so writing and sizing refer to the
							// same pass.
							writer.WriteMessage(i, sizeCacheId);
						}
					}
				}
			}
	
			/// <summary>
			/// Values are applied onto the object as it stands, with nothing cleared first. A
			/// single-value field seen twice keeps the last value read, and a field absent from the
			/// input keeps its previous value.
			/// </summary>
			public void Deserialize(ProtocolReader reader) {
				// A known field number with an unexpected wire type throws
				// ProtocolErrors.ParseException with that number and name, and fields read before
				// it stay set. Unknown numbers are skipped, so a newer sender's extra fields do
				// not break this reader.
				while (reader.ReadHeader(out int fragment, out WireFormat.WireType _wiretype)) {
					// fragment is the field number from the record header, and _wiretype is how
					// its value is encoded. Each known number accepts exactly one wire type.
					switch (fragment) {
	                    case 1: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        GameId = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(1, "GameId");
		                    }
		                    break;
	                    }
	                    case 2: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        UsernameOrEmail = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(2, "UsernameOrEmail");
		                    }
		                    break;
	                    }
	                    case 3: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        Password = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(3, "Password");
		                    }
		                    break;
	                    }
	                    case 4: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        // The list is created only on the first field 4 record. A message
		                        // with no such record leaves PlayerInsightSegments null, or keeps
		                        // whatever list was there before. It is never replaced by an empty
		                        // list.
		                        if (PlayerInsightSegments == null) {
			                        PlayerInsightSegments = new List<string>();
		                        }
		                        PlayerInsightSegments.Add(reader.ReadString());
		                    } else {
		                        throw new ProtocolErrors.ParseException(4, "PlayerInsightSegments");
		                    }
		                    break;
	                    }
	                    case 5: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        ClientAPI = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(5, "ClientAPI");
		                    }
		                    break;
	                    }
	                    case 6: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        if (ClientInfo == null) {
			                        ClientInfo = new List<PlayerIOChannel.KeyValuePair>();
		                        }
		                        // Each field-6 record is parsed into a new KeyValuePair and
		                        // appended, so entries keep the order in which they arrived.
		                        ClientInfo.Add(reader.ReadMessage( new PlayerIOChannel.KeyValuePair() ));
		                    } else {
		                        throw new ProtocolErrors.ParseException(6, "ClientInfo");
		                    }
		                    break;
	                    }
	                    default:
	                        // Passing the wire type lets the reader step over the value of a field
	                        // number this class does not know.
	                        reader.Skip(fragment, _wiretype);
	                        break;
					}
				}
			}
	
			/// <summary>
			/// The cache is keyed by the reference identity of sizeCacheId, because == on object
			/// compares references. Neither Deserialize nor a property setter resets it, so after
			/// any change a new id object is needed to get a fresh size.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				// The sum is a plain int with no overflow check. It is only as large as the tag
				// and string sizes returned by ProtocolSize.
				int _size = 0;
				if (GameId != null) {
					// Each field adds its tag size plus its value size, under exactly the same
					// null test Serialize uses. The two methods have to stay in step, or the
					// computed size will not match the bytes written.
					_size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(GameId);
				}
				if (UsernameOrEmail != null) {
					_size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(UsernameOrEmail);
				}
				if (Password != null) {
					_size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(Password);
				}
				if (PlayerInsightSegments != null) {
					foreach ( string i in PlayerInsightSegments ) {
						if (i != null) {
							// Null elements are skipped here just as in Serialize, so the ["a",
							// null, "b"] example counts two records.
							_size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(i);
						}
					}
				}
				if (ClientAPI != null) {
					_size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetStringSize(ClientAPI);
				}
				if (ClientInfo != null) {
					foreach ( PlayerIOChannel.KeyValuePair i in ClientInfo ) {
						if (i != null) {
							// Nested sizes are requested with the same id, so each KeyValuePair
							// caches its own size for this pass too.
							_size += ProtocolSize.GetTagSize(6) + ProtocolSize.GetMessageSize(i, sizeCacheId);
						}
					}
				}
				// The id and size are stored only after the whole sum succeeds. An exception from
				// a nested size leaves the previous cache entry in place.
				cachedSizeId = sizeCacheId;
				cachedSize = _size;
				return _size;
			}
		}
		/// <summary>
		/// Same six-field layout and field numbers as SimpleRegisterOutput. Both are read and
		/// written by identical code, so any change to one format has to be made in both to keep
		/// them alike.
		/// </summary>
		public class SimpleConnectOutput : IMessage {
			/// <summary>
			/// Holds the id object from the last completed CalculateSize, compared by reference. It
			/// starts null.
			/// </summary>
			private object cachedSizeId;
			private int cachedSize;
			private string token;
			private string userId;
			/// <summary>
			/// Defaults to false, and only true is ever written to the wire.
			/// </summary>
			private bool showBranding;
			private string gameFSRedirectMap;
			private string partnerId;
			private PlayerIOChannel.PlayerInsightState playerInsightState;
	
			public string Token {
				get { return token; }
				set { token = value; }
			}
			public string UserId {
				get { return userId; }
				set { userId = value; }
			}
			public bool ShowBranding {
				get { return showBranding; }
				set { showBranding = value; }
			}
			public string GameFSRedirectMap {
				get { return gameFSRedirectMap; }
				set { gameFSRedirectMap = value; }
			}
			public string PartnerId {
				get { return partnerId; }
				set { partnerId = value; }
			}
			public PlayerIOChannel.PlayerInsightState PlayerInsightState {
				get { return playerInsightState; }
				set { playerInsightState = value; }
			}
	
			// ---- Serialization methods ----
			public void Serialize(ProtocolWriter writer, object sizeCacheId) {
				// Field 3 is the only Varint field here. The others are strings or, for field 6,
				// one nested message.
				if (token != null) {
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(token);
				}
				if (userId != null) {
					writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
					writer.WriteString(userId);
				}
				// When ShowBranding is true, one field-3 Varint record is added. When it is false,
				// nothing is written, and a reader keeps whatever its own showBranding already
				// held.
				if (showBranding != false) {
					writer.WriteTag(3, WireFormat.WireType.Varint);
					writer.WriteBool(showBranding);
				}
				if (gameFSRedirectMap != null) {
					writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
					writer.WriteString(gameFSRedirectMap);
				}
				if (partnerId != null) {
					writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
					writer.WriteString(partnerId);
				}
				if (playerInsightState != null) {
					writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
					writer.WriteMessage(playerInsightState, sizeCacheId);
				}
			}
	
			public void Deserialize(ProtocolReader reader) {
				// The cases mirror Serialize field by field. A field that is read again replaces
				// the earlier value.
				while (reader.ReadHeader(out int fragment, out WireFormat.WireType _wiretype)) {
					switch (fragment) {
	                    case 1: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        token = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(1, "Token");
		                    }
		                    break;
	                    }
	                    case 2: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        userId = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(2, "UserId");
		                    }
		                    break;
	                    }
	                    case 3: {
		                    // A field-3 record with any wire type other than Varint is rejected,
		                    // even though the field number is known.
		                    if (_wiretype == WireFormat.WireType.Varint) {
		                        showBranding = reader.ReadBool();
		                    } else {
		                        throw new ProtocolErrors.ParseException(3, "ShowBranding");
		                    }
		                    break;
	                    }
	                    case 4: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        gameFSRedirectMap = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(4, "GameFSRedirectMap");
		                    }
		                    break;
	                    }
	                    case 5: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        partnerId = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(5, "PartnerId");
		                    }
		                    break;
	                    }
	                    case 6: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        // Each field-6 record builds a fresh PlayerInsightState and
		                        // replaces the previous one. Two such records therefore keep only
		                        // the second rather than merging.
		                        playerInsightState = reader.ReadMessage( new PlayerIOChannel.PlayerInsightState() );
		                    } else {
		                        throw new ProtocolErrors.ParseException(6, "PlayerInsightState");
		                    }
		                    break;
	                    }
	                    default:
	                        reader.Skip(fragment, _wiretype);
	                        break;
					}
				}
			}
	
			public int CalculateSize(object sizeCacheId) {
				// Same reference-identity cache as SimpleConnectArgs. Setting a property does not
				// clear it.
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				// Sums tag and value sizes under the same tests as Serialize, including skipping a
				// false showBranding.
				int _size = 0;
				if (token != null) {
					_size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(token);
				}
				if (userId != null) {
					_size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(userId);
				}
				if (showBranding != false) {
					// Counts the bool only when it is true, which matches the single case in which
					// Serialize writes field 3.
					_size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(showBranding);
				}
				if (gameFSRedirectMap != null) {
					_size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(gameFSRedirectMap);
				}
				if (partnerId != null) {
					_size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetStringSize(partnerId);
				}
				if (playerInsightState != null) {
					// Asks for the nested message's size with the same id, so it is cached for
					// this pass as well.
					_size += ProtocolSize.GetTagSize(6) + ProtocolSize.GetMessageSize(playerInsightState, sizeCacheId);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = _size;
				return _size;
			}
		}
		/// <summary>
		/// Subclasses supply Convert to turn the reply into T. The public fields are the request
		/// inputs and are read when Call or CallAsync builds the message, so they must be set
		/// before either call.
		/// </summary>
		public abstract class SimpleConnectCaller<T> {
			public PlayerIOChannel Channel;
			/// <summary>
			/// Set by CallAsync and never cleared within this class, so an instance accepts only
			/// one CallAsync.
			/// </summary>
			private bool inUse;
			/// <summary>
			/// Stored so that success can reach the callback given to CallAsync once the reply
			/// arrives.
			/// </summary>
			private Callback<T> onSuccess;
			public string GameId;
			public string UsernameOrEmail;
			public string Password;
			public List<string> PlayerInsightSegments;
			public string ClientAPI;
			/// <summary>
			/// Kept as a Dictionary here, and passed through PlayerIOConvert.Convert to get the
			/// List&lt;KeyValuePair&gt; that SimpleConnectArgs.ClientInfo holds.
			/// </summary>
			public Dictionary<string, string> ClientInfo;

			/// <summary>
			/// Receives the decoded reply and builds the caller's result. Both Call and the async
			/// success path go through it.
			/// </summary>
			public abstract T Convert(PlayerIOChannel.SimpleConnectOutput output);

			/// <summary>
			/// Blocks on Channel.Call and returns the converted reply. Call does not check or set
			/// inUse, so it can be used repeatedly and alongside CallAsync.
			/// </summary>
			public T Call() {
				// Method id 400 is the same one CallAsync uses. A new SimpleConnectArgs is built
				// from the current field values on every call, and PlayerInsightSegments is shared
				// with it rather than copied.
				return Convert(Channel.Call<PlayerIOChannel.SimpleConnectArgs, PlayerIOChannel.SimpleConnectOutput, PlayerIOError>(400, new PlayerIOChannel.SimpleConnectArgs() {
							GameId = GameId,
							UsernameOrEmail = UsernameOrEmail,
							Password = Password,
							PlayerInsightSegments = PlayerInsightSegments,
							ClientAPI = ClientAPI,
							ClientInfo = PlayerIOConvert.Convert(ClientInfo)
				}));
			}

			/// <summary>
			/// Starts the request without waiting. Replies come back through success, and errors go
			/// straight to onError without passing through Convert.
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
				if (inUse) {
					// A second CallAsync on the same instance ends here with a plain Exception,
					// before any request is sent.
					throw new Exception("Caller already in use");
				} else {
					// The flag and the callback are stored before the channel call, so they are in
					// place before any reply can reach success.
					inUse = true;
					this.onSuccess = onSuccess;
					// Wraps success instead of passing onSuccess directly, so the raw
					// SimpleConnectOutput is converted to T first.
					Channel.Call<PlayerIOChannel.SimpleConnectArgs, PlayerIOChannel.SimpleConnectOutput, PlayerIOError>(400, new PlayerIOChannel.SimpleConnectArgs() {
							GameId = GameId,
							UsernameOrEmail = UsernameOrEmail,
							Password = Password,
							PlayerInsightSegments = PlayerInsightSegments,
							ClientAPI = ClientAPI,
							ClientInfo = PlayerIOConvert.Convert(ClientInfo)
					}, new Callback<PlayerIOChannel.SimpleConnectOutput>(success), onError);
				}
			}

			/// <summary>
			/// Converts the reply and then hands the result on. An exception thrown by Convert
			/// propagates out of this callback.
			/// </summary>
			private void success(PlayerIOChannel.SimpleConnectOutput output) {
				T result = Convert(output);
				// A null onSuccess is allowed. Convert still runs, and its result is simply
				// dropped.
				if (onSuccess != null) onSuccess(result);
			}
		}
		/// <summary>
		/// Field numbers do not follow declaration order. Field 5 holds the list of KeyValuePair
		/// entries, and 6 and 7 hold the two captcha strings, so the wire order is 1, 2, 3, 4, 6,
		/// 7, 5, 8, 9, 10, 11.
		/// </summary>
		public class SimpleRegisterArgs : IMessage {
			/// <summary>
			/// Same reference-identity size cache as the other messages, paired with cachedSize
			/// below.
			/// </summary>
			private object cachedSizeId;
			private int cachedSize;
			private string gameId;
			private string username;
			private string password;
			private string email;
			private string captchaKey;
			private string captchaValue;
			/// <summary>
			/// Carried on the wire as repeated field 5, one nested KeyValuePair per record.
			/// </summary>
			private List<PlayerIOChannel.KeyValuePair> extraData;
			private string partnerId;
			/// <summary>
			/// Repeated field 9, one string record per non-null element.
			/// </summary>
			private List<string> playerInsightSegments;
			private string clientAPI;
			/// <summary>
			/// Repeated field 11, read and written the same way as extraData but under its own
			/// number.
			/// </summary>
			private List<PlayerIOChannel.KeyValuePair> clientInfo;
	
			public string GameId {
				get { return gameId; }
				set { gameId = value; }
			}
			public string Username {
				get { return username; }
				set { username = value; }
			}
			public string Password {
				get { return password; }
				set { password = value; }
			}
			public string Email {
				get { return email; }
				set { email = value; }
			}
			public string CaptchaKey {
				get { return captchaKey; }
				set { captchaKey = value; }
			}
			public string CaptchaValue {
				get { return captchaValue; }
				set { captchaValue = value; }
			}
			public List<PlayerIOChannel.KeyValuePair> ExtraData {
				get { return extraData; }
				set { extraData = value; }
			}
			public string PartnerId {
				get { return partnerId; }
				set { partnerId = value; }
			}
			public List<string> PlayerInsightSegments {
				get { return playerInsightSegments; }
				set { playerInsightSegments = value; }
			}
			public string ClientAPI {
				get { return clientAPI; }
				set { clientAPI = value; }
			}
			public List<PlayerIOChannel.KeyValuePair> ClientInfo {
				get { return clientInfo; }
				set { clientInfo = value; }
			}
	
			// ---- Serialization methods ----
			public void Serialize(ProtocolWriter writer, object sizeCacheId) {
				// Writes in the order 1, 2, 3, 4, 6, 7, 5, 8, 9, 10, 11. Deserialize matches
				// records by number through its switch, so it does not rely on this order.
				if (gameId != null) {
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(gameId);
				}
				if (username != null) {
					writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
					writer.WriteString(username);
				}
				if (password != null) {
					writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
					writer.WriteString(password);
				}
				if (email != null) {
					writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
					writer.WriteString(email);
				}
				if (captchaKey != null) {
					// The captcha strings use numbers 6 and 7 even though they are written before
					// field 5.
					writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
					writer.WriteString(captchaKey);
				}
				if (captchaValue != null) {
					writer.WriteTag(7, WireFormat.WireType.LengthDelimited);
					writer.WriteString(captchaValue);
				}
				if (extraData != null) {
					foreach ( PlayerIOChannel.KeyValuePair i in extraData ) {
						if (i != null) {
							// Tag 5 belongs to the ExtraData entries, written after the two
							// captcha fields.
							writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
							writer.WriteMessage(i, sizeCacheId);
						}
					}
				}
				if (partnerId != null) {
					writer.WriteTag(8, WireFormat.WireType.LengthDelimited);
					writer.WriteString(partnerId);
				}
				if (playerInsightSegments != null) {
					foreach ( string i in playerInsightSegments ) {
						if (i != null) {
							writer.WriteTag(9, WireFormat.WireType.LengthDelimited);
							writer.WriteString(i);
						}
					}
				}
				if (clientAPI != null) {
					writer.WriteTag(10, WireFormat.WireType.LengthDelimited);
					writer.WriteString(clientAPI);
				}
				if (clientInfo != null) {
					foreach ( PlayerIOChannel.KeyValuePair i in clientInfo ) {
						if (i != null) {
							// Tag 11, whereas SimpleConnectArgs uses 6 for its own ClientInfo. The
							// same data has different numbers in the two messages.
							writer.WriteTag(11, WireFormat.WireType.LengthDelimited);
							writer.WriteMessage(i, sizeCacheId);
						}
					}
				}
			}
	
			/// <summary>
			/// As in the other readers, values are applied onto existing state. The list fields 5,
			/// 9 and 11 append to any list already present, and each other field keeps the last
			/// value read.
			/// </summary>
			public void Deserialize(ProtocolReader reader) {
				while (reader.ReadHeader(out int fragment, out WireFormat.WireType _wiretype)) {
					switch (fragment) {
	                    case 1: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        gameId = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(1, "GameId");
		                    }
		                    break;
	                    }
	                    case 2: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        username = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(2, "Username");
		                    }
		                    break;
	                    }
	                    case 3: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        password = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(3, "Password");
		                    }
		                    break;
	                    }
	                    case 4: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        email = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(4, "Email");
		                    }
		                    break;
	                    }
	                    case 6: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        captchaKey = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(6, "CaptchaKey");
		                    }
		                    break;
	                    }
	                    case 7: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        captchaValue = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(7, "CaptchaValue");
		                    }
		                    break;
	                    }
	                    // Case 5 sits after 6 and 7 only to follow the declaration order. The
	                    // switch matches by value, so case order has no effect.
	                    case 5: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        if (extraData == null) {
			                        extraData = new List<PlayerIOChannel.KeyValuePair>();
		                        }
		                        // Each record gets a new KeyValuePair, so two entries with the
		                        // same key are both kept as separate entries.
		                        extraData.Add(reader.ReadMessage( new PlayerIOChannel.KeyValuePair() ));
		                    } else {
		                        throw new ProtocolErrors.ParseException(5, "ExtraData");
		                    }
		                    break;
	                    }
	                    case 8: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        partnerId = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(8, "PartnerId");
		                    }
		                    break;
	                    }
	                    case 9: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        if (playerInsightSegments == null) {
			                        playerInsightSegments = new List<string>();
		                        }
		                        // A null element never comes back from the wire, because Serialize
		                        // skips nulls when writing.
		                        playerInsightSegments.Add(reader.ReadString());
		                    } else {
		                        throw new ProtocolErrors.ParseException(9, "PlayerInsightSegments");
		                    }
		                    break;
	                    }
	                    case 10: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        clientAPI = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(10, "ClientAPI");
		                    }
		                    break;
	                    }
	                    case 11: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        if (clientInfo == null) {
			                        clientInfo = new List<PlayerIOChannel.KeyValuePair>();
		                        }
		                        clientInfo.Add(reader.ReadMessage( new PlayerIOChannel.KeyValuePair() ));
		                    } else {
		                        throw new ProtocolErrors.ParseException(11, "ClientInfo");
		                    }
		                    break;
	                    }
	                    default:
	                        // Numbers such as 12, or any number this class does not list, are
	                        // skipped instead of rejected.
	                        reader.Skip(fragment, _wiretype);
	                        break;
					}
				}
			}
	
			/// <summary>
			/// Same identity-keyed cache as the other messages. Nested KeyValuePair sizes are
			/// requested with the same id, so they are cached for that pass as well.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				// Every condition below repeats one from Serialize, including the 6, 7, 5
				// ordering, so the total counts exactly the records written.
				int _size = 0;
				if (gameId != null) {
					_size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(gameId);
				}
				if (username != null) {
					_size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(username);
				}
				if (password != null) {
					_size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(password);
				}
				if (email != null) {
					_size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(email);
				}
				if (captchaKey != null) {
					_size += ProtocolSize.GetTagSize(6) + ProtocolSize.GetStringSize(captchaKey);
				}
				if (captchaValue != null) {
					_size += ProtocolSize.GetTagSize(7) + ProtocolSize.GetStringSize(captchaValue);
				}
				if (extraData != null) {
					foreach ( PlayerIOChannel.KeyValuePair i in extraData ) {
						if (i != null) {
							_size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetMessageSize(i, sizeCacheId);
						}
					}
				}
				if (partnerId != null) {
					_size += ProtocolSize.GetTagSize(8) + ProtocolSize.GetStringSize(partnerId);
				}
				if (playerInsightSegments != null) {
					foreach ( string i in playerInsightSegments ) {
						if (i != null) {
							_size += ProtocolSize.GetTagSize(9) + ProtocolSize.GetStringSize(i);
						}
					}
				}
				if (clientAPI != null) {
					_size += ProtocolSize.GetTagSize(10) + ProtocolSize.GetStringSize(clientAPI);
				}
				if (clientInfo != null) {
					foreach ( PlayerIOChannel.KeyValuePair i in clientInfo ) {
						if (i != null) {
							// Field 11 uses a two-digit field number, so GetTagSize(11) is asked
							// for separately rather than assumed equal to the smaller tags.
							_size += ProtocolSize.GetTagSize(11) + ProtocolSize.GetMessageSize(i, sizeCacheId);
						}
					}
				}
				// Recorded only after the full sum, the same as in the other messages.
				cachedSizeId = sizeCacheId;
				cachedSize = _size;
				return _size;
			}
		}
		/// <summary>
		/// Same layout, field numbers and rules as SimpleConnectOutput, including omitting a false
		/// field 3 and reading field 6 as one replaceable message.
		/// </summary>
		public class SimpleRegisterOutput : IMessage {
			/// <summary>
			/// Starts null, and is updated at the end of each CalculateSize that does not hit the
			/// cache.
			/// </summary>
			private object cachedSizeId;
			private int cachedSize;
			private string token;
			private string userId;
			private bool showBranding;
			private string gameFSRedirectMap;
			private string partnerId;
			private PlayerIOChannel.PlayerInsightState playerInsightState;
	
			public string Token {
				get { return token; }
				set { token = value; }
			}
			public string UserId {
				get { return userId; }
				set { userId = value; }
			}
			public bool ShowBranding {
				get { return showBranding; }
				set { showBranding = value; }
			}
			public string GameFSRedirectMap {
				get { return gameFSRedirectMap; }
				set { gameFSRedirectMap = value; }
			}
			public string PartnerId {
				get { return partnerId; }
				set { partnerId = value; }
			}
			public PlayerIOChannel.PlayerInsightState PlayerInsightState {
				get { return playerInsightState; }
				set { playerInsightState = value; }
			}
	
			// ---- Serialization methods ----
			public void Serialize(ProtocolWriter writer, object sizeCacheId) {
				// Writes fields 1 to 6 in order, omitting null strings, a null PlayerInsightState
				// and a false showBranding.
				if (token != null) {
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(token);
				}
				if (userId != null) {
					writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
					writer.WriteString(userId);
				}
				// Omitted when false, as in SimpleConnectOutput. A reader's default of false makes the
				// absence mean false.
				if (showBranding != false) {
					// Only reached when showBranding is true.
					writer.WriteTag(3, WireFormat.WireType.Varint);
					writer.WriteBool(showBranding);
				}
				if (gameFSRedirectMap != null) {
					writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
					writer.WriteString(gameFSRedirectMap);
				}
				if (partnerId != null) {
					writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
					writer.WriteString(partnerId);
				}
				if (playerInsightState != null) {
					writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
					// Nested state is written with the caller's sizeCacheId, the same id
					// CalculateSize used for its GetMessageSize.
					writer.WriteMessage(playerInsightState, sizeCacheId);
				}
			}
	
			public void Deserialize(ProtocolReader reader) {
				// Unknown field numbers are skipped, and a known number with the wrong wire type
				// throws ProtocolErrors.ParseException carrying that number and name.
				while (reader.ReadHeader(out int fragment, out WireFormat.WireType _wiretype)) {
					// fragment selects the field. Each case accepts exactly one wire type,
					// matching what Serialize writes for that number.
					switch (fragment) {
	                    case 1: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        token = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(1, "Token");
		                    }
		                    break;
	                    }
	                    case 2: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        userId = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(2, "UserId");
		                    }
		                    break;
	                    }
	                    case 3: {
		                    if (_wiretype == WireFormat.WireType.Varint) {
		                        showBranding = reader.ReadBool();
		                    } else {
		                        throw new ProtocolErrors.ParseException(3, "ShowBranding");
		                    }
		                    break;
	                    }
	                    case 4: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        gameFSRedirectMap = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(4, "GameFSRedirectMap");
		                    }
		                    break;
	                    }
	                    case 5: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        partnerId = reader.ReadString();
		                    } else {
		                        throw new ProtocolErrors.ParseException(5, "PartnerId");
		                    }
		                    break;
	                    }
	                    case 6: {
		                    if (_wiretype == WireFormat.WireType.LengthDelimited) {
		                        // A later field-6 record replaces the earlier PlayerInsightState
		                        // rather than merging into it.
		                        playerInsightState = reader.ReadMessage( new PlayerIOChannel.PlayerInsightState() );
		                    } else {
		                        throw new ProtocolErrors.ParseException(6, "PlayerInsightState");
		                    }
		                    break;
	                    }
	                    default:
	                        reader.Skip(fragment, _wiretype);
	                        break;
					}
				}
			}
	
			public int CalculateSize(object sizeCacheId) {
				// A hit returns the earlier total without looking at the current field values.
				if (cachedSizeId == sizeCacheId) {
					return cachedSize;
				}
				int _size = 0;
				if (token != null) {
					_size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(token);
				}
				if (userId != null) {
					_size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(userId);
				}
				if (showBranding != false) {
					_size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(showBranding);
				}
				if (gameFSRedirectMap != null) {
					_size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(gameFSRedirectMap);
				}
				if (partnerId != null) {
					_size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetStringSize(partnerId);
				}
				if (playerInsightState != null) {
					// The nested size is cached on the PlayerInsightState under the same id.
					_size += ProtocolSize.GetTagSize(6) + ProtocolSize.GetMessageSize(playerInsightState, sizeCacheId);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = _size;
				return _size;
			}
		}
		public partial class RegistrationErrorOutput : IMessage {
			/// <summary>
			/// Size cache pair, keyed by reference identity like the other messages.
			/// </summary>
			private object cachedSizeId;
			private int cachedSize;
			/// <summary>
			/// A plain int, so it reads 0 on a new object until it is set.
			/// </summary>
			private int errorCode;
			private string message;
			private string usernameError;
			private string passwordError;
			private string emailError;
			private string captchaError;
	
			/// <summary>
			/// Plain get and set with no validation, so any int value is accepted.
			/// </summary>
			public int ErrorCode {
				get { return errorCode; }
				set { errorCode = value; }
			}
			/// <summary>
			/// Can hold null, like the other string fields in this class.
			/// </summary>
			public string Message {
				get { return message; }
				set { message = value; }
			}
			public string UsernameError {
				get { return usernameError; }
				set { usernameError = value; }
			}
			public string PasswordError {
				get { return passwordError; }
				set { passwordError = value; }
			}
		}
	}
}
