/*
 * Wraps each stored value in a subclass for one type, built on Typed<V>, which keeps the value in
 * a readonly field and returns it boxed from GetAsObject. Every typed getter on the base throws a
 * PlayerIOError, and each subclass overrides only the getter for its own type, so no value
 * converts to another type. ToRaw gives the API form with the matching ValueKind and mirrors
 * LoadedDatabaseCore.FromRaw. ObjectValue and ArrayValue recurse through their cores.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace PlayerIOClient.Internal
{
    /// <summary>
    /// A stored value. Each nested class holds one type; a getter for another type throws.
    /// </summary>
    public abstract class DatabaseValue
    {
        public abstract object GetAsObject();

        /// <summary>
        /// The value as the API sends it.
        /// </summary>
        public abstract PlayerIOChannel.RawOutputObject ToRaw();

        private PlayerIOError WrongType(string wanted)
        {
            // The message uses this value's ToString: an IntValue of 10 gives "The value 10 is not
            // a string".
            return new PlayerIOError(ErrorCode.GeneralError, "The value " + this + " is not " + wanted);
        }

        public virtual string GetString() { throw WrongType("a string"); }
        /// <summary>
        /// IntValue(10).GetLong() throws even though 10 fits a long; only GetInt returns it.
        /// </summary>
        public virtual int GetInt() { throw WrongType("an int"); }
        public virtual uint GetUInt() { throw WrongType("a uint"); }
        public virtual long GetLong() { throw WrongType("a long"); }
        public virtual bool GetBool() { throw WrongType("a bool"); }
        public virtual float GetFloat() { throw WrongType("a float"); }
        public virtual double GetDouble() { throw WrongType("a double"); }
        public virtual DateTime GetDateTime() { throw WrongType("a DateTime"); }
        public virtual byte[] GetBytes() { throw WrongType("a byte array"); }
        public virtual DatabaseObject GetObject() { throw WrongType("an object"); }
        public virtual DatabaseArray GetArray() { throw WrongType("an array"); }

        public override string ToString()
        {
            // InvariantCulture keeps the text the same on every machine, so a DoubleValue of 1.5
            // prints "1.5", never "1,5". A StringValue holding null prints as an empty string.
            return Convert.ToString(GetAsObject(), CultureInfo.InvariantCulture);
        }

        public abstract class Typed<V> : DatabaseValue
        {
            /// <summary>
            /// Set once by the constructor. For byte[], DatabaseObject and DatabaseArray, the
            /// referenced object itself can still change.
            /// </summary>
            public readonly V Value;

            protected Typed(V value)
            {
                Value = value;
            }

            public override object GetAsObject()
            {
                return Value;
            }
        }

        public class StringValue : Typed<string>
        {
            public StringValue(string value) : base(value) { }
            public override string GetString() { return Value; }
            public override PlayerIOChannel.RawOutputObject ToRaw() { return new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.String, string_ = Value }; }
        }

        public class IntValue : Typed<int>
        {
            public IntValue(int value) : base(value) { }
            public override int GetInt() { return Value; }
            public override PlayerIOChannel.RawOutputObject ToRaw() { return new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.Int, int_ = Value }; }
        }

        public class UIntValue : Typed<uint>
        {
            public UIntValue(uint value) : base(value) { }
            public override uint GetUInt() { return Value; }
            public override PlayerIOChannel.RawOutputObject ToRaw() { return new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.UInt, uint_ = Value }; }
        }

        public class LongValue : Typed<long>
        {
            public LongValue(long value) : base(value) { }
            public override long GetLong() { return Value; }
            public override PlayerIOChannel.RawOutputObject ToRaw() { return new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.Long, long_ = Value }; }
        }

        public class BoolValue : Typed<bool>
        {
            public BoolValue(bool value) : base(value) { }
            public override bool GetBool() { return Value; }
            public override PlayerIOChannel.RawOutputObject ToRaw() { return new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.Bool, bool_ = Value }; }
        }

        public class FloatValue : Typed<float>
        {
            public FloatValue(float value) : base(value) { }
            public override float GetFloat() { return Value; }
            public override PlayerIOChannel.RawOutputObject ToRaw() { return new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.Float, float_ = Value }; }
        }

        public class DoubleValue : Typed<double>
        {
            public DoubleValue(double value) : base(value) { }
            public override double GetDouble() { return Value; }
            public override PlayerIOChannel.RawOutputObject ToRaw() { return new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.Double, double_ = Value }; }
        }

        /// <summary>
        /// A DateTime; the API carries it as milliseconds since 1970-01-01 UTC.
        /// </summary>
        public class DateTimeValue : Typed<DateTime>
        {
            public DateTimeValue(DateTime value) : base(value) { }
            public override DateTime GetDateTime() { return Value; }
            /// <summary>
            /// ToUniversalTime converts a Local value and treats an Unspecified one as local. The
            /// millisecond count then drops finer ticks, so 1970-01-01 00:00:01.0005 UTC becomes
            /// 1000.
            /// </summary>
            public override PlayerIOChannel.RawOutputObject ToRaw() { return new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.DateTime, dateTime_ = new DateTimeOffset(Value.ToUniversalTime()).ToUnixTimeMilliseconds() }; }

            public static DateTime FromUnixMilliseconds(long milliseconds)
            {
                // The result has Kind Utc, so a DateTime saved as local time comes back as the
                // same instant expressed in UTC.
                return DateTimeOffset.FromUnixTimeMilliseconds(milliseconds).UtcDateTime;
            }
        }

        public class BytesValue : Typed<byte[]>
        {
            public BytesValue(byte[] value) : base(value) { }
            public override byte[] GetBytes() { return Value; }
            public override PlayerIOChannel.RawOutputObject ToRaw() { return new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.ByteArray, data = Value }; }
            /// <summary>
            /// Without this override, Convert.ToString would give the type name. Bytes 1, 2, 3
            /// print as "AQID".
            /// </summary>
            public override string ToString() { return Convert.ToBase64String(Value); }
        }

        public class ObjectValue : Typed<DatabaseObject>
        {
            public ObjectValue(DatabaseObject value) : base(value) { }
            public override DatabaseObject GetObject() { return Value; }
            /// <summary>
            /// The nested properties go through LoadedDatabaseCore.ToProperties, which calls ToRaw
            /// on each of them in turn.
            /// </summary>
            public override PlayerIOChannel.RawOutputObject ToRaw() { return new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.Object, objects_ = LoadedDatabaseCore.ToProperties(Value.Core) }; }
        }

        public class ArrayValue : Typed<DatabaseArray>
        {
            public ArrayValue(DatabaseArray value) : base(value) { }
            public override DatabaseArray GetArray() { return Value; }

            public override PlayerIOChannel.RawOutputObject ToRaw()
            {
                var elements = new List<PlayerIOChannel.RawOutputObjectArrayProperty>();
                // Each key becomes index_, so gaps between indexes survive. Element order follows
                // the dictionary, not the indexes.
                foreach (var entry in Value.Core.Properties)
                {
                    elements.Add(new PlayerIOChannel.RawOutputObjectArrayProperty { index_ = entry.Key, value_ = entry.Value.ToRaw() });
                }
                return new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.Array, arrays_ = elements };
            }
        }
    }
}
