/*
 * Wraps properties loaded from BigDB, or an already built core, in a DatabaseObject. The loaded
 * path also records the property list as the core's ServerState.
 */
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    class DatabaseObjectShared : DatabaseObject
    {
        public DatabaseObjectShared(BigDB owner, string table, string key, string version, List<PlayerIOChannel.ObjectProperty> properties, bool createIfMissingSave) : base(owner, table, key, version, new LoadedDatabaseCore(properties), createIfMissingSave)
        {
        	DatabaseCore<string>.GetCore(this).ServerState = properties;
        }

        /// <summary>
        /// With a null owner, ExistsInDatabase is false and any Save call throws.
        /// </summary>
        public DatabaseObjectShared(DatabaseCore<string> core) : base(null, null, null, null, core, false)
        {
        }
    }
}
