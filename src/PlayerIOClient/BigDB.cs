/*
 * Loads and saves stored objects through the channel, turning object cores into property lists.
 * Saving snapshots each object's properties and sends either all of them or only the differences
 * from the last known server state. Once the server reply arrives, that snapshot becomes the new
 * server state, together with any returned versions. Differences are found by comparing the
 * serialized bytes of each property value.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PlayerIOClient.Internal;

namespace PlayerIOClient
{
    /// <summary>
    /// The stored objects of a game, reached through a channel.
    /// </summary>
    public class BigDB
    {
        private readonly PlayerIOChannel channel;

        public BigDB(PlayerIOChannel channel)
        {
            this.channel = channel;
        }

        /// <summary>
        /// The stored object under table and key, or null when there is none.
        /// </summary>
        public DatabaseObject Load(string table, string key)
        {
            // Asks for exactly one key in one table; only the first returned entry is used.
            var found = channel.LoadObjects(new List<PlayerIOChannel.TableKeys>
            {
                new PlayerIOChannel.TableKeys { table_ = table, keys_ = new List<string> { key } },
            });
            // No result, an empty list or a null first entry all mean the object does not exist.
            if (found == null || found.Count == 0 || found[0] == null)
            {
                return null;
            }
            // A missing property list becomes an empty one, so the object always has a list to
            // work with.
            return new DatabaseObjectShared(this, table, found[0].key_, found[0].version_, found[0].properties_ ?? new List<PlayerIOChannel.ObjectProperty>(), false);
        }

        /// <summary>
        /// Saves each object as one changeset: its changed properties (all of them with
        /// fullOverwrite, a removed one with no value) and, with useOptimisticLock, the version it
        /// was loaded at. Blocks and throws when no callback is given.
        /// </summary>
        internal void InternalDoSaveChanges(bool useOptimisticLock, bool fullOverwrite, bool createIfMissing, DatabaseObject[] objects, Callback successCallback, Callback<PlayerIOError> errorCallback)
        {
            var changesets = new List<PlayerIOChannel.SaveInputChangeset>();
            var saved = new List<List<PlayerIOChannel.ObjectProperty>>();
            foreach (var databaseObject in objects)
            {
                var current = LoadedDatabaseCore.ToProperties(databaseObject.Core);
                // The snapshot is kept by index in saved so that done can pair it with objects[i]
                // after the reply.
                saved.Add(current);
                // Without the optimistic lock, no version is sent. Without fullOverwrite, only the
                // changes from ServerState go out.
                changesets.Add(new PlayerIOChannel.SaveInputChangeset
                {
                    type_ = databaseObject.Table,
                    key_ = databaseObject.Key,
                    version_ = useOptimisticLock ? databaseObject.Version : null,
                    properties_ = fullOverwrite ? current : Changes(databaseObject.Core.ServerState, current),
                    fullOverwrite_ = fullOverwrite,
                });
            }
            var lockType = useOptimisticLock ? PlayerIOChannel.LockType.OptimisticLock : PlayerIOChannel.LockType.NoLock;

            // Runs only after a successful save. Versions are applied by position and only where
            // the reply has an entry, while ServerState is always replaced by the snapshot.
            Callback<List<string>> done = versions =>
            {
                for (int i = 0; i < objects.Length; i++)
                {
                    if (versions != null && i < versions.Count)
                    {
                        objects[i].Version = versions[i];
                    }
                    objects[i].Core.ServerState = saved[i];
                }
            };
            // With neither callback the call is synchronous. If SaveObjectChanges throws, done is
            // never reached and each object keeps its previous ServerState and Version.
            if (successCallback == null && errorCallback == null)
            {
                done(channel.SaveObjectChanges(lockType, changesets, createIfMissing));
                return;
            }
            // With any callback the save is asynchronous. done runs before successCallback, so the
            // objects are already updated when it fires, and errors go only to errorCallback.
            channel.SaveObjectChanges(lockType, changesets, createIfMissing, versions =>
            {
                done(versions);
                if (successCallback != null)
                {
                    successCallback();
                }
            }, errorCallback);
        }

        /// <summary>
        /// The properties that differ from the server's state, and the removed ones with no value.
        /// </summary>
        private static List<PlayerIOChannel.ObjectProperty> Changes(List<PlayerIOChannel.ObjectProperty> serverState, List<PlayerIOChannel.ObjectProperty> current)
        {
            var before = new Dictionary<string, byte[]>();
            foreach (var property in serverState)
            {
                // Server values pass through FromRaw and ToRaw before being serialized, so both
                // sides are compared in the same form.
                before[property.name_] = Bytes(LoadedDatabaseCore.FromRaw(property.value_).ToRaw());
            }
            var changes = new List<PlayerIOChannel.ObjectProperty>();
            foreach (var property in current)
            {
                byte[] old;
                // Example: server {a:1, b:2}, current {a:1, c:3}. Here a matches and is left out,
                // and c has no old entry and is added. b stays in before and is added below with
                // no value, giving [c, b].
                if (!before.TryGetValue(property.name_, out old) || !old.SequenceEqual(Bytes(property.value_)))
                {
                    changes.Add(property);
                }
                // Removing every current name leaves in before only the properties that have
                // disappeared.
                before.Remove(property.name_);
            }
            foreach (var removed in before.Keys)
            {
                changes.Add(new PlayerIOChannel.ObjectProperty { name_ = removed });
            }
            return changes;
        }

        /// <summary>
        /// Serializes the value into a byte array used only for the equality comparison in Changes.
        /// </summary>
        private static byte[] Bytes(PlayerIOChannel.RawOutputObject value)
        {
            var stream = new MemoryStream();
            ProtocolSerializer.Serialize(stream, value);
            return stream.ToArray();
        }
    }
}
