using System;
using System.Collections.Generic;
using PlayerIOClient;

namespace PlayerIOClient.Internal {

public abstract partial class PlayerIOChannel {

	/// <summary>
	/// Request body of a create (message type 82): the objects to create and whether objects that
	/// already exist are loaded instead.
	/// </summary>
	public class LoadInput : IMessage {

		#region [Fields and Properties]

		List<LoadInputObjectsGet> _objects;

		bool _reload;

		/// <summary>Gets or sets the value of objects_</summary>
		public List<LoadInputObjectsGet> objects_ { get { return _objects; } set { _objects = value; } }

		/// <summary>Gets or sets the value of reload_</summary>
		public bool reload_ { get { return _reload; } set { _reload = value; } }

		#endregion

		#region [Serialize]
		public void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			// Serialize field:  objects_
			if(objects_ != null && objects_.Count > 0)
			{
				foreach (LoadInputObjectsGet value_ in objects_ )
				{
					if (value_ != null)
					{
						writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
						writer.WriteMessage(value_, sizeCacheId);
					}
				}
			}

			// Serialize field:  reload_
			if(reload_ != false)
			{
				writer.WriteTag(2, WireFormat.WireType.Varint);
				writer.WriteBool(reload_);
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
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							if (objects_ == null)
							{
								objects_ = new List<LoadInputObjectsGet>();
							}
							this.objects_.Add(reader.ReadMessage(new LoadInputObjectsGet()));
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(1, "Objects");
						}
						break;

					case 2: // reload_
						if (wireType == WireFormat.WireType.Varint)
						{
							this.reload_ = reader.ReadBool();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(2, "LoadExisting");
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
					foreach (LoadInputObjectsGet value_ in objects_ )
					{
						if (value_ != null)
						{
							size += ProtocolSize.GetTagSize(1);
							size += ProtocolSize.GetMessageSize(value_, sizeCacheId);
						}
					}
				}

			}

			// Field: reload_
			if(reload_ != false)
			{
				size += ProtocolSize.GetTagSize(2);
				size += ProtocolSize.GetBoolSize(reload_);
			}

			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		#endregion
	}

	/// <summary>
	/// One object to create: its table, its key and its initial properties.
	/// </summary>
	public class LoadInputObjectsGet : IMessage {

		#region [Fields and Properties]

		string _table;

		string _key;

		List<ObjectProperty> _properties;

		/// <summary>Gets or sets the value of table_</summary>
		public string table_ { get { return _table; } set { _table = value; } }

		/// <summary>Gets or sets the value of key_</summary>
		public string key_ { get { return _key; } set { _key = value; } }

		/// <summary>Gets or sets the value of properties_</summary>
		public List<ObjectProperty> properties_ { get { return _properties; } set { _properties = value; } }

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

			// Serialize field:  key_
			if(key_ != null)
			{
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(key_);
			}

