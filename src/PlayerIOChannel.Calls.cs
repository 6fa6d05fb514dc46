using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal {
 	public abstract partial class PlayerIOChannel {
 		/// <summary>
 		/// Blocking transport shared by every wrapper below: methodId selects the backend
 		/// operation, args is the request message and the decoded O is returned. Each id is fixed
 		/// per operation and both overloads of a pair must send the same one, or the request
 		/// reaches a different handler.
 		/// </summary>
 		public abstract O Call<A,O,E>(int methodId, A args) where A : IMessage, new() where O : IMessage, new() where E : Exception;
 		/// <summary>
 		/// Callback transport: the outcome goes to success or error instead of being returned.
 		/// Wrappers pass null for success when the caller passed null, so the transport must accept
 		/// a null success callback.
 		/// </summary>
 		public abstract void Call<A,O,E>(int methodId, A args, Callback<O> success, Callback<E> error) where A : IMessage, new() where O : IMessage, new() where E : Exception;
 		
		#region BigDB
		/// <summary>
		/// Sends method 82 with the objects to create and the loadExisting flag, and returns the
		/// object list carried in the response.
		/// </summary>
		public List<OutputObject> CreateObjects(List<LoadInputObjectsGet> objects, bool loadExisting) {
			LoadOutput response = Call<LoadInput,LoadOutput,PlayerIOError>(82, new LoadInput {
				objects_=objects, reload_=loadExisting
			});
			return response.objects_;
		}
		public void CreateObjects(List<LoadInputObjectsGet> objects, bool loadExisting, Callback<List<OutputObject>> onSuccess, Callback<PlayerIOError> onError) {
			Call<LoadInput,LoadOutput,PlayerIOError>(82, new LoadInput {
				objects_=objects, reload_=loadExisting
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.objects_);
			}, onError);
		}
		/// <summary>
		/// Sends method 85 and returns only the object list from the response, so the rest of the
		/// response message is not visible to callers.
		/// </summary>
		public List<OutputObject> LoadObjects(List<TableKeys> objectIds) {
			LoadByIdsOutput response = Call<LoadByIdsInput,LoadByIdsOutput,PlayerIOError>(85, new LoadByIdsInput {
				objectIds_=objectIds
			});
			return response.objects_;
		}
		public void LoadObjects(List<TableKeys> objectIds, Callback<List<OutputObject>> onSuccess, Callback<PlayerIOError> onError) {
			Call<LoadByIdsInput,LoadByIdsOutput,PlayerIOError>(85, new LoadByIdsInput {
				objectIds_=objectIds
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.objects_);
			}, onError);
		}
		/// <summary>
		/// Sends method 88 with the lock type, the changesets and createIfMissing, and returns the
		/// list of strings from the response.
		/// </summary>
		public List<string> SaveObjectChanges(LockType lockType, List<SaveInputChangeset> changesets, bool createIfMissing) {
			identifier273 response = Call<SaveInput,identifier273,PlayerIOError>(88, new SaveInput {
				lockType_=lockType, changesets_=changesets, createIfMissing_=createIfMissing
			});
			return response.identifier274;
		}
		public void SaveObjectChanges(LockType lockType, List<SaveInputChangeset> changesets, bool createIfMissing, Callback<List<string>> onSuccess, Callback<PlayerIOError> onError) {
			Call<SaveInput,identifier273,PlayerIOError>(88, new SaveInput {
				lockType_=lockType, changesets_=changesets, createIfMissing_=createIfMissing
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.identifier274);
			}, onError);
		}
		/// <summary>
		/// The response of method 91 is discarded; completing without an exception is the only
		/// result the caller sees.
		/// </summary>
		public void DeleteObjects(List<TableKeys> objectIds) {
			Call<identifier277,identifier279,PlayerIOError>(91, new identifier277 {
				identifier278=objectIds
			});
		}
		public void DeleteObjects(List<TableKeys> objectIds, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier277,identifier279,PlayerIOError>(91, new identifier277 {
				identifier278=objectIds
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		/// <summary>
		/// Sends method 94 with the table, index, index values and limit; the limit goes through
		/// unchanged, with no range check here.
		/// </summary>
		public List<OutputObject> LoadMatchingObjects(string table, string index, List<RawOutputObject> indexValue, int limit) {
			identifier286 response = Call<identifier281,identifier286,PlayerIOError>(94, new identifier281 {
				identifier282=table, identifier283=index, identifier284=indexValue, identifier285=limit
			});
			return response.identifier287;
		}
		public void LoadMatchingObjects(string table, string index, List<RawOutputObject> indexValue, int limit, Callback<List<OutputObject>> onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier281,identifier286,PlayerIOError>(94, new identifier281 {
				identifier282=table, identifier283=index, identifier284=indexValue, identifier285=limit
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.identifier287);
			}, onError);
		}
		/// <summary>
		/// Sends method 97 with start and stop index values and the limit unchanged, and returns
		/// the object list from the response.
		/// </summary>
		public List<OutputObject> LoadIndexRange(string table, string index, List<RawOutputObject> startIndexValue, List<RawOutputObject> stopIndexValue, int limit) {
			identifier295 response = Call<identifier289,identifier295,PlayerIOError>(97, new identifier289 {
				identifier290=table, identifier291=index, identifier292=startIndexValue, identifier293=stopIndexValue, identifier294=limit
			});
			return response.identifier296;
		}
		public void LoadIndexRange(string table, string index, List<RawOutputObject> startIndexValue, List<RawOutputObject> stopIndexValue, int limit, Callback<List<OutputObject>> onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier289,identifier295,PlayerIOError>(97, new identifier289 {
				identifier290=table, identifier291=index, identifier292=startIndexValue, identifier293=stopIndexValue, identifier294=limit
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.identifier296);
			}, onError);
		}
		/// <summary>
		/// Uses method 100 and takes no limit, unlike LoadIndexRange; the response content is
		/// dropped.
		/// </summary>
		public void DeleteIndexRange(string table, string index, List<RawOutputObject> startIndexValue, List<RawOutputObject> stopIndexValue) {
			Call<identifier298,identifier303,PlayerIOError>(100, new identifier298 {
				identifier299=table, identifier300=index, identifier301=startIndexValue, identifier302=stopIndexValue
			});
		}
		public void DeleteIndexRange(string table, string index, List<RawOutputObject> startIndexValue, List<RawOutputObject> stopIndexValue, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier298,identifier303,PlayerIOError>(100, new identifier298 {
				identifier299=table, identifier300=index, identifier301=startIndexValue, identifier302=stopIndexValue
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		/// <summary>
		/// Method 103 takes an empty request, so the request carries no player identity.
		/// </summary>
		public OutputObject LoadMyPlayerObject() {
			identifier306 response = Call<identifier305,identifier306,PlayerIOError>(103, new identifier305());
			return response.identifier307;
		}
		public void LoadMyPlayerObject(Callback<OutputObject> onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier305,identifier306,PlayerIOError>(103, new identifier305(), onSuccess==null ? null : (response) => {
				onSuccess(response.identifier307);
			}, onError);
		}
		#endregion
		#region Connection
		/// <summary>
		/// Method 10. clientInfo is converted by PlayerIOConvert.Convert before it is sent, and the
		/// whole response is returned rather than one field.
		/// </summary>
		public LoginOutput Connect(string gameId, string connectionId, string userId, string auth, string partnerId, List<string> playerInsightSegments, string clientAPI, Dictionary<string, string> clientInfo) {
			return Call<LoginArgs,LoginOutput,PlayerIOError>(10, new LoginArgs {
				GameId=gameId, ConnectionId=connectionId, UserId=userId, Auth=auth, PartnerId=partnerId, PlayerInsightSegments=playerInsightSegments, ClientAPI=clientAPI, ClientInfo=Internal.PlayerIOConvert.Convert(clientInfo)
			});
		}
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
			return Call<AuthenticateArgs,AuthenticateOutput,PlayerIOError>(13, new AuthenticateArgs {
				GameId=gameId, ConnectionId=connectionId, AuthenticationArguments=Internal.PlayerIOConvert.Convert(authenticationArguments), PlayerInsightSegments=playerInsightSegments, ClientAPI=clientAPI, ClientInfo=Internal.PlayerIOConvert.Convert(clientInfo), PlayCodes=playCodes
			});
		}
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
		/// Method 21; roomData is converted before sending, and the single string field of the
		/// response is returned.
		/// </summary>
		public string CreateRoom(string roomId, string roomType, bool visible, Dictionary<string, string> roomData, bool isDevRoom) {
			CreateRoomOutput response = Call<CreateRoomArgs,CreateRoomOutput,PlayerIOError>(21, new CreateRoomArgs {
				RoomId=roomId, RoomType=roomType, Visible=visible, RoomData=Internal.PlayerIOConvert.Convert(roomData), IsDevRoom=isDevRoom
			});
			return response.RoomId;
		}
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
		/// Method 40 reports the new player count and the closed flag for extendedRoomId. The count
		/// is sent as given, with no check that it is not negative.
		/// </summary>
		public void UserLeftRoom(string extendedRoomId, int newPlayerCount, bool closed) {
			Call<identifier200,identifier204,PlayerIOError>(40, new identifier200 {
				identifier201=extendedRoomId, identifier202=newPlayerCount, identifier203=closed
			});
		}
		public void UserLeftRoom(string extendedRoomId, int newPlayerCount, bool closed, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier200,identifier204,PlayerIOError>(40, new identifier200 {
				identifier201=extendedRoomId, identifier202=newPlayerCount, identifier203=closed
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		/// <summary>
		/// Method 50; extraData is converted like the other dictionaries, and the response is
		/// ignored.
		/// </summary>
		public void WriteError(string source, string error, string details, string stacktrace, Dictionary<string, string> extraData) {
			Call<identifier206,identifier212,PlayerIOError>(50, new identifier206 {
				identifier207=source, identifier208=error, identifier209=details, identifier210=stacktrace, identifier211=Internal.PlayerIOConvert.Convert(extraData)
			});
		}
		public void WriteError(string source, string error, string details, string stacktrace, Dictionary<string, string> extraData, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier206,identifier212,PlayerIOError>(50, new identifier206 {
				identifier207=source, identifier208=error, identifier209=details, identifier210=stacktrace, identifier211=Internal.PlayerIOConvert.Convert(extraData)
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		/// <summary>
		/// visible is an int here, while CreateRoom and CreateJoinRoom take a bool, so the value is
		/// sent as given.
		/// </summary>
		public void UpdateRoom(string extendedRoomId, int visible, Dictionary<string, string> roomData) {
			Call<identifier214,identifier218,PlayerIOError>(53, new identifier214 {
				identifier215=extendedRoomId, identifier216=visible, identifier217=Internal.PlayerIOConvert.Convert(roomData)
			});
		}
		public void UpdateRoom(string extendedRoomId, int visible, Dictionary<string, string> roomData, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier214,identifier218,PlayerIOError>(53, new identifier214 {
				identifier215=extendedRoomId, identifier216=visible, identifier217=Internal.PlayerIOConvert.Convert(roomData)
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		#endregion
		#region JoinRoom
		/// <summary>
		/// Method 24; joinData is converted, and the whole response is returned to the caller.
		/// </summary>
		public JoinRoomOutput JoinRoom(string roomId, Dictionary<string, string> joinData, bool isDevRoom) {
			return Call<JoinRoomArgs,JoinRoomOutput,PlayerIOError>(24, new JoinRoomArgs {
				RoomId=roomId, JoinData=Internal.PlayerIOConvert.Convert(joinData), IsDevRoom=isDevRoom
			});
		}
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
			return Call<CreateJoinRoomArgs,CreateJoinRoomOutput,PlayerIOError>(27, new CreateJoinRoomArgs {
				RoomId=roomId, RoomType=roomType, Visible=visible, RoomData=Internal.PlayerIOConvert.Convert(roomData), JoinData=Internal.PlayerIOConvert.Convert(joinData), IsDevRoom=isDevRoom
			});
		}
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
			ListRoomsOutput response = Call<ListRoomsArgs,ListRoomsOutput,PlayerIOError>(30, new ListRoomsArgs {
				RoomType=roomType, SearchCriteria=Internal.PlayerIOConvert.Convert(searchCriteria), ResultLimit=resultLimit, ResultOffset=resultOffset, OnlyDevRooms=onlyDevRooms
			});
			return Internal.PlayerIOConvert.Convert(response.Rooms);
		}
		public void ListRooms(string roomType, Dictionary<string, string> searchCriteria, int resultLimit, int resultOffset, bool onlyDevRooms, Callback<RoomInfo[]> onSuccess, Callback<PlayerIOError> onError) {
			Call<ListRoomsArgs,ListRoomsOutput,PlayerIOError>(30, new ListRoomsArgs {
				RoomType=roomType, SearchCriteria=Internal.PlayerIOConvert.Convert(searchCriteria), ResultLimit=resultLimit, ResultOffset=resultOffset, OnlyDevRooms=onlyDevRooms
			}, onSuccess==null ? null : (response) => {
				// The same conversion as the blocking form is applied, so both forms hand back
				// RoomInfo[].
				onSuccess(Internal.PlayerIOConvert.Convert(response.Rooms));
			}, onError);
		}
		#endregion
		#region PartnerPay
		/// <summary>
		/// Method 200; count is a uint, so negative values cannot be expressed at the call site.
		/// </summary>
		public void PartnerPayTrigger(string key, uint count) {
			Call<identifier382,identifier385,PlayerIOError>(200, new identifier382 {
				identifier383=key, identifier384=count
			});
		}
		public void PartnerPayTrigger(string key, uint count, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier382,identifier385,PlayerIOError>(200, new identifier382 {
				identifier383=key, identifier384=count
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		/// <summary>
		/// Method 203 sends only partnerId, and the response is dropped.
		/// </summary>
		public void PartnerPaySetTag(string partnerId) {
			Call<identifier387,identifier389,PlayerIOError>(203, new identifier387 {
				identifier388=partnerId
			});
		}
		public void PartnerPaySetTag(string partnerId, Callback onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier387,identifier389,PlayerIOError>(203, new identifier387 {
				identifier388=partnerId
			}, onSuccess==null ? null : (response) => {
				onSuccess();
			}, onError);
		}
		#endregion
		#region PayVault
		/// <summary>
		/// Method 160; page and pageSize are uint and are sent with no bounds check.
		/// </summary>
		public List<identifier314> PayVaultReadHistory(uint page, uint pageSize) {
			identifier312 response = Call<identifier309,identifier312,PlayerIOError>(160, new identifier309 {
				identifier310=page, identifier311=pageSize
			});
			return response.identifier313;
		}
		public void PayVaultReadHistory(uint page, uint pageSize, Callback<List<identifier314>> onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier309,identifier312,PlayerIOError>(160, new identifier309 {
				identifier310=page, identifier311=pageSize
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.identifier313);
			}, onError);
		}
		/// <summary>
		/// Method 163 sends lastVersion and returns the identifier327 from the response, the same
		/// return type as the other PayVault calls.
		/// </summary>
		public identifier327 PayVaultRefresh(string lastVersion) {
			identifier325 response = Call<identifier323,identifier325,PlayerIOError>(163, new identifier323 {
				identifier324=lastVersion
			});
			return response.identifier326;
		}
		public void PayVaultRefresh(string lastVersion, Callback<identifier327> onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier323,identifier325,PlayerIOError>(163, new identifier323 {
				identifier324=lastVersion
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.identifier326);
			}, onError);
		}
		/// <summary>
		/// Method 166; ids is sent as given, so duplicate or empty lists reach the backend
		/// unchanged.
		/// </summary>
		public identifier327 PayVaultConsume(List<string> ids) {
			identifier339 response = Call<identifier337,identifier339,PlayerIOError>(166, new identifier337 {
				identifier338=ids
			});
			return response.identifier340;
		}
		public void PayVaultConsume(List<string> ids, Callback<identifier327> onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier337,identifier339,PlayerIOError>(166, new identifier337 {
				identifier338=ids
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.identifier340);
			}, onError);
		}
		/// <summary>
		/// Method 169; amount is a uint and reason is sent as given.
		/// </summary>
		public identifier327 PayVaultCredit(uint amount, string reason) {
			identifier345 response = Call<identifier342,identifier345,PlayerIOError>(169, new identifier342 {
				identifier343=amount, identifier344=reason
			});
			return response.identifier346;
		}
		public void PayVaultCredit(uint amount, string reason, Callback<identifier327> onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier342,identifier345,PlayerIOError>(169, new identifier342 {
				identifier343=amount, identifier344=reason
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.identifier346);
			}, onError);
		}
		/// <summary>
		/// Method 172 mirrors PayVaultCredit in shape but has its own method id and message types,
		/// so the two must not be swapped.
		/// </summary>
		public identifier327 PayVaultDebit(uint amount, string reason) {
			identifier351 response = Call<identifier348,identifier351,PlayerIOError>(172, new identifier348 {
				identifier349=amount, identifier350=reason
			});
			return response.identifier352;
		}
		public void PayVaultDebit(uint amount, string reason, Callback<identifier327> onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier348,identifier351,PlayerIOError>(172, new identifier348 {
				identifier349=amount, identifier350=reason
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.identifier352);
			}, onError);
		}
		/// <summary>
		/// Method 175; storeItems is sent with the item list.
		/// </summary>
		public identifier327 PayVaultBuy(List<identifier357> items, bool storeItems) {
			identifier360 response = Call<identifier354,identifier360,PlayerIOError>(175, new identifier354 {
				identifier355=items, identifier356=storeItems
			});
			return response.identifier361;
		}
		public void PayVaultBuy(List<identifier357> items, bool storeItems, Callback<identifier327> onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier354,identifier360,PlayerIOError>(175, new identifier354 {
				identifier355=items, identifier356=storeItems
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.identifier361);
			}, onError);
		}
		/// <summary>
		/// Method 178 sends only the items, with no storeItems flag, unlike PayVaultBuy.
		/// </summary>
		public identifier327 PayVaultGive(List<identifier357> items) {
			identifier365 response = Call<identifier363,identifier365,PlayerIOError>(178, new identifier363 {
				identifier364=items
			});
			return response.identifier366;
		}
		public void PayVaultGive(List<identifier357> items, Callback<identifier327> onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier363,identifier365,PlayerIOError>(178, new identifier363 {
				identifier364=items
			}, onSuccess==null ? null : (response) => {
				onSuccess(response.identifier366);
			}, onError);
		}
		/// <summary>
		/// Method 181; purchaseArguments is converted on the way out and the response map is
		/// converted back to a Dictionary on the way in.
		/// </summary>
		public Dictionary<string, string> PayVaultPaymentInfo(string provider, Dictionary<string, string> purchaseArguments, List<identifier357> items) {
			identifier372 response = Call<identifier368,identifier372,PlayerIOError>(181, new identifier368 {
				identifier369=provider, identifier370=Internal.PlayerIOConvert.Convert(purchaseArguments), identifier371=items
			});
			return Internal.PlayerIOConvert.Convert(response.identifier373);
		}
		public void PayVaultPaymentInfo(string provider, Dictionary<string, string> purchaseArguments, List<identifier357> items, Callback<Dictionary<string, string>> onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier368,identifier372,PlayerIOError>(181, new identifier368 {
				identifier369=provider, identifier370=Internal.PlayerIOConvert.Convert(purchaseArguments), identifier371=items
			}, onSuccess==null ? null : (response) => {
				onSuccess(Internal.PlayerIOConvert.Convert(response.identifier373));
			}, onError);
		}
		/// <summary>
		/// Method 184 returns the whole response, while most PayVault calls return a single field.
		/// </summary>
		public identifier378 PayVaultUsePaymentInfo(string provider, Dictionary<string, string> providerArguments) {
			return Call<identifier375,identifier378,PlayerIOError>(184, new identifier375 {
				identifier376=provider, identifier377=Internal.PlayerIOConvert.Convert(providerArguments)
			});
		}
		public void PayVaultUsePaymentInfo(string provider, Dictionary<string, string> providerArguments, Callback<identifier378> onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier375,identifier378,PlayerIOError>(184, new identifier375 {
				identifier376=provider, identifier377=Internal.PlayerIOConvert.Convert(providerArguments)
			}, onSuccess==null ? null : (response) => {
				onSuccess(response);
			}, onError);
		}
		#endregion
		#region Notifications
		/// <summary>
		/// Method 213 sends lastVersion and returns the whole response.
		/// </summary>
		public identifier393 NotificationsRefresh(string lastVersion) {
			return Call<identifier391,identifier393,PlayerIOError>(213, new identifier391 {
				identifier392=lastVersion
			});
		}
		public void NotificationsRefresh(string lastVersion, Callback<identifier393> onSuccess, Callback<PlayerIOError> onError) {
			Call<identifier391,identifier393,PlayerIOError>(213, new identifier391 {
				identifier392=lastVersion
			}, onSuccess==null ? null : (response) => {
				onSuccess(response);
			}, onError);
		}
		/// <summary>
		/// Method 216 sends lastVersion and the endpoints and returns the whole response; the
		/// callback form is in PlayerIOChannel.NotificationCalls.cs.
		/// </summary>
		public identifier405 NotificationsRegisterEndpoints(string lastVersion, List<identifier396> endpoints) {
			return Call<identifier402,identifier405,PlayerIOError>(216, new identifier402 {
				identifier403=lastVersion, identifier404=endpoints
			});
		}
		#endregion
 	}
}
