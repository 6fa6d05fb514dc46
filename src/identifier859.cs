using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    /// <summary>
    /// The deep actions a core performs at the end of a property expression.
    /// </summary>
    public enum identifier909
    {
        Get,
        Set,
        Remove,
    }

    /// <summary>
    /// The properties of a stored object (T = string, by name) or of a stored array (T = int, by
    /// index). Property expressions step into nested values: "a.b" is property b of object a,
    /// "a[3]" is element 3 of array a.
    /// </summary>
    public class identifier859<T>
    {
        public readonly Dictionary<T, identifier863> identifier860 = new Dictionary<T, identifier863>();

        /// <summary>
        /// The properties as they were last loaded or saved.
        /// </summary>
        public List<PlayerIOChannel.ObjectProperty> ServerState;

        public static identifier859<string> GetCore(DatabaseObject databaseObject)
        {
            return databaseObject.Core;
        }

        public identifier863 DeepGet(string propertyExpression)
        {
            return PerformDeepAction(propertyExpression, identifier909.Get, null);
        }

        /// <summary>
        /// With mustExist, an absent property throws a PlayerIOError that names it.
        /// </summary>
        public identifier863 DeepGet(string propertyExpression, bool mustExist)
        {
            var value = DeepGet(propertyExpression);
            if (value == null && mustExist)
            {
                throw new PlayerIOError(ErrorCode.GeneralError, "Property does not exist: " + propertyExpression);
            }
            return value;
        }

        public void DeepSet(string propertyExpression, identifier863 value)
        {
            PerformDeepAction(propertyExpression, identifier909.Set, value);
        }

        /// <summary>
        /// Walks the expression through nested objects and arrays and performs the action on the
        /// last step. Get and Remove give null when a step is absent; Set throws.
        /// </summary>
        public identifier863 PerformDeepAction(string propertyExpression, identifier909 action, identifier863 value)
        {
            var steps = Steps(propertyExpression);
            object container = this;
            for (int i = 0; i < steps.Count; i++)
            {
                if (container == null)
                {
                    if (action == identifier909.Set)
                    {
                        throw new PlayerIOError(ErrorCode.GeneralError, "Cannot set " + propertyExpression + ": no object or array at " + steps[i - 1]);
                    }
                    return null;
                }
                var last = i == steps.Count - 1;
                var objectCore = container as identifier859<string>;
                var result = objectCore != null
                    ? objectCore.Act(steps[i], last ? action : identifier909.Get, value, propertyExpression)
                    : ((identifier859<int>)container).Act(steps[i], last ? action : identifier909.Get, value, propertyExpression);
                if (last)
                {
                    return result;
                }
                var child = result as identifier863.identifier876;
                var array = result as identifier863.identifier877;
                container = child != null ? (object)child.Value.Core : array != null ? array.Value.Core : null;
            }
            return null;
        }

        private identifier863 Act(object step, identifier909 action, identifier863 value, string propertyExpression)
        {
            if (!(step is T))
            {
                if (action == identifier909.Set)
                {
                    throw new PlayerIOError(ErrorCode.GeneralError, "Cannot set " + propertyExpression + ": " + step + " does not fit " + (step is int ? "an object" : "an array"));
                }
                return null;
            }
            var key = (T)step;
            identifier863 current;
            identifier860.TryGetValue(key, out current);
            switch (action)
            {
                case identifier909.Set:
                    identifier860[key] = value;
                    return value;
                case identifier909.Remove:
                    identifier860.Remove(key);
                    return current;
                default:
                    return current;
            }
        }

        /// <summary>
        /// "a.b[2][0].c" gives "a", "b", 2, 0, "c".
        /// </summary>
        private static List<object> Steps(string propertyExpression)
        {
            var steps = new List<object>();
            foreach (var part in propertyExpression.Split('.'))
            {
                var open = part.IndexOf('[');
                steps.Add(open < 0 ? part : part.Substring(0, open));
                while (open >= 0)
                {
                    var close = part.IndexOf(']', open);
                    steps.Add(int.Parse(part.Substring(open + 1, close - open - 1)));
                    open = part.IndexOf('[', close);
                }
            }
            return steps;
        }

        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var entry in identifier860)
            {
                parts.Add(entry.Key + ": " + entry.Value);
            }
            var text = string.Join(", ", parts);
            return typeof(T) == typeof(int) ? "[" + text + "]" : "{" + text + "}";
        }
    }

    /// <summary>
    /// The core of a new, empty object.
    /// </summary>
    public class identifier907 : identifier859<string>
    {
    }

    /// <summary>
    /// The core of an object as the API sends it, and the way back to the API's property list.
    /// </summary>
    public class identifier861 : identifier859<string>
    {
        public identifier861(List<PlayerIOChannel.ObjectProperty> properties)
        {
            foreach (var property in properties)
            {
                identifier860[property.name_] = FromRaw(property.value_);
            }
        }

        public static identifier863 FromRaw(PlayerIOChannel.RawOutputObject raw)
        {
            switch (raw.valueType_)
            {
                case PlayerIOChannel.ValueKind.Int:
                    return new identifier863.identifier868(raw.int_);
                case PlayerIOChannel.ValueKind.UInt:
                    return new identifier863.identifier869(raw.uint_);
                case PlayerIOChannel.ValueKind.Long:
                    return new identifier863.identifier870(raw.long_);
                case PlayerIOChannel.ValueKind.Bool:
                    return new identifier863.identifier871(raw.bool_);
                case PlayerIOChannel.ValueKind.Float:
                    return new identifier863.identifier872(raw.float_);
                case PlayerIOChannel.ValueKind.Double:
                    return new identifier863.identifier873(raw.double_);
                case PlayerIOChannel.ValueKind.DateTime:
                    return new identifier863.identifier874(identifier863.identifier874.FromUnixMilliseconds(raw.dateTime_));
                case PlayerIOChannel.ValueKind.ByteArray:
                    return new identifier863.identifier875(raw.data ?? new byte[0]);
                case PlayerIOChannel.ValueKind.Array:
                    var array = new DatabaseArray();
                    foreach (var element in raw.arrays_ ?? new List<PlayerIOChannel.RawOutputObjectArrayProperty>())
                    {
                        array.Core.identifier860[element.index_] = FromRaw(element.value_);
                    }
                    return new identifier863.identifier877(array);
                case PlayerIOChannel.ValueKind.Object:
                    return new identifier863.identifier876(new DatabaseObjectShared(new identifier861(raw.objects_ ?? new List<PlayerIOChannel.ObjectProperty>())));
                default:
                    return new identifier863.identifier867(raw.string_);
            }
        }

        public static List<PlayerIOChannel.ObjectProperty> ToProperties(identifier859<string> core)
        {
            var properties = new List<PlayerIOChannel.ObjectProperty>();
            foreach (var entry in core.identifier860)
            {
                properties.Add(new PlayerIOChannel.ObjectProperty { name_ = entry.Key, value_ = entry.Value.ToRaw() });
            }
            return properties;
        }
    }
}
