/*
 * Wraps three game-request calls over Call: sending a request to a list of recipients, refreshing
 * with a list of play codes, and deleting by request ids. Each has an overload that uses the reply
 * directly and one that reports through onSuccess and onError, and both members of a pair use the
 * same number and message type. GameRequestsSend differs from the others: its returning form
 * discards the reply, and its callback form reports success through a parameterless Callback.
 */
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        public void GameRequestsSend(
            string requestType, Dictionary<string, string> requestData, List<string> requestRecipients)
        {
            // requestData is passed through PlayerIOConvert.Convert before being set, while
            // requestType and requestRecipients are set as given. The GameRequestsSendOutput reply
            // is not returned.
            Call<PlayerIOChannel.GameRequestsSendArgs, PlayerIOChannel.GameRequestsSendOutput, PlayerIOError>(
                241,
                new PlayerIOChannel.GameRequestsSendArgs()
                {
                    RequestType = requestType, 
                    RequestData = Internal.PlayerIOConvert.Convert(requestData),
                    RequestRecipients = requestRecipients,
                }
            );
        }
        public void GameRequestsSend(
            string requestType, Dictionary<string, string> requestData, List<string> requestRecipients,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // The lambda ignores the GameRequestsSendOutput it receives and calls the
            // parameterless onSuccess. A null onSuccess is passed on as null, so no wrapper is
            // built.
            Call<PlayerIOChannel.GameRequestsSendArgs, PlayerIOChannel.GameRequestsSendOutput, PlayerIOError>(
                241,
                new PlayerIOChannel.GameRequestsSendArgs()
                {
                    RequestType = requestType, 
                    RequestData = Internal.PlayerIOConvert.Convert(requestData),
                    RequestRecipients = requestRecipients,
                },
                onSuccess == null ? null : new Callback<PlayerIOChannel.GameRequestsSendOutput>((success) => onSuccess()), onError
            );
        }

        public PlayerIOChannel.GameRequestsRefreshOutput GameRequestsRefresh(
            List<string> playCodes)
        {
            return Call<PlayerIOChannel.GameRequestsRefreshArgs, PlayerIOChannel.GameRequestsRefreshOutput, PlayerIOError>(
                244,
                new PlayerIOChannel.GameRequestsRefreshArgs()
                {
                    PlayCodes = playCodes
                }
            );
        }

        public void GameRequestsRefresh(
            List<string> playCodes,
            Callback<PlayerIOChannel.GameRequestsRefreshOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.GameRequestsRefreshArgs, PlayerIOChannel.GameRequestsRefreshOutput, PlayerIOError>(
                244,
                new PlayerIOChannel.GameRequestsRefreshArgs()
                {
                    PlayCodes = playCodes
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Same shape as GameRequestsRefresh: a list of ids is sent under 247 and the whole reply
        /// is returned.
        /// </summary>
        public PlayerIOChannel.GameRequestsDeleteOutput GameRequestsDelete(
            List<string> requestIds)
        {
            return Call<PlayerIOChannel.GameRequestsDeleteArgs, PlayerIOChannel.GameRequestsDeleteOutput, PlayerIOError>(
                247,
                new PlayerIOChannel.GameRequestsDeleteArgs()
                {
                    RequestIds = requestIds
                }
            );
        }

        public void GameRequestsDelete(
            List<string> requestIds,
            Callback<PlayerIOChannel.GameRequestsDeleteOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.GameRequestsDeleteArgs, PlayerIOChannel.GameRequestsDeleteOutput, PlayerIOError>(
                247,
                new PlayerIOChannel.GameRequestsDeleteArgs()
                {
                    RequestIds = requestIds
                },
                onSuccess, onError
            );
        }
    }
}
