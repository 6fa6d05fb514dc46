/*
 * Defines request and reply messages for the FacebookOAuthConnect and SteamConnect calls, the
 * caller classes that send them through a PlayerIOChannel, and the fields of a cluster-join
 * request. Each message implements IMessage with three methods that must stay in step.
 * CalculateSize adds up tag and payload sizes and caches the total per size token. Serialize
 * writes the same set fields in ascending field-number order. Deserialize reads headers in a loop
 * and dispatches on field number and wire type. A caller copies its public fields into an args
 * message, sends it with a method id through Channel.Call, and turns the reply into T with the
 * subclass's Convert.
 */
namespace PlayerIOClient.Internal {
    public abstract partial class PlayerIOChannel {
        public partial class FacebookOAuthConnectArgs : IMessage {
            public string AccessToken {
                get { return accessToken; }
                set { accessToken = value; }
            }
            public string PartnerId {
                get { return partnerId; }
                set { partnerId = value; }
            }
            /// <summary>
            /// A repeated field. Each non-null entry is sent as its own field-4 record, and
            /// Deserialize appends one entry per record it reads.
            /// </summary>
            public System.Collections.Generic.List<string> PlayerInsightSegments {
                get { return playerInsightSegments; }
                set { playerInsightSegments = value; }
            }
            public string ClientAPI {
                get { return clientAPI; }
                set { clientAPI = value; }
            }
            /// <summary>
            /// A repeated field of nested messages. Each non-null pair becomes one length-delimited
            /// field-6 record.
            /// </summary>
            public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> ClientInfo {
                get { return clientInfo; }
                set { clientInfo = value; }
            }
            /// <summary>
            /// Writes only fields that are set, in ascending field-number order. The conditions
            /// here must stay identical to those in CalculateSize, or a size computed for this
            /// message will disagree with the bytes actually written.
            /// </summary>
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                // The GameId property is not among the accessors shown here, so its backing
                // field lives in another part of this partial class.
                if (GameId!=null) {
                    // Field 1 goes first to keep the output in field-number order, but Deserialize
                    // accepts the fields in any order because it dispatches on each header.
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(GameId);
                }
                if (AccessToken!=null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(AccessToken);
                }
                if (PartnerId!=null) {
                    writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(PartnerId);
                }
                // A null list and an empty list both write nothing. A null entry inside the list
                // is skipped, so the list ["a", null, "b"] produces two field-4 records.
                if (PlayerInsightSegments!=null&&PlayerInsightSegments.Count>0) {
                    foreach (string segment in PlayerInsightSegments) {
                        if (segment!=null) {
                            writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                            writer.WriteString(segment);
                        }
                    }
                }
                if (ClientAPI!=null) {
                    writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(ClientAPI);
                }
                // Each pair goes out as a nested length-delimited message. sizeCacheId is passed
                // along so the nested write works under the same size token used by CalculateSize.
                if (ClientInfo!=null&&ClientInfo.Count>0) {
                    foreach (PlayerIOChannel.KeyValuePair info in ClientInfo) {
                        if (info!=null) {
                            writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
                            writer.WriteMessage(info, sizeCacheId);
                        }
                    }
                }
            }
            /// <summary>
            /// Reads field headers until ReadHeader returns false, assigning scalar fields and
            /// appending to lists. A scalar field that appears twice keeps the last value. Entries
            /// are appended to whatever list is already present, because nothing here clears it
            /// first.
            /// </summary>
            public void Deserialize(ProtocolReader reader) {
                int fieldId;
                WireFormat.WireType wireFormat;
                while (reader.ReadHeader(out fieldId, out wireFormat)) {
                    switch (fieldId) {
                        case 1:
                            // Each known field is accepted only with the wire type Serialize uses.
                            // Any other wire type throws a ParseException carrying the field
                            // number and the property name.
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                GameId = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(1, "GameId");
                            }
                            break;
                        case 2:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                AccessToken = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(2, "AccessToken");
                            }
                            break;
                        case 3:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                PartnerId = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(3, "PartnerId");
                            }
                            break;
                        case 4:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                // The list is created on the first field-4 record. A message with
                                // no segments therefore leaves PlayerInsightSegments null rather
                                // than an empty list.
                                if (PlayerInsightSegments==null) {
                                    PlayerInsightSegments = new System.Collections.Generic.List<string>();
                                }
                                // The string read is added as it is, so duplicate segments are
                                // kept and appear in the order they arrived.
                                PlayerInsightSegments.Add(reader.ReadString());
                            }
                            else {
                                throw new ProtocolErrors.ParseException(4, "PlayerInsightSegments");
                            }
                            break;
                        case 5:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                ClientAPI = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(5, "ClientAPI");
                            }
                            break;
                        case 6:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                if (ClientInfo==null) {
                                    ClientInfo = new System.Collections.Generic.List<PlayerIOChannel.KeyValuePair>();
                                }
                                // Each record is parsed into a freshly created KeyValuePair, so no
                                // two entries share an instance.
                                ClientInfo.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
                            }
                            else {
                                throw new ProtocolErrors.ParseException(6, "ClientInfo");
                            }
                            break;
                        // Unknown field numbers are skipped instead of rejected, so a message
                        // carrying extra fields still parses.
                        default:
                            reader.Skip(fieldId, wireFormat);
                            break;
                    }
                }
            }
            /// <summary>
            /// Returns the encoded byte length. When called again with the same sizeCacheId object,
            /// it returns the last result, because the token is compared by reference. Fields
            /// changed after a sizing call are not counted until a different token is passed.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId==sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (GameId!=null) {
                    // Each set field costs its tag size plus its encoded string size. This sum has
                    // to follow the Serialize conditions exactly.
                    size += ProtocolSize.GetTagSize(1)+ProtocolSize.GetStringSize(GameId);
                }
                if (AccessToken!=null) {
                    size += ProtocolSize.GetTagSize(2)+ProtocolSize.GetStringSize(AccessToken);
                }
                if (PartnerId!=null) {
                    size += ProtocolSize.GetTagSize(3)+ProtocolSize.GetStringSize(PartnerId);
                }
                // Mirrors Serialize. For segments ["a", null], only one tag-4 entry is added,
                // matching the one record that is written.
                if (PlayerInsightSegments!=null&&PlayerInsightSegments.Count>0) {
                    foreach (string segment in PlayerInsightSegments) {
                        if (segment!=null) {
                            size += ProtocolSize.GetTagSize(4)+ProtocolSize.GetStringSize(segment);
                        }
                    }
                }
                if (ClientAPI!=null) {
                    size += ProtocolSize.GetTagSize(5)+ProtocolSize.GetStringSize(ClientAPI);
                }
                if (ClientInfo!=null&&ClientInfo.Count>0) {
                    foreach (PlayerIOChannel.KeyValuePair info in ClientInfo) {
                        if (info!=null) {
                            // Nested sizes are requested under the same token, so each
                            // KeyValuePair can reuse its own cached size within the same pass.
                            size += ProtocolSize.GetTagSize(6)+ProtocolSize.GetMessageSize(info, sizeCacheId);
                        }
                    }
                }
                // The token and total are stored only after the whole sum is computed, so a later
                // hit on this token returns the complete size.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Reply to method 418, which the caller passes to Convert. The field numbers are 1 Token,
        /// 2 UserId, 3 ShowBranding, 4 GameFSRedirectMap, 5 FacebookUserId, 6 PartnerId and 7
        /// PlayerInsightState.
        /// </summary>
        public class FacebookOAuthConnectOutput : IMessage {
            /// <summary>
            /// Holds the reference of the token under which cachedSize was computed. It starts null
            /// and is replaced on each CalculateSize that misses the cache.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            private string token;
            private string userId;
            private bool showBranding;
            private string gameFSRedirectMap;
            private string facebookUserId;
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
            public string FacebookUserId {
                get { return facebookUserId; }
                set { facebookUserId = value; }
            }
            public string PartnerId {
                get { return partnerId; }
                set { partnerId = value; }
            }
            public PlayerIOChannel.PlayerInsightState PlayerInsightState {
                get { return playerInsightState; }
                set { playerInsightState = value; }
            }
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                // Writes fields in order 1 to 7. A null string or a null nested state is left out
                // entirely.
                if (Token!=null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(Token);
                }
                if (UserId!=null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(UserId);
                }
                // False is never written. A reader that finds no field 3 leaves ShowBranding at
                // its default of false, so the value still reads back the same.
                if (ShowBranding) {
                    writer.WriteTag(3, WireFormat.WireType.Varint);
                    writer.WriteBool(ShowBranding);
                }
                if (GameFSRedirectMap!=null) {
                    writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(GameFSRedirectMap);
                }
                if (FacebookUserId!=null) {
                    writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(FacebookUserId);
                }
                if (PartnerId!=null) {
                    writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(PartnerId);
                }
                // The nested state is sent as a length-delimited field-7 record under the same
                // size token, like the KeyValuePair entries of the request types.
                if (PlayerInsightState!=null) {
                    writer.WriteTag(7, WireFormat.WireType.LengthDelimited);
                    writer.WriteMessage(PlayerInsightState, sizeCacheId);
                }
            }
            /// <summary>
            /// Uses the same header loop as the request types. Wire-type mismatches throw, unknown
            /// field numbers are skipped, and a field that appears twice keeps its last value.
            /// </summary>
            public void Deserialize(ProtocolReader reader) {
                int fieldId;
                WireFormat.WireType wireFormat;
                while (reader.ReadHeader(out fieldId, out wireFormat)) {
                    switch (fieldId) {
                        case 1:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                Token = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(1, "Token");
                            }
                            break;
                        case 2:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                UserId = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(2, "UserId");
                            }
                            break;
                        case 3:
                            // Field 3 is the only varint field in this message. Every other known
                            // field must arrive as length-delimited.
                            if (wireFormat == WireFormat.WireType.Varint) {
                                ShowBranding = reader.ReadBool();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(3, "ShowBranding");
                            }
                            break;
                        case 4:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                GameFSRedirectMap = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(4, "GameFSRedirectMap");
                            }
                            break;
                        case 5:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                FacebookUserId = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(5, "FacebookUserId");
                            }
                            break;
                        case 6:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                PartnerId = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(6, "PartnerId");
                            }
                            break;
                        case 7:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                // A second field-7 record replaces the earlier nested state with a
                                // newly parsed instance instead of merging into it.
                                PlayerInsightState = reader.ReadMessage<PlayerIOChannel.PlayerInsightState>(new PlayerIOChannel.PlayerInsightState());
                            }
                            else {
                                throw new ProtocolErrors.ParseException(7, "PlayerInsightState");
                            }
                            break;
                        default:
                            reader.Skip(fieldId, wireFormat);
                            break;
                    }
                }
            }
            /// <summary>
            /// Mirrors Serialize field by field, including leaving out ShowBranding when it is
            /// false. For example, setting it to true adds the tag-3 size plus the bool size. The
            /// total is cached per sizeCacheId, as in the request types.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId==sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (Token!=null) {
                    size += ProtocolSize.GetTagSize(1)+ProtocolSize.GetStringSize(Token);
                }
                if (UserId!=null) {
                    size += ProtocolSize.GetTagSize(2)+ProtocolSize.GetStringSize(UserId);
                }
                if (ShowBranding) {
                    size += ProtocolSize.GetTagSize(3)+ProtocolSize.GetBoolSize(ShowBranding);
                }
                if (GameFSRedirectMap!=null) {
                    size += ProtocolSize.GetTagSize(4)+ProtocolSize.GetStringSize(GameFSRedirectMap);
                }
                if (FacebookUserId!=null) {
                    size += ProtocolSize.GetTagSize(5)+ProtocolSize.GetStringSize(FacebookUserId);
                }
                if (PartnerId!=null) {
                    size += ProtocolSize.GetTagSize(6)+ProtocolSize.GetStringSize(PartnerId);
                }
                if (PlayerInsightState!=null) {
                    size += ProtocolSize.GetTagSize(7)+ProtocolSize.GetMessageSize(PlayerInsightState, sizeCacheId);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Sends method 418 either synchronously through Call or through CallAsync with callbacks.
        /// Subclasses supply Convert to turn the reply into T. The public fields are the request
        /// inputs and are read at the moment Call or CallAsync builds the args.
        /// </summary>
        public abstract class FacebookOAuthConnectCaller<T> {
            /// <summary>
            /// Must be set before either Call or CallAsync, since both use it without checking it
            /// for null.
            /// </summary>
            public PlayerIOChannel Channel;
            /// <summary>
            /// Set to true by the first CallAsync, and no code in this class sets it back. One
            /// instance therefore accepts a single CallAsync, while Call neither reads nor sets it.
            /// </summary>
            private bool inUse;
            /// <summary>
            /// Holds the success callback given to the accepted CallAsync, so that success can hand
            /// it the converted result.
            /// </summary>
            private Callback<T> onSuccess;
            public string GameId;
            public string AccessToken;
            public string PartnerId;
            public System.Collections.Generic.List<string> PlayerInsightSegments;
            public string ClientAPI;
            /// <summary>
            /// Kept as a dictionary here. PlayerIOConvert.Convert turns it into the KeyValuePair
            /// list the message carries when the args are built.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, string> ClientInfo;
            /// <summary>
            /// Gets the reply directly from the three-type-argument Channel.Call with method id 418
            /// and returns Convert of it. Because it does not touch inUse, it can be called any
            /// number of times.
            /// </summary>
            public T Call() {
                // ClientInfo is converted with PlayerIOConvert.Convert before it is sent. The
                // PlayerInsightSegments list is handed over as the same reference, so changing
                // that list before serialization changes what gets sent.
                return Convert(Channel.Call<PlayerIOChannel.FacebookOAuthConnectArgs, PlayerIOChannel.FacebookOAuthConnectOutput, PlayerIOError>(418, new PlayerIOChannel.FacebookOAuthConnectArgs {GameId=GameId, AccessToken=AccessToken, PartnerId=PartnerId, PlayerInsightSegments=PlayerInsightSegments, ClientAPI=ClientAPI, ClientInfo=PlayerIOConvert.Convert(ClientInfo)}));
            }
            /// <summary>
            /// Implemented by subclasses. Call applies it to the reply, and success applies it
            /// before invoking the user's callback.
            /// </summary>
            public abstract T Convert(PlayerIOChannel.FacebookOAuthConnectOutput output);
            /// <summary>
            /// Checks inUse, stores onSuccess, and builds the same args as Call. It then registers
            /// success as the channel's success callback, while onError goes straight to the
            /// channel.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    PlayerIOChannel channel = Channel;
                    int methodId = 418;
                    // The args are built now, so string fields reassigned after CallAsync returns
                    // do not reach this request.
                    PlayerIOChannel.FacebookOAuthConnectArgs args = new PlayerIOChannel.FacebookOAuthConnectArgs {GameId=GameId, AccessToken=AccessToken, PartnerId=PartnerId, PlayerInsightSegments=PlayerInsightSegments, ClientAPI=ClientAPI, ClientInfo=PlayerIOConvert.Convert(ClientInfo)};
                    // Wrapping success means Convert runs before the user's callback. The error
                    // path bypasses Convert entirely.
                    channel.Call<PlayerIOChannel.FacebookOAuthConnectArgs, PlayerIOChannel.FacebookOAuthConnectOutput, PlayerIOError>(methodId, args, new Callback<PlayerIOChannel.FacebookOAuthConnectOutput>(success), onError);
                    return;
                }
                // Reached only when inUse is already true, that is, after an earlier CallAsync on
                // this same instance.
                throw new System.Exception("Caller already in use");
            }
            /// <summary>
            /// Converts even when onSuccess is null, so Convert runs for every successful reply.
            /// The stored callback then receives the converted T.
            /// </summary>
            private void success(PlayerIOChannel.FacebookOAuthConnectOutput output) {
                T result = Convert(output);
                if (onSuccess!=null) {
                    onSuccess.Invoke(result);
                }
            }
        }
        /// <summary>
        /// Request for method id 421. It has the same layout as FacebookOAuthConnectArgs, except
        /// that fields 2 and 3 carry SteamAppId and SteamSessionTicket.
        /// </summary>
        public class SteamConnectArgs : IMessage {
            /// <summary>
            /// Holds the reference of the sizeCacheId last passed to CalculateSize, paired with
            /// cachedSize. It is null until the first sizing.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            private string gameId;
            private string steamAppId;
            private string steamSessionTicket;
            /// <summary>
            /// Repeated fields 4 and 6. Each stays null after Deserialize when no records with that
            /// number arrive.
            /// </summary>
            private System.Collections.Generic.List<string> playerInsightSegments;
            private string clientAPI;
            private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> clientInfo;
            public string GameId {
                get { return gameId; }
                set { gameId = value; }
            }
            public string SteamAppId {
                get { return steamAppId; }
                set { steamAppId = value; }
            }
            public string SteamSessionTicket {
                get { return steamSessionTicket; }
                set { steamSessionTicket = value; }
            }
            public System.Collections.Generic.List<string> PlayerInsightSegments {
                get { return playerInsightSegments; }
                set { playerInsightSegments = value; }
            }
            public string ClientAPI {
                get { return clientAPI; }
                set { clientAPI = value; }
            }
            public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> ClientInfo {
                get { return clientInfo; }
                set { clientInfo = value; }
            }
            /// <summary>
            /// Writes set fields in order 1 to 6. Null strings are left out, and each list field
            /// emits one record per non-null entry.
            /// </summary>
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                if (GameId!=null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(GameId);
                }
                if (SteamAppId!=null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(SteamAppId);
                }
                if (SteamSessionTicket!=null) {
                    writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(SteamSessionTicket);
                }
                // The list ["x"] yields one field-4 record. A null or empty list yields none, and
                // both read back as a null list.
                if (PlayerInsightSegments!=null&&PlayerInsightSegments.Count>0) {
                    foreach (string segment in PlayerInsightSegments) {
                        if (segment!=null) {
                            writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                            writer.WriteString(segment);
                        }
                    }
                }
                if (ClientAPI!=null) {
                    writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(ClientAPI);
                }
                // The pairs are written as nested messages under the caller's size token, so their
                // sizes match what CalculateSize counted for field 6.
                if (ClientInfo!=null&&ClientInfo.Count>0) {
                    foreach (PlayerIOChannel.KeyValuePair info in ClientInfo) {
                        if (info!=null) {
                            writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
                            writer.WriteMessage(info, sizeCacheId);
                        }
                    }
                }
            }
            /// <summary>
            /// Works like the other request's reader. Wrong wire types throw ParseException,
            /// unknown fields are skipped, scalars keep their last value and list records are
            /// appended.
            /// </summary>
            public void Deserialize(ProtocolReader reader) {
                int fieldId;
                WireFormat.WireType wireFormat;
                while (reader.ReadHeader(out fieldId, out wireFormat)) {
                    switch (fieldId) {
                        case 1:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                GameId = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(1, "GameId");
                            }
                            break;
                        case 2:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                SteamAppId = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(2, "SteamAppId");
                            }
                            break;
                        case 3:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                SteamSessionTicket = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(3, "SteamSessionTicket");
                            }
                            break;
                        case 4:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                // Created lazily on the first field-4 record, just as the
                                // ClientInfo list is created on the first field-6 record.
                                if (PlayerInsightSegments==null) {
                                    PlayerInsightSegments = new System.Collections.Generic.List<string>();
                                }
                                PlayerInsightSegments.Add(reader.ReadString());
                            }
                            else {
                                throw new ProtocolErrors.ParseException(4, "PlayerInsightSegments");
                            }
                            break;
                        case 5:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                ClientAPI = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(5, "ClientAPI");
                            }
                            break;
                        case 6:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                if (ClientInfo==null) {
                                    ClientInfo = new System.Collections.Generic.List<PlayerIOChannel.KeyValuePair>();
                                }
                                ClientInfo.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
                            }
                            else {
                                throw new ProtocolErrors.ParseException(6, "ClientInfo");
                            }
                            break;
                        default:
                            reader.Skip(fieldId, wireFormat);
                            break;
                    }
                }
            }
            /// <summary>
            /// Its conditions are kept identical to Serialize, so that for the same field values
            /// the cached total equals the number of bytes written.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId==sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (GameId!=null) {
                    size += ProtocolSize.GetTagSize(1)+ProtocolSize.GetStringSize(GameId);
                }
                if (SteamAppId!=null) {
                    size += ProtocolSize.GetTagSize(2)+ProtocolSize.GetStringSize(SteamAppId);
                }
                if (SteamSessionTicket!=null) {
                    size += ProtocolSize.GetTagSize(3)+ProtocolSize.GetStringSize(SteamSessionTicket);
                }
                // A null entry in the list adds nothing, matching the record Serialize skips for
                // it.
                if (PlayerInsightSegments!=null&&PlayerInsightSegments.Count>0) {
                    foreach (string segment in PlayerInsightSegments) {
                        if (segment!=null) {
                            size += ProtocolSize.GetTagSize(4)+ProtocolSize.GetStringSize(segment);
                        }
                    }
                }
                if (ClientAPI!=null) {
                    size += ProtocolSize.GetTagSize(5)+ProtocolSize.GetStringSize(ClientAPI);
                }
                if (ClientInfo!=null&&ClientInfo.Count>0) {
                    foreach (PlayerIOChannel.KeyValuePair info in ClientInfo) {
                        if (info!=null) {
                            size += ProtocolSize.GetTagSize(6)+ProtocolSize.GetMessageSize(info, sizeCacheId);
                        }
                    }
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Reply to method id 421. It has no FacebookUserId, so PartnerId is field 5 and
        /// PlayerInsightState is field 6, one lower than in FacebookOAuthConnectOutput. Code copied
        /// between the two must keep these numbers.
        /// </summary>
        public class SteamConnectOutput : IMessage {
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
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                if (Token!=null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(Token);
                }
                if (UserId!=null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(UserId);
                }
                // As in the other reply, false is omitted and reads back as the default false.
                if (ShowBranding) {
                    writer.WriteTag(3, WireFormat.WireType.Varint);
                    writer.WriteBool(ShowBranding);
                }
                if (GameFSRedirectMap!=null) {
                    writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(GameFSRedirectMap);
                }
                if (PartnerId!=null) {
                    writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(PartnerId);
                }
                // Written as field 6 here, whereas the other reply uses field 7 for its state.
                if (PlayerInsightState!=null) {
                    writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
                    writer.WriteMessage(PlayerInsightState, sizeCacheId);
                }
            }
            /// <summary>
            /// Cases 5 and 6 decode PartnerId and PlayerInsightState. A field-7 record, the number
            /// the other reply uses for its state, falls to the default branch and is skipped.
            /// </summary>
            public void Deserialize(ProtocolReader reader) {
                int fieldId;
                WireFormat.WireType wireFormat;
                while (reader.ReadHeader(out fieldId, out wireFormat)) {
                    switch (fieldId) {
                        case 1:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                Token = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(1, "Token");
                            }
                            break;
                        case 2:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                UserId = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(2, "UserId");
                            }
                            break;
                        case 3:
                            if (wireFormat == WireFormat.WireType.Varint) {
                                ShowBranding = reader.ReadBool();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(3, "ShowBranding");
                            }
                            break;
                        case 4:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                GameFSRedirectMap = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(4, "GameFSRedirectMap");
                            }
                            break;
                        case 5:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                PartnerId = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(5, "PartnerId");
                            }
                            break;
                        case 6:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                PlayerInsightState = reader.ReadMessage<PlayerIOChannel.PlayerInsightState>(new PlayerIOChannel.PlayerInsightState());
                            }
                            else {
                                throw new ProtocolErrors.ParseException(6, "PlayerInsightState");
                            }
                            break;
                        default:
                            reader.Skip(fieldId, wireFormat);
                            break;
                    }
                }
            }
            /// <summary>
            /// Counts tags 5 and 6 for PartnerId and PlayerInsightState, matching this class's own
            /// Serialize rather than the other reply's numbering.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId==sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (Token!=null) {
                    size += ProtocolSize.GetTagSize(1)+ProtocolSize.GetStringSize(Token);
                }
                if (UserId!=null) {
                    size += ProtocolSize.GetTagSize(2)+ProtocolSize.GetStringSize(UserId);
                }
                if (ShowBranding) {
                    size += ProtocolSize.GetTagSize(3)+ProtocolSize.GetBoolSize(ShowBranding);
                }
                if (GameFSRedirectMap!=null) {
                    size += ProtocolSize.GetTagSize(4)+ProtocolSize.GetStringSize(GameFSRedirectMap);
                }
                if (PartnerId!=null) {
                    size += ProtocolSize.GetTagSize(5)+ProtocolSize.GetStringSize(PartnerId);
                }
                if (PlayerInsightState!=null) {
                    size += ProtocolSize.GetTagSize(6)+ProtocolSize.GetMessageSize(PlayerInsightState, sizeCacheId);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Follows the same calling pattern as FacebookOAuthConnectCaller, but with method id 421
        /// and the Steam app id and session ticket in place of AccessToken and PartnerId.
        /// </summary>
        public abstract class SteamConnectCaller<T> {
            public PlayerIOChannel Channel;
            /// <summary>
            /// Becomes true on the first CallAsync, and no code in this class sets it back. A later
            /// CallAsync on the same instance throws, while Call ignores this flag.
            /// </summary>
            private bool inUse;
            private Callback<T> onSuccess;
            public string GameId;
            public string SteamAppId;
            public string SteamSessionTicket;
            /// <summary>
            /// Passed into the args by reference, so edits to this list before the channel
            /// serializes the message change the request.
            /// </summary>
            public System.Collections.Generic.List<string> PlayerInsightSegments;
            public string ClientAPI;
            public System.Collections.Generic.Dictionary<string, string> ClientInfo;
            /// <summary>
            /// Synchronous form. ClientInfo is converted at the moment of the call, and the reply
            /// goes straight to Convert.
            /// </summary>
            public T Call() {
                return Convert(Channel.Call<PlayerIOChannel.SteamConnectArgs, PlayerIOChannel.SteamConnectOutput, PlayerIOError>(421, new PlayerIOChannel.SteamConnectArgs {GameId=GameId, SteamAppId=SteamAppId, SteamSessionTicket=SteamSessionTicket, PlayerInsightSegments=PlayerInsightSegments, ClientAPI=ClientAPI, ClientInfo=PlayerIOConvert.Convert(ClientInfo)}));
            }
            public abstract T Convert(PlayerIOChannel.SteamConnectOutput output);
            /// <summary>
            /// Builds the args at call time. Field values reassigned after this returns do not
            /// reach the request, apart from changes made inside the shared PlayerInsightSegments
            /// list.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    PlayerIOChannel channel = Channel;
                    int methodId = 421;
                    PlayerIOChannel.SteamConnectArgs args = new PlayerIOChannel.SteamConnectArgs {GameId=GameId, SteamAppId=SteamAppId, SteamSessionTicket=SteamSessionTicket, PlayerInsightSegments=PlayerInsightSegments, ClientAPI=ClientAPI, ClientInfo=PlayerIOConvert.Convert(ClientInfo)};
                    // success is wrapped as the channel's callback so the reply is converted
                    // first. onError is handed to the channel unchanged.
                    channel.Call<PlayerIOChannel.SteamConnectArgs, PlayerIOChannel.SteamConnectOutput, PlayerIOError>(methodId, args, new Callback<PlayerIOChannel.SteamConnectOutput>(success), onError);
                    return;
                }
                throw new System.Exception("Caller already in use");
            }
            /// <summary>
            /// Runs Convert first and only then the stored callback. An exception thrown by Convert
            /// stops the callback from running.
            /// </summary>
            private void success(PlayerIOChannel.SteamConnectOutput output) {
                T result = Convert(output);
                if (onSuccess!=null) {
                    onSuccess.Invoke(result);
                }
            }
        }
        public partial class JoinClusterArgs : IMessage {
            /// <summary>
            /// Size token and cached length, used in the same way as in the other message types.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            /// <summary>
            /// Backing fields for the cluster-join request. The properties below read and write
            /// them directly, with no checks.
            /// </summary>
            private string clusterAccessKey;
            private bool isDevelopmentServer;
            /// <summary>
            /// Null until assigned. A list is used so that more than one port can be carried.
            /// </summary>
            private System.Collections.Generic.List<int> ports;
            private string machineName;
            private string version;
            private string machineId;
            private string os;
            private string cpu;
            /// <summary>
            /// The CPU and RAM figures are unsigned integers, so negative values cannot be stored
            /// in them.
            /// </summary>
            private uint cpuCores;
            private uint cpuLogicalCores;
            private uint cpuAddressWidth;
            private uint cpuMaxClockSpeed;
            private uint ramMegabytes;
            private uint ramSpeed;
            public string ClusterAccessKey {
                get { return clusterAccessKey; }
                set { clusterAccessKey = value; }
            }
            public bool IsDevelopmentServer {
                get { return isDevelopmentServer; }
                set { isDevelopmentServer = value; }
            }
            public System.Collections.Generic.List<int> Ports {
                get { return ports; }
                set { ports = value; }
            }
            public string MachineName {
                get { return machineName; }
                set { machineName = value; }
            }
            public string Version {
                get { return version; }
                set { version = value; }
            }
            public string MachineId {
                get { return machineId; }
                set { machineId = value; }
            }
            public string Os {
                get { return os; }
                set { os = value; }
            }
        }
    }
}
