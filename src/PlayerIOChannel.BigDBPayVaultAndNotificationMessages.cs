/*
 * Defines the request and reply messages for the object-store calls 88 to 103, the PayVault calls
 * 160 to 184, the partner-pay calls 200 and 203 and the notification calls 213 to 225. Each class
 * turns its properties into tagged protobuf-style fields and reads them back. CalculateSize and
 * Serialize both take a sizeCacheId and pass it on to nested messages, so sizes and writes made
 * with one id belong to the same pass. Deserialize walks the field headers from a ProtocolReader
 * until none are left. The classes with fields share the same rules: default values stay off the
 * wire, null list items are dropped, repeated fields append, unknown field numbers are skipped,
 * and a known field with the wrong wire type throws ParseException.
 */
namespace PlayerIOClient.Internal {
  
  public abstract partial class PlayerIOChannel {
    
    
    /// <summary>
    /// Reply to call 88: the versions of the saved objects, one field 1 entry each.
    /// </summary>
    public class SaveOutput : IMessage {
      
      /// <summary>
      /// Holds the sizeCacheId object that produced cachedSize. CalculateSize compares it with ==
      /// on object, which is a reference comparison, so only the very same object returns the
      /// stored size. A different object with equal contents does not.
      /// </summary>
      private object cachedSizeId;
      
      /// <summary>
      /// Byte count of the fields as last computed. The Versions setter does not reset it, so after
      /// changing the list a caller needs a new sizeCacheId object to get a fresh count.
      /// </summary>
      private int cachedSize;
      
      /// <summary>
      /// Stays null until it is set or until Deserialize meets the first field 1. A null list and
      /// an empty list both serialize to nothing.
      /// </summary>
      private System.Collections.Generic.List<string> versions;
      
      public System.Collections.Generic.List<string> Versions {
        get {
          return this.versions;
        }
        set {
          this.versions = value;
        }
      }
      
      /// <summary>
      /// Writes one length-delimited field 1 per non-null entry, in list order. A list of "a",
      /// null, "b" goes out as two fields and reads back as a two-item list. sizeCacheId is not
      /// used here, because strings have no nested size to look up.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.Versions != null) 
              && (0 < this.Versions.Count))) {
          foreach (string text in this.Versions) {
            // Null entries are skipped here and in CalculateSize alike. This keeps the computed
            // size equal to the bytes actually written.
            if ((text != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteString(text);
            }
          }
        }
      }
      
