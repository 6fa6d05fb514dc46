/*
 * Defines protobuf-style request and response messages for several admin and cluster calls on
 * PlayerIOChannel, and generic caller classes that send them. Each message writes only its set
 * fields as tag plus value. It reads them back by looping over headers, skipping unknown tags and
 * throwing when a known tag arrives with the wrong wire type. It caches its computed byte size
 * under the identity of a sizeCacheId object. Each ChannelCaller builds a fresh input message from
 * its public fields and sends it through Channel.Call with a fixed method number. Its abstract
 * Convert turns the output into T, either directly in Call or through callbacks in CallAsync.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient.Internal;

namespace PlayerIOClient.Internal {
    public abstract partial class PlayerIOChannel {
    
        public partial class AdminGetServerStatusInputUsedResource : IMessage { 
            
            /// <summary>
            /// Adds the tag size plus the varint size of each counter that is non-zero, so default
            /// values cost nothing, as protobuf leaves them out. Fields are visited in a fixed
            /// order that is not tag order, which does not matter because only the total is kept.
            /// The total is stored under sizeCacheId, so whatever writes this message must emit
            /// exactly the same fields for the size to match the bytes.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // Return size from cache if available
                if (cachedSizeId == sizeCacheId) {
                    // The check is reference equality on the id object. A different id object
                    // forces a full recount even if nothing changed. The same id returns the
                    // stored total even after a field has been edited, so callers must pass a new
                    // id after changing any counter.
                    return cachedSize;
                }
                
                // Only non-zero counters are counted, so a resource with every counter at zero
                // sizes to 0 bytes. With protobuf varints, GameId 7, ServerToClientMessagesSent 3 and
                // ServerToWebserviceRequestsFailed 1 give (1+1) + (1+1) + (2+1) = 7 bytes.
                int numBytes = 0;
                // Each counter is sized as a 32-bit unsigned varint. Under standard protobuf
                // sizing a GameId of 300 needs two varint bytes, so with its one-byte tag this
                // field adds 3.
                if (GameId != 0u) {
                    numBytes += ProtocolSize.GetTagSize(1) + ProtocolSize.GetUInt32Size(GameId);
                }
                // CodeTicks is the one counter compared with 0L and sized as a signed 64-bit
                // varint. Under standard protobuf rules a negative value takes the full ten varint
                // bytes, because int64 is not zigzag-encoded.
                if (CodeTicks != 0L) {
                    numBytes += ProtocolSize.GetTagSize(2) + ProtocolSize.GetInt64Size(CodeTicks);
                }
                if (ServerToClientBytesSent != 0u) {
                    numBytes += ProtocolSize.GetTagSize(3) + ProtocolSize.GetUInt32Size(ServerToClientBytesSent);
                }
                if (ServerToClientBytesReceived != 0u) {
                    numBytes += ProtocolSize.GetTagSize(4) + ProtocolSize.GetUInt32Size(ServerToClientBytesReceived);
                }
                if (ServerToClientMessagesSent != 0u) {
                    // Tags 10 and 11 are checked between tags 4 and 5 here. What matters is that
                    // each field keeps the same tag number wherever this message is written and
                    // sized.
                    numBytes += ProtocolSize.GetTagSize(10) + ProtocolSize.GetUInt32Size(ServerToClientMessagesSent);
                }
                if (ServerToClientMessagesReceived != 0u) {
                    numBytes += ProtocolSize.GetTagSize(11) + ProtocolSize.GetUInt32Size(ServerToClientMessagesReceived);
                }
                if (ServerToWebserviceBytesSent != 0u) {
                    numBytes += ProtocolSize.GetTagSize(5) + ProtocolSize.GetUInt32Size(ServerToWebserviceBytesSent);
                }
                if (ServerToWebserviceBytesReceived != 0u) {
                    numBytes += ProtocolSize.GetTagSize(6) + ProtocolSize.GetUInt32Size(ServerToWebserviceBytesReceived);
                }
                if (ServerToWebserviceRequests != 0u) {
                    // Tags 14 and 15 are the highest that still fit in a one-byte tag, which is
                    // why these two cost less than the next pair.
                    numBytes += ProtocolSize.GetTagSize(14) + ProtocolSize.GetUInt32Size(ServerToWebserviceRequests);
                }
                if (ServerToWebserviceRequestsError != 0u) {
                    numBytes += ProtocolSize.GetTagSize(15) + ProtocolSize.GetUInt32Size(ServerToWebserviceRequestsError);
                }
                if (ServerToWebserviceRequestsFailed != 0u) {
                    // Under the usual protobuf tag layout, tags 1 to 15 take one byte and 16 upward
                    // take two. So ServerToWebserviceRequestsFailed and
                    // ServerToWebserviceRequestsTime cost one byte more per field than
                    // ServerToWebserviceRequests or ServerToWebserviceRequestsError.
                    numBytes += ProtocolSize.GetTagSize(16) + ProtocolSize.GetUInt32Size(ServerToWebserviceRequestsFailed);
                }
                if (ServerToWebserviceRequestsTime != 0u) {
                    numBytes += ProtocolSize.GetTagSize(17) + ProtocolSize.GetUInt32Size(ServerToWebserviceRequestsTime);
                }
                if (ServerToExternalSiteBytesSent != 0u) {
                    // The external-site counters use tags 7, 8 and 12. A new counter needs an
                    // unused tag and the same non-zero test here as where it is written.
                    numBytes += ProtocolSize.GetTagSize(7) + ProtocolSize.GetUInt32Size(ServerToExternalSiteBytesSent);
                }
                if (ServerToExternalSiteBytesReceived != 0u) {
                    numBytes += ProtocolSize.GetTagSize(8) + ProtocolSize.GetUInt32Size(ServerToExternalSiteBytesReceived);
                }
                if (ServerToExternalSiteRequests != 0u) {
                    numBytes += ProtocolSize.GetTagSize(12) + ProtocolSize.GetUInt32Size(ServerToExternalSiteRequests);
                }
                if (ServerCPUAborts != 0u) {
                    // ServerCPUAborts carries tag 9 even though it is checked last.
                    numBytes += ProtocolSize.GetTagSize(9) + ProtocolSize.GetUInt32Size(ServerCPUAborts);
                }
                // Set cache
                cachedSizeId = sizeCacheId;
                // The total is stored only after all sixteen checks, so a later call with the same
                // id returns it without repeating them.
                cachedSize = numBytes;
                return numBytes;
            }
        }
       
        /// <summary>
        /// Response for the server-status call. It carries a State string at tag 1 and any number
        /// of APIEndpoints strings, each written as its own tag-2 entry rather than as one packed
        /// block.
        /// </summary>
        public class AdminGetServerStatusOutput : IMessage { 
            /// <summary>
            /// Identity of the last sizeCacheId passed to CalculateSize. It starts null and is
            /// paired with cachedSize.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            private string m_State;
            /// <summary>
            /// Stays null when no tag-2 entry arrives, so readers of APIEndpoints must handle null
            /// rather than expect an empty list.
            /// </summary>
            private List<string> m_APIEndpoints;

            public string State {
                get { return m_State; }
                set { m_State = value; }
            }

            public List<string> APIEndpoints {
                get { return m_APIEndpoints; }
                set { m_APIEndpoints = value; }
            }
            
            /// <summary>
            /// Writes State and then every non-null endpoint in list order, each as a tag plus a
            /// length-prefixed string. The sizeCacheId argument is unused here because no nested
            /// message is written.
            /// </summary>
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                // Only null leaves the field out. A State of any length, including zero, is
                // written with its tag and length.
                if (m_State != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(m_State);
                }
                if (m_APIEndpoints != null && m_APIEndpoints.Count > 0) {
                    foreach (var item in m_APIEndpoints) {
                        // Null entries are dropped silently, so a list of a, null, b reads back as
                        // a, b. CalculateSize skips the same entries so its total stays equal to
                        // the bytes written.
                        if (item != null) {
                            writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                            writer.WriteString(item);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Reads headers until ReadHeader reports no more and dispatches on the tag number.
            /// Fields may arrive in any order and any number of times.
            /// </summary>
            public void Deserialize(ProtocolReader input) {
                WireFormat.WireType wireType;
                int tag;
                while(input.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            // State
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                // A repeated tag 1 overwrites the earlier value, so the last State
                                // read wins.
                                State = input.ReadString();
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(1, "State");
                            break;
                        case 2:
                            // APIEndpoints
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                // The list is created on the first endpoint and appended to after
                                // that. Calling Deserialize again on the same object adds to the
                                // endpoints already held instead of replacing them.
                                if (m_APIEndpoints == null)m_APIEndpoints = new List<string>();
                                m_APIEndpoints.Add(input.ReadString());
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(2, "APIEndpoints");
                            break;
                        default:
                            // Unknown tags are consumed and ignored, so extra fields from a peer
                            // do not stop the read. A known tag with the wrong wire type throws
                            // instead.
                            input.Skip(tag, wireType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Mirrors Serialize field by field. For State "ok" and endpoints "a", null, "bc",
            /// standard protobuf encoding takes (1+1+2) + (1+1+1) + (1+1+2) = 11 bytes, and this
            /// sum has to reproduce that figure.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // Return size from cache if available
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                
                int numBytes = 0;
                if (m_State != null) {
                    numBytes += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(m_State);
                }
                if (m_APIEndpoints != null && m_APIEndpoints.Count > 0) {
                    foreach (var item in m_APIEndpoints) {
                        if (item != null) {
                            numBytes += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(item);
                        }
                    }
                }
                // Set cache
                cachedSizeId = sizeCacheId;
                cachedSize = numBytes;
                return numBytes;
            }
        }
       
        /// <summary>
        /// Base for typed server-status callers. Its public fields mirror
        /// AdminGetServerStatusInput, and a subclass supplies Convert to turn the response into T.
        /// </summary>
        public abstract class AdminGetServerStatusChannelCaller<T> { 
            public PlayerIOChannel Channel;
            /// <summary>
            /// Set by CallAsync. While it is set, a further CallAsync throws. Call never reads it.
            /// </summary>
            private bool inUse;
            public string ServerId;
            public int AppDomains;
            public int ServerTypes;
            public int MachineCPU;
            public int ProcessCPU;
            public int MemoryUsage;
            public int AvaliableMemory;
            public int FreeMemory;
            /// <summary>
            /// The room and resource lists are passed into the input as they stand when a call
            /// starts. Nothing here checks them for null.
            /// </summary>
            public List<AdminGetServerStatusInputRoom> RunningRooms;
            public List<AdminGetServerStatusInputUsedResource> UsedResources;
            public uint APIRequests;
            public uint APIRequestsError;
            public uint APIRequestsFailed;
            public uint APIRequestsExecuting;
            public uint APIRequestsQueued;
            public uint APIRequestsTime;
            public long ServerUnixTimeUtc;
            /// <summary>
            /// Saved by CallAsync so that success can reach it once the channel replies. Call
            /// leaves it untouched.
            /// </summary>
            private Callback<T> onSuccess;

            /// <summary>
            /// Runs once for each successful response, on both the synchronous and the callback
            /// path.
            /// </summary>
            public abstract T Convert(AdminGetServerStatusOutput output);
            
            /// <summary>
            /// Uses the Channel.Call overload that returns the output, with method number 510, and
            /// passes that output straight to Convert. The input message is rebuilt from the
            /// current field values on every call.
            /// </summary>
            public T Call() {
                return Convert(Channel.Call<AdminGetServerStatusInput, AdminGetServerStatusOutput, PlayerIOError>(510,
                    new AdminGetServerStatusInput() {
                        ServerId = ServerId,
                        AppDomains = AppDomains,
                        ServerTypes = ServerTypes,
                        MachineCPU = MachineCPU,
                        ProcessCPU = ProcessCPU,
                        MemoryUsage = MemoryUsage,
                        AvaliableMemory = AvaliableMemory,
                        FreeMemory = FreeMemory,
                        RunningRooms = RunningRooms,
                        UsedResources = UsedResources,
                        APIRequests = APIRequests,
                        APIRequestsError = APIRequestsError,
                        APIRequestsFailed = APIRequestsFailed,
                        APIRequestsExecuting = APIRequestsExecuting,
                        APIRequestsQueued = APIRequestsQueued,
                        APIRequestsTime = APIRequestsTime,
                        ServerUnixTimeUtc = ServerUnixTimeUtc
                    }));
            }

            /// <summary>
            /// Sends the same request as Call but reports through callbacks. The response goes
            /// through success, which applies Convert. onError is handed to the channel unchanged,
            /// so failures never reach Convert.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                // onSuccess is a single field, so a second request would overwrite the first one's
                // callback. The inUse flag rejects that case by throwing before any channel call.
                if (!inUse) {
                    inUse = true;
                    // Stored before the request is sent, so success can find it even if the
                    // channel replies immediately.
                    this.onSuccess = onSuccess;
                    Channel.Call<AdminGetServerStatusInput, AdminGetServerStatusOutput, PlayerIOError>(510,
                        new AdminGetServerStatusInput() {
                            ServerId = ServerId,
                            AppDomains = AppDomains,
                            ServerTypes = ServerTypes,
                            MachineCPU = MachineCPU,
                            ProcessCPU = ProcessCPU,
                            MemoryUsage = MemoryUsage,
                            AvaliableMemory = AvaliableMemory,
                            FreeMemory = FreeMemory,
                            RunningRooms = RunningRooms,
                            UsedResources = UsedResources,
                            APIRequests = APIRequests,
                            APIRequestsError = APIRequestsError,
                            APIRequestsFailed = APIRequestsFailed,
                            APIRequestsExecuting = APIRequestsExecuting,
                            APIRequestsQueued = APIRequestsQueued,
                            APIRequestsTime = APIRequestsTime,
                            ServerUnixTimeUtc = ServerUnixTimeUtc
                        }, success, onError);
                } else throw new Exception("Caller already in use");
            }

            /// <summary>
            /// The channel's success callback. It converts first and only then calls onSuccess, and
            /// only if one was given, so Convert still runs when onSuccess is null.
            /// </summary>
            private void success(AdminGetServerStatusOutput output) {
                T result = Convert(output);
                if (onSuccess != null)
                    onSuccess(result);
            }
        }
       
        /// <summary>
        /// Request for method 513 with three optional strings at tags 1 to 3. A null property is
        /// left out of both the written bytes and the computed size.
        /// </summary>
        public class AdminGetServerDeploymentInput : IMessage { 
            private string m_ClusterAccessKey;
            private string m_GameCodeId;
            private string m_MachineId;
            private int cachedSize;
            private object cachedSizeId;

            public string ClusterAccessKey {
                get { return m_ClusterAccessKey; }
                set { m_ClusterAccessKey = value; }
            }

            public string GameCodeId {
                get { return m_GameCodeId; }
                set { m_GameCodeId = value; }
            }

            public string MachineId {
                get { return m_MachineId; }
                set { m_MachineId = value; }
            }

            /// <summary>
            /// Writes the fields in tag order 1, 2, 3. The reader below accepts them in any order.
            /// </summary>
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                if (m_ClusterAccessKey != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(m_ClusterAccessKey);
                }
                if (m_GameCodeId != null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(m_GameCodeId);
                }
                if (m_MachineId != null) {
                    writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(m_MachineId);
                }
            }

            public void Deserialize(ProtocolReader input) {
                WireFormat.WireType wireType;
                int tag;
                while(input.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            // ClusterAccessKey
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                // Goes through the property setter, which just stores the value. A
                                // later duplicate tag replaces it.
                                ClusterAccessKey = input.ReadString();
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(1, "ClusterAccessKey");
                            break;
                        case 2:
                            // GameCodeId
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                GameCodeId = input.ReadString();
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(2, "GameCodeId");
                            break;
                        case 3:
                            // MachineId
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                MachineId = input.ReadString();
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(3, "MachineId");
                            break;
                        default:
                            // Skipping lets this reader pass over fields it has no case for
                            // without failing.
                            input.Skip(tag, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Each non-null string adds its tag size plus GetStringSize. With all three null the
            /// result is 0, matching the empty output of Serialize.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // Return size from cache if available
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                
                int numBytes = 0;
                if (m_ClusterAccessKey != null) {
                    numBytes += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(m_ClusterAccessKey);
                }
                if (m_GameCodeId != null) {
                    numBytes += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(m_GameCodeId);
                }
                if (m_MachineId != null) {
                    numBytes += ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(m_MachineId);
                }
                // Set cache
                cachedSizeId = sizeCacheId;
                cachedSize = numBytes;
                return numBytes;
            }
        }
       
        /// <summary>
        /// Response listing file URLs as repeated tag-1 strings.
        /// </summary>
        public class AdminGetServerDeploymentOutput : IMessage { 
            private object cachedSizeId;
            private int cachedSize;
            private List<string> m_FileUrls;

            public List<string> FileUrls {
                get { return m_FileUrls; }
                set { m_FileUrls = value; }
            }
            
            /// <summary>
            /// Writes one tag-1 entry per non-null URL in list order, which is the order
            /// Deserialize rebuilds.
            /// </summary>
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                if (m_FileUrls != null && m_FileUrls.Count > 0) {
                    foreach (var item in m_FileUrls) {
                        if (item != null) {
                            writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                            writer.WriteString(item);
                        }
                    }
                }
            }
            
            public void Deserialize(ProtocolReader input) {
                WireFormat.WireType wireType;
                int tag;
                while(input.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            // FileUrls
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                // Created on the first URL. A response with no URLs leaves
                                // FileUrls null, and a second Deserialize on the same object
                                // appends to the list.
                                if (m_FileUrls == null)m_FileUrls = new List<string>();
                                m_FileUrls.Add(input.ReadString());
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(1, "FileUrls");
                            break;
                        default:
                            input.Skip(tag, wireType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Counts only the entries Serialize writes. Two non-null URLs of 10 and 20 ASCII
            /// characters take (1+1+10) + (1+1+20) = 34 bytes under standard encoding.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // Return size from cache if available
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                
                int numBytes = 0;
                if (m_FileUrls != null && m_FileUrls.Count > 0) {
                    foreach (var item in m_FileUrls) {
                        if (item != null) {
                            numBytes += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(item);
                        }
                    }
                }
                // Set cache
                cachedSizeId = sizeCacheId;
                cachedSize = numBytes;
                return numBytes;
            }
        }
       
        /// <summary>
        /// Caller for method 513. ClusterAccessKey, GameCodeId and MachineId are copied into a
        /// fresh AdminGetServerDeploymentInput each time a call starts.
        /// </summary>
        public abstract class AdminGetServerDeploymentChannelCaller<T> { 
            public PlayerIOChannel Channel;
            private bool inUse;
            public string ClusterAccessKey;
            public string GameCodeId;
            public string MachineId;
            private Callback<T> onSuccess;

            public abstract T Convert(AdminGetServerDeploymentOutput output);
            
            /// <summary>
            /// Synchronous path: no inUse check and no stored callback.
            /// </summary>
            public T Call() {
                return Convert(Channel.Call<AdminGetServerDeploymentInput, AdminGetServerDeploymentOutput, PlayerIOError>(513,
                    new AdminGetServerDeploymentInput() {
                        ClusterAccessKey = ClusterAccessKey,
                        GameCodeId = GameCodeId,
                        MachineId = MachineId
                    }));
            }

            /// <summary>
            /// Same guard as the other callers. The request is sent only while inUse is clear;
            /// otherwise an Exception is thrown before the channel is touched.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<AdminGetServerDeploymentInput, AdminGetServerDeploymentOutput, PlayerIOError>(513,
                        new AdminGetServerDeploymentInput() {
                            ClusterAccessKey = ClusterAccessKey,
                            GameCodeId = GameCodeId,
                            MachineId = MachineId
                        }, success, onError);
                } else throw new Exception("Caller already in use");
            }

            /// <summary>
            /// Runs Convert on the response, then forwards the result if onSuccess is non-null.
            /// </summary>
            private void success(AdminGetServerDeploymentOutput output) {
                T result = Convert(output);
                if (onSuccess != null)
                    onSuccess(result);
            }
        }
       
        /// <summary>
        /// Request for method 524, carrying Username at tag 1 and Password at tag 2 as
        /// length-delimited strings.
        /// </summary>
        public class AdminDirectGetPublishKeyInput : IMessage { 
            private string m_Username;
            private string m_Password;
            private int cachedSize;
            private object cachedSizeId;

            public string Username {
                get { return m_Username; }
                set { m_Username = value; }
            }

            public string Password {
                get { return m_Password; }
                set { m_Password = value; }
            }

            /// <summary>
            /// Each string is written as given, and null leaves the field out.
            /// </summary>
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                if (m_Username != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(m_Username);
                }
                if (m_Password != null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(m_Password);
                }
            }

            /// <summary>
            /// Unknown tags are skipped. A tag 1 or 2 whose wire type is not length-delimited
            /// throws InvalidProtocolBufferException naming that field.
            /// </summary>
            public void Deserialize(ProtocolReader input) {
                WireFormat.WireType wireType;
                int tag;
                while(input.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            // Username
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                Username = input.ReadString();
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(1, "Username");
                            break;
                        case 2:
                            // Password
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                Password = input.ReadString();
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(2, "Password");
                            break;
                        default:
                            input.Skip(tag, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// With Username null and a Password of 5 ASCII characters, standard encoding gives 1 +
            /// 1 + 5 = 7 bytes, all from tag 2.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // Return size from cache if available
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                
                int numBytes = 0;
                if (m_Username != null) {
                    numBytes += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(m_Username);
                }
                if (m_Password != null) {
                    numBytes += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(m_Password);
                }
                // Set cache
                cachedSizeId = sizeCacheId;
                cachedSize = numBytes;
                return numBytes;
            }
        }
       
        /// <summary>
        /// Response with ClusterAccessKey at tag 1 and Username at tag 2. Either one stays null if
        /// absent from the bytes.
        /// </summary>
        public class AdminDirectGetPublishKeyOutput : IMessage { 
            private object cachedSizeId;
            private int cachedSize;
            private string m_ClusterAccessKey;
            private string m_Username;

            public string ClusterAccessKey {
                get { return m_ClusterAccessKey; }
                set { m_ClusterAccessKey = value; }
            }

            public string Username {
                get { return m_Username; }
                set { m_Username = value; }
            }
            
            /// <summary>
            /// Writes in tag order. Field order has no effect on the size computed below.
            /// </summary>
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                if (m_ClusterAccessKey != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(m_ClusterAccessKey);
                }
                if (m_Username != null) {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(m_Username);
                }
            }
            
            public void Deserialize(ProtocolReader input) {
                WireFormat.WireType wireType;
                int tag;
                while(input.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            // ClusterAccessKey
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                ClusterAccessKey = input.ReadString();
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(1, "ClusterAccessKey");
                            break;
                        case 2:
                            // Username
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                Username = input.ReadString();
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(2, "Username");
                            break;
                        default:
                            input.Skip(tag, wireType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Follows the same rule as Serialize: a null string adds nothing.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // Return size from cache if available
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                
                int numBytes = 0;
                if (m_ClusterAccessKey != null) {
                    numBytes += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(m_ClusterAccessKey);
                }
                if (m_Username != null) {
                    numBytes += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(m_Username);
                }
                // Set cache
                cachedSizeId = sizeCacheId;
                cachedSize = numBytes;
                return numBytes;
            }
        }
       
        /// <summary>
        /// Caller for method 524. Username and Password are read from its public fields when the
        /// call starts.
        /// </summary>
        public abstract class AdminDirectGetPublishKeyChannelCaller<T> { 
            public PlayerIOChannel Channel;
            private bool inUse;
            public string Username;
            public string Password;
            private Callback<T> onSuccess;

            public abstract T Convert(AdminDirectGetPublishKeyOutput output);
            
            /// <summary>
            /// Returns Convert applied to the response of Channel.Call for method 524.
            /// </summary>
            public T Call() {
                return Convert(Channel.Call<AdminDirectGetPublishKeyInput, AdminDirectGetPublishKeyOutput, PlayerIOError>(524,
                    new AdminDirectGetPublishKeyInput() {
                        Username = Username,
                        Password = Password
                    }));
            }

            /// <summary>
            /// Callback path guarded by inUse, as in the other callers.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<AdminDirectGetPublishKeyInput, AdminDirectGetPublishKeyOutput, PlayerIOError>(524,
                        new AdminDirectGetPublishKeyInput() {
                            Username = Username,
                            Password = Password
                        }, success, onError);
                } else throw new Exception("Caller already in use");
            }

            /// <summary>
            /// Converts the response, then forwards it if a success callback was stored.
            /// </summary>
            private void success(AdminDirectGetPublishKeyOutput output) {
                T result = Convert(output);
                if (onSuccess != null)
                    onSuccess(result);
            }
        }
       
        /// <summary>
        /// Request with no fields. Serialize writes nothing and CalculateSize yields 0, so the body
        /// sent for method 533 is empty.
        /// </summary>
        public class ClusterGetMessageInput : IMessage { 
            private int cachedSize;
            private object cachedSizeId;
            
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
            }
            
            /// <summary>
            /// Still consumes every incoming field through Skip, so bytes that carry fields are
            /// read without error and ignored.
            /// </summary>
            public void Deserialize(ProtocolReader input) {
                WireFormat.WireType wireType;
                int tag;
                while(input.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        default:
                            input.Skip(tag, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Caches 0 under sizeCacheId, following the same pattern as the messages that have
            /// fields.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // Return size from cache if available
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                
                int numBytes = 0;
                // Set cache
                cachedSizeId = sizeCacheId;
                cachedSize = numBytes;
                return numBytes;
            }
        }
       
        /// <summary>
        /// Response holding one optional Message string at tag 1.
        /// </summary>
        public class ClusterGetMessageOutput : IMessage { 
            private object cachedSizeId;
            private int cachedSize;
            private string m_Message;

            public string Message {
                get { return m_Message; }
                set { m_Message = value; }
            }
            
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                if (m_Message != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(m_Message);
                }
            }
            
            public void Deserialize(ProtocolReader input) {
                WireFormat.WireType wireType;
                int tag;
                while(input.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            // Message
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                // If tag 1 appears more than once, the last value read wins.
                                Message = input.ReadString();
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(1, "Message");
                            break;
                        default:
                            input.Skip(tag, wireType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Gives 0 when Message is null; otherwise the tag plus the length-prefixed string.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // Return size from cache if available
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                
                int numBytes = 0;
                if (m_Message != null) {
                    numBytes += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(m_Message);
                }
                // Set cache
                cachedSizeId = sizeCacheId;
                cachedSize = numBytes;
                return numBytes;
            }
        }
       
        /// <summary>
        /// Caller for method 533. It has no input fields, so each call sends a new, empty
        /// ClusterGetMessageInput.
        /// </summary>
        public abstract class ClusterGetMessageChannelCaller<T> { 
            public PlayerIOChannel Channel;
            private bool inUse;
            private Callback<T> onSuccess;

            public abstract T Convert(ClusterGetMessageOutput output);
            
            public T Call() {
                return Convert(Channel.Call<ClusterGetMessageInput, ClusterGetMessageOutput, PlayerIOError>(533,
                    new ClusterGetMessageInput()));
            }

            /// <summary>
            /// Callback path. It throws if inUse is already set, and otherwise stores onSuccess and
            /// sends the empty request.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<ClusterGetMessageInput, ClusterGetMessageOutput, PlayerIOError>(533,
                        new ClusterGetMessageInput(), success, onError);
                } else throw new Exception("Caller already in use");
            }

            /// <summary>
            /// Converts the response, then forwards it if onSuccess was given.
            /// </summary>
            private void success(ClusterGetMessageOutput output) {
                T result = Convert(output);
                if (onSuccess != null)
                    onSuccess(result);
            }
        }
       
        /// <summary>
        /// Request for method 540 with one optional MachineId at tag 1.
        /// </summary>
        public class ClusterGetServerStatusInput : IMessage { 
            private string m_MachineId;
            private int cachedSize;
            private object cachedSizeId;

            public string MachineId {
                get { return m_MachineId; }
                set { m_MachineId = value; }
            }

            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                if (m_MachineId != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(m_MachineId);
                }
            }

            public void Deserialize(ProtocolReader input) {
                WireFormat.WireType wireType;
                int tag;
                while(input.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            // MachineId
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                MachineId = input.ReadString();
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(1, "MachineId");
                            break;
                        default:
                            input.Skip(tag, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Gives 0 when MachineId is null; otherwise the tag plus the length-prefixed string.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // Return size from cache if available
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                
                int numBytes = 0;
                if (m_MachineId != null) {
                    numBytes += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(m_MachineId);
                }
                // Set cache
                cachedSizeId = sizeCacheId;
                cachedSize = numBytes;
                return numBytes;
            }
        }
       
        /// <summary>
        /// Response listing ports as repeated int32 values at tag 1. Each value has its own tag
        /// rather than being packed into one length-delimited block.
        /// </summary>
        public class ClusterGetServerStatusOutput : IMessage { 
            private object cachedSizeId;
            private int cachedSize;
            private List<int> m_ListenPorts;

            public List<int> ListenPorts {
                get { return m_ListenPorts; }
                set { m_ListenPorts = value; }
            }
            
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                if (m_ListenPorts != null && m_ListenPorts.Count > 0) {
                    // Integers cannot be null, so unlike the string lists every element is
                    // written, zero and negative values included.
                    foreach (var item in m_ListenPorts) {
                        writer.WriteTag(1, WireFormat.WireType.Varint);
                        writer.WriteInt32(item);
                    }
                }
            }
            
            public void Deserialize(ProtocolReader input) {
                WireFormat.WireType wireType;
                int tag;
                while(input.ReadHeader(out tag, out wireType)) {
                    switch (tag) {
                        case 1:
                            // ListenPorts
                            if (wireType == WireFormat.WireType.Varint) {
                                if (m_ListenPorts == null) m_ListenPorts = new List<int>();
                                m_ListenPorts.Add(input.ReadInt32());
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(1, "ListenPorts");
                            break;
                        default:
                            input.Skip(tag, wireType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Under standard varint sizes, ports 80 and 8080 give (1+1) + (1+2) = 5 bytes, because
            /// 80 fits in one byte and 8080 needs two. A negative value would take ten.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // Return size from cache if available
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                
                int numBytes = 0;
                if (m_ListenPorts != null && m_ListenPorts.Count > 0) {
                    foreach (var item in m_ListenPorts) {
                        numBytes += ProtocolSize.GetTagSize(1) + ProtocolSize.GetInt32Size(item);
                    }
                }
                // Set cache
                cachedSizeId = sizeCacheId;
                cachedSize = numBytes;
                return numBytes;
            }
        }
       
        /// <summary>
        /// Caller for method 540. MachineId is copied into a fresh ClusterGetServerStatusInput on
        /// each call.
        /// </summary>
        public abstract class ClusterGetServerStatusChannelCaller<T> { 
            public PlayerIOChannel Channel;
            private bool inUse;
            public string MachineId;
            private Callback<T> onSuccess;

            public abstract T Convert(ClusterGetServerStatusOutput output);
            
            public T Call() {
                return Convert(Channel.Call<ClusterGetServerStatusInput, ClusterGetServerStatusOutput, PlayerIOError>(540,
                    new ClusterGetServerStatusInput() {
                        MachineId = MachineId
                    }));
            }

            /// <summary>
            /// Callback path with the same inUse guard. The error callback goes straight to the
            /// channel.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
                if (!inUse) {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<ClusterGetServerStatusInput, ClusterGetServerStatusOutput, PlayerIOError>(540,
                        new ClusterGetServerStatusInput() {
                            MachineId = MachineId
                        }, success, onError);
                } else throw new Exception("Caller already in use");
            }

            /// <summary>
            /// Converts the response, then forwards it if onSuccess was given.
            /// </summary>
            private void success(ClusterGetServerStatusOutput output) {
                T result = Convert(output);
                if (onSuccess != null)
                    onSuccess(result);
            }
        }

        /// <summary>
        /// Message with no fields. It writes nothing, sizes to 0 and discards everything it reads.
        /// </summary>
        public class Empty : IMessage { 
            private int cachedSize;
            private object cachedSizeId;
            
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
            }
            
            public void Deserialize(ProtocolReader input) {
                WireFormat.WireType wireType;
                int tag;
                while(input.ReadHeader(out tag, out wireType)) {
                    // There is no switch, so every field is skipped whatever its tag or wire type.
                    // This reader never throws InvalidProtocolBufferException itself.
                    input.Skip(tag, wireType);
                }
            }
            
            /// <summary>
            /// Always computes 0 and caches it under the given id.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // Return size from cache if available
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                
                int numBytes = 0;
                // Set cache
                cachedSizeId = sizeCacheId;
                cachedSize = numBytes;
                return numBytes;
            }
        }
       
        public partial class AdminGetServerStatusRequest : IMessage { 
            /// <summary>
            /// Identity of the last size id, shared by the size cache of this message.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            /// <summary>
            /// Single nested AuthCred, written at tag 1 when present.
            /// </summary>
            private AuthCred m_InternalHeader;
            private List<AuthCred> m_Authorizations;
            private List<string> m_AdminAuthorizations;

            public AuthCred InternalHeader {
                get { return m_InternalHeader; }
                set { m_InternalHeader = value; }
            }

            public List<AuthCred> Authorizations {
                get { return m_Authorizations; }
                set { m_Authorizations = value; }
            }

            public List<string> AdminAuthorizations {
                get { return m_AdminAuthorizations; }
                set { m_AdminAuthorizations = value; }
            }
            
            /// <summary>
            /// Writes InternalHeader, then each non-null AuthCred in Authorizations, then each
            /// non-null string in AdminAuthorizations. The same sizeCacheId is passed to every
            /// nested WriteMessage.
            /// </summary>
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
                // Reads through the properties instead of the m_ fields. The getters only return
                // those fields, so the result is the same.
                if (InternalHeader != null) {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteMessage(InternalHeader, sizeCacheId);
                }
                if (Authorizations != null && Authorizations.Count > 0) {
                    foreach (var element in Authorizations) {
                        // Null AuthCred entries are skipped, so list positions are not kept on the
                        // wire.
                        if (element != null) {
                            writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
                if (AdminAuthorizations != null && AdminAuthorizations.Count > 0) {
                    foreach (var element in AdminAuthorizations) {
                        if (element != null) {
                            // Admin authorizations are plain strings at tag 3, not nested
                            // messages, so WriteString is used here instead of WriteMessage.
                            writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
                            writer.WriteString(element);
                        }
                    }
                }
            }
        }
    }
}
