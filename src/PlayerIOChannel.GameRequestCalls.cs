using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// Blocking send that discards the reply. requestData goes through PlayerIOConvert.Convert
        /// before it is assigned, so the message field is not the caller's Dictionary itself.
        /// requestRecipients is assigned unchanged.
        /// </summary>
        public void GameRequestsSend(
            string requestType, Dictionary<string, string> requestData, List<string> requestRecipients)
        {
            Call<PlayerIOChannel.identifier435, PlayerIOChannel.identifier439, PlayerIOError>(
                241,
                new PlayerIOChannel.identifier435()
                {
                    identifier436 = requestType, 
                    identifier437 = Internal.PlayerIOConvert.Convert(requestData),
                    identifier438 = requestRecipients,
                }
            );
        }
        public void GameRequestsSend(
            string requestType, Dictionary<string, string> requestData, List<string> requestRecipients,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // A null onSuccess stays null so that no wrapper is built to call it. Otherwise the
            // reply is dropped and the parameterless callback runs.
            Call<PlayerIOChannel.identifier435, PlayerIOChannel.identifier439, PlayerIOError>(
                241,
                new PlayerIOChannel.identifier435()
                {
                    identifier436 = requestType, 
                    identifier437 = Internal.PlayerIOConvert.Convert(requestData),
                    identifier438 = requestRecipients,
                },
                onSuccess == null ? null : new Callback<PlayerIOChannel.identifier439>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// Both refresh overloads send method id 244 with only the playCodes list. The blocking
        /// form returns the whole reply message.
        /// </summary>
        public PlayerIOChannel.identifier443 GameRequestsRefresh(
            List<string> playCodes)
        {
            return Call<PlayerIOChannel.identifier441, PlayerIOChannel.identifier443, PlayerIOError>(
                244,
                new PlayerIOChannel.identifier441()
                {
                    identifier442 = playCodes
                }
            );
        }

        public void GameRequestsRefresh(
            List<string> playCodes,
            Callback<PlayerIOChannel.identifier443> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier441, PlayerIOChannel.identifier443, PlayerIOError>(
                244,
                new PlayerIOChannel.identifier441()
                {
                    identifier442 = playCodes
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Takes request ids and sends them unchanged under method id 247. The blocking form
        /// returns the whole delete reply.
        /// </summary>
        public PlayerIOChannel.identifier456 GameRequestsDelete(
            List<string> requestIds)
        {
            return Call<PlayerIOChannel.identifier454, PlayerIOChannel.identifier456, PlayerIOError>(
                247,
                new PlayerIOChannel.identifier454()
                {
                    identifier455 = requestIds
                }
            );
        }

        public void GameRequestsDelete(
            List<string> requestIds,
            Callback<PlayerIOChannel.identifier456> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier454, PlayerIOChannel.identifier456, PlayerIOError>(
                247,
                new PlayerIOChannel.identifier454()
                {
                    identifier455 = requestIds
                },
                onSuccess, onError
            );
        }
    }
}
