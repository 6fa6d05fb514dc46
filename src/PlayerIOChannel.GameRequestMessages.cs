/*
 * Message and caller classes for game-request, notification-endpoint and achievement calls made
 * through a PlayerIOChannel. The message classes map their properties to numbered, wire-typed
 * fields. Serialize writes those fields, Deserialize rebuilds them by reading headers until none
 * are left, and CalculateSize reports the encoded length and caches it against a caller-supplied
 * token. A caller class keeps its inputs in public fields and builds a fresh Args message on every
 * Call or CallAsync. It passes that message with a fixed method number to Channel.Call. The
 * generic callers turn the Output message into their result type through an abstract Convert,
 * while GameRequestsSendCaller returns nothing.
 */
namespace PlayerIOClient.Internal {
  
  public abstract partial class PlayerIOChannel {
    
    
    public partial class NotificationsDeleteEndpointsOutput : IMessage {
      
      /// <summary>
      /// Reads headers until the reader reports none left. A field 1 sets Version, so if it appears
      /// twice the later value wins. Each field 2 decodes one NotificationsEndpoint into a new
      /// instance and appends it. A known field number with the wrong wire type throws
      /// ParseException carrying that number and name. Unknown field numbers are skipped instead of
      /// rejected.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Version = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Version");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                // The list is created only when the first field 2 arrives, so a message with no
                // endpoints leaves Endpoints null rather than empty, and readers of the result
                // must allow for null.
                if ((this.Endpoints == null)) {
                  this.Endpoints = new System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint>();
                }
                // Entries are appended to whatever list is already present, so deserializing into
                // an instance that already holds endpoints adds to them instead of replacing them.
                this.Endpoints.Add(reader.ReadMessage<Internal.PlayerIOChannel.NotificationsEndpoint>(new Internal.PlayerIOChannel.NotificationsEndpoint()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Endpoints");
              }
              break;
            default:
              // Skip is given both the number and the wire type so it can consume the value of a
              // field this class does not know.
              reader.Skip(fieldNumber, wireType);
              break;
          }
        }
      }
      
