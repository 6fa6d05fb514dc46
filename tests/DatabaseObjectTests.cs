/*
 * Exercises DatabaseObject first as an in-memory property tree and then as a stored record. The
 * first tests use dotted and [index] paths to set and read typed values and defaults, and to check
 * strict getters that throw PlayerIOError, enumeration and ToString. The remaining tests run BigDB
 * over HttpChannel against an ApiServerStub. The stub gets canned replies keyed by request numbers
 * 85 (load) and 88 (save). The tests then decode the last request the client sent to check which
 * properties a save changeset carries, its version and lock type, and how the callback overloads
 * report success and failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ApiServer;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

namespace Tests
{
    public class DatabaseObjectTests
    {
        /// <summary>
        /// The Kind is Utc so that GetDateTime can be compared exactly, with no local-time
        /// conversion.
        /// </summary>
        private static readonly DateTime When = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc);

        [Fact]
        public void ValuesOfEveryTypeNestedObjectsAndArraysAreSetAndRead()
        {
            // Set returns the same object, so calls chain. The child object and the array must
            // exist before the paths on the next line can step into them.
            var obj = new DatabaseObject()
                .Set("s", "text").Set("i", -3).Set("u", 4u).Set("l", 5L).Set("b", true).Set("f", 1.5f).Set("d", 2.5)
                .Set("bytes", new byte[] { 1, 2 }).Set("when", When).Set("child", new DatabaseObject()).Set("list", new DatabaseArray());
            // Order matters here. "list[1]" must hold an object before "list[1].deep" can be set,
            // and "child.name" relies on "child" having been set above.
            obj.Set("child.name", "inner").Set("list[0]", 10).Set("list[1]", new DatabaseObject()).Set("list[1].deep", true);

            Assert.Equal("text", obj.GetString("s"));
            Assert.Equal(-3, obj.GetInt("i"));
            Assert.Equal(4u, obj.GetUInt("u"));
            Assert.Equal(5L, obj.GetLong("l"));
            Assert.True(obj.GetBool("b"));
            Assert.Equal(1.5f, obj.GetFloat("f"));
            Assert.Equal(2.5, obj.GetDouble("d"));
            Assert.Equal(new byte[] { 1, 2 }, obj.GetBytes("bytes"));
            Assert.Equal(When, obj.GetDateTime("when"));
            Assert.Equal("inner", obj.GetObject("child").GetString("name"));
            // A dotted path resolves the same value as calling GetObject and then GetString.
            Assert.Equal("inner", obj.GetString("child.name"));
            Assert.NotNull(obj.GetArray("list"));
            Assert.Equal(10, obj.GetInt("list[0]"));
            Assert.True(obj.GetBool("list[1].deep"));

            Assert.True(obj.Contains("child.name"));
            Assert.False(obj.Contains("child.other"));
            // Contains returns false when an intermediate step is missing. Set through a missing
            // step throws instead, as the strict test shows.
            Assert.False(obj.Contains("missing.name"));
            object value;
            Assert.True(obj.TryGetValue("i", out value));
            Assert.Equal(-3, value);
            Assert.False(obj.TryGetValue("missing", out value));
            Assert.Equal("text", obj["s"]);
            // GetValue returns null for a missing key, whereas strict typed getters such as
            // GetString throw.
            Assert.Null(obj.GetValue("missing"));

            // The two-argument overloads return the fallback only when the key is absent. The last
            // line of this block shows that a stored value wins over the fallback.
            Assert.Equal("fallback", obj.GetString("missing", "fallback"));
            Assert.Equal(7, obj.GetInt("missing", 7));
            Assert.Equal(7u, obj.GetUInt("missing", 7u));
            Assert.Equal(7L, obj.GetLong("missing", 7L));
            Assert.True(obj.GetBool("missing", true));
            Assert.Equal(7f, obj.GetFloat("missing", 7f));
            Assert.Equal(7.0, obj.GetDouble("missing", 7.0));
            Assert.Equal(new byte[] { 7 }, obj.GetBytes("missing", new byte[] { 7 }));
            Assert.Equal(When, obj.GetDateTime("missing", When));
            // Without a fallback, GetBytes, GetObject and GetArray return null for a missing key
            // rather than throwing.
            Assert.Null(obj.GetBytes("missing"));
            Assert.Null(obj.GetObject("missing"));
            Assert.Null(obj.GetArray("missing"));
            Assert.Equal(-3, obj.GetInt("i", 7));

            // Count covers only top-level properties. Of the 11 set in the chain, "child.name" and
            // the list entries add nothing.
            Assert.Equal(11, obj.Count);
            // Properties keeps insertion order, which the ToString check below also relies on.
            Assert.Equal(new[] { "s", "i", "u", "l", "b", "f", "d", "bytes", "when", "child", "list" }, obj.Properties);
            Assert.Equal(-3, obj.Single(pair => pair.Key == "i").Value);
            Assert.Equal(11, ((IEnumerable)obj).Cast<object>().Count());
            // ToString renders objects as {key: value} and arrays as [index: value], recursing
            // into nested values.
            Assert.StartsWith("{s: text, i: -3, ", obj.ToString());
            Assert.Contains("child: {name: inner}", obj.ToString());
            Assert.Contains("list: [0: 10, 1: {deep: True}]", obj.ToString());

            // Remove chains like Set and accepts nested paths.
            obj.Remove("child.name").Remove("s");
            Assert.False(obj.Contains("child.name"));
            Assert.False(obj.Contains("s"));
            obj.Clear();
            Assert.Equal(0, obj.Count);
        }

        [Fact]
        public void StrictGettersWrongTypesAndMissingStepsThrow()
        {
            var obj = new DatabaseObject().Set("n", 1);
            // A missing key throws for strict getters, and the message names the key.
            var absent = Assert.Throws<PlayerIOError>(() => obj.GetString("missing"));
            Assert.Contains("missing", absent.Message);
            Assert.Throws<PlayerIOError>(() => obj.GetInt("missing"));
            Assert.Throws<PlayerIOError>(() => obj.GetDateTime("missing"));
            // A wrong type throws as well. GetLong on a stored int fails, so there is no widening
            // from int to long.
            Assert.Throws<PlayerIOError>(() => obj.GetString("n"));
            Assert.Throws<PlayerIOError>(() => obj.GetLong("n"));
            Assert.Throws<PlayerIOError>(() => obj.GetObject("n"));
            // Set needs every intermediate step to exist, and indexing is only allowed into
            // arrays.
            Assert.Throws<PlayerIOError>(() => obj.Set("missing.name", "x"));
            Assert.Throws<PlayerIOError>(() => obj.Set("n[0]", "x"));
        }

        [Fact]
        public void OnlyRootObjectsCanBeSaved()
        {
            // An object that was built locally and never loaded has no table or key, so Save
            // refuses it with this exact message.
            var error = Assert.Throws<PlayerIOError>(() => new DatabaseObject().Set("a", 1).Save());
            Assert.Equal("Can only save database objects that are root objects in BigDB", error.Message);
            Assert.False(new DatabaseObject().ExistsInDatabase);
        }

        /// <summary>
        /// Builds wire-level property entries directly, as the load reply from the stub would
        /// contain them.
        /// </summary>
        private static PlayerIOChannel.ObjectProperty Property(string name, PlayerIOChannel.RawOutputObject value)
        {
            return new PlayerIOChannel.ObjectProperty { name_ = name, value_ = value };
        }

        private static PlayerIOChannel.RawOutputObject Text(string value)
        {
            return new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.String, string_ = value };
        }

        /// <summary>
        /// Single throws unless the save request carried exactly one changeset.
        /// </summary>
        private static PlayerIOChannel.SaveInputChangeset LastChangeset(ApiServerStub server)
        {
            return server.LastRequest(88).Decode<PlayerIOChannel.SaveInput>().changesets_.Single();
        }

        [Fact]
        public void LoadedObjectsSaveTheirChangesThroughTheApi()
        {
            using (var server = new ApiServerStub())
            {
                // The load reply holds one object with key, version "v1" and five properties
                // covering string, int, date, nested object and array.
                server.SetReply(85, new PlayerIOChannel.LoadByIdsOutput
                {
                    objects_ = new List<PlayerIOChannel.OutputObject>
                    {
                        new PlayerIOChannel.OutputObject
                        {
                            key_ = "player1", version_ = "v1",
                            properties_ = new List<PlayerIOChannel.ObjectProperty>
                            {
                                Property("name", Text("Ann")),
                                Property("score", new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.Int, int_ = 12 }),
                                Property("when", new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.DateTime, dateTime_ = 1715000000000 }),
                                Property("stats", new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.Object, objects_ = new List<PlayerIOChannel.ObjectProperty> { Property("level", Text("two")) } }),
                                Property("items", new PlayerIOChannel.RawOutputObject { valueType_ = PlayerIOChannel.ValueKind.Array, arrays_ = new List<PlayerIOChannel.RawOutputObjectArrayProperty>
                                {
                                    new PlayerIOChannel.RawOutputObjectArrayProperty { index_ = 0, value_ = Text("sword") },
                                } }),
                            },
                        },
                    },
                });
                // Save should take the returned version "v2" as the object's new version, which is
                // checked after the first save.
                server.SetReply(88, new PlayerIOChannel.SaveOutput { Versions = new List<string> { "v2" } });
                var bigDB = new BigDB(new HttpChannel(server.Url));

                // Load returns the object directly, so the load request can be inspected right
                // after.
                var obj = bigDB.Load("PlayerObjects", "player1");
                var ids = server.LastRequest(85).Decode<PlayerIOChannel.LoadByIdsInput>().objectIds_.Single();
                Assert.Equal("PlayerObjects", ids.table_);
                Assert.Equal("player1", ids.keys_.Single());
                Assert.True(obj.ExistsInDatabase);
                Assert.Equal("player1", obj.Key);
                Assert.Equal("Ann", obj.GetString("name"));
                Assert.Equal(12, obj.GetInt("score"));
                Assert.Equal(DateTimeOffset.FromUnixTimeMilliseconds(1715000000000).UtcDateTime, obj.GetDateTime("when"));
                Assert.Equal("two", obj.GetString("stats.level"));
                Assert.Equal("sword", obj.GetString("items[0]"));

                // These three changes produce a set, a nested set and a removal.
                obj.Set("score", 13).Set("stats.level", "three").Remove("name");
                // With the first flag true, the changeset carries the loaded version "v1" and an
                // OptimisticLock. It lists only changed top-level properties in the order they
                // changed. The nested change sends the whole "stats" property, and the removal
                // sends "name" with a null value.
                obj.Save(true);
                var changes = LastChangeset(server);
                Assert.Equal("PlayerObjects", changes.type_);
                Assert.Equal("player1", changes.key_);
                Assert.Equal("v1", changes.version_);
                Assert.Equal(new[] { "score", "stats", "name" }, changes.properties_.Select(p => p.name_));
                Assert.Equal(13, changes.properties_[0].value_.int_);
                Assert.Null(changes.properties_[2].value_);
                Assert.Equal(PlayerIOChannel.LockType.OptimisticLock, server.LastRequest(88).Decode<PlayerIOChannel.SaveInput>().lockType_);
                Assert.Equal("v2", obj.Version);

                // After a save only later changes are sent, and without the lock flag version_
                // stays null.
                obj.Set("score", 14);
                obj.Save();
                changes = LastChangeset(server);
                Assert.Null(changes.version_);
                Assert.Equal(new[] { "score" }, changes.properties_.Select(p => p.name_));

                // The second flag requests a full overwrite that sends every remaining top-level
                // property. "name" was removed earlier, so four remain.
                obj.Save(false, true);
                changes = LastChangeset(server);
                Assert.True(changes.fullOverwrite_);
                Assert.Equal(new[] { "score", "when", "stats", "items" }, changes.properties_.Select(p => p.name_));
            }
        }

        [Fact]
        public void SaveWithCallbacksReportsSuccessAndErrors()
        {
            using (var server = new ApiServerStub())
            {
                // The loaded object has only a key and no version.
                server.SetReply(85, new PlayerIOChannel.LoadByIdsOutput { objects_ = new List<PlayerIOChannel.OutputObject> { new PlayerIOChannel.OutputObject { key_ = "k" } } });
                var obj = new BigDB(new HttpChannel(server.Url)).Load("T", "k");
                obj.Set("a", 1);

                var succeeded = new ManualResetEventSlim();
                // The test waits for the callback instead of assuming it ran before Save returned.
                // The 10-second limit keeps a lost callback from hanging the run.
                obj.Save(() => succeeded.Set());
                Assert.True(succeeded.Wait(10000));

                // Every later save now fails. The error callback receives the stub's message, and
                // the plain Save overload throws it as PlayerIOError.
                server.SetError(88, ErrorCode.GeneralError, "locked");
                PlayerIOError reported = null;
                var failed = new ManualResetEventSlim();
                obj.Save(() => { }, error => { reported = error; failed.Set(); });
                Assert.True(failed.Wait(10000));
                Assert.Equal("locked", reported.Message);
                Assert.Throws<PlayerIOError>(() => obj.Save());
            }
        }
    }
}
