/*
 * Checks that the channel's protobuf message classes write and read consistently. A
 * reflection-driven theory takes every concrete, non-generic IMessage nested in PlayerIOChannel
 * that has a public parameterless constructor. It fills each one with distinct sample values from
 * Samples, checks the written length against CalculateSize, reads it back and rewrites it byte for
 * byte. Hand-built facts then check a few messages field by field, and check PlayerIOConvert's
 * dictionary and room-list conversions in both directions.
 */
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
        /// <summary>
        /// The filter keeps only types that Samples.Fill can instantiate through
        /// Activator.CreateInstance, so abstract types, open generics and types without a public
        /// empty constructor are left out. Each case is a type name that is resolved again in the
        /// theory.
        /// </summary>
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
            // GetNestedType with only a name finds public nested types, which matches what
            // GetNestedTypes returned above.
            var type = typeof(PlayerIOChannel).GetNestedType(name);
            var message = Samples.Fill(type);
            var bytes = Samples.Write(message);
            // A mismatch here means CalculateSize and Serialize disagree on some field, and a
            // length prefix written for this message inside a parent would then be wrong.
            Assert.Equal(((IMessage)message).CalculateSize(new object()), bytes.Length);

            var back = Samples.Read(type, bytes);
            // Rewriting and comparing bytes avoids needing Equals on the message classes, and any
            // field that Deserialize drops shows up as a shorter second write.
            Assert.Equal(bytes, Samples.Write(back));
            foreach (var property in Samples.Settable(type))
            {
                var value = property.GetValue(back);
                // Samples gives every property a non-null, non-default value, so a null or default
                // value here means the reader skipped or misread that field.
                Assert.True(value != null && !value.Equals(property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null),
                    name + "." + property.Name + " was not read back");
            }
        }

        [Fact]
        public void MessagesSplitAcrossFilesReadBackEveryField()
        {
            // Each message is built by hand, written, then read into a fresh instance, and
            // individual fields are asserted, including a converted dictionary and a repeated
            // string.
            var auth = (PlayerIOChannel.AuthenticateArgs)Samples.Read(typeof(PlayerIOChannel.AuthenticateArgs), Samples.Write(new PlayerIOChannel.AuthenticateArgs
            {
                GameId = "game", AuthenticationArguments = PlayerIOConvert.Convert(new Dictionary<string, string> { { "k", "v" } }), PlayCodes = new List<string> { "code" },
            }));
            Assert.Equal("game", auth.GameId);
            Assert.Equal("v", auth.AuthenticationArguments.Single().Value);
            Assert.Equal("code", auth.PlayCodes.Single());

            var achieved = (PlayerIOChannel.AchieveAchievementOutput)Samples.Read(typeof(PlayerIOChannel.AchieveAchievementOutput), Samples.Write(new PlayerIOChannel.AchieveAchievementOutput
            {
                Achievement = new PlayerIOChannel.Achievement(), CompletedNow = true,
            }));
            Assert.NotNull(achieved.Achievement);
            Assert.True(achieved.CompletedNow);

            var connect = (PlayerIOChannel.SimpleConnectArgs)Samples.Read(typeof(PlayerIOChannel.SimpleConnectArgs), Samples.Write(new PlayerIOChannel.SimpleConnectArgs
            {
                GameId = "game", UsernameOrEmail = "user", Password = "secret",
            }));
            // Comparing arrays puts all three fields in one assertion, so a failure shows which
            // position differs.
            Assert.Equal(new[] { "game", "user", "secret" }, new[] { connect.GameId, connect.UsernameOrEmail, connect.Password });

            var used = (PlayerIOChannel.AdminGetServerStatusInputUsedResource)Samples.Read(typeof(PlayerIOChannel.AdminGetServerStatusInputUsedResource), Samples.Write(new PlayerIOChannel.AdminGetServerStatusInputUsedResource
            {
                GameId = 5, CodeTicks = 6, ServerToClientMessagesSent = 3, ServerCPUAborts = 9,
            }));
            // The int literals widen to long, so all four fields are compared as 64-bit values.
            Assert.Equal(new long[] { 5, 6, 3, 9 }, new long[] { used.GameId, used.CodeTicks, used.ServerToClientMessagesSent, used.ServerCPUAborts });
        }

        [Fact]
        public void ConvertTurnsDictionariesAndRoomsAround()
        {
            // The empty-string value checks that empty values survive the round trip and are not
            // treated as absent.
            var data = new Dictionary<string, string> { { "a", "1" }, { "b", "" } };
            Assert.Equal(data, PlayerIOConvert.Convert(PlayerIOConvert.Convert(data)));
            // The cast selects the dictionary overload, whose null input must map to null.
            Assert.Null(PlayerIOConvert.Convert((Dictionary<string, string>)null));

            // Converting the wire-level room list also converts each entry's RoomData back into a
            // dictionary, which is compared with the original on the last line.
            var rooms = PlayerIOConvert.Convert(new List<PlayerIOChannel.RoomListEntry>
            {
                new PlayerIOChannel.RoomListEntry { Id = "room1", RoomType = "lobby", OnlineUsers = 4, RoomData = PlayerIOConvert.Convert(data) },
            });
            var room = Assert.Single(rooms);
            Assert.Equal("room1", room.Id);
            Assert.Equal("lobby", room.RoomType);
            Assert.Equal(4, room.OnlineUsers);
            Assert.Equal(data, room.RoomData);
        }
    }
}
