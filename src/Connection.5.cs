using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class identifier105
    {
        /// <summary>
        /// Blocking username-or-email sign-in. Only clientInfo goes through
        /// PlayerIOConvert.Convert. The password and all other fields are assigned to the request
        /// unchanged, and the full result message is returned.
        /// </summary>
        public Internal.PlayerIOClient.SimpleConnectResult SimpleConnect(
            string gameId, string usernameOrEmail, string password,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            var simpleConnectResult = Call<Internal.PlayerIOClient.SimpleConnectInMessage, Internal.PlayerIOClient.SimpleConnectResult, PlayerIOError>(
                400,
                new Internal.PlayerIOClient.SimpleConnectInMessage()
                {
                    gameId = gameId, 
                    usernameOrEmail = usernameOrEmail, 
                    password = password, 
                    playerInsightSegments = playerInsightSegments,
                    clientAPI = clientAPI,
                    clientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
            return simpleConnectResult;
        }

        /// <summary>
        /// Callback form of the same sign-in, method id 400. It builds the same message as the
        /// blocking overload, so any field added to one overload must also be added to the other.
        /// </summary>
        public void SimpleConnect(
            string gameId, string usernameOrEmail, string password,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo,
            Callback<Internal.PlayerIOClient.SimpleConnectResult> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOClient.SimpleConnectInMessage, Internal.PlayerIOClient.SimpleConnectResult, PlayerIOError>(
                400,
                new Internal.PlayerIOClient.SimpleConnectInMessage()
                {
                    gameId = gameId, 
                    usernameOrEmail = usernameOrEmail, 
                    password = password, 
                    playerInsightSegments = playerInsightSegments,
                    clientAPI = clientAPI,
                    clientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Registration uses PlayerIORegistrationError as its error type, not PlayerIOError, and it
        /// does so in both overloads. Code that handles only PlayerIOError will not match this
        /// call's errors. extraData and clientInfo both go through PlayerIOConvert.Convert, and
        /// partnerId and the captcha fields are sent unchanged.
        /// </summary>
        public Internal.PlayerIOClient.SimpleRegisterResult SimpleRegister(
            string gameId, string username, string password, string email,
            string captchaKey, string captchaValue,
            Dictionary<string, string> extraData, string partnerId,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            var simpleConnectResult = Call<Internal.PlayerIOClient.SimpleRegisterInMessage, Internal.PlayerIOClient.SimpleRegisterResult, PlayerIORegistrationError>(
                403,
                new Internal.PlayerIOClient.SimpleRegisterInMessage()
                {
                    gameId = gameId,
                    username = username,
                    password = password,
                    email = email,
                    captchaKey = captchaKey,
                    captchaValue = captchaValue,
                    extraData = Internal.PlayerIOConvert.Convert(extraData),
                    partnerId = partnerId,
                    playerInsightSegments = playerInsightSegments,
                    clientAPI = clientAPI,
                    clientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
            return simpleConnectResult;
        }

        /// <summary>
        /// onError is typed Callback&lt;PlayerIORegistrationError&gt; to match the third type
        /// argument of Call. Changing one without the other breaks the generic match.
        /// </summary>
        public void SimpleRegister(
            string gameId, string username, string password, string email,
            string captchaKey, string captchaValue,
            Dictionary<string, string> extraData, string partnerId,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo,
            Callback<Internal.PlayerIOClient.SimpleRegisterResult> onSuccess, Callback<PlayerIORegistrationError> onError)
        {
            Call<Internal.PlayerIOClient.SimpleRegisterInMessage, Internal.PlayerIOClient.SimpleRegisterResult, PlayerIORegistrationError>(
                403,
                new Internal.PlayerIOClient.SimpleRegisterInMessage()
                {
                    gameId = gameId,
                    username = username,
                    password = password,
                    email = email,
                    captchaKey = captchaKey,
                    captchaValue = captchaValue,
                    extraData = Internal.PlayerIOConvert.Convert(extraData),
                    partnerId = partnerId,
                    playerInsightSegments = playerInsightSegments,
                    clientAPI = clientAPI,
                    clientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// The reply type is Empty, so the blocking form has nothing to return.
        /// </summary>
        public void SimpleRecoverPassword(
            string gameId, string usernameOrEmail)
        {
            Call<Internal.PlayerIOClient.SimpleRecoverPasswordInMessage, Internal.PlayerIOClient.Empty, PlayerIOError>(
                406,
                new Internal.PlayerIOClient.SimpleRecoverPasswordInMessage()
                {
                    gameId = gameId, 
                    usernameOrEmail = usernameOrEmail
                }
            );
        }

        public void SimpleRecoverPassword(
            string gameId, string usernameOrEmail,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // The Empty reply is dropped, and success is reported with the parameterless callback.
            // A null onSuccess stays null.
            Call<Internal.PlayerIOClient.SimpleRecoverPasswordInMessage, Internal.PlayerIOClient.Empty, PlayerIOError>(
                406,
                new Internal.PlayerIOClient.SimpleRecoverPasswordInMessage()
                {
                    gameId = gameId, 
                    usernameOrEmail = usernameOrEmail
                },
                onSuccess == null ? null : new Callback<Internal.PlayerIOClient.Empty>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// Sign-in with a Kongregate userId and gameAuthToken, sent unchanged. The variable is
        /// named simpleConnectResult but holds a KongregateConnectResult, and that object is what
        /// gets returned.
        /// </summary>
        public Internal.PlayerIOClient.KongregateConnectResult KongregateConnect(
            string gameId, string userId, string gameAuthToken,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            var simpleConnectResult = Call<Internal.PlayerIOClient.KongregateConnectInMessage, Internal.PlayerIOClient.KongregateConnectResult, PlayerIOError>(
                412,
                new Internal.PlayerIOClient.KongregateConnectInMessage()
                {
                    gameId = gameId, 
                    userId = userId, 
                    gameAuthToken = gameAuthToken, 
                    playerInsightSegments = playerInsightSegments,
                    clientAPI = clientAPI,
                    clientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
            return simpleConnectResult;
        }

        public void KongregateConnect(
            string gameId, string userId, string gameAuthToken,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo,
            Callback<Internal.PlayerIOClient.KongregateConnectResult> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOClient.KongregateConnectInMessage, Internal.PlayerIOClient.KongregateConnectResult, PlayerIOError>(
                412,
                new Internal.PlayerIOClient.KongregateConnectInMessage()
                {
                    gameId = gameId, 
                    userId = userId, 
                    gameAuthToken = gameAuthToken, 
                    playerInsightSegments = playerInsightSegments,
                    clientAPI = clientAPI,
                    clientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// width and height are sent as given, with no range check in this method. The full captcha
        /// result is returned.
        /// </summary>
        public Internal.PlayerIOClient.SimpleCaptchaResult SimpleGetCaptcha(
            string gameId, int width, int height)
        {
            var simpleCaptchaResult = Call<Internal.PlayerIOClient.SimpleGetCaptchaInMessage, Internal.PlayerIOClient.SimpleCaptchaResult, PlayerIOError>(
                415,
                new Internal.PlayerIOClient.SimpleGetCaptchaInMessage()
                {
                    gameId = gameId, 
                    width = width, 
                    height = height
                }
            );
            return simpleCaptchaResult;
        }

        public void SimpleGetCaptcha(
            string gameId, int width, int height,
            Callback<Internal.PlayerIOClient.SimpleCaptchaResult> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOClient.SimpleGetCaptchaInMessage, Internal.PlayerIOClient.SimpleCaptchaResult, PlayerIOError>(
                415,
                new Internal.PlayerIOClient.SimpleGetCaptchaInMessage()
                {
                    gameId = gameId, 
                    width = width, 
                    height = height
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// The accessToken and partnerId are sent unchanged, and only clientInfo is converted. The
        /// variable named simpleConnectResult holds a FacebookOAuthConnectResult.
        /// </summary>
        public Internal.PlayerIOClient.FacebookOAuthConnectResult FacebookOAuthConnect(
            string gameId, string accessToken, string partnerId,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            var simpleConnectResult = Call<Internal.PlayerIOClient.FacebookOAuthConnectInMessage, Internal.PlayerIOClient.FacebookOAuthConnectResult, PlayerIOError>(
                418,
                new Internal.PlayerIOClient.FacebookOAuthConnectInMessage()
                {
                    gameId = gameId, 
                    accessToken = accessToken, 
                    partnerId = partnerId,
                    playerInsightSegments = playerInsightSegments,
                    clientAPI = clientAPI,
                    clientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
            return simpleConnectResult;
        }

        public void FacebookOAuthConnect(
            string gameId, string accessToken, string partnerId,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo,
            Callback<Internal.PlayerIOClient.FacebookOAuthConnectResult> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOClient.FacebookOAuthConnectInMessage, Internal.PlayerIOClient.FacebookOAuthConnectResult, PlayerIOError>(
                418,
                new Internal.PlayerIOClient.FacebookOAuthConnectInMessage()
                {
                    gameId = gameId, 
                    accessToken = accessToken, 
                    partnerId = partnerId,
                    playerInsightSegments = playerInsightSegments,
                    clientAPI = clientAPI,
                    clientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// steamAppId is a string here, not a number, and it is sent with the session ticket
        /// unchanged under method id 421.
        /// </summary>
        public Internal.PlayerIOClient.SteamConnectResult SteamConnect(
            string gameId, string steamAppId, string steamSessionTicket,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            var simpleConnectResult = Call<Internal.PlayerIOClient.SteamConnectInMessage, Internal.PlayerIOClient.SteamConnectResult, PlayerIOError>(
                421,
                new Internal.PlayerIOClient.SteamConnectInMessage()
                {
                    gameId = gameId, 
                    steamAppId = steamAppId, 
                    steamSessionTicket = steamSessionTicket,
                    playerInsightSegments = playerInsightSegments,
                    clientAPI = clientAPI,
                    clientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
            return simpleConnectResult;
        }

        public void SteamConnect(
            string gameId, string steamAppId, string steamSessionTicket,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo,
            Callback<Internal.PlayerIOClient.SteamConnectResult> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOClient.SteamConnectInMessage, Internal.PlayerIOClient.SteamConnectResult, PlayerIOError>(
                421,
                new Internal.PlayerIOClient.SteamConnectInMessage()
                {
                    gameId = gameId, 
                    steamAppId = steamAppId, 
                    steamSessionTicket = steamSessionTicket,
                    playerInsightSegments = playerInsightSegments,
                    clientAPI = clientAPI,
                    clientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                },
                onSuccess, onError
            );
        }
    }
}
