namespace PlayerIOClient.Internal {
    public abstract partial class PlayerIOChannel {
        public partial class identifier604 : IMessage {
            public string identifier606 {
                get { return pl; }
                set { pl = value; }
            }
            public string identifier607 {
                get { return pm; }
                set { pm = value; }
            }
            public System.Collections.Generic.List<string> identifier608 {
                get { return pn; }
                set { pn = value; }
            }
            public string identifier609 {
                get { return po; }
                set { po = value; }
            }
            public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> identifier610 {
                get { return pp; }
                set { pp = value; }
            }
            /// <summary>
            /// Writes only the fields that are set, in field-number order: a null string or an
            /// empty or null list adds nothing to the output. Each field is tagged
            /// length-delimited, which Deserialize below checks before it reads the field back.
            /// </summary>
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                // The identifier605 property is not among the accessors shown here, so its backing
                // field lives in another part of this partial class.
                if (identifier605!=null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier605);
                }
                if (identifier606!=null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier606);
                }
                if (identifier607!=null) {
                    writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier607);
                }
                // A repeated field is written as one tag and value per element, not as a packed
                // block, so three segments produce three separate field-4 entries.
                if (identifier608!=null&&identifier608.Count>0) {
                    foreach (string segment in identifier608) {
                        // Null elements are dropped without any error, so the receiver can get
                        // fewer segments than the list holds. CalculateSize skips the same nulls,
                        // which keeps the computed size equal to the bytes actually written.
                        if (segment!=null) {
                            writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                            writer.WriteString(segment);
                        }
                    }
                }
                if (identifier609!=null) {
                    writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier609);
                }
                if (identifier610!=null&&identifier610.Count>0) {
                    foreach (PlayerIOChannel.KeyValuePair info in identifier610) {
                        if (info!=null) {
                            writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
                            // The nested message is written with the same sizeCacheId, so its
                            // length prefix can reuse the size cached while the outer message was
                            // being sized.
                            writer.WriteMessage(info, sizeCacheId);
                        }
                    }
                }
            }
            /// <summary>
            /// Reads header after header until the reader reports no more. A field that appears
            /// more than once overwrites the earlier value when it is scalar and appends when it is
            /// repeated. A known field number carrying the wrong wire type throws, naming that
            /// field.
            /// </summary>
            public void Deserialize(ProtocolReader reader) {
                int fieldId;
                WireFormat.WireType wireFormat;
                while (reader.ReadHeader(out fieldId, out wireFormat)) {
                    switch (fieldId) {
                        case 1:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier605 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(1, "GameId");
                            }
                            break;
                        case 2:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier606 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(2, "AccessToken");
                            }
                            break;
                        case 3:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier607 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(3, "PartnerId");
                            }
                            break;
                        case 4:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                // The list is created lazily, so when no field-4 entries arrive it
                                // stays null, or keeps any list that was already assigned, rather
                                // than becoming an empty list.
                                if (identifier608==null) {
                                    identifier608 = new System.Collections.Generic.List<string>();
                                }
                                identifier608.Add(reader.ReadString());
                            }
                            else {
                                throw new ProtocolErrors.ParseException(4, "PlayerInsightSegments");
                            }
                            break;
                        case 5:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier609 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(5, "ClientAPI");
                            }
                            break;
                        case 6:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                if (identifier610==null) {
                                    identifier610 = new System.Collections.Generic.List<PlayerIOChannel.KeyValuePair>();
                                }
                                identifier610.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
                            }
                            else {
                                throw new ProtocolErrors.ParseException(6, "ClientInfo");
                            }
                            break;
                        default:
                            // Unknown field numbers are skipped rather than rejected, so a newer
                            // peer can add fields without breaking this parser.
                            reader.Skip(fieldId, wireFormat);
                            break;
                    }
                }
            }
            /// <summary>
            /// Returns the encoded byte count. The result is remembered against the sizeCacheId
            /// object and compared by reference, so a caller has to pass a new object whenever
            /// field values may have changed, or it gets a stale size.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId==sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (identifier605!=null) {
                    // Each term is the tag size plus the encoded string size. For example, tag 1
                    // takes one byte, and a 5-byte UTF-8 string takes one length byte plus five
                    // data bytes, for 7 in all.
                    size += ProtocolSize.GetTagSize(1)+ProtocolSize.GetStringSize(identifier605);
                }
                if (identifier606!=null) {
                    size += ProtocolSize.GetTagSize(2)+ProtocolSize.GetStringSize(identifier606);
                }
                if (identifier607!=null) {
                    size += ProtocolSize.GetTagSize(3)+ProtocolSize.GetStringSize(identifier607);
                }
                if (identifier608!=null&&identifier608.Count>0) {
                    foreach (string segment in identifier608) {
                        if (segment!=null) {
                            size += ProtocolSize.GetTagSize(4)+ProtocolSize.GetStringSize(segment);
                        }
                    }
                }
                if (identifier609!=null) {
                    size += ProtocolSize.GetTagSize(5)+ProtocolSize.GetStringSize(identifier609);
                }
                if (identifier610!=null&&identifier610.Count>0) {
                    foreach (PlayerIOChannel.KeyValuePair info in identifier610) {
                        if (info!=null) {
                            size += ProtocolSize.GetTagSize(6)+ProtocolSize.GetMessageSize(info, sizeCacheId);
                        }
                    }
                }
                // The cache is stored only after the full sum is computed, so an exception thrown
                // partway through leaves the previous cache entry in place.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Reply to the method-418 call. Token and user id come back as fields 1 and 2; its field
        /// numbers match the Steam reply from field 1 to field 4 and differ from field 5 onward.
        /// </summary>
        public class identifier611 : IMessage {
            private object cachedSizeId;
            private int cachedSize;
            private string token;
            private string userId;
            private bool showBranding;
            private string gameFSRedirectMap;
            private string facebookUserId;
            private string partnerId;
            private PlayerIOChannel.PlayerInsightState playerInsightState;
            public string identifier612 {
                get { return token; }
                set { token = value; }
            }
            public string identifier613 {
                get { return userId; }
                set { userId = value; }
            }
            public bool identifier614 {
                get { return showBranding; }
                set { showBranding = value; }
            }
            public string identifier615 {
                get { return gameFSRedirectMap; }
                set { gameFSRedirectMap = value; }
            }
            public string identifier616 {
                get { return facebookUserId; }
                set { facebookUserId = value; }
            }
            public string identifier617 {
                get { return partnerId; }
                set { partnerId = value; }
            }
            public PlayerIOChannel.PlayerInsightState identifier618 {
                get { return playerInsightState; }
                set { playerInsightState = value; }
            }
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                if (identifier612!=null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier612);
                }
                if (identifier613!=null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier613);
                }
                // The bool is written only when true, so false and never-set look the same on the
                // wire, and a reader sees false in both cases.
                if (identifier614) {
                    writer.WriteTag(3, WireFormat.WireType.Varint);
                    writer.WriteBool(identifier614);
                }
                if (identifier615!=null) {
                    writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier615);
                }
                if (identifier616!=null) {
                    writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier616);
                }
                if (identifier617!=null) {
                    writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier617);
                }
                // Unlike the repeated fields above, this single nested message is emitted whenever
                // it is not null, even if it has no content.
                if (identifier618!=null) {
                    writer.WriteTag(7, WireFormat.WireType.LengthDelimited);
                    writer.WriteMessage(identifier618, sizeCacheId);
                }
            }
            public void Deserialize(ProtocolReader reader) {
                int fieldId;
                WireFormat.WireType wireFormat;
                while (reader.ReadHeader(out fieldId, out wireFormat)) {
                    switch (fieldId) {
                        case 1:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier612 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(1, "Token");
                            }
                            break;
                        case 2:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier613 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(2, "UserId");
                            }
                            break;
                        case 3:
                            // This is the only field here that must arrive as a varint. Every
                            // other field expects the length-delimited wire type.
                            if (wireFormat == WireFormat.WireType.Varint) {
                                identifier614 = reader.ReadBool();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(3, "ShowBranding");
                            }
                            break;
                        case 4:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier615 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(4, "GameFSRedirectMap");
                            }
                            break;
                        case 5:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier616 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(5, "FacebookUserId");
                            }
                            break;
                        case 6:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier617 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(6, "PartnerId");
                            }
                            break;
                        case 7:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier618 = reader.ReadMessage<PlayerIOChannel.PlayerInsightState>(new PlayerIOChannel.PlayerInsightState());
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
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId==sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (identifier612!=null) {
                    size += ProtocolSize.GetTagSize(1)+ProtocolSize.GetStringSize(identifier612);
                }
                if (identifier613!=null) {
                    size += ProtocolSize.GetTagSize(2)+ProtocolSize.GetStringSize(identifier613);
                }
                // Mirrors the true-only rule in Serialize, so a false flag adds no bytes to the
                // total.
                if (identifier614) {
                    size += ProtocolSize.GetTagSize(3)+ProtocolSize.GetBoolSize(identifier614);
                }
                if (identifier615!=null) {
                    size += ProtocolSize.GetTagSize(4)+ProtocolSize.GetStringSize(identifier615);
                }
                if (identifier616!=null) {
                    size += ProtocolSize.GetTagSize(5)+ProtocolSize.GetStringSize(identifier616);
                }
                if (identifier617!=null) {
                    size += ProtocolSize.GetTagSize(6)+ProtocolSize.GetStringSize(identifier617);
                }
                if (identifier618!=null) {
                    size += ProtocolSize.GetTagSize(7)+ProtocolSize.GetMessageSize(identifier618, sizeCacheId);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Login caller for method 418. Fill in the public fields, then use either Call or
        /// CallAsync. A subclass decides, through Convert, what result type T the reply becomes.
        /// </summary>
        public abstract class identifier619<T> {
            public PlayerIOChannel Channel;
            private bool inUse;
            private Callback<T> onSuccess;
            public string GameId;
            public string AccessToken;
            public string PartnerId;
            public System.Collections.Generic.List<string> PlayerInsightSegments;
            public string ClientAPI;
            public System.Collections.Generic.Dictionary<string, string> ClientInfo;
            /// <summary>
            /// Makes a blocking call on Channel and converts the reply. It does not check or set
            /// inUse, so it can run even while an async call is still pending.
            /// </summary>
            public T Call() {
                // ClientInfo is converted with PlayerIOConvert.Convert before it is sent. The
                // PlayerInsightSegments list is handed over as the same reference, so changing
                // that list before serialization changes what gets sent.
                return Convert(Channel.Call<PlayerIOChannel.identifier604, PlayerIOChannel.identifier611, PlayerIOError>(418, new PlayerIOChannel.identifier604 {identifier605=GameId, identifier606=AccessToken, identifier607=PartnerId, identifier608=PlayerInsightSegments, identifier609=ClientAPI, identifier610=PlayerIOConvert.Convert(ClientInfo)}));
            }
            public abstract T Convert(PlayerIOChannel.identifier611 output);
            /// <summary>
            /// One-shot guard: once CallAsync has started, a second call throws. Nothing shown here
            /// ever resets inUse, so each instance can run at most one asynchronous login.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    // The callback is stored before the call is issued, so it is already in place
                    // if the channel completes and invokes success right away.
                    this.onSuccess = onSuccess;
                    PlayerIOChannel channel = Channel;
                    int methodId = 418;
                    PlayerIOChannel.identifier604 args = new PlayerIOChannel.identifier604 {identifier605=GameId, identifier606=AccessToken, identifier607=PartnerId, identifier608=PlayerInsightSegments, identifier609=ClientAPI, identifier610=PlayerIOConvert.Convert(ClientInfo)};
                    // On success, the private success method converts the reply first. onError
                    // goes straight to the channel, so errors never pass through Convert.
                    channel.Call<PlayerIOChannel.identifier604, PlayerIOChannel.identifier611, PlayerIOError>(methodId, args, new Callback<PlayerIOChannel.identifier611>(success), onError);
                    return;
                }
                throw new System.Exception("Caller already in use");
            }
            /// <summary>
            /// Convert always runs, even when onSuccess is null. That means any side effects in a
            /// subclass's conversion still happen when the caller passes no callback.
            /// </summary>
            private void success(PlayerIOChannel.identifier611 output) {
                T result = Convert(output);
                if (onSuccess!=null) {
                    onSuccess.Invoke(result);
                }
            }
        }
        /// <summary>
        /// Request for method 421, the Steam login. It uses the same field layout as the method-418
        /// request, except that fields 2 and 3 carry the Steam app id and the session ticket
        /// instead of the access token and partner id.
        /// </summary>
        public class identifier620 : IMessage {
            private object cachedSizeId;
            private int cachedSize;
            private string gameId;
            private string steamAppId;
            private string steamSessionTicket;
            private System.Collections.Generic.List<string> playerInsightSegments;
            private string clientAPI;
            private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> clientInfo;
            public string identifier621 {
                get { return gameId; }
                set { gameId = value; }
            }
            public string identifier622 {
                get { return steamAppId; }
                set { steamAppId = value; }
            }
            public string identifier623 {
                get { return steamSessionTicket; }
                set { steamSessionTicket = value; }
            }
            public System.Collections.Generic.List<string> identifier624 {
                get { return playerInsightSegments; }
                set { playerInsightSegments = value; }
            }
            public string identifier625 {
                get { return clientAPI; }
                set { clientAPI = value; }
            }
            public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> identifier626 {
                get { return clientInfo; }
                set { clientInfo = value; }
            }
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                if (identifier621!=null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier621);
                }
                if (identifier622!=null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier622);
                }
                if (identifier623!=null) {
                    writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier623);
                }
                // The repeated fields follow the same one-entry-per-element and null-skipping
                // rules as the token request, and CalculateSize has to skip exactly the same
                // elements.
                if (identifier624!=null&&identifier624.Count>0) {
                    foreach (string segment in identifier624) {
                        if (segment!=null) {
                            writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                            writer.WriteString(segment);
                        }
                    }
                }
                if (identifier625!=null) {
                    writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier625);
                }
                if (identifier626!=null&&identifier626.Count>0) {
                    foreach (PlayerIOChannel.KeyValuePair info in identifier626) {
                        if (info!=null) {
                            writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
                            writer.WriteMessage(info, sizeCacheId);
                        }
                    }
                }
            }
            public void Deserialize(ProtocolReader reader) {
                int fieldId;
                WireFormat.WireType wireFormat;
                while (reader.ReadHeader(out fieldId, out wireFormat)) {
                    switch (fieldId) {
                        case 1:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier621 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(1, "GameId");
                            }
                            break;
                        case 2:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier622 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(2, "SteamAppId");
                            }
                            break;
                        case 3:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier623 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(3, "SteamSessionTicket");
                            }
                            break;
                        case 4:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                if (identifier624==null) {
                                    identifier624 = new System.Collections.Generic.List<string>();
                                }
                                identifier624.Add(reader.ReadString());
                            }
                            else {
                                throw new ProtocolErrors.ParseException(4, "PlayerInsightSegments");
                            }
                            break;
                        case 5:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier625 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(5, "ClientAPI");
                            }
                            break;
                        case 6:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                if (identifier626==null) {
                                    identifier626 = new System.Collections.Generic.List<PlayerIOChannel.KeyValuePair>();
                                }
                                // Each ClientInfo entry is parsed into a new instance and
                                // appended, so the entries keep the order in which they arrived on
                                // the wire.
                                identifier626.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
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
            /// Sizes are cached by reference identity of sizeCacheId. Passing the object used in
            /// the last computation returns the old total without recomputing it.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId==sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (identifier621!=null) {
                    size += ProtocolSize.GetTagSize(1)+ProtocolSize.GetStringSize(identifier621);
                }
                if (identifier622!=null) {
                    size += ProtocolSize.GetTagSize(2)+ProtocolSize.GetStringSize(identifier622);
                }
                if (identifier623!=null) {
                    size += ProtocolSize.GetTagSize(3)+ProtocolSize.GetStringSize(identifier623);
                }
                if (identifier624!=null&&identifier624.Count>0) {
                    foreach (string segment in identifier624) {
                        if (segment!=null) {
                            size += ProtocolSize.GetTagSize(4)+ProtocolSize.GetStringSize(segment);
                        }
                    }
                }
                if (identifier625!=null) {
                    size += ProtocolSize.GetTagSize(5)+ProtocolSize.GetStringSize(identifier625);
                }
                if (identifier626!=null&&identifier626.Count>0) {
                    foreach (PlayerIOChannel.KeyValuePair info in identifier626) {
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
        /// Reply to the Steam login. It has no Facebook field, so PartnerId is field 5 and
        /// PlayerInsightState is field 6, not 6 and 7 as in the method-418 reply. The two replies
        /// are not interchangeable on the wire.
        /// </summary>
        public class identifier627 : IMessage {
            private object cachedSizeId;
            private int cachedSize;
            private string token;
            private string userId;
            private bool showBranding;
            private string gameFSRedirectMap;
            private string partnerId;
            private PlayerIOChannel.PlayerInsightState playerInsightState;
            public string identifier628 {
                get { return token; }
                set { token = value; }
            }
            public string identifier629 {
                get { return userId; }
                set { userId = value; }
            }
            public bool identifier630 {
                get { return showBranding; }
                set { showBranding = value; }
            }
            public string identifier631 {
                get { return gameFSRedirectMap; }
                set { gameFSRedirectMap = value; }
            }
            public string identifier632 {
                get { return partnerId; }
                set { partnerId = value; }
            }
            public PlayerIOChannel.PlayerInsightState identifier633 {
                get { return playerInsightState; }
                set { playerInsightState = value; }
            }
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                if (identifier628!=null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier628);
                }
                if (identifier629!=null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier629);
                }
                // The same true-only rule as the other reply applies: a false value is never
                // written.
                if (identifier630) {
                    writer.WriteTag(3, WireFormat.WireType.Varint);
                    writer.WriteBool(identifier630);
                }
                if (identifier631!=null) {
                    writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier631);
                }
                if (identifier632!=null) {
                    writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(identifier632);
                }
                if (identifier633!=null) {
                    writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
                    writer.WriteMessage(identifier633, sizeCacheId);
                }
            }
            public void Deserialize(ProtocolReader reader) {
                int fieldId;
                WireFormat.WireType wireFormat;
                while (reader.ReadHeader(out fieldId, out wireFormat)) {
                    switch (fieldId) {
                        case 1:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier628 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(1, "Token");
                            }
                            break;
                        case 2:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier629 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(2, "UserId");
                            }
                            break;
                        case 3:
                            // ShowBranding needs a varint. Any other wire type on field 3 throws
                            // instead of being skipped.
                            if (wireFormat == WireFormat.WireType.Varint) {
                                identifier630 = reader.ReadBool();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(3, "ShowBranding");
                            }
                            break;
                        case 4:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier631 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(4, "GameFSRedirectMap");
                            }
                            break;
                        case 5:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier632 = reader.ReadString();
                            }
                            else {
                                throw new ProtocolErrors.ParseException(5, "PartnerId");
                            }
                            break;
                        case 6:
                            if (wireFormat == WireFormat.WireType.LengthDelimited) {
                                identifier633 = reader.ReadMessage<PlayerIOChannel.PlayerInsightState>(new PlayerIOChannel.PlayerInsightState());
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
            public int CalculateSize(object sizeCacheId) {
                if (cachedSizeId==sizeCacheId) {
                    return cachedSize;
                }
                int size = 0;
                if (identifier628!=null) {
                    size += ProtocolSize.GetTagSize(1)+ProtocolSize.GetStringSize(identifier628);
                }
                if (identifier629!=null) {
                    size += ProtocolSize.GetTagSize(2)+ProtocolSize.GetStringSize(identifier629);
                }
                if (identifier630) {
                    size += ProtocolSize.GetTagSize(3)+ProtocolSize.GetBoolSize(identifier630);
                }
                if (identifier631!=null) {
                    size += ProtocolSize.GetTagSize(4)+ProtocolSize.GetStringSize(identifier631);
                }
                if (identifier632!=null) {
                    size += ProtocolSize.GetTagSize(5)+ProtocolSize.GetStringSize(identifier632);
                }
                if (identifier633!=null) {
                    size += ProtocolSize.GetTagSize(6)+ProtocolSize.GetMessageSize(identifier633, sizeCacheId);
                }
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Steam login caller for method 421. It uses the same single-use async pattern and the
        /// same Convert hook as the method-418 caller.
        /// </summary>
        public abstract class identifier634<T> {
            public PlayerIOChannel Channel;
            private bool inUse;
            private Callback<T> onSuccess;
            public string GameId;
            public string SteamAppId;
            public string SteamSessionTicket;
            public System.Collections.Generic.List<string> PlayerInsightSegments;
            public string ClientAPI;
            public System.Collections.Generic.Dictionary<string, string> ClientInfo;
            /// <summary>
            /// A blocking variant that, like the other caller, ignores the inUse guard.
            /// </summary>
            public T Call() {
                return Convert(Channel.Call<PlayerIOChannel.identifier620, PlayerIOChannel.identifier627, PlayerIOError>(421, new PlayerIOChannel.identifier620 {identifier621=GameId, identifier622=SteamAppId, identifier623=SteamSessionTicket, identifier624=PlayerInsightSegments, identifier625=ClientAPI, identifier626=PlayerIOConvert.Convert(ClientInfo)}));
            }
            public abstract T Convert(PlayerIOChannel.identifier627 output);
            /// <summary>
            /// Throws "Caller already in use" on a second call, because inUse is never cleared on
            /// either the success path or the error path.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    PlayerIOChannel channel = Channel;
                    int methodId = 421;
                    PlayerIOChannel.identifier620 args = new PlayerIOChannel.identifier620 {identifier621=GameId, identifier622=SteamAppId, identifier623=SteamSessionTicket, identifier624=PlayerInsightSegments, identifier625=ClientAPI, identifier626=PlayerIOConvert.Convert(ClientInfo)};
                    // The channel gets success as its callback, so Convert runs before the user's
                    // onSuccess. onError is passed through unchanged.
                    channel.Call<PlayerIOChannel.identifier620, PlayerIOChannel.identifier627, PlayerIOError>(methodId, args, new Callback<PlayerIOChannel.identifier627>(success), onError);
                    return;
                }
                throw new System.Exception("Caller already in use");
            }
            /// <summary>
            /// When onSuccess is null, the converted result is thrown away, but Convert has still
            /// run.
            /// </summary>
            private void success(PlayerIOChannel.identifier627 output) {
                T result = Convert(output);
                if (onSuccess!=null) {
                    onSuccess.Invoke(result);
                }
            }
        }
        public partial class identifier635 : IMessage {
            private object cachedSizeId;
            private int cachedSize;
            private string qj;
            /// <summary>
            /// This bool is stored as a plain field, so it defaults to false until it is set.
            /// </summary>
            private bool qk;
            /// <summary>
            /// This list stays null until it is assigned. No empty list is created by default.
            /// </summary>
            private System.Collections.Generic.List<int> ql;
            private string qm;
            private string qn;
            private string qo;
            private string qp;
            private string qq;
            private uint qr;
            private uint qs;
            private uint qt;
            private uint qu;
            private uint qv;
            private uint qw;
            public string identifier636 {
                get { return qj; }
                set { qj = value; }
            }
            public bool identifier637 {
                get { return qk; }
                set { qk = value; }
            }
            public System.Collections.Generic.List<int> identifier638 {
                get { return ql; }
                set { ql = value; }
            }
            public string identifier639 {
                get { return qm; }
                set { qm = value; }
            }
            public string identifier640 {
                get { return qn; }
                set { qn = value; }
            }
            public string identifier641 {
                get { return qo; }
                set { qo = value; }
            }
            public string identifier642 {
                get { return qp; }
                set { qp = value; }
            }
        }
    }
}