      /// <summary>
      /// Fills the object from the reader until ReadHeader reports no further header. Entries are
      /// appended to any list already present, so deserializing into a reused instance adds to its
      /// old versions instead of replacing them.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              // The list is created on the first field 1 only. A reply with no versions therefore
              // leaves Versions null rather than empty, and callers that iterate it must check for
              // null.
              if ((this.Versions == null)) {
                this.Versions = new System.Collections.Generic.List<string>();
              }
              this.Versions.Add(reader.ReadString());
            }
            else {
              // Field 1 in any wire type other than length-delimited is treated as malformed.
              // Versions read before the bad field stay in the list when the exception propagates.
              throw new ProtocolErrors.ParseException(1, "Versions");
            }
          }
          else {
            // Any other field number is passed over according to its wire type, so a reply
            // carrying extra field numbers still parses.
            reader.Skip(fieldNumber, wireType);
          }
        }
      }
      
      /// <summary>
      /// Returns the payload size: for each non-null entry, the tag size plus the string size, with
      /// no outer length prefix. For Versions "ab" and "c", the protobuf wire takes 1+1+2 bytes for
      /// the first field and 1+1+1 for the second (tag, length, text), 7 bytes in all.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        // A hit here skips the whole walk. This relies on the caller passing a new id object
        // whenever the fields may have changed.
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.Versions != null) 
              && (0 < this.Versions.Count))) {
          foreach (string text in this.Versions) {
            if ((text != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(text)));
            }
          }
        }
        // The id and the size are stored together only after the walk completes, so the early
        // return never sees an id paired with a partial total.
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 91: the keys of the objects to delete.
    /// </summary>
    public class DeleteObjectsArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id. Matching it returns cachedSize without touching the
      /// nested keys.
      /// </summary>
      private object cachedSizeId;
      
      /// <summary>
      /// Size of the key fields from the last computation under cachedSizeId.
      /// </summary>
      private int cachedSize;
      
      /// <summary>
      /// Keys of the objects to delete, one TableKeys message per field 1. Null until set or read.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.TableKeys> objectIds;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.TableKeys> ObjectIds {
        get {
          return this.objectIds;
        }
        set {
          this.objectIds = value;
        }
      }
      
      /// <summary>
      /// Emits each non-null TableKeys as a length-delimited field 1. It hands sizeCacheId to
      /// WriteMessage, the same id CalculateSize gives GetMessageSize for that item, so nested
      /// sizes and nested writes line up within one pass.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.ObjectIds != null) 
              && (0 < this.ObjectIds.Count))) {
          foreach (PlayerIOChannel.TableKeys item in this.ObjectIds) {
            // Skipping nulls keeps this loop in step with CalculateSize. Three keys with one null
            // become two fields on the wire.
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// Each field 1 is read as a nested TableKeys and appended in wire order. Any other field
      /// number is skipped.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.ObjectIds == null)) {
                this.ObjectIds = new System.Collections.Generic.List<Internal.PlayerIOChannel.TableKeys>();
              }
              // ReadMessage is given a new TableKeys on every field, so two entries never share
              // one instance.
              this.ObjectIds.Add(reader.ReadMessage<Internal.PlayerIOChannel.TableKeys>(new Internal.PlayerIOChannel.TableKeys()));
            }
            else {
              // A field 1 that is not length-delimited cannot hold a nested message. Parsing stops
              // with field number 1 and the name ObjectIds.
              throw new ProtocolErrors.ParseException(1, "ObjectIds");
            }
          }
          else {
            reader.Skip(fieldNumber, wireType);
          }
        }
      }
      
      /// <summary>
      /// Sums, for each non-null key, GetTagSize(1) plus the nested message size, passing the same
      /// id down. Two keys give two tag sizes plus their two message sizes.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.ObjectIds != null) 
              && (0 < this.ObjectIds.Count))) {
          foreach (PlayerIOChannel.TableKeys item in this.ObjectIds) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        // The total is cached against this id. Editing ObjectIds afterwards and reusing the id
        // would return the old total.
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 91. It has no fields; the wrappers drop it.
    /// </summary>
    public class DeleteObjectsOutput : IMessage {
      
      /// <summary>
      /// Part of the same cache pattern the other messages use, although the size computed here is
      /// always zero.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Writes nothing, because the message has no fields. Its serialized form is zero bytes.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
      }
      
      /// <summary>
      /// Reads and discards each field, so the reader ends past the whole reply. Any content the
      /// reply carries is not kept.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          reader.Skip(fieldNumber, wireType);
        }
      }
      
      /// <summary>
      /// Always yields 0. The id is still recorded, so a second call with it takes the early return
      /// like every other message here.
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
    /// Request for call 94: table, index, the index values to match and a limit, as fields 1 to 4.
    /// </summary>
    public class LoadMatchingObjectsArgs : IMessage {
      
      /// <summary>
      /// Reference of the id used for the last size. Compared by reference in CalculateSize.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Table name, sent as field 1 only when non-null. An empty string is not null and is still
      /// sent, as a zero-length field.
      /// </summary>
      private string table;
      
      /// <summary>
      /// Index name, field 2, with the same null rule as Table.
      /// </summary>
      private string index;
      
      /// <summary>
      /// Values to match, one RawOutputObject per field 3. Their order on the wire follows this
      /// list.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> indexValue;
      
      /// <summary>
      /// Maximum number of objects, field 4. Zero is never written, so a Limit of 0 and an absent
      /// limit look the same on the wire.
      /// </summary>
      private int limit;
      
      public string Table {
        get {
          return this.table;
        }
        set {
          this.table = value;
        }
      }
      
      public string Index {
        get {
          return this.index;
        }
        set {
          this.index = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> IndexValue {
        get {
          return this.indexValue;
        }
        set {
          this.indexValue = value;
        }
      }
      
      public int Limit {
        get {
          return this.limit;
        }
        set {
          this.limit = value;
        }
      }
      
      /// <summary>
      /// Writes fields in ascending order, 1 to 4, each only when it differs from its default:
      /// non-null strings, a non-empty list with non-null items, a non-zero Limit. With Table
      /// "users", Index null, two index values and Limit 10, the output is field 1, two field 3
      /// entries, then field 4.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Table != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Table);
        }
        if ((this.Index != null)) {
          writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Index);
        }
        if (((this.IndexValue != null) 
              && (0 < this.IndexValue.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.IndexValue) {
            if ((item != null)) {
              writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        // Any non-zero value passes this test, so a negative Limit is written as well.
        if ((this.Limit != 0)) {
          writer.WriteTag(4, WireFormat.WireType.Varint);
          // On the protobuf wire, a Limit of 10 is one varint byte after the tag, while 300 needs
          // two, because varints carry seven bits per byte.
          writer.WriteInt32(this.Limit);
        }
      }
      
      /// <summary>
      /// Accepts the fields in any order. Table, Index and Limit keep the last value read if a
      /// field repeats, while field 3 entries accumulate in arrival order.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Table = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Table");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Index = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Index");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                // The list is made on the first field 3 only. With no index values on the wire,
                // IndexValue stays null.
                if ((this.IndexValue == null)) {
                  this.IndexValue = new System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject>();
                }
                this.IndexValue.Add(reader.ReadMessage<Internal.PlayerIOChannel.RawOutputObject>(new Internal.PlayerIOChannel.RawOutputObject()));
              }
              else {
                throw new ProtocolErrors.ParseException(3, "IndexValue");
              }
              break;
            case 4:
              if ((wireType == WireFormat.WireType.Varint)) {
                // Reads the varint as a signed 32-bit value, matching the WriteInt32 used in
                // Serialize.
                this.Limit = reader.ReadInt32();
              }
              else {
                throw new ProtocolErrors.ParseException(4, "Limit");
              }
              break;
            // Unknown field numbers are passed over by wire type, so only fields 1 to 4 change the
            // object.
            default:
              reader.Skip(fieldNumber, wireType);
              break;
          }
        }
      }
      
      /// <summary>
      /// Mirrors Serialize field by field. Each condition here must match the one there, or the
      /// reported size and the bytes written will differ. For Table "ab" and Limit 10 alone, the
      /// protobuf wire needs 1+1+2 bytes for the string field and 1+1 for the limit, 6 in all.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.Table != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Table)));
        }
        if ((this.Index != null)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.Index)));
        }
        if (((this.IndexValue != null) 
              && (0 < this.IndexValue.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.IndexValue) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(3) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        // The same non-zero test as in Serialize, so a zero limit adds nothing to the total.
        if ((this.Limit != 0)) {
          size = (size + (ProtocolSize.GetTagSize(4) + ProtocolSize.GetInt32Size(this.Limit)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 94: the matching objects.
    /// </summary>
    public class LoadMatchingObjectsOutput : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      /// <summary>
      /// Cached total for the object fields.
      /// </summary>
      private int cachedSize;
      
      /// <summary>
      /// Matching objects, in the order the reply carried them. Null when the reply has no field 1.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.OutputObject> objects;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.OutputObject> Objects {
        get {
          return this.objects;
        }
        set {
          this.objects = value;
        }
      }
      
      /// <summary>
      /// Writes each non-null OutputObject as a length-delimited field 1, in list order, passing
      /// sizeCacheId to the nested write.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.Objects != null) 
              && (0 < this.Objects.Count))) {
          foreach (PlayerIOChannel.OutputObject item in this.Objects) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// Appends one new OutputObject per field 1. A reply with zero matches leaves Objects null,
      /// not empty, so callers that iterate it must check for null first.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.Objects == null)) {
                this.Objects = new System.Collections.Generic.List<Internal.PlayerIOChannel.OutputObject>();
              }
              this.Objects.Add(reader.ReadMessage<Internal.PlayerIOChannel.OutputObject>(new Internal.PlayerIOChannel.OutputObject()));
            }
            else {
              // Raised when field 1 arrives in a non-length-delimited form. Objects already
              // appended remain.
              throw new ProtocolErrors.ParseException(1, "Objects");
            }
          }
          else {
            reader.Skip(fieldNumber, wireType);
          }
        }
      }
      
      /// <summary>
      /// Adds GetTagSize(1) plus the nested size for each non-null object. Two objects give two tag
      /// sizes plus their two message sizes.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.Objects != null) 
              && (0 < this.Objects.Count))) {
          foreach (PlayerIOChannel.OutputObject item in this.Objects) {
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
    public class LoadIndexRangeArgs : IMessage {
      
      /// <summary>
      /// Reference of the id that produced cachedSize.
      /// </summary>
      private object cachedSizeId;
      
      /// <summary>
      /// Cached byte total of all five fields.
      /// </summary>
      private int cachedSize;
      
      /// <summary>
      /// Table name, field 1, omitted when null.
      /// </summary>
      private string table;
      
      /// <summary>
      /// Index name, field 2, omitted when null.
      /// </summary>
      private string index;
      
      /// <summary>
      /// Lower end of the range as a list of values, sent as repeated field 3.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> startIndexValue;
      
      /// <summary>
      /// Upper end of the range, repeated field 4. The code does not compare the lengths of the
      /// start and stop lists.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> stopIndexValue;
      
      /// <summary>
      /// Maximum result count, field 5, written only when non-zero.
      /// </summary>
      private int limit;
      
      public string Table {
        get {
          return this.table;
        }
        set {
          this.table = value;
        }
      }
      
      public string Index {
        get {
          return this.index;
        }
        set {
          this.index = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> StartIndexValue {
        get {
          return this.startIndexValue;
        }
        set {
          this.startIndexValue = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> StopIndexValue {
        get {
          return this.stopIndexValue;
        }
        set {
          this.stopIndexValue = value;
        }
      }
      
      public int Limit {
        get {
          return this.limit;
        }
        set {
          this.limit = value;
        }
      }
      
      /// <summary>
      /// Writes Table, Index, all start values, all stop values and Limit, in that order. Each
      /// start value gets its own field 3 tag, so two start values and one stop value give three
      /// tagged nested messages.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Table != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Table);
        }
        if ((this.Index != null)) {
          writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Index);
        }
        if (((this.StartIndexValue != null) 
              && (0 < this.StartIndexValue.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.StartIndexValue) {
            if ((item != null)) {
              writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        // Stop values follow all start values. A reader tells them apart by field number 4, not by
        // position.
        if (((this.StopIndexValue != null) 
              && (0 < this.StopIndexValue.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.StopIndexValue) {
            if ((item != null)) {
              writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if ((this.Limit != 0)) {
          writer.WriteTag(5, WireFormat.WireType.Varint);
          writer.WriteInt32(this.Limit);
        }
      }
      
      /// <summary>
      /// Start and stop values are appended to separate lists by field number. Interleaved fields 3
      /// and 4 on the wire still land in the right list, in arrival order.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Table = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Table");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Index = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Index");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                // Created lazily, so a request with no start values keeps StartIndexValue null.
                if ((this.StartIndexValue == null)) {
                  this.StartIndexValue = new System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject>();
                }
                this.StartIndexValue.Add(reader.ReadMessage<Internal.PlayerIOChannel.RawOutputObject>(new Internal.PlayerIOChannel.RawOutputObject()));
              }
              else {
                throw new ProtocolErrors.ParseException(3, "StartIndexValue");
              }
              break;
            case 4:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                // Created lazily in the same way as the start list.
                if ((this.StopIndexValue == null)) {
                  this.StopIndexValue = new System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject>();
                }
                this.StopIndexValue.Add(reader.ReadMessage<Internal.PlayerIOChannel.RawOutputObject>(new Internal.PlayerIOChannel.RawOutputObject()));
              }
              else {
                throw new ProtocolErrors.ParseException(4, "StopIndexValue");
              }
              break;
            case 5:
              if ((wireType == WireFormat.WireType.Varint)) {
                // A repeated field 5 overwrites the earlier limit.
                this.Limit = reader.ReadInt32();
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
      
      /// <summary>
      /// Totals the same five fields under the same conditions as Serialize. For a Limit of 0,
      /// nothing is added for field 5; for two start values, two tag-plus-message sums are added.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.Table != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Table)));
        }
        if ((this.Index != null)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.Index)));
        }
        if (((this.StartIndexValue != null) 
              && (0 < this.StartIndexValue.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.StartIndexValue) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(3) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if (((this.StopIndexValue != null) 
              && (0 < this.StopIndexValue.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.StopIndexValue) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(4) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if ((this.Limit != 0)) {
          size = (size + (ProtocolSize.GetTagSize(5) + ProtocolSize.GetInt32Size(this.Limit)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 97: the objects found in the index range.
    /// </summary>
    public class LoadIndexRangeOutput : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      /// <summary>
      /// Cached size of the objects list.
      /// </summary>
      private int cachedSize;
      
      /// <summary>
      /// Objects in the range, as the reply ordered them. Null when there were none.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.OutputObject> objects;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.OutputObject> Objects {
        get {
          return this.objects;
        }
        set {
          this.objects = value;
        }
      }
      
      /// <summary>
      /// Writes each non-null object as a length-delimited field 1, in list order.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.Objects != null) 
              && (0 < this.Objects.Count))) {
          foreach (PlayerIOChannel.OutputObject item in this.Objects) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// The same parse as the call 94 reply: each field 1 is a nested OutputObject appended in
      /// order, and other field numbers are skipped.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.Objects == null)) {
                this.Objects = new System.Collections.Generic.List<Internal.PlayerIOChannel.OutputObject>();
              }
              this.Objects.Add(reader.ReadMessage<Internal.PlayerIOChannel.OutputObject>(new Internal.PlayerIOChannel.OutputObject()));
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
      
      /// <summary>
      /// For each non-null object, tag plus nested size, cached under the given id.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.Objects != null) 
              && (0 < this.Objects.Count))) {
          foreach (PlayerIOChannel.OutputObject item in this.Objects) {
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
    public class DeleteIndexRangeArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      /// <summary>
      /// Cached total of the four fields.
      /// </summary>
      private int cachedSize;
      
      /// <summary>
      /// Table name, field 1.
      /// </summary>
      private string table;
      
      /// <summary>
      /// Index name, field 2.
      /// </summary>
      private string index;
      
      /// <summary>
      /// Range start values, repeated field 3.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> startIndexValue;
      
      /// <summary>
      /// Range end values, repeated field 4.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> stopIndexValue;
      
      public string Table {
        get {
          return this.table;
        }
        set {
          this.table = value;
        }
      }
      
      public string Index {
        get {
          return this.index;
        }
        set {
          this.index = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> StartIndexValue {
        get {
          return this.startIndexValue;
        }
        set {
          this.startIndexValue = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject> StopIndexValue {
        get {
          return this.stopIndexValue;
        }
        set {
          this.stopIndexValue = value;
        }
      }
      
      /// <summary>
      /// Writes up to four kinds of field, in ascending order. With no Limit member, a range delete
      /// never emits a field 5.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Table != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Table);
        }
        if ((this.Index != null)) {
          writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Index);
        }
        if (((this.StartIndexValue != null) 
              && (0 < this.StartIndexValue.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.StartIndexValue) {
            if ((item != null)) {
              writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if (((this.StopIndexValue != null) 
              && (0 < this.StopIndexValue.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.StopIndexValue) {
            if ((item != null)) {
              writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// A field 5 sent to this message falls into the default case and is skipped, since only
      /// fields 1 to 4 are known here.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Table = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Table");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Index = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Index");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.StartIndexValue == null)) {
                  this.StartIndexValue = new System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject>();
                }
                this.StartIndexValue.Add(reader.ReadMessage<Internal.PlayerIOChannel.RawOutputObject>(new Internal.PlayerIOChannel.RawOutputObject()));
              }
              else {
                throw new ProtocolErrors.ParseException(3, "StartIndexValue");
              }
              break;
            case 4:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.StopIndexValue == null)) {
                  this.StopIndexValue = new System.Collections.Generic.List<Internal.PlayerIOChannel.RawOutputObject>();
                }
                this.StopIndexValue.Add(reader.ReadMessage<Internal.PlayerIOChannel.RawOutputObject>(new Internal.PlayerIOChannel.RawOutputObject()));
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
      
      /// <summary>
      /// With Table and Index set and one start and one stop value, the size is two tag-plus-string
      /// sums and two tag-plus-message sums.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.Table != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Table)));
        }
        if ((this.Index != null)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.Index)));
        }
        if (((this.StartIndexValue != null) 
              && (0 < this.StartIndexValue.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.StartIndexValue) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(3) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if (((this.StopIndexValue != null) 
              && (0 < this.StopIndexValue.Count))) {
          foreach (PlayerIOChannel.RawOutputObject item in this.StopIndexValue) {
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
    public class DeleteIndexRangeOutput : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// No fields, so nothing is written.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
      }
      
      /// <summary>
      /// Skips whatever fields arrive. No data from the reply remains in the object afterwards.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          reader.Skip(fieldNumber, wireType);
        }
      }
      
      /// <summary>
      /// Always 0, with the id recorded like the other messages.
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
    /// Request for call 103, with no fields.
    /// </summary>
    public class LoadMyPlayerObjectArgs : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// The request body is empty: the call carries no arguments in its payload.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
      }
      
      /// <summary>
      /// Skips any incoming fields, leaving the instance unchanged.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          reader.Skip(fieldNumber, wireType);
        }
      }
      
      /// <summary>
      /// Zero bytes, so a request of this type has an empty payload.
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
    /// Reply to call 103: the player's own object, which stays null when field 1 is absent.
    /// </summary>
    public class LoadMyPlayerObjectOutput : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Single nested object, field 1.
      /// </summary>
      private Internal.PlayerIOChannel.OutputObject playerObject;
      
      public Internal.PlayerIOChannel.OutputObject PlayerObject {
        get {
          return this.playerObject;
        }
        set {
          this.playerObject = value;
        }
      }
      
      /// <summary>
      /// Writes field 1 only for a non-null object, passing sizeCacheId to the nested write.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.PlayerObject != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.PlayerObject, sizeCacheId);
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          // If field 1 appears more than once, the last one wins. Each read builds a new
          // OutputObject rather than merging into the earlier one.
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              this.PlayerObject = reader.ReadMessage<Internal.PlayerIOChannel.OutputObject>(new Internal.PlayerIOChannel.OutputObject());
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
      
      /// <summary>
      /// Either 0, or GetTagSize(1) plus the nested object size.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.PlayerObject != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.PlayerObject, sizeCacheId)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 160: the page number and the page size, both unsigned varints.
    /// </summary>
    public class PayVaultReadHistoryArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      /// <summary>
      /// Cached size of the two varint fields.
      /// </summary>
      private int cachedSize;
      
      /// <summary>
      /// Page number, field 1. Page 0 is never written, so on the wire it is indistinguishable from
      /// an absent page.
      /// </summary>
      private uint page;
      
      /// <summary>
      /// Entries per page, field 2, with the same zero rule as Page.
      /// </summary>
      private uint pageSize;
      
      public uint Page {
        get {
          return this.page;
        }
        set {
          this.page = value;
        }
      }
      
      public uint PageSize {
        get {
          return this.pageSize;
        }
        set {
          this.pageSize = value;
        }
      }
      
      /// <summary>
      /// Writes Page, then PageSize, as unsigned varints, each only when non-zero. With Page 0 and
      /// PageSize 10, only field 2 is written: on the protobuf wire, 1 byte of tag and 1 of value.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Page != 0)) {
          writer.WriteTag(1, WireFormat.WireType.Varint);
          writer.WriteUInt32(this.Page);
        }
        if ((this.PageSize != 0)) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteUInt32(this.PageSize);
        }
      }
      
      /// <summary>
      /// Reads both varints in any order. An absent field keeps the instance's current value, which
      /// is 0 on a new object.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.Page = reader.ReadUInt32();
              }
              else {
                // A field 1 that is not a varint is rejected, with field number 1 and the name
                // Page.
                throw new ProtocolErrors.ParseException(1, "Page");
              }
              break;
            case 2:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.PageSize = reader.ReadUInt32();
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
      
      /// <summary>
      /// With Page 3 and PageSize 200, the protobuf wire needs 1+1 bytes for the page and 1+2 for
      /// the page size (200 is over 127), 5 bytes in all.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.Page != 0)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetUInt32Size(this.Page)));
        }
        if ((this.PageSize != 0)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetUInt32Size(this.PageSize)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 160: the history entries.
    /// </summary>
    public class PayVaultReadHistoryOutput : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      /// <summary>
      /// Cached total for the entries.
      /// </summary>
      private int cachedSize;
      
      /// <summary>
      /// History entries in reply order. Null when the reply has none.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.PayVaultHistoryEntry> entries;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.PayVaultHistoryEntry> Entries {
        get {
          return this.entries;
        }
        set {
          this.entries = value;
        }
      }
      
      /// <summary>
      /// Writes each non-null entry as a length-delimited field 1, in list order.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.Entries != null) 
              && (0 < this.Entries.Count))) {
          foreach (PlayerIOChannel.PayVaultHistoryEntry item in this.Entries) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// Each field 1 becomes a new PayVaultHistoryEntry appended to Entries. The list is created
      /// on the first one.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.Entries == null)) {
                this.Entries = new System.Collections.Generic.List<Internal.PlayerIOChannel.PayVaultHistoryEntry>();
              }
              this.Entries.Add(reader.ReadMessage<Internal.PlayerIOChannel.PayVaultHistoryEntry>(new Internal.PlayerIOChannel.PayVaultHistoryEntry()));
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
      
      /// <summary>
      /// Counts one tag per non-null entry plus each entry's nested size.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.Entries != null) 
              && (0 < this.Entries.Count))) {
          foreach (PlayerIOChannel.PayVaultHistoryEntry item in this.Entries) {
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
    public class PayVaultHistoryEntry : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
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
      
      /// <summary>
      /// Returns 0 and records the id.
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
    /// Request for call 163: the last vault version the client has.
    /// </summary>
    public class PayVaultRefreshArgs : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Version string the client last saw, field 1. Null omits it, while an empty string is sent
      /// as a zero-length field.
      /// </summary>
      private string lastVersion;
      
      public string LastVersion {
        get {
          return this.lastVersion;
        }
        set {
          this.lastVersion = value;
        }
      }
      
      /// <summary>
      /// Writes the only field when it is set.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.LastVersion != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.LastVersion);
        }
      }
      
      /// <summary>
      /// A repeated field 1 overwrites the previous version.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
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
      /// Either 0 for a null LastVersion, or tag plus string size. For a 3-character ASCII version,
      /// the protobuf wire uses 1+1+3 = 5 bytes.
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
    
    /// <summary>
    /// Reply to call 163: the vault contents.
    /// </summary>
    public class PayVaultRefreshOutput : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Nested contents, field 1. Null when absent.
      /// </summary>
      private Internal.PlayerIOChannel.PayVaultContents vaultContents;
      
      public Internal.PlayerIOChannel.PayVaultContents VaultContents {
        get {
          return this.vaultContents;
        }
        set {
          this.vaultContents = value;
        }
      }
      
      /// <summary>
      /// Writes field 1 only when contents are set.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.VaultContents != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.VaultContents, sizeCacheId);
        }
      }
      
      /// <summary>
      /// A field 1 yields a newly built PayVaultContents. A later field 1 replaces it.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              this.VaultContents = reader.ReadMessage<Internal.PlayerIOChannel.PayVaultContents>(new Internal.PlayerIOChannel.PayVaultContents());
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
      
      /// <summary>
      /// Tag plus nested size, or 0 without contents.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.VaultContents != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.VaultContents, sizeCacheId)));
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
    public class PayVaultContents : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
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
      
      /// <summary>
      /// Returns 0 and records the id.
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
    /// Request for call 166: the ids of the items to consume.
    /// </summary>
    public class PayVaultConsumeArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Item ids to consume, one field 1 string each. Duplicates are sent as they are.
      /// </summary>
      private System.Collections.Generic.List<string> ids;
      
      public System.Collections.Generic.List<string> Ids {
        get {
          return this.ids;
        }
        set {
          this.ids = value;
        }
      }
      
      /// <summary>
      /// Ids go out in list order, with null ids dropped. A null or empty list sends an empty
      /// request.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.Ids != null) 
              && (0 < this.Ids.Count))) {
          foreach (string text in this.Ids) {
            if ((text != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteString(text);
            }
          }
        }
      }
      
      /// <summary>
      /// Appends each id read, creating the list on the first one.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.Ids == null)) {
                this.Ids = new System.Collections.Generic.List<string>();
              }
              this.Ids.Add(reader.ReadString());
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
      
      /// <summary>
      /// For ids "a1" and "b22", the protobuf wire uses 1+1+2 and 1+1+3 bytes, 9 in all.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.Ids != null) 
              && (0 < this.Ids.Count))) {
          foreach (string text in this.Ids) {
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
    public class PayVaultConsumeOutput : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Vault contents after the consume. Null without field 1.
      /// </summary>
      private Internal.PlayerIOChannel.PayVaultContents vaultContents;
      
      public Internal.PlayerIOChannel.PayVaultContents VaultContents {
        get {
          return this.vaultContents;
        }
        set {
          this.vaultContents = value;
        }
      }
      
      /// <summary>
      /// Writes the nested contents as field 1 when set.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.VaultContents != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.VaultContents, sizeCacheId);
        }
      }
      
      /// <summary>
      /// The same parse as the refresh reply: only field 1 is read, as a new nested
      /// PayVaultContents.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              this.VaultContents = reader.ReadMessage<Internal.PlayerIOChannel.PayVaultContents>(new Internal.PlayerIOChannel.PayVaultContents());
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
      
      /// <summary>
      /// 0, or tag plus nested size.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.VaultContents != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.VaultContents, sizeCacheId)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 169: the amount to credit and the reason.
    /// </summary>
    public class PayVaultCreditArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Amount, field 1, unsigned. Zero is not written.
      /// </summary>
      private uint amount;
      
      /// <summary>
      /// Reason text, field 2. Null omits it.
      /// </summary>
      private string reason;
      
      public uint Amount {
        get {
          return this.amount;
        }
        set {
          this.amount = value;
        }
      }
      
      public string Reason {
        get {
          return this.reason;
        }
        set {
          this.reason = value;
        }
      }
      
      /// <summary>
      /// Writes Amount before Reason. A credit of 0 with a reason sends only field 2, so that
      /// request carries no amount field at all.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Amount != 0)) {
          writer.WriteTag(1, WireFormat.WireType.Varint);
          writer.WriteUInt32(this.Amount);
        }
        if ((this.Reason != null)) {
          writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Reason);
        }
      }
      
      /// <summary>
      /// Fields may arrive in any order. A field read twice keeps the later value.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.Amount = reader.ReadUInt32();
              }
              else {
                // A non-varint field 1 is rejected as malformed.
                throw new ProtocolErrors.ParseException(1, "Amount");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Reason = reader.ReadString();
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
      
      /// <summary>
      /// For Amount 150 and Reason "bonus", the protobuf wire uses 1+2 bytes for the varint (150
      /// exceeds 127) and 1+1+5 for the string, 10 in all.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.Amount != 0)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetUInt32Size(this.Amount)));
        }
        if ((this.Reason != null)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.Reason)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 169: the vault contents after the credit.
    /// </summary>
    public class PayVaultCreditOutput : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Contents after the credit, field 1.
      /// </summary>
      private Internal.PlayerIOChannel.PayVaultContents vaultContents;
      
      public Internal.PlayerIOChannel.PayVaultContents VaultContents {
        get {
          return this.vaultContents;
        }
        set {
          this.vaultContents = value;
        }
      }
      
      /// <summary>
      /// Writes the contents as field 1 when set.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.VaultContents != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.VaultContents, sizeCacheId);
        }
      }
      
      /// <summary>
      /// Reads field 1 into a new PayVaultContents. Other field numbers are passed over.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              this.VaultContents = reader.ReadMessage<Internal.PlayerIOChannel.PayVaultContents>(new Internal.PlayerIOChannel.PayVaultContents());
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
      
      /// <summary>
      /// 0 when there are no contents, otherwise tag plus nested size.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.VaultContents != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.VaultContents, sizeCacheId)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 172: the amount to debit and the reason.
    /// </summary>
    public class PayVaultDebitArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Amount to take, field 1. The uint type rules out a negative debit.
      /// </summary>
      private uint amount;
      
      /// <summary>
      /// Reason text, field 2.
      /// </summary>
      private string reason;
      
      public uint Amount {
        get {
          return this.amount;
        }
        set {
          this.amount = value;
        }
      }
      
      public string Reason {
        get {
          return this.reason;
        }
        set {
          this.reason = value;
        }
      }
      
      /// <summary>
      /// The same layout as the credit request: the field 1 varint if non-zero, then the field 2
      /// string if non-null. With Amount 0 and Reason null, the request is empty.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Amount != 0)) {
          writer.WriteTag(1, WireFormat.WireType.Varint);
          writer.WriteUInt32(this.Amount);
        }
        if ((this.Reason != null)) {
          writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Reason);
        }
      }
      
      /// <summary>
      /// A wrong wire type for either field throws. An amount read before a bad field 2 stays set
      /// on the object.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.Amount = reader.ReadUInt32();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Amount");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Reason = reader.ReadString();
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
      
      /// <summary>
      /// For Amount 5 and Reason "shop", the protobuf wire needs 1+1 and 1+1+4 bytes, 8 in all.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.Amount != 0)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetUInt32Size(this.Amount)));
        }
        if ((this.Reason != null)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.Reason)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 172: the vault contents after the debit.
    /// </summary>
    public class PayVaultDebitOutput : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Contents after the debit, field 1.
      /// </summary>
      private Internal.PlayerIOChannel.PayVaultContents vaultContents;
      
      public Internal.PlayerIOChannel.PayVaultContents VaultContents {
        get {
          return this.vaultContents;
        }
        set {
          this.vaultContents = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.VaultContents != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.VaultContents, sizeCacheId);
        }
      }
      
      /// <summary>
      /// Only field 1 is read. Each occurrence replaces VaultContents with a newly read object.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              this.VaultContents = reader.ReadMessage<Internal.PlayerIOChannel.PayVaultContents>(new Internal.PlayerIOChannel.PayVaultContents());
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
      
      /// <summary>
      /// Sized like the other vault replies: tag plus nested size, or 0.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.VaultContents != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.VaultContents, sizeCacheId)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 175: the items to buy and whether to store them in the vault.
    /// </summary>
    public class PayVaultBuyArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Items to buy, one nested PayVaultBuyItemInfo per field 1.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.PayVaultBuyItemInfo> items;
      
      /// <summary>
      /// Whether to store the bought items, field 2. False is never written, so on the wire it
      /// equals an absent field.
      /// </summary>
      private bool storeItems;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.PayVaultBuyItemInfo> Items {
        get {
          return this.items;
        }
        set {
          this.items = value;
        }
      }
      
      public bool StoreItems {
        get {
          return this.storeItems;
        }
        set {
          this.storeItems = value;
        }
      }
      
      /// <summary>
      /// Writes the items first, then the flag only when it is true. Two items with StoreItems
      /// false give two field 1 entries and no field 2.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.Items != null) 
              && (0 < this.Items.Count))) {
          foreach (PlayerIOChannel.PayVaultBuyItemInfo item in this.Items) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        // The comparison with true just tests the flag. False is the default and stays off the
        // wire.
        if ((this.StoreItems == true)) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteBool(this.StoreItems);
        }
      }
      
      /// <summary>
      /// The flag is read with ReadBool, and items accumulate in arrival order. A repeated field 2
      /// keeps the last value.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.Items == null)) {
                  this.Items = new System.Collections.Generic.List<Internal.PlayerIOChannel.PayVaultBuyItemInfo>();
                }
                this.Items.Add(reader.ReadMessage<Internal.PlayerIOChannel.PayVaultBuyItemInfo>(new Internal.PlayerIOChannel.PayVaultBuyItemInfo()));
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Items");
              }
              break;
            case 2:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.StoreItems = reader.ReadBool();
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
      
      /// <summary>
      /// With StoreItems true, the protobuf wire adds a one-byte tag and a one-byte value to the
      /// item sizes.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.Items != null) 
              && (0 < this.Items.Count))) {
          foreach (PlayerIOChannel.PayVaultBuyItemInfo item in this.Items) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if ((this.StoreItems == true)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetBoolSize(this.StoreItems)));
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
    public class PayVaultBuyItemInfo : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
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
      
      /// <summary>
      /// Returns 0 and records the id.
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
    /// Reply to call 175: the vault contents after the purchase.
    /// </summary>
    public class PayVaultBuyOutput : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Contents after the purchase, field 1.
      /// </summary>
      private Internal.PlayerIOChannel.PayVaultContents vaultContents;
      
      public Internal.PlayerIOChannel.PayVaultContents VaultContents {
        get {
          return this.vaultContents;
        }
        set {
          this.vaultContents = value;
        }
      }
      
      /// <summary>
      /// Writes the contents as field 1 when set.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.VaultContents != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.VaultContents, sizeCacheId);
        }
      }
      
      /// <summary>
      /// Reads field 1 as nested contents. A second field 1 replaces the first.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              this.VaultContents = reader.ReadMessage<Internal.PlayerIOChannel.PayVaultContents>(new Internal.PlayerIOChannel.PayVaultContents());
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
      
      /// <summary>
      /// Tag plus nested size when contents are set, else 0.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.VaultContents != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.VaultContents, sizeCacheId)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Request for call 178: the items to give.
    /// </summary>
    public class PayVaultGiveArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Items to give, repeated field 1, using the same item type as the buy request.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.PayVaultBuyItemInfo> items;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.PayVaultBuyItemInfo> Items {
        get {
          return this.items;
        }
        set {
          this.items = value;
        }
      }
      
      /// <summary>
      /// With only one field, the request is just the non-null items in list order. With no items,
      /// it is empty.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.Items != null) 
              && (0 < this.Items.Count))) {
          foreach (PlayerIOChannel.PayVaultBuyItemInfo item in this.Items) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// Appends items as they are read. A wrong wire type on field 1 throws with the name Items.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.Items == null)) {
                this.Items = new System.Collections.Generic.List<Internal.PlayerIOChannel.PayVaultBuyItemInfo>();
              }
              this.Items.Add(reader.ReadMessage<Internal.PlayerIOChannel.PayVaultBuyItemInfo>(new Internal.PlayerIOChannel.PayVaultBuyItemInfo()));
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
      
      /// <summary>
      /// Three items with one null count two tags plus two nested sizes.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.Items != null) 
              && (0 < this.Items.Count))) {
          foreach (PlayerIOChannel.PayVaultBuyItemInfo item in this.Items) {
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
    public class PayVaultGiveOutput : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Contents after the gift, field 1.
      /// </summary>
      private Internal.PlayerIOChannel.PayVaultContents vaultContents;
      
      public Internal.PlayerIOChannel.PayVaultContents VaultContents {
        get {
          return this.vaultContents;
        }
        set {
          this.vaultContents = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.VaultContents != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(this.VaultContents, sizeCacheId);
        }
      }
      
      /// <summary>
      /// The same single-field parse as the other vault replies.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              this.VaultContents = reader.ReadMessage<Internal.PlayerIOChannel.PayVaultContents>(new Internal.PlayerIOChannel.PayVaultContents());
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
      
      /// <summary>
      /// 0, or tag plus nested size.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.VaultContents != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(this.VaultContents, sizeCacheId)));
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
    public class PayVaultPaymentInfoArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Payment provider name, field 1.
      /// </summary>
      private string provider;
      
      /// <summary>
      /// Key/value entries for the purchase, repeated field 2, each a nested KeyValuePair message.
      /// Duplicate keys are sent as separate entries.
      /// </summary>
      private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> purchaseArguments;
      
      /// <summary>
      /// Items, repeated field 3.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.PayVaultBuyItemInfo> items;
      
      public string Provider {
        get {
          return this.provider;
        }
        set {
          this.provider = value;
        }
      }
      
      public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> PurchaseArguments {
        get {
          return this.purchaseArguments;
        }
        set {
          this.purchaseArguments = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.PayVaultBuyItemInfo> Items {
        get {
          return this.items;
        }
        set {
          this.items = value;
        }
      }
      
      /// <summary>
      /// Writes the provider, then all purchase arguments, then all items. A provider with two
      /// arguments and one item yields four fields.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Provider != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Provider);
        }
        if (((this.PurchaseArguments != null) 
              && (0 < this.PurchaseArguments.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.PurchaseArguments) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if (((this.Items != null) 
              && (0 < this.Items.Count))) {
          foreach (PlayerIOChannel.PayVaultBuyItemInfo item in this.Items) {
            if ((item != null)) {
              writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// Arguments and items are appended to their own lists by field number. The provider keeps
      /// the last value read.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Provider = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Provider");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.PurchaseArguments == null)) {
                  this.PurchaseArguments = new System.Collections.Generic.List<Internal.PlayerIOChannel.KeyValuePair>();
                }
                this.PurchaseArguments.Add(reader.ReadMessage<Internal.PlayerIOChannel.KeyValuePair>(new Internal.PlayerIOChannel.KeyValuePair()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "PurchaseArguments");
              }
              break;
            case 3:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.Items == null)) {
                  this.Items = new System.Collections.Generic.List<Internal.PlayerIOChannel.PayVaultBuyItemInfo>();
                }
                this.Items.Add(reader.ReadMessage<Internal.PlayerIOChannel.PayVaultBuyItemInfo>(new Internal.PlayerIOChannel.PayVaultBuyItemInfo()));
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
      
      /// <summary>
      /// Adds the provider string, each argument and each item, under the same conditions as
      /// Serialize.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.Provider != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Provider)));
        }
        if (((this.PurchaseArguments != null) 
              && (0 < this.PurchaseArguments.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.PurchaseArguments) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if (((this.Items != null) 
              && (0 < this.Items.Count))) {
          foreach (PlayerIOChannel.PayVaultBuyItemInfo item in this.Items) {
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
    public class PayVaultPaymentInfoOutput : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Provider arguments from the reply, repeated field 1.
      /// </summary>
      private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> providerArguments;
      
      public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> ProviderArguments {
        get {
          return this.providerArguments;
        }
        set {
          this.providerArguments = value;
        }
      }
      
      /// <summary>
      /// Writes each non-null entry as field 1, in list order.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.ProviderArguments != null) 
              && (0 < this.ProviderArguments.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.ProviderArguments) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// Each field 1 appends a new KeyValuePair. With none, ProviderArguments stays null.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.ProviderArguments == null)) {
                this.ProviderArguments = new System.Collections.Generic.List<Internal.PlayerIOChannel.KeyValuePair>();
              }
              this.ProviderArguments.Add(reader.ReadMessage<Internal.PlayerIOChannel.KeyValuePair>(new Internal.PlayerIOChannel.KeyValuePair()));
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
      
      /// <summary>
      /// For each non-null entry, tag plus nested size.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.ProviderArguments != null) 
              && (0 < this.ProviderArguments.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.ProviderArguments) {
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
    public class PayVaultUsePaymentInfoArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Provider name, field 1.
      /// </summary>
      private string provider;
      
      /// <summary>
      /// Provider arguments, repeated field 2. The field number here is 2, while the call 181 reply
      /// carries the same kind of list in field 1.
      /// </summary>
      private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> providerArguments;
      
      public string Provider {
        get {
          return this.provider;
        }
        set {
          this.provider = value;
        }
      }
      
      public System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> ProviderArguments {
        get {
          return this.providerArguments;
        }
        set {
          this.providerArguments = value;
        }
      }
      
      /// <summary>
      /// Writes the provider, then the arguments. Assigning a call 181 reply's ProviderArguments
      /// list to this property sends its entries under field 2.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Provider != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Provider);
        }
        if (((this.ProviderArguments != null) 
              && (0 < this.ProviderArguments.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.ProviderArguments) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// The provider is overwritten on repeat, while arguments accumulate.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Provider = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Provider");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.ProviderArguments == null)) {
                  this.ProviderArguments = new System.Collections.Generic.List<Internal.PlayerIOChannel.KeyValuePair>();
                }
                this.ProviderArguments.Add(reader.ReadMessage<Internal.PlayerIOChannel.KeyValuePair>(new Internal.PlayerIOChannel.KeyValuePair()));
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
      
      /// <summary>
      /// The size follows the same two conditions as Serialize.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.Provider != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Provider)));
        }
        if (((this.ProviderArguments != null) 
              && (0 < this.ProviderArguments.Count))) {
          foreach (PlayerIOChannel.KeyValuePair item in this.ProviderArguments) {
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
    public class PayVaultUsePaymentInfoOutput : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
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
      
      /// <summary>
      /// Returns 0 and records the id.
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
    /// Request for call 200: a key and a count.
    /// </summary>
    public class PartnerPayTriggerArgs : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Key string, field 1.
      /// </summary>
      private string key;
      
      /// <summary>
      /// Count, field 2, unsigned. Zero is not sent.
      /// </summary>
      private uint count;
      
      public string Key {
        get {
          return this.key;
        }
        set {
          this.key = value;
        }
      }
      
      public uint Count {
        get {
          return this.count;
        }
        set {
          this.count = value;
        }
      }
      
      /// <summary>
      /// Writes Key, then Count. Key "k" with Count 1 gives a 3-byte string field and a 2-byte
      /// varint field on the protobuf wire, 5 bytes in all.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Key != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Key);
        }
        if ((this.Count != 0)) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteUInt32(this.Count);
        }
      }
      
      /// <summary>
      /// Either field may be missing, in which case a new object keeps null or 0.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.Key = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "Key");
              }
              break;
            case 2:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.Count = reader.ReadUInt32();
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
      
      /// <summary>
      /// Must stay in step with Serialize: the null test for Key and the non-zero test for Count
      /// appear in both.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.Key != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Key)));
        }
        if ((this.Count != 0)) {
          size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetUInt32Size(this.Count)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 200, with no fields.
    /// </summary>
    public class PartnerPayTriggerOutput : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// No fields to write.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
      }
      
      /// <summary>
      /// Skips all incoming fields.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          reader.Skip(fieldNumber, wireType);
        }
      }
      
      /// <summary>
      /// Always 0.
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
    /// Request for call 203: the partner id.
    /// </summary>
    public class PartnerPaySetTagArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Partner id, field 1. Null sends an empty request.
      /// </summary>
      private string partnerId;
      
      public string PartnerId {
        get {
          return this.partnerId;
        }
        set {
          this.partnerId = value;
        }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.PartnerId != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.PartnerId);
        }
      }
      
      /// <summary>
      /// Reads field 1 as a string. A repeated field 1 keeps the last value.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              this.PartnerId = reader.ReadString();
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
      
      /// <summary>
      /// For a 6-character ASCII id, the protobuf wire takes 1+1+6 = 8 bytes.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.PartnerId != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.PartnerId)));
        }
        this.cachedSizeId = sizeCacheId;
        this.cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply to call 203, with no fields.
    /// </summary>
    public class PartnerPaySetTagOutput : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// No fields to write.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
      }
      
      /// <summary>
      /// Passes over any fields in the reply.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          reader.Skip(fieldNumber, wireType);
        }
      }
      
      /// <summary>
      /// Always 0.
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
    /// Request for call 213: the last notifications version the client has.
    /// </summary>
    public class NotificationsRefreshArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Version string last seen, field 1.
      /// </summary>
      private string lastVersion;
      
      public string LastVersion {
        get {
          return this.lastVersion;
        }
        set {
          this.lastVersion = value;
        }
      }
      
      /// <summary>
      /// Writes the version only when it is non-null, so a null version sends an empty request.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.LastVersion != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.LastVersion);
        }
      }
      
      /// <summary>
      /// Reads field 1 into LastVersion. Other field numbers are skipped.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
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
      /// 0, or tag plus string size.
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
    
    /// <summary>
    /// Reply to call 213: the current version and the endpoint list.
    /// </summary>
    public class NotificationsRefreshOutput : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Current version, field 1.
      /// </summary>
      private string version;
      
      /// <summary>
      /// Endpoint list, repeated field 2. Null when none are sent.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint> endpoints;
      
      public string Version {
        get {
          return this.version;
        }
        set {
          this.version = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint> Endpoints {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      /// <summary>
      /// Writes the version first, then the endpoints in list order.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Version != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Version);
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpoint item in this.Endpoints) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// The version is overwritten on repeat. Endpoints append, so deserializing into a reused
      /// instance merges old and new endpoints.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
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
                if ((this.Endpoints == null)) {
                  this.Endpoints = new System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint>();
                }
                this.Endpoints.Add(reader.ReadMessage<Internal.PlayerIOChannel.NotificationsEndpoint>(new Internal.PlayerIOChannel.NotificationsEndpoint()));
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
      
      /// <summary>
      /// For Version "v1" and two endpoints, the total is tag plus string for the version, plus two
      /// tag-plus-message sums.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.Version != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Version)));
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpoint item in this.Endpoints) {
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
    public class NotificationsEndpoint : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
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
      
      /// <summary>
      /// Returns 0 and records the id.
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
    /// Request for call 216: the last version and the endpoints to register.
    /// </summary>
    public class NotificationsRegisterEndpointsArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Last version seen, field 1.
      /// </summary>
      private string lastVersion;
      
      /// <summary>
      /// Endpoints to register, repeated field 2, using the same message type the replies use.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint> endpoints;
      
      public string LastVersion {
        get {
          return this.lastVersion;
        }
        set {
          this.lastVersion = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint> Endpoints {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      /// <summary>
      /// Writes LastVersion, then each non-null endpoint. An endpoint list of null, A, B sends A
      /// then B.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.LastVersion != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.LastVersion);
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpoint item in this.Endpoints) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// The same two-field parse as the refresh reply, except that field 1 is read into
      /// LastVersion instead of Version.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.LastVersion = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "LastVersion");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.Endpoints == null)) {
                  this.Endpoints = new System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint>();
                }
                this.Endpoints.Add(reader.ReadMessage<Internal.PlayerIOChannel.NotificationsEndpoint>(new Internal.PlayerIOChannel.NotificationsEndpoint()));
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
      
      /// <summary>
      /// Mirrors Serialize: a null version and null endpoints add nothing.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.LastVersion != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.LastVersion)));
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpoint item in this.Endpoints) {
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
    public class NotificationsRegisterEndpointsOutput : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Version after registering, field 1.
      /// </summary>
      private string version;
      
      /// <summary>
      /// Endpoint list, repeated field 2.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint> endpoints;
      
      public string Version {
        get {
          return this.version;
        }
        set {
          this.version = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint> Endpoints {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      /// <summary>
      /// The same layout as the refresh reply: version, then endpoints.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Version != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Version);
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpoint item in this.Endpoints) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// Version keeps the last field 1, and each field 2 appends a new endpoint.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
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
                if ((this.Endpoints == null)) {
                  this.Endpoints = new System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint>();
                }
                this.Endpoints.Add(reader.ReadMessage<Internal.PlayerIOChannel.NotificationsEndpoint>(new Internal.PlayerIOChannel.NotificationsEndpoint()));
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
      
      /// <summary>
      /// The sum of the version field and each endpoint field.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.Version != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Version)));
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpoint item in this.Endpoints) {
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
    public class NotificationsSendArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Notifications to send, repeated field 1.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.Notification> notifications;
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.Notification> Notifications {
        get {
          return this.notifications;
        }
        set {
          this.notifications = value;
        }
      }
      
      /// <summary>
      /// Each non-null notification becomes one field 1, in list order. An empty list sends
      /// nothing.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (((this.Notifications != null) 
              && (0 < this.Notifications.Count))) {
          foreach (PlayerIOChannel.Notification item in this.Notifications) {
            if ((item != null)) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// Appends one Notification per field 1.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          if ((fieldNumber == 1)) {
            if ((wireType == WireFormat.WireType.LengthDelimited)) {
              if ((this.Notifications == null)) {
                this.Notifications = new System.Collections.Generic.List<Internal.PlayerIOChannel.Notification>();
              }
              this.Notifications.Add(reader.ReadMessage<Internal.PlayerIOChannel.Notification>(new Internal.PlayerIOChannel.Notification()));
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
      
      /// <summary>
      /// Two notifications count two tags plus two nested sizes.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if (((this.Notifications != null) 
              && (0 < this.Notifications.Count))) {
          foreach (PlayerIOChannel.Notification item in this.Notifications) {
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
    public class Notification : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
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
      
      /// <summary>
      /// Returns 0 and records the id.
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
    /// Reply to call 219, with no fields.
    /// </summary>
    public class NotificationsSendOutput : IMessage {
      
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// No fields to write.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
      }
      
      /// <summary>
      /// Skips any fields in the reply.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          reader.Skip(fieldNumber, wireType);
        }
      }
      
      /// <summary>
      /// Always 0.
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
    /// Request for call 222: the last version, the endpoint ids and one enabled flag for all of
    /// them, as fields 1 to 3.
    /// </summary>
    public class NotificationsToggleEndpointsArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Last version seen, field 1.
      /// </summary>
      private string lastVersion;
      
      /// <summary>
      /// Ids of the endpoints to change, repeated field 2, sent as NotificationsEndpointId rather
      /// than as full endpoints.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpointId> endpoints;
      
      /// <summary>
      /// One flag for all listed endpoints, field 3. False stays off the wire, so disabling sends
      /// no field 3 at all and is told apart only by its absence.
      /// </summary>
      private bool enabled;
      
      public string LastVersion {
        get {
          return this.lastVersion;
        }
        set {
          this.lastVersion = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpointId> Endpoints {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      public bool Enabled {
        get {
          return this.enabled;
        }
        set {
          this.enabled = value;
        }
      }
      
      /// <summary>
      /// Writes the version, the ids, then the flag only when it is true. Enabling two endpoints
      /// gives fields 1, 2, 2 and 3; disabling the same two gives fields 1, 2 and 2.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.LastVersion != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.LastVersion);
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpointId item in this.Endpoints) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
        if ((this.Enabled == true)) {
          writer.WriteTag(3, WireFormat.WireType.Varint);
          writer.WriteBool(this.Enabled);
        }
      }
      
      /// <summary>
      /// Field 3 is read with ReadBool. If it never arrives, Enabled keeps its current value, which
      /// is false on a new object.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.LastVersion = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "LastVersion");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.Endpoints == null)) {
                  this.Endpoints = new System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpointId>();
                }
                this.Endpoints.Add(reader.ReadMessage<Internal.PlayerIOChannel.NotificationsEndpointId>(new Internal.PlayerIOChannel.NotificationsEndpointId()));
              }
              else {
                throw new ProtocolErrors.ParseException(2, "Endpoints");
              }
              break;
            case 3:
              if ((wireType == WireFormat.WireType.Varint)) {
                this.Enabled = reader.ReadBool();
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
      
      /// <summary>
      /// With Enabled true, the protobuf wire adds a one-byte tag and a one-byte value.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.LastVersion != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.LastVersion)));
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpointId item in this.Endpoints) {
            if ((item != null)) {
              size = (size + (ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId)));
            }
          }
        }
        if ((this.Enabled == true)) {
          size = (size + (ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(this.Enabled)));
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
    public class NotificationsEndpointId : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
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
      
      /// <summary>
      /// Returns 0 and records the id.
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
    /// Reply to call 222: the current version and the endpoint list.
    /// </summary>
    public class NotificationsToggleEndpointsOutput : IMessage {
      
      /// <summary>
      /// Last sizing id, compared by reference.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Version after the toggle, field 1.
      /// </summary>
      private string version;
      
      /// <summary>
      /// Endpoint list, repeated field 2, holding full endpoints rather than the ids the request
      /// took.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint> endpoints;
      
      public string Version {
        get {
          return this.version;
        }
        set {
          this.version = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint> Endpoints {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      /// <summary>
      /// Writes the version, then each non-null endpoint.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Version != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Version);
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpoint item in this.Endpoints) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// The same parse as the other notification replies: the version overwrites, the endpoints
      /// append.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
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
                if ((this.Endpoints == null)) {
                  this.Endpoints = new System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint>();
                }
                this.Endpoints.Add(reader.ReadMessage<Internal.PlayerIOChannel.NotificationsEndpoint>(new Internal.PlayerIOChannel.NotificationsEndpoint()));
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
      
      /// <summary>
      /// Sums the version field and the endpoint fields.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.Version != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Version)));
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpoint item in this.Endpoints) {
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
    /// Request for call 225: the last version and the endpoint ids to delete.
    /// NotificationsDeleteEndpointsCaller builds it.
    /// </summary>
    public class NotificationsDeleteEndpointsArgs : IMessage {
      
      /// <summary>
      /// Reference of the last sizing id.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Last version seen, field 1.
      /// </summary>
      private string lastVersion;
      
      /// <summary>
      /// Ids of the endpoints to delete, repeated field 2.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpointId> endpoints;
      
      public string LastVersion {
        get {
          return this.lastVersion;
        }
        set {
          this.lastVersion = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpointId> Endpoints {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      /// <summary>
      /// Writes LastVersion, then each non-null id. With no ids, the request holds at most the
      /// version.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.LastVersion != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.LastVersion);
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpointId item in this.Endpoints) {
            if ((item != null)) {
              writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(item, sizeCacheId);
            }
          }
        }
      }
      
      /// <summary>
      /// Ids accumulate, while the version keeps the last value read.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int fieldNumber;
        WireFormat.WireType wireType;
        while (reader.ReadHeader(out fieldNumber, out wireType)) {
          switch (fieldNumber) {
            case 1:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                this.LastVersion = reader.ReadString();
              }
              else {
                throw new ProtocolErrors.ParseException(1, "LastVersion");
              }
              break;
            case 2:
              if (wireType == WireFormat.WireType.LengthDelimited) {
                if ((this.Endpoints == null)) {
                  this.Endpoints = new System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpointId>();
                }
                this.Endpoints.Add(reader.ReadMessage<Internal.PlayerIOChannel.NotificationsEndpointId>(new Internal.PlayerIOChannel.NotificationsEndpointId()));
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
      
      /// <summary>
      /// Uses the same conditions as Serialize for both fields.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if ((this.cachedSizeId == sizeCacheId)) {
          return this.cachedSize;
        }
        int size = 0;
        if ((this.LastVersion != null)) {
          size = (size + (ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.LastVersion)));
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpointId item in this.Endpoints) {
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
    /// are in PlayerIOChannel.GameRequestMessages.cs.
    /// </summary>
    public partial class NotificationsDeleteEndpointsOutput : IMessage {
      
      /// <summary>
      /// Cache id for this message's size, compared by reference like the other messages.
      /// </summary>
      private object cachedSizeId;
      
      private int cachedSize;
      
      /// <summary>
      /// Version, field 1.
      /// </summary>
      private string version;
      
      /// <summary>
      /// Endpoint list, repeated field 2.
      /// </summary>
      private System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint> endpoints;
      
      public string Version {
        get {
          return this.version;
        }
        set {
          this.version = value;
        }
      }
      
      public System.Collections.Generic.List<Internal.PlayerIOChannel.NotificationsEndpoint> Endpoints {
        get {
          return this.endpoints;
        }
        set {
          this.endpoints = value;
        }
      }
      
      /// <summary>
      /// Writes the version, then each non-null endpoint, in the same layout as the other
      /// notification replies. sizeCacheId goes to WriteMessage for each endpoint.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if ((this.Version != null)) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(this.Version);
        }
        if (((this.Endpoints != null) 
              && (0 < this.Endpoints.Count))) {
          foreach (PlayerIOChannel.NotificationsEndpoint item in this.Endpoints) {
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
