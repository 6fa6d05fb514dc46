using PlayerIOClient.Internal;
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
	public abstract partial class PlayerIOChannel
	{
		public partial class identifier462 : IMessage
		{
			public int CalculateSize(object sizeCacheId)
			{
				// Size cache keyed by reference identity of sizeCacheId. A caller that reuses the
				// same token after changing fields gets the old size back, so the token must
				// change whenever the message changes.
				if (cachedSizeId == sizeCacheId)
					return cachedSize;

				int size = 0;
				if (identifier463 != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier463);
				// Null entries in the list are skipped here and in the matching writer, so size
				// and written bytes stay in step. An empty list adds nothing.
				if (identifier464 != null && identifier464.Count > 0)
					foreach (PlayerIOChannel.identifier465 item in identifier464)
						if (item != null)
							size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// One achievement record. Field numbers 1 to 7 are the wire contract: Serialize,
		/// Deserialize and CalculateSize must stay in the same tag and type order, or the computed
		/// size will not match the bytes written.
		/// </summary>
		public class identifier465 : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private string identifier;
			private string title;
			private string description;
			private string imageUrl;
			private uint progressGoal;
			private uint progress;
			private long lastUpdated;

			public string identifier466
			{
				get { return identifier; }
				set { identifier = value; }
			}
			public string identifier467
			{
				get { return title; }
				set { title = value; }
			}
			public string identifier468
			{
				get { return description; }
				set { description = value; }
			}
			public string identifier469
			{
				get { return imageUrl; }
				set { imageUrl = value; }
			}
			public uint identifier470
			{
				get { return progressGoal; }
				set { progressGoal = value; }
			}
			public uint identifier471
			{
				get { return progress; }
				set { progress = value; }
			}
			public long identifier472
			{
				get { return lastUpdated; }
				set { lastUpdated = value; }
			}

			/// <summary>
			/// Fields left at their default (null string, 0 number) are not written at all. A
			/// reader therefore cannot tell 0 from unset, and after Deserialize such fields keep
			/// whatever value the instance already held.
			/// </summary>
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (identifier466 != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(identifier466);
				}
				if (identifier467 != null)
				{
					writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
					writer.WriteString(identifier467);
				}
				if (identifier468 != null)
				{
					writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
					writer.WriteString(identifier468);
				}
				if (identifier469 != null)
				{
					writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
					writer.WriteString(identifier469);
				}
				// Progress goal 0 is omitted from the output, which is the same as never setting
				// it.
				if (identifier470 != default(uint))
				{
					writer.WriteTag(5, WireFormat.WireType.Varint);
					writer.WriteUInt32(identifier470);
				}
				if (identifier471 != default(uint))
				{
					writer.WriteTag(6, WireFormat.WireType.Varint);
					writer.WriteUInt32(identifier471);
				}
				// lastUpdated is written as a plain varint Int64. A negative value still has a
				// nonzero check and is encoded, usually at the full ten-byte length.
				if (identifier472 != default(long))
				{
					writer.WriteTag(7, WireFormat.WireType.Varint);
					writer.WriteInt64(identifier472);
				}
			}

			public void Deserialize(ProtocolReader reader)
			{
				int tag;
				WireFormat.WireType wireType;
				// Reads until the reader reports no more headers. A field that appears twice keeps
				// the later value for scalars and strings.
				while (reader.ReadHeader(out tag, out wireType))
				{
					switch (tag)
					{
						case 1:
							// A known tag with the wrong wire type is rejected with the field
							// number and name instead of being skipped. Only unknown tags are
							// passed over.
							if (wireType == WireFormat.WireType.LengthDelimited)
								identifier466 = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(1, "Identifier");
							break;
						case 2:
							if (wireType == WireFormat.WireType.LengthDelimited)
								identifier467 = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(2, "Title");
							break;
						case 3:
							if (wireType == WireFormat.WireType.LengthDelimited)
								identifier468 = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(3, "Description");
							break;
						case 4:
							if (wireType == WireFormat.WireType.LengthDelimited)
								identifier469 = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(4, "ImageUrl");
							break;
						case 5:
							if (wireType == WireFormat.WireType.Varint)
								identifier470 = reader.ReadUInt32();
							else
								throw new ProtocolErrors.ParseException(5, "ProgressGoal");
							break;
						case 6:
							if (wireType == WireFormat.WireType.Varint)
								identifier471 = reader.ReadUInt32();
							else
								throw new ProtocolErrors.ParseException(6, "Progress");
							break;
						case 7:
							if (wireType == WireFormat.WireType.Varint)
								identifier472 = reader.ReadInt64();
							else
								throw new ProtocolErrors.ParseException(7, "LastUpdated");
							break;
						default:
							// Unknown tags are skipped, so newer server fields do not break older
							// clients.
							reader.Skip(tag, wireType);
							break;
					}
				}
			}

			/// <summary>
			/// Must mirror Serialize exactly: the same null or zero checks and the same tag
			/// numbers.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;

				int size = 0;
				if (identifier466 != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier466);
				if (identifier467 != null)
					size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(identifier467);
				if (identifier468 != null)
					size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(identifier468);
				if (identifier469 != null)
					size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(identifier469);
				if (identifier470 != default(uint))
					size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetUInt32Size(identifier470);
				if (identifier471 != default(uint))
					size += ProtocolSize.GetTagSize(6) + ProtocolSize.GetUInt32Size(identifier471);
				if (identifier472 != default(long))
					size += ProtocolSize.GetTagSize(7) + ProtocolSize.GetInt64Size(identifier472);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Base for the request that refreshes the achievement list. It sends LastVersion (null
		/// means the field is omitted) and lets the subclass convert the reply.
		/// </summary>
		public abstract class identifier473<T>
		{
			public PlayerIOChannel Channel;

			private bool inUse;
			private Callback<T> callback;
			public String LastVersion;

			public abstract T Convert(PlayerIOChannel.identifier462 output);

			public T Call()
			{
				// Synchronous form of the request below; it blocks on the channel and converts the
				// reply. It does not touch inUse, so it can run while an async call is pending. Id
				// 271 must match what the backend expects for this request.
				return Convert(Channel.Call<PlayerIOChannel.identifier460, PlayerIOChannel.identifier462, PlayerIOError>(271, new PlayerIOChannel.identifier460() { identifier461 = LastVersion }));
			}

			public void CallAsync(Callback<T> callback, Callback<PlayerIOError> errorCallback)
			{
				// The caller holds one callback slot, so a second async call would overwrite it.
				// inUse is set here and never cleared in this class, so each instance takes
				// exactly one CallAsync; a second one throws even after the first has finished or
				// failed. Create a new caller per request.
				if (!inUse)
				{
					inUse = true;
					this.callback = callback;
					PlayerIOChannel channel = this.Channel;
					int id = 271;
					PlayerIOChannel.identifier460 input = new PlayerIOChannel.identifier460();
					input.identifier461 = this.LastVersion;
					// Only success is wrapped. Errors go straight to errorCallback, so Convert
					// never sees a failed reply, and a null errorCallback is handed to the channel
					// as it is.
					channel.Call<PlayerIOChannel.identifier460, PlayerIOChannel.identifier462, PlayerIOError>(id, input, new Callback<PlayerIOChannel.identifier462>(success), errorCallback);
				}
				else
					throw new Exception("Caller already in use");
			}

			private void success(PlayerIOChannel.identifier462 output)
			{
				// Convert runs even when no callback was given, so any side effects in a subclass
				// still happen. The null check only skips delivering the result.
				T result = this.Convert(output);

				if (this.callback != null)
					this.callback(result);
			}
		}

		/// <summary>
		/// Request listing the users whose achievements are wanted. Each id is a separate tag 1
		/// entry, so the list order is kept on the wire.
		/// </summary>
		public class identifier474 : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;

			private System.Collections.Generic.List<String> userIds;

			public System.Collections.Generic.List<String> identifier475
			{
				get { return userIds; }
				set { userIds = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				// Null ids are dropped silently. A list holding only nulls encodes to zero bytes,
				// the same as an empty or null list.
				if (identifier475 != null && identifier475.Count > 0)
					foreach (String item in identifier475)
						if (item != null)
						{
							writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
							writer.WriteString(item);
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
								// The list is created on the first entry only. If no ids arrive,
								// it stays null rather than empty, so readers must check for null.
								if (identifier475 == null)
									identifier475 = new System.Collections.Generic.List<String>();
								identifier475.Add(reader.ReadString());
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

			public int CalculateSize(object sizeCacheId)
			{
				if (cachedSizeId == sizeCacheId)
					return cachedSize;

				int size = 0;
				if (identifier475 != null && identifier475.Count > 0)
					foreach (String item in identifier475)
						if (item != null)
							size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(item);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Reply carrying one entry per user. Empty input gives a null list, not an empty one.
		/// </summary>
		public class identifier476 : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;

			private System.Collections.Generic.List<PlayerIOChannel.identifier478> userAchievements;

			public System.Collections.Generic.List<PlayerIOChannel.identifier478> identifier477
			{
				get { return userAchievements; }
				set { userAchievements = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (identifier477 != null && identifier477.Count > 0)
					foreach (PlayerIOChannel.identifier478 item in identifier477)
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
								if (identifier477 == null)
									identifier477 = new System.Collections.Generic.List<PlayerIOChannel.identifier478>();
								// Each entry is read into a new instance, so entries never share
								// state.
								identifier477.Add(reader.ReadMessage<PlayerIOChannel.identifier478>(new PlayerIOChannel.identifier478()));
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
				if (identifier477 != null && identifier477.Count > 0)
					foreach (PlayerIOChannel.identifier478 item in identifier477)
						if (item != null)
							size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(item, sizeCacheId);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Achievements for one user. Tag 1 is the user id and each achievement is a repeated tag
		/// 2.
		/// </summary>
		public class identifier478 : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private String userId;
			private System.Collections.Generic.List<PlayerIOChannel.identifier465> achievements;

			public String identifier479
			{
				get { return userId; }
				set { userId = value; }
			}
			public System.Collections.Generic.List<PlayerIOChannel.identifier465> identifier480
			{
				get { return achievements; }
				set { achievements = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (identifier479 != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(identifier479);
				}
				if (identifier480 != null && identifier480.Count > 0)
					foreach (PlayerIOChannel.identifier465 item in identifier480)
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
								identifier479 = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(1, "UserId");
							break;
						case 2:
							if (wireType == WireFormat.WireType.LengthDelimited)
							{
								if (identifier480 == null)
									identifier480 = new System.Collections.Generic.List<PlayerIOChannel.identifier465>();
								identifier480.Add(reader.ReadMessage<PlayerIOChannel.identifier465>(new PlayerIOChannel.identifier465()));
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
				if (identifier479 != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier479);
				if (identifier480 != null && identifier480.Count > 0)
					foreach (PlayerIOChannel.identifier465 item in identifier480)
						if (item != null)
							size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(item, sizeCacheId);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Base for loading other users' achievements by id, request 274. The UserIds list is
		/// passed by reference into the request at call time, so changing it before the call is
		/// sent changes what is sent.
		/// </summary>
		public abstract class identifier481<T>
		{
			public PlayerIOChannel Channel;

			private bool inUse;
			private Callback<T> callback;
			public System.Collections.Generic.List<String> UserIds;

			public abstract T Convert(PlayerIOChannel.identifier476 output);

			public T Call()
			{
				return Convert(Channel.Call<PlayerIOChannel.identifier474, PlayerIOChannel.identifier476, PlayerIOError>(274, new PlayerIOChannel.identifier474() { identifier475 = UserIds }));
			}

			public void CallAsync(Callback<T> callback, Callback<PlayerIOError> errorCallback)
			{
				if (!inUse)
				{
					inUse = true;
					this.callback = callback;
					PlayerIOChannel channel = this.Channel;
					int id = 274;
					PlayerIOChannel.identifier474 input = new PlayerIOChannel.identifier474();
					input.identifier475 = this.UserIds;
					channel.Call<PlayerIOChannel.identifier474, PlayerIOChannel.identifier476, PlayerIOError>(id, input, new Callback<PlayerIOChannel.identifier476>(success), errorCallback);
				}
				else
					throw new Exception("Caller already in use");
			}

			private void success(PlayerIOChannel.identifier476 output)
			{
				T result = this.Convert(output);

				if (this.callback != null)
					this.callback(result);
			}
		}

		/// <summary>
		/// Request that sets absolute progress. Progress 0 is never written, so "set to 0" reaches
		/// the server as a request with progress unset.
		/// </summary>
		public class identifier482 : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private String achievementId;
			private int progress;

			public String identifier483
			{
				get { return achievementId; }
				set { achievementId = value; }
			}
			public int identifier484
			{
				get { return progress; }
				set { progress = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (identifier483 != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(identifier483);
				}
				// Int32 varint: a negative progress encodes as ten bytes because it is
				// sign-extended to 64 bits. For example, -1 takes 10 bytes while 1 takes 1.
				if (identifier484 != 0)
				{
					writer.WriteTag(2, WireFormat.WireType.Varint);
					writer.WriteInt32(identifier484);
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
								identifier483 = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(1, "AchievementId");
							break;
						case 2:
							if (wireType == WireFormat.WireType.Varint)
								identifier484 = reader.ReadInt32();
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
				if (identifier483 != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier483);
				if (identifier484 != 0)
					size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(identifier484);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Reply to a progress change: the updated achievement, plus a flag that is true only if
		/// this call completed it. False is omitted on the wire.
		/// </summary>
		public class identifier485 : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;

			private PlayerIOChannel.identifier465 achievement;
			private bool completedNow;

			public PlayerIOChannel.identifier465 identifier486
			{
				get { return achievement; }
				set { achievement = value; }
			}
			public bool identifier487
			{
				get { return completedNow; }
				set { completedNow = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (identifier486 != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteMessage(identifier486, sizeCacheId);
				}
				if (identifier487 != default(bool))
				{
					writer.WriteTag(2, WireFormat.WireType.Varint);
					writer.WriteBool(identifier487);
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
								identifier486 = reader.ReadMessage<PlayerIOChannel.identifier465>(new PlayerIOChannel.identifier465());
							else
								throw new ProtocolErrors.ParseException(1, "Achievement");
							break;
						case 2:
							if (wireType == WireFormat.WireType.Varint)
								identifier487 = reader.ReadBool();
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
				if (identifier486 != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(identifier486, sizeCacheId);
				if (identifier487 != default(bool))
					size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetBoolSize(identifier487);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Base for the set-progress request, id 277. AchievementId and Progress are copied into a
		/// fresh request on every call.
		/// </summary>
		public abstract class identifier488<T>
		{
			public PlayerIOChannel Channel;

			private bool inUse;
			private Callback<T> callback;
			public String AchievementId;
			public int Progress;

			public abstract T Convert(PlayerIOChannel.identifier485 output);

			public T Call()
			{
				return Convert(Channel.Call<PlayerIOChannel.identifier482, PlayerIOChannel.identifier485, PlayerIOError>(277, new PlayerIOChannel.identifier482() { identifier483 = AchievementId, identifier484 = Progress }));
			}

			public void CallAsync(Callback<T> callback, Callback<PlayerIOError> errorCallback)
			{
				if (!inUse)
				{
					inUse = true;
					this.callback = callback;
					PlayerIOChannel channel = this.Channel;
					int id = 277;
					PlayerIOChannel.identifier482 input = new PlayerIOChannel.identifier482();
					input.identifier483 = this.AchievementId;
					input.identifier484 = this.Progress;
					channel.Call<PlayerIOChannel.identifier482, PlayerIOChannel.identifier485, PlayerIOError>(id, input, new Callback<PlayerIOChannel.identifier485>(success), errorCallback);
				}
				else
					throw new Exception("Caller already in use");
			}

			private void success(PlayerIOChannel.identifier485 output)
			{
				T result = this.Convert(output);

				if (this.callback != null)
					this.callback(result);
			}
		}

		/// <summary>
		/// Request that adds a delta to progress. A delta of 0 is not written, and negative deltas
		/// are encoded with the ten-byte Int32 varint form.
		/// </summary>
		public class identifier489 : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private String achievementId;
			private int progressDelta;

			public String identifier490
			{
				get { return achievementId; }
				set { achievementId = value; }
			}
			public int identifier491
			{
				get { return progressDelta; }
				set { progressDelta = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (identifier490 != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(identifier490);
				}
				if (identifier491 != 0)
				{
					writer.WriteTag(2, WireFormat.WireType.Varint);
					writer.WriteInt32(identifier491);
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
								identifier490 = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(1, "AchievementId");
							break;
						case 2:
							if (wireType == WireFormat.WireType.Varint)
								identifier491 = reader.ReadInt32();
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
				if (identifier490 != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier490);
				if (identifier491 != 0)
					size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(identifier491);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		public class identifier492 : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;

			private PlayerIOChannel.identifier465 achievement;
			private bool completedNow;

			public PlayerIOChannel.identifier465 identifier493
			{
				get { return achievement; }
				set { achievement = value; }
			}
			public bool identifier494
			{
				get { return completedNow; }
				set { completedNow = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (identifier493 != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteMessage(identifier493, sizeCacheId);
				}
				if (identifier494 != default(bool))
				{
					writer.WriteTag(2, WireFormat.WireType.Varint);
					writer.WriteBool(identifier494);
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
								identifier493 = reader.ReadMessage<PlayerIOChannel.identifier465>(new PlayerIOChannel.identifier465());
							else
								throw new ProtocolErrors.ParseException(1, "Achievement");
							break;
						case 2:
							if (wireType == WireFormat.WireType.Varint)
								identifier494 = reader.ReadBool();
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
				if (identifier493 != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(identifier493, sizeCacheId);
				if (identifier494 != default(bool))
					size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetBoolSize(identifier494);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		/// <summary>
		/// Base for the add-progress request, id 280. The same one-async-use rule applies as in the
		/// other callers.
		/// </summary>
		public abstract class identifier495<T>
		{
			public PlayerIOChannel Channel;

			private bool inUse;
			private Callback<T> callback;
			public String AchievementId;
			public int ProgressDelta;

			public abstract T Convert(PlayerIOChannel.identifier492 output);

			public T Call()
			{
				return Convert(Channel.Call<PlayerIOChannel.identifier489, PlayerIOChannel.identifier492, PlayerIOError>(280, new PlayerIOChannel.identifier489() { identifier490 = AchievementId, identifier491 = ProgressDelta }));
			}

			public void CallAsync(Callback<T> callback, Callback<PlayerIOError> errorCallback)
			{
				if (!inUse)
				{
					inUse = true;
					this.callback = callback;
					PlayerIOChannel channel = this.Channel;
					int id = 280;
					PlayerIOChannel.identifier489 input = new PlayerIOChannel.identifier489();
					input.identifier490 = this.AchievementId;
					input.identifier491 = this.ProgressDelta;
					channel.Call<PlayerIOChannel.identifier489, PlayerIOChannel.identifier492, PlayerIOError>(id, input, new Callback<PlayerIOChannel.identifier492>(success), errorCallback);
				}
				else
					throw new Exception("Caller already in use");
			}

			private void success(PlayerIOChannel.identifier492 output)
			{
				T result = this.Convert(output);

				if (this.callback != null)
					this.callback(result);
			}
		}

		/// <summary>
		/// Request with the same layout as the set-progress one: achievement id at tag 1 and Int32
		/// progress at tag 2.
		/// </summary>
		public class identifier496 : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;
			private String achievementId;
			private int progress;

			public String identifier497
			{
				get { return achievementId; }
				set { achievementId = value; }
			}
			public int identifier498
			{
				get { return progress; }
				set { progress = value; }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
			{
				if (identifier497 != null)
				{
					writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
					writer.WriteString(identifier497);
				}
				if (identifier498 != 0)
				{
					writer.WriteTag(2, WireFormat.WireType.Varint);
					writer.WriteInt32(identifier498);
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
								identifier497 = reader.ReadString();
							else
								throw new ProtocolErrors.ParseException(1, "AchievementId");
							break;
						case 2:
							if (wireType == WireFormat.WireType.Varint)
								identifier498 = reader.ReadInt32();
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
				if (identifier497 != null)
					size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(identifier497);
				if (identifier498 != 0)
					size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(identifier498);

				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}

		public partial class AchieveAchievementOutput : IMessage
		{
			private object cachedSizeId;
			private int cachedSize;

			private PlayerIOChannel.identifier465 achievement;
			private bool completedNow;

			public PlayerIOChannel.identifier465 Achievement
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
