/*
 * Defines request and reply messages for achievement, player-insight, friends-invite and currency
 * calls, along with caller classes that send them over a PlayerIOChannel. Each message class
 * writes only its non-default fields as tagged protocol fields, and reads them back in a header
 * loop. Each also computes its encoded size and caches it against a token object. Each caller
 * copies its public fields into a fresh input message and passes it with a numeric message id to
 * Channel.Call, then either returns the reply at once or hands it to a success callback. Generic
 * callers turn the reply into T through an abstract Convert, while the non-generic ones drop the
 * reply and only signal completion.
 */
namespace PlayerIOClient.Internal {
  using System;
  using System.Collections.Generic;
  
  public abstract partial class PlayerIOChannel
  {
    
    public partial class AchieveAchievementOutput : IMessage {
      
      /// <summary>
      /// Writes only fields that differ from their defaults, so a reply with a null Achievement and
      /// a false CompletedNow serializes to an empty body. The sizeCacheId token is forwarded
      /// unchanged to WriteMessage along with the nested Achievement, so it should be the same
      /// token just given to CalculateSize.
      /// </summary>
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (Achievement != null) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(Achievement, sizeCacheId);
        }
        // CompletedNow is written only when true. On read, a missing tag 2 leaves the field as it
        // was, which is false on a new instance, so false survives a round trip as absence.
        if (CompletedNow) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteBool(CompletedNow);
        }
      }
      
      /// <summary>
      /// Reads headers until the stream reports none left. A known tag arriving with the wrong wire
      /// type throws ProtocolErrors.ParseException instead of being skipped; unknown tags are
      /// skipped so newer server fields do not break this client.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          switch(tag) {
            case 1: {
              if (type == WireFormat.WireType.LengthDelimited) {
                // A fresh Achievement is passed in for the reader to fill, so a repeated tag 1
                // replaces the previous view rather than merging into it.
                Achievement = reader.ReadMessage<PlayerIOChannel.Achievement>(new PlayerIOChannel.Achievement());
              } else {
                throw new ProtocolErrors.ParseException(1, "Achievement");
              }
              break;
            }
            case 2: {
              if (type == WireFormat.WireType.Varint) {
                CompletedNow = reader.ReadBool();
              } else {
                throw new ProtocolErrors.ParseException(2, "CompletedNow");
              }
              break;
            }
            default: {
              reader.Skip(tag, type);
              break;
            }
          }
        }
      }
      
      /// <summary>
      /// Tokens are compared by reference. A repeat call with the same token returns the cached
      /// total. Otherwise the method sums tag size plus payload size for each non-default field and
      /// stores the result under the new token. If Achievement or CompletedNow changes and the same
      /// token is passed again, the old size comes back, so use a new token after any change.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (Achievement != null) {
          // The nested Achievement receives the same token, so its own cached size is reused or
          // recomputed in step with this outer total.
          size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(Achievement, sizeCacheId);
        }
        if (CompletedNow) {
          size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetBoolSize(CompletedNow);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Caller for message 283. AchievementId and Progress are read when Call or CallAsync runs and
    /// are copied into a new AchieveAchievementInput, so later edits to these fields only affect
    /// later calls. The reply is turned into T by the subclass's Convert.
    /// </summary>
    public abstract class AchieveAchievement<T> {
      public PlayerIOChannel Channel;
      /// <summary>
      /// Guards CallAsync only: once it is set, every later CallAsync on this instance throws. The
      /// synchronous Call does not check it.
      /// </summary>
      private bool inUse;
      
      /// <summary>
      /// Saved by CallAsync so that the private success handler can reach the caller's callback
      /// when the reply arrives.
      /// </summary>
      private Callback<T> onSuccess;
      
      public string AchievementId;
      public int Progress;
      
      public abstract T Convert(AchieveAchievementOutput output);
      
      /// <summary>
      /// Passes the reply from Channel.Call straight to Convert and returns its result. Channel
      /// must be assigned first, or dereferencing it throws NullReferenceException.
      /// </summary>
      public T Call() {
        return this.Convert(Channel.Call<AchieveAchievementInput, AchieveAchievementOutput, PlayerIOError>(283, new AchieveAchievementInput {AchievementId = AchievementId, Progress = Progress }));
      }
      
      /// <summary>
      /// Stores onSuccess before starting the call, so success can find it however soon the channel
      /// answers. onError is passed to the channel unchanged, so error replies never go through
      /// Convert.
      /// </summary>
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if(!inUse) {
          inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<AchieveAchievementInput, AchieveAchievementOutput, PlayerIOError>(283, new AchieveAchievementInput {AchievementId = AchievementId, Progress = Progress }, success, onError);
        } else {
          // Every CallAsync after the first on this instance ends up here. Each asynchronous
          // request therefore needs its own caller instance.
          throw new System.Exception("Caller already in use");
        }
      }
      
      /// <summary>
      /// Convert runs before the null check on onSuccess, so it executes even when no success
      /// callback was given; in that case the converted value is dropped.
      /// </summary>
      private void success(AchieveAchievementOutput output) {
        T ret = Convert(output);
        if(onSuccess != null) onSuccess(ret);
      }
    }
    
    /// <summary>
    /// Request body with one string field at tag 1. A null AchievementId writes nothing, and
    /// Deserialize leaves the property null when tag 1 is absent.
    /// </summary>
    public class DeclareAchievementInput : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      private string achievementIdField;
      public string AchievementId {
        get { return achievementIdField; }
        set { achievementIdField = value; }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (AchievementId != null) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(AchievementId);
        }
      }
      
      /// <summary>
      /// Reads headers until none remain. Tag 1 must arrive length-delimited or a ParseException
      /// naming AchievementId is thrown, and any other tag is skipped. If tag 1 appears more than
      /// once, the last string read is kept.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          switch(tag) {
            case 1: {
              if (type == WireFormat.WireType.LengthDelimited) {
                AchievementId = reader.ReadString();
              } else {
                throw new ProtocolErrors.ParseException(1, "AchievementId");
              }
              break;
            }
            default: {
              reader.Skip(tag, type);
              break;
            }
          }
        }
      }
      
      /// <summary>
      /// The size is the tag plus the encoded string when AchievementId is set, and 0 otherwise. It
      /// is cached against the token the same way as the other messages, so a changed id needs a
      /// new token.
      /// </summary>
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (AchievementId != null) {
          size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(AchievementId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Same tags and rules as AchieveAchievementOutput: a nested Achievement at tag 1 and a
    /// CompletedNow flag at tag 2, each left out when null or false.
    /// </summary>
    public class DeclareAchievementOutput : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      private PlayerIOChannel.Achievement achievementField;
      private bool completedNowField;
      public PlayerIOChannel.Achievement Achievement {
        get { return achievementField; }
        set { achievementField = value; }
      }
      public bool CompletedNow {
        get { return completedNowField; }
        set { completedNowField = value; }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (Achievement != null) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(Achievement, sizeCacheId);
        }
        if (CompletedNow) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteBool(CompletedNow);
        }
      }
      
      /// <summary>
      /// A wrong wire type on tag 1 or tag 2 throws rather than being skipped, while tags above 2
      /// are skipped. Each tag 1 reads into a newly created Achievement.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          switch(tag) {
            case 1: {
              if (type == WireFormat.WireType.LengthDelimited) {
                Achievement = reader.ReadMessage<PlayerIOChannel.Achievement>(new PlayerIOChannel.Achievement());
              } else {
                throw new ProtocolErrors.ParseException(1, "Achievement");
              }
              break;
            }
            case 2: {
              if (type == WireFormat.WireType.Varint) {
                CompletedNow = reader.ReadBool();
              } else {
                throw new ProtocolErrors.ParseException(2, "CompletedNow");
              }
              break;
            }
            default: {
              reader.Skip(tag, type);
              break;
            }
          }
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (Achievement != null) {
          size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(Achievement, sizeCacheId);
        }
        if (CompletedNow) {
          size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetBoolSize(CompletedNow);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Caller for message 286, with AchievementId as its only input. It follows the same Call and
    /// CallAsync pattern as AchieveAchievement&lt;T&gt;, including the single-use inUse guard and
    /// the Convert step.
    /// </summary>
    public abstract class DeclareAchievement<T> {
      public PlayerIOChannel Channel;
      private bool inUse;
      
      private Callback<T> onSuccess;
      
      public string AchievementId;
      
      public abstract T Convert(DeclareAchievementOutput output);
      
      public T Call() {
        return this.Convert(Channel.Call<DeclareAchievementInput, DeclareAchievementOutput, PlayerIOError>(286, new DeclareAchievementInput {AchievementId = AchievementId }));
      }
      
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if(!inUse) {
          inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<DeclareAchievementInput, DeclareAchievementOutput, PlayerIOError>(286, new DeclareAchievementInput {AchievementId = AchievementId }, success, onError);
        } else {
          throw new System.Exception("Caller already in use");
        }
      }
      
      private void success(DeclareAchievementOutput output) {
        T ret = Convert(output);
        if(onSuccess != null) onSuccess(ret);
      }
    }
    
    /// <summary>
    /// Empty request: Serialize writes nothing and CalculateSize always yields 0. Deserialize still
    /// walks the stream and skips every field, so a non-empty body is consumed rather than
    /// rejected.
    /// </summary>
    public class GetAchievementStatesInput : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
      }
      
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          switch(tag) {
            default: {
              reader.Skip(tag, type);
              break;
            }
          }
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Reply holding one nested PlayerInsightState at tag 1. State stays null when the reply leaves
    /// it out, so Convert implementations have to cope with a null State.
    /// </summary>
    public class GetAchievementStatesOutput : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      private PlayerIOChannel.PlayerInsightState stateField;
      public PlayerIOChannel.PlayerInsightState State {
        get { return stateField; }
        set { stateField = value; }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (State != null) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(State, sizeCacheId);
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          switch(tag) {
            case 1: {
              if (type == WireFormat.WireType.LengthDelimited) {
                // Each tag 1 fills a newly created PlayerInsightState, so when the tag repeats the
                // last occurrence wins.
                State = reader.ReadMessage<PlayerIOChannel.PlayerInsightState>(new PlayerIOChannel.PlayerInsightState());
              } else {
                throw new ProtocolErrors.ParseException(1, "State");
              }
              break;
            }
            default: {
              reader.Skip(tag, type);
              break;
            }
          }
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (State != null) {
          size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(State, sizeCacheId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Sends an empty request as message 301; the reply carries a PlayerInsightState that Convert
    /// turns into T.
    /// </summary>
    public abstract class GetAchievementStates<T> {
      /// <summary>
      /// Must be assigned before Call or CallAsync, because nothing in this class sets it.
      /// </summary>
      public PlayerIOChannel Channel;
      private bool inUse;
      
      private Callback<T> onSuccess;
      
      
      public abstract T Convert(GetAchievementStatesOutput output);
      
      /// <summary>
      /// The request has no fields, so every call sends an identical empty
      /// GetAchievementStatesInput.
      /// </summary>
      public T Call() {
        return this.Convert(Channel.Call<GetAchievementStatesInput, GetAchievementStatesOutput, PlayerIOError>(301, new GetAchievementStatesInput { }));
      }
      
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if(!inUse) {
          inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<GetAchievementStatesInput, GetAchievementStatesOutput, PlayerIOError>(301, new GetAchievementStatesInput { }, success, onError);
        } else {
          throw new System.Exception("Caller already in use");
        }
      }
      
      private void success(GetAchievementStatesOutput output) {
        T ret = Convert(output);
        if(onSuccess != null) onSuccess(ret);
      }
    }
    
    /// <summary>
    /// Request carrying a repeated string field: each segment is written as its own tag-1 entry,
    /// not as one packed block.
    /// </summary>
    public class GetCustomNotificationSettingsInput : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      private System.Collections.Generic.List<string> segmentsField;
      public System.Collections.Generic.List<string> Segments {
        get { return segmentsField; }
        set { segmentsField = value; }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        // A null list and an empty list both produce no bytes, and null elements are skipped. For
        // example, ["a", null, "b"] writes two tag-1 entries and reads back as ["a", "b"], so null
        // entries do not survive a round trip.
        if (Segments != null && Segments.Count > 0) {
          foreach (string element in Segments) {
            if (element != null) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteString(element);
            }
          }
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          switch(tag) {
            case 1: {
              if (type == WireFormat.WireType.LengthDelimited) {
                // The list is created only when the first tag 1 arrives, so a body with no
                // segments leaves Segments null rather than empty. If Segments already holds
                // items, the values read are appended after them.
                if (Segments == null) {
                  Segments = new System.Collections.Generic.List<string>();
                }
                var val = reader.ReadString();
                Segments.Add(val);
              } else {
                throw new ProtocolErrors.ParseException(1, "Segments");
              }
              break;
            }
            default: {
              reader.Skip(tag, type);
              break;
            }
          }
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        // Follows the same rules as Serialize, so the size matches the bytes written: one tag plus
        // one string size per non-null element, and 0 for a null or empty list. With ["a", null,
        // "b"], two terms are added.
        if (Segments != null && Segments.Count > 0) {
          foreach(var element in Segments) {
            if (element != null) {
              size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(element);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Same layout as GetAchievementStatesOutput: one optional PlayerInsightState at tag 1, left
    /// null when absent.
    /// </summary>
    public class GetCustomNotificationSettingsOutput : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      private PlayerIOChannel.PlayerInsightState stateField;
      public PlayerIOChannel.PlayerInsightState State {
        get { return stateField; }
        set { stateField = value; }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (State != null) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteMessage(State, sizeCacheId);
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          switch(tag) {
            case 1: {
              if (type == WireFormat.WireType.LengthDelimited) {
                State = reader.ReadMessage<PlayerIOChannel.PlayerInsightState>(new PlayerIOChannel.PlayerInsightState());
              } else {
                throw new ProtocolErrors.ParseException(1, "State");
              }
              break;
            }
            default: {
              reader.Skip(tag, type);
              break;
            }
          }
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (State != null) {
          size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(State, sizeCacheId);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Caller for message 304. The input's Segments is set to this same List instance, not a copy.
    /// </summary>
    public abstract class GetCustomNotificationSettings<T> {
      public PlayerIOChannel Channel;
      private bool inUse;
      
      private Callback<T> onSuccess;
      
      public System.Collections.Generic.List<string> Segments;
      
      public abstract T Convert(GetCustomNotificationSettingsOutput output);
      
      public T Call() {
        // A null Segments is allowed and produces a request with no segment entries, because the
        // input's Serialize skips a null list.
        return this.Convert(Channel.Call<GetCustomNotificationSettingsInput, GetCustomNotificationSettingsOutput, PlayerIOError>(304, new GetCustomNotificationSettingsInput {Segments = Segments }));
      }
      
      public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
        if(!inUse) {
          inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<GetCustomNotificationSettingsInput, GetCustomNotificationSettingsOutput, PlayerIOError>(304, new GetCustomNotificationSettingsInput {Segments = Segments }, success, onError);
        } else {
          throw new System.Exception("Caller already in use");
        }
      }
      
      private void success(GetCustomNotificationSettingsOutput output) {
        T ret = Convert(output);
        if(onSuccess != null) onSuccess(ret);
      }
    }
    
    /// <summary>
    /// Two optional string fields at tags 1 and 2, each written only when non-null. Deserialize
    /// accepts them in either order.
    /// </summary>
    public class InviteToFriendsListInput : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      private string invitingUserIdField;
      private string invitationChannelField;
      public string InvitingUserId {
        get { return invitingUserIdField; }
        set { invitingUserIdField = value; }
      }
      public string InvitationChannel {
        get { return invitationChannelField; }
        set { invitationChannelField = value; }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (InvitingUserId != null) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(InvitingUserId);
        }
        if (InvitationChannel != null) {
          writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
          writer.WriteString(InvitationChannel);
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          switch(tag) {
            case 1: {
              if (type == WireFormat.WireType.LengthDelimited) {
                InvitingUserId = reader.ReadString();
              } else {
                throw new ProtocolErrors.ParseException(1, "InvitingUserId");
              }
              break;
            }
            case 2: {
              if (type == WireFormat.WireType.LengthDelimited) {
                InvitationChannel = reader.ReadString();
              } else {
                throw new ProtocolErrors.ParseException(2, "InvitationChannel");
              }
              break;
            }
            default: {
              reader.Skip(tag, type);
              break;
            }
          }
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (InvitingUserId != null) {
          size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(InvitingUserId);
        }
        if (InvitationChannel != null) {
          size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(InvitationChannel);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Empty reply: nothing is written and the size is 0, and any incoming fields are skipped by
    /// Deserialize.
    /// </summary>
    public class InviteToFriendsListOutput : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
      }
      
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          switch(tag) {
            default: {
              reader.Skip(tag, type);
              break;
            }
          }
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Non-generic caller for message 307. The reply carries no data, so Call returns nothing and
    /// success only invokes a parameterless callback. The inUse guard works as in the generic
    /// callers.
    /// </summary>
    public class InviteToFriendsList {
      public PlayerIOChannel Channel;
      private bool inUse;
      
      private Callback onSuccess;
      
      public string InvitingUserId;
      public string InvitationChannel;
      
      /// <summary>
      /// The output returned by Channel.Call is discarded, because only completion matters here.
      /// </summary>
      public void Call() {
        Channel.Call<InviteToFriendsListInput, InviteToFriendsListOutput, PlayerIOError>(307, new InviteToFriendsListInput {InvitingUserId = InvitingUserId, InvitationChannel = InvitationChannel });
      }
      
      public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
        if(!inUse) {
          inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<InviteToFriendsListInput, InviteToFriendsListOutput, PlayerIOError>(307, new InviteToFriendsListInput {InvitingUserId = InvitingUserId, InvitationChannel = InvitationChannel }, success, onError);
        } else {
          throw new System.Exception("Caller already in use");
        }
      }
      
      /// <summary>
      /// The empty output is ignored. With a null onSuccess, completion passes without any
      /// notification.
      /// </summary>
      private void success(InviteToFriendsListOutput output) {
        if(onSuccess != null) onSuccess();
      }
    }
    
    /// <summary>
    /// Batch request: each non-null ProgressEvent becomes its own tag-1 nested message, and every
    /// element receives the same sizeCacheId token.
    /// </summary>
    public class UpdateAchievementProgressInput : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      private System.Collections.Generic.List<PlayerIOChannel.ProgressEvent> eventsField;
      public System.Collections.Generic.List<PlayerIOChannel.ProgressEvent> Events {
        get { return eventsField; }
        set { eventsField = value; }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        // For Events [e1, null, e2], two nested messages are written and CalculateSize adds two
        // tag-plus-message terms. A null or empty list writes nothing at all.
        if (Events != null && Events.Count > 0) {
          foreach (PlayerIOChannel.ProgressEvent element in Events) {
            if (element != null) {
              writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
              writer.WriteMessage(element, sizeCacheId);
            }
          }
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          switch(tag) {
            case 1: {
              if (type == WireFormat.WireType.LengthDelimited) {
                // The list is created on the first tag 1 and stays null if none arrive. Each tag 1
                // then appends a newly filled ProgressEvent, and existing items are kept.
                if (Events == null) {
                  Events = new System.Collections.Generic.List<PlayerIOChannel.ProgressEvent>();
                }
                var val = reader.ReadMessage<PlayerIOChannel.ProgressEvent>(new PlayerIOChannel.ProgressEvent());
                Events.Add(val);
              } else {
                throw new ProtocolErrors.ParseException(1, "Events");
              }
              break;
            }
            default: {
              reader.Skip(tag, type);
              break;
            }
          }
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (Events != null && Events.Count > 0) {
          foreach(var element in Events) {
            if (element != null) {
              // Passing the shared token lets each element's cached size line up with the one
              // WriteMessage gets during Serialize.
              size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(element, sizeCacheId);
            }
          }
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// One progress entry: a string EventType at tag 1 and an Int32 Value sent as a varint at tag
    /// 2, each left out when null or 0.
    /// </summary>
    public class ProgressEvent : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      private string eventTypeField;
      private int valueField;
      public string EventType {
        get { return eventTypeField; }
        set { eventTypeField = value; }
      }
      public int Value {
        get { return valueField; }
        set { valueField = value; }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (EventType != null) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(EventType);
        }
        // Only 0 is tested, so negative values are still written. A missing tag 2 leaves Value at
        // 0 on a new instance, so 0 survives a round trip as absence.
        if (Value != 0) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteInt32(Value);
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          switch(tag) {
            case 1: {
              if (type == WireFormat.WireType.LengthDelimited) {
                EventType = reader.ReadString();
              } else {
                throw new ProtocolErrors.ParseException(1, "EventType");
              }
              break;
            }
            case 2: {
              if (type == WireFormat.WireType.Varint) {
                Value = reader.ReadInt32();
              } else {
                throw new ProtocolErrors.ParseException(2, "Value");
              }
              break;
            }
            default: {
              reader.Skip(tag, type);
              break;
            }
          }
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (EventType != null) {
          size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(EventType);
        }
        if (Value != 0) {
          // GetInt32Size is given the same Value that WriteInt32 writes, which keeps this total in
          // step with Serialize.
          size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(Value);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Empty reply: there is nothing to write, the size is always 0, and every incoming field is
    /// skipped.
    /// </summary>
    public class UpdateAchievementProgressOutput : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
      }
      
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          switch(tag) {
            default: {
              reader.Skip(tag, type);
              break;
            }
          }
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Non-generic caller for message 311. It signals completion only and follows the same
    /// single-use CallAsync rule as the others.
    /// </summary>
    public class UpdateAchievementProgress {
      public PlayerIOChannel Channel;
      private bool inUse;
      
      private Callback onSuccess;
      
      /// <summary>
      /// Handed to the input by reference. A null list sends a request with no events, since the
      /// input's Serialize skips null.
      /// </summary>
      public System.Collections.Generic.List<PlayerIOChannel.ProgressEvent> Events;
      
      public void Call() {
        Channel.Call<UpdateAchievementProgressInput, UpdateAchievementProgressOutput, PlayerIOError>(311, new UpdateAchievementProgressInput {Events = Events });
      }
      
      public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
        if(!inUse) {
          inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<UpdateAchievementProgressInput, UpdateAchievementProgressOutput, PlayerIOError>(311, new UpdateAchievementProgressInput {Events = Events }, success, onError);
        } else {
          throw new System.Exception("Caller already in use");
        }
      }
      
      private void success(UpdateAchievementProgressOutput output) {
        if(onSuccess != null) onSuccess();
      }
    }
    
    /// <summary>
    /// Currency name at tag 1 and a signed Int32 Amount at tag 2. For example, "gold" with -5
    /// writes both tags, while "gold" with 0 writes only tag 1, so a zero adjustment is sent as
    /// absence.
    /// </summary>
    public class AdjustCurrencyInput : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      private string currencyField;
      private int amountField;
      public string Currency {
        get { return currencyField; }
        set { currencyField = value; }
      }
      public int Amount {
        get { return amountField; }
        set { amountField = value; }
      }
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
        if (Currency != null) {
          writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
          writer.WriteString(Currency);
        }
        // The zero test matches the one in CalculateSize, so a skipped Amount adds nothing to the
        // size either.
        if (Amount != 0) {
          writer.WriteTag(2, WireFormat.WireType.Varint);
          writer.WriteInt32(Amount);
        }
      }
      
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          switch(tag) {
            case 1: {
              if (type == WireFormat.WireType.LengthDelimited) {
                Currency = reader.ReadString();
              } else {
                throw new ProtocolErrors.ParseException(1, "Currency");
              }
              break;
            }
            case 2: {
              if (type == WireFormat.WireType.Varint) {
                Amount = reader.ReadInt32();
              } else {
                throw new ProtocolErrors.ParseException(2, "Amount");
              }
              break;
            }
            default: {
              reader.Skip(tag, type);
              break;
            }
          }
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        if (Currency != null) {
          size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(Currency);
        }
        if (Amount != 0) {
          size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt32Size(Amount);
        }
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    public class AdjustCurrencyOutput : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      
      public void Serialize(ProtocolWriter writer, object sizeCacheId) {
      }
      
      /// <summary>
      /// There is no switch on known tags here: every field in the body, whatever its tag, is
      /// skipped.
      /// </summary>
      public void Deserialize(ProtocolReader reader) {
        int tag;
        WireFormat.WireType type;
        while(reader.ReadHeader(out tag, out type)) {
          reader.Skip(tag, type);
        }
      }
      
      public int CalculateSize(object sizeCacheId) {
        if (cachedSizeId == sizeCacheId) {
          return cachedSize;
        }
        int size = 0;
        cachedSizeId = sizeCacheId;
        cachedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Non-generic caller for message 314. Currency and Amount are copied into a new
    /// AdjustCurrencyInput on each call, and the empty reply is used only to signal completion.
    /// </summary>
    public class AdjustCurrency {
      public PlayerIOChannel Channel;
      private bool inUse;
      
      private Callback onSuccess;
      
      public string Currency;
      public int Amount;
      
      /// <summary>
      /// Amount is sent exactly as given, because no sign or range check happens before the call.
      /// </summary>
      public void Call() {
        Channel.Call<AdjustCurrencyInput, AdjustCurrencyOutput, PlayerIOError>(314, new AdjustCurrencyInput {Currency = Currency, Amount = Amount });
      }
      
      public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {
        if(!inUse) {
          inUse = true;
          this.onSuccess = onSuccess;
          Channel.Call<AdjustCurrencyInput, AdjustCurrencyOutput, PlayerIOError>(314, new AdjustCurrencyInput {Currency = Currency, Amount = Amount }, success, onError);
        } else {
          throw new System.Exception("Caller already in use");
        }
      }
      
      private void success(AdjustCurrencyOutput output) {
        if(onSuccess != null) onSuccess();
      }
    }
    
    public partial class SimpleConnectArgs : IMessage {
      private object cachedSizeId;
      private int cachedSize;
      private string gameIdField;
      private string usernameOrEmailField;
      private string passwordField;
      private System.Collections.Generic.List<string> playerInsightSegmentsField;
      private string clientAPIField;
      private System.Collections.Generic.List<PlayerIOChannel.KeyValuePair> clientInfoField;
      /// <summary>
      /// GameId, UsernameOrEmail and Password simply read and write their backing fields, with no
      /// check for null or empty values.
      /// </summary>
      public string GameId {
        get { return gameIdField; }
        set { gameIdField = value; }
      }
      public string UsernameOrEmail {
        get { return usernameOrEmailField; }
        set { usernameOrEmailField = value; }
      }
      public string Password {
        get { return passwordField; }
        set { passwordField = value; }
      }
    }
  }
}
