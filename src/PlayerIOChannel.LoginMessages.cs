/*
 * Wraps a set of numbered remote calls on the channel, each as a blocking overload that returns
 * the reply and a callback overload that delivers it, and defines the login request and reply
 * messages with their hand-written wire encoding. Each method builds an argument message and
 * passes it to Call with a numeric method id and PlayerIOError as the error type, then returns one
 * field of the reply or the whole reply. Caller<T> gathers login arguments in public fields,
 * copies them into a LoginArgs and turns the LoginOutput into T through its abstract Convert. The
 * message classes share one pattern: Serialize writes the set fields in ascending field order,
 * Deserialize reads them back in any order, and CalculateSize counts the same bytes and caches the
 * total against a token. GetError decodes an error stream into the requested exception type.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// Blocking form of call 524: sends the username and password and returns the whole reply
        /// unchanged, so the caller reads whatever fields it needs from
        /// AdminDirectGetPublishKeyOutput.
        /// </summary>
        public AdminDirectGetPublishKeyOutput DevServerLogin(string username, string password)
        {
            return Call<AdminDirectGetPublishKeyInput, AdminDirectGetPublishKeyOutput, PlayerIOError>(524, new AdminDirectGetPublishKeyInput
            {
                Username = username, Password = password
            });
        }

        /// <summary>
        /// Callback form of call 524. A null onSuccess is passed on as a null success callback, so
        /// a successful reply is then dropped, while onError is handed to Call as given.
        /// </summary>
        public void DevServerLogin(string username, string password, Callback<AdminDirectGetPublishKeyOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<AdminDirectGetPublishKeyInput, AdminDirectGetPublishKeyOutput, PlayerIOError>(524, new AdminDirectGetPublishKeyInput
            {
                Username = username, Password = password
            }, onSuccess == null ? null : new Callback<AdminDirectGetPublishKeyOutput>(output => onSuccess.Invoke(output)), onError);
        }

        /// <summary>
        /// Blocking form of call 533, which sends an empty ClusterGetMessageInput and returns only
        /// the Message string of the reply.
        /// </summary>
        public string WebserviceOnlineTest()
        {
            ClusterGetMessageOutput output = Call<ClusterGetMessageInput, ClusterGetMessageOutput, PlayerIOError>(533, new ClusterGetMessageInput());
            // Only the Message text is handed back; the rest of the reply object goes unused.
            return output.Message;
        }

        /// <summary>
        /// Same call as the blocking overload, but the wrapper lambda unpacks output.Message before
        /// handing it to onSuccess, so both overloads give the caller the same string.
        /// </summary>
        public void WebserviceOnlineTest(Callback<string> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<ClusterGetMessageInput, ClusterGetMessageOutput, PlayerIOError>(533, new ClusterGetMessageInput(),
                onSuccess == null ? null : new Callback<ClusterGetMessageOutput>(output => onSuccess.Invoke(output.Message)), onError);
        }

        /// <summary>
        /// Blocking form of call 540: asks about the given machine id and returns the ListenPorts
        /// list from the reply.
        /// </summary>
        public List<int> GetServerInfo(string machineId)
        {
            ClusterGetServerStatusOutput output = Call<ClusterGetServerStatusInput, ClusterGetServerStatusOutput, PlayerIOError>(540, new ClusterGetServerStatusInput
            {
                MachineId = machineId
            });
            // May be null rather than an empty list when the reply carried no ports, for the same
            // reason given on the callback overload below.
            return output.ListenPorts;
        }

        public void GetServerInfo(string machineId, Callback<List<int>> onSuccess, Callback<PlayerIOError> onError)
        {
            // The callback receives output.ListenPorts directly. This list may be null if the reply
            // carried no ports, because empty repeated fields are never written.
            Call<ClusterGetServerStatusInput, ClusterGetServerStatusOutput, PlayerIOError>(540, new ClusterGetServerStatusInput
            {
                MachineId = machineId
            }, onSuccess == null ? null : new Callback<ClusterGetServerStatusOutput>(output => onSuccess.Invoke(output.ListenPorts)), onError);
        }

        /// <summary>
        /// Blocking form of call 601 with an empty SocialRefreshArgs; the whole SocialRefreshOutput
        /// is returned.
        /// </summary>
        public SocialRefreshOutput SocialRefresh()
        {
            return Call<SocialRefreshArgs, SocialRefreshOutput, PlayerIOError>(601, new SocialRefreshArgs());
        }

        /// <summary>
        /// The lambda passes the reply straight through; it exists only so that a null onSuccess
        /// becomes a null callback instead of a delegate that would fail when invoked.
        /// </summary>
        public void SocialRefresh(Callback<SocialRefreshOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<SocialRefreshArgs, SocialRefreshOutput, PlayerIOError>(601, new SocialRefreshArgs(),
                onSuccess == null ? null : new Callback<SocialRefreshOutput>(output => onSuccess.Invoke(output)), onError);
        }

        /// <summary>
        /// Blocking form of call 604: the userIds list is placed in the request as given, and the
        /// Profiles list of the reply is returned.
        /// </summary>
        public List<SocialProfile> SocialLoadProfiles(List<string> userIds)
        {
            SocialLoadProfilesOutput output = Call<SocialLoadProfilesArgs, SocialLoadProfilesOutput, PlayerIOError>(604, new SocialLoadProfilesArgs
            {
                UserIds = userIds
            });
            return output.Profiles;
        }

        /// <summary>
        /// Callback form of call 604; onSuccess receives output.Profiles, not the whole reply
        /// object.
        /// </summary>
        public void SocialLoadProfiles(List<string> userIds, Callback<List<SocialProfile>> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<SocialLoadProfilesArgs, SocialLoadProfilesOutput, PlayerIOError>(604, new SocialLoadProfilesArgs
            {
                UserIds = userIds
            }, onSuccess == null ? null : new Callback<SocialLoadProfilesOutput>(output => onSuccess.Invoke(output.Profiles)), onError);
        }

        /// <summary>
        /// Picks the decoder by comparing E against the two error types at run time, because a
        /// generic method cannot branch on its type argument any other way. The stream is read from
        /// its current position by ProtocolSerializer, so it must be positioned at the start of the
        /// error message.
        /// </summary>
        public static E GetError<E>(Stream errorStream) where E : Exception
        {
            // LoginErrorOutput carries a plain int, which is cast to ErrorCode as it stands; a
            // code with no named ErrorCode member still converts, since C# enum casts are not
            // checked.
            if (typeof(E) == typeof(PlayerIOError))
            {
                LoginErrorOutput error = ProtocolSerializer.Deserialize<LoginErrorOutput>(errorStream);
                return new PlayerIOError((ErrorCode)error.ErrorCode, error.Message) as E;
            }
            // The registration error adds four per-field texts (username, password, email,
            // captcha) to the code and message, and all four are passed to the exception in that
            // order.
            if (typeof(E) == typeof(PlayerIORegistrationError))
            {
                RegistrationErrorOutput error = ProtocolSerializer.Deserialize<RegistrationErrorOutput>(errorStream);
                return new PlayerIORegistrationError((ErrorCode)error.ErrorCode, error.Message, error.UsernameError, error.PasswordError, error.EmailError, error.CaptchaError) as E;
            }
            // The `as E` cast yields this Exception only when E is Exception itself; for any other
            // E that is neither of the two types above, `as` produces null and the method returns
            // null.
            return new Exception("Unexpected error type: " + typeof(E)) as E;
        }

        /// <summary>
        /// Holds the arguments of call 10 in public fields and gives a blocking Call and a callback
        /// CallAsync; a subclass supplies Convert, which decides what T each successful LoginOutput
        /// turns into.
        /// </summary>
        public abstract class Caller<T>
        {
            /// <summary>
            /// Must be set before Call or CallAsync, since both go through Channel.Call and read
            /// nothing else to reach the server.
            /// </summary>
            public PlayerIOChannel Channel;

            /// <summary>
            /// Set by the first CallAsync and never cleared in this class, so each Caller instance
            /// accepts only one CallAsync; the blocking Call does not look at it.
            /// </summary>
            private bool inUse;

            /// <summary>
            /// Stored by CallAsync so that the success method, which Channel.Call invokes with only
            /// the LoginOutput, can still reach the caller's callback.
            /// </summary>
            private Callback<T> onSuccess;


			#region args

			/// <summary>
			/// The fields in this region are copied one by one into LoginArgs at call time, so
			/// changes made after Call or CallAsync starts do not reach the request.
			/// </summary>
			public string GameId;

			public string ConnectionId;

			public string UserId;

			public string Auth;

			public string PartnerId;

			/// <summary>
			/// The list reference itself is copied into LoginArgs, not its contents, so the request
			/// and this field share one list.
			/// </summary>
			public List<string> PlayerInsightSegments;

			public string ClientAPI;

			/// <summary>
			/// A dictionary here, unlike the LoginArgs property, because PlayerIOConvert.Convert
			/// turns it into the list of key/value messages the wire format carries.
			/// </summary>
			public Dictionary<string, string> ClientInfo;

			#endregion

			/// <summary>
			/// Runs on every successful reply, in both Call and the success handler, and its result
			/// is what each caller of this class receives.
			/// </summary>
			public abstract T Convert(LoginOutput output);

            /// <summary>
            /// Blocking login: builds the LoginArgs, waits for Channel.Call to return the
            /// LoginOutput, and hands that reply to Convert; errors surface from Channel.Call
            /// rather than being caught here.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<LoginArgs, LoginOutput, PlayerIOError>(10, new LoginArgs
				{
					GameId = this.GameId, ConnectionId = this.ConnectionId, UserId = this.UserId, Auth = this.Auth, PartnerId = this.PartnerId, PlayerInsightSegments = this.PlayerInsightSegments, ClientAPI = this.ClientAPI, ClientInfo = PlayerIOConvert.Convert(this.ClientInfo)
				}));
            }

            /// <summary>
            /// The inUse check and set happen without a lock, so two threads calling CallAsync on
            /// one instance at the same moment could both pass the check.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (inUse == false)
                {
                    inUse = true;

                    // Stored before the call starts so it is already in place if Channel.Call
                    // invokes success before returning.
                    this.onSuccess = onSuccess;

                    // Passes the private success method, not onSuccess, so that Convert runs
                    // before the caller sees the result; onError goes straight through.
                    Channel.Call<LoginArgs, LoginOutput, PlayerIOError>(10, new LoginArgs
					{
						GameId = this.GameId, ConnectionId = this.ConnectionId, UserId = this.UserId, Auth = this.Auth, PartnerId = this.PartnerId, PlayerInsightSegments = this.PlayerInsightSegments, ClientAPI = this.ClientAPI, ClientInfo = PlayerIOConvert.Convert(this.ClientInfo)
					}, success, onError);
                    return;
                }
                // Reached when inUse is already true, which after the first CallAsync is every
                // later call on this instance.
                throw new Exception("Caller already in use");
            }

            /// <summary>
            /// Converts the reply even when onSuccess is null, so any side effects of Convert
            /// happen whether or not anyone listens.
            /// </summary>
            private void success(LoginOutput output)
            {
                 T convInput = Convert(output);
                 if (onSuccess != null) onSuccess.Invoke(convInput);
            }
        }

        /// <summary>
        /// Request message of call 10. Fields are numbered 1 to 8; numbers 6 and 8 are repeated,
        /// one entry written per list element.
        /// </summary>
        public class LoginArgs : IMessage
        {
            /// <summary>
            /// Pairs with cachedSize: the size is reused only while CalculateSize is asked again
            /// with the very same token object, compared by reference.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;

			private string gameId;
			private string connectionId;
			private string userId;
			private string auth;
			private string partnerId;
			private List<string> playerInsightSegments;
			private string clientAPI;
			private List<PlayerIOChannel.KeyValuePair> clientInfo;

			public string GameId
			{
			  get
			  {
			    return this.gameId;
			  }
			  set
			  {
			    this.gameId = value;
			  }
			}

			public string ConnectionId
			{
			  get
			  {
			    return this.connectionId;
			  }
			  set
			  {
			    this.connectionId = value;
			  }
			}

			public string UserId
			{
			  get
			  {
			    return this.userId;
			  }
			  set
			  {
			    this.userId = value;
			  }
			}

			public string Auth
			{
			  get
			  {
			    return this.auth;
			  }
			  set
			  {
			    this.auth = value;
			  }
			}

			public string PartnerId
			{
			  get
			  {
			    return this.partnerId;
			  }
			  set
			  {
			    this.partnerId = value;
			  }
			}

			public List<string> PlayerInsightSegments
			{
				get
				{
				return this.playerInsightSegments;
				}
				set
				{
				this.playerInsightSegments = value;
				}
			}
			
			public string ClientAPI
			{
			  get
			  {
			    return this.clientAPI;
			  }
			  set
			  {
			    this.clientAPI = value;
			  }
			}

			public List<PlayerIOChannel.KeyValuePair> ClientInfo
			{
				get
				{
				return this.clientInfo;
				}
				set
				{
				this.clientInfo = value;
				}
			}

			/// <summary>
			/// Writes only the fields that are set, in the same order and with the same rules as
			/// CalculateSize, so the byte count that method reports matches what is written here.
			/// </summary>
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                if (this.GameId != null)
                {
                    // Under the protobuf encoding these calls follow, the tag for field 1 with a
                    // length-delimited type is one byte, (1 << 3) | 2 = 10, followed by the
                    // string's length and its UTF-8 bytes.
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(this.GameId);
                }
                if (this.ConnectionId != null)
                {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(this.ConnectionId);
                }
				if (this.UserId != null)
				{
					writer.WriteTag(3, WireFormat.WireType.LengthDelimited);
					writer.WriteString(this.UserId);
				}
				if (this.Auth != null)
				{
					writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
					writer.WriteString(this.Auth);
				}
				if (this.PartnerId != null)
				{
					writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
					writer.WriteString(this.PartnerId);
				}
				// An empty list and a null list both write nothing, so after a round trip an empty
				// list comes back as null.
				if (this.PlayerInsightSegments != null && this.PlayerInsightSegments.Count > 0)
				{
					foreach (string element in PlayerInsightSegments)
					{
						// Null entries are skipped without a placeholder, so a list of ["a", null,
						// "b"] arrives on the other side as ["a", "b"].
						if (element != null)
						{
							writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
							writer.WriteString(element);
						}
					}
				}
				if (this.ClientAPI != null)
				{
					writer.WriteTag(7, WireFormat.WireType.LengthDelimited);
					writer.WriteString(this.ClientAPI);
				}
				// Each pair is written as its own field 8 entry with a nested message body; the
				// same sizeCacheId is passed down so the nested sizes are cached against the same
				// token.
				if (this.ClientInfo != null && this.ClientInfo.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair element in ClientInfo)
					{
						if (element != null)
						{
							writer.WriteTag(8, WireFormat.WireType.LengthDelimited);
							writer.WriteMessage(element, sizeCacheId);
						}
					}
				}
            }

			/// <summary>
			/// Reads fields in any order until the stream ends. A known field number that arrives
			/// with the wrong wire type throws ProtocolErrors.ParseException instead of being
			/// guessed at.
			/// </summary>
			public void Deserialize(ProtocolReader reader)
            {
                int field;
                WireFormat.WireType wire;
                // ReadHeader returning false ends the loop, so a message with no fields leaves
                // every property at its default: null strings and null lists.
                while (reader.ReadHeader(out field, out wire))
                {
                    switch (field)
                    {
                        case 1:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								// A singular field that appears more than once keeps the last
								// value read, since each occurrence simply overwrites the
								// property.
								this.GameId = reader.ReadString();
							}
							else
							{
								throw new ProtocolErrors.ParseException(1, "GameId");
							}
							break;
                        case 2:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								this.ConnectionId = reader.ReadString();
							}
							else
							{
								throw new ProtocolErrors.ParseException(2, "ConnectionId");
							}
							break;
						case 3:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								this.UserId = reader.ReadString();
							}
							else
							{
								throw new ProtocolErrors.ParseException(3, "UserId");
							}
							break;
						case 4:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								this.Auth = reader.ReadString();
							}
							else
							{
								throw new ProtocolErrors.ParseException(4, "Auth");
							}
							break;
						case 5:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								this.PartnerId = reader.ReadString();
							}
							else
							{
								throw new ProtocolErrors.ParseException(5, "PartnerId");
							}
							break;
						case 6:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								// The list is created on the first entry only, so a reply without
								// field 6 leaves the property null rather than empty; entries that
								// are present are appended in arrival order.
								if (this.PlayerInsightSegments == null) this.PlayerInsightSegments = new List<string>();
								this.PlayerInsightSegments.Add(reader.ReadString());
							}
							else
							{
								throw new ProtocolErrors.ParseException(6, "PlayerInsightSegments");
							}
							break;
						case 7:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								this.ClientAPI = reader.ReadString();
							}
							else
							{
								throw new ProtocolErrors.ParseException(7, "ClientAPI");
							}
							break;
						case 8:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								if (this.ClientInfo == null) this.ClientInfo = new List<PlayerIOChannel.KeyValuePair>();
								// A fresh KeyValuePair is given to ReadMessage for each entry so
								// that every list element is a separate object.
								this.ClientInfo.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
							}
							else
							{
								throw new ProtocolErrors.ParseException(8, "ClientInfo");
							}
							break;
                        default:
							// Fields with numbers this class does not know are skipped rather than
							// rejected, so a sender with extra fields can still be read.
							reader.Skip(field, wire); 
							break;
                    }
                }
            }

			/// <summary>
			/// Returns the encoded byte count of this message without its own tag or length.
			/// Example: GameId "abc" alone gives 1 tag byte + 1 length byte + 3 characters = 5.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
            {
                // A hit returns the stored total without looking at the fields, so changing a
                // property and then asking again with the same token gives the old size. The field
                // starts as null, so a null token matches before any size is stored and returns 0.
                if (cachedSizeId == sizeCacheId)
                {
                    return this.cachedSize;
                }
                int size = 0;
                if (this.GameId != null)
                {
                    size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.GameId);
                }
                if (this.ConnectionId != null)
                {
                    size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.ConnectionId);
                }
				if (this.UserId != null)
				{
					size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetStringSize(this.UserId);
				}
				if (this.Auth != null)
				{
					size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(this.Auth);
				}
				if (this.PartnerId != null)
				{
					size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetStringSize(this.PartnerId);
				}
				// Must skip the same null entries as Serialize; counting one that Serialize leaves
				// out would make the reported size larger than the bytes written.
				if (this.PlayerInsightSegments != null && this.PlayerInsightSegments.Count > 0)
				{
					foreach (string element in PlayerInsightSegments)
					{
						if (element != null)
						{
							size += ProtocolSize.GetTagSize(6) + ProtocolSize.GetStringSize(element);
						}
					}
				}
				if (this.ClientAPI != null)
				{
					size += ProtocolSize.GetTagSize(7) + ProtocolSize.GetStringSize(this.ClientAPI);
				}
				if (this.ClientInfo != null && this.ClientInfo.Count > 0)
				{
					foreach (PlayerIOChannel.KeyValuePair element in ClientInfo)
					{
						if (element != null)
						{
							size += ProtocolSize.GetTagSize(8) + ProtocolSize.GetMessageSize(element, sizeCacheId);
						}
					}
				}
                // The token and the total are stored together only after a full count, so the
                // cache always holds a complete size.
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// One key/value entry, used for ClientInfo in the request and for Segments in
        /// PlayerInsightState; a null Key or Value is left off the wire and reads back as null.
        /// </summary>
        public class KeyValuePair : IMessage
        {
            private object cachedSizeId;
            private int cachedSize;

			private string key;
			private string value;

			public string Key
			{
			  get
			  {
			    return this.key;
			  }
			  set
			  {
			    this.key = value;
			  }
			}

			public string Value
			{
			  get
			  {
			    return this.value;
			  }
			  set
			  {
			    this.value = value;
			  }
			}

			/// <summary>
			/// Field 1 holds the key and field 2 the value; with both null the message is written
			/// with an empty body.
			/// </summary>
			public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                if (this.Key != null)
                {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(this.Key);
                }
                if (this.Value != null)
                {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(this.Value);
                }
            }

			/// <summary>
			/// Reads key and value in whatever order they arrive, and a repeated key or value field
			/// keeps its last occurrence.
			/// </summary>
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
								this.Key = reader.ReadString();
							}
							else
							{
								throw new ProtocolErrors.ParseException(1, "Key");
							}
							break;
                        case 2:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								this.Value = reader.ReadString();
							}
							else
							{
								throw new ProtocolErrors.ParseException(2, "Value");
							}
							break;
                        default:
							reader.Skip(field, wire); 
							break;
                    }
                }
            }

			/// <summary>
			/// Example: Key "k" and Value "vv" give (1 + 1 + 1) + (1 + 1 + 2) = 7 bytes under the
			/// protobuf encoding.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return this.cachedSize;
                }
                int size = 0;
                if (this.Key != null)
                {
                    size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Key);
                }
                if (this.Value != null)
                {
                    size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.Value);
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Reply message of call 10, passed to Caller.Convert. Fields 1 to 6; only
        /// PlayerInsightState is a nested message.
        /// </summary>
        public class LoginOutput : IMessage
        {
            private object cachedSizeId;
            private int cachedSize;

			private string token;
			private string userId;
			private bool showBranding;
			private string gameFSRedirectMap;
			private string partnerId;
			private PlayerIOChannel.PlayerInsightState playerInsightState;

			public string Token
			{
			  get
			  {
			    return this.token;
			  }
			  set
			  {
			    this.token = value;
			  }
			}

			public string UserId
			{
			  get
			  {
			    return this.userId;
			  }
			  set
			  {
			    this.userId = value;
			  }
			}

			public bool ShowBranding
			{
			  get
			  {
			    return this.showBranding;
			  }
			  set
			  {
			    this.showBranding = value;
			  }
			}

			public string GameFSRedirectMap
			{
			  get
			  {
			    return this.gameFSRedirectMap;
			  }
			  set
			  {
			    this.gameFSRedirectMap = value;
			  }
			}

			public string PartnerId
			{
			  get
			  {
			    return this.partnerId;
			  }
			  set
			  {
			    this.partnerId = value;
			  }
			}

			public PlayerIOChannel.PlayerInsightState PlayerInsightState
			{
				get
				{
				return this.playerInsightState;
				}
				set
				{
				this.playerInsightState = value;
				}
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                if (this.Token != null)
                {
                    writer.WriteTag(1, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(this.Token);
                }
                if (this.UserId != null)
                {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(this.UserId);
                }
                // False is the default and is never written, so a reader cannot tell a false value
                // from an absent field; both leave ShowBranding false.
                if (this.ShowBranding == true)
                {
                    writer.WriteTag(3, WireFormat.WireType.Varint);
                    writer.WriteBool(this.ShowBranding);
                }
                if (this.GameFSRedirectMap != null)
                {
                    writer.WriteTag(4, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(this.GameFSRedirectMap);
                }
                if (this.PartnerId != null)
                {
                    writer.WriteTag(5, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(this.PartnerId);
                }
                // A null state writes nothing, and the reader then leaves the property null.
                if (this.PlayerInsightState != null)
                {
                    writer.WriteTag(6, WireFormat.WireType.LengthDelimited);
                    writer.WriteMessage(this.PlayerInsightState, sizeCacheId);
                }
            }

			/// <summary>
			/// Field 3 must arrive as a varint and the rest as length-delimited; any other pairing
			/// of a known field throws.
			/// </summary>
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
								this.Token = reader.ReadString();
							}
							else
							{
								throw new ProtocolErrors.ParseException(1, "Token");
							}
							break;
                        case 2:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								this.UserId = reader.ReadString();
							}
							else
							{
								throw new ProtocolErrors.ParseException(2, "UserId");
							}
							break;
						case 3:
							if (wire == WireFormat.WireType.Varint)
							{
								// ReadBool reads a varint and treats it as a boolean, which is why
								// the wire type is checked against Varint here and not
								// LengthDelimited.
								this.ShowBranding = reader.ReadBool();
							}
							else
							{
								throw new ProtocolErrors.ParseException(3, "ShowBranding");
							}
							break;
						case 4:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								this.GameFSRedirectMap = reader.ReadString();
							}
							else
							{
								throw new ProtocolErrors.ParseException(4, "GameFSRedirectMap");
							}
							break;
						case 5:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								this.PartnerId = reader.ReadString();
							}
							else
							{
								throw new ProtocolErrors.ParseException(5, "PartnerId");
							}
							break;
						case 6:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								// A repeated field 6 replaces the earlier state object rather than
								// merging into it.
								this.PlayerInsightState = reader.ReadMessage<PlayerIOChannel.PlayerInsightState>(new PlayerIOChannel.PlayerInsightState());
							}
							else
							{
								throw new ProtocolErrors.ParseException(6, "PlayerInsightState");
							}
							break;
                        default:
							reader.Skip(field, wire); 
							break;
                    }
                }
            }

			/// <summary>
			/// Skipping ShowBranding when false and the state when null keeps this count in step
			/// with what Serialize writes.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return this.cachedSize;
                }
                int size = 0;
                if (this.Token != null)
                {
                    size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetStringSize(this.Token);
                }
                if (this.UserId != null)
                {
                    size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.UserId);
                }
                if (this.ShowBranding == true)
                {
                    // A true boolean costs one tag byte plus one varint byte, so this adds 2
                    // bytes.
                    size += ProtocolSize.GetTagSize(3) + ProtocolSize.GetBoolSize(this.ShowBranding);
                }
                if (this.GameFSRedirectMap != null)
                {
                    size += ProtocolSize.GetTagSize(4) + ProtocolSize.GetStringSize(this.GameFSRedirectMap);
                }
                if (this.PartnerId != null)
                {
                    size += ProtocolSize.GetTagSize(5) + ProtocolSize.GetStringSize(this.PartnerId);
                }
                if (this.PlayerInsightState != null)
                {
                    size += ProtocolSize.GetTagSize(6) + ProtocolSize.GetMessageSize(this.PlayerInsightState, sizeCacheId);
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Nested state in LoginOutput: an online player count and a list of key/value segments.
        /// </summary>
        public class PlayerInsightState : IMessage
        {
            private object cachedSizeId;
            private int cachedSize;

			private int playersOnline;
			private List<PlayerIOChannel.KeyValuePair> segments;

			public int PlayersOnline
			{
			  get
			  {
			    return this.playersOnline;
			  }
			  set
			  {
			    this.playersOnline = value;
			  }
			}

			public List<PlayerIOChannel.KeyValuePair> Segments
			{
				get
				{
				return this.segments;
				}
				set
				{
				this.segments = value;
				}
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                // A count of 0 is not written and reads back as 0 anyway, so zero and absent look
                // the same to the reader.
                if (this.PlayersOnline != 0)
                {
                    writer.WriteTag(1, WireFormat.WireType.Varint);
                    // Under protobuf varint rules a negative int32 is written as ten bytes, and
                    // GetInt32Size must return that same length for the sizes to agree.
                    writer.WriteInt32(this.PlayersOnline);
                }
                if (this.Segments != null && this.Segments.Count > 0)
                {
                    foreach (PlayerIOChannel.KeyValuePair element in Segments)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
            }

			/// <summary>
			/// Same reading rules as the other messages: varint for field 1, length-delimited
			/// entries appended for field 2, unknown fields skipped.
			/// </summary>
			public void Deserialize(ProtocolReader reader)
            {
                int field;
                WireFormat.WireType wire;
                while (reader.ReadHeader(out field, out wire))
                {
                    switch (field)
                    {
                        case 1:
							if (wire == WireFormat.WireType.Varint)
							{
								this.PlayersOnline = reader.ReadInt32();
							}
							else
							{
								throw new ProtocolErrors.ParseException(1, "PlayersOnline");
							}
							break;
						case 2:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								// Created lazily, so a state without segments keeps a null list.
								if (this.Segments == null) this.Segments = new List<PlayerIOChannel.KeyValuePair>();
								this.Segments.Add(reader.ReadMessage<PlayerIOChannel.KeyValuePair>(new PlayerIOChannel.KeyValuePair()));
							}
							else
							{
								throw new ProtocolErrors.ParseException(2, "Segments");
							}
							break;
                        default:
							reader.Skip(field, wire); 
							break;
                    }
                }
            }

			/// <summary>
			/// Example: PlayersOnline 300 and no segments give 1 tag byte + 2 varint bytes = 3,
			/// since 300 needs two 7-bit groups.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return this.cachedSize;
                }
                int size = 0;
                if (this.PlayersOnline != 0)
                {
                    size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetInt32Size(this.PlayersOnline);
                }
                if (this.Segments != null && this.Segments.Count > 0)
                {
                    foreach (PlayerIOChannel.KeyValuePair element in Segments)
                    {
                        if (element != null)
                        {
                            size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Error body that GetError decodes when E is PlayerIOError; ErrorCode becomes the
        /// exception's code and Message its text.
        /// </summary>
        public class LoginErrorOutput : IMessage
        {
            private object cachedSizeId;
            private int cachedSize;

			private int errorCode;
			private string message;

			public int ErrorCode
			{
			  get
			  {
			    return this.errorCode;
			  }
			  set
			  {
			    this.errorCode = value;
			  }
			}

			public string Message
			{
			  get
			  {
			    return this.message;
			  }
			  set
			  {
			    this.message = value;
			  }
			}

			public void Serialize(ProtocolWriter writer, object sizeCacheId)
            {
                // A code of 0 is left off the wire and reads back as 0.
                if (this.ErrorCode != 0)
                {
                    writer.WriteTag(1, WireFormat.WireType.Varint);
                    writer.WriteInt32(this.ErrorCode);
                }
                if (this.Message != null)
                {
                    writer.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    writer.WriteString(this.Message);
                }
            }

			/// <summary>
			/// An error body with neither field set reads back as code 0 and a null message.
			/// </summary>
			public void Deserialize(ProtocolReader reader)
            {
                int field;
                WireFormat.WireType wire;
                while (reader.ReadHeader(out field, out wire))
                {
                    switch (field)
                    {
                        case 1:
							if (wire == WireFormat.WireType.Varint)
							{
								this.ErrorCode = reader.ReadInt32();
							}
							else
							{
								throw new ProtocolErrors.ParseException(1, "ErrorCode");
							}
							break;
                        case 2:
							if (wire == WireFormat.WireType.LengthDelimited)
							{
								this.Message = reader.ReadString();
							}
							else
							{
								throw new ProtocolErrors.ParseException(2, "Message");
							}
							break;
                        default:
							reader.Skip(field, wire); 
							break;
                    }
                }
            }

			/// <summary>
			/// Mirrors Serialize: the code counts only when non-zero and the message only when
			/// non-null.
			/// </summary>
			public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return this.cachedSize;
                }
                int size = 0;
                if (this.ErrorCode != 0)
                {
                    size += ProtocolSize.GetTagSize(1) + ProtocolSize.GetInt32Size(this.ErrorCode);
                }
                if (this.Message != null)
                {
                    size += ProtocolSize.GetTagSize(2) + ProtocolSize.GetStringSize(this.Message);
                }
                this.cachedSizeId = sizeCacheId;
                this.cachedSize = size;
                return size;
            }
        }

        public partial class AuthenticateArgs : IMessage
        {
            /// <summary>
            /// Same size-cache pair as in the other messages, compared by reference against the
            /// token passed in.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;

			private string gameId;
			private string connectionId;
			/// <summary>
			/// Key/value pairs, like ClientInfo, that let each entry carry its own name.
			/// </summary>
			private List<PlayerIOChannel.KeyValuePair> authenticationArguments;
			private List<string> playerInsightSegments;
			private string clientAPI;
			private List<PlayerIOChannel.KeyValuePair> clientInfo;
			/// <summary>
			/// A list of strings like PlayerInsightSegments; no encoding rules for it are defined
			/// in this class body.
			/// </summary>
			private List<string> playCodes;

			public string GameId
			{
			  get
			  {
			    return this.gameId;
			  }
			  set
			  {
			    this.gameId = value;
			  }
			}

			public string ConnectionId
			{
			  get
			  {
			    return this.connectionId;
			  }
			  set
			  {
			    this.connectionId = value;
			  }
			}

			public List<PlayerIOChannel.KeyValuePair> AuthenticationArguments
			{
				get
				{
				return this.authenticationArguments;
				}
				set
				{
				this.authenticationArguments = value;
				}
			}

			public List<string> PlayerInsightSegments
			{
				get
				{
				return this.playerInsightSegments;
				}
				set
				{
				this.playerInsightSegments = value;
				}
			}

			public string ClientAPI
			{
			  get
			  {
			    return this.clientAPI;
			  }
			  set
			  {
			    this.clientAPI = value;
			  }
			}

			public List<PlayerIOChannel.KeyValuePair> ClientInfo
			{
				get
				{
				return this.clientInfo;
				}
				set
				{
				this.clientInfo = value;
				}
			}

			public List<string> PlayCodes
			{
				get
				{
				return this.playCodes;
				}
				set
				{
				this.playCodes = value;
				}
			}
        }
    }
}
