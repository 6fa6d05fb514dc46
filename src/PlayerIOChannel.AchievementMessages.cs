/*
 * Defines the wire messages and caller helpers for the achievement operations on a
 * PlayerIOChannel: refresh, load, set progress, add progress and achieve. Each message class
 * implements IMessage with three cooperating methods: CalculateSize sums tag and value sizes,
 * Serialize writes the same fields in the same order, and Deserialize reads tagged fields back.
 * Fields still at their default (null, zero, false, or an empty list) are neither written nor
 * counted, so sizes and output stay consistent. Each generic caller packs its public fields into
 * an args message, sends it through Channel.Call with a fixed numeric method id, and passes the
 * decoded output to the abstract Convert for a typed result.
 */
using PlayerIOClient.Internal;
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
	public abstract partial class PlayerIOChannel
	{
		public partial class AchievementsRefreshOutput : IMessage
		{
			/// <summary>
			/// Sums the encoded size of the optional Version string (tag 1) and of each non-null
			/// Achievement (tag 2), caching the total against sizeCacheId.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				// The cache is keyed by reference identity of sizeCacheId, since both sides are
				// typed object. If fields change between two calls that pass the same id object,
				// the stale size is returned; passing a new id object forces a fresh sum.
				if (cachedSizeId == sizeCacheId)
					return cachedSize;

				int size = 0;
				if (Version != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(Version);
				// Null entries in the list are skipped here exactly as they would be when writing,
				// so the size matches the bytes actually emitted; each element adds its own tag
				// plus its nested message size.
				if (Achievements != null && Achievements.Count > 0)
					foreach (PlayerIOChannel.Achievement item in Achievements)
						if (item != null)
							size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId);

				// The total is stored only after it has been fully computed, so a call with a
				// different id always sums every field again.
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Per-achievement record carried inside refresh, load and progress outputs. It has seven
		/// tagged fields: four strings under tags 1–4, two unsigned varints under tags 5–6 and a
		/// signed 64-bit varint under tag 7.
		/// </summary>
		public class Achievement : IMessage
		{
			/// <summary>
			/// Identity of the last id passed to CalculateSize; together with cachedSize it lets
			/// nested size lookups that share one id reuse the sum instead of recomputing it.
			/// </summary>
			private object cachedSizeId;
			private int cachedSize;
			private string identifier;
			private string title;
			private string description;
			private string imageUrl;
			/// <summary>
			/// Stored as uint and written with WriteUInt32, unlike the int progress fields in the
			/// progress-set and progress-add arguments.
			/// </summary>
			private uint progressGoal;
			private uint progress;
			/// <summary>
			/// Written with WriteInt64 under varint wire type; zero is treated as unset and
			/// omitted.
			/// </summary>
			private long lastUpdated;

			public string Identifier
			{
				get { return identifier; }
				set { identifier = value; }
			}
			public string Title
			{
				get { return title; }
				set { title = value; }
			}
			public string Description
			{
				get { return description; }
				set { description = value; }
			}
			public string ImageUrl
			{
				get { return imageUrl; }
				set { imageUrl = value; }
			}
			public uint ProgressGoal
			{
				get { return progressGoal; }
				set { progressGoal = value; }
			}
			public uint Progress
			{
				get { return progress; }
				set { progress = value; }
			}
			public long LastUpdated
			{
				get { return lastUpdated; }
				set { lastUpdated = value; }
			}

			/// <summary>
			/// Writes each set field as a tag with its wire type followed by the value, in tag
			/// order 1 to 7. The checks here mirror CalculateSize one for one, so any field added
			/// or removed must change both methods together.
			/// </summary>
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (Identifier != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(Identifier);
				}
				if (Title != null)
				{
					writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
					writer.WriteString(Title);
				}
				if (Description != null)
				{
					writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
					writer.WriteString(Description);
				}
				if (ImageUrl != null)
				{
					writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
					writer.WriteString(ImageUrl);
				}
				// A goal of 0 is indistinguishable from an unset goal on the wire: it is skipped
				// here and reads back as 0 because the field simply stays at its default.
				if (ProgressGoal != default(uint))
				{
					writer.WriteTag(5, WireFormat.WireType.Varint);
					writer.WriteUInt32(ProgressGoal);
				}
				if (Progress != default(uint))
				{
					writer.WriteTag(6, WireFormat.WireType.Varint);
					writer.WriteUInt32(Progress);
				}
				if (LastUpdated != default(long))
				{
					writer.WriteTag(7, WireFormat.WireType.Varint);
					writer.WriteInt64(LastUpdated);
				}
			}

			/// <summary>
			/// Reads headers until ReadHeader returns false, assigning each recognised field as it
			/// arrives. A tag that appears twice keeps the last value read, and fields that never
			/// appear keep whatever value the object already held.
			/// </summary>
			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType wireType;
				while (reader.ReadHeader(out tag, out wireType))
				{
					switch (tag)
					{
						case 1:
							// A known tag carrying the wrong wire type is rejected with a
							// ParseException naming the tag and field, rather than being read with
							// the wrong decoder.
							if (wireType == WireFormat.WireType.LengthDelimited)
								Identifier = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(1, "Identifier");
							break;
						case 2:
							if (wireType == WireFormat.WireType.LengthDelimited)
								Title = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(2, "Title");
							break;
						case 3:
							if (wireType == WireFormat.WireType.LengthDelimited)
								Description = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(3, "Description");
							break;
						case 4:
							if (wireType == WireFormat.WireType.LengthDelimited)
								ImageUrl = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(4, "ImageUrl");
							break;
						case 5:
							if (wireType == WireFormat.WireType.Varint)
								ProgressGoal = reader.ReadUInt32();
							else
								throw new ProtocolErrors.ParseException(5, "ProgressGoal");
							break;
						case 6:
							if (wireType == WireFormat.WireType.Varint)
								Progress = reader.ReadUInt32();
							else
								throw new ProtocolErrors.ParseException(6, "Progress");
							break;
						case 7:
							if (wireType == WireFormat.WireType.Varint)
								LastUpdated = reader.ReadInt64();
							else
								throw new ProtocolErrors.ParseException(7, "LastUpdated");
							break;
						// Unknown tags are consumed and discarded by Skip according to their wire
						// type, so messages that carry extra fields still parse.
						default:
							reader.Skip(tag, wireType);
							break;
					}
				}
			}

			/// <summary>
			/// Mirrors Serialize field for field. For example, with only Identifier set and
			/// Progress = 3, the result is GetTagSize(1) + GetStringSize(Identifier) +
			/// GetTagSize(6) + GetUInt32Size(3); Title, Description, ImageUrl, ProgressGoal and
			/// LastUpdated add nothing because they are at their defaults.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				// Same identity-keyed cache as the other messages: a repeated id returns the
				// earlier total without looking at the current field values.
				if (cachedSizeId == sizeCacheId)
					return cachedSize;

				int size = 0;
				if (Identifier != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(Identifier);
				if (Title != null)
					size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(Title);
				if (Description != null)
					size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(Description);
				if (ImageUrl != null)
					size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(ImageUrl);
				if (ProgressGoal != default(uint))
					size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetUInt32Size(ProgressGoal);
				if (Progress != default(uint))
					size += ProtocolSize.GetTagSize(6) + ProtocolSize.GetUInt32Size(Progress);
				if (LastUpdated != default(long))
					size += ProtocolSize.GetTagSize(7) + ProtocolSize.GetInt64Size(LastUpdated);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Base class for issuing the refresh request; a subclass supplies Convert to turn the raw
		/// output into T. The caller's public fields must be set before Call or CallAsync, because
		/// both read them when the request is built.
		/// </summary>
		public abstract class AchievementsRefreshCaller<T>
		{
			/// <summary>
			/// Channel the request is sent through; it must be assigned before either Call method
			/// runs, since both dereference it.
			/// </summary>
			public PlayerIOChannel Channel;

			/// <summary>
			/// Set on the first CallAsync. It is private and nothing in this class clears it, so
			/// any later CallAsync on the same instance throws "Caller already in use". Call does
			/// not check it.
			/// </summary>
			private bool inUse;
			private Callback<T> callback;
			/// <summary>
			/// Copied into AchievementsRefreshArgs.LastVersion when the request is built.
			/// </summary>
			public String LastVersion;

			/// <summary>
			/// Turns the decoded output into the caller's result type; used by both the synchronous
			/// path and the async success handler.
			/// </summary>
			public abstract T Convert(PlayerIOChannel.AchievementsRefreshOutput output);

			/// <summary>
			/// Blocking form: builds the args inline, sends them with method id 271, and converts
			/// the returned output. Errors surface through Channel.Call rather than through a
			/// callback.
			/// </summary>
			public T Call()
			{
				return Convert(Channel.Call<PlayerIOChannel.AchievementsRefreshArgs, PlayerIOChannel.AchievementsRefreshOutput, PlayerIOError>(271, new PlayerIOChannel.AchievementsRefreshArgs() { LastVersion = LastVersion }));
			}

			/// <summary>
			/// Non-blocking form: stores the user callback, sends the request with the private
			/// success handler, and hands errorCallback straight to the channel. Convert therefore
			/// runs only on success, and the error path never touches this instance.
			/// </summary>
			public void CallAsync(Callback<T> callback, Callback<PlayerIOError> errorCallback)
			{
				if (!inUse)
				{
					// Set before the call is dispatched, so a second CallAsync on the same
					// instance is refused with an exception.
					inUse = true;
					this.callback = callback;
					// The args are built from the current field values at dispatch time; later
					// changes to LastVersion do not alter a request already sent.
					PlayerIOChannel.AchievementsRefreshArgs input = new PlayerIOChannel.AchievementsRefreshArgs();
					input.LastVersion = this.LastVersion;
					// The generic arguments fix the request type, the output type that is decoded,
					// and PlayerIOError as the error type reported to errorCallback.
					Channel.Call<PlayerIOChannel.AchievementsRefreshArgs, PlayerIOChannel.AchievementsRefreshOutput, PlayerIOError>(271, input, new Callback<PlayerIOChannel.AchievementsRefreshOutput>(success), errorCallback);
				}
				else
					throw new Exception("Caller already in use");
			}

			/// <summary>
			/// Runs when the channel delivers a decoded output; converts it first, so Convert is
			/// called even when no callback was supplied.
			/// </summary>
			private void success(PlayerIOChannel.AchievementsRefreshOutput output)
			{
				T result = this.Convert(output);

				// A null callback is allowed; the converted result is then simply dropped.
				if (this.callback != null)
					this.callback(result);
			}
		}

		/// <summary>
		/// Request for the load operation: a repeated string field of user ids under tag 1.
		/// </summary>
		public class AchievementsLoadArgs : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;

			private System.Collections.Generic.List<String> userIds;

			public System.Collections.Generic.List<String> UserIds
			{
				get { return userIds; }
				set { userIds = value; }
			}

			/// <summary>
			/// Each non-null id is written as its own tag-1 entry; a null or empty list writes
			/// nothing, and null entries are dropped, so fewer ids may be sent than the list holds.
			/// </summary>
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (UserIds != null && UserIds.Count > 0)
					foreach (String item in UserIds)
						if (item != null)
						{
							writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
							writer.WriteString(item);
						}
			}

			/// <summary>
			/// Collects every tag-1 string in arrival order; unknown tags are skipped.
			/// </summary>
			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType wireType;
				while (reader.ReadHeader(out tag, out wireType))
				{
					switch (tag)
					{
						case 1:
							if (wireType == WireFormat.WireType.LengthDelimited)
							{
								// The list is created only when the first id arrives, so a message
								// with no ids leaves UserIds null rather than empty. Deserializing
								// into an object that already has a list appends to it.
								if (UserIds == null)
									UserIds = new System.Collections.Generic.List<String>();
								UserIds.Add(reader.ReadString());
							}
							else
								throw new ProtocolErrors.ParseException(1, "UserIds");
							break;
						default:
							reader.Skip(tag, wireType);
							break;
					}
				}
			}

			/// <summary>
			/// One tag-1 header plus string size per non-null id, matching Serialize.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;

				int size = 0;
				if (UserIds != null && UserIds.Count > 0)
					foreach (String item in UserIds)
						if (item != null)
							size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(item);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Response for the load operation: one UserAchievements entry per tag-1 field.
		/// </summary>
		public class AchievementsLoadOutput : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;

			private System.Collections.Generic.List<PlayerIOChannel.UserAchievements> userAchievements;

			public System.Collections.Generic.List<PlayerIOChannel.UserAchievements> UserAchievements
			{
				get { return userAchievements; }
				set { userAchievements = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (UserAchievements != null && UserAchievements.Count > 0)
					foreach (PlayerIOChannel.UserAchievements item in UserAchievements)
						if (item != null)
						{
							writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
							writer.WriteMessage(item, sizeCacheId);
						}
			}

			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType wireType;
				while (reader.ReadHeader(out tag, out wireType))
				{
					switch (tag)
					{
						case 1:
							if (wireType == WireFormat.WireType.LengthDelimited)
							{
								if (UserAchievements == null)
									UserAchievements = new System.Collections.Generic.List<PlayerIOChannel.UserAchievements>();
								// Each entry is decoded into a fresh UserAchievements instance, so
								// entries never share state.
								UserAchievements.Add(reader.ReadMessage<PlayerIOChannel.UserAchievements>(new PlayerIOChannel.UserAchievements()));
							}
							else
								throw new ProtocolErrors.ParseException(1, "UserAchievements");
							break;
						default:
							reader.Skip(tag, wireType);
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;

				int size = 0;
				if (UserAchievements != null && UserAchievements.Count > 0)
					foreach (PlayerIOChannel.UserAchievements item in UserAchievements)
						if (item != null)
							size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Pairs a user id (tag 1) with that user's repeated Achievement messages (tag 2).
		/// </summary>
		public class UserAchievements : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private String userId;
			private System.Collections.Generic.List<PlayerIOChannel.Achievement> achievements;

			public String UserId
			{
				get { return userId; }
				set { userId = value; }
			}
			public System.Collections.Generic.List<PlayerIOChannel.Achievement> Achievements
			{
				get { return achievements; }
				set { achievements = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (UserId != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(UserId);
				}
				if (Achievements != null && Achievements.Count > 0)
					foreach (PlayerIOChannel.Achievement item in Achievements)
						if (item != null)
						{
							writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
							writer.WriteMessage(item, sizeCacheId);
						}
			}

			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType wireType;
				while (reader.ReadHeader(out tag, out wireType))
				{
					switch (tag)
					{
						case 1:
							if (wireType == WireFormat.WireType.LengthDelimited)
								UserId = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(1, "UserId");
							break;
						case 2:
							if (wireType == WireFormat.WireType.LengthDelimited)
							{
								// Like the other repeated fields, the list is created lazily on
								// the first achievement and then appended to.
								if (Achievements == null)
									Achievements = new System.Collections.Generic.List<PlayerIOChannel.Achievement>();
								Achievements.Add(reader.ReadMessage<PlayerIOChannel.Achievement>(new PlayerIOChannel.Achievement()));
							}
							else
								throw new ProtocolErrors.ParseException(2, "Achievements");
							break;
						default:
							reader.Skip(tag, wireType);
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;

				int size = 0;
				if (UserId != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(UserId);
				if (Achievements != null && Achievements.Count > 0)
					foreach (PlayerIOChannel.Achievement item in Achievements)
						if (item != null)
							size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Caller for the load operation using method id 274; it follows the same inUse, callback
		/// and Convert flow as the refresh caller.
		/// </summary>
		public abstract class AchievementsLoadCaller<T>
		{
			public PlayerIOChannel Channel;

			private bool inUse;
			private Callback<T> callback;
			/// <summary>
			/// Used as the request's id list; null or an empty list sends a request with no ids.
			/// </summary>
			public System.Collections.Generic.List<String> UserIds;

			public abstract T Convert(PlayerIOChannel.AchievementsLoadOutput output);

			public T Call()
			{
				return Convert(Channel.Call<PlayerIOChannel.AchievementsLoadArgs, PlayerIOChannel.AchievementsLoadOutput, PlayerIOError>(274, new PlayerIOChannel.AchievementsLoadArgs() { UserIds = UserIds }));
			}

			public void CallAsync(Callback<T> callback, Callback<PlayerIOError> errorCallback)
			{
				if (!inUse)
				{
					inUse = true;
					this.callback = callback;
					PlayerIOChannel.AchievementsLoadArgs input = new PlayerIOChannel.AchievementsLoadArgs();
					// The list is assigned by reference, not copied, so changing it after
					// CallAsync returns changes the same list object the args hold.
					input.UserIds = this.UserIds;
					Channel.Call<PlayerIOChannel.AchievementsLoadArgs, PlayerIOChannel.AchievementsLoadOutput, PlayerIOError>(274, input, new Callback<PlayerIOChannel.AchievementsLoadOutput>(success), errorCallback);
				}
				else
					throw new Exception("Caller already in use");
			}

			private void success(PlayerIOChannel.AchievementsLoadOutput output)
			{
				T result = this.Convert(output);

				if (this.callback != null)
					this.callback(result);
			}
		}

		/// <summary>
		/// Request for setting progress: an achievement id under tag 1 and an int progress under
		/// tag 2.
		/// </summary>
		public class AchievementsProgressSetArgs : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private String achievementId;
			/// <summary>
			/// Signed int here, written with WriteInt32, while the returned Achievement reports
			/// progress as uint.
			/// </summary>
			private int progress;

			public String AchievementId
			{
				get { return achievementId; }
				set { achievementId = value; }
			}
			public int Progress
			{
				get { return progress; }
				set { progress = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (AchievementId != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(AchievementId);
				}
				// Progress 0 is not written, so a request to set progress to 0 reaches the wire
				// with only the id.
				if (Progress != 0)
				{
					writer.WriteTag(2, WireFormat.WireType.Varint);
					writer.WriteInt32(Progress);
				}
			}

			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType wireType;
				while (reader.ReadHeader(out tag, out wireType))
				{
					switch (tag)
					{
						case 1:
							if (wireType == WireFormat.WireType.LengthDelimited)
								AchievementId = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(1, "AchievementId");
							break;
						case 2:
							if (wireType == WireFormat.WireType.Varint)
								Progress = reader.ReadInt32();
							else
								throw new ProtocolErrors.ParseException(2, "Progress");
							break;
						default:
							reader.Skip(tag, wireType);
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;

				int size = 0;
				if (AchievementId != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(AchievementId);
				if (Progress != 0)
					size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(Progress);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Response to a progress set: the updated Achievement (tag 1) and a CompletedNow flag (tag
		/// 2).
		/// </summary>
		public class AchievementsProgressSetOutput : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;

			private PlayerIOChannel.Achievement achievement;
			private bool completedNow;

			public PlayerIOChannel.Achievement Achievement
			{
				get { return achievement; }
				set { achievement = value; }
			}
			public bool CompletedNow
			{
				get { return completedNow; }
				set { completedNow = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (Achievement != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteMessage(Achievement, sizeCacheId);
				}
				// Only true is written; false is the default and is omitted, so an absent tag 2
				// reads back as false.
				if (CompletedNow != default(bool))
				{
					writer.WriteTag(2, WireFormat.WireType.Varint);
					writer.WriteBool(CompletedNow);
				}
			}

			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType wireType;
				while (reader.ReadHeader(out tag, out wireType))
				{
					switch (tag)
					{
						case 1:
							// The nested achievement is read into a new Achievement instance; a
							// repeated tag 1 replaces it rather than merging into the earlier one.
							if (wireType == WireFormat.WireType.LengthDelimited)
								Achievement = reader.ReadMessage<PlayerIOChannel.Achievement>(new PlayerIOChannel.Achievement());
							else
								throw new ProtocolErrors.ParseException(1, "Achievement");
							break;
						case 2:
							if (wireType == WireFormat.WireType.Varint)
								CompletedNow = reader.ReadBool();
							else
								throw new ProtocolErrors.ParseException(2, "CompletedNow");
							break;
						default:
							reader.Skip(tag, wireType);
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;

				int size = 0;
				if (Achievement != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(Achievement, sizeCacheId);
				if (CompletedNow != default(bool))
					size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetBoolSize(CompletedNow);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Caller for progress set using method id 277; AchievementId and Progress are copied into
		/// the args when the request is built.
		/// </summary>
		public abstract class AchievementsProgressSetCaller<T>
		{
			public PlayerIOChannel Channel;

			private bool inUse;
			private Callback<T> callback;
			public String AchievementId;
			public int Progress;

			public abstract T Convert(PlayerIOChannel.AchievementsProgressSetOutput output);

			public T Call()
			{
				return Convert(Channel.Call<PlayerIOChannel.AchievementsProgressSetArgs, PlayerIOChannel.AchievementsProgressSetOutput, PlayerIOError>(277, new PlayerIOChannel.AchievementsProgressSetArgs() { AchievementId = AchievementId, Progress = Progress }));
			}

			public void CallAsync(Callback<T> callback, Callback<PlayerIOError> errorCallback)
			{
				if (!inUse)
				{
					inUse = true;
					this.callback = callback;
					PlayerIOChannel.AchievementsProgressSetArgs input = new PlayerIOChannel.AchievementsProgressSetArgs();
					input.AchievementId = this.AchievementId;
					// Both values are copied into the args before dispatch; because they are a
					// string reference and an int, later changes to the caller's fields do not
					// affect this request.
					input.Progress = this.Progress;
					Channel.Call<PlayerIOChannel.AchievementsProgressSetArgs, PlayerIOChannel.AchievementsProgressSetOutput, PlayerIOError>(277, input, new Callback<PlayerIOChannel.AchievementsProgressSetOutput>(success), errorCallback);
				}
				else
					throw new Exception("Caller already in use");
			}

			private void success(PlayerIOChannel.AchievementsProgressSetOutput output)
			{
				T result = this.Convert(output);

				if (this.callback != null)
					this.callback(result);
			}
		}

		/// <summary>
		/// Request for adding progress: an achievement id under tag 1 and a signed delta under tag
		/// 2.
		/// </summary>
		public class AchievementsProgressAddArgs : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private String achievementId;
			/// <summary>
			/// Signed, so negative deltas can be expressed; it is written with WriteInt32 as a
			/// varint.
			/// </summary>
			private int progressDelta;

			public String AchievementId
			{
				get { return achievementId; }
				set { achievementId = value; }
			}
			public int ProgressDelta
			{
				get { return progressDelta; }
				set { progressDelta = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (AchievementId != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(AchievementId);
				}
				// A delta of 0 is omitted, leaving a request that carries only the achievement id.
				if (ProgressDelta != 0)
				{
					writer.WriteTag(2, WireFormat.WireType.Varint);
					writer.WriteInt32(ProgressDelta);
				}
			}

			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType wireType;
				while (reader.ReadHeader(out tag, out wireType))
				{
					switch (tag)
					{
						case 1:
							if (wireType == WireFormat.WireType.LengthDelimited)
								AchievementId = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(1, "AchievementId");
							break;
						case 2:
							if (wireType == WireFormat.WireType.Varint)
								ProgressDelta = reader.ReadInt32();
							else
								throw new ProtocolErrors.ParseException(2, "ProgressDelta");
							break;
						default:
							reader.Skip(tag, wireType);
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;

				int size = 0;
				if (AchievementId != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(AchievementId);
				if (ProgressDelta != 0)
					size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(ProgressDelta);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Response to a progress add, with the same layout as the progress-set output: the updated
		/// achievement under tag 1 and the CompletedNow flag under tag 2.
		/// </summary>
		public class AchievementsProgressAddOutput : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;

			private PlayerIOChannel.Achievement achievement;
			private bool completedNow;

			public PlayerIOChannel.Achievement Achievement
			{
				get { return achievement; }
				set { achievement = value; }
			}
			public bool CompletedNow
			{
				get { return completedNow; }
				set { completedNow = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (Achievement != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteMessage(Achievement, sizeCacheId);
				}
				if (CompletedNow != default(bool))
				{
					writer.WriteTag(2, WireFormat.WireType.Varint);
					writer.WriteBool(CompletedNow);
				}
			}

			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType wireType;
				while (reader.ReadHeader(out tag, out wireType))
				{
					switch (tag)
					{
						case 1:
							if (wireType == WireFormat.WireType.LengthDelimited)
								Achievement = reader.ReadMessage<PlayerIOChannel.Achievement>(new PlayerIOChannel.Achievement());
							else
								throw new ProtocolErrors.ParseException(1, "Achievement");
							break;
						case 2:
							if (wireType == WireFormat.WireType.Varint)
								CompletedNow = reader.ReadBool();
							else
								throw new ProtocolErrors.ParseException(2, "CompletedNow");
							break;
						default:
							reader.Skip(tag, wireType);
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;

				int size = 0;
				if (Achievement != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(Achievement, sizeCacheId);
				if (CompletedNow != default(bool))
					size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetBoolSize(CompletedNow);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Caller for progress add using method id 280, following the same flow as the other
		/// callers.
		/// </summary>
		public abstract class AchievementsProgressAddCaller<T>
		{
			public PlayerIOChannel Channel;

			private bool inUse;
			private Callback<T> callback;
			public String AchievementId;
			public int ProgressDelta;

			public abstract T Convert(PlayerIOChannel.AchievementsProgressAddOutput output);

			public T Call()
			{
				// Builds the args inline from AchievementId and ProgressDelta and blocks until the
				// output is converted; it ignores the inUse flag.
				return Convert(Channel.Call<PlayerIOChannel.AchievementsProgressAddArgs, PlayerIOChannel.AchievementsProgressAddOutput, PlayerIOError>(280, new PlayerIOChannel.AchievementsProgressAddArgs() { AchievementId = AchievementId, ProgressDelta = ProgressDelta }));
			}

			public void CallAsync(Callback<T> callback, Callback<PlayerIOError> errorCallback)
			{
				if (!inUse)
				{
					inUse = true;
					this.callback = callback;
					PlayerIOChannel.AchievementsProgressAddArgs input = new PlayerIOChannel.AchievementsProgressAddArgs();
					input.AchievementId = this.AchievementId;
					input.ProgressDelta = this.ProgressDelta;
					Channel.Call<PlayerIOChannel.AchievementsProgressAddArgs, PlayerIOChannel.AchievementsProgressAddOutput, PlayerIOError>(280, input, new Callback<PlayerIOChannel.AchievementsProgressAddOutput>(success), errorCallback);
				}
				else
					throw new Exception("Caller already in use");
			}

			private void success(PlayerIOChannel.AchievementsProgressAddOutput output)
			{
				T result = this.Convert(output);

				if (this.callback != null)
					this.callback(result);
			}
		}

		/// <summary>
		/// Argument message with the same layout as AchievementsProgressSetArgs: an id under tag 1
		/// and an int progress under tag 2, both omitted when null or zero.
		/// </summary>
		public class AchieveAchievementInput : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private String achievementId;
			private int progress;

			public String AchievementId
			{
				get { return achievementId; }
				set { achievementId = value; }
			}
			public int Progress
			{
				get { return progress; }
				set { progress = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (AchievementId != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(AchievementId);
				}
				// Zero progress is omitted, matching the zero check in CalculateSize.
				if (Progress != 0)
				{
					writer.WriteTag(2, WireFormat.WireType.Varint);
					writer.WriteInt32(Progress);
				}
			}

			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType wireType;
				while (reader.ReadHeader(out tag, out wireType))
				{
					switch (tag)
					{
						case 1:
							if (wireType == WireFormat.WireType.LengthDelimited)
								AchievementId = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(1, "AchievementId");
							break;
						case 2:
							if (wireType == WireFormat.WireType.Varint)
								Progress = reader.ReadInt32();
							else
								throw new ProtocolErrors.ParseException(2, "Progress");
							break;
						default:
							reader.Skip(tag, wireType);
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;

				int size = 0;
				if (AchievementId != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(AchievementId);
				if (Progress != 0)
					size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(Progress);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		public partial class AchieveAchievementOutput : IMessage
		{
			/// <summary>
			/// Backing state for the size cache and for the Achievement and CompletedNow
			/// properties, with the same shape as the other progress outputs.
			/// </summary>
			private object cachedSizeId;
			private int cachedSize;

			private PlayerIOChannel.Achievement achievement;
			private bool completedNow;

			public PlayerIOChannel.Achievement Achievement
			{
				get { return achievement; }
				set { achievement = value; }
			}
			public bool CompletedNow
			{
				get { return completedNow; }
				set { completedNow = value; }
			}
		}
	}
}
