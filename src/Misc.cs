using System.Collections.Generic;
using System.Text;

namespace PlayerIOClient.Internal
{
    internal static class Misc
    {
        /// <summary>
        /// One string for a dictionary: "key=value" entries joined by '&amp;', with '%', '&amp;'
        /// and '=' inside keys and values escaped as %25, %26 and %3D. Any text round-trips,
        /// encoded dictionaries nested as values included.
        /// </summary>
        public static string EncodeStringDictionary(Dictionary<string, string> dictionary)
        {
            var result = new StringBuilder();
            foreach (var entry in dictionary)
            {
                if (result.Length > 0)
                {
                    result.Append('&');
                }
                result.Append(Escape(entry.Key)).Append('=').Append(Escape(entry.Value));
            }
            return result.ToString();
        }

        /// <summary>
        /// The entries of an EncodeStringDictionary string; null or empty gives no entries.
        /// </summary>
        public static Dictionary<string, string> DecodeStringDictionary(string encoded)
        {
            var result = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(encoded))
            {
                return result;
            }
            foreach (var entry in encoded.Split('&'))
            {
                var separator = entry.IndexOf('=');
                result[Unescape(entry.Substring(0, separator))] = Unescape(entry.Substring(separator + 1));
            }
            return result;
        }

        private static string Escape(string text)
        {
            return text.Replace("%", "%25").Replace("&", "%26").Replace("=", "%3D");
        }

        private static string Unescape(string text)
        {
            return text.Replace("%3D", "=").Replace("%26", "&").Replace("%25", "%");
        }
    }
}
