using System;
using System.Collections.Generic;
using System.Linq;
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
            return typeof(PlayerIOChannel).GetNestedTypes()
                .Where(t => typeof(IMessage).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => new object[] { t.Name });
        }

        [Theory]
        [MemberData(nameof(MessageTypes))]
        public void EveryMessageRoundTrips(string name)
        {
            var type = typeof(PlayerIOChannel).GetNestedType(name);
            var message = Samples.Fill(type);
            var bytes = Samples.Write(message);
            Assert.Equal(((IMessage)message).CalculateSize(new object()), bytes.Length);

            var back = Samples.Read(type, bytes);
            Assert.Equal(bytes, Samples.Write(back));
            foreach (var property in Samples.Settable(type))
            {
                var value = property.GetValue(back);
                Assert.True(value != null && !value.Equals(property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null),
                    name + "." + property.Name + " was not read back");
            }
        }

        [Fact]
        public void JoinedSeamsReadBackBothHalves()
        {
            var auth = (PlayerIOChannel.identifier133)Samples.Read(typeof(PlayerIOChannel.identifier133), Samples.Write(new PlayerIOChannel.identifier133
            {
                identifier134 = "game", identifier136 = PlayerIOConvert.Convert(new Dictionary<string, string> { { "k", "v" } }), identifier140 = new List<string> { "code" },
            }));
            Assert.Equal("game", auth.identifier134);
            Assert.Equal("v", auth.identifier136.Single().Value);
            Assert.Equal("code", auth.identifier140.Single());

            var achieved = (PlayerIOChannel.AchieveAchievementOutput)Samples.Read(typeof(PlayerIOChannel.AchieveAchievementOutput), Samples.Write(new PlayerIOChannel.AchieveAchievementOutput
            {
                Achievement = new PlayerIOChannel.identifier465(), CompletedNow = true,
            }));
            Assert.NotNull(achieved.Achievement);
            Assert.True(achieved.CompletedNow);

            var connect = (PlayerIOChannel.identifier535)Samples.Read(typeof(PlayerIOChannel.identifier535), Samples.Write(new PlayerIOChannel.identifier535
            {
                identifier536 = "game", identifier537 = "user", identifier538 = "secret",
            }));
            Assert.Equal(new[] { "game", "user", "secret" }, new[] { connect.identifier536, connect.identifier537, connect.identifier538 });

            var used = (PlayerIOChannel.identifier693)Samples.Read(typeof(PlayerIOChannel.identifier693), Samples.Write(new PlayerIOChannel.identifier693
            {
                identifier694 = 5, identifier695 = 6, identifier698 = 3, identifier709 = 9,
            }));
            Assert.Equal(new long[] { 5, 6, 3, 9 }, new long[] { used.identifier694, used.identifier695, used.identifier698, used.identifier709 });
        }

        [Fact]
        public void ConvertTurnsDictionariesAndRoomsAround()
        {
            var data = new Dictionary<string, string> { { "a", "1" }, { "b", "" } };
            Assert.Equal(data, PlayerIOConvert.Convert(PlayerIOConvert.Convert(data)));
            Assert.Null(PlayerIOConvert.Convert((Dictionary<string, string>)null));

            var rooms = PlayerIOConvert.Convert(new List<PlayerIOChannel.identifier194>
            {
                new PlayerIOChannel.identifier194 { identifier195 = "room1", identifier196 = "lobby", identifier197 = 4, identifier198 = PlayerIOConvert.Convert(data) },
            });
            var room = Assert.Single(rooms);
            Assert.Equal("room1", room.Id);
            Assert.Equal("lobby", room.RoomType);
            Assert.Equal(4, room.OnlineUsers);
            Assert.Equal(data, room.RoomData);
        }
    }
}
