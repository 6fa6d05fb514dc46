using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    /// <summary>
    /// Converts between the public API's values and the channel's messages.
    /// </summary>
    internal static class PlayerIOConvert
    {
        /// <summary>
        /// A dictionary as key/value pairs; a null dictionary gives null.
        /// </summary>
        public static List<PlayerIOChannel.KeyValuePair> Convert(Dictionary<string, string> dictionary)
        {
            if (dictionary == null)
            {
                return null;
            }
            var result = new List<PlayerIOChannel.KeyValuePair>();
            foreach (var entry in dictionary)
            {
                result.Add(new PlayerIOChannel.KeyValuePair { Key = entry.Key, Value = entry.Value });
            }
            return result;
        }

        /// <summary>
        /// Key/value pairs as a dictionary; null gives null.
        /// </summary>
        public static Dictionary<string, string> Convert(List<PlayerIOChannel.KeyValuePair> pairs)
        {
            if (pairs == null)
            {
                return null;
            }
            var result = new Dictionary<string, string>();
            foreach (var pair in pairs)
            {
                result[pair.Key] = pair.Value;
            }
            return result;
        }

        /// <summary>
        /// The rooms of a listing; a reply with no rooms gives an empty array.
        /// </summary>
        public static RoomInfo[] Convert(List<PlayerIOChannel.RoomListEntry> rooms)
        {
            if (rooms == null)
            {
                return new RoomInfo[0];
            }
            var result = new RoomInfo[rooms.Count];
            for (int i = 0; i < rooms.Count; i++)
            {
                var room = rooms[i];
                result[i] = new RoomInfo(room.Id, room.RoomType, room.OnlineUsers, Convert(room.RoomData));
            }
            return result;
        }
    }
}
