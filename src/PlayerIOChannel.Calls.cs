/*
 * Wraps each remote operation of the channel in methods that build a typed argument message, pass
 * it to one of the two abstract Call overloads together with a fixed integer method id, and unwrap
 * the response. The blocking form returns one field of the response, the whole response, or
 * nothing. The callback form does the same unwrapping inside a lambda and then calls the caller's
 * success callback. Where both forms of an operation appear, they use the same method id and fill
 * the same argument fields, so a change to one must be copied to the other. Dictionary arguments,
 * and some results, pass through PlayerIOConvert.Convert, and every call names PlayerIOError as
 * its error type.
 */
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal {
 	public abstract partial class PlayerIOChannel {
 		/// <summary>
 		/// Blocking hook that every synchronous wrapper below goes through. It receives the method
 		/// id and a filled message of type A, and it must yield the output message of type O. The
 		/// new() constraints require both A and O to have public parameterless constructors. E is
 		/// the exception type that the wrapper names, and here it is always PlayerIOError.
 		/// </summary>
 		public abstract O Call<A,O,E>(int methodId, A args) where A : IMessage, new() where O : IMessage, new() where E : Exception;
 		/// <summary>
 		/// Callback hook used by every asynchronous wrapper. It receives the same id and arguments
 		/// as the blocking hook, a success callback that is null whenever the wrapper's caller
 		/// passed no onSuccess, and the caller's onError exactly as given.
 		/// </summary>
 		public abstract void Call<A,O,E>(int methodId, A args, Callback<O> success, Callback<E> error) where A : IMessage, new() where O : IMessage, new() where E : Exception;
 		
		#region BigDB
		/// <summary>
		/// Sends the object list under method 82 and returns only objects_ from the response. The
		/// parameter loadExisting is stored in the field reload_, so the names do not match, and
		/// that mapping must be kept when editing.
		/// </summary>
		public List<OutputObject> CreateObjects(List<LoadInputObjectsGet> objects, bool loadExisting) {
			LoadOutput response = Call<LoadInput,LoadOutput,PlayerIOError>(82, new LoadInput {
				objects_=objects, reload_=loadExisting
			});
			return response.objects_;
		}
		public void CreateObjects(List<LoadInputObjectsGet> objects, bool loadExisting, Callback<List<OutputObject>> onSuccess, Callback<PlayerIOError> onError) {
			// Builds the same LoadInput as the blocking form. If onSuccess is null, no lambda is
			// created and null goes to Call. Otherwise the lambda reduces the response to objects_
			// before calling onSuccess. onError is forwarded untouched, so all error routing is
			// left to Call.
			Call<LoadInput,LoadOutput,PlayerIOError>(82, new LoadInput {
				objects_=objects, reload_=loadExisting
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.objects_);
			}, onError);
		}
		/// <summary>
		/// Asks for objects by their table keys under method 85 and returns the objects_ list of
		/// LoadByIdsOutput.
		/// </summary>
		public List<OutputObject> LoadObjects(List<TableKeys> objectIds) {
			LoadByIdsOutput response = Call<LoadByIdsInput,LoadByIdsOutput,PlayerIOError>(85, new LoadByIdsInput {
				objectIds_=objectIds
			});
			return response.objects_;
		}
		/// <summary>
		/// Same message and method id as the blocking LoadObjects. The lambda hands only objects_
		/// to onSuccess.
		/// </summary>
		public void LoadObjects(List<TableKeys> objectIds, Callback<List<OutputObject>> onSuccess, Callback<PlayerIOError> onError) {
			Call<LoadByIdsInput,LoadByIdsOutput,PlayerIOError>(85, new LoadByIdsInput {
				objectIds_=objectIds
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.objects_);
			}, onError);
		}
		/// <summary>
		/// Sends lockType, the changesets and createIfMissing together in one SaveInput under
		/// method 88. It returns the Versions list from the response, not any saved objects.
		/// </summary>
		public List<string> SaveObjectChanges(LockType lockType, List<SaveInputChangeset> changesets, bool createIfMissing) {
			SaveOutput response = Call<SaveInput,SaveOutput,PlayerIOError>(88, new SaveInput {
				lockType_=lockType, changesets_=changesets, createIfMissing_=createIfMissing
			});
			return response.Versions;
		}
		/// <summary>
		/// The callback form passes Versions to onSuccess, so a caller gets the same
		/// List&lt;string&gt; that the blocking overload returns.
		/// </summary>
		public void SaveObjectChanges(LockType lockType, List<SaveInputChangeset> changesets, bool createIfMissing, Callback<List<string>> onSuccess, Callback<PlayerIOError> onError) {
			Call<SaveInput,SaveOutput,PlayerIOError>(88, new SaveInput {
				lockType_=lockType, changesets_=changesets, createIfMissing_=createIfMissing
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.Versions);
			}, onError);
		}
		/// <summary>
		/// Sends the keys under method 91 and discards the DeleteObjectsOutput. Returning normally
		/// is the only result the caller sees.
		/// </summary>
		public void DeleteObjects(List<TableKeys> objectIds) {
			Call<DeleteObjectsArgs,DeleteObjectsOutput,PlayerIOError>(91, new DeleteObjectsArgs {
				ObjectIds=objectIds
			});
		}
		/// <summary>
		/// Call still produces a DeleteObjectsOutput here, but the lambda ignores it and calls the
		/// parameterless onSuccess.
		/// </summary>
		public void DeleteObjects(List<TableKeys> objectIds, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<DeleteObjectsArgs,DeleteObjectsOutput,PlayerIOError>(91, new DeleteObjectsArgs {
				ObjectIds=objectIds
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		/// <summary>
		/// Sends the table, index name, IndexValue list and limit under method 94 and returns
		/// Objects from the response. limit is not checked here: for example, limit 10 is sent as
		/// Limit=10, and zero or a negative value reaches Call unchanged.
		/// </summary>
		public List<OutputObject> LoadMatchingObjects(string table, string index, List<RawOutputObject> indexValue, int limit) {
			LoadMatchingObjectsOutput response = Call<LoadMatchingObjectsArgs,LoadMatchingObjectsOutput,PlayerIOError>(94, new LoadMatchingObjectsArgs {
				Table=table, Index=index, IndexValue=indexValue, Limit=limit
			});
			return response.Objects;
		}
		/// <summary>
		/// Mirrors the blocking LoadMatchingObjects field for field. Only the Objects list reaches
		/// onSuccess.
		/// </summary>
		public void LoadMatchingObjects(string table, string index, List<RawOutputObject> indexValue, int limit, Callback<List<OutputObject>> onSuccess, Callback<PlayerIOError> onError) {
			Call<LoadMatchingObjectsArgs,LoadMatchingObjectsOutput,PlayerIOError>(94, new LoadMatchingObjectsArgs {
				Table=table, Index=index, IndexValue=indexValue, Limit=limit
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.Objects);
			}, onError);
		}
		/// <summary>
		/// The start and stop values are sent as two separate lists under method 97, together with
		/// limit. No ordering between start and stop is checked before the call.
		/// </summary>
		public List<OutputObject> LoadIndexRange(string table, string index, List<RawOutputObject> startIndexValue, List<RawOutputObject> stopIndexValue, int limit) {
			LoadIndexRangeOutput response = Call<LoadIndexRangeArgs,LoadIndexRangeOutput,PlayerIOError>(97, new LoadIndexRangeArgs {
				Table=table, Index=index, StartIndexValue=startIndexValue, StopIndexValue=stopIndexValue, Limit=limit
			});
			return response.Objects;
		}
		/// <summary>
		/// Same five fields and method id as the blocking LoadIndexRange. The lambda unwraps
		/// Objects for onSuccess.
		/// </summary>
		public void LoadIndexRange(string table, string index, List<RawOutputObject> startIndexValue, List<RawOutputObject> stopIndexValue, int limit, Callback<List<OutputObject>> onSuccess, Callback<PlayerIOError> onError) {
			Call<LoadIndexRangeArgs,LoadIndexRangeOutput,PlayerIOError>(97, new LoadIndexRangeArgs {
				Table=table, Index=index, StartIndexValue=startIndexValue, StopIndexValue=stopIndexValue, Limit=limit
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.Objects);
			}, onError);
		}
		/// <summary>
		/// Uses the same table, index, start and stop fields as LoadIndexRange but has no Limit
		/// field. It sends them under method 100 and discards the output.
		/// </summary>
		public void DeleteIndexRange(string table, string index, List<RawOutputObject> startIndexValue, List<RawOutputObject> stopIndexValue) {
			Call<DeleteIndexRangeArgs,DeleteIndexRangeOutput,PlayerIOError>(100, new DeleteIndexRangeArgs {
				Table=table, Index=index, StartIndexValue=startIndexValue, StopIndexValue=stopIndexValue
			});
		}
		/// <summary>
		/// Callback form of DeleteIndexRange. The DeleteIndexRangeOutput is dropped and onSuccess
		/// takes no argument.
		/// </summary>
		public void DeleteIndexRange(string table, string index, List<RawOutputObject> startIndexValue, List<RawOutputObject> stopIndexValue, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<DeleteIndexRangeArgs,DeleteIndexRangeOutput,PlayerIOError>(100, new DeleteIndexRangeArgs {
				Table=table, Index=index, StartIndexValue=startIndexValue, StopIndexValue=stopIndexValue
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		/// <summary>
		/// Sends an empty LoadMyPlayerObjectArgs under method 103, so no argument here names the
		/// object, and returns the PlayerObject field of the response.
		/// </summary>
		public OutputObject LoadMyPlayerObject() {
			LoadMyPlayerObjectOutput response = Call<LoadMyPlayerObjectArgs,LoadMyPlayerObjectOutput,PlayerIOError>(103, new LoadMyPlayerObjectArgs());
			return response.PlayerObject;
		}
		/// <summary>
		/// Builds a new empty argument message as well and hands PlayerObject to onSuccess.
		/// </summary>
		public void LoadMyPlayerObject(Callback<OutputObject> onSuccess, Callback<PlayerIOError> onError) {
			Call<LoadMyPlayerObjectArgs,LoadMyPlayerObjectOutput,PlayerIOError>(103, new LoadMyPlayerObjectArgs(), onSuccess==null ? null : (response) => {
				onSuccess(response.PlayerObject);
			}, onError);
		}
		#endregion
		#region Connection
		/// <summary>
		/// Method 10. clientInfo is converted by PlayerIOConvert.Convert before it is sent, and the
		/// whole response is returned rather than one field.
		/// </summary>
		public LoginOutput Connect(string gameId, string connectionId, string userId, string auth, string partnerId, List<string> playerInsightSegments, string clientAPI, Dictionary<string, string> clientInfo) {
			// All eight parameters map one to one onto LoginArgs fields. ClientInfo is the only
			// one transformed, so a parameter added later goes into the message as is unless it is
			// converted the same way.
			return Call<LoginArgs,LoginOutput,PlayerIOError>(10, new LoginArgs {
				GameId=gameId, ConnectionId=connectionId, UserId=userId, Auth=auth, PartnerId=partnerId, PlayerInsightSegments=playerInsightSegments, ClientAPI=clientAPI, ClientInfo=Internal.PlayerIOConvert.Convert(clientInfo)
			});
		}
		/// <summary>
		/// Mirrors the blocking Connect. The success lambda passes the LoginOutput through
		/// unchanged, so onSuccess receives what the blocking form would return.
		/// </summary>
		public void Connect(string gameId, string connectionId, string userId, string auth, string partnerId, List<string> playerInsightSegments, string clientAPI, Dictionary<string, string> clientInfo, Callback<LoginOutput> onSuccess, Callback<PlayerIOError> onError) {
			Call<LoginArgs,LoginOutput,PlayerIOError>(10, new LoginArgs {
				GameId=gameId, ConnectionId=connectionId, UserId=userId, Auth=auth, PartnerId=partnerId, PlayerInsightSegments=playerInsightSegments, ClientAPI=clientAPI, ClientInfo=Internal.PlayerIOConvert.Convert(clientInfo)
			}, onSuccess==null ? null : (response) => {
				onSuccess(response);
			}, onError);
		}
		/// <summary>
		/// Method 13. authenticationArguments and clientInfo are both converted by
		/// PlayerIOConvert.Convert, and playCodes and playerInsightSegments go through as lists.
		/// </summary>
		public AuthenticateOutput Authenticate(string gameId, string connectionId, Dictionary<string, string> authenticationArguments, List<string> playerInsightSegments, string clientAPI, Dictionary<string, string> clientInfo, List<string> playCodes) {
			// Each of the two dictionaries is converted with its own call to Convert, and the
			// whole AuthenticateOutput is returned without unwrapping.
			return Call<AuthenticateArgs,AuthenticateOutput,PlayerIOError>(13, new AuthenticateArgs {
				GameId=gameId, ConnectionId=connectionId, AuthenticationArguments=Internal.PlayerIOConvert.Convert(authenticationArguments), PlayerInsightSegments=playerInsightSegments, ClientAPI=clientAPI, ClientInfo=Internal.PlayerIOConvert.Convert(clientInfo), PlayCodes=playCodes
			});
		}
		/// <summary>
		/// Builds the same AuthenticateArgs as the blocking form. The lambda passes the full
		/// response to onSuccess.
		/// </summary>
		public void Authenticate(string gameId, string connectionId, Dictionary<string, string> authenticationArguments, List<string> playerInsightSegments, string clientAPI, Dictionary<string, string> clientInfo, List<string> playCodes, Callback<AuthenticateOutput> onSuccess, Callback<PlayerIOError> onError) {
			Call<AuthenticateArgs,AuthenticateOutput,PlayerIOError>(13, new AuthenticateArgs {
				GameId=gameId, ConnectionId=connectionId, AuthenticationArguments=Internal.PlayerIOConvert.Convert(authenticationArguments), PlayerInsightSegments=playerInsightSegments, ClientAPI=clientAPI, ClientInfo=Internal.PlayerIOConvert.Convert(clientInfo), PlayCodes=playCodes
			}, onSuccess==null ? null : (response) => {
				onSuccess(response);
			}, onError);
		}
		/// <summary>
		/// The player token that the implementing transport sends with each request; it is
		/// declared here next to the sign-in calls.
		/// </summary>
		public abstract string PlayerToken { get; set;}
		#endregion
		#region CreateRoom
		/// <summary>
		/// Sends roomId, roomType, visible, the converted roomData and isDevRoom under method 21.
		/// It returns the RoomId field of the response, not the roomId argument, so the value the
		/// caller gets comes from the reply.
		/// </summary>
		public string CreateRoom(string roomId, string roomType, bool visible, Dictionary<string, string> roomData, bool isDevRoom) {
			CreateRoomOutput response = Call<CreateRoomArgs,CreateRoomOutput,PlayerIOError>(21, new CreateRoomArgs {
				RoomId=roomId, RoomType=roomType, Visible=visible, RoomData=Internal.PlayerIOConvert.Convert(roomData), IsDevRoom=isDevRoom
			});
			return response.RoomId;
		}
		/// <summary>
		/// In the callback form, the lambda extracts RoomId from the response before calling
		/// onSuccess.
		/// </summary>
		public void CreateRoom(string roomId, string roomType, bool visible, Dictionary<string, string> roomData, bool isDevRoom, Callback<string> onSuccess, Callback<PlayerIOError> onError) {
			Call<CreateRoomArgs,CreateRoomOutput,PlayerIOError>(21, new CreateRoomArgs {
				RoomId=roomId, RoomType=roomType, Visible=visible, RoomData=Internal.PlayerIOConvert.Convert(roomData), IsDevRoom=isDevRoom
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.RoomId);
			}, onError);
		}
		#endregion
		#region Admin
		/// <summary>
		/// Sends extendedRoomId, newPlayerCount and closed under method 40 exactly as given and
		/// discards the output.
		/// </summary>
		public void UserLeftRoom(string extendedRoomId, int newPlayerCount, bool closed) {
			Call<UserLeftRoomArgs,UserLeftRoomOutput,PlayerIOError>(40, new UserLeftRoomArgs {
				ExtendedRoomId=extendedRoomId, NewPlayerCount=newPlayerCount, Closed=closed
			});
		}
		/// <summary>
		/// Callback form of UserLeftRoom. The response is ignored and onSuccess takes no argument.
		/// </summary>
		public void UserLeftRoom(string extendedRoomId, int newPlayerCount, bool closed, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<UserLeftRoomArgs,UserLeftRoomOutput,PlayerIOError>(40, new UserLeftRoomArgs {
				ExtendedRoomId=extendedRoomId, NewPlayerCount=newPlayerCount, Closed=closed
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		/// <summary>
		/// Sends the four text fields and the converted extraData under method 50 and discards the
		/// output.
		/// </summary>
		public void WriteError(string source, string error, string details, string stacktrace, Dictionary<string, string> extraData) {
			Call<WriteErrorArgs,WriteErrorOutput,PlayerIOError>(50, new WriteErrorArgs {
				Source=source, Error=error, Details=details, Stacktrace=stacktrace, ExtraData=Internal.PlayerIOConvert.Convert(extraData)
			});
		}
		/// <summary>
		/// Same WriteErrorArgs as the blocking form. onSuccess is only told that the call
		/// succeeded.
		/// </summary>
		public void WriteError(string source, string error, string details, string stacktrace, Dictionary<string, string> extraData, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<WriteErrorArgs,WriteErrorOutput,PlayerIOError>(50, new WriteErrorArgs {
				Source=source, Error=error, Details=details, Stacktrace=stacktrace, ExtraData=Internal.PlayerIOConvert.Convert(extraData)
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		/// <summary>
		/// Here visible is an int, whereas CreateRoom and CreateJoinRoom take a bool. It is sent
		/// unchanged as Visible under method 53, along with the converted roomData.
		/// </summary>
		public void UpdateRoom(string extendedRoomId, int visible, Dictionary<string, string> roomData) {
			Call<UpdateRoomArgs,UpdateRoomOutput,PlayerIOError>(53, new UpdateRoomArgs {
				ExtendedRoomId=extendedRoomId, Visible=visible, RoomData=Internal.PlayerIOConvert.Convert(roomData)
			});
		}
		/// <summary>
		/// Callback form of UpdateRoom with the same fields. The UpdateRoomOutput is dropped.
		/// </summary>
		public void UpdateRoom(string extendedRoomId, int visible, Dictionary<string, string> roomData, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<UpdateRoomArgs,UpdateRoomOutput,PlayerIOError>(53, new UpdateRoomArgs {
				ExtendedRoomId=extendedRoomId, Visible=visible, RoomData=Internal.PlayerIOConvert.Convert(roomData)
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		#endregion
		#region JoinRoom
		/// <summary>
		/// Sends roomId, the converted joinData and isDevRoom under method 24 and returns the whole
		/// JoinRoomOutput.
		/// </summary>
		public JoinRoomOutput JoinRoom(string roomId, Dictionary<string, string> joinData, bool isDevRoom) {
			return Call<JoinRoomArgs,JoinRoomOutput,PlayerIOError>(24, new JoinRoomArgs {
				RoomId=roomId, JoinData=Internal.PlayerIOConvert.Convert(joinData), IsDevRoom=isDevRoom
			});
		}
		/// <summary>
		/// The lambda forwards the full JoinRoomOutput, matching what the blocking form returns.
		/// </summary>
		public void JoinRoom(string roomId, Dictionary<string, string> joinData, bool isDevRoom, Callback<JoinRoomOutput> onSuccess, Callback<PlayerIOError> onError) {
			Call<JoinRoomArgs,JoinRoomOutput,PlayerIOError>(24, new JoinRoomArgs {
				RoomId=roomId, JoinData=Internal.PlayerIOConvert.Convert(joinData), IsDevRoom=isDevRoom
			}, onSuccess==null ? null : (response) => {
				onSuccess(response);
			}, onError);
		}
		/// <summary>
		/// Method 27 carries both roomData and joinData, each converted by PlayerIOConvert.Convert on
		/// its own.
		/// </summary>
		public CreateJoinRoomOutput CreateJoinRoom(string roomId, string roomType, bool visible, Dictionary<string, string> roomData, Dictionary<string, string> joinData, bool isDevRoom) {
			// Combines the CreateRoom fields with JoinData and returns the whole
			// CreateJoinRoomOutput, not just a room id as CreateRoom does.
			return Call<CreateJoinRoomArgs,CreateJoinRoomOutput,PlayerIOError>(27, new CreateJoinRoomArgs {
				RoomId=roomId, RoomType=roomType, Visible=visible, RoomData=Internal.PlayerIOConvert.Convert(roomData), JoinData=Internal.PlayerIOConvert.Convert(joinData), IsDevRoom=isDevRoom
			});
		}
		/// <summary>
		/// Builds the same CreateJoinRoomArgs, with two separate conversions, and passes the full
		/// response to onSuccess.
		/// </summary>
		public void CreateJoinRoom(string roomId, string roomType, bool visible, Dictionary<string, string> roomData, Dictionary<string, string> joinData, bool isDevRoom, Callback<CreateJoinRoomOutput> onSuccess, Callback<PlayerIOError> onError) {
			Call<CreateJoinRoomArgs,CreateJoinRoomOutput,PlayerIOError>(27, new CreateJoinRoomArgs {
				RoomId=roomId, RoomType=roomType, Visible=visible, RoomData=Internal.PlayerIOConvert.Convert(roomData), JoinData=Internal.PlayerIOConvert.Convert(joinData), IsDevRoom=isDevRoom
			}, onSuccess==null ? null : (response) => {
				onSuccess(response);
			}, onError);
		}
		/// <summary>
		/// Method 30. resultLimit and resultOffset go through unchanged, and the room list in the
		/// response is turned into a RoomInfo[] by PlayerIOConvert.Convert.
		/// </summary>
		public RoomInfo[] ListRooms(string roomType, Dictionary<string, string> searchCriteria, int resultLimit, int resultOffset, bool onlyDevRooms) {
			// searchCriteria is converted going out. For example, resultLimit 20 and resultOffset
			// 40 go into the message as ResultLimit=20 and ResultOffset=40.
			ListRoomsOutput response = Call<ListRoomsArgs,ListRoomsOutput,PlayerIOError>(30, new ListRoomsArgs {
				RoomType=roomType, SearchCriteria=Internal.PlayerIOConvert.Convert(searchCriteria), ResultLimit=resultLimit, ResultOffset=resultOffset, OnlyDevRooms=onlyDevRooms
			});
			// The Rooms list is converted only after Call returns, so the caller never sees the
			// raw ListRoomsOutput.
			return Internal.PlayerIOConvert.Convert(response.Rooms);
		}
		public void ListRooms(string roomType, Dictionary<string, string> searchCriteria, int resultLimit, int resultOffset, bool onlyDevRooms, Callback<RoomInfo[]> onSuccess, Callback<PlayerIOError> onError) {
			Call<ListRoomsArgs,ListRoomsOutput,PlayerIOError>(30, new ListRoomsArgs {
				RoomType=roomType, SearchCriteria=Internal.PlayerIOConvert.Convert(searchCriteria), ResultLimit=resultLimit, ResultOffset=resultOffset, OnlyDevRooms=onlyDevRooms
			}, onSuccess==null ? null : (response) => {
				// The same Rooms conversion runs inside the lambda, just before onSuccess is
				// called.
				onSuccess(Internal.PlayerIOConvert.Convert(response.Rooms));
			}, onError);
		}
		#endregion
		#region PartnerPay
		/// <summary>
		/// count is a uint, so a negative count cannot be expressed. key and count go under method
		/// 200 and the output is discarded.
		/// </summary>
		public void PartnerPayTrigger(string key, uint count) {
			Call<PartnerPayTriggerArgs,PartnerPayTriggerOutput,PlayerIOError>(200, new PartnerPayTriggerArgs {
				Key=key, Count=count
			});
		}
		/// <summary>
		/// Callback form of PartnerPayTrigger. onSuccess takes no argument.
		/// </summary>
		public void PartnerPayTrigger(string key, uint count, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<PartnerPayTriggerArgs,PartnerPayTriggerOutput,PlayerIOError>(200, new PartnerPayTriggerArgs {
				Key=key, Count=count
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		/// <summary>
		/// Sends partnerId alone under method 203 and discards the output.
		/// </summary>
		public void PartnerPaySetTag(string partnerId) {
			Call<PartnerPaySetTagArgs,PartnerPaySetTagOutput,PlayerIOError>(203, new PartnerPaySetTagArgs {
				PartnerId=partnerId
			});
		}
		/// <summary>
		/// Callback form of PartnerPaySetTag, with the response ignored.
		/// </summary>
		public void PartnerPaySetTag(string partnerId, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<PartnerPaySetTagArgs,PartnerPaySetTagOutput,PlayerIOError>(203, new PartnerPaySetTagArgs {
				PartnerId=partnerId
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		#endregion
		#region PayVault
		/// <summary>
		/// page and pageSize are unsigned and sent unchanged: page 2 with pageSize 10 goes as
		/// Page=2 and PageSize=10. Only the Entries list of the response is returned.
		/// </summary>
		public List<PayVaultHistoryEntry> PayVaultReadHistory(uint page, uint pageSize) {
			PayVaultReadHistoryOutput response = Call<PayVaultReadHistoryArgs,PayVaultReadHistoryOutput,PlayerIOError>(160, new PayVaultReadHistoryArgs {
				Page=page, PageSize=pageSize
			});
			return response.Entries;
		}
		/// <summary>
		/// The lambda unwraps Entries for onSuccess.
		/// </summary>
		public void PayVaultReadHistory(uint page, uint pageSize, Callback<List<PayVaultHistoryEntry>> onSuccess, Callback<PlayerIOError> onError) {
			Call<PayVaultReadHistoryArgs,PayVaultReadHistoryOutput,PlayerIOError>(160, new PayVaultReadHistoryArgs {
				Page=page, PageSize=pageSize
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.Entries);
			}, onError);
		}
		/// <summary>
		/// Method 163 sends lastVersion and returns the PayVaultContents from the response, the same
		/// return type as the other PayVault calls.
		/// </summary>
		public PayVaultContents PayVaultRefresh(string lastVersion) {
			PayVaultRefreshOutput response = Call<PayVaultRefreshArgs,PayVaultRefreshOutput,PlayerIOError>(163, new PayVaultRefreshArgs {
				LastVersion=lastVersion
			});
			return response.VaultContents;
		}
		/// <summary>
		/// The lambda passes VaultContents to onSuccess, just as the blocking PayVaultRefresh
		/// returns it.
		/// </summary>
		public void PayVaultRefresh(string lastVersion, Callback<PayVaultContents> onSuccess, Callback<PlayerIOError> onError) {
			Call<PayVaultRefreshArgs,PayVaultRefreshOutput,PlayerIOError>(163, new PayVaultRefreshArgs {
				LastVersion=lastVersion
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.VaultContents);
			}, onError);
		}
		/// <summary>
		/// Sends the ids under method 166 and returns the VaultContents carried in the response.
		/// </summary>
		public PayVaultContents PayVaultConsume(List<string> ids) {
			PayVaultConsumeOutput response = Call<PayVaultConsumeArgs,PayVaultConsumeOutput,PlayerIOError>(166, new PayVaultConsumeArgs {
				Ids=ids
			});
			return response.VaultContents;
		}
		/// <summary>
		/// Callback form of PayVaultConsume. It unwraps VaultContents for onSuccess.
		/// </summary>
		public void PayVaultConsume(List<string> ids, Callback<PayVaultContents> onSuccess, Callback<PlayerIOError> onError) {
			Call<PayVaultConsumeArgs,PayVaultConsumeOutput,PlayerIOError>(166, new PayVaultConsumeArgs {
				Ids=ids
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.VaultContents);
			}, onError);
		}
		/// <summary>
		/// amount is a uint, so a credit cannot carry a negative value, and debiting uses the
		/// separate PayVaultDebit. reason travels with the amount under method 169.
		/// </summary>
		public PayVaultContents PayVaultCredit(uint amount, string reason) {
			PayVaultCreditOutput response = Call<PayVaultCreditArgs,PayVaultCreditOutput,PlayerIOError>(169, new PayVaultCreditArgs {
				Amount=amount, Reason=reason
			});
			return response.VaultContents;
		}
		/// <summary>
		/// Callback form of PayVaultCredit. onSuccess receives VaultContents.
		/// </summary>
		public void PayVaultCredit(uint amount, string reason, Callback<PayVaultContents> onSuccess, Callback<PlayerIOError> onError) {
			Call<PayVaultCreditArgs,PayVaultCreditOutput,PlayerIOError>(169, new PayVaultCreditArgs {
				Amount=amount, Reason=reason
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.VaultContents);
			}, onError);
		}
		/// <summary>
		/// Same shape as PayVaultCredit, using method 172, and also returns VaultContents.
		/// </summary>
		public PayVaultContents PayVaultDebit(uint amount, string reason) {
			PayVaultDebitOutput response = Call<PayVaultDebitArgs,PayVaultDebitOutput,PlayerIOError>(172, new PayVaultDebitArgs {
				Amount=amount, Reason=reason
			});
			return response.VaultContents;
		}
		/// <summary>
		/// Callback form of PayVaultDebit. It unwraps VaultContents.
		/// </summary>
		public void PayVaultDebit(uint amount, string reason, Callback<PayVaultContents> onSuccess, Callback<PlayerIOError> onError) {
			Call<PayVaultDebitArgs,PayVaultDebitOutput,PlayerIOError>(172, new PayVaultDebitArgs {
				Amount=amount, Reason=reason
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.VaultContents);
			}, onError);
		}
		/// <summary>
		/// storeItems is sent as StoreItems beside the item list under method 175, and
		/// VaultContents is returned.
		/// </summary>
		public PayVaultContents PayVaultBuy(List<PayVaultBuyItemInfo> items, bool storeItems) {
			PayVaultBuyOutput response = Call<PayVaultBuyArgs,PayVaultBuyOutput,PlayerIOError>(175, new PayVaultBuyArgs {
				Items=items, StoreItems=storeItems
			});
			return response.VaultContents;
		}
		/// <summary>
		/// Same PayVaultBuyArgs as the blocking form. onSuccess receives VaultContents.
		/// </summary>
		public void PayVaultBuy(List<PayVaultBuyItemInfo> items, bool storeItems, Callback<PayVaultContents> onSuccess, Callback<PlayerIOError> onError) {
			Call<PayVaultBuyArgs,PayVaultBuyOutput,PlayerIOError>(175, new PayVaultBuyArgs {
				Items=items, StoreItems=storeItems
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.VaultContents);
			}, onError);
		}
		/// <summary>
		/// Takes the same PayVaultBuyItemInfo list as PayVaultBuy but has no storeItems flag. It is
		/// sent under method 178.
		/// </summary>
		public PayVaultContents PayVaultGive(List<PayVaultBuyItemInfo> items) {
			PayVaultGiveOutput response = Call<PayVaultGiveArgs,PayVaultGiveOutput,PlayerIOError>(178, new PayVaultGiveArgs {
				Items=items
			});
			return response.VaultContents;
		}
		/// <summary>
		/// Callback form of PayVaultGive. It unwraps VaultContents.
		/// </summary>
		public void PayVaultGive(List<PayVaultBuyItemInfo> items, Callback<PayVaultContents> onSuccess, Callback<PlayerIOError> onError) {
			Call<PayVaultGiveArgs,PayVaultGiveOutput,PlayerIOError>(178, new PayVaultGiveArgs {
				Items=items
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.VaultContents);
			}, onError);
		}
		/// <summary>
		/// Converts purchaseArguments going out and ProviderArguments coming back, so the caller
		/// both passes and receives a Dictionary&lt;string, string&gt;. items goes as a list under
		/// method 181.
		/// </summary>
		public Dictionary<string, string> PayVaultPaymentInfo(string provider, Dictionary<string, string> purchaseArguments, List<PayVaultBuyItemInfo> items) {
			PayVaultPaymentInfoOutput response = Call<PayVaultPaymentInfoArgs,PayVaultPaymentInfoOutput,PlayerIOError>(181, new PayVaultPaymentInfoArgs {
				Provider=provider, PurchaseArguments=Internal.PlayerIOConvert.Convert(purchaseArguments), Items=items
			});
			return Internal.PlayerIOConvert.Convert(response.ProviderArguments);
		}
		/// <summary>
		/// The lambda converts ProviderArguments before onSuccess sees it, matching the blocking
		/// return value.
		/// </summary>
		public void PayVaultPaymentInfo(string provider, Dictionary<string, string> purchaseArguments, List<PayVaultBuyItemInfo> items, Callback<Dictionary<string, string>> onSuccess, Callback<PlayerIOError> onError) {
			Call<PayVaultPaymentInfoArgs,PayVaultPaymentInfoOutput,PlayerIOError>(181, new PayVaultPaymentInfoArgs {
				Provider=provider, PurchaseArguments=Internal.PlayerIOConvert.Convert(purchaseArguments), Items=items
			}, onSuccess==null ? null : (response) => {
				onSuccess(Internal.PlayerIOConvert.Convert(response.ProviderArguments));
			}, onError);
		}
		/// <summary>
		/// Only providerArguments is converted. The whole PayVaultUsePaymentInfoOutput is returned,
		/// unlike most PayVault calls here, which return VaultContents.
		/// </summary>
		public PayVaultUsePaymentInfoOutput PayVaultUsePaymentInfo(string provider, Dictionary<string, string> providerArguments) {
			return Call<PayVaultUsePaymentInfoArgs,PayVaultUsePaymentInfoOutput,PlayerIOError>(184, new PayVaultUsePaymentInfoArgs {
				Provider=provider, ProviderArguments=Internal.PlayerIOConvert.Convert(providerArguments)
			});
		}
		/// <summary>
		/// The lambda forwards the full response to onSuccess.
		/// </summary>
		public void PayVaultUsePaymentInfo(string provider, Dictionary<string, string> providerArguments, Callback<PayVaultUsePaymentInfoOutput> onSuccess, Callback<PlayerIOError> onError) {
			Call<PayVaultUsePaymentInfoArgs,PayVaultUsePaymentInfoOutput,PlayerIOError>(184, new PayVaultUsePaymentInfoArgs {
				Provider=provider, ProviderArguments=Internal.PlayerIOConvert.Convert(providerArguments)
			}, onSuccess==null ? null : (response) => {
				onSuccess(response);
			}, onError);
		}
		#endregion
		#region Notifications
		/// <summary>
		/// Returns the whole NotificationsRefreshOutput for method 213, whereas PayVaultRefresh
		/// unwraps a single field.
		/// </summary>
		public NotificationsRefreshOutput NotificationsRefresh(string lastVersion) {
			return Call<NotificationsRefreshArgs,NotificationsRefreshOutput,PlayerIOError>(213, new NotificationsRefreshArgs {
				LastVersion=lastVersion
			});
		}
		/// <summary>
		/// Callback form of NotificationsRefresh. It passes the full response to onSuccess.
		/// </summary>
		public void NotificationsRefresh(string lastVersion, Callback<NotificationsRefreshOutput> onSuccess, Callback<PlayerIOError> onError) {
			Call<NotificationsRefreshArgs,NotificationsRefreshOutput,PlayerIOError>(213, new NotificationsRefreshArgs {
				LastVersion=lastVersion
			}, onSuccess==null ? null : (response) => {
				onSuccess(response);
			}, onError);
		}
		/// <summary>
		/// Method 216 sends lastVersion and the endpoints and returns the whole response; the
		/// callback form is in PlayerIOChannel.NotificationCalls.cs.
		/// </summary>
		public NotificationsRegisterEndpointsOutput NotificationsRegisterEndpoints(string lastVersion, List<NotificationsEndpoint> endpoints) {
			// lastVersion and the endpoints list go into the message as given, with no conversion.
			return Call<NotificationsRegisterEndpointsArgs,NotificationsRegisterEndpointsOutput,PlayerIOError>(216, new NotificationsRegisterEndpointsArgs {
				LastVersion=lastVersion, Endpoints=endpoints
			});
		}
		#endregion
 	}
}