			// Serialize field:  properties_
			if(properties_ != null && properties_.Count > 0)
			{
				foreach (ObjectProperty value_ in properties_ )
				{
					if (value_ != null)
					{
						writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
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
					case 1: // table_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							this.table_ = reader.ReadString();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(1, "Table");
						}
						break;

					case 2: // key_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							this.key_ = reader.ReadString();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(2, "Key");
						}
						break;

					case 3: // properties_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							if (properties_ == null)
							{
								properties_ = new List<ObjectProperty>();
							}
							this.properties_.Add(reader.ReadMessage(new ObjectProperty()));
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(3, "Properties");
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

			// Field: key_
			if(key_ != null)
			{
				size += ProtocolSize.GetTagSize(2);
				size += ProtocolSize.GetStringSize(key_);
			}

			// Field: properties_
			if(true)
			{
				if(properties_ != null && properties_.Count > 0)
				{
					foreach (ObjectProperty value_ in properties_ )
					{
						if (value_ != null)
						{
							size += ProtocolSize.GetTagSize(3);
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
	/// A named property of a stored object. It pairs a name with a RawOutputObject value, as
	/// RawOutputObjectArrayProperty pairs an index with one.
	/// </summary>
	public class ObjectProperty : IMessage {

		#region [Fields and Properties]

		string _name;

		RawOutputObject _value;

		/// <summary>Gets or sets the value of name_</summary>
		public string name_ { get { return _name; } set { _name = value; } }

		/// <summary>Gets or sets the value of value_</summary>
		public RawOutputObject value_ { get { return _value; } set { _value = value; } }

		#endregion

		#region [Serialize]
		public void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			// Serialize field:  name_
			if(name_ != null)
			{
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(name_);
			}

			// Serialize field:  value_
			if(value_ != null)
			{
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteMessage(value_, sizeCacheId);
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
					case 1: // name_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							this.name_ = reader.ReadString();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(1, "Name");
						}
						break;

					case 2: // value_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							this.value_ = reader.ReadMessage(new RawOutputObject());
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(2, "Value");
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

			// Field: name_
			if(name_ != null)
			{
				size += ProtocolSize.GetTagSize(1);
				size += ProtocolSize.GetStringSize(name_);
			}

			// Field: value_
			if(value_ != null)
			{
				size += ProtocolSize.GetTagSize(2);
				size += ProtocolSize.GetMessageSize(value_, sizeCacheId);
			}

			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		#endregion
	}

	/// <summary>
	/// The size cache, the backing fields and the value properties of RawOutputObject that its
	/// Serialize, Deserialize and CalculateSize (in PlayerIOChannel.BigDBOutputMessages.cs) use.
	/// valueType_ tells which of the value fields holds the value.
	/// </summary>
	public partial class RawOutputObject : IMessage {

		#region [Fields and Properties]

		object cachedSizeId;

		int cachedSize;

		ValueKind _valueType;

		string _string;

		int _int;

		uint _uint;

		long _long;

		bool _bool;

		float _float;

		double _double;

		byte[] _data;

		long _dateTime;

		List<RawOutputObjectArrayProperty> _arrays;

		List<ObjectProperty> _objects;

		/// <summary>Gets or sets the value of valueType_</summary>
		public ValueKind valueType_ { get { return _valueType; } set { _valueType = value; } }

		/// <summary>Gets or sets the value of string_</summary>
		public string string_ { get { return _string; } set { _string = value; } }

		/// <summary>Gets or sets the value of int_</summary>
		public int int_ { get { return _int; } set { _int = value; } }

		/// <summary>Gets or sets the value of uint_</summary>
		public uint uint_ { get { return _uint; } set { _uint = value; } }

		/// <summary>Gets or sets the value of long_</summary>
		public long long_ { get { return _long; } set { _long = value; } }

		/// <summary>Gets or sets the value of bool_</summary>
		public bool bool_ { get { return _bool; } set { _bool = value; } }

		/// <summary>Gets or sets the value of float_</summary>
		public float float_ { get { return _float; } set { _float = value; } }

		/// <summary>Gets or sets the value of double_</summary>
		public double double_ { get { return _double; } set { _double = value; } }

		#endregion
	}

	/// <summary>
	/// The kind of value a RawOutputObject holds, in the order of its value fields 2..12.
	/// </summary>
	public enum ValueKind
	{
		String = 0,
		Int,
		UInt,
		Long,
		Bool,
		Float,
		Double,
		ByteArray,
		DateTime,
		Array,
		Object,
	}

	/// <summary>
	/// The properties of SaveInputChangeset over the fields declared in
	/// PlayerIOChannel.BigDBLoadAndSaveMessages.cs, and the methods for all five fields.
	/// </summary>
	public partial class SaveInputChangeset : IMessage {

		#region [Fields and Properties]

		/// <summary>Gets or sets the value of key_</summary>
		public string key_ { get { return _key; } set { _key = value; } }

		/// <summary>Gets or sets the value of version_</summary>
		public string version_ { get { return _version; } set { _version = value; } }

		/// <summary>Gets or sets the value of properties_</summary>
		public List<ObjectProperty> properties_ { get { return _properties; } set { _properties = value; } }

		/// <summary>Gets or sets the value of fullOverwrite_</summary>
		public bool fullOverwrite_ { get { return _fullOverwrite; } set { _fullOverwrite = value; } }

		#endregion

		#region [Serialize]
		public void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			// Serialize field:  type_
			if(type_ != null)
			{
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(type_);
			}

			// Serialize field:  key_
			if(key_ != null)
			{
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(key_);
			}

			// Serialize field:  version_
			if(version_ != null)
			{
				writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
				writer.WriteString(version_);
			}

			// Serialize field:  properties_
			if(properties_ != null && properties_.Count > 0)
			{
				foreach (ObjectProperty value_ in properties_ )
				{
					if (value_ != null)
					{
						writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
						writer.WriteMessage(value_, sizeCacheId);
					}
				}
			}

			// Serialize field:  fullOverwrite_
			if(fullOverwrite_ != false)
			{
				writer.WriteTag(5, WireFormat.WireType.Varint);
				writer.WriteBool(fullOverwrite_);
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
					case 1: // type_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							this.type_ = reader.ReadString();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(1, "Table");
						}
						break;

					case 2: // key_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							this.key_ = reader.ReadString();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(2, "Key");
						}
						break;

					case 3: // version_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							this.version_ = reader.ReadString();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(3, "Version");
						}
						break;

					case 4: // properties_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							if (properties_ == null)
							{
								properties_ = new List<ObjectProperty>();
							}
							this.properties_.Add(reader.ReadMessage(new ObjectProperty()));
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(4, "Properties");
						}
						break;

					case 5: // fullOverwrite_
						if (wireType == WireFormat.WireType.Varint)
						{
							this.fullOverwrite_ = reader.ReadBool();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(5, "FullOverwrite");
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
		public int CalculateSize(object sizeCacheId)
		{
			if (this.cachedSizeId == sizeCacheId)
			{
				return this.cachedSize;
			}
			int size = 0;

			// Field: type_
			if(type_ != null)
			{
				size += ProtocolSize.GetTagSize(1);
				size += ProtocolSize.GetStringSize(type_);
			}

			// Field: key_
			if(key_ != null)
			{
				size += ProtocolSize.GetTagSize(2);
				size += ProtocolSize.GetStringSize(key_);
			}

			// Field: version_
			if(version_ != null)
			{
				size += ProtocolSize.GetTagSize(3);
				size += ProtocolSize.GetStringSize(version_);
			}

			// Field: properties_
			if(true)
			{
				if(properties_ != null && properties_.Count > 0)
				{
					foreach (ObjectProperty value_ in properties_ )
					{
						if (value_ != null)
						{
							size += ProtocolSize.GetTagSize(4);
							size += ProtocolSize.GetMessageSize(value_, sizeCacheId);
						}
					}
				}

			}

			// Field: fullOverwrite_
			if(fullOverwrite_ != false)
			{
				size += ProtocolSize.GetTagSize(5);
				size += ProtocolSize.GetBoolSize(fullOverwrite_);
			}

			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		#endregion
	}

	/// <summary>
	/// Lock mode of a save (SaveInput.lockType_): BigDB asks for the optimistic lock when a save
	/// checks each object's version. 0, no lock, is never written.
	/// </summary>
	public enum LockType
	{
		NoLock = 0,
		OptimisticLock,
	}
}

}
