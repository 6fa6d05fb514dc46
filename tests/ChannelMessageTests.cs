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
            return typeof(identifier105).GetNestedTypes()
                .Where(t => typeof(IMessage).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => new object[] { t.Name });
        }

        [Theory]
        [MemberData(nameof(MessageTypes))]
        public void EveryMessageRoundTrips(string name)
        {
            var type = typeof(identifier105).GetNestedType(name);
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
            var auth = (identifier105.identifier133)Samples.Read(typeof(identifier105.identifier133), Samples.Write(new identifier105.identifier133
            {
                identifier134 = "game", identifier136 = identifier29.Convert(new Dictionary<string, string> { { "k", "v" } }), identifier140 = new List<string> { "code" },
            }));
            Assert.Equal("game", auth.identifier134);
            Assert.Equal("v", auth.identifier136.Single().Value);
            Assert.Equal("code", auth.identifier140.Single());

            var achieved = (identifier105.AchieveAchievementOutput)Samples.Read(typeof(identifier105.AchieveAchievementOutput), Samples.Write(new identifier105.AchieveAchievementOutput
            {
                Achievement = new identifier105.identifier465(), CompletedNow = true,
            }));
            Assert.NotNull(achieved.Achievement);
            Assert.True(achieved.CompletedNow);

            var connect = (identifier105.identifier535)Samples.Read(typeof(identifier105.identifier535), Samples.Write(new identifier105.identifier535
            {
                identifier536 = "game", identifier537 = "user", identifier538 = "secret",
            }));
            Assert.Equal(new[] { "game", "user", "secret" }, new[] { connect.identifier536, connect.identifier537, connect.identifier538 });

            var used = (identifier105.identifier693)Samples.Read(typeof(identifier105.identifier693), Samples.Write(new identifier105.identifier693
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
