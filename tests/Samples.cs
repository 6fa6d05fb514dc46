/*
 * Reflection helpers that build sample protobuf messages and compare object graphs. Fill creates
 * an instance and sets every public read/write property through Value. Value draws on a shared
 * counter to give distinct non-default values, recursing into lists and nested messages up to a
 * depth limit. Write and Read go through msIProtobuf. Leaves flattens a graph to comparable
 * values, and Within checks that one such list is contained in another, counting duplicates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using msIProtobuf;

namespace Tests
{
    /// <summary>
    /// Distinct non-default values for messages and wrapper arguments, and the leaf values of any
    /// object graph, to compare what was sent with what arrived.
    /// </summary>
    internal static class Samples
    {
        /// <summary>
        /// The counter is never reset, so values stay distinct across every call in the test run,
        /// not just within one message.
        /// </summary>
        private static int counter;

        public static IEnumerable<PropertyInfo> Settable(Type type)
        {
            // Indexers are excluded because they need arguments to get or set.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);
        }

        public static object Value(Type type, int depth = 0)
        {
            // Each call takes a new seed, so equal types still get different values. For example,
            // seed 3 gives "text3", -3, 3u or 30000000000L. The long value exceeds 32 bits to
            // exercise longer varints.
            int seed = ++counter;
            if (type == typeof(string)) return "text" + seed;
            if (type == typeof(int)) return -seed;
            if (type == typeof(uint)) return (uint)seed;
            if (type == typeof(long)) return seed * 10000000000L;
            // true is the only non-default bool.
            if (type == typeof(bool)) return true;
            if (type == typeof(float)) return seed + 0.5f;
            if (type == typeof(double)) return seed + 0.25;
            if (type == typeof(byte[])) return new byte[] { (byte)seed, 0, 255 };
            // GetValues sorts by magnitude, so this is the largest value, which is non-zero
            // whenever the enum has more than one member.
            if (type.IsEnum) return Enum.GetValues(type).Cast<object>().Last();
            if (type == typeof(Dictionary<string, string>)) return new Dictionary<string, string> { { "key" + seed, "value" + seed } };
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                // Lists get exactly one element at the same depth. A null item, from a message
                // nested too deep, leaves the list empty.
                var list = (IList)Activator.CreateInstance(type);
                var item = Value(type.GetGenericArguments()[0], depth);
                if (item != null) list.Add(item);
                return list;
            }
            if (typeof(IMessage).IsAssignableFrom(type))
            {
                // Fill(0) leads to Fill(1), Fill(2) and Fill(3). At Fill(3) the check 3 > 2
                // returns null, so messages nest at most three levels below the top one, which
                // also stops self-referencing types.
                return depth > 2 ? null : Fill(type, depth + 1);
            }
            // An unsupported property type fails loudly here instead of being left at its default.
            throw new InvalidOperationException("No sample for " + type);
        }

        public static object Fill(Type type, int depth = 0)
        {
            var message = Activator.CreateInstance(type);
            foreach (var property in Settable(type))
            {
                property.SetValue(message, Value(property.PropertyType, depth));
            }
            return message;
        }

        public static byte[] Write(object message)
        {
            var stream = new MemoryStream();
            ProtocolSerializer.Serialize(stream, (IMessage)message);
            return stream.ToArray();
        }

        public static object Read(Type type, byte[] bytes)
        {
            // The Type is only known at run time, so the message is created by reflection and its
            // Deserialize is called directly.
            var message = (IMessage)Activator.CreateInstance(type);
            message.Deserialize(new ProtocolReader(new MemoryStream(bytes)));
            return message;
        }

        /// <summary>
        /// Every string, number, bool and byte array in the graph, keys of dictionaries included.
        /// </summary>
        public static List<object> Leaves(object value)
        {
            var result = new List<object>();
            Collect(value, result);
            return result;
        }

        private static void Collect(object value, List<object> result)
        {
            if (value == null) return;
            var type = value.GetType();
            // Enums become int so that an enum and its numeric wire value compare equal.
            if (value is string || type.IsPrimitive || type.IsEnum) { result.Add(value is Enum ? Convert.ToInt32(value) : value); return; }
            // Byte arrays become Base64 strings because arrays compare by reference in Equals.
            if (value is byte[] bytes) { result.Add(Convert.ToBase64String(bytes)); return; }
            if (value is IDictionary dictionary)
            {
                // Dictionaries are checked before IEnumerable because they also enumerate, and
                // both keys and values are collected.
                foreach (DictionaryEntry entry in dictionary) { Collect(entry.Key, result); Collect(entry.Value, result); }
                return;
            }
            // Strings are IEnumerable too, but the first branch has already handled them.
            if (value is IEnumerable items)
            {
                foreach (var item in items) Collect(item, result);
                return;
            }
            // Any other object recurses into its public non-indexed properties.
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0))
            {
                Collect(property.GetValue(value), result);
            }
        }

        /// <summary>
        /// True when every leaf of part occurs in whole, as often as in part.
        /// </summary>
        public static bool Within(List<object> part, List<object> whole)
        {
            // Works on a copy so the caller's list is untouched. Each match is removed, so
            // duplicates must occur as often in whole: part [1, 1] against whole [1, 2] fails on
            // the second 1.
            var left = whole.ToList();
            foreach (var leaf in part)
            {
                int at = left.FindIndex(l => l.Equals(leaf));
                if (at < 0) return false;
                left.RemoveAt(at);
            }
            return true;
        }
    }
}
