using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// Blocking username-or-email sign-in. Only clientInfo goes through
        /// PlayerIOConvert.Convert. The password and all other fields are assigned to the request
        /// unchanged, and the full result message is returned.
        /// </summary>
        public PlayerIOChannel.identifier542 SimpleConnect(
            string gameId, string usernameOrEmail, string password,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            return Call<PlayerIOChannel.SimpleConnectArgs, PlayerIOChannel.identifier542, PlayerIOError>(
                400,
                new PlayerIOChannel.SimpleConnectArgs()
                {
                    GameId = gameId, 
                    UsernameOrEmail = usernameOrEmail, 
                    Password = password, 
                    PlayerInsightSegments = playerInsightSegments,
                    ClientAPI = clientAPI,
                    ClientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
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
            Callback<PlayerIOChannel.identifier542> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.SimpleConnectArgs, PlayerIOChannel.identifier542, PlayerIOError>(
                400,
                new PlayerIOChannel.SimpleConnectArgs()
                {
                    GameId = gameId, 
                    UsernameOrEmail = usernameOrEmail, 
                    Password = password, 
                    PlayerInsightSegments = playerInsightSegments,
                    ClientAPI = clientAPI,
                    ClientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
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
        public PlayerIOChannel.identifier562 SimpleRegister(
            string gameId, string username, string password, string email,
            string captchaKey, string captchaValue,
            Dictionary<string, string> extraData, string partnerId,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            return Call<PlayerIOChannel.identifier550, PlayerIOChannel.identifier562, PlayerIORegistrationError>(
                403,
                new PlayerIOChannel.identifier550()
                {
                    identifier551 = gameId,
                    identifier552 = username,
                    identifier553 = password,
                    identifier554 = email,
                    identifier555 = captchaKey,
                    identifier556 = captchaValue,
                    identifier557 = Internal.PlayerIOConvert.Convert(extraData),
                    identifier558 = partnerId,
                    identifier559 = playerInsightSegments,
                    identifier560 = clientAPI,
                    identifier561 = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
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
            Callback<PlayerIOChannel.identifier562> onSuccess, Callback<PlayerIORegistrationError> onError)
        {
            Call<PlayerIOChannel.identifier550, PlayerIOChannel.identifier562, PlayerIORegistrationError>(
                403,
                new PlayerIOChannel.identifier550()
                {
                    identifier551 = gameId,
                    identifier552 = username,
                    identifier553 = password,
                    identifier554 = email,
                    identifier555 = captchaKey,
                    identifier556 = captchaValue,
                    identifier557 = Internal.PlayerIOConvert.Convert(extraData),
                    identifier558 = partnerId,
                    identifier559 = playerInsightSegments,
                    identifier560 = clientAPI,
                    identifier561 = Internal.PlayerIOConvert.Convert(clientInfo),
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// The reply type is identifier580, so the blocking form has nothing to return.
        /// </summary>
        public void SimpleRecoverPassword(
            string gameId, string usernameOrEmail)
        {
            Call<PlayerIOChannel.identifier577, PlayerIOChannel.identifier580, PlayerIOError>(
                406,
                new PlayerIOChannel.identifier577()
                {
                    identifier578 = gameId, 
                    identifier579 = usernameOrEmail
                }
            );
        }

        public void SimpleRecoverPassword(
            string gameId, string usernameOrEmail,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // The identifier580 reply is dropped, and success is reported with the parameterless
            // callback. A null onSuccess stays null.
            Call<PlayerIOChannel.identifier577, PlayerIOChannel.identifier580, PlayerIOError>(
                406,
                new PlayerIOChannel.identifier577()
                {
                    identifier578 = gameId, 
                    identifier579 = usernameOrEmail
                },
                onSuccess == null ? null : new Callback<PlayerIOChannel.identifier580>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// Sign-in with a Kongregate userId and gameAuthToken, sent unchanged. The whole reply is
        /// returned.
        /// </summary>
        public PlayerIOChannel.identifier589 KongregateConnect(
            string gameId, string userId, string gameAuthToken,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            return Call<PlayerIOChannel.identifier582, PlayerIOChannel.identifier589, PlayerIOError>(
                412,
                new PlayerIOChannel.identifier582()
                {
                    identifier583 = gameId, 
                    identifier584 = userId, 
                    identifier585 = gameAuthToken, 
                    identifier586 = playerInsightSegments,
                    identifier587 = clientAPI,
                    identifier588 = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
        }

        public void KongregateConnect(
            string gameId, string userId, string gameAuthToken,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo,
            Callback<PlayerIOChannel.identifier589> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier582, PlayerIOChannel.identifier589, PlayerIOError>(
                412,
                new PlayerIOChannel.identifier582()
                {
                    identifier583 = gameId, 
                    identifier584 = userId, 
                    identifier585 = gameAuthToken, 
                    identifier586 = playerInsightSegments,
                    identifier587 = clientAPI,
                    identifier588 = Internal.PlayerIOConvert.Convert(clientInfo),
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// width and height are sent as given, with no range check in this method. The full captcha
        /// result is returned.
        /// </summary>
        public PlayerIOChannel.identifier600 SimpleGetCaptcha(
            string gameId, int width, int height)
        {
            return Call<PlayerIOChannel.identifier596, PlayerIOChannel.identifier600, PlayerIOError>(
                415,
                new PlayerIOChannel.identifier596()
                {
                    identifier597 = gameId, 
                    identifier598 = width, 
                    identifier599 = height
                }
            );
        }

        public void SimpleGetCaptcha(
            string gameId, int width, int height,
            Callback<PlayerIOChannel.identifier600> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier596, PlayerIOChannel.identifier600, PlayerIOError>(
                415,
                new PlayerIOChannel.identifier596()
                {
                    identifier597 = gameId, 
                    identifier598 = width, 
                    identifier599 = height
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// The accessToken and partnerId are sent unchanged, and only clientInfo is converted.
        /// </summary>
        public PlayerIOChannel.identifier611 FacebookOAuthConnect(
            string gameId, string accessToken, string partnerId,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            return Call<PlayerIOChannel.identifier604, PlayerIOChannel.identifier611, PlayerIOError>(
                418,
                new PlayerIOChannel.identifier604()
                {
                    identifier605 = gameId, 
                    identifier606 = accessToken, 
                    identifier607 = partnerId,
                    identifier608 = playerInsightSegments,
                    identifier609 = clientAPI,
                    identifier610 = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
        }

        public void FacebookOAuthConnect(
            string gameId, string accessToken, string partnerId,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo,
            Callback<PlayerIOChannel.identifier611> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier604, PlayerIOChannel.identifier611, PlayerIOError>(
                418,
                new PlayerIOChannel.identifier604()
                {
                    identifier605 = gameId, 
                    identifier606 = accessToken, 
                    identifier607 = partnerId,
                    identifier608 = playerInsightSegments,
                    identifier609 = clientAPI,
                    identifier610 = Internal.PlayerIOConvert.Convert(clientInfo),
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// steamAppId is a string here, not a number, and it is sent with the session ticket
        /// unchanged under method id 421.
        /// </summary>
        public PlayerIOChannel.identifier627 SteamConnect(
            string gameId, string steamAppId, string steamSessionTicket,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            return Call<PlayerIOChannel.identifier620, PlayerIOChannel.identifier627, PlayerIOError>(
                421,
                new PlayerIOChannel.identifier620()
                {
                    identifier621 = gameId, 
                    identifier622 = steamAppId, 
                    identifier623 = steamSessionTicket,
                    identifier624 = playerInsightSegments,
                    identifier625 = clientAPI,
                    identifier626 = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
        }

        public void SteamConnect(
            string gameId, string steamAppId, string steamSessionTicket,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo,
            Callback<PlayerIOChannel.identifier627> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier620, PlayerIOChannel.identifier627, PlayerIOError>(
                421,
                new PlayerIOChannel.identifier620()
                {
                    identifier621 = gameId, 
                    identifier622 = steamAppId, 
                    identifier623 = steamSessionTicket,
                    identifier624 = playerInsightSegments,
                    identifier625 = clientAPI,
                    identifier626 = Internal.PlayerIOConvert.Convert(clientInfo),
                },
                onSuccess, onError
            );
        }
    }
}
