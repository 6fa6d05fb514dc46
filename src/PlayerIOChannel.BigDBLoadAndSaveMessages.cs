/*
 * Defines the client side of two BigDB load requests and the message body of a save request.
 * LoadCaller and LoadByIdsCaller each put their inputs into a request message and pass it with a
 * fixed number (82 or 85) to Channel.Call. They then turn the reply (LoadOutput or
 * LoadByIdsOutput) into a type chosen by a subclass through the abstract Convert, either blocking
 * or through callbacks. Every message class follows one pattern. Serialize writes each non-default
 * field as a tag and a value, and CalculateSize adds up exactly the same fields, so the two must
 * change together. Deserialize reads tags until the input ends, appends repeated fields and skips
 * unknown ones.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient;

namespace PlayerIOClient.Internal {

public abstract partial class PlayerIOChannel {

	/// <summary>
	/// Base for a load request; a subclass supplies Convert, and the user sets Channel, Objects and
	/// LoadExisting before calling. LoadExisting is copied into the request when it is built, while
	/// Objects is handed over as the same list reference.
	/// </summary>
	public abstract class LoadCaller<T> {
		public PlayerIOChannel Channel;
		/// <summary>
		/// Set by CallAsync and never cleared in this class, so each instance serves at most one
		/// asynchronous call.
		/// </summary>
		private bool inUse;
		/// <summary>
		/// Saved by CallAsync for use by success; it may be null, in which case the reply is still
		/// converted but no one is notified.
		/// </summary>
		private Callback<T> onSuccess;
		public List<LoadInputObjectsGet> Objects;
		public bool LoadExisting;

		public abstract T Convert(LoadOutput output);

		/// <summary>
		/// Blocks on Channel.Call and converts the reply; it neither checks nor sets inUse, so it
		/// can run repeatedly, even after CallAsync.
		/// </summary>
		public T Call()
		{
			return Convert(Channel.Call<LoadInput, LoadOutput, PlayerIOError>(82, new LoadInput() { objects_ = Objects, reload_ = LoadExisting }));
		}

		/// <summary>
		/// Claims the instance, stores onSuccess, then starts the call with success as the reply
		/// handler; onError goes straight to the channel, so failures never pass through Convert.
		/// </summary>
		public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
		{
			// A second CallAsync on the same instance throws here, before any request is built or
			// sent.
			if (inUse)
			{
				throw new Exception("Caller already in use");
			}
			inUse = true;
			this.onSuccess = onSuccess;
			LoadInput input = new LoadInput() { objects_ = Objects, reload_ = LoadExisting };
			Channel.Call<LoadInput, LoadOutput, PlayerIOError>(82, input, new Callback<LoadOutput>(success), onError);
		}

		/// <summary>
		/// Reply handler given to Channel.Call: converts first, so Convert runs even when onSuccess
		/// is null, then passes the result on.
		/// </summary>
		private void success(LoadOutput output)
		{
			T result = Convert(output);
			if (onSuccess != null)
			{
				onSuccess(result);
			}
		}
	}

	/// <summary>
	/// Request body for LoadByIdsCaller: a single repeated field 1 holding one TableKeys message
	/// per entry.
	/// </summary>
	public class LoadByIdsInput : IMessage {
		#region [Fields and Properties]
		List<TableKeys> _objectIds;

		/// <summary>Gets or sets the value of objectIds_</summary>
		public List<TableKeys> objectIds_ { get { return _objectIds; } set { _objectIds = value; } }
		#endregion
		#region [Serialize]
		public void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			// Serialize field:  objectIds_
			if(objectIds_ != null && objectIds_.Count > 0)
			{
				// Null or empty lists write nothing and null entries are skipped, so a list [a,
				// null, b] puts two field-1 entries on the wire.
				foreach (TableKeys value_ in objectIds_ )
				{
					if (value_ != null)
					{
						writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
						writer.WriteMessage(value_, sizeCacheId);
					}
				}
			}

		}
		#endregion
		#region [Deserialize]
		public void Deserialize(ProtocolReader reader)
		{
			int fieldNumber;
			WireFormat.WireType wireType;
			// Loops until ReadHeader reports no more input; each field-1 entry appends one
			// TableKeys, and if none arrive the list stays null rather than empty.
			while (reader.ReadHeader(out fieldNumber, out wireType))
			{
				switch (fieldNumber)
				{
					case 1: // objectIds_
						if(wireType == WireFormat.WireType.LengthDelimited)
						{
							if(objectIds_ == null)
							{
								objectIds_ = new List<TableKeys>();
							}
							this.objectIds_.Add(reader.ReadMessage(new TableKeys()));
						}
						else
						{
							// A field-1 entry with any wire type other than LengthDelimited aborts
							// the whole read with an exception.
							throw new WireFormat.InvalidProtocolBufferException(1, "ObjectIds");
						}
					break;
					default:
						// Unknown field numbers are skipped, not rejected.
						reader.Skip(fieldNumber, wireType);
						break;
					}
				}
			}
		#endregion
		#region [Calculate Size]
		/// <summary>
		/// Size cache: cachedSize is reused whenever the same sizeCacheId object is passed again,
		/// so field changes made after caching are not seen under that id.
		/// </summary>
		int cachedSize;
		object cachedSizeId;
		public int CalculateSize(object sizeCacheId)
		{
			// The == on object compares references, so only the identical id object hits the
			// cache.
			if (this.cachedSizeId == sizeCacheId)
			{
				return this.cachedSize;
			}
			int size = 0;

			// Field: objectIds_
			if(true)
			{
				// Mirrors Serialize entry for entry, including skipping null entries, so the
				// computed size matches the bytes written.
				if(objectIds_ != null && objectIds_.Count > 0)
				{
					foreach (TableKeys value_ in objectIds_ )
					{
						if (value_ != null)
						{
							size += ProtocolSize.GetTagSize(1);
							size += ProtocolSize.GetMessageSize(value_, sizeCacheId);
						}
					}
				}
			}

			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		#endregion
	}
	/// <summary>
	/// One table name in field 1 plus its keys as repeated field 2. Example: table "T" with keys
	/// ["a", null, "b"] serializes as one field-1 string followed by two field-2 strings.
	/// </summary>
	public class TableKeys : IMessage {
		#region [Fields and Properties]
		string _table;
		List<string> _keys;

		/// <summary>Gets or sets the value of table_</summary>
		public string table_ { get { return _table; } set { _table = value; } }
		/// <summary>Gets or sets the value of keys_</summary>
		public List<string> keys_ { get { return _keys; } set { _keys = value; } }
		#endregion
		#region [Serialize]
		public void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			// Serialize field:  table_
			if(table_ != null)
			{
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(table_);
			}

			// Serialize field:  keys_
			if(keys_ != null && keys_.Count > 0)
			{
				foreach (string value_ in keys_ )
				{
					if (value_ != null)
					{
						writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
						writer.WriteString(value_);
					}
				}
			}

		}
		#endregion
		#region [Deserialize]
		public void Deserialize(ProtocolReader reader)
		{
			int fieldNumber;
			WireFormat.WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType))
			{
				switch (fieldNumber)
				{
					case 1: // table_
						if(wireType == WireFormat.WireType.LengthDelimited)
						{
							// A later field-1 entry overwrites an earlier one; the last table name
							// seen wins.
							this.table_ = reader.ReadString();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(1, "Table");
						}
					break;
					case 2: // keys_
						if(wireType == WireFormat.WireType.LengthDelimited)
						{
							if(keys_ == null)
							{
								keys_ = new List<string>();
							}
							// Each field-2 entry appends, so keys keep the order they had on the
							// wire.
							this.keys_.Add(reader.ReadString());
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(2, "Keys");
						}
					break;
					default:
						reader.Skip(fieldNumber, wireType);
						break;
					}
				}
			}
		#endregion
		#region [Calculate Size]
		int cachedSize;
		object cachedSizeId;
		public int CalculateSize(object sizeCacheId)
		{
			if (this.cachedSizeId == sizeCacheId)
			{
				return this.cachedSize;
			}
			int size = 0;

			// Field: table_
			if(table_ != null)
			{
				size += ProtocolSize.GetTagSize(1);
				size += ProtocolSize.GetStringSize(table_);
			}

			// Field: keys_
			if(true)
			{
				if(keys_ != null && keys_.Count > 0)
				{
					foreach (string value_ in keys_ )
					{
						if (value_ != null)
						{
							size += ProtocolSize.GetTagSize(2);
							size += ProtocolSize.GetStringSize(value_);
						}
					}
				}
			}

			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		#endregion
	}
	/// <summary>
	/// Reply read by LoadByIdsCaller.Convert: a repeated field 1 of OutputObject, written and read
	/// the same way as LoadOutput.
	/// </summary>
	public class LoadByIdsOutput : IMessage {
		#region [Fields and Properties]
		List<OutputObject> _objects;

		/// <summary>Gets or sets the value of objects_</summary>
		public List<OutputObject> objects_ { get { return _objects; } set { _objects = value; } }
		#endregion
		#region [Serialize]
		public void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			// Serialize field:  objects_
			if(objects_ != null && objects_.Count > 0)
			{
				foreach (OutputObject value_ in objects_ )
				{
					if (value_ != null)
					{
						writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
						writer.WriteMessage(value_, sizeCacheId);
					}
				}
			}

		}
		#endregion
		#region [Deserialize]
		public void Deserialize(ProtocolReader reader)
		{
			int fieldNumber;
			WireFormat.WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType))
			{
				switch (fieldNumber)
				{
					case 1: // objects_
						if(wireType == WireFormat.WireType.LengthDelimited)
						{
							if(objects_ == null)
							{
								objects_ = new List<OutputObject>();
							}
							this.objects_.Add(reader.ReadMessage(new OutputObject()));
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(1, "Objects");
						}
					break;
					default:
						reader.Skip(fieldNumber, wireType);
						break;
					}
				}
			}
		#endregion
		#region [Calculate Size]
		int cachedSize;
		object cachedSizeId;
		public int CalculateSize(object sizeCacheId)
		{
			if (this.cachedSizeId == sizeCacheId)
			{
				return this.cachedSize;
			}
			int size = 0;

			// Field: objects_
			if(true)
			{
				if(objects_ != null && objects_.Count > 0)
				{
					foreach (OutputObject value_ in objects_ )
					{
						if (value_ != null)
						{
							size += ProtocolSize.GetTagSize(1);
							size += ProtocolSize.GetMessageSize(value_, sizeCacheId);
						}
					}
				}
			}

			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		#endregion
	}

	/// <summary>
	/// Same pattern as LoadCaller, but the request carries only ObjectIds and is sent with number
	/// 85; the reply is a LoadByIdsOutput.
	/// </summary>
	public abstract class LoadByIdsCaller<T> {
		public PlayerIOChannel Channel;
		private bool inUse;
		private Callback<T> onSuccess;
		public List<TableKeys> ObjectIds;

		public abstract T Convert(LoadByIdsOutput output);

		public T Call()
		{
			return Convert(Channel.Call<LoadByIdsInput, LoadByIdsOutput, PlayerIOError>(85, new LoadByIdsInput() { objectIds_ = ObjectIds }));
		}

		public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
		{
			if (inUse)
			{
				throw new Exception("Caller already in use");
			}
			inUse = true;
			this.onSuccess = onSuccess;
			LoadByIdsInput input = new LoadByIdsInput() { objectIds_ = ObjectIds };
			Channel.Call<LoadByIdsInput, LoadByIdsOutput, PlayerIOError>(85, input, new Callback<LoadByIdsOutput>(success), onError);
		}

		private void success(LoadByIdsOutput output)
		{
			T result = Convert(output);
			if (onSuccess != null)
			{
				onSuccess(result);
			}
		}
	}

	/// <summary>SaveInput</summary>
	public class SaveInput : IMessage {
		#region [Fields and Properties]
		LockType _lockType;
		List<SaveInputChangeset> _changesets;
		bool _createIfMissing;

		/// <summary>Gets or sets the value of lockType_</summary>
		public LockType lockType_ { get { return _lockType; } set { _lockType = value; } }
		/// <summary>Gets or sets the value of changesets_</summary>
		public List<SaveInputChangeset> changesets_ { get { return _changesets; } set { _changesets = value; } }
		/// <summary>Gets or sets the value of createIfMissing_</summary>
		public bool createIfMissing_ { get { return _createIfMissing; } set { _createIfMissing = value; } }
		#endregion
		#region [Serialize]
		/// <summary>
		/// Writes fields in number order: lockType_ as a varint only when its integer value is not
		/// zero, each non-null changeset as field 2, and createIfMissing_ only when true. A
		/// SaveInput with all fields at their defaults serializes to zero bytes.
		/// </summary>
		public void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			// Serialize field:  lockType_
			if((int) lockType_ != 0)
			{
				writer.WriteTag(1, WireFormat.WireType.Varint);
				writer.WriteInt32((int) lockType_);
			}

			// Serialize field:  changesets_
			if(changesets_ != null && changesets_.Count > 0)
			{
				foreach (SaveInputChangeset value_ in changesets_ )
				{
					if (value_ != null)
					{
						writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
						writer.WriteMessage(value_, sizeCacheId);
					}
				}
			}

			// Serialize field:  createIfMissing_
			if(createIfMissing_ != false)
			{
				writer.WriteTag(3, WireFormat.WireType.Varint);
				writer.WriteBool(createIfMissing_);
			}

		}
		#endregion
		#region [Deserialize]
		public void Deserialize(ProtocolReader reader)
		{
			int fieldNumber;
			WireFormat.WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType))
			{
				switch (fieldNumber)
				{
					case 1: // lockType_
						if(wireType == WireFormat.WireType.Varint)
						{
							// The integer is cast to LockType unchanged, so a value that no member
							// names is kept rather than rejected.
							this.lockType_ = (LockType) reader.ReadInt32();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(1, "LockType");
						}
					break;
					case 2: // changesets_
						if(wireType == WireFormat.WireType.LengthDelimited)
						{
							if(changesets_ == null)
							{
								changesets_ = new List<SaveInputChangeset>();
							}
							this.changesets_.Add(reader.ReadMessage(new SaveInputChangeset()));
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(2, "Changesets");
						}
					break;
					case 3: // createIfMissing_
						if(wireType == WireFormat.WireType.Varint)
						{
							this.createIfMissing_ = reader.ReadBool();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(3, "CreateIfMissing");
						}
					break;
					default:
						reader.Skip(fieldNumber, wireType);
						break;
					}
				}
			}
		#endregion
		#region [Calculate Size]
		int cachedSize;
		object cachedSizeId;
		/// <summary>
		/// Follows the same cache rule as the other messages; field 2 adds the nested size of each
		/// changeset under the same sizeCacheId.
		/// </summary>
		public int CalculateSize(object sizeCacheId)
		{
			if (this.cachedSizeId == sizeCacheId)
			{
				return this.cachedSize;
			}
			int size = 0;

			// Field: lockType_
			if((int) lockType_ != 0)
			{
				size += ProtocolSize.GetTagSize(1);
				size += ProtocolSize.GetInt32Size((int) lockType_);
			}

			// Field: changesets_
			if(true)
			{
				if(changesets_ != null && changesets_.Count > 0)
				{
					foreach (SaveInputChangeset value_ in changesets_ )
					{
						if (value_ != null)
						{
							size += ProtocolSize.GetTagSize(2);
							size += ProtocolSize.GetMessageSize(value_, sizeCacheId);
						}
					}
				}
			}

			// Field: createIfMissing_
			if(createIfMissing_ != false)
			{
				size += ProtocolSize.GetTagSize(3);
				size += ProtocolSize.GetBoolSize(createIfMissing_);
			}

			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		#endregion
	}
	public partial class SaveInputChangeset : IMessage {
		#region [Fields and Properties]
		object cachedSizeId;
		int cachedSize;
		string _type;
		string _key;
		string _version;
		List<ObjectProperty> _properties;
		bool _fullOverwrite;

		/// <summary>Gets or sets the value of type_</summary>
		public string type_ { get { return _type; } set { _type = value; } }
		#endregion
	}
}
}
