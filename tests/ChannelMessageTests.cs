using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using msIProtobuf;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

namespace Tests
{
    public class ChannelMessageTests
    {
        public static IEnumerable<object[]> MessageTypes()
        {
            return typeof(identifier105).GetNestedTypes()
                .Where(t => typeof(identifier984).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => new object[] { t.Name });
        }

        private static IEnumerable<PropertyInfo> Settable(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);
        }

        /// <summary>
        /// A value unlike the default for each property type, with nested messages filled in turn.
        /// </summary>
        private static object Sample(Type type, int seed, int depth)
        {
            if (type == typeof(string)) return "text" + seed;
            if (type == typeof(int)) return -seed - 1;
            if (type == typeof(uint)) return (uint)seed + 1;
            if (type == typeof(long)) return (long)seed * 10000000000L + 1;
            if (type == typeof(bool)) return true;
            if (type == typeof(float)) return seed + 0.5f;
            if (type == typeof(double)) return seed + 0.25;
            if (type == typeof(byte[])) return new byte[] { (byte)seed, 0, 255 };
            if (type.IsEnum) return Enum.GetValues(type).Cast<object>().Last();
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                var item = Sample(type.GetGenericArguments()[0], seed + 1, depth);
                if (item != null) list.Add(item);
                return list;
            }
            if (typeof(identifier984).IsAssignableFrom(type))
            {
                return depth > 2 ? null : Fill(type, depth + 1);
            }
            throw new InvalidOperationException("No sample for " + type);
        }

        private static object Fill(Type type, int depth)
        {
            var message = Activator.CreateInstance(type);
            int seed = 0;
            foreach (var property in Settable(type))
            {
                property.SetValue(message, Sample(property.PropertyType, ++seed, depth));
            }
            return message;
        }

        private static byte[] Write(object message)
        {
            var stream = new MemoryStream();
            ProtocolSerializer.Serialize(stream, (identifier984)message);
            return stream.ToArray();
        }

        private static object Read(Type type, byte[] bytes)
        {
            var message = (identifier984)Activator.CreateInstance(type);
            message.Deserialize(new identifier1008(new MemoryStream(bytes)));
            return message;
        }

        [Theory]
        [MemberData(nameof(MessageTypes))]
        public void EveryMessageRoundTrips(string name)
        {
            var type = typeof(identifier105).GetNestedType(name);
            var message = Fill(type, 0);
            var bytes = Write(message);
            Assert.Equal(((identifier984)message).CalculateSize(new object()), bytes.Length);

            var back = Read(type, bytes);
            Assert.Equal(bytes, Write(back));
            foreach (var property in Settable(type))
            {
                var value = property.GetValue(back);
                Assert.True(value != null && !value.Equals(property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null),
                    name + "." + property.Name + " was not read back");
            }
        }

        [Fact]
        public void JoinedSeamsReadBackBothHalves()
        {
            var auth = (identifier105.identifier133)Read(typeof(identifier105.identifier133), Write(new identifier105.identifier133
            {
                identifier134 = "game", identifier136 = identifier29.Convert(new Dictionary<string, string> { { "k", "v" } }), identifier140 = new List<string> { "code" },
            }));
            Assert.Equal("game", auth.identifier134);
            Assert.Equal("v", auth.identifier136.Single().Value);
            Assert.Equal("code", auth.identifier140.Single());

            var achieved = (identifier105.AchieveAchievementOutput)Read(typeof(identifier105.AchieveAchievementOutput), Write(new identifier105.AchieveAchievementOutput
            {
                Achievement = new identifier105.identifier465(), CompletedNow = true,
            }));
            Assert.NotNull(achieved.Achievement);
            Assert.True(achieved.CompletedNow);

            var connect = (identifier105.identifier535)Read(typeof(identifier105.identifier535), Write(new identifier105.identifier535
            {
                identifier536 = "game", identifier537 = "user", identifier538 = "secret",
            }));
            Assert.Equal(new[] { "game", "user", "secret" }, new[] { connect.identifier536, connect.identifier537, connect.identifier538 });

            var used = (identifier105.identifier693)Read(typeof(identifier105.identifier693), Write(new identifier105.identifier693
            {
                identifier694 = 5, identifier695 = 6, identifier698 = 3, identifier709 = 9,
            }));
            Assert.Equal(new long[] { 5, 6, 3, 9 }, new long[] { used.identifier694, used.identifier695, used.identifier698, used.identifier709 });
        }

        [Fact]
        public void ConvertTurnsDictionariesAndRoomsAround()
        {
            var data = new Dictionary<string, string> { { "a", "1" }, { "b", "" } };
            Assert.Equal(data, identifier29.Convert(identifier29.Convert(data)));
            Assert.Null(identifier29.Convert((Dictionary<string, string>)null));

            var rooms = identifier29.Convert(new List<identifier105.identifier194>
            {
                new identifier105.identifier194 { identifier195 = "room1", identifier196 = "lobby", identifier197 = 4, identifier198 = identifier29.Convert(data) },
            });
            var room = Assert.Single(rooms);
            Assert.Equal("room1", room.Id);
            Assert.Equal("lobby", room.RoomType);
            Assert.Equal(4, room.OnlineUsers);
            Assert.Equal(data, room.RoomData);
        }
    }
}
