/*
 * Defines wire messages for the social refresh and profile-loading calls, each implementing
 * IMessage through a field-tagged encoding read by ProtocolReader and written by ProtocolWriter.
 * Serialize and CalculateSize walk the same fields under the same null checks, so the size
 * reported matches the bytes written. CalculateSize memoizes its result per sizeCacheId, compared
 * by reference, and nested messages receive the same id. Deserialize loops over field headers
 * until the reader reports none, skipping every field it does not handle.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// Request of SocialRefresh (method 601). Its fields are not known, so it is written with none: nothing is sent and every field read is skipped.
        /// </summary>
        public class SocialRefreshArgs : IMessage
        {
            /// <summary>
            /// Holds the last sizeCacheId seen by CalculateSize and the size computed for it. A
            /// later call with the same object returns cachedSize without recounting.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
            }

			/// <summary>
			/// Consumes every field to the end of the input, so any data the other side sends is
			/// read past rather than rejected.
			/// </summary>
			public void Deserialize(ProtocolReader reader)
            {
                int field;
                WireFormat.WireType wire;
                while (reader.ReadHeader(out field, out wire))
                {
                    reader.Skip(field, wire);
                }
            }

			public int CalculateSize(object sizeCacheId)
            {
                // This is a reference comparison: only the identical sizeCacheId object hits the
                // cache, and a different id recounts.
                if (cachedSizeId == sizeCacheId)
                {
                    return this.cachedSize;
                }
                int size = 0;
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Reply of SocialRefresh (method 601). Its fields are not known, so it is written with none: nothing is sent and every field read is skipped.
        /// </summary>
        public class SocialRefreshOutput : IMessage
        {
            private object cachedSizeId;
            private int cachedSize;

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
            }

			public void Deserialize(ProtocolReader reader)
            {
                int field;
                WireFormat.WireType wire;
                while (reader.ReadHeader(out field, out wire))
                {
                    reader.Skip(field, wire);
                }
            }

			/// <summary>
			/// Uses the same memo as the request class; the size is always zero because Serialize
			/// writes nothing.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return this.cachedSize;
                }
                int size = 0;
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// One profile in the reply of SocialLoadProfiles. Its fields are not known, so it is written with none: nothing is sent and every field read is skipped.
        /// </summary>
        public class SocialProfile : IMessage
        {
            private object cachedSizeId;
            private int cachedSize;

			/// <summary>
			/// Writes nothing, so each profile entry a reply carries goes out with an empty body.
			/// </summary>
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
            }

			public void Deserialize(ProtocolReader reader)
            {
                int field;
                WireFormat.WireType wire;
                while (reader.ReadHeader(out field, out wire))
                {
                    reader.Skip(field, wire);
                }
            }

			public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return this.cachedSize;
                }
                int size = 0;
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Request of SocialLoadProfiles (method 604): the user ids, one field-1 entry per non-null id.
        /// </summary>
        public class SocialLoadProfilesArgs : IMessage
        {
            private object cachedSizeId;
            private int cachedSize;

			/// <summary>
			/// The backing list; null and empty both mean no ids are sent.
			/// </summary>
			private List<string> userIds;

			public List<string> UserIds
			{
				get
				{
				return this.userIds;
				}
				set
				{
				this.userIds = value;
				}
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
				if (this.UserIds != null && this.UserIds.Count > 0)
				{
					foreach (string element in UserIds)
					{
						// Null ids are dropped here and in CalculateSize alike. With ids {"a",
						// null, "b"}, two field-1 entries are written and two are counted.
						if (element != null)
						{
							writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
							writer.WriteString(element);
						}
					}
				}
            }

			public void Deserialize(ProtocolReader reader)
            {
                int field;
                WireFormat.WireType wire;
                while (reader.ReadHeader(out field, out wire))
                {
                    switch (field)
                    {
                        case 1:
							// Field 1 must be length-delimited. Any other wire type for it aborts
							// the whole parse with ParseException rather than being skipped.
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								// Creates the list on the first id and appends after that, so ids
								// already in UserIds before Deserialize stay in front of the ones
								// read.
								if (this.UserIds == null) this.UserIds = new List<string>();
								this.UserIds.Add(reader.ReadString());
							}
							else
							{
								throw new ProtocolErrors.ParseException(1, "UserIds");
							}
							break;
                        default:
							// Unknown field numbers are skipped by their wire type, so extra
							// fields from the sender do not break parsing.
							reader.Skip(field, wire); 
							break;
                    }
                }
            }

			public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return this.cachedSize;
                }
                // Each id adds the tag size for field 1 plus the string's encoded size, matching
                // the tag and string that Serialize writes.
                int size = 0;
				if (this.UserIds != null && this.UserIds.Count > 0)
				{
					foreach (string element in UserIds)
					{
						if (element != null)
						{
							size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(element);
						}
					}
				}
                // The size is stored only after counting. A list changed after this call keeps
                // returning the old size until a different sizeCacheId is passed.
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Reply of SocialLoadProfiles (method 604). Profiles stays null when the reply holds none.
        /// </summary>
        public class SocialLoadProfilesOutput : IMessage
        {
            private object cachedSizeId;
            private int cachedSize;

			/// <summary>
			/// Stays null until Deserialize meets the first field-1 entry, so an empty reply leaves
			/// it null rather than empty.
			/// </summary>
			private List<PlayerIOChannel.SocialProfile> profiles;

			public List<PlayerIOChannel.SocialProfile> Profiles
			{
				get
				{
				return this.profiles;
				}
				set
				{
				this.profiles = value;
				}
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                if (this.Profiles != null && this.Profiles.Count > 0)
                {
                    foreach (PlayerIOChannel.SocialProfile element in Profiles)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                            // The same sizeCacheId is handed down, as in CalculateSize, so the
                            // profile's own memo is keyed by this pass's id.
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
            }

			public void Deserialize(ProtocolReader reader)
            {
                int field;
                WireFormat.WireType wire;
                while (reader.ReadHeader(out field, out wire))
                {
                    switch (field)
                    {
                        case 1:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								if (this.Profiles == null) this.Profiles = new List<PlayerIOChannel.SocialProfile>();
								// Each entry is read into a fresh SocialProfile, so the listed
								// profiles never share an instance.
								this.Profiles.Add(reader.ReadMessage<PlayerIOChannel.SocialProfile>(new PlayerIOChannel.SocialProfile()));
							}
							else
							{
								throw new ProtocolErrors.ParseException(1, "Profiles");
							}
							break;
                        default:
							reader.Skip(field, wire); 
							break;
                    }
                }
            }

			public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return this.cachedSize;
                }
                int size = 0;
                if (this.Profiles != null && this.Profiles.Count > 0)
                {
                    foreach (PlayerIOChannel.SocialProfile element in Profiles)
                    {
                        if (element != null)
                        {
                            // Counts the tag plus the nested message size for each non-null
                            // profile, mirroring the checks in Serialize.
                            size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }
    }
}
