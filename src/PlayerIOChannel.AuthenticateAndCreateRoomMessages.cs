/*
 * Defines the request and response messages for the authenticate and create-room calls and the
 * join-room request. Each message can write itself with a ProtocolWriter, read itself from a
 * ProtocolReader and report its encoded size. Every field has a number and a wire type: strings,
 * lists and nested messages are length-delimited, and booleans are varints. Writing skips null,
 * false and empty values, reading dispatches on the field number and skips unknown numbers, and
 * the size pass mirrors the write pass under a per-instance cache keyed by the identity of a
 * caller-supplied object. Two abstract caller classes copy their public fields into a request,
 * send it through a PlayerIOChannel and turn the response into a result through an abstract
 * Convert, either returned from Call or delivered through callbacks in CallAsync.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using PlayerIOClient.Internal;
using UnityEngine;
using ThreadPriority = System.Threading.ThreadPriority;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        public partial class AuthenticateArgs : IMessage
        {
            /// <summary>
            /// Writes each set field as a tag (field number and wire type) followed by its value,
            /// in field-number order 1 to 7. A null field, or a list that is null or empty,
            /// produces no bytes, so the reader sees it as absent. The checks here must match
            /// CalculateSize one for one, or the reported size will differ from what is written.
            /// </summary>
            public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                // Only null is skipped: an empty GameId is still written as field 1 with a
                // zero-length string, and reading it back gives an empty string rather than null.
                if (GameId != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(GameId);
                }

                if (ConnectionId != null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(ConnectionId);
                }

                // Repeated field: every non-null pair gets its own field-3 tag followed by the
                // nested message, so three pairs produce three tagged entries. Null entries are
                // dropped, so a list of [a, null, b] reads back as [a, b]. The sizeCacheId is
                // forwarded to each nested write, matching what CalculateSize passes to
                // GetMessageSize for the same item.
                if (AuthenticationArguments != null && AuthenticationArguments.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in AuthenticationArguments) {
                        if (item != null) {
                            writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }

                // Strings in a repeated field follow the same rule as the pairs above: one field-4
                // entry per non-null string, and nothing for a null or empty list.
                if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
                    foreach (string item in PlayerInsightSegments) {
                        if (item != null) {
                            writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                            writer.WriteString(item);
                        }
                    }
                }

                if (ClientAPI != null) {
                    writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(ClientAPI);
                }

                // ClientInfo uses the same KeyValuePair encoding as field 3 but under field 6,
                // which is how the reader keeps the two lists apart.
                if (ClientInfo != null && ClientInfo.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in ClientInfo) {
                        if (item != null) {
                            writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }

                // PlayCodes is written last as field 7. The reader does not depend on this order,
                // because it dispatches on each tag's number.
                if (PlayCodes != null && PlayCodes.Count > 0) {
                    foreach (string item in PlayCodes) {
                        if (item != null) {
                            writer.WriteTag(7, WireFormat.WireType.LengthDelimited);
                            writer.WriteString(item);
                        }
                    }
                }
            }

            /// <summary>
            /// Fills this instance from the reader by reading tag headers until ReadHeader returns
            /// false and routing each one by field number. Fields absent from the input keep
            /// whatever value the instance already had. List fields are appended to rather than
            /// replaced, so reading into a fresh instance gives just the decoded values, while
            /// reading into a used one merges the two.
            /// </summary>
            public void Deserialize(ProtocolReader reader)
            {
                int num;
                WireFormat.WireType wt;
                // num receives the field number and wt the wire type of the next value; the loop
                // ends when ReadHeader reports no further header.
                while (reader.ReadHeader(out num, out wt)) {
                    switch (num) {
                        case 1:
                            // A known field number with the wrong wire type is treated as
                            // malformed input. ParseException is thrown with the number and field
                            // name, and parsing stops partway, leaving fields read earlier already
                            // assigned.
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                // For a single string field a repeated tag overwrites the earlier
                                // value, so the last occurrence wins.
                                GameId = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(1, "GameId");
                            }
                            break;
                        case 2:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                ConnectionId = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(2, "ConnectionId");
                            }
                            break;
                        case 3:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                // The list is created only when the first entry arrives. On a
                                // fresh instance, input with no field-3 entries leaves
                                // AuthenticationArguments null, so an empty list written by
                                // Serialize reads back as null rather than as an empty list.
                                if (AuthenticationArguments == null) {
                                    AuthenticationArguments = new List<PlayerIOChannel.KeyValuePair>();
                                }
                                // Each field-3 entry is decoded by ReadMessage into a new
                                // KeyValuePair and appended, keeping the order in which entries
                                // were written.
                                AuthenticationArguments.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
                            } else {
                                throw new ProtocolErrors.ParseException(3, "AuthenticationArguments");
                            }
                            break;
                        case 4:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                if (PlayerInsightSegments == null) {
                                    PlayerInsightSegments = new List<string>();
                                }
                                PlayerInsightSegments.Add(reader.ReadString());
                            } else {
                                throw new ProtocolErrors.ParseException(4, "PlayerInsightSegments");
                            }
                            break;
                        case 5:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                ClientAPI = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(5, "ClientAPI");
                            }
                            break;
                        case 6:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                if (ClientInfo == null) {
                                    ClientInfo = new List<PlayerIOChannel.KeyValuePair>();
                                }
                                ClientInfo.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
                            } else {
                                throw new ProtocolErrors.ParseException(6, "ClientInfo");
                            }
                            break;
                        case 7:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                if (PlayCodes == null) {
                                    PlayCodes = new List<string>();
                                }
                                PlayCodes.Add(reader.ReadString());
                            } else {
                                throw new ProtocolErrors.ParseException(7, "PlayCodes");
                            }
                            break;
                        // Field numbers this class does not define are passed to Skip with their
                        // wire type, so the value is consumed and reading continues with the next
                        // header instead of failing.
                        default:
                            reader.Skip(num, wt);
                            break;
                    }
                }
            }

            /// <summary>
            /// Returns the encoded byte count of this message by summing, for each field, the same
            /// terms that Serialize writes. The result is cached against sizeCacheId, compared by
            /// reference. A second call with the same object returns the stored number without
            /// walking the lists again, even if fields changed in between; a different object
            /// forces a full recount.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                if (GameId != null) {
                    num += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(GameId);
                }

                if (ConnectionId != null) {
                    num += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(ConnectionId);
                }

                // Worked case: GameId is set, ConnectionId is null, and AuthenticationArguments
                // holds two pairs, one of them null. The sum is GetTagSize(1) +
                // GetStringSize(GameId) plus a single GetTagSize(3) + GetMessageSize term for the
                // non-null pair, exactly the entries Serialize emits.
                if (AuthenticationArguments != null && AuthenticationArguments.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in AuthenticationArguments) {
                        if (item != null) {
                            // The same sizeCacheId is passed to the nested size, so each pair is
                            // sized under the same id as this pass.
                            num += ProtocolSize.GetTagSize(3) + ProtocolSize.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }

                if (PlayerInsightSegments != null && PlayerInsightSegments.Count > 0) {
                    foreach (string item in PlayerInsightSegments) {
                        if (item != null) {
                            num += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(item);
                        }
                    }
                }

                if (ClientAPI != null) {
                    num += ProtocolSize.GetTagSize(5) + ProtocolSize.GetStringSize(ClientAPI);
                }

                if (ClientInfo != null && ClientInfo.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in ClientInfo) {
                        if (item != null) {
                            num += ProtocolSize.GetTagSize(6) + ProtocolSize.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }

                if (PlayCodes != null && PlayCodes.Count > 0) {
                    foreach (string item in PlayCodes) {
                        if (item != null) {
                            num += ProtocolSize.GetTagSize(7) + ProtocolSize.GetStringSize(item);
                        }
                    }
                }

                // The id and total are stored only after the full sum, so an exception thrown
                // midway leaves the previous cache entry untouched.
                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }

        /// <summary>
        /// Response to the authenticate call: Deserialize reads its eight numbered fields, and
        /// AuthenticateCaller.Convert consumes the result. It can also write itself and report its
        /// size under the same rules as the request messages, with booleans sent as varints only
        /// when true.
        /// </summary>
        public class AuthenticateOutput : IMessage
        {
            /// <summary>
            /// The authentication token.
            /// </summary>
            private string token;
            public string Token
            {
                get
                {
                    return this.token;
                }
                set
                {
                    this.token = value;
                }
            }

            private string userId;
            public string UserId
            {
                get
                {
                    return this.userId;
                }
                set
                {
                    this.userId = value;
                }
            }

            /// <summary>
            /// Whether the game should show PlayerIO branding for this player.
            /// </summary>
            private bool showBranding;
            public bool ShowBranding
            {
                get
                {
                    return this.showBranding;
                }
                set
                {
                    this.showBranding = value;
                }
            }

            private string gameFSRedirectMap;
            public string GameFSRedirectMap
            {
                get
                {
                    return this.gameFSRedirectMap;
                }
                set
                {
                    this.gameFSRedirectMap = value;
                }
            }

            /// <summary>
            /// The PlayerInsight state for this user.
            /// </summary>
            private PlayerIOChannel.PlayerInsightState playerInsightState;
            public PlayerIOChannel.PlayerInsightState PlayerInsightState
            {
                get
                {
                    return this.playerInsightState;
                }
                set
                {
                    this.playerInsightState = value;
                }
            }

            private List<PlayerIOChannel.StartDialog> startDialogs;
            public List<PlayerIOChannel.StartDialog> StartDialogs
            {
                get
                {
                    return this.startDialogs;
                }
                set
                {
                    this.startDialogs = value;
                }
            }

            private bool isSocialNetworkUser;
            public bool IsSocialNetworkUser
            {
                get
                {
                    return this.isSocialNetworkUser;
                }
                set
                {
                    this.isSocialNetworkUser = value;
                }
            }

            private List<string> newPlayCodes;
            public List<string> NewPlayCodes
            {
                get
                {
                    return this.newPlayCodes;
                }
                set
                {
                    this.newPlayCodes = value;
                }
            }

            public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                if (Token != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(Token);
                }

                if (UserId != null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(UserId);
                }

                // A false flag is not written at all, the same as an absent one. Since the reader
                // sets ShowBranding only when field 3 appears, false is what a fresh instance
                // reads back. When true, it is sent as a varint under field 3.
                if (ShowBranding != false) {
                    writer.WriteTag(3, WireFormat.WireType.Varint);
                    writer.WriteBool(ShowBranding);
                }

                if (GameFSRedirectMap != null) {
                    writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(GameFSRedirectMap);
                }

                // PlayerInsightState is a single nested message, written once under field 5 when
                // present. StartDialogs below uses the repeated form, with one field-6 entry per
                // non-null dialog.
                if (PlayerInsightState != null) {
                    writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
                    writer.WriteMessage(PlayerInsightState, sizeCacheId);
                }

                if (StartDialogs != null && StartDialogs.Count > 0) {
                    foreach (PlayerIOChannel.StartDialog item in StartDialogs) {
                        if (item != null) {
                            writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }

                if (IsSocialNetworkUser != false) {
                    writer.WriteTag(7, WireFormat.WireType.Varint);
                    writer.WriteBool(IsSocialNetworkUser);
                }

                if (NewPlayCodes != null && NewPlayCodes.Count > 0) {
                    foreach (string item in NewPlayCodes) {
                        if (item != null) {
                            writer.WriteTag(8, WireFormat.WireType.LengthDelimited);
                            writer.WriteString(item);
                        }
                    }
                }
            }

            /// <summary>
            /// Reads response fields by number in whatever order they arrive. Field 5 replaces
            /// PlayerInsightState with a newly read object each time it appears, so only the last
            /// occurrence is kept. Fields 6 and 8 accumulate into lists created on first use.
            /// </summary>
            public void Deserialize(ProtocolReader reader)
            {
                int num;
                WireFormat.WireType wt;
                while (reader.ReadHeader(out num, out wt)) {
                    switch (num) {
                        case 1:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                Token = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(1, "Token");
                            }
                            break;
                        case 2:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                UserId = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(2, "UserId");
                            }
                            break;
                        case 3:
                            // Boolean fields must arrive with the Varint wire type; a
                            // length-delimited value under field 3 or 7 throws ParseException.
                            if (wt == WireFormat.WireType.Varint) {
                                ShowBranding = reader.ReadBool();
                            } else {
                                throw new ProtocolErrors.ParseException(3, "ShowBranding");
                            }
                            break;
                        case 4:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                GameFSRedirectMap = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(4, "GameFSRedirectMap");
                            }
                            break;
                        case 5:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                PlayerInsightState = reader.ReadMessage(new PlayerIOChannel.PlayerInsightState());
                            } else {
                                throw new ProtocolErrors.ParseException(5, "PlayerInsightState");
                            }
                            break;
                        case 6:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                if (StartDialogs == null) {
                                    StartDialogs = new List<PlayerIOChannel.StartDialog>();
                                }
                                StartDialogs.Add(reader.ReadMessage(new PlayerIOChannel.StartDialog()));
                            } else {
                                throw new ProtocolErrors.ParseException(6, "StartDialogs");
                            }
                            break;
                        case 7:
                            if (wt == WireFormat.WireType.Varint) {
                                IsSocialNetworkUser = reader.ReadBool();
                            } else {
                                throw new ProtocolErrors.ParseException(7, "IsSocialNetworkUser");
                            }
                            break;
                        case 8:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                if (NewPlayCodes == null) {
                                    NewPlayCodes = new List<string>();
                                }
                                NewPlayCodes.Add(reader.ReadString());
                            } else {
                                throw new ProtocolErrors.ParseException(8, "NewPlayCodes");
                            }
                            break;
                        default:
                            reader.Skip(num, wt);
                            break;
                    }
                }
            }

            /// <summary>
            /// Size cache for CalculateSize: cachedSizeId holds the identity of the last id object
            /// used, and cachedSize the total computed for it. They start as null and 0.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            /// <summary>
            /// Sums tag and value sizes for every field Serialize would write. Because cachedSizeId
            /// starts as null, passing null as sizeCacheId to an instance never sized before
            /// matches the empty cache and returns 0 without counting. Example: with only Token set
            /// and ShowBranding true, the result is GetTagSize(1) + GetStringSize(Token) +
            /// GetTagSize(3) + GetBoolSize(true).
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                if (Token != null) {
                    num += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(Token);
                }

                if (UserId != null) {
                    num += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(UserId);
                }

                // Mirrors the write rule: a false ShowBranding contributes nothing, while true
                // adds its tag plus GetBoolSize.
                if (ShowBranding != false) {
                    num += ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(ShowBranding);
                }

                if (GameFSRedirectMap != null) {
                    num += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(GameFSRedirectMap);
                }

                if (PlayerInsightState != null) {
                    num += ProtocolSize.GetTagSize(5) + ProtocolSize.GetMessageSize(PlayerInsightState, sizeCacheId);
                }

                if (StartDialogs != null && StartDialogs.Count > 0) {
                    foreach (PlayerIOChannel.StartDialog item in StartDialogs) {
                        if (item != null) {
                            num += ProtocolSize.GetTagSize(6) + ProtocolSize.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }

                if (IsSocialNetworkUser != false) {
                    num += ProtocolSize.GetTagSize(7) + ProtocolSize.GetBoolSize(IsSocialNetworkUser);
                }

                if (NewPlayCodes != null && NewPlayCodes.Count > 0) {
                    foreach (string item in NewPlayCodes) {
                        if (item != null) {
                            num += ProtocolSize.GetTagSize(8) + ProtocolSize.GetStringSize(item);
                        }
                    }
                }

                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }

        /// <summary>
        /// Nested message carried in AuthenticateOutput.StartDialogs: a name as field 1 and a
        /// repeated list of KeyValuePair arguments as field 2. It follows the same write, read and
        /// size rules as the other messages here.
        /// </summary>
        public class StartDialog : IMessage
        {
            private string name;
            public string Name
            {
                get
                {
                    return this.name;
                }
                set
                {
                    this.name = value;
                }
            }

            private List<PlayerIOChannel.KeyValuePair> arguments;
            public List<PlayerIOChannel.KeyValuePair> Arguments
            {
                get
                {
                    return this.arguments;
                }
                set
                {
                    this.arguments = value;
                }
            }

            /// <summary>
            /// Writes Name, then one field-2 entry per non-null argument. With a null Name and no
            /// arguments nothing is written, and reading that back yields an instance with both
            /// left unset.
            /// </summary>
            public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                if (Name != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(Name);
                }

                if (Arguments != null && Arguments.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in Arguments) {
                        if (item != null) {
                            writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }
            }

            /// <summary>
            /// Arguments is appended to, not reset: each field-2 entry adds one pair, and the list
            /// stays null on a fresh instance when none arrive.
            /// </summary>
            public void Deserialize(ProtocolReader reader)
            {
                int num;
                WireFormat.WireType wt;
                while (reader.ReadHeader(out num, out wt)) {
                    switch (num) {
                        case 1:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                Name = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(1, "Name");
                            }
                            break;
                        case 2:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                if (Arguments == null) {
                                    Arguments = new List<PlayerIOChannel.KeyValuePair>();
                                }
                                Arguments.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
                            } else {
                                throw new ProtocolErrors.ParseException(2, "Arguments");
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
            /// <summary>
            /// Uses the same identity-keyed cache as the other messages. The total is the tag plus
            /// string size for Name, plus the tag plus message size for each non-null argument.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                if (Name != null) {
                    num += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(Name);
                }

                if (Arguments != null && Arguments.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in Arguments) {
                        if (item != null) {
                            num += ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }

                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }

        /// <summary>
        /// Base for authenticate calls: callers fill the public fields, and a subclass supplies
        /// Convert to turn the decoded AuthenticateOutput into T. Channel must be assigned before
        /// Call or CallAsync, since both send through it. The request is built from the field
        /// values at the moment of each call.
        /// </summary>
        public abstract class AuthenticateCaller<T>
        {
            public PlayerIOChannel Channel;
            /// <summary>
            /// Set to true by the first CallAsync. Nothing in this class sets it back, so a second
            /// CallAsync on the same instance throws. Call does not check it.
            /// </summary>
            private bool inUse;
            /// <summary>
            /// Success callback stored by CallAsync and invoked from success once the response has
            /// been converted.
            /// </summary>
            private Callback<T> onSuccess;
            public string GameId;

            public string ConnectionId;

            /// <summary>
            /// Kept as a dictionary here and turned into the KeyValuePair list of AuthenticateArgs
            /// by PlayerIOConvert.Convert at call time; ClientInfo is handled the same way.
            /// </summary>
            public Dictionary<string, string> AuthenticationArguments;

            /// <summary>
            /// Assigned to the request as the same list instance rather than a copy. Its non-null
            /// entries are what Serialize writes as field 4; PlayCodes is passed on the same way as
            /// field 7.
            /// </summary>
            public List<string> PlayerInsightSegments;

            public string ClientAPI;

            public Dictionary<string, string> ClientInfo;

            public List<string> PlayCodes;
            /// <summary>
            /// Implemented by subclasses to map the decoded response into the result type; it runs
            /// for both Call and CallAsync.
            /// </summary>
            public abstract T Convert(PlayerIOChannel.AuthenticateOutput output);
            /// <summary>
            /// Sends the request and returns the converted result directly. It does not touch inUse
            /// or onSuccess, so its use is independent of any earlier CallAsync on the same
            /// instance.
            /// </summary>
            public T Call()
            {
                // Builds AuthenticateArgs from the current public fields and passes method number
                // 13 to Channel.Call, with PlayerIOError as the error type. Convert then maps the
                // returned AuthenticateOutput to T.
                return Convert(Channel.Call<PlayerIOChannel.AuthenticateArgs, PlayerIOChannel.AuthenticateOutput, PlayerIOError>(13, new PlayerIOChannel.AuthenticateArgs() {
                    GameId = this.GameId, 
                    ConnectionId = this.ConnectionId, 
                    AuthenticationArguments = PlayerIOConvert.Convert(AuthenticationArguments), 
                    PlayerInsightSegments = this.PlayerInsightSegments, 
                    ClientAPI = this.ClientAPI, 
                    ClientInfo = PlayerIOConvert.Convert(ClientInfo), 
                    PlayCodes = this.PlayCodes
                }));
            }

            /// <summary>
            /// Callback form of Call. It sends a request built the same way and routes a successful
            /// response through success, which converts it and calls onSuccess. onError is handed
            /// straight to the channel, so errors never pass through Convert.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                // The flag is raised before the request is sent, so a second CallAsync on the same
                // instance throws even if the first has already finished.
                if (inUse) {
                    throw new Exception("Caller already in use");
                }
                inUse = true;
                // Stored before the request goes out, so success can find it whenever the channel
                // reports the response.
                this.onSuccess = onSuccess;
                Channel.Call<PlayerIOChannel.AuthenticateArgs, PlayerIOChannel.AuthenticateOutput, PlayerIOError>(13, new PlayerIOChannel.AuthenticateArgs() {
                    GameId = this.GameId, 
                    ConnectionId = this.ConnectionId, 
                    AuthenticationArguments = PlayerIOConvert.Convert(AuthenticationArguments), 
                    PlayerInsightSegments = this.PlayerInsightSegments, 
                    ClientAPI = this.ClientAPI, 
                    ClientInfo = PlayerIOConvert.Convert(ClientInfo), 
                    PlayCodes = this.PlayCodes
                }, success, onError);
            }

            /// <summary>
            /// Success path for CallAsync: Convert runs on every response, even when onSuccess is
            /// null, and its result is simply dropped in that case.
            /// </summary>
            private void success(PlayerIOChannel.AuthenticateOutput output)
            {
                var ret = Convert(output);
                if (onSuccess != null) {
                    onSuccess(ret);
                }
            }
        }

        /// <summary>
        /// Request for the create-room call: room id, type, visibility flag, custom room data as
        /// repeated KeyValuePair field 4, and a dev-room flag. It is written with the same null,
        /// false and empty skipping as the other messages.
        /// </summary>
        public class CreateRoomArgs : IMessage
        {
            /// <summary>
            /// The unique ID of the room.
            /// </summary>
            private string roomId;
            public string RoomId
            {
                get
                {
                    return this.roomId;
                }
                set
                {
                    this.roomId = value;
                }
            }

            /// <summary>
            /// The type of the room.
            /// </summary>
            private string roomType;
            public string RoomType
            {
                get
                {
                    return this.roomType;
                }
                set
                {
                    this.roomType = value;
                }
            }

            /// <summary>
            /// Whether the room is a visible room.
            /// </summary>
            private bool visible;
            public bool Visible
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

            /// <summary>
            /// Custom data for the room.
            /// </summary>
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

            /// <summary>
            /// Whether the room is a development room.
            /// </summary>
            private bool isDevRoom;
            public bool IsDevRoom
            {
                get
                {
                    return this.isDevRoom;
                }
                set
                {
                    this.isDevRoom = value;
                }
            }

            public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                if (RoomId != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(RoomId);
                }

                if (RoomType != null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(RoomType);
                }

                // Visible and IsDevRoom are written only when true, so a reader with a fresh
                // instance sees false for both when they were false here.
                if (Visible != false) {
                    writer.WriteTag(3, WireFormat.WireType.Varint);
                    writer.WriteBool(Visible);
                }

                if (RoomData != null && RoomData.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in RoomData) {
                        if (item != null) {
                            writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }

                if (IsDevRoom != false) {
                    writer.WriteTag(5, WireFormat.WireType.Varint);
                    writer.WriteBool(IsDevRoom);
                }
            }

            /// <summary>
            /// Fields may arrive in any order. RoomData grows by one pair per field-4 entry and
            /// stays null on a fresh instance when none arrive, while the two flags accept only the
            /// Varint wire type.
            /// </summary>
            public void Deserialize(ProtocolReader reader)
            {
                int num;
                WireFormat.WireType wt;
                while (reader.ReadHeader(out num, out wt)) {
                    switch (num) {
                        case 1:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                RoomId = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(1, "RoomId");
                            }
                            break;
                        case 2:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                RoomType = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(2, "RoomType");
                            }
                            break;
                        case 3:
                            if (wt == WireFormat.WireType.Varint) {
                                Visible = reader.ReadBool();
                            } else {
                                throw new ProtocolErrors.ParseException(3, "Visible");
                            }
                            break;
                        case 4:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                if (RoomData == null) {
                                    RoomData = new List<PlayerIOChannel.KeyValuePair>();
                                }
                                RoomData.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
                            } else {
                                throw new ProtocolErrors.ParseException(4, "RoomData");
                            }
                            break;
                        case 5:
                            if (wt == WireFormat.WireType.Varint) {
                                IsDevRoom = reader.ReadBool();
                            } else {
                                throw new ProtocolErrors.ParseException(5, "IsDevRoom");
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
            /// <summary>
            /// Example: with RoomId and RoomType set, Visible true and RoomData null, the total is
            /// GetTagSize(1) + GetStringSize(RoomId) + GetTagSize(2) + GetStringSize(RoomType) +
            /// GetTagSize(3) + GetBoolSize(true). The result is cached against the sizeCacheId
            /// object, as in the other messages.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                if (RoomId != null) {
                    num += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(RoomId);
                }

                if (RoomType != null) {
                    num += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(RoomType);
                }

                if (Visible != false) {
                    num += ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(Visible);
                }

                if (RoomData != null && RoomData.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in RoomData) {
                        if (item != null) {
                            num += ProtocolSize.GetTagSize(4) + ProtocolSize.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }

                if (IsDevRoom != false) {
                    num += ProtocolSize.GetTagSize(5) + ProtocolSize.GetBoolSize(IsDevRoom);
                }

                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }

        /// <summary>
        /// Response to the create-room call, holding only the new room's id as field 1. An unset
        /// RoomId writes nothing and reads back as null.
        /// </summary>
        public class CreateRoomOutput : IMessage
        {
            /// <summary>
            /// The id of the room just created.
            /// </summary>
            private string roomId;
            public string RoomId
            {
                get
                {
                    return this.roomId;
                }
                set
                {
                    this.roomId = value;
                }
            }

            public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                if (RoomId != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(RoomId);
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
                                RoomId = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(1, "RoomId");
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
            /// <summary>
            /// With RoomId null the total is 0, and that 0 is what gets cached for this id.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                if (RoomId != null) {
                    num += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(RoomId);
                }

                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }

        /// <summary>
        /// Base for create-room calls, following the same pattern as AuthenticateCaller. The public
        /// fields become a CreateRoomArgs at call time, method number 21 is passed to Channel.Call,
        /// and a subclass's Convert maps the CreateRoomOutput to T.
        /// </summary>
        public abstract class CreateRoomCaller<T>
        {
            public PlayerIOChannel Channel;
            private bool inUse;
            private Callback<T> onSuccess;
            /// <summary>
            /// The unique room Id
            /// </summary>
            public string RoomId;

            /// <summary>
            /// The roomType
            /// </summary>
            public string RoomType;

            /// <summary>
            /// Specifies whether the room should be visible
            /// </summary>
            public bool Visible;

            /// <summary>
            /// Kept as a dictionary and converted by PlayerIOConvert.Convert into the KeyValuePair
            /// list that CreateRoomArgs writes as field 4.
            /// </summary>
            public Dictionary<string, string> RoomData;

            /// <summary>
            /// true to create a devroom
            /// </summary>
            public bool IsDevRoom;
            public abstract T Convert(PlayerIOChannel.CreateRoomOutput output);
            public T Call()
            {
                // Returns the converted result directly and, like AuthenticateCaller.Call, ignores
                // inUse.
                return Convert(Channel.Call<PlayerIOChannel.CreateRoomArgs, PlayerIOChannel.CreateRoomOutput, PlayerIOError>(21, new PlayerIOChannel.CreateRoomArgs() {
                    RoomId = this.RoomId, 
                    RoomType = this.RoomType, 
                    Visible = this.Visible, 
                    RoomData = PlayerIOConvert.Convert(RoomData), 
                    IsDevRoom = this.IsDevRoom
                }));
            }

            /// <summary>
            /// Accepts one call per instance: inUse is raised before sending and never lowered in
            /// this class, so reuse throws. The success callback is stored first so success can
            /// deliver the converted result; onError goes to the channel unchanged.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (inUse) {
                    throw new Exception("Caller already in use");
                }
                inUse = true;
                this.onSuccess = onSuccess;
                Channel.Call<PlayerIOChannel.CreateRoomArgs, PlayerIOChannel.CreateRoomOutput, PlayerIOError>(21, new PlayerIOChannel.CreateRoomArgs() {
                    RoomId = this.RoomId, 
                    RoomType = this.RoomType, 
                    Visible = this.Visible, 
                    RoomData = PlayerIOConvert.Convert(RoomData), 
                    IsDevRoom = this.IsDevRoom
                }, success, onError);
            }

            /// <summary>
            /// Converts the response even when no success callback was given; the result is
            /// delivered only when onSuccess is non-null.
            /// </summary>
            private void success(PlayerIOChannel.CreateRoomOutput output)
            {
                var ret = Convert(output);
                if (onSuccess != null) {
                    onSuccess(ret);
                }
            }
        }

        /// <summary>
        /// Request for joining a room: the room id as field 1, join data as repeated KeyValuePair
        /// field 2, and the dev-room flag as varint field 3, sent only when true.
        /// </summary>
        public class JoinRoomArgs : IMessage
        {
            private string roomId;
            public string RoomId
            {
                get
                {
                    return this.roomId;
                }
                set
                {
                    this.roomId = value;
                }
            }


            private List<PlayerIOChannel.KeyValuePair> joinData;
            public List<PlayerIOChannel.KeyValuePair> JoinData
            {
                get
                {
                    return this.joinData;
                }
                set
                {
                    this.joinData = value;
                }
            }

            private bool isDevRoom;
            public bool IsDevRoom
            {
                get
                {
                    return this.isDevRoom;
                }
                set
                {
                    this.isDevRoom = value;
                }
            }

            /// <summary>
            /// Follows the same skipping rules: a null RoomId, a null or empty JoinData and a false
            /// IsDevRoom add nothing, so a default instance writes zero bytes.
            /// </summary>
            public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                if (RoomId != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(RoomId);
                }

                if (JoinData != null && JoinData.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in JoinData) {
                        if (item != null) {
                            writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                            writer.WriteMessage(item, sizeCacheId);
                        }
                    }
                }

                if (IsDevRoom != false) {
                    writer.WriteTag(3, WireFormat.WireType.Varint);
                    writer.WriteBool(IsDevRoom);
                }
            }

            /// <summary>
            /// JoinData gains one pair per field-2 entry. A wrong wire type for any of the three
            /// known fields throws ParseException, and other numbers are skipped.
            /// </summary>
            public void Deserialize(ProtocolReader reader)
            {
                int num;
                WireFormat.WireType wt;
                while (reader.ReadHeader(out num, out wt)) {
                    switch (num) {
                        case 1:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                RoomId = reader.ReadString();
                            } else {
                                throw new ProtocolErrors.ParseException(1, "RoomId");
                            }
                            break;
                        case 2:
                            if (wt == WireFormat.WireType.LengthDelimited) {
                                if (JoinData == null) {
                                    JoinData = new List<PlayerIOChannel.KeyValuePair>();
                                }
                                JoinData.Add(reader.ReadMessage(new PlayerIOChannel.KeyValuePair()));
                            } else {
                                throw new ProtocolErrors.ParseException(2, "JoinData");
                            }
                            break;
                        case 3:
                            if (wt == WireFormat.WireType.Varint) {
                                IsDevRoom = reader.ReadBool();
                            } else {
                                throw new ProtocolErrors.ParseException(3, "IsDevRoom");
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
            /// <summary>
            /// Mirrors Serialize term by term and caches the total against the sizeCacheId object;
            /// a default instance counts to 0.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                var num = 0;
                if (RoomId != null) {
                    num += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(RoomId);
                }

                if (JoinData != null && JoinData.Count > 0) {
                    foreach (PlayerIOChannel.KeyValuePair item in JoinData) {
                        if (item != null) {
                            num += ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId);
                        }
                    }
                }

                if (IsDevRoom != false) {
                    num += ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(IsDevRoom);
                }

                cachedSizeId = sizeCacheId;
                cachedSize = num;
                return num;
            }
        }

        public partial class JoinRoomOutput : IMessage
        {
            /// <summary>
            /// Size cache state for JoinRoomOutput, keyed by the identity of the sizeCacheId object
            /// as in the other messages.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            private string joinKey;

            private List<PlayerIOChannel.ServerEndpoint> endpoints;
        }
    }
}