      /// <summary>
      /// The token check uses object ==, which compares references. Called with token A it computes
      /// and stores the size; called again with A it returns the stored value, even if Version or
      /// Endpoints changed in between; called with a different token B it recomputes and stores
      /// under B. A new token is therefore needed after any change to the properties.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        // A null Version adds nothing, but an empty string is not null and still counts a tag plus
        // its string size.
        if ((this.Version != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Version)));
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpoint item in this.Endpoints) {
            // Null entries are left out of the count: a list of three endpoints with one null adds
            // two field-2 entries.
            if ((item != null)) {
              // The same token is forwarded to the nested size computation.
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        // Token and size are stored only after the full sum is known, so an exception while sizing
        // leaves the previous cache entry in place.
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Base for callers that delete notification endpoints. A subclass supplies Convert to shape
    /// the output into T, and Channel, LastVersion and Endpoints are set before calling. Call and
    /// CallAsync send the same method number and the same argument fields.
    /// </summary>
    public abstract class NotificationsDeleteEndpointsCaller<T> {
      
      /// <summary>
      /// Target of every call. If it is null, both Call and CallAsync fail with a
      /// NullReferenceException.
      /// </summary>
      public PlayerIOChannel Channel;
      
      /// <summary>
      /// Set by CallAsync before the request is sent. While it is set, another CallAsync on this
      /// instance throws. Call neither reads nor sets it.
      /// </summary>
      private bool inUse;
      
      /// <summary>
      /// Kept so that success, which the channel invokes later, can deliver the converted result.
      /// </summary>
      private Callback<T> onSuccess;
      
      public string LastVersion;
      
      /// <summary>
      /// Assigned by reference into the Args message when a call is made, so changes to this list
      /// before the message is sent are visible in the request.
      /// </summary>
      public System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpointId> Endpoints;
      
      public abstract T Convert(Internal.PlayerIOChannel.NotificationsDeleteEndpointsOutput output);
      
      /// <summary>
      /// Synchronous path: builds the Args from the current field values, hands them to
      /// Channel.Call with method number 225, and returns whatever Convert makes of the output that
      /// Channel.Call returns.
      /// </summary>
      public T Call() {
        return this.Convert(this.Channel.Call<PlayerIOChannel.NotificationsDeleteEndpointsArgs, PlayerIOChannel.NotificationsDeleteEndpointsOutput, PlayerIOError>(225, new PlayerIOChannel.NotificationsDeleteEndpointsArgs {
              LastVersion = this.LastVersion,
              Endpoints = this.Endpoints}));
      }
      
      /// <summary>
      /// Asynchronous path: the in-use check and flag come first, so a second CallAsync throws
      /// before anything is sent. The channel's output is routed through success rather than
      /// straight to onSuccess so that Convert can run on it first. onError goes straight to the
      /// channel, so Convert is not involved when the call fails.
      /// </summary>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if ((this.inUse == false)) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          this.Channel.Call<PlayerIOChannel.NotificationsDeleteEndpointsArgs, PlayerIOChannel.NotificationsDeleteEndpointsOutput, PlayerIOError>(225, new PlayerIOChannel.NotificationsDeleteEndpointsArgs {
                LastVersion = this.LastVersion,
                Endpoints = this.Endpoints}, new Callback<PlayerIOChannel.NotificationsDeleteEndpointsOutput>(this.success), onError);
        }
        else {
          // Thrown synchronously to the caller of CallAsync, not reported through onError.
          throw new System.Exception("Caller already in use");
        }
      }
      
      /// <summary>
      /// Convert runs even when onSuccess is null, so any work done or exception thrown by Convert
      /// still happens without a listener.
      /// </summary>
      private void success(PlayerIOChannel.NotificationsDeleteEndpointsOutput output) {
        T res = this.Convert(output);
        if ((this.onSuccess != null)) {
          this.onSuccess(res);
        }
      }
    }
    
    /// <summary>
    /// Arguments for sending a game request. The request type is field 1, each data pair is one
    /// field 2 entry holding a nested KeyValuePair message, and each recipient is one field 3
    /// string.
    /// </summary>
    public class GameRequestsSendArgs : IMessage {
      
      /// <summary>
      /// Token of the last CalculateSize, compared by reference. It starts null, so a null token
      /// matches before any size has been computed and CalculateSize then returns the initial 0; a
      /// non-null token is needed to get a real size.
      /// </summary>
      private object cachedSizeId;
      
      /// <summary>
      /// Size stored with cachedSizeId. It is only meaningful for the token it was stored with.
      /// </summary>
      private int cachedSize;
      
      private string requestType;
      
      private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> requestData;
      
      private System.Collections.Generic.List<string> requestRecipients;
      
      public string RequestType {
        get {
          return this.requestType;
        }
        set {
          this.requestType = value;
        }
      }
      
      public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> RequestData {
        get {
          return this.requestData;
        }
        set {
          this.requestData = value;
        }
      }
      
      public System.Collections.Generic.List<string> RequestRecipients {
        get {
          return this.requestRecipients;
        }
        set {
          this.requestRecipients = value;
        }
      }
      
      /// <summary>
      /// Writes fields in ascending number order. A null RequestType is omitted, but an empty
      /// string is written. For lists, a null list and an empty list both write nothing, and null
      /// entries are skipped: recipients ["a", null, "b"] produce two field-3 entries, "a" then
      /// "b".
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.RequestType != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.RequestType);
        }
        // The Count check only avoids starting the loop; leaving it out would write the same
        // bytes.
        if (((this.RequestData != null) 
              && (0 < this.RequestData.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.RequestData) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              // The token is passed on so the nested pair is written with the sizing state
              // computed under the same token.
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if (((this.RequestRecipients != null) 
              && (0 < this.RequestRecipients.Count))) {
          foreach (string text in this.RequestRecipients) {
            if ((text != null)) {
              writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
              writer.WriteString(text);
            }
          }
        }
      }
      
      /// <summary>
      /// Mirror of Serialize. Field 1 overwrites RequestType, while fields 2 and 3 append one entry
      /// per occurrence to lists created on first use. A field that never arrives leaves its
      /// property null. The wrong wire type for a known field throws ParseException, and unknown
      /// fields are skipped.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.RequestType = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "RequestType");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.RequestData == null)) {
                  this.RequestData = new System.Collections.Generic.List<Internal.PlayerIOChannel.KeyValuePair>();
                }
                this.RequestData.Add(reader.ReadMessage<Internal.PlayerIOChannel.KeyValuePair>(new Internal.PlayerIOChannel.KeyValuePair()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "RequestData");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.RequestRecipients == null)) {
                  this.RequestRecipients = new System.Collections.Generic.List<string>();
                }
                // Recipients keep their order on the wire, so a round trip of ["a", "b"] yields
                // ["a", "b"].
                this.RequestRecipients.Add(reader.ReadString());
              }
              else {
                throw new ProtocolErrors.ParseException(3, "RequestRecipients");
              }
              break;
            default:
              reader.Skip(fieldNumber, wireType);
              break;
          }
        }
      }
      
      /// <summary>
      /// Checks the same fields under the same conditions as Serialize, including skipping null
      /// entries, so the computed size matches what Serialize writes. The reference-compared token
      /// cache works as in the other messages.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.RequestType != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.RequestType)));
        }
        if (((this.RequestData != null) 
              && (0 < this.RequestData.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.RequestData) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if (((this.RequestRecipients != null) 
              && (0 < this.RequestRecipients.Count))) {
          foreach (string text in this.RequestRecipients) {
            if ((text != null)) {
              size = (size + (ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(text)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to a game-request send. It carries no fields: Serialize writes nothing, Deserialize
    /// reads and discards whatever the reply contains, and the size is always 0.
    /// </summary>
    public class GameRequestsSendOutput : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
      }
      
      /// <summary>
      /// The loop still consumes every field so the whole body is read, even though nothing is
      /// kept.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          reader.Skip(fieldNumber, wireType);
        }
      }
      
      /// <summary>
      /// The cache is updated as in the other messages, though the stored size is always 0.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Caller for sending a game request. Unlike the generic callers it has no Convert and no
    /// result type, so its success callback takes no arguments.
    /// </summary>
    public class GameRequestsSendCaller {
      
      public PlayerIOChannel Channel;
      
      private bool inUse;
      
      private Callback onSuccess;
      
      public string RequestType;
      
      /// <summary>
      /// Held as a dictionary here and turned into the message's list of KeyValuePair messages by
      /// PlayerIOConvert.Convert each time a call is made.
      /// </summary>
      public System.Collections.Generic.Dictionary<string, string> RequestData;
      
      /// <summary>
      /// Assigned by reference into the Args message, in the same way as RequestType.
      /// </summary>
      public System.Collections.Generic.List<string> RequestRecipients;
      
      /// <summary>
      /// Sends the request synchronously with method number 241 and ignores the returned output,
      /// which is the field-less GameRequestsSendOutput.
      /// </summary>
      public void Call() {
        this.Channel.Call<PlayerIOChannel.GameRequestsSendArgs, PlayerIOChannel.GameRequestsSendOutput, PlayerIOError>(241, new PlayerIOChannel.GameRequestsSendArgs {
              RequestType = this.RequestType,
              RequestData = PlayerIOConvert.Convert(this.RequestData),
              RequestRecipients = this.RequestRecipients});
      }
      
      /// <summary>
      /// Uses the same in-use guard as the other callers. A second CallAsync while the flag is set
      /// throws before any conversion or sending. onError is passed through to the channel
      /// unchanged.
      /// </summary>
      public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
        if ((this.inUse == false)) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          this.Channel.Call<PlayerIOChannel.GameRequestsSendArgs, PlayerIOChannel.GameRequestsSendOutput, PlayerIOError>(241, new PlayerIOChannel.GameRequestsSendArgs {
                RequestType = this.RequestType,
                RequestData = PlayerIOConvert.Convert(this.RequestData),
                RequestRecipients = this.RequestRecipients}, new Callback<PlayerIOChannel.GameRequestsSendOutput>(this.success), onError);
        }
        else {
          throw new System.Exception("Caller already in use");
        }
      }
      
      /// <summary>
      /// The output carries nothing, so it is dropped and only the argument-less onSuccess is
      /// invoked, when one was given.
      /// </summary>
      private void success(PlayerIOChannel.GameRequestsSendOutput output) {
        if ((this.onSuccess != null)) {
          this.onSuccess();
        }
      }
    }
    
    /// <summary>
    /// Arguments for refreshing game requests. Its only content is the list of play codes, each
    /// written as one field 1 string.
    /// </summary>
    public class GameRequestsRefreshArgs : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<string> playCodes;
      
      public System.Collections.Generic.List<string> PlayCodes {
        get {
          return this.playCodes;
        }
        set {
          this.playCodes = value;
        }
      }
      
      /// <summary>
      /// Null and empty lists both write nothing, and null codes are skipped, so ["x", null] writes
      /// a single field-1 entry.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.PlayCodes != null) 
              && (0 < this.PlayCodes.Count))) {
          foreach (string text in this.PlayCodes) {
            if ((text != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteString(text);
            }
          }
        }
      }
      
      /// <summary>
      /// With only one known field, an if replaces the switch. A field 1 of the wrong wire type
      /// throws, and every other field number is skipped.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          if ((field == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.PlayCodes == null)) {
                this.PlayCodes = new System.Collections.Generic.List<string>();
              }
              this.PlayCodes.Add(reader.ReadString());
            }
            else {
              throw new ProtocolErrors.ParseException(1, "PlayCodes");
            }
          }
          else {
            reader.Skip(fieldNumber, wireType);
          }
        }
      }
      
      /// <summary>
      /// Same field and null rules as Serialize, so a list such as ["x", null] is sized as one
      /// field-1 string. The result is cached per token.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.PlayCodes != null) 
              && (0 < this.PlayCodes.Count))) {
          foreach (string text in this.PlayCodes) {
            if ((text != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(text)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to a refresh. It carries the pending GameRequest messages as repeated field 1, a flag
    /// saying more requests remain as field 2, and replacement play codes as repeated field 3.
    /// </summary>
    public class GameRequestsRefreshOutput : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.GameRequest> requests;
      
      /// <summary>
      /// Defaults to false. A reply that omits field 2 therefore reads as having no more requests
      /// waiting.
      /// </summary>
      private bool moreRequestsWaiting;
      
      private System.Collections.Generic.List<string> newPlayCodes;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.GameRequest> Requests {
        get {
          return this.requests;
        }
        set {
          this.requests = value;
        }
      }
      
      public bool MoreRequestsWaiting {
        get {
          return this.moreRequestsWaiting;
        }
        set {
          this.moreRequestsWaiting = value;
        }
      }
      
      public System.Collections.Generic.List<string> NewPlayCodes {
        get {
          return this.newPlayCodes;
        }
        set {
          this.newPlayCodes = value;
        }
      }
      
      /// <summary>
      /// Writes fields in number order: non-null requests as nested messages, then the flag, then
      /// non-null play codes.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.Requests != null) 
              && (0 < this.Requests.Count))) {
          foreach (PlayerIOChannel.GameRequest item in this.Requests) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        // Only a true flag is written. False is omitted, and since a missing field 2 leaves the
        // default false, both values survive a round trip.
        if ((this.MoreRequestsWaiting == true)) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteBool(this.MoreRequestsWaiting);
        }
        if (((this.NewPlayCodes != null) 
              && (0 < this.NewPlayCodes.Count))) {
          foreach (string text in this.NewPlayCodes) {
            if ((text != null)) {
              writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
              writer.WriteString(text);
            }
          }
        }
      }
      
      /// <summary>
      /// Requests and NewPlayCodes append one entry per field occurrence to lists created on first
      /// use, and MoreRequestsWaiting takes the last value read. Absent lists stay null.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.Requests == null)) {
                  this.Requests = new System.Collections.Generic.List<Internal.PlayerIOChannel.GameRequest>();
                }
                this.Requests.Add(reader.ReadMessage<Internal.PlayerIOChannel.GameRequest>(new Internal.PlayerIOChannel.GameRequest()));
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Requests");
              }
              break;
            case 2:
              // The flag must arrive as a varint; any other wire type throws ParseException for
              // field 2.
              if ((wireType == WireFormat.WireType.Varint)) {
                this.MoreRequestsWaiting = reader.ReadBool();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "MoreRequestsWaiting");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.NewPlayCodes == null)) {
                  this.NewPlayCodes = new System.Collections.Generic.List<string>();
                }
                this.NewPlayCodes.Add(reader.ReadString());
              }
              else {
                throw new ProtocolErrors.ParseException(3, "NewPlayCodes");
              }
              break;
            default:
              reader.Skip(fieldNumber, wireType);
              break;
          }
        }
      }
      
      /// <summary>
      /// Counts the flag only when it is true and skips null entries, matching Serialize field for
      /// field. The size is cached under the given token.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.Requests != null) 
              && (0 < this.Requests.Count))) {
          foreach (PlayerIOChannel.GameRequest item in this.Requests) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if ((this.MoreRequestsWaiting == true)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetBoolSize(this.MoreRequestsWaiting)));
        }
        if (((this.NewPlayCodes != null) 
              && (0 < this.NewPlayCodes.Count))) {
          foreach (string text in this.NewPlayCodes) {
            if ((text != null)) {
              size = (size + (ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(text)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// One game request as carried inside refresh and delete replies: Id, Type and SenderUserId as
    /// strings, Created as a 64-bit integer, and Data as repeated KeyValuePair messages.
    /// </summary>
    public class GameRequest : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string id;
      
      private string type;
      
      private string senderUserId;
      
      /// <summary>
      /// Stored exactly as it is read from the wire; nothing in this class gives it units or an
      /// epoch.
      /// </summary>
      private long created;
      
      private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> data;
      
      public string Id {
        get {
          return this.id;
        }
        set {
          this.id = value;
        }
      }
      
      public string Type {
        get {
          return this.type;
        }
        set {
          this.type = value;
        }
      }
      
      public string SenderUserId {
        get {
          return this.senderUserId;
        }
        set {
          this.senderUserId = value;
        }
      }
      
      public long Created {
        get {
          return this.created;
        }
        set {
          this.created = value;
        }
      }
      
      public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> Data {
        get {
          return this.data;
        }
        set {
          this.data = value;
        }
      }
      
      /// <summary>
      /// Null strings are omitted but empty strings are written. A Created of 0 is omitted, and
      /// null Data entries are skipped.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Id != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Id);
        }
        if ((this.Type != null)) {
          writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Type);
        }
        if ((this.SenderUserId != null)) {
          writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.SenderUserId);
        }
        // Because a missing field 4 leaves Created at its default 0, leaving out the zero value
        // still reads back as 0. Nonzero values, negative ones included, are written as a varint.
        if ((this.Created != 0)) {
          writer.WriteTag(4, WireFormat.WireType.Varint);
          writer.WriteInt64(this.Created);
        }
        if (((this.Data != null) 
              && (0 < this.Data.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.Data) {
            if ((item != null)) {
              writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// Fields 1 to 4 overwrite their property, so the last occurrence wins. Field 5 appends a
      /// freshly decoded KeyValuePair to Data, creating the list on first use. Field 4 must be a
      /// varint and the others length-delimited; a mismatch throws ParseException naming the field.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Id = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Id");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Type = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Type");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.SenderUserId = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(3, "SenderUserId");
              }
              break;
            case 4:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.Created = reader.ReadInt64();
              }
              else {
                throw new ProtocolErrors.ParseException(4, "Created");
              }
              break;
            case 5:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.Data == null)) {
                  this.Data = new System.Collections.Generic.List<Internal.PlayerIOChannel.KeyValuePair>();
                }
                this.Data.Add(reader.ReadMessage<Internal.PlayerIOChannel.KeyValuePair>(new Internal.PlayerIOChannel.KeyValuePair()));
              }
              else {
                throw new ProtocolErrors.ParseException(5, "Data");
              }
              break;
            default:
              reader.Skip(fieldNumber, wireType);
              break;
          }
        }
      }
      
      /// <summary>
      /// Follows the same conditions as Serialize: null strings, a zero Created and null Data
      /// entries add nothing. The total is cached by token reference.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.Id != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Id)));
        }
        if ((this.Type != null)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.Type)));
        }
        if ((this.SenderUserId != null)) {
          size = (size + (ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(this.SenderUserId)));
        }
        if ((this.Created != 0)) {
          size = (size + (ProtocolSize.GetTagSize(4) + ProtocolSize.GetInt64Size(this.Created)));
        }
        if (((this.Data != null) 
              && (0 < this.Data.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.Data) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(5) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Base caller for refreshing game requests. A subclass implements Convert to turn the
    /// GameRequestsRefreshOutput into T, and PlayCodes is read when each call is made.
    /// </summary>
    public abstract class GameRequestsRefreshCaller<T> {
      
      public PlayerIOChannel Channel;
      
      private bool inUse;
      
      private Callback<T> onSuccess;
      
      public System.Collections.Generic.List<string> PlayCodes;
      
      public abstract T Convert(Internal.PlayerIOChannel.GameRequestsRefreshOutput output);
      
      /// <summary>
      /// Sends PlayCodes with method number 244 and returns Convert applied to the channel's
      /// output.
      /// </summary>
      public T Call() {
        return this.Convert(this.Channel.Call<PlayerIOChannel.GameRequestsRefreshArgs, PlayerIOChannel.GameRequestsRefreshOutput, PlayerIOError>(244, new PlayerIOChannel.GameRequestsRefreshArgs {
              PlayCodes = this.PlayCodes}));
      }
      
      /// <summary>
      /// The in-use flag is set before the request is sent. While it is set, a further CallAsync
      /// throws and nothing is sent. A success goes through success so Convert runs first, and a
      /// failure goes to onError directly.
      /// </summary>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if ((this.inUse == false)) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          this.Channel.Call<PlayerIOChannel.GameRequestsRefreshArgs, PlayerIOChannel.GameRequestsRefreshOutput, PlayerIOError>(244, new PlayerIOChannel.GameRequestsRefreshArgs {
                PlayCodes = this.PlayCodes}, new Callback<PlayerIOChannel.GameRequestsRefreshOutput>(this.success), onError);
        }
        else {
          throw new System.Exception("Caller already in use");
        }
      }
      
      /// <summary>
      /// As in the other generic callers, Convert runs whether or not an onSuccess was supplied.
      /// </summary>
      private void success(PlayerIOChannel.GameRequestsRefreshOutput output) {
        T res = this.Convert(output);
        if ((this.onSuccess != null)) {
          this.onSuccess(res);
        }
      }
    }
    
    /// <summary>
    /// Arguments for deleting game requests: the ids to delete, each written as one field 1 string.
    /// </summary>
    public class GameRequestsDeleteArgs : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<string> requestIds;
      
      public System.Collections.Generic.List<string> RequestIds {
        get {
          return this.requestIds;
        }
        set {
          this.requestIds = value;
        }
      }
      
      /// <summary>
      /// A null list, an empty list and null ids all contribute nothing, so ["a", null] sends only
      /// "a".
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.RequestIds != null) 
              && (0 < this.RequestIds.Count))) {
          foreach (string text in this.RequestIds) {
            if ((text != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteString(text);
            }
          }
        }
      }
      
      /// <summary>
      /// Field 1 entries are appended to a list created on first use. Any other field number is
      /// skipped, and a field 1 of the wrong wire type throws.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          if ((field == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.RequestIds == null)) {
                this.RequestIds = new System.Collections.Generic.List<string>();
              }
              this.RequestIds.Add(reader.ReadString());
            }
            else {
              throw new ProtocolErrors.ParseException(1, "RequestIds");
            }
          }
          else {
            reader.Skip(fieldNumber, wireType);
          }
        }
      }
      
      /// <summary>
      /// Sizes the same entries Serialize writes and caches the total under the token's reference.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.RequestIds != null) 
              && (0 < this.RequestIds.Count))) {
          foreach (string text in this.RequestIds) {
            if ((text != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(text)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to a delete. It has the same first two fields as GameRequestsRefreshOutput, the
    /// remaining requests and the more-waiting flag, but no play codes; a field 3 in the reply is
    /// skipped by the default case.
    /// </summary>
    public class GameRequestsDeleteOutput : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.GameRequest> requests;
      
      private bool moreRequestsWaiting;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.GameRequest> Requests {
        get {
          return this.requests;
        }
        set {
          this.requests = value;
        }
      }
      
      public bool MoreRequestsWaiting {
        get {
          return this.moreRequestsWaiting;
        }
        set {
          this.moreRequestsWaiting = value;
        }
      }
      
      /// <summary>
      /// Non-null requests are written as field 1 and the flag only when true, so a false flag and
      /// an empty list leave nothing on the wire.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.Requests != null) 
              && (0 < this.Requests.Count))) {
          foreach (PlayerIOChannel.GameRequest item in this.Requests) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if ((this.MoreRequestsWaiting == true)) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteBool(this.MoreRequestsWaiting);
        }
      }
      
      /// <summary>
      /// Requests accumulate one per field 1 into a list created on first use, and the flag takes
      /// the last varint read. A wrong wire type for either field throws ParseException.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.Requests == null)) {
                  this.Requests = new System.Collections.Generic.List<Internal.PlayerIOChannel.GameRequest>();
                }
                this.Requests.Add(reader.ReadMessage<Internal.PlayerIOChannel.GameRequest>(new Internal.PlayerIOChannel.GameRequest()));
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Requests");
              }
              break;
            case 2:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.MoreRequestsWaiting = reader.ReadBool();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "MoreRequestsWaiting");
              }
              break;
            default:
              reader.Skip(fieldNumber, wireType);
              break;
          }
        }
      }
      
      /// <summary>
      /// Matches Serialize: null requests are skipped and a false flag adds nothing. The result is
      /// cached per token.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.Requests != null) 
              && (0 < this.Requests.Count))) {
          foreach (PlayerIOChannel.GameRequest item in this.Requests) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if ((this.MoreRequestsWaiting == true)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetBoolSize(this.MoreRequestsWaiting)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Base caller for deleting game requests. A subclass provides Convert, and RequestIds is read
    /// each time a call is made.
    /// </summary>
    public abstract class GameRequestsDeleteCaller<T> {
      
      public PlayerIOChannel Channel;
      
      private bool inUse;
      
      private Callback<T> onSuccess;
      
      public System.Collections.Generic.List<string> RequestIds;
      
      public abstract T Convert(Internal.PlayerIOChannel.GameRequestsDeleteOutput output);
      
      /// <summary>
      /// Sends RequestIds with method number 247 and returns Convert applied to the output from
      /// Channel.Call.
      /// </summary>
      public T Call() {
        return this.Convert(this.Channel.Call<PlayerIOChannel.GameRequestsDeleteArgs, PlayerIOChannel.GameRequestsDeleteOutput, PlayerIOError>(247, new PlayerIOChannel.GameRequestsDeleteArgs {
              RequestIds = this.RequestIds}));
      }
      
      /// <summary>
      /// The in-use guard comes before the send, so a CallAsync on a busy instance throws instead
      /// of starting a second request.
      /// </summary>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if ((this.inUse == false)) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          this.Channel.Call<PlayerIOChannel.GameRequestsDeleteArgs, PlayerIOChannel.GameRequestsDeleteOutput, PlayerIOError>(247, new PlayerIOChannel.GameRequestsDeleteArgs {
                RequestIds = this.RequestIds}, new Callback<PlayerIOChannel.GameRequestsDeleteOutput>(this.success), onError);
        }
        else {
          throw new System.Exception("Caller already in use");
        }
      }
      
      /// <summary>
      /// Converts first, then notifies onSuccess only if it is non-null.
      /// </summary>
      private void success(PlayerIOChannel.GameRequestsDeleteOutput output) {
        T res = this.Convert(output);
        if ((this.onSuccess != null)) {
          this.onSuccess(res);
        }
      }
    }
    
    /// <summary>
    /// Arguments for refreshing achievements. The single field 1 is LastVersion, and it is omitted
    /// when null.
    /// </summary>
    public class AchievementsRefreshArgs : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string lastVersion;
      
      public string LastVersion {
        get {
          return this.lastVersion;
        }
        set {
          this.lastVersion = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.LastVersion != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.LastVersion);
        }
      }
      
      /// <summary>
      /// Only field 1 is read; if it repeats, the last value wins. Any other field number is
      /// skipped, and a field 1 of the wrong wire type throws.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          if ((field == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              this.LastVersion = reader.ReadString();
            }
            else {
              throw new ProtocolErrors.ParseException(1, "LastVersion");
            }
          }
          else {
            reader.Skip(fieldNumber, wireType);
          }
        }
      }
      
      /// <summary>
      /// A null LastVersion gives 0, and an empty string still counts a tag plus its string size.
      /// The result is cached by token reference.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.LastVersion != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.LastVersion)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    public partial class AchievementsRefreshOutput : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string version;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.Achievement> achievements;
      
      public string Version {
        get {
          return this.version;
        }
        set {
          this.version = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.Achievement> Achievements {
        get {
          return this.achievements;
        }
        set {
          this.achievements = value;
        }
      }
      
      /// <summary>
      /// Writes Version as field 1 when it is non-null, then each non-null achievement as a nested
      /// field 2 message in list order. A null or empty list writes nothing.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Version != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Version);
        }
        if (((this.Achievements != null) 
              && (0 < this.Achievements.Count))) {
          foreach (PlayerIOChannel.Achievement item in this.Achievements) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// Version takes the last field 1 read. Each field 2 decodes into a new Achievement appended
      /// to a list created on first use, so a reply without achievements leaves the list null. A
      /// wrong wire type throws, and unknown fields are skipped.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Version = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Version");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.Achievements == null)) {
                  this.Achievements = new System.Collections.Generic.List<Internal.PlayerIOChannel.Achievement>();
                }
                this.Achievements.Add(reader.ReadMessage<Internal.PlayerIOChannel.Achievement>(new Internal.PlayerIOChannel.Achievement()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Achievements");
              }
              break;
            default:
              reader.Skip(fieldNumber, wireType);
              break;
          }
        }
      }
    }
  }
}
