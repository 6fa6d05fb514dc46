namespace PlayerIOClient.Internal {
  
  public abstract partial class PlayerIOChannel {
    
    
    /// <summary>
    /// Reply to call 88: the versions of the saved objects, one field 1 entry each.
    /// </summary>
    public class identifier273 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<string> versions;
      
      public System.Collections.Generic.List<string> identifier274 {
        get {
          return this.versions;
        }
        set {
          this.versions = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier274 != null) 
              && (0 < this.identifier274.Count))) {
          foreach (string text in this.identifier274) {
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
              if ((this.identifier274 == null)) {
                this.identifier274 = new System.Collections.Generic.List<string>();
              }
              this.identifier274.Add(reader.ReadString());
            }
            else {
              throw new ProtocolErrors.ParseException(1, "Versions");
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
        if (((this.identifier274 != null) 
              && (0 < this.identifier274.Count))) {
          foreach (string text in this.identifier274) {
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
    /// Request for call 91: the keys of the objects to delete.
    /// </summary>
    public class identifier277 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.TableKeys> objectIds;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.TableKeys> identifier278 {
        get {
          return this.objectIds;
        }
        set {
          this.objectIds = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier278 != null) 
              && (0 < this.identifier278.Count))) {
          foreach (PlayerIOChannel.TableKeys item in this.identifier278) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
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
          if ((field == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.identifier278 == null)) {
                this.identifier278 = new System.Collections.Generic.List<Internal.PlayerIOChannel.TableKeys>();
              }
              this.identifier278.Add(reader.ReadMessage<Internal.PlayerIOChannel.TableKeys>(new Internal.PlayerIOChannel.TableKeys()));
            }
            else {
              throw new ProtocolErrors.ParseException(1, "ObjectIds");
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
        if (((this.identifier278 != null) 
              && (0 < this.identifier278.Count))) {
          foreach (PlayerIOChannel.TableKeys item in this.identifier278) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 91. It has no fields; the wrappers drop it.
    /// </summary>
    public class identifier279 : IMessage {
      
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
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 94: table, index, the index values to match and a limit, as fields 1 to 4.
    /// </summary>
    public class identifier281 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string table;
      
      private string index;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> indexValue;
      
      private int limit;
      
      public string identifier282 {
        get {
          return this.table;
        }
        set {
          this.table = value;
        }
      }
      
      public string identifier283 {
        get {
          return this.index;
        }
        set {
          this.index = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> identifier284 {
        get {
          return this.indexValue;
        }
        set {
          this.indexValue = value;
        }
      }
      
      public int identifier285 {
        get {
          return this.limit;
        }
        set {
          this.limit = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier282 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier282);
        }
        if ((this.identifier283 != null)) {
          writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier283);
        }
        if (((this.identifier284 != null) 
              && (0 < this.identifier284.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.identifier284) {
            if ((item != null)) {
              writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if ((this.identifier285 != 0)) {
          writer.WriteTag(4, WireFormat.WireType.Varint);
          writer.WriteInt32(this.identifier285);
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
                this.identifier282 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Table");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier283 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Index");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier284 == null)) {
                  this.identifier284 = new System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject>();
                }
                this.identifier284.Add(reader.ReadMessage<Internal.PlayerIOChannel.RawOutputObject>(new Internal.PlayerIOChannel.RawOutputObject()));
              }
              else {
                throw new ProtocolErrors.ParseException(3, "IndexValue");
              }
              break;
            case 4:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.identifier285 = reader.ReadInt32();
              }
              else {
                throw new ProtocolErrors.ParseException(4, "Limit");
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
        if ((this.identifier282 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier282)));
        }
        if ((this.identifier283 != null)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.identifier283)));
        }
        if (((this.identifier284 != null) 
              && (0 < this.identifier284.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.identifier284) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(3) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if ((this.identifier285 != 0)) {
          size = (size + (ProtocolSize.GetTagSize(4) + ProtocolSize.GetInt32Size(this.identifier285)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 94: the matching objects.
    /// </summary>
    public class identifier286 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.OutputObject> objects;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.OutputObject> identifier287 {
        get {
          return this.objects;
        }
        set {
          this.objects = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier287 != null) 
              && (0 < this.identifier287.Count))) {
          foreach (PlayerIOChannel.OutputObject item in this.identifier287) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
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
          if ((field == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.identifier287 == null)) {
                this.identifier287 = new System.Collections.Generic.List<Internal.PlayerIOChannel.OutputObject>();
              }
              this.identifier287.Add(reader.ReadMessage<Internal.PlayerIOChannel.OutputObject>(new Internal.PlayerIOChannel.OutputObject()));
            }
            else {
              throw new ProtocolErrors.ParseException(1, "Objects");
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
        if (((this.identifier287 != null) 
              && (0 < this.identifier287.Count))) {
          foreach (PlayerIOChannel.OutputObject item in this.identifier287) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 97: table, index, the start and stop index values and a limit, as fields 1
    /// to 5.
    /// </summary>
    public class identifier289 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string table;
      
      private string index;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> startIndexValue;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> stopIndexValue;
      
      private int limit;
      
      public string identifier290 {
        get {
          return this.table;
        }
        set {
          this.table = value;
        }
      }
      
      public string identifier291 {
        get {
          return this.index;
        }
        set {
          this.index = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> identifier292 {
        get {
          return this.startIndexValue;
        }
        set {
          this.startIndexValue = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> identifier293 {
        get {
          return this.stopIndexValue;
        }
        set {
          this.stopIndexValue = value;
        }
      }
      
      public int identifier294 {
        get {
          return this.limit;
        }
        set {
          this.limit = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier290 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier290);
        }
        if ((this.identifier291 != null)) {
          writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier291);
        }
        if (((this.identifier292 != null) 
              && (0 < this.identifier292.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.identifier292) {
            if ((item != null)) {
              writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if (((this.identifier293 != null) 
              && (0 < this.identifier293.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.identifier293) {
            if ((item != null)) {
              writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if ((this.identifier294 != 0)) {
          writer.WriteTag(5, WireFormat.WireType.Varint);
          writer.WriteInt32(this.identifier294);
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
                this.identifier290 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Table");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier291 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Index");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier292 == null)) {
                  this.identifier292 = new System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject>();
                }
                this.identifier292.Add(reader.ReadMessage<Internal.PlayerIOChannel.RawOutputObject>(new Internal.PlayerIOChannel.RawOutputObject()));
              }
              else {
                throw new ProtocolErrors.ParseException(3, "StartIndexValue");
              }
              break;
            case 4:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier293 == null)) {
                  this.identifier293 = new System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject>();
                }
                this.identifier293.Add(reader.ReadMessage<Internal.PlayerIOChannel.RawOutputObject>(new Internal.PlayerIOChannel.RawOutputObject()));
              }
              else {
                throw new ProtocolErrors.ParseException(4, "StopIndexValue");
              }
              break;
            case 5:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.identifier294 = reader.ReadInt32();
              }
              else {
                throw new ProtocolErrors.ParseException(5, "Limit");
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
        if ((this.identifier290 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier290)));
        }
        if ((this.identifier291 != null)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.identifier291)));
        }
        if (((this.identifier292 != null) 
              && (0 < this.identifier292.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.identifier292) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(3) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if (((this.identifier293 != null) 
              && (0 < this.identifier293.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.identifier293) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(4) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if ((this.identifier294 != 0)) {
          size = (size + (ProtocolSize.GetTagSize(5) + ProtocolSize.GetInt32Size(this.identifier294)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 97: the objects found in the index range.
    /// </summary>
    public class identifier295 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.OutputObject> objects;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.OutputObject> identifier296 {
        get {
          return this.objects;
        }
        set {
          this.objects = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier296 != null) 
              && (0 < this.identifier296.Count))) {
          foreach (PlayerIOChannel.OutputObject item in this.identifier296) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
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
          if ((field == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.identifier296 == null)) {
                this.identifier296 = new System.Collections.Generic.List<Internal.PlayerIOChannel.OutputObject>();
              }
              this.identifier296.Add(reader.ReadMessage<Internal.PlayerIOChannel.OutputObject>(new Internal.PlayerIOChannel.OutputObject()));
            }
            else {
              throw new ProtocolErrors.ParseException(1, "Objects");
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
        if (((this.identifier296 != null) 
              && (0 < this.identifier296.Count))) {
          foreach (PlayerIOChannel.OutputObject item in this.identifier296) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 100: the same fields as the call 97 request, without the limit.
    /// </summary>
    public class identifier298 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string table;
      
      private string index;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> startIndexValue;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> stopIndexValue;
      
      public string identifier299 {
        get {
          return this.table;
        }
        set {
          this.table = value;
        }
      }
      
      public string identifier300 {
        get {
          return this.index;
        }
        set {
          this.index = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> identifier301 {
        get {
          return this.startIndexValue;
        }
        set {
          this.startIndexValue = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> identifier302 {
        get {
          return this.stopIndexValue;
        }
        set {
          this.stopIndexValue = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier299 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier299);
        }
        if ((this.identifier300 != null)) {
          writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier300);
        }
        if (((this.identifier301 != null) 
              && (0 < this.identifier301.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.identifier301) {
            if ((item != null)) {
              writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if (((this.identifier302 != null) 
              && (0 < this.identifier302.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.identifier302) {
            if ((item != null)) {
              writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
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
                this.identifier299 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Table");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier300 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Index");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier301 == null)) {
                  this.identifier301 = new System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject>();
                }
                this.identifier301.Add(reader.ReadMessage<Internal.PlayerIOChannel.RawOutputObject>(new Internal.PlayerIOChannel.RawOutputObject()));
              }
              else {
                throw new ProtocolErrors.ParseException(3, "StartIndexValue");
              }
              break;
            case 4:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier302 == null)) {
                  this.identifier302 = new System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject>();
                }
                this.identifier302.Add(reader.ReadMessage<Internal.PlayerIOChannel.RawOutputObject>(new Internal.PlayerIOChannel.RawOutputObject()));
              }
              else {
                throw new ProtocolErrors.ParseException(4, "StopIndexValue");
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
        if ((this.identifier299 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier299)));
        }
        if ((this.identifier300 != null)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.identifier300)));
        }
        if (((this.identifier301 != null) 
              && (0 < this.identifier301.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.identifier301) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(3) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if (((this.identifier302 != null) 
              && (0 < this.identifier302.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.identifier302) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(4) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 100, with no fields.
    /// </summary>
    public class identifier303 : IMessage {
      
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
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 103, with no fields.
    /// </summary>
    public class identifier305 : IMessage {
      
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
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 103: the player's own object, which stays null when field 1 is absent.
    /// </summary>
    public class identifier306 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private Internal.PlayerIOChannel.OutputObject playerObject;
      
      public Internal.PlayerIOChannel.OutputObject identifier307 {
        get {
          return this.playerObject;
        }
        set {
          this.playerObject = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier307 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.identifier307, sizeCacheId);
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
              this.identifier307 = reader.ReadMessage<Internal.PlayerIOChannel.OutputObject>(new Internal.PlayerIOChannel.OutputObject());
            }
            else {
              throw new ProtocolErrors.ParseException(1, "PlayerObject");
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
        if ((this.identifier307 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.identifier307, sizeCacheId)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 160: the page number and the page size, both unsigned varints.
    /// </summary>
    public class identifier309 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private uint page;
      
      private uint pageSize;
      
      public uint identifier310 {
        get {
          return this.page;
        }
        set {
          this.page = value;
        }
      }
      
      public uint identifier311 {
        get {
          return this.pageSize;
        }
        set {
          this.pageSize = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier310 != 0)) {
          writer.WriteTag(1, WireFormat.WireType.Varint);
          writer.WriteUInt32(this.identifier310);
        }
        if ((this.identifier311 != 0)) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteUInt32(this.identifier311);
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
              if ((wireType == WireFormat.WireType.Varint)) {
                this.identifier310 = reader.ReadUInt32();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Page");
              }
              break;
            case 2:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.identifier311 = reader.ReadUInt32();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "PageSize");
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
        if ((this.identifier310 != 0)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetUInt32Size(this.identifier310)));
        }
        if ((this.identifier311 != 0)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetUInt32Size(this.identifier311)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 160: the history entries.
    /// </summary>
    public class identifier312 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier314> entries;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier314> identifier313 {
        get {
          return this.entries;
        }
        set {
          this.entries = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier313 != null) 
              && (0 < this.identifier313.Count))) {
          foreach (PlayerIOChannel.identifier314 item in this.identifier313) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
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
          if ((field == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.identifier313 == null)) {
                this.identifier313 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier314>();
              }
              this.identifier313.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier314>(new Internal.PlayerIOChannel.identifier314()));
            }
            else {
              throw new ProtocolErrors.ParseException(1, "Entries");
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
        if (((this.identifier313 != null) 
              && (0 < this.identifier313.Count))) {
          foreach (PlayerIOChannel.identifier314 item in this.identifier313) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// A PayVault history entry. No file of the project tells its fields, so none are declared and
    /// Deserialize skips everything it reads.
    /// </summary>
    public class identifier314 : IMessage {
      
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
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 163: the last vault version the client has.
    /// </summary>
    public class identifier323 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string lastVersion;
      
      public string identifier324 {
        get {
          return this.lastVersion;
        }
        set {
          this.lastVersion = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier324 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier324);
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
              this.identifier324 = reader.ReadString();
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
        if ((this.identifier324 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier324)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 163: the vault contents.
    /// </summary>
    public class identifier325 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private Internal.PlayerIOChannel.identifier327 vaultContents;
      
      public Internal.PlayerIOChannel.identifier327 identifier326 {
        get {
          return this.vaultContents;
        }
        set {
          this.vaultContents = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier326 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.identifier326, sizeCacheId);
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
              this.identifier326 = reader.ReadMessage<Internal.PlayerIOChannel.identifier327>(new Internal.PlayerIOChannel.identifier327());
            }
            else {
              throw new ProtocolErrors.ParseException(1, "VaultContents");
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
        if ((this.identifier326 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.identifier326, sizeCacheId)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// PayVault contents. No file of the project tells its fields, so none are declared and
    /// Deserialize skips everything it reads.
    /// </summary>
    public class identifier327 : IMessage {
      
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
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 166: the ids of the items to consume.
    /// </summary>
    public class identifier337 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<string> ids;
      
      public System.Collections.Generic.List<string> identifier338 {
        get {
          return this.ids;
        }
        set {
          this.ids = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier338 != null) 
              && (0 < this.identifier338.Count))) {
          foreach (string text in this.identifier338) {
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
              if ((this.identifier338 == null)) {
                this.identifier338 = new System.Collections.Generic.List<string>();
              }
              this.identifier338.Add(reader.ReadString());
            }
            else {
              throw new ProtocolErrors.ParseException(1, "Ids");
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
        if (((this.identifier338 != null) 
              && (0 < this.identifier338.Count))) {
          foreach (string text in this.identifier338) {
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
    /// Reply to call 166: the vault contents after the consume.
    /// </summary>
    public class identifier339 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private Internal.PlayerIOChannel.identifier327 vaultContents;
      
      public Internal.PlayerIOChannel.identifier327 identifier340 {
        get {
          return this.vaultContents;
        }
        set {
          this.vaultContents = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier340 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.identifier340, sizeCacheId);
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
              this.identifier340 = reader.ReadMessage<Internal.PlayerIOChannel.identifier327>(new Internal.PlayerIOChannel.identifier327());
            }
            else {
              throw new ProtocolErrors.ParseException(1, "VaultContents");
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
        if ((this.identifier340 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.identifier340, sizeCacheId)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 169: the amount to credit and the reason.
    /// </summary>
    public class identifier342 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private uint amount;
      
      private string reason;
      
      public uint identifier343 {
        get {
          return this.amount;
        }
        set {
          this.amount = value;
        }
      }
      
      public string identifier344 {
        get {
          return this.reason;
        }
        set {
          this.reason = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier343 != 0)) {
          writer.WriteTag(1, WireFormat.WireType.Varint);
          writer.WriteUInt32(this.identifier343);
        }
        if ((this.identifier344 != null)) {
          writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier344);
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
              if ((wireType == WireFormat.WireType.Varint)) {
                this.identifier343 = reader.ReadUInt32();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Amount");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier344 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Reason");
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
        if ((this.identifier343 != 0)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetUInt32Size(this.identifier343)));
        }
        if ((this.identifier344 != null)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.identifier344)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 169: the vault contents after the credit.
    /// </summary>
    public class identifier345 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private Internal.PlayerIOChannel.identifier327 vaultContents;
      
      public Internal.PlayerIOChannel.identifier327 identifier346 {
        get {
          return this.vaultContents;
        }
        set {
          this.vaultContents = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier346 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.identifier346, sizeCacheId);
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
              this.identifier346 = reader.ReadMessage<Internal.PlayerIOChannel.identifier327>(new Internal.PlayerIOChannel.identifier327());
            }
            else {
              throw new ProtocolErrors.ParseException(1, "VaultContents");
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
        if ((this.identifier346 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.identifier346, sizeCacheId)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 172: the amount to debit and the reason.
    /// </summary>
    public class identifier348 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private uint amount;
      
      private string reason;
      
      public uint identifier349 {
        get {
          return this.amount;
        }
        set {
          this.amount = value;
        }
      }
      
      public string identifier350 {
        get {
          return this.reason;
        }
        set {
          this.reason = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier349 != 0)) {
          writer.WriteTag(1, WireFormat.WireType.Varint);
          writer.WriteUInt32(this.identifier349);
        }
        if ((this.identifier350 != null)) {
          writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier350);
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
              if ((wireType == WireFormat.WireType.Varint)) {
                this.identifier349 = reader.ReadUInt32();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Amount");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier350 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Reason");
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
        if ((this.identifier349 != 0)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetUInt32Size(this.identifier349)));
        }
        if ((this.identifier350 != null)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.identifier350)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 172: the vault contents after the debit.
    /// </summary>
    public class identifier351 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private Internal.PlayerIOChannel.identifier327 vaultContents;
      
      public Internal.PlayerIOChannel.identifier327 identifier352 {
        get {
          return this.vaultContents;
        }
        set {
          this.vaultContents = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier352 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.identifier352, sizeCacheId);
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
              this.identifier352 = reader.ReadMessage<Internal.PlayerIOChannel.identifier327>(new Internal.PlayerIOChannel.identifier327());
            }
            else {
              throw new ProtocolErrors.ParseException(1, "VaultContents");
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
        if ((this.identifier352 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.identifier352, sizeCacheId)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 175: the items to buy and whether to store them in the vault.
    /// </summary>
    public class identifier354 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier357> items;
      
      private bool storeItems;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier357> identifier355 {
        get {
          return this.items;
        }
        set {
          this.items = value;
        }
      }
      
      public bool identifier356 {
        get {
          return this.storeItems;
        }
        set {
          this.storeItems = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier355 != null) 
              && (0 < this.identifier355.Count))) {
          foreach (PlayerIOChannel.identifier357 item in this.identifier355) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if ((this.identifier356 == true)) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteBool(this.identifier356);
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
                if ((this.identifier355 == null)) {
                  this.identifier355 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier357>();
                }
                this.identifier355.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier357>(new Internal.PlayerIOChannel.identifier357()));
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Items");
              }
              break;
            case 2:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.identifier356 = reader.ReadBool();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "StoreItems");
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
        if (((this.identifier355 != null) 
              && (0 < this.identifier355.Count))) {
          foreach (PlayerIOChannel.identifier357 item in this.identifier355) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if ((this.identifier356 == true)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetBoolSize(this.identifier356)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// PayVault item info. No file of the project tells its fields, so none are declared and
    /// Deserialize skips everything it reads.
    /// </summary>
    public class identifier357 : IMessage {
      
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
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 175: the vault contents after the purchase.
    /// </summary>
    public class identifier360 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private Internal.PlayerIOChannel.identifier327 vaultContents;
      
      public Internal.PlayerIOChannel.identifier327 identifier361 {
        get {
          return this.vaultContents;
        }
        set {
          this.vaultContents = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier361 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.identifier361, sizeCacheId);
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
              this.identifier361 = reader.ReadMessage<Internal.PlayerIOChannel.identifier327>(new Internal.PlayerIOChannel.identifier327());
            }
            else {
              throw new ProtocolErrors.ParseException(1, "VaultContents");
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
        if ((this.identifier361 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.identifier361, sizeCacheId)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 178: the items to give.
    /// </summary>
    public class identifier363 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier357> items;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier357> identifier364 {
        get {
          return this.items;
        }
        set {
          this.items = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier364 != null) 
              && (0 < this.identifier364.Count))) {
          foreach (PlayerIOChannel.identifier357 item in this.identifier364) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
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
          if ((field == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.identifier364 == null)) {
                this.identifier364 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier357>();
              }
              this.identifier364.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier357>(new Internal.PlayerIOChannel.identifier357()));
            }
            else {
              throw new ProtocolErrors.ParseException(1, "Items");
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
        if (((this.identifier364 != null) 
              && (0 < this.identifier364.Count))) {
          foreach (PlayerIOChannel.identifier357 item in this.identifier364) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 178: the vault contents after the gift.
    /// </summary>
    public class identifier365 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private Internal.PlayerIOChannel.identifier327 vaultContents;
      
      public Internal.PlayerIOChannel.identifier327 identifier366 {
        get {
          return this.vaultContents;
        }
        set {
          this.vaultContents = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier366 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.identifier366, sizeCacheId);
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
              this.identifier366 = reader.ReadMessage<Internal.PlayerIOChannel.identifier327>(new Internal.PlayerIOChannel.identifier327());
            }
            else {
              throw new ProtocolErrors.ParseException(1, "VaultContents");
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
        if ((this.identifier366 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.identifier366, sizeCacheId)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 181: the provider, the purchase argument entries and the items, as fields 1
    /// to 3.
    /// </summary>
    public class identifier368 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string provider;
      
      private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> purchaseArguments;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier357> items;
      
      public string identifier369 {
        get {
          return this.provider;
        }
        set {
          this.provider = value;
        }
      }
      
      public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> identifier370 {
        get {
          return this.purchaseArguments;
        }
        set {
          this.purchaseArguments = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier357> identifier371 {
        get {
          return this.items;
        }
        set {
          this.items = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier369 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier369);
        }
        if (((this.identifier370 != null) 
              && (0 < this.identifier370.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.identifier370) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if (((this.identifier371 != null) 
              && (0 < this.identifier371.Count))) {
          foreach (PlayerIOChannel.identifier357 item in this.identifier371) {
            if ((item != null)) {
              writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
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
                this.identifier369 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Provider");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier370 == null)) {
                  this.identifier370 = new System.Collections.Generic.List<Internal.PlayerIOChannel.KeyValuePair>();
                }
                this.identifier370.Add(reader.ReadMessage<Internal.PlayerIOChannel.KeyValuePair>(new Internal.PlayerIOChannel.KeyValuePair()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "PurchaseArguments");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier371 == null)) {
                  this.identifier371 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier357>();
                }
                this.identifier371.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier357>(new Internal.PlayerIOChannel.identifier357()));
              }
              else {
                throw new ProtocolErrors.ParseException(3, "Items");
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
        if ((this.identifier369 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier369)));
        }
        if (((this.identifier370 != null) 
              && (0 < this.identifier370.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.identifier370) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if (((this.identifier371 != null) 
              && (0 < this.identifier371.Count))) {
          foreach (PlayerIOChannel.identifier357 item in this.identifier371) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(3) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 181: the provider argument entries.
    /// </summary>
    public class identifier372 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> providerArguments;
      
      public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> identifier373 {
        get {
          return this.providerArguments;
        }
        set {
          this.providerArguments = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier373 != null) 
              && (0 < this.identifier373.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.identifier373) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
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
          if ((field == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.identifier373 == null)) {
                this.identifier373 = new System.Collections.Generic.List<Internal.PlayerIOChannel.KeyValuePair>();
              }
              this.identifier373.Add(reader.ReadMessage<Internal.PlayerIOChannel.KeyValuePair>(new Internal.PlayerIOChannel.KeyValuePair()));
            }
            else {
              throw new ProtocolErrors.ParseException(1, "ProviderArguments");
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
        if (((this.identifier373 != null) 
              && (0 < this.identifier373.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.identifier373) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 184: the provider and the provider argument entries.
    /// </summary>
    public class identifier375 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string provider;
      
      private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> providerArguments;
      
      public string identifier376 {
        get {
          return this.provider;
        }
        set {
          this.provider = value;
        }
      }
      
      public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> identifier377 {
        get {
          return this.providerArguments;
        }
        set {
          this.providerArguments = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier376 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier376);
        }
        if (((this.identifier377 != null) 
              && (0 < this.identifier377.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.identifier377) {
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
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier376 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Provider");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier377 == null)) {
                  this.identifier377 = new System.Collections.Generic.List<Internal.PlayerIOChannel.KeyValuePair>();
                }
                this.identifier377.Add(reader.ReadMessage<Internal.PlayerIOChannel.KeyValuePair>(new Internal.PlayerIOChannel.KeyValuePair()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "ProviderArguments");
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
        if ((this.identifier376 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier376)));
        }
        if (((this.identifier377 != null) 
              && (0 < this.identifier377.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.identifier377) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 184, the payment result. No file of the project tells its fields, so none are
    /// declared and Deserialize skips everything it reads.
    /// </summary>
    public class identifier378 : IMessage {
      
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
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 200: a key and a count.
    /// </summary>
    public class identifier382 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string key;
      
      private uint count;
      
      public string identifier383 {
        get {
          return this.key;
        }
        set {
          this.key = value;
        }
      }
      
      public uint identifier384 {
        get {
          return this.count;
        }
        set {
          this.count = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier383 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier383);
        }
        if ((this.identifier384 != 0)) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteUInt32(this.identifier384);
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
                this.identifier383 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Key");
              }
              break;
            case 2:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.identifier384 = reader.ReadUInt32();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Count");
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
        if ((this.identifier383 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier383)));
        }
        if ((this.identifier384 != 0)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetUInt32Size(this.identifier384)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 200, with no fields.
    /// </summary>
    public class identifier385 : IMessage {
      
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
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 203: the partner id.
    /// </summary>
    public class identifier387 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string partnerId;
      
      public string identifier388 {
        get {
          return this.partnerId;
        }
        set {
          this.partnerId = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier388 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier388);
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
              this.identifier388 = reader.ReadString();
            }
            else {
              throw new ProtocolErrors.ParseException(1, "PartnerId");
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
        if ((this.identifier388 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier388)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 203, with no fields.
    /// </summary>
    public class identifier389 : IMessage {
      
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
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 213: the last notifications version the client has.
    /// </summary>
    public class identifier391 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string lastVersion;
      
      public string identifier392 {
        get {
          return this.lastVersion;
        }
        set {
          this.lastVersion = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier392 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier392);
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
              this.identifier392 = reader.ReadString();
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
        if ((this.identifier392 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier392)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 213: the current version and the endpoint list.
    /// </summary>
    public class identifier393 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string version;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396> endpoints;
      
      public string identifier394 {
        get {
          return this.version;
        }
        set {
          this.version = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396> identifier395 {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier394 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier394);
        }
        if (((this.identifier395 != null) 
              && (0 < this.identifier395.Count))) {
          foreach (PlayerIOChannel.identifier396 item in this.identifier395) {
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
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier394 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Version");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier395 == null)) {
                  this.identifier395 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396>();
                }
                this.identifier395.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier396>(new Internal.PlayerIOChannel.identifier396()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Endpoints");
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
        if ((this.identifier394 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier394)));
        }
        if (((this.identifier395 != null) 
              && (0 < this.identifier395.Count))) {
          foreach (PlayerIOChannel.identifier396 item in this.identifier395) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// A notification endpoint. No file of the project tells its fields, so none are declared and
    /// Deserialize skips everything it reads.
    /// </summary>
    public class identifier396 : IMessage {
      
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
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 216: the last version and the endpoints to register.
    /// </summary>
    public class identifier402 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string lastVersion;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396> endpoints;
      
      public string identifier403 {
        get {
          return this.lastVersion;
        }
        set {
          this.lastVersion = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396> identifier404 {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier403 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier403);
        }
        if (((this.identifier404 != null) 
              && (0 < this.identifier404.Count))) {
          foreach (PlayerIOChannel.identifier396 item in this.identifier404) {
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
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier403 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "LastVersion");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier404 == null)) {
                  this.identifier404 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396>();
                }
                this.identifier404.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier396>(new Internal.PlayerIOChannel.identifier396()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Endpoints");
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
        if ((this.identifier403 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier403)));
        }
        if (((this.identifier404 != null) 
              && (0 < this.identifier404.Count))) {
          foreach (PlayerIOChannel.identifier396 item in this.identifier404) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 216: the current version and the endpoint list.
    /// </summary>
    public class identifier405 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string version;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396> endpoints;
      
      public string identifier406 {
        get {
          return this.version;
        }
        set {
          this.version = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396> identifier407 {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier406 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier406);
        }
        if (((this.identifier407 != null) 
              && (0 < this.identifier407.Count))) {
          foreach (PlayerIOChannel.identifier396 item in this.identifier407) {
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
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier406 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Version");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier407 == null)) {
                  this.identifier407 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396>();
                }
                this.identifier407.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier396>(new Internal.PlayerIOChannel.identifier396()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Endpoints");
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
        if ((this.identifier406 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier406)));
        }
        if (((this.identifier407 != null) 
              && (0 < this.identifier407.Count))) {
          foreach (PlayerIOChannel.identifier396 item in this.identifier407) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 219: the notifications to send.
    /// </summary>
    public class identifier409 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier411> notifications;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier411> identifier410 {
        get {
          return this.notifications;
        }
        set {
          this.notifications = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.identifier410 != null) 
              && (0 < this.identifier410.Count))) {
          foreach (PlayerIOChannel.identifier411 item in this.identifier410) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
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
          if ((field == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.identifier410 == null)) {
                this.identifier410 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier411>();
              }
              this.identifier410.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier411>(new Internal.PlayerIOChannel.identifier411()));
            }
            else {
              throw new ProtocolErrors.ParseException(1, "Notifications");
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
        if (((this.identifier410 != null) 
              && (0 < this.identifier410.Count))) {
          foreach (PlayerIOChannel.identifier411 item in this.identifier410) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// A notification to send. No file of the project tells its fields, so none are declared and
    /// Deserialize skips everything it reads.
    /// </summary>
    public class identifier411 : IMessage {
      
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
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 219, with no fields.
    /// </summary>
    public class identifier415 : IMessage {
      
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
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 222: the last version, the endpoint ids and one enabled flag for all of
    /// them, as fields 1 to 3.
    /// </summary>
    public class identifier417 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string lastVersion;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier421> endpoints;
      
      private bool enabled;
      
      public string identifier418 {
        get {
          return this.lastVersion;
        }
        set {
          this.lastVersion = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier421> identifier419 {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      public bool identifier420 {
        get {
          return this.enabled;
        }
        set {
          this.enabled = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier418 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier418);
        }
        if (((this.identifier419 != null) 
              && (0 < this.identifier419.Count))) {
          foreach (PlayerIOChannel.identifier421 item in this.identifier419) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if ((this.identifier420 == true)) {
          writer.WriteTag(3, WireFormat.WireType.Varint);
          writer.WriteBool(this.identifier420);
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
                this.identifier418 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "LastVersion");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier419 == null)) {
                  this.identifier419 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier421>();
                }
                this.identifier419.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier421>(new Internal.PlayerIOChannel.identifier421()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Endpoints");
              }
              break;
            case 3:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.identifier420 = reader.ReadBool();
              }
              else {
                throw new ProtocolErrors.ParseException(3, "Enabled");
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
        if ((this.identifier418 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier418)));
        }
        if (((this.identifier419 != null) 
              && (0 < this.identifier419.Count))) {
          foreach (PlayerIOChannel.identifier421 item in this.identifier419) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if ((this.identifier420 == true)) {
          size = (size + (ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(this.identifier420)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// A notification endpoint id. No file of the project tells its fields, so none are declared and
    /// Deserialize skips everything it reads.
    /// </summary>
    public class identifier421 : IMessage {
      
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
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 222: the current version and the endpoint list.
    /// </summary>
    public class identifier424 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string version;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396> endpoints;
      
      public string identifier425 {
        get {
          return this.version;
        }
        set {
          this.version = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396> identifier426 {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier425 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier425);
        }
        if (((this.identifier426 != null) 
              && (0 < this.identifier426.Count))) {
          foreach (PlayerIOChannel.identifier396 item in this.identifier426) {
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
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier425 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Version");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier426 == null)) {
                  this.identifier426 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396>();
                }
                this.identifier426.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier396>(new Internal.PlayerIOChannel.identifier396()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Endpoints");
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
        if ((this.identifier425 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier425)));
        }
        if (((this.identifier426 != null) 
              && (0 < this.identifier426.Count))) {
          foreach (PlayerIOChannel.identifier396 item in this.identifier426) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 225: the last version and the endpoint ids to delete. NotificationsDeleteEndpointsCaller builds
    /// it.
    /// </summary>
    public class identifier428 : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string lastVersion;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier421> endpoints;
      
      public string identifier429 {
        get {
          return this.lastVersion;
        }
        set {
          this.lastVersion = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier421> identifier430 {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.identifier429 != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.identifier429);
        }
        if (((this.identifier430 != null) 
              && (0 < this.identifier430.Count))) {
          foreach (PlayerIOChannel.identifier421 item in this.identifier430) {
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
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          field = fieldNumber;
          switch (field) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.identifier429 = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "LastVersion");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.identifier430 == null)) {
                  this.identifier430 = new System.Collections.Generic.List<Internal.PlayerIOChannel.identifier421>();
                }
                this.identifier430.Add(reader.ReadMessage<Internal.PlayerIOChannel.identifier421>(new Internal.PlayerIOChannel.identifier421()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Endpoints");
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
        if ((this.identifier429 != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.identifier429)));
        }
        if (((this.identifier430 != null) 
              && (0 < this.identifier430.Count))) {
          foreach (PlayerIOChannel.identifier421 item in this.identifier430) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 225: the current version and the endpoint list. Deserialize and CalculateSize
    /// are in identifier105.4.cs.
    /// </summary>
    public partial class NotificationsDeleteEndpointsOutput : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      private string version;
      
      private System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396> endpoints;
      
      public string Version {
        get {
          return this.version;
        }
        set {
          this.version = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.identifier396> Endpoints {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Version != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Version);
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.identifier396 item in this.Endpoints) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
    }
  }
}
