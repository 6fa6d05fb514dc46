/*
 * Wraps the sign-in, registration, password recovery and captcha requests over Call. Each request
 * has a returning overload and a callback overload, and both build the same message under the same
 * number. The connect and register messages share a tail of playerInsightSegments, clientAPI and
 * clientInfo. clientInfo, and extraData for registration, are passed through
 * PlayerIOConvert.Convert, while every other argument goes in unchanged. SimpleRegister alone
 * names PlayerIORegistrationError as its error type, so its onError takes that type instead of
 * PlayerIOError.
 */
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// Credentials go into SimpleConnectArgs as plain strings under 400. usernameOrEmail is a
        /// single field, so this code does not tell a username from an email address.
        /// </summary>
        public PlayerIOChannel.SimpleConnectOutput SimpleConnect(
            string gameId, string usernameOrEmail, string password,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            // ClientInfo is the only converted field here. A null clientInfo is handed to
            // PlayerIOConvert.Convert as is, so its handling is decided by that method.
            return Call<PlayerIOChannel.SimpleConnectArgs, PlayerIOChannel.SimpleConnectOutput, PlayerIOError>(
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

        public void SimpleConnect(
            string gameId, string usernameOrEmail, string password,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo,
            Callback<PlayerIOChannel.SimpleConnectOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            // Same six fields and 400 as the overload above. Each overload builds its own
            // SimpleConnectArgs, so a new field must be added to both.
            Call<PlayerIOChannel.SimpleConnectArgs, PlayerIOChannel.SimpleConnectOutput, PlayerIOError>(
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
        /// Takes two dictionaries, extraData and clientInfo, and both go through
        /// PlayerIOConvert.Convert; the other nine arguments are copied in unchanged.
        /// </summary>
        public PlayerIOChannel.SimpleRegisterOutput SimpleRegister(
            string gameId, string username, string password, string email,
            string captchaKey, string captchaValue,
            Dictionary<string, string> extraData, string partnerId,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            // The third type argument is PlayerIORegistrationError rather than PlayerIOError, so
            // failures under 403 are typed as registration errors. captchaKey and captchaValue are
            // sent as given; this method does not call SimpleGetCaptcha itself.
            return Call<PlayerIOChannel.SimpleRegisterArgs, PlayerIOChannel.SimpleRegisterOutput, PlayerIORegistrationError>(
                403,
                new PlayerIOChannel.SimpleRegisterArgs()
                {
                    GameId = gameId,
                    Username = username,
                    Password = password,
                    Email = email,
                    CaptchaKey = captchaKey,
                    CaptchaValue = captchaValue,
                    ExtraData = Internal.PlayerIOConvert.Convert(extraData),
                    PartnerId = partnerId,
                    PlayerInsightSegments = playerInsightSegments,
                    ClientAPI = clientAPI,
                    ClientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
        }

        public void SimpleRegister(
            string gameId, string username, string password, string email,
            string captchaKey, string captchaValue,
            Dictionary<string, string> extraData, string partnerId,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo,
            Callback<PlayerIOChannel.SimpleRegisterOutput> onSuccess, Callback<PlayerIORegistrationError> onError)
        {
            // onError is typed Callback<PlayerIORegistrationError> to match the third type
            // argument, and both callbacks go to Call unchanged.
            Call<PlayerIOChannel.SimpleRegisterArgs, PlayerIOChannel.SimpleRegisterOutput, PlayerIORegistrationError>(
                403,
                new PlayerIOChannel.SimpleRegisterArgs()
                {
                    GameId = gameId,
                    Username = username,
                    Password = password,
                    Email = email,
                    CaptchaKey = captchaKey,
                    CaptchaValue = captchaValue,
                    ExtraData = Internal.PlayerIOConvert.Convert(extraData),
                    PartnerId = partnerId,
                    PlayerInsightSegments = playerInsightSegments,
                    ClientAPI = clientAPI,
                    ClientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// The reply type is SimpleRecoverPasswordOutput, so the blocking form has nothing to return.
        /// </summary>
        public void SimpleRecoverPassword(
            string gameId, string usernameOrEmail)
        {
            // Sends gameId and usernameOrEmail under 406 and drops the reply.
            Call<PlayerIOChannel.SimpleRecoverPasswordArgs, PlayerIOChannel.SimpleRecoverPasswordOutput, PlayerIOError>(
                406,
                new PlayerIOChannel.SimpleRecoverPasswordArgs()
                {
                    GameId = gameId, 
                    UsernameOrEmail = usernameOrEmail
                }
            );
        }

        public void SimpleRecoverPassword(
            string gameId, string usernameOrEmail,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // The SimpleRecoverPasswordOutput reply is dropped, and success is reported with the
            // parameterless callback. A null onSuccess stays null.
            Call<PlayerIOChannel.SimpleRecoverPasswordArgs, PlayerIOChannel.SimpleRecoverPasswordOutput, PlayerIOError>(
                406,
                new PlayerIOChannel.SimpleRecoverPasswordArgs()
                {
                    GameId = gameId, 
                    UsernameOrEmail = usernameOrEmail
                },
                onSuccess == null ? null : new Callback<PlayerIOChannel.SimpleRecoverPasswordOutput>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// Sign-in with a Kongregate userId and gameAuthToken, sent unchanged. The whole reply is
        /// returned.
        /// </summary>
        public PlayerIOChannel.KongregateConnectOutput KongregateConnect(
            string gameId, string userId, string gameAuthToken,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            // Built as KongregateConnectArgs under 412. Only clientInfo is converted, and gameId,
            // playerInsightSegments and clientAPI go in as given, as in the other connect calls.
            return Call<PlayerIOChannel.KongregateConnectArgs, PlayerIOChannel.KongregateConnectOutput, PlayerIOError>(
                412,
                new PlayerIOChannel.KongregateConnectArgs()
                {
                    GameId = gameId, 
                    UserId = userId, 
                    GameAuthToken = gameAuthToken, 
                    PlayerInsightSegments = playerInsightSegments,
                    ClientAPI = clientAPI,
                    ClientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
        }

        public void KongregateConnect(
            string gameId, string userId, string gameAuthToken,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo,
            Callback<PlayerIOChannel.KongregateConnectOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            // Builds its own KongregateConnectArgs with the same six fields and 412 as the
            // returning form.
            Call<PlayerIOChannel.KongregateConnectArgs, PlayerIOChannel.KongregateConnectOutput, PlayerIOError>(
                412,
                new PlayerIOChannel.KongregateConnectArgs()
                {
                    GameId = gameId, 
                    UserId = userId, 
                    GameAuthToken = gameAuthToken, 
                    PlayerInsightSegments = playerInsightSegments,
                    ClientAPI = clientAPI,
                    ClientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// width and height are ints sent as given under 415, so nothing here rejects zero or
        /// negative sizes. This is the one request here without the playerInsightSegments,
        /// clientAPI and clientInfo tail.
        /// </summary>
        public PlayerIOChannel.SimpleGetCaptchaOutput SimpleGetCaptcha(
            string gameId, int width, int height)
        {
            return Call<PlayerIOChannel.SimpleGetCaptchaArgs, PlayerIOChannel.SimpleGetCaptchaOutput, PlayerIOError>(
                415,
                new PlayerIOChannel.SimpleGetCaptchaArgs()
                {
                    GameId = gameId, 
                    Width = width, 
                    Height = height
                }
            );
        }

        public void SimpleGetCaptcha(
            string gameId, int width, int height,
            Callback<PlayerIOChannel.SimpleGetCaptchaOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            // Callback form with the same 415 and the same three fields.
            Call<PlayerIOChannel.SimpleGetCaptchaArgs, PlayerIOChannel.SimpleGetCaptchaOutput, PlayerIOError>(
                415,
                new PlayerIOChannel.SimpleGetCaptchaArgs()
                {
                    GameId = gameId, 
                    Width = width, 
                    Height = height
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// The accessToken and partnerId are sent unchanged, and only clientInfo is converted.
        /// </summary>
        public PlayerIOChannel.FacebookOAuthConnectOutput FacebookOAuthConnect(
            string gameId, string accessToken, string partnerId,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            // Sent as FacebookOAuthConnectArgs under 418. partnerId is also a field of
            // SimpleRegisterArgs, and in both it is set as given.
            return Call<PlayerIOChannel.FacebookOAuthConnectArgs, PlayerIOChannel.FacebookOAuthConnectOutput, PlayerIOError>(
                418,
                new PlayerIOChannel.FacebookOAuthConnectArgs()
                {
                    GameId = gameId, 
                    AccessToken = accessToken, 
                    PartnerId = partnerId,
                    PlayerInsightSegments = playerInsightSegments,
                    ClientAPI = clientAPI,
                    ClientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
        }

        public void FacebookOAuthConnect(
            string gameId, string accessToken, string partnerId,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo,
            Callback<PlayerIOChannel.FacebookOAuthConnectOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            // Same six fields and 418 as the returning form; the two overloads build their
            // messages separately.
            Call<PlayerIOChannel.FacebookOAuthConnectArgs, PlayerIOChannel.FacebookOAuthConnectOutput, PlayerIOError>(
                418,
                new PlayerIOChannel.FacebookOAuthConnectArgs()
                {
                    GameId = gameId, 
                    AccessToken = accessToken, 
                    PartnerId = partnerId,
                    PlayerInsightSegments = playerInsightSegments,
                    ClientAPI = clientAPI,
                    ClientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// steamAppId is a string, not a number, and goes in unchanged together with
        /// steamSessionTicket under 421.
        /// </summary>
        public PlayerIOChannel.SteamConnectOutput SteamConnect(
            string gameId, string steamAppId, string steamSessionTicket,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo)
        {
            return Call<PlayerIOChannel.SteamConnectArgs, PlayerIOChannel.SteamConnectOutput, PlayerIOError>(
                421,
                new PlayerIOChannel.SteamConnectArgs()
                {
                    GameId = gameId, 
                    SteamAppId = steamAppId, 
                    SteamSessionTicket = steamSessionTicket,
                    PlayerInsightSegments = playerInsightSegments,
                    ClientAPI = clientAPI,
                    ClientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                }
            );
        }

        public void SteamConnect(
            string gameId, string steamAppId, string steamSessionTicket,
            List<string> playerInsightSegments,
            string clientAPI,
            Dictionary<string, string> clientInfo,
            Callback<PlayerIOChannel.SteamConnectOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            // Same six fields and 421 as the returning form, with onSuccess and onError passed to
            // Call unchanged.
            Call<PlayerIOChannel.SteamConnectArgs, PlayerIOChannel.SteamConnectOutput, PlayerIOError>(
                421,
                new PlayerIOChannel.SteamConnectArgs()
                {
                    GameId = gameId, 
                    SteamAppId = steamAppId, 
                    SteamSessionTicket = steamSessionTicket,
                    PlayerInsightSegments = playerInsightSegments,
                    ClientAPI = clientAPI,
                    ClientInfo = Internal.PlayerIOConvert.Convert(clientInfo),
                },
                onSuccess, onError
            );
        }
    }
}
