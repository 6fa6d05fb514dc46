/*
 * Holds the properties of one stored object or array and resolves property expressions against
 * nested values. Steps splits an expression into names and indexes. PerformDeepAction walks those
 * steps through the cores of nested ObjectValue and ArrayValue entries, acting only on the last
 * one, and Act reads, replaces or removes a single entry. LoadedDatabaseCore turns the API's
 * property list into DatabaseValue entries through FromRaw, recursing into arrays and objects, and
 * ToProperties turns a core back into a property list through each value's ToRaw.
 */
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    /// <summary>
    /// The deep actions a core performs at the end of a property expression.
    /// </summary>
    public enum DeepAction
    {
        /// <summary>
        /// Returns the value at the last step and changes nothing.
        /// </summary>
        Get,
        /// <summary>
        /// Stores the given value at the last step, adding it or replacing the old one.
        /// </summary>
        Set,
        /// <summary>
        /// Deletes the entry at the last step.
        /// </summary>
        Remove,
    }

    /// <summary>
    /// The properties of a stored object (T = string, by name) or of a stored array (T = int, by
    /// index). Property expressions step into nested values: "a.b" is property b of object a,
    /// "a[3]" is element 3 of array a.
    /// </summary>
    public class DatabaseCore<T>
    {
        /// <summary>
        /// Array keys need not be contiguous: index 5 can exist without 0 to 4. Enumeration follows
        /// the dictionary's order, not the key values.
        /// </summary>
        public readonly Dictionary<T, DatabaseValue> Properties = new Dictionary<T, DatabaseValue>();

        /// <summary>
        /// The properties as they were last loaded or saved.
        /// </summary>
        public List<PlayerIOChannel.ObjectProperty> ServerState;

        /// <summary>
        /// Returns the Core of the given object; the class's type argument plays no part here.
        /// </summary>
        public static DatabaseCore<string> GetCore(DatabaseObject databaseObject)
        {
            return databaseObject.Core;
        }

        public DatabaseValue DeepGet(string propertyExpression)
        {
            return PerformDeepAction(propertyExpression, DeepAction.Get, null);
        }

        /// <summary>
        /// With mustExist, an absent property throws a PlayerIOError that names it.
        /// </summary>
        public DatabaseValue DeepGet(string propertyExpression, bool mustExist)
        {
            var value = DeepGet(propertyExpression);
            // A property stored with a null value looks the same as an absent one here, so it also
            // throws when mustExist is set.
            if (value == null && mustExist)
            {
                throw new PlayerIOError(ErrorCode.GeneralError, "Property does not exist: " + propertyExpression);
            }
            return value;
        }

        public void DeepSet(string propertyExpression, DatabaseValue value)
        {
            PerformDeepAction(propertyExpression, DeepAction.Set, value);
        }

        /// <summary>
        /// Walks the expression through nested objects and arrays and performs the action on the
        /// last step. Get and Remove give null when a step is absent; Set throws.
        /// </summary>
        public DatabaseValue PerformDeepAction(string propertyExpression, DeepAction action, DatabaseValue value)
        {
            var steps = Steps(propertyExpression);
            object container = this;
            for (int i = 0; i < steps.Count; i++)
            {
                // container is never null on the first step, so steps[i - 1] always exists. Null
                // here means the previous step held no value, or a value that is neither an object
                // nor an array.
                if (container == null)
                {
                    if (action == DeepAction.Set)
                    {
                        throw new PlayerIOError(ErrorCode.GeneralError, "Cannot set " + propertyExpression + ": no object or array at " + steps[i - 1]);
                    }
                    return null;
                }
                var last = i == steps.Count - 1;
                var objectCore = container as DatabaseCore<string>;
                // Every step before the last is a Get, so a walk never creates missing containers.
                // For example, Set on "a.b" with no property a throws instead of making an object
                // a.
                var result = objectCore != null
                    ? objectCore.Act(steps[i], last ? action : DeepAction.Get, value, propertyExpression)
                    : ((DatabaseCore<int>)container).Act(steps[i], last ? action : DeepAction.Get, value, propertyExpression);
                if (last)
                {
                    return result;
                }
                var child = result as DatabaseValue.ObjectValue;
                var array = result as DatabaseValue.ArrayValue;
                // For "a[1].c", step a gives an ArrayValue, so container becomes its int-keyed
                // core and step 1 is looked up there. If element 1 holds an int, container becomes
                // null and the next round returns null, or throws for Set.
                container = child != null ? (object)child.Value.Core : array != null ? array.Value.Core : null;
            }
            return null;
        }

        private DatabaseValue Act(object step, DeepAction action, DatabaseValue value, string propertyExpression)
        {
            // Lands here when a name is used on an array core or an index on an object core. For
            // "a.b" where a is an array, step "b" is a string on an int core, and Set reports that
            // it does not fit an array.
            if (!(step is T))
            {
                if (action == DeepAction.Set)
                {
                    throw new PlayerIOError(ErrorCode.GeneralError, "Cannot set " + propertyExpression + ": " + step + " does not fit " + (step is int ? "an object" : "an array"));
                }
                return null;
            }
            var key = (T)step;
            DatabaseValue current;
            // TryGetValue leaves current null when the key is absent, and that null is what Get
            // and Remove then return.
            Properties.TryGetValue(key, out current);
            switch (action)
            {
                case DeepAction.Set:
                    // Arrays accept any index here, with no bounds check and no filling of lower
                    // indexes.
                    Properties[key] = value;
                    return value;
                case DeepAction.Remove:
                    // Hands back the value it deleted, or null if there was none.
                    Properties.Remove(key);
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
                // The text before the first '[' is always added, even when empty. So "[3]" gives
                // "" then 3, and an empty expression gives one empty name.
                steps.Add(open < 0 ? part : part.Substring(0, open));
                while (open >= 0)
                {
                    var close = part.IndexOf(']', open);
                    // The bracket text must parse as an int, so "a[x]" makes int.Parse throw. A
                    // '[' with no later ']' makes close -1, and Substring throws.
                    steps.Add(int.Parse(part.Substring(open + 1, close - open - 1)));
                    open = part.IndexOf('[', close);
                }
            }
            return steps;
        }

        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var entry in Properties)
            {
                parts.Add(entry.Key + ": " + entry.Value);
            }
            var text = string.Join(", ", parts);
            // T is int only for array cores. An array prints like "[0: a, 1: b]" and an object
            // like "{name: Ann, coins: 10}".
            return typeof(T) == typeof(int) ? "[" + text + "]" : "{" + text + "}";
        }
    }

    /// <summary>
    /// The core of a new, empty object.
    /// </summary>
    public class NewDatabaseCore : DatabaseCore<string>
    {
    }

    /// <summary>
    /// The core of an object as the API sends it, and the way back to the API's property list.
    /// </summary>
    public class LoadedDatabaseCore : DatabaseCore<string>
    {
        public LoadedDatabaseCore(List<PlayerIOChannel.ObjectProperty> properties)
        {
            foreach (var property in properties)
            {
                // Uses indexer assignment, so a name repeated in the list keeps its last value.
                Properties[property.name_] = FromRaw(property.value_);
            }
        }

        public static DatabaseValue FromRaw(PlayerIOChannel.RawOutputObject raw)
        {
            switch (raw.valueType_)
            {
                case PlayerIOChannel.ValueKind.Int:
                    return new DatabaseValue.IntValue(raw.int_);
                case PlayerIOChannel.ValueKind.UInt:
                    return new DatabaseValue.UIntValue(raw.uint_);
                case PlayerIOChannel.ValueKind.Long:
                    return new DatabaseValue.LongValue(raw.long_);
                case PlayerIOChannel.ValueKind.Bool:
                    return new DatabaseValue.BoolValue(raw.bool_);
                case PlayerIOChannel.ValueKind.Float:
                    return new DatabaseValue.FloatValue(raw.float_);
                case PlayerIOChannel.ValueKind.Double:
                    return new DatabaseValue.DoubleValue(raw.double_);
                case PlayerIOChannel.ValueKind.DateTime:
                    return new DatabaseValue.DateTimeValue(DatabaseValue.DateTimeValue.FromUnixMilliseconds(raw.dateTime_));
                case PlayerIOChannel.ValueKind.ByteArray:
                    // A ByteArray without data becomes an empty byte array rather than a null
                    // value.
                    return new DatabaseValue.BytesValue(raw.data ?? new byte[0]);
                case PlayerIOChannel.ValueKind.Array:
                    var array = new DatabaseArray();
                    foreach (var element in raw.arrays_ ?? new List<PlayerIOChannel.RawOutputObjectArrayProperty>())
                    {
                        // Each element's index_ becomes its key, so the array keeps whatever
                        // sparse indexes arrived.
                        array.Core.Properties[element.index_] = FromRaw(element.value_);
                    }
                    return new DatabaseValue.ArrayValue(array);
                case PlayerIOChannel.ValueKind.Object:
                    return new DatabaseValue.ObjectValue(new DatabaseObjectShared(new LoadedDatabaseCore(raw.objects_ ?? new List<PlayerIOChannel.ObjectProperty>())));
                // Any kind not named above, String included, becomes a StringValue of string_.
                default:
                    return new DatabaseValue.StringValue(raw.string_);
            }
        }

        public static List<PlayerIOChannel.ObjectProperty> ToProperties(DatabaseCore<string> core)
        {
            var properties = new List<PlayerIOChannel.ObjectProperty>();
            foreach (var entry in core.Properties)
            {
                // Each value converts itself through ToRaw, so nested objects recurse back into
                // this method and nested arrays into ArrayValue.ToRaw.
                properties.Add(new PlayerIOChannel.ObjectProperty { name_ = entry.Key, value_ = entry.Value.ToRaw() });
            }
            return properties;
        }
    }
}
