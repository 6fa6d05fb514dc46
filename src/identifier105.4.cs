namespace PlayerIOClient.Internal {
  
  public abstract partial class PlayerIOChannel {
    
    
    public partial class identifier431 : IMessage {
      
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        // Fields are consumed until the reader reports no more headers; a repeated field number
        // appends to the list, while a repeated scalar keeps the last value read.
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier432 = reader.ReadString();
              }
              else {
                // A known field number with an unexpected wire type is treated as a hard error
                // rather than skipped, so a schema mismatch fails the whole decode.
                throw new ProtocolErrors.ParseException(1, "Version");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier433 == null)) {
                  this.identifier433 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396>();
                }
                // Each occurrence of field 2 carries one element; the list is created lazily, so
                // it stays null (not empty) when the message has no endpoints.
                this.identifier433.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier396>(new Internal.PlayerIOChannel.identifier396()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Endpoints");
              }
              break;
            default:
              // Unknown field numbers are skipped so newer senders with extra fields still decode
              // here.
              reader.Skip(fieldNumber, wireType);
              break;
          }
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        // The cache is keyed by reference identity of sizeCacheId, so a caller must pass a fresh
        // object for each serialization pass; reusing one after mutating fields returns the stale
        // size.
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.identifier432 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier432)));
        }
        if (((this.identifier433 != null) 
              && (0 < this.identifier433.Count))) {
          // Null entries are left out of the size, matching Serialize, which also skips them; they
          // are therefore dropped on the wire rather than encoded as empty.
          foreach (PlayerIOChannel.identifier396 item in this.identifier433) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        // The id and size are stored only after the full sum is computed, so a throw inside
        // GetMessageSize leaves the previous cache entry untouched.
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Blocking and callback wrapper for call 225, which sends the last known version and the
    /// current endpoint list; subclasses supply Convert to turn the reply into T.
    /// </summary>
    public abstract class identifier434<T> {
      
      public PlayerIOChannel Channel;
      
      private bool inUse;
      
      private Callback<T> onSuccess;
      
      public string LastVersion;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier421> Endpoints;
      
      public abstract T Convert(Internal.PlayerIOChannel.identifier431 output);
      
      public T Call() {
        // The blocking form passes no callbacks and converts the returned message directly; errors
        // surface as whatever the channel throws for PlayerIOError.
        return this.Convert(this.Channel.Call<PlayerIOChannel.identifier428, PlayerIOChannel.identifier431, PlayerIOError>(225, new PlayerIOChannel.identifier428 {
              identifier429 = this.LastVersion,
              identifier430 = this.Endpoints}));
      }
      
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        // The inUse flag is set here and never cleared anywhere in this class, so each instance
        // accepts exactly one CallAsync; a second call throws even after the first has completed
        // or failed.
        if ((this.inUse == false)) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          this.Channel.Call<PlayerIOChannel.identifier428, PlayerIOChannel.identifier431, PlayerIOError>(225, new PlayerIOChannel.identifier428 {
                identifier429 = this.LastVersion,
                identifier430 = this.Endpoints}, new Callback<PlayerIOChannel.identifier431>(this.success), onError);
        }
        else {
          // Reusing an instance for a second CallAsync lands here; create a new caller object for
          // each asynchronous request.
          throw new System.Exception("Caller already in use");
        }
      }
      
      private void success(PlayerIOChannel.identifier431 output) {
        // Convert runs before the null check, so the conversion happens (and may throw) even when
        // no success callback was supplied.
        T res = this.Convert(output);
        if ((this.onSuccess != null)) {
          this.onSuccess(res);
        }
      }
    }
    
    /// <summary>
    /// Request message for call 241: a type string, repeated data entries and repeated recipient
    /// ids, in field order 1, 2, 3.
    /// </summary>
    public class identifier435 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string requestType;
      
      private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> requestData;
      
      private System.Collections.Generic.List<string> requestRecipients;
      
      public string identifier436 {
        get {
          return this.requestType;
        }
        set {
          this.requestType = value;
        }
      }
      
      public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> identifier437 {
        get {
          return this.requestData;
        }
        set {
          this.requestData = value;
        }
      }
      
      public System.Collections.Generic.List<string> identifier438 {
        get {
          return this.requestRecipients;
        }
        set {
          this.requestRecipients = value;
        }
      }
      
      /// <summary>
      /// sizeCacheId is handed down to nested WriteMessage calls so each child's cached size from
      /// CalculateSize can be reused for its length prefix.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier436 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier436);
        }
        if (((this.identifier437 != null) 
              && (0 < this.identifier437.Count))) {
          // Null items are skipped here and in CalculateSize alike, keeping the written length
          // equal to the computed one.
          foreach (PlayerIOChannel.KeyValuePair item in this.identifier437) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if (((this.identifier438 != null) 
              && (0 < this.identifier438.Count))) {
          foreach (string text in this.identifier438) {
            if ((text != null)) {
              writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
              writer.WriteString(text);
            }
          }
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier436 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "RequestType");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier437 == null)) {
                  this.identifier437 = new System.Collections.Generic.List<Internal.PlayerIOChannel.KeyValuePair>();
                }
                this.identifier437.Add(reader.ReadMessage<Internal.PlayerIOChannel.KeyValuePair>(new Internal.PlayerIOChannel.KeyValuePair()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "RequestData");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier438 == null)) {
                  this.identifier438 = new System.Collections.Generic.List<string>();
                }
                this.identifier438.Add(reader.ReadString());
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
      
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.identifier436 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier436)));
        }
        if (((this.identifier437 != null) 
              && (0 < this.identifier437.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.identifier437) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if (((this.identifier438 != null) 
              && (0 < this.identifier438.Count))) {
          foreach (string text in this.identifier438) {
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
    /// Empty reply message: it has no fields, so Serialize writes nothing and Deserialize only
    /// skips whatever fields arrive.
    /// </summary>
    public class identifier439 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
      }
      
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          reader.Skip(fieldNumber, wireType);
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        // The size is always zero, but the cache id is still recorded to follow the same contract
        // as the other messages.
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Wrapper for call 241, which returns no payload; success only signals completion through the
    /// parameterless callback.
    /// </summary>
    public class identifier440 {
      
      public PlayerIOChannel Channel;
      
      private bool inUse;
      
      private Callback onSuccess;
      
      public string RequestType;
      
      public System.Collections.Generic.Dictionary<string, string> RequestData;
      
      public System.Collections.Generic.List<string> RequestRecipients;
      
      public void Call() {
        this.Channel.Call<PlayerIOChannel.identifier435, PlayerIOChannel.identifier439, PlayerIOError>(241, new PlayerIOChannel.identifier435 {
              identifier436 = this.RequestType,
              identifier437 = PlayerIOConvert.Convert(this.RequestData),
              identifier438 = this.RequestRecipients});
      }
      
      public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
        if ((this.inUse == false)) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          this.Channel.Call<PlayerIOChannel.identifier435, PlayerIOChannel.identifier439, PlayerIOError>(241, new PlayerIOChannel.identifier435 {
                identifier436 = this.RequestType,
                identifier437 = PlayerIOConvert.Convert(this.RequestData),
                identifier438 = this.RequestRecipients}, new Callback<PlayerIOChannel.identifier439>(this.success), onError);
        }
        else {
          throw new System.Exception("Caller already in use");
        }
      }
      
      private void success(PlayerIOChannel.identifier439 output) {
        if ((this.onSuccess != null)) {
          this.onSuccess();
        }
      }
    }
    
    /// <summary>
    /// Request message for call 244, a single repeated string field; an empty or null list produces
    /// zero bytes.
    /// </summary>
    public class identifier441 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<string> playCodes;
      
      public System.Collections.Generic.List<string> identifier442 {
        get {
          return this.playCodes;
        }
        set {
          this.playCodes = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier442 != null) 
              && (0 < this.identifier442.Count))) {
          foreach (string text in this.identifier442) {
            if ((text != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteString(text);
            }
          }
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          // With only one known field an if replaces the switch; any other field number is
          // skipped.
          if ((field == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.identifier442 == null)) {
                this.identifier442 = new System.Collections.Generic.List<string>();
              }
              this.identifier442.Add(reader.ReadString());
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
      
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.identifier442 != null) 
              && (0 < this.identifier442.Count))) {
          foreach (string text in this.identifier442) {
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
    /// Reply to call 244: requests, a flag telling whether more are waiting beyond this batch, and
    /// a list of new play codes.
    /// </summary>
    public class identifier443 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier447> requests;
      
      private bool moreRequestsWaiting;
      
      private System.Collections.Generic.List<string> newPlayCodes;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier447> identifier444 {
        get {
          return this.requests;
        }
        set {
          this.requests = value;
        }
      }
      
      public bool identifier445 {
        get {
          return this.moreRequestsWaiting;
        }
        set {
          this.moreRequestsWaiting = value;
        }
      }
      
      public System.Collections.Generic.List<string> identifier446 {
        get {
          return this.newPlayCodes;
        }
        set {
          this.newPlayCodes = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier444 != null) 
              && (0 < this.identifier444.Count))) {
          foreach (PlayerIOChannel.identifier447 item in this.identifier444) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        // Only a true value is written; false is the default on decode, so omitting it keeps the
        // round trip the same while saving two bytes (one tag byte plus one bool byte).
        if ((this.identifier445 == true)) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteBool(this.identifier445);
        }
        if (((this.identifier446 != null) 
              && (0 < this.identifier446.Count))) {
          foreach (string text in this.identifier446) {
            if ((text != null)) {
              writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
              writer.WriteString(text);
            }
          }
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        // Wrapper for call 244, sending the play codes and converting the reply through a
        // subclass-supplied Convert.
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier444 == null)) {
                  this.identifier444 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier447>();
                }
                this.identifier444.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier447>(new Internal.PlayerIOChannel.identifier447()));
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Requests");
              }
              break;
            case 2:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.identifier445 = reader.ReadBool();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "MoreRequestsWaiting");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier446 == null)) {
                  this.identifier446 = new System.Collections.Generic.List<string>();
                }
                this.identifier446.Add(reader.ReadString());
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
      
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.identifier444 != null) 
              && (0 < this.identifier444.Count))) {
          foreach (PlayerIOChannel.identifier447 item in this.identifier444) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        // Must mirror the condition in Serialize exactly, otherwise the computed size and the
        // written bytes disagree when this message is nested inside another.
        if ((this.identifier445 == true)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetBoolSize(this.identifier445)));
        }
        if (((this.identifier446 != null) 
              && (0 < this.identifier446.Count))) {
          foreach (string text in this.identifier446) {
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
    /// One request entry: id, type, sender id, a created value carried as a 64-bit varint, and
    /// repeated data entries.
    /// </summary>
    public class identifier447 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string id;
      
      private string type;
      
      private string senderUserId;
      
      private long created;
      
      private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> data;
      
      public string identifier448 {
        get {
          return this.id;
        }
        set {
          this.id = value;
        }
      }
      
      public string identifier449 {
        get {
          return this.type;
        }
        set {
          this.type = value;
        }
      }
      
      public string identifier450 {
        get {
          return this.senderUserId;
        }
        set {
          this.senderUserId = value;
        }
      }
      
      public long identifier451 {
        get {
          return this.created;
        }
        set {
          this.created = value;
        }
      }
      
      public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> identifier452 {
        get {
          return this.data;
        }
        set {
          this.data = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier448 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier448);
        }
        if ((this.identifier449 != null)) {
          writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier449);
        }
        if ((this.identifier450 != null)) {
          writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier450);
        }
        // A zero value is skipped on the wire and reads back as the long default of zero, so zero
        // and absent are indistinguishable to the receiver.
        if ((this.identifier451 != 0)) {
          writer.WriteTag(4, WireFormat.WireType.Varint);
          writer.WriteInt64(this.identifier451);
        }
        if (((this.identifier452 != null) 
              && (0 < this.identifier452.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.identifier452) {
            if ((item != null)) {
              writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier448 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Id");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier449 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Type");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier450 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(3, "SenderUserId");
              }
              break;
            case 4:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.identifier451 = reader.ReadInt64();
              }
              else {
                throw new ProtocolErrors.ParseException(4, "Created");
              }
              break;
            case 5:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier452 == null)) {
                  this.identifier452 = new System.Collections.Generic.List<Internal.PlayerIOChannel.KeyValuePair>();
                }
                this.identifier452.Add(reader.ReadMessage<Internal.PlayerIOChannel.KeyValuePair>(new Internal.PlayerIOChannel.KeyValuePair()));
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
      
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.identifier448 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier448)));
        }
        if ((this.identifier449 != null)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.identifier449)));
        }
        if ((this.identifier450 != null)) {
          size = (size + (ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(this.identifier450)));
        }
        // Uses the same non-zero test as Serialize so the size matches the bytes written; a
        // negative value still counts here, and GetInt64Size sizes it as a full varint.
        if ((this.identifier451 != 0)) {
          size = (size + (ProtocolSize.GetTagSize(4) + ProtocolSize.GetInt64Size(this.identifier451)));
        }
        if (((this.identifier452 != null) 
              && (0 < this.identifier452.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.identifier452) {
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
    /// Same one-shot rule as the other asynchronous wrappers: inUse is never reset.
    /// </summary>
    public abstract class identifier453<T> {
      
      public PlayerIOChannel Channel;
      
      private bool inUse;
      
      private Callback<T> onSuccess;
      
      public System.Collections.Generic.List<string> PlayCodes;
      
      public abstract T Convert(Internal.PlayerIOChannel.identifier443 output);
      
      public T Call() {
        return this.Convert(this.Channel.Call<PlayerIOChannel.identifier441, PlayerIOChannel.identifier443, PlayerIOError>(244, new PlayerIOChannel.identifier441 {
              identifier442 = this.PlayCodes}));
      }
      
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if ((this.inUse == false)) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          this.Channel.Call<PlayerIOChannel.identifier441, PlayerIOChannel.identifier443, PlayerIOError>(244, new PlayerIOChannel.identifier441 {
                identifier442 = this.PlayCodes}, new Callback<PlayerIOChannel.identifier443>(this.success), onError);
        }
        else {
          throw new System.Exception("Caller already in use");
        }
      }
      
      private void success(PlayerIOChannel.identifier443 output) {
        T res = this.Convert(output);
        if ((this.onSuccess != null)) {
          this.onSuccess(res);
        }
      }
    }
    
    /// <summary>
    /// Request message for call 247, carrying the ids of the requests to act on as repeated field
    /// 1.
    /// </summary>
    public class identifier454 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<string> requestIds;
      
      public System.Collections.Generic.List<string> identifier455 {
        get {
          return this.requestIds;
        }
        set {
          this.requestIds = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier455 != null) 
              && (0 < this.identifier455.Count))) {
          foreach (string text in this.identifier455) {
            if ((text != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteString(text);
            }
          }
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          if ((field == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.identifier455 == null)) {
                this.identifier455 = new System.Collections.Generic.List<string>();
              }
              this.identifier455.Add(reader.ReadString());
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
      
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.identifier455 != null) 
              && (0 < this.identifier455.Count))) {
          foreach (string text in this.identifier455) {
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
    /// Reply to call 247: remaining requests plus the more-waiting flag, with the same encoding as
    /// fields 1 and 2 of the call 244 reply.
    /// </summary>
    public class identifier456 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier447> requests;
      
      private bool moreRequestsWaiting;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier447> identifier457 {
        get {
          return this.requests;
        }
        set {
          this.requests = value;
        }
      }
      
      public bool identifier458 {
        get {
          return this.moreRequestsWaiting;
        }
        set {
          this.moreRequestsWaiting = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier457 != null) 
              && (0 < this.identifier457.Count))) {
          foreach (PlayerIOChannel.identifier447 item in this.identifier457) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if ((this.identifier458 == true)) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteBool(this.identifier458);
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier457 == null)) {
                  this.identifier457 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier447>();
                }
                this.identifier457.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier447>(new Internal.PlayerIOChannel.identifier447()));
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Requests");
              }
              break;
            case 2:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.identifier458 = reader.ReadBool();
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
      
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.identifier457 != null) 
              && (0 < this.identifier457.Count))) {
          foreach (PlayerIOChannel.identifier447 item in this.identifier457) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if ((this.identifier458 == true)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetBoolSize(this.identifier458)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Wrapper for call 247, sending RequestIds; a null or empty list sends a message with no
    /// fields.
    /// </summary>
    public abstract class identifier459<T> {
      
      public PlayerIOChannel Channel;
      
      private bool inUse;
      
      private Callback<T> onSuccess;
      
      public System.Collections.Generic.List<string> RequestIds;
      
      public abstract T Convert(Internal.PlayerIOChannel.identifier456 output);
      
      public T Call() {
        return this.Convert(this.Channel.Call<PlayerIOChannel.identifier454, PlayerIOChannel.identifier456, PlayerIOError>(247, new PlayerIOChannel.identifier454 {
              identifier455 = this.RequestIds}));
      }
      
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if ((this.inUse == false)) {
          this.inUse = true;
          this.onSuccess = onSuccess;
          this.Channel.Call<PlayerIOChannel.identifier454, PlayerIOChannel.identifier456, PlayerIOError>(247, new PlayerIOChannel.identifier454 {
                identifier455 = this.RequestIds}, new Callback<PlayerIOChannel.identifier456>(this.success), onError);
        }
        else {
          throw new System.Exception("Caller already in use");
        }
      }
      
      private void success(PlayerIOChannel.identifier456 output) {
        T res = this.Convert(output);
        if ((this.onSuccess != null)) {
          this.onSuccess(res);
        }
      }
    }
    
    /// <summary>
    /// Request message holding an optional last version string; a null value is omitted, an empty
    /// string is still written.
    /// </summary>
    public class identifier460 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string lastVersion;
      
      public string identifier461 {
        get {
          return this.lastVersion;
        }
        set {
          this.lastVersion = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier461 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier461);
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          if ((field == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              this.identifier461 = reader.ReadString();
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
      
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.identifier461 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier461)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    public partial class identifier462 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string version;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier465> achievements;
      
      public string identifier463 {
        get {
          return this.version;
        }
        set {
          this.version = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier465> identifier464 {
        get {
          return this.achievements;
        }
        set {
          this.achievements = value;
        }
      }
      
      /// <summary>
      /// Field 1 is written before field 2 so the output stays in ascending field order, which the
      /// matching size routine assumes only in total, not in position.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier463 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier463);
        }
        if (((this.identifier464 != null) 
              && (0 < this.identifier464.Count))) {
          foreach (PlayerIOChannel.identifier465 item in this.identifier464) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        int field;
        WireFormat.WireType wireType;
        // Any number of achievement entries may arrive; each field 2 occurrence is decoded into a
        // new element and appended in wire order.
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier463 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Version");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier464 == null)) {
                  this.identifier464 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier465>();
                }
                this.identifier464.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier465>(new Internal.PlayerIOChannel.identifier465()));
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
