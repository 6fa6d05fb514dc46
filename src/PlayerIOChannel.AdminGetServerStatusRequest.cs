/*
 * Decodes and sizes the request message whose fields are an InternalHeader credential at tag 1, a
 * list of Authorizations credentials at tag 2 and a list of AdminAuthorizations strings at tag 3.
 * AuthCred is a credential message with no fields, so it writes nothing and sizes to 0.
 * Deserialize fills the fields tag by tag. CalculateSize counts the bytes of every field that is
 * set and caches the count per sizeCacheId, passing that id down to the nested credentials.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient.Internal;

namespace PlayerIOClient.Internal {
    public abstract partial class PlayerIOChannel {
    
        /// <summary>
        /// The fields of this credential are not known, so it has none: it writes nothing, and
        /// every field that arrives is skipped.
        /// </summary>
        public class AuthCred : IMessage { 
            /// <summary>
            /// CalculateSize keeps the last sizeCacheId it was given, compared by reference, and
            /// the count computed for it.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            
            public void Serialize(ProtocolWriter writer, object sizeCacheId) {
            }
            
            public void Deserialize(ProtocolReader input) {
                WireFormat.WireType wireType;
                int tag;
                while(input.ReadHeader(out tag, out wireType)) {
                    input.Skip(tag, wireType);
                }
            }
            
            public int CalculateSize(object sizeCacheId) {
                // Return size from cache if available
                if (cachedSizeId == sizeCacheId) {
                    return cachedSize;
                }
                
                int numBytes = 0;
                // Set cache
                cachedSizeId = sizeCacheId;
                // The count here is always 0, since nothing is written.
                cachedSize = numBytes;
                return numBytes;
            }
        }
       
        public partial class AdminGetServerStatusRequest { 
            
            public void Deserialize(ProtocolReader input) {
                WireFormat.WireType wireType;
                int tag;
                while(input.ReadHeader(out tag, out wireType)) {
                    // Tags 1 to 3 need the length-delimited wire type; any other wire type throws
                    // InvalidProtocolBufferException with the tag and field name.
                    switch (tag) {
                        case 1:
                            // InternalHeader
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                // A repeated tag 1 replaces the earlier header, so the last one
                                // wins.
                                InternalHeader = input.ReadMessage<AuthCred>(new AuthCred());
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(1, "InternalHeader");
                            break;
                        case 2:
                            // Authorizations
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                // The list is created on the first tag 2 field, so a request
                                // without any leaves Authorizations null.
                                if (m_Authorizations == null) m_Authorizations = new List<AuthCred>();
                                m_Authorizations.Add(input.ReadMessage<AuthCred>(new AuthCred()));
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(2, "Authorizations");
                            break;
                        case 3:
                            // AdminAuthorizations
                            if (wireType == WireFormat.WireType.LengthDelimited) {
                                if (m_AdminAuthorizations == null) m_AdminAuthorizations = new List<string>();
                                // Each tag 3 field appends one string, so the order received is
                                // kept.
                                m_AdminAuthorizations.Add(input.ReadString());
                            }
                            else throw new WireFormat.InvalidProtocolBufferException(3, "AdminAuthorizations");
                            break;
                        default:
                            // Tags other than 1 to 3 are skipped and reading goes on.
                            input.Skip(tag, wireType);
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Counts what Serialize writes: tag 1 when InternalHeader is set, and one tag 2 or 3
            /// per non-null entry. Nested messages are sized under the same sizeCacheId.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // Return size from cache if available
                if (cachedSizeId == sizeCacheId) {
                    // A cached count is returned as is, so a field changed after sizing is counted
                    // again only under a new sizeCacheId.
                    return cachedSize;
                }
                
                int numBytes = 0;
                if (InternalHeader != null) {
                    // The nested credential is sized under the same sizeCacheId, so it caches its
                    // own count under that id too.
                    numBytes += ProtocolSize.GetTagSize(1) + ProtocolSize.GetMessageSize(InternalHeader, sizeCacheId);
                }
                if (Authorizations != null && Authorizations.Count > 0) {
                    foreach (var element in Authorizations) {
                        // Null entries add nothing to the count.
                        if (element != null) {
                            numBytes += ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                if (AdminAuthorizations != null && AdminAuthorizations.Count > 0) {
                    foreach (var element in AdminAuthorizations) {
                        if (element != null) {
                            numBytes += ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(element);
                        }
                    }
                }
                // Set cache
                cachedSizeId = sizeCacheId;
                cachedSize = numBytes;
                return numBytes;
            }
        }
    }
}
