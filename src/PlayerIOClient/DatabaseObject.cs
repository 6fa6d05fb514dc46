/*
 * Holds a set of named database properties in a DatabaseCore and lets callers read, write, remove
 * and enumerate them by property expression, then save the object through its owning BigDB. Reads
 * go through Core.DeepGet or PerformDeepAction and unwrap the DatabaseValue that comes back.
 * Writes wrap each value in the matching DatabaseValue subclass before handing it to Core.DeepSet.
 * Objects made with the public constructor get a NewDatabaseCore and no owner, so they can be
 * filled and nested but not saved. Only objects built with an owner can be saved, and each Save
 * passes this one object and its stored createIfMissingSave flag to that owner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PlayerIOClient.Internal;

namespace PlayerIOClient
{
    public class DatabaseObject : IEnumerable<KeyValuePair<string, object>>
    {
        /// <summary>
        /// Every getter, setter, remover and enumerator here works on this core. The public
        /// constructor gives it a NewDatabaseCore, and the protected constructor stores whatever
        /// core it is passed.
        /// </summary>
        internal DatabaseCore<string> Core;

        private readonly BigDB owner;
        /// <summary>
        /// Fixed at construction and forwarded unchanged on every Save, so a single call cannot
        /// choose it.
        /// </summary>
        private readonly bool createIfMissingSave;

        public readonly string Table;
        public readonly string Key;

        /// <summary>
        /// Unlike Table and Key this is not readonly, so it can be updated after construction.
        /// </summary>
        internal string Version;

        public bool ExistsInDatabase
        {
            // Only the presence of an owner decides this, so objects from the public constructor,
            // or from the shared subclass's core-only constructor, report false.
            get { return owner != null; }
        }

        /// <summary>
        /// Every Save overload funnels into the four-argument version, with useOptimisticLock and
        /// fullOverwrite defaulting to false and both callbacks to null.
        /// </summary>
        public void Save()
        {
            Save(false, false, null, null);
        }

        public void Save(bool useOptimisticLock)
        {
            Save(useOptimisticLock, false, null, null);
        }

        public void Save(bool useOptimisticLock, bool fullOverwrite)
        {
            Save(useOptimisticLock, fullOverwrite, null, null);
        }

        public void Save(Callback successCallback)
        {
            Save(false, false, successCallback, null);
        }

        public void Save(Callback successCallback, Callback<PlayerIOError> errorCallback)
        {
            Save(false, false, successCallback, errorCallback);
        }

        public void Save(bool useOptimisticLock, Callback successCallback)
        {
            Save(useOptimisticLock, false, successCallback, null);
        }

        public void Save(bool useOptimisticLock, Callback successCallback, Callback<PlayerIOError> errorCallback)
        {
            Save(useOptimisticLock, false, successCallback, errorCallback);
        }

        public void Save(bool useOptimisticLock, bool fullOverwrite, Callback successCallback)
        {
            Save(useOptimisticLock, fullOverwrite, successCallback, null);
        }

        public void Save(bool useOptimisticLock, bool fullOverwrite, Callback successCallback, Callback<PlayerIOError> errorCallback)
        {
            // Runs before owner is dereferenced, so an ownerless object fails with a PlayerIOError
            // rather than a null reference exception.
            assertAllowSave(fullOverwrite);
            // The object goes out as a one-element array, so each call saves only this object.
            owner.InternalDoSaveChanges(useOptimisticLock, fullOverwrite, createIfMissingSave, new[] { this }, successCallback, errorCallback);
        }

        private void assertAllowSave(bool fullOverwrite)
        {
            if (owner == null)
                throw new PlayerIOError(ErrorCode.GeneralError, "Can only save database objects that are root objects in BigDB");
        }

        public DatabaseObject()
        {
            // Owner, Table, Key and Version stay null, which is why such an object reports
            // ExistsInDatabase as false.
            Core = new NewDatabaseCore();
        }

        protected DatabaseObject(BigDB owner, string table, string key, string version, DatabaseCore<string> core, bool createIfMissingSave)
        {
            // Stores the given core as is, so the subclass decides whether it holds loaded or new
            // data.
            this.owner = owner;
            this.Table = table;
            this.Key = key;
            this.Version = version;
            this.Core = core;
            this.createIfMissingSave = createIfMissingSave;
        }

        public override string ToString()
        {
            // The text comes entirely from the core's own ToString.
            return Core.ToString();
        }

        public int Count
        {
            // Counts the entries in Core.Properties, the same keys that Properties returns.
            get { return Core.Properties.Count; }
        }

        public object this[string propertyExpression]
        {
            // Same lookup as GetValue, so a missing path yields null rather than an exception.
            get { return GetValue(propertyExpression); }
        }

        public ICollection<string> Properties
        {
            // Keys come straight from Core.Properties, whereas Clear copies them before removing
            // anything.
            get { return Core.Properties.Keys; }
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            // Each DatabaseValue is unwrapped with GetAsObject, so callers see plain values
            // instead of the core's wrappers.
            foreach (var kv in Core.Properties)
                yield return new KeyValuePair<string, object>(kv.Key, kv.Value.GetAsObject());
        }

        /// <summary>
        /// The non-generic enumerator yields the raw entries of Core.Properties, not the
        /// unwrapped pairs that the generic enumerator produces.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return Core.Properties.GetEnumerator();
        }

        public void Clear()
        {
            // Remove changes Core.Properties, so the keys are first copied into an array and the
            // loop walks that snapshot, not the collection being modified.
            string[] keys = new string[Core.Properties.Keys.Count];
            Core.Properties.Keys.CopyTo(keys, 0);
            Array.ForEach(keys, delegate(string k)
            {
                // Clearing through Remove sends every deletion along the same PerformDeepAction
                // path as a public Remove call.
                Remove(k);
            });
        }

        public DatabaseObject Remove(string propertyExpression)
        {
            // Removal needs no value, so null is passed. Returning this lets calls be chained.
            Core.PerformDeepAction(propertyExpression, DeepAction.Remove, null);
            return this;
        }

        // API for getting/setting a database property

        public bool Contains(string propertyExpression)
        {
            // A path counts as present when the Get deep action returns a non-null DatabaseValue
            // for it.
            return Core.PerformDeepAction(propertyExpression, DeepAction.Get, null) != null;
        }

        public bool TryGetValue(string propertyExpression, out object value)
        {
            // Uses the same lookup as Contains, so this returns false with value set to null
            // exactly when Contains would return false.
            var result = Core.PerformDeepAction(propertyExpression, DeepAction.Get, null);
            if (result != null)
            {
                value = result.GetAsObject();
                return true;
            }
            value = null;
            return false;
        }

        public object GetValue(string propertyExpression)
        {
            // DeepGet without a second argument is used wherever a missing path is allowed, and
            // its result is null-checked.
            DatabaseValue value = Core.DeepGet(propertyExpression);
            if (value != null) return value.GetAsObject();
            return null;
        }

        public string GetString(string propertyExpression)
        {
            // The getters without a default call DeepGet with true and use the result without a
            // null check, unlike the overloads that take a default.
            return Core.DeepGet(propertyExpression, true).GetString();
        }

        public string GetString(string propertyExpression, string defaultValue)
        {
            // The default is returned only when the path is missing. A value that is present goes
            // to GetString whatever its stored type.
            DatabaseValue value = Core.DeepGet(propertyExpression);
            if (value == null) return defaultValue;
            return value.GetString();
        }

        public int GetInt(string propertyExpression)
        {
            return Core.DeepGet(propertyExpression, true).GetInt();
        }

        public int GetInt(string propertyExpression, int defaultValue)
        {
            // For example, GetInt("score", 0) returns 0 when "score" is absent and the stored
            // number when it is present.
            DatabaseValue value = Core.DeepGet(propertyExpression);
            if (value == null) return defaultValue;
            return value.GetInt();
        }

        public uint GetUInt(string propertyExpression)
        {
            return Core.DeepGet(propertyExpression, true).GetUInt();
        }

        public uint GetUInt(string propertyExpression, uint defaultValue)
        {
            DatabaseValue value = Core.DeepGet(propertyExpression);
            if (value == null) return defaultValue;
            return value.GetUInt();
        }

        public long GetLong(string propertyExpression)
        {
            return Core.DeepGet(propertyExpression, true).GetLong();
        }

        public long GetLong(string propertyExpression, long defaultValue)
        {
            DatabaseValue value = Core.DeepGet(propertyExpression);
            if (value == null) return defaultValue;
            return value.GetLong();
        }

        public bool GetBool(string propertyExpression)
        {
            return Core.DeepGet(propertyExpression, true).GetBool();
        }

        public bool GetBool(string propertyExpression, bool defaultValue)
        {
            DatabaseValue value = Core.DeepGet(propertyExpression);
            if (value == null) return defaultValue;
            return value.GetBool();
        }

        public float GetFloat(string propertyExpression)
        {
            return Core.DeepGet(propertyExpression, true).GetFloat();
        }

        public float GetFloat(string propertyExpression, float defaultValue)
        {
            DatabaseValue value = Core.DeepGet(propertyExpression);
            if (value == null) return defaultValue;
            return value.GetFloat();
        }

        public double GetDouble(string propertyExpression)
        {
            return Core.DeepGet(propertyExpression, true).GetDouble();
        }

        public double GetDouble(string propertyExpression, double defaultValue)
        {
            DatabaseValue value = Core.DeepGet(propertyExpression);
            if (value == null) return defaultValue;
            return value.GetDouble();
        }

        public byte[] GetBytes(string propertyExpression)
        {
            // GetBytes, GetObject and GetArray have no form that passes true to DeepGet, so a
            // missing path simply returns null, as GetValue does.
            DatabaseValue value = Core.DeepGet(propertyExpression);
            if (value != null) return value.GetBytes();
            return null;
        }

        public byte[] GetBytes(string propertyExpression, byte[] defaultValue)
        {
            DatabaseValue value = Core.DeepGet(propertyExpression);
            if (value == null) return defaultValue;
            return value.GetBytes();
        }

        public DateTime GetDateTime(string propertyExpression)
        {
            return Core.DeepGet(propertyExpression, true).GetDateTime();
        }

        public DateTime GetDateTime(string propertyExpression, DateTime defaultValue)
        {
            DatabaseValue value = Core.DeepGet(propertyExpression);
            if (value == null) return defaultValue;
            return value.GetDateTime();
        }

        public DatabaseObject GetObject(string propertyExpression)
        {
            DatabaseValue value = Core.DeepGet(propertyExpression);
            if (value != null) return value.GetObject();
            return null;
        }

        public DatabaseArray GetArray(string propertyExpression)
        {
            DatabaseValue value = Core.DeepGet(propertyExpression);
            if (value != null) return value.GetArray();
            return null;
        }

        // Set

        public DatabaseObject Set(string propertyExpression, string value)
        {
            // The overload picked by the argument's static type fixes the stored type: Set("n", 5)
            // stores an IntValue, while Set("n", 5L) stores a LongValue.
            Core.DeepSet(propertyExpression, new DatabaseValue.StringValue(value));
            return this;
        }

        public DatabaseObject Set(string propertyExpression, int value)
        {
            Core.DeepSet(propertyExpression, new DatabaseValue.IntValue(value));
            return this;
        }

        public DatabaseObject Set(string propertyExpression, uint value)
        {
            Core.DeepSet(propertyExpression, new DatabaseValue.UIntValue(value));
            return this;
        }

        public DatabaseObject Set(string propertyExpression, long value)
        {
            Core.DeepSet(propertyExpression, new DatabaseValue.LongValue(value));
            return this;
        }

        public DatabaseObject Set(string propertyExpression, bool value)
        {
            Core.DeepSet(propertyExpression, new DatabaseValue.BoolValue(value));
            return this;
        }

        public DatabaseObject Set(string propertyExpression, float value)
        {
            Core.DeepSet(propertyExpression, new DatabaseValue.FloatValue(value));
            return this;
        }

        public DatabaseObject Set(string propertyExpression, double value)
        {
            Core.DeepSet(propertyExpression, new DatabaseValue.DoubleValue(value));
            return this;
        }

        public DatabaseObject Set(string propertyExpression, byte[] value)
        {
            Core.DeepSet(propertyExpression, new DatabaseValue.BytesValue(value));
            return this;
        }

        public DatabaseObject Set(string propertyExpression, DateTime value)
        {
            Core.DeepSet(propertyExpression, new DatabaseValue.DateTimeValue(value));
            return this;
        }

        public DatabaseObject Set(string propertyExpression, DatabaseObject value)
        {
            // Stores the given object as a nested value. Returning this allows chaining, as in
            // obj.Set("a", 1).Set("b", "x").
            Core.DeepSet(propertyExpression, new DatabaseValue.ObjectValue(value));
            return this;
        }

        public DatabaseObject Set(string propertyExpression, DatabaseArray value)
        {
            // The array is wrapped in an ArrayValue like any other value, so DeepSet receives the
            // wrapper, not the array itself.
            Core.DeepSet(propertyExpression, new DatabaseValue.ArrayValue(value));
            return this;
        }
    }
}
