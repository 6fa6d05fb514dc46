/*
 * Holds one listed room's id, type, online user count and data, all set once at construction; the
 * data dictionary is stored as passed, not copied, so later changes to it show through.
 */
using System.Collections.Generic;

namespace PlayerIOClient
{
    /// <summary>
    /// One room of a room listing.
    /// </summary>
    public class RoomInfo
    {
        public RoomInfo(string id, string roomType, int onlineUsers, Dictionary<string, string> roomData)
        {
            Id = id;
            RoomType = roomType;
            OnlineUsers = onlineUsers;
            RoomData = roomData;
        }

        public string Id { get; private set; }
        public string RoomType { get; private set; }
        public int OnlineUsers { get; private set; }
        public Dictionary<string, string> RoomData { get; private set; }
    }
}
