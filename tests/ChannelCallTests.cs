/*
 * Checks that the channel's API calls reach a local HTTP server and come back correctly. Each test
 * presets replies for each method id on its own ApiServerStub, calls through HttpChannel or a
 * Caller, and then inspects the requests the server recorded. One theory runs every synchronous
 * wrapper listed in Wrappers. The facts cover the callback forms, error replies, player token
 * handover, Caller use and a server that is gone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ApiServer;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

namespace Tests
{
    public class ChannelCallTests : IDisposable
    {
        /// <summary>
        /// The real HttpChannel, noting the request and reply types of the last call.
        /// </summary>
        private class ObservedChannel : HttpChannel
        {
            public Type Request, Reply;

            public ObservedChannel(string baseUrl) : base(baseUrl)
            {
            }

            /// <summary>
            /// Records the argument and reply types before the real call, so a test can learn a
            /// wrapper's reply message type by calling it once.
            /// </summary>
            public override O Call<A, O, E>(int methodId, A args)
            {
                Request = typeof(A);
                Reply = typeof(O);
                return base.Call<A, O, E>(methodId, args);
            }
        }

        /// <summary>
        /// Turns a LoginOutput into its token, which gives Caller a string result to check.
        /// </summary>
        private class LoginCaller : PlayerIOChannel.Caller<string>
        {
            public override string Convert(PlayerIOChannel.LoginOutput output)
            {
                return output.Token;
            }
        }

        /// <summary>
        /// xUnit makes a new instance for each test and calls Dispose after it, so each test has
        /// its own server on a free port and recorded requests never mix.
        /// </summary>
        private readonly ApiServerStub server = new ApiServerStub();

        public void Dispose()
        {
            server.Dispose();
        }

        /// <summary>
        /// Starts an asynchronous call with a callback that stores the value and sets the event,
        /// fails the test if no callback comes within 10 seconds, and returns the stored value.
        /// </summary>
        private static T Wait<T>(Action<Callback<T>> start)
        {
            var done = new ManualResetEventSlim();
            T result = default(T);
            start(value => { result = value; done.Set(); });
            Assert.True(done.Wait(10000), "no callback");
            return result;
        }

        public static IEnumerable<object[]> Wrappers()
        {
            const string table = "Connect 10, Authenticate 13, CreateRoom 21, JoinRoom 24, CreateJoinRoom 27, ListRooms 30, UserLeftRoom 40, WriteError 50, UpdateRoom 53, CreateObjects 82, LoadObjects 85, SaveObjectChanges 88, DeleteObjects 91, LoadMatchingObjects 94, LoadIndexRange 97, DeleteIndexRange 100, LoadMyPlayerObject 103, PayVaultReadHistory 160, PayVaultRefresh 163, PayVaultConsume 166, PayVaultCredit 169, PayVaultDebit 172, PayVaultBuy 175, PayVaultGive 178, PayVaultPaymentInfo 181, PayVaultUsePaymentInfo 184, PartnerPayTrigger 200, PartnerPaySetTag 203, NotificationsRefresh 213, NotificationsRegisterEndpoints 216, NotificationsSend 219, NotificationsToggleEndpoints 222, NotificationsDeleteEndpoints 225, GameRequestsSend 241, GameRequestsRefresh 244, GameRequestsDelete 247, AchievementsRefresh 271, AchievementsLoad 274, AchievementsProgressSet 277, AchievementsProgressAdd 280, AchievementsProgressMax 283, AchievementsProgressComplete 286, PlayerInsightRefresh 301, PlayerInsightSetSegments 304, PlayerInsightTrackInvitedBy 307, PlayerInsightTrackEvents 311, PlayerInsightTrackExternalPayment 314, SimpleConnect 400, SimpleRegister 403, SimpleRecoverPassword 406, KongregateConnect 412, SimpleGetCaptcha 415, FacebookOAuthConnect 418, SteamConnect 421, JoinCluster 504, ServerHeartbeat 510, GetGameAssemblyUrl 513, DevServerLogin 524, WebserviceOnlineTest 533, GetServerInfo 540, SocialRefresh 601, SocialLoadProfiles 604";
            // Each comma-separated entry is trimmed and split at its space into a name and a
            // method id, so "Connect 10" becomes the case ("Connect", 10).
            return table.Split(',').Select(entry => entry.Trim().Split(' ')).Select(pair => new object[] { pair[0], int.Parse(pair[1]) });
        }

        [Theory]
        [MemberData(nameof(Wrappers))]
        public void EveryWrapperSendsItsArgumentsAndReturnsTheReply(string name, int methodId)
        {
            // Single picks the overload with no Callback-typed parameter, the synchronous one, and
            // fails the case if there is none or more than one.
            var method = typeof(PlayerIOChannel).GetMethods().Single(m => m.Name == name
                && !m.GetParameters().Any(p => p.ParameterType.Name.StartsWith("Callback")));
            var channel = new ObservedChannel(server.Url);
            var args = method.GetParameters().Select(p => Samples.Value(p.ParameterType)).ToArray();

            // No reply is set yet, so the server answers with an empty success; this call is made
            // only so that channel.Reply holds the reply type.
            method.Invoke(channel, args);
            var reply = Samples.Fill(channel.Reply);
            server.SetReply(methodId, (msIProtobuf.IMessage)reply);
            var result = method.Invoke(channel, args);

            var request = server.LastRequest(methodId);
            Assert.NotNull(request);
            var sent = Samples.Read(channel.Request, request.Body);
            Assert.True(Samples.Within(Samples.Leaves(args), Samples.Leaves(sent)), name + " dropped an argument");
            // A wrapper that returns the reply message itself must return it unchanged, compared
            // by written form; one that converts it must return something non-null, made only from
            // the reply's values, and not empty when the reply held any.
            if (method.ReturnType == channel.Reply)
            {
                Assert.Equal(Samples.Write(reply), Samples.Write(result));
            }
            else if (method.ReturnType != typeof(void))
            {
                Assert.NotNull(result);
                var returned = Samples.Leaves(result);
                Assert.True(returned.Any() || !Samples.Leaves(reply).Any(), name + " returned nothing of the reply");
                Assert.True(Samples.Within(returned, Samples.Leaves(reply)), name + " returned what the reply did not hold");
            }
        }

        [Fact]
        public void CallbackFormDeliversTheReplyAndAllowsNoSuccessCallback()
        {
            var channel = new HttpChannel(server.Url);
            server.SetReply(21, new PlayerIOChannel.CreateRoomOutput { RoomId = "room7" });
            Assert.Equal("room7", Wait<string>(done => channel.CreateRoom("room7", "lobby", true, null, false, done, null)));

            var failed = new ManualResetEventSlim();
            // Passes no success callback; once the request is seen at the server, the error
            // callback must stay silent for 200 ms, so a missing success callback is not treated
            // as a failure.
            channel.CreateRoom("room8", "lobby", true, null, false, null, error => failed.Set());
            SpinWait.SpinUntil(() => server.LastRequest(21)?.Decode<PlayerIOChannel.CreateRoomArgs>().RoomId == "room8", 10000);
            Assert.False(failed.Wait(200));
        }

        [Fact]
        public void ErrorRepliesBecomeExceptionsAndReachOnError()
        {
            var channel = new HttpChannel(server.Url);
            // Method 21 now answers with an error status; the synchronous form must throw the code
            // and message as PlayerIOError, and the callback form must hand them to the error
            // callback.
            server.SetError(21, (ErrorCode)12, "no such game");
            var thrown = Assert.Throws<PlayerIOError>(() => channel.CreateRoom("r", "t", true, null, false));
            Assert.Equal((ErrorCode)12, thrown.ErrorCode);
            Assert.Equal("no such game", thrown.Message);

            var reported = Wait<PlayerIOError>(done => channel.CreateRoom("r", "t", true, null, false, room => { }, done));
            Assert.Equal("no such game", reported.Message);

            // A registration error on method 403 must come back as the subtype, with the four
            // field reasons in username, password, email, captcha order.
            server.SetRegistrationError(403, (ErrorCode)7, "invalid", "name taken", "too short", "bad address", "wrong");
            var registration = Assert.Throws<PlayerIORegistrationError>(() =>
                channel.SimpleRegister("game", "user", "pw", "mail", "key", "value", null, null, null, null, null));
            Assert.Equal((ErrorCode)7, registration.ErrorCode);
            Assert.Equal(new[] { "name taken", "too short", "bad address", "wrong" },
                new[] { registration.UsernameError, registration.PasswordError, registration.EmailError, registration.CaptchaError });
        }

        [Fact]
        public void PlayerTokenGoesOutAndIsReplacedByTheOneHandedBack()
        {
            // The first request carries token1 in the playertoken header; the channel then takes
            // token2 from the reply and sends it with the next request.
            var channel = new HttpChannel(server.Url) { PlayerToken = "token1" };
            server.NewToken = "token2";
            channel.CreateRoom("r", "t", true, null, false);
            Assert.Equal("token1", server.LastRequest(21).PlayerToken);
            Assert.Equal("token2", channel.PlayerToken);
            channel.CreateRoom("r", "t", true, null, false);
            Assert.Equal("token2", server.LastRequest(21).PlayerToken);
        }

        [Fact]
        public void CallerWorksOnceAsynchronously()
        {
            server.SetReply(10, new PlayerIOChannel.LoginOutput { Token = "tok" });
            var caller = new LoginCaller { Channel = new HttpChannel(server.Url), GameId = "game", ClientInfo = new Dictionary<string, string> { { "os", "test" } } };
            Assert.Equal("tok", caller.Call());
            Assert.Equal("game", server.LastRequest(10).Decode<PlayerIOChannel.LoginArgs>().GameId);
            Assert.Equal("tok", Wait<string>(done => caller.CallAsync(done, null)));
            // A second CallAsync on the same caller must throw, and Assert.Throws requires exactly
            // the type Exception, not a subclass.
            Assert.Throws<Exception>(() => caller.CallAsync(null, null));
        }

        [Fact]
        public void NoServerMeansPlayerIOError()
        {
            var url = server.Url;
            // With the listener closed the request cannot connect, and the failure must surface as
            // PlayerIOError with GeneralError rather than as a transport exception.
            server.Dispose();
            var error = Assert.Throws<PlayerIOError>(() => new HttpChannel(url).CreateRoom("r", "t", true, null, false));
            Assert.Equal(ErrorCode.GeneralError, error.ErrorCode);
        }
    }
}
