/*
 * Defines the BigDB reply messages. LoadOutput is what LoadCaller.Convert receives, and it holds a
 * list of OutputObject, which is also the element type of LoadByIdsOutput. Each OutputObject
 * carries a key, a version, a creator and a list of ObjectProperty. RawOutputObject holds a
 * ValueKind tag, value fields of several primitive types, nested array elements and object
 * properties. Because RawOutputObject and RawOutputObjectArrayProperty contain each other,
 * Serialize, Deserialize and CalculateSize recurse through nested arrays and pass one sizeCacheId
 * down the whole tree. Fields are written only when they differ from their defaults.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient;

namespace PlayerIOClient.Internal {

public abstract partial class PlayerIOChannel {

	/// <summary>RawOutputObject</summary>
	public partial class RawOutputObject : IMessage {

		#region [Fields and Properties]

		/// <summary>Gets or sets the value of data</summary>
		public byte[] data { get { return _data; } set { _data = value; } }

		/// <summary>Gets or sets the value of dateTime_</summary>
		public long dateTime_ { get { return _dateTime; } set { _dateTime = value; } }

		/// <summary>Gets or sets the value of arrays_</summary>
		public List<RawOutputObjectArrayProperty> arrays_ { get { return _arrays; } set { _arrays = value; } }

		/// <summary>Gets or sets the value of objects_</summary>
		public List<ObjectProperty> objects_ { get { return _objects; } set { _objects = value; } }

		#endregion

		#region [Serialize]
		/// <summary>
		/// Writes fields 1 to 12 in number order, each only when it is not null, zero or false.
		/// valueType_ is sent as its integer value, so a kind whose value is 0 leaves no field 1.
		/// Example: a nonzero valueType_ with int_ = 5 and all else default yields exactly two
		/// entries, field 1 and field 3.
		/// </summary>
		public void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			// Serialize field:  valueType_
			if((int) valueType_ != 0)
			{
				writer.WriteTag(1, WireFormat.WireType.Varint);
				writer.WriteInt32((int) valueType_);
			}

			// Serialize field:  string_
			if(string_ != null)
			{
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(string_);
			}

			// Serialize field:  int_
			if(int_ != 0)
			{
				writer.WriteTag(3, WireFormat.WireType.Varint);
				writer.WriteInt32(int_);
			}

			// Serialize field:  uint_
			if(uint_ != 0U)
			{
				writer.WriteTag(4, WireFormat.WireType.Varint);
				writer.WriteUInt32(uint_);
			}

			// Serialize field:  long_
			if(long_ != 0L)
			{
				writer.WriteTag(5, WireFormat.WireType.Varint);
				writer.WriteInt64(long_);
			}

			// Serialize field:  bool_
			if(bool_ != false)
			{
				writer.WriteTag(6, WireFormat.WireType.Varint);
				writer.WriteBool(bool_);
			}

			// Serialize field:  float_
			if(float_ != 0f)
			{
				// The float_ != 0f test is false for -0.0 as well as 0.0, so a negative zero is
				// not sent and reads back as 0. NaN compares unequal to zero and is sent. double_
				// below behaves the same way.
				writer.WriteTag(7, WireFormat.WireType.Fixed32);
				writer.WriteFloat(float_);
			}

			// Serialize field:  double_
			if(double_ != 0d)
			{
				writer.WriteTag(8, WireFormat.WireType.Fixed64);
				writer.WriteDouble(double_);
			}

			// Serialize field:  data
			if(data != null)
			{
				// An empty byte array is not null, so it is still written as a zero-length field
				// 9; only null is left out.
				writer.WriteTag(9, WireFormat.WireType.LengthDelimited);
				writer.WriteBytes(data);
			}

			// Serialize field:  dateTime_
			if(dateTime_ != 0L)
			{
				writer.WriteTag(10, WireFormat.WireType.Varint);
				writer.WriteInt64(dateTime_);
			}

			// Serialize field:  arrays_
			if(arrays_ != null && arrays_.Count > 0)
			{
				// Each non-null element becomes its own field-11 message, and that element may
				// hold further arrays, so writing recurses to any depth.
				foreach (RawOutputObjectArrayProperty value_ in arrays_ )
				{
					if (value_ != null)
					{
						writer.WriteTag(11, WireFormat.WireType.LengthDelimited);
						writer.WriteMessage(value_, sizeCacheId);
					}
				}
			}

			// Serialize field:  objects_
			if(objects_ != null && objects_.Count > 0)
			{
				foreach (ObjectProperty value_ in objects_ )
				{
					if (value_ != null)
					{
						writer.WriteTag(12, WireFormat.WireType.LengthDelimited);
						writer.WriteMessage(value_, sizeCacheId);
					}
				}
			}
		}
		#endregion
		#region [Deserialize]
		/// <summary>
		/// Reads until ReadHeader reports the end of input. Scalar fields take the last value seen.
		/// Fields 11 and 12 append to lists that are created on first use and otherwise stay null.
		/// </summary>
		public void Deserialize(ProtocolReader reader)
		{
			int fieldNumber;
			WireFormat.WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType))
			{
				switch (fieldNumber)
				{
					case 1: // valueType_
						if (wireType == WireFormat.WireType.Varint)
						{
							// Any integer is accepted and cast to ValueKind without a range check.
							this.valueType_ = (ValueKind) reader.ReadInt32();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(1, "ValueType");
						}
						break;

					case 2: // string_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							this.string_ = reader.ReadString();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(2, "String");
						}
						break;

					case 3: // int_
						if (wireType == WireFormat.WireType.Varint)
						{
							this.int_ = reader.ReadInt32();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(3, "Int");
						}
						break;

					case 4: // uint_
						if (wireType == WireFormat.WireType.Varint)
						{
							// Read as unsigned, matching WriteUInt32 on the write side, so values
							// above int.MaxValue round-trip.
							this.uint_ = reader.ReadUInt32();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(4, "UInt");
						}
						break;

					case 5: // long_
						if (wireType == WireFormat.WireType.Varint)
						{
							this.long_ = reader.ReadInt64();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(5, "Long");
						}
						break;

					case 6: // bool_
						if (wireType == WireFormat.WireType.Varint)
						{
							this.bool_ = reader.ReadBool();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(6, "Bool");
						}
						break;

					case 7: // float_
						if (wireType == WireFormat.WireType.Fixed32)
						{
							this.float_ = reader.ReadFloat();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(7, "Float");
						}
						break;

					case 8: // double_
						if (wireType == WireFormat.WireType.Fixed64)
						{
							this.double_ = reader.ReadDouble();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(8, "Double");
						}
						break;

					case 9: // data
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							this.data = reader.ReadBytes();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(9, "ByteArray");
						}
						break;

					case 10: // dateTime_
						if (wireType == WireFormat.WireType.Varint)
						{
							this.dateTime_ = reader.ReadInt64();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(10, "DateTime");
						}
						break;

					case 11: // arrays_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							if (arrays_ == null)
							{
								arrays_ = new List<RawOutputObjectArrayProperty>();
							}
							// Each element nests a full RawOutputObject, so deeply nested arrays
							// are read by recursion through RawOutputObjectArrayProperty.
							this.arrays_.Add(reader.ReadMessage(new RawOutputObjectArrayProperty()));
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(11, "ArrayProperties");
						}
						break;

					case 12: // objects_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							if (objects_ == null)
							{
								objects_ = new List<ObjectProperty>();
							}
							this.objects_.Add(reader.ReadMessage(new ObjectProperty()));
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(12, "ObjectProperties");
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
		/// <summary>
		/// Returns the cached total when called again with the same sizeCacheId object. Otherwise
		/// it sums tag and value sizes in the order Serialize uses, recursing into array elements
		/// and object properties with the same id, and stores the result.
		/// </summary>
		public int CalculateSize(object sizeCacheId)
		{
			if (this.cachedSizeId == sizeCacheId)
			{
				return this.cachedSize;
			}
			int size = 0;

			// Field: valueType_
			if((int) valueType_ != 0)
			{
				size += ProtocolSize.GetTagSize(1);
				// Sized as an Int32 of the enum's integer value, matching the WriteInt32 used in
				// Serialize.
				size += ProtocolSize.GetInt32Size((int) valueType_);
			}

			// Field: string_
			if(string_ != null)
			{
				size += ProtocolSize.GetTagSize(2);
				size += ProtocolSize.GetStringSize(string_);
			}

			// Field: int_
			if(int_ != 0)
			{
				size += ProtocolSize.GetTagSize(3);
				size += ProtocolSize.GetInt32Size(int_);
			}

			// Field: uint_
			if(uint_ != 0U)
			{
				size += ProtocolSize.GetTagSize(4);
				size += ProtocolSize.GetUInt32Size(uint_);
			}

			// Field: long_
			if(long_ != 0L)
			{
				size += ProtocolSize.GetTagSize(5);
				size += ProtocolSize.GetInt64Size(long_);
			}

			// Field: bool_
			if(bool_ != false)
			{
				size += ProtocolSize.GetTagSize(6);
				size += ProtocolSize.GetBoolSize(bool_);
			}

			// Field: float_
			if(float_ != 0f)
			{
				size += ProtocolSize.GetTagSize(7);
				size += ProtocolSize.GetFloatSize(float_);
			}

			// Field: double_
			if(double_ != 0d)
			{
				size += ProtocolSize.GetTagSize(8);
				size += ProtocolSize.GetDoubleSize(double_);
			}

			// Field: data
			if(data != null)
			{
				size += ProtocolSize.GetTagSize(9);
				size += ProtocolSize.GetBytesSize(data);
			}

			// Field: dateTime_
			if(dateTime_ != 0L)
			{
				size += ProtocolSize.GetTagSize(10);
				size += ProtocolSize.GetInt64Size(dateTime_);
			}

			// Field: arrays_
			if(true)
			{
				// The outer if(true) only scopes the block; the inner check is the real condition
				// and matches Serialize skipping null or empty lists and null entries.
				if(arrays_ != null && arrays_.Count > 0)
				{
					foreach (RawOutputObjectArrayProperty value_ in arrays_ )
					{
						if (value_ != null)
						{
							size += ProtocolSize.GetTagSize(11);
							size += ProtocolSize.GetMessageSize(value_, sizeCacheId);
						}
					}
				}

			}

			// Field: objects_
			if(true)
			{
				if(objects_ != null && objects_.Count > 0)
				{
					foreach (ObjectProperty value_ in objects_ )
					{
						if (value_ != null)
						{
							size += ProtocolSize.GetTagSize(12);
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
	/// Pairs an integer position with a nested RawOutputObject, so an array property arrives as a
	/// list of (index, value) pairs rather than a packed sequence.
	/// </summary>
	public class RawOutputObjectArrayProperty : IMessage {

		#region [Fields and Properties]

		Int32 _index;

		RawOutputObject _value;

		/// <summary>Gets or sets the value of index_</summary>
		public Int32 index_ { get { return _index; } set { _index = value; } }

		/// <summary>Gets or sets the value of value_</summary>
		public RawOutputObject value_ { get { return _value; } set { _value = value; } }

		#endregion

		#region [Serialize]
		public void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			// Serialize field:  index_
			if(index_ != 0)
			{
				// index_ equal to 0 is not written. On read, an absent field 1 leaves index_ at 0,
				// so position 0 and a missing index cannot be told apart.
				writer.WriteTag(1, WireFormat.WireType.Varint);
				writer.WriteInt32(index_);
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
					case 1: // index_
						if (wireType == WireFormat.WireType.Varint)
						{
							this.index_ = (Int32) reader.ReadInt32();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(1, "Index");
						}
						break;

					case 2: // value_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							// A second field-2 entry replaces the earlier value rather than
							// merging with it.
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
			// On a cache hit, the nested value's size is not recomputed either.
			if (this.cachedSizeId == sizeCacheId)
			{
				return this.cachedSize;
			}
			int size = 0;

			// Field: index_
			if(index_ != 0)
			{
				size += ProtocolSize.GetTagSize(1);
				size += ProtocolSize.GetInt32Size(index_);
			}

			// Field: value_
			if(value_ != null)
			{
				// The nested size is computed with the same id, so it fills the nested object's
				// own cache as well.
				size += ProtocolSize.GetTagSize(2);
				size += ProtocolSize.GetMessageSize(value_, sizeCacheId);
			}

			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		#endregion
	}

	/// <summary>LoadOutput</summary>
	public class LoadOutput : IMessage {

		#region [Fields and Properties]

		/// <summary>
		/// Stays null when a reply carries no field-1 entries, so an empty result shows up as null,
		/// not as an empty list.
		/// </summary>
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
						// Null entries are skipped, so [o1, null, o2] sends two field-1 messages.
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
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							if (objects_ == null)
							{
								objects_ = new List<OutputObject>();
							}
							// Entries keep the order in which they arrive.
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
	/// One stored object in a reply: key_ and version_ as strings in fields 1 and 2, properties_ as
	/// repeated field 3, and creator_ as an unsigned varint in field 4.
	/// </summary>
	public class OutputObject : IMessage {

		#region [Fields and Properties]

		string _key;

		string _version;

		List<ObjectProperty> _properties;

		UInt32 _creator;

		/// <summary>Gets or sets the value of key_</summary>
		public string key_ { get { return _key; } set { _key = value; } }

		/// <summary>Gets or sets the value of version_</summary>
		public string version_ { get { return _version; } set { _version = value; } }

		/// <summary>Gets or sets the value of properties_</summary>
		public List<ObjectProperty> properties_ { get { return _properties; } set { _properties = value; } }

		/// <summary>Gets or sets the value of creator_</summary>
		public UInt32 creator_ { get { return _creator; } set { _creator = value; } }

		#endregion

		#region [Serialize]
		public void Serialize(ProtocolWriter writer, object sizeCacheId)
		{
			// Serialize field:  key_
			if(key_ != null)
			{
				writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
				writer.WriteString(key_);
			}

			// Serialize field:  version_
			if(version_ != null)
			{
				writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
				writer.WriteString(version_);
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

			// Serialize field:  creator_
			if(creator_ != 0U)
			{
				// A creator_ of 0 is not sent and reads back as 0, the same as when the field is
				// absent.
				writer.WriteTag(4, WireFormat.WireType.Varint);
				writer.WriteUInt32(creator_);
			}
		}
		#endregion
		#region [Deserialize]
		/// <summary>
		/// Fields may arrive in any order. key_, version_ and creator_ keep the last value seen,
		/// while properties_ collects every field-3 entry in arrival order.
		/// </summary>
		public void Deserialize(ProtocolReader reader)
		{
			int fieldNumber;
			WireFormat.WireType wireType;
			while (reader.ReadHeader(out fieldNumber, out wireType))
			{
				switch (fieldNumber)
				{
					case 1: // key_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							this.key_ = reader.ReadString();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(1, "Key");
						}
						break;

					case 2: // version_
						if (wireType == WireFormat.WireType.LengthDelimited)
						{
							this.version_ = reader.ReadString();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(2, "Version");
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

					case 4: // creator_
						if (wireType == WireFormat.WireType.Varint)
						{
							this.creator_ = reader.ReadUInt32();
						}
						else
						{
							throw new WireFormat.InvalidProtocolBufferException(4, "Creator");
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
		/// Same cache rule as the other messages. Each ObjectProperty's size is computed under the
		/// same id, so one id covers a whole tree of messages in a single pass.
		/// </summary>
		public int CalculateSize(object sizeCacheId)
		{
			if (this.cachedSizeId == sizeCacheId)
			{
				return this.cachedSize;
			}
			int size = 0;

			// Field: key_
			if(key_ != null)
			{
				size += ProtocolSize.GetTagSize(1);
				size += ProtocolSize.GetStringSize(key_);
			}

			// Field: version_
			if(version_ != null)
			{
				size += ProtocolSize.GetTagSize(2);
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
							size += ProtocolSize.GetTagSize(3);
							size += ProtocolSize.GetMessageSize(value_, sizeCacheId);
						}
					}
				}

			}

			// Field: creator_
			if(creator_ != 0U)
			{
				size += ProtocolSize.GetTagSize(4);
				size += ProtocolSize.GetUInt32Size(creator_);
			}

			cachedSizeId = sizeCacheId;
			cachedSize = size;
			return size;
		}
		#endregion
	}
}

}
