using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class identifier105
    {
        /// <summary>
        /// Blocking send that discards the reply. requestData goes through PlayerIOConvert.Convert
        /// before it is assigned, so the message field is not the caller's Dictionary itself.
        /// requestRecipients is assigned unchanged.
        /// </summary>
        public void GameRequestsSend(
            string requestType, Dictionary<string, string> requestData, List<string> requestRecipients)
        {
            Call<Internal.PlayerIOGameRequests.RequestsSendOutMessage, Internal.PlayerIOGameRequests.RequestsSendInMessage, PlayerIOError>(
                241,
                new Internal.PlayerIOGameRequests.RequestsSendOutMessage()
                {
                    requestType = requestType, 
                    requestData = Internal.PlayerIOConvert.Convert(requestData),
                    requestRecipients = requestRecipients,
                }
            );
        }
        public void GameRequestsSend(
            string requestType, Dictionary<string, string> requestData, List<string> requestRecipients,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // A null onSuccess stays null so that no wrapper is built to call it. Otherwise the
            // reply is dropped and the parameterless callback runs.
            Call<Internal.PlayerIOGameRequests.RequestsSendOutMessage, Internal.PlayerIOGameRequests.RequestsSendInMessage, PlayerIOError>(
                241,
                new Internal.PlayerIOGameRequests.RequestsSendOutMessage()
                {
                    requestType = requestType, 
                    requestData = Internal.PlayerIOConvert.Convert(requestData),
                    requestRecipients = requestRecipients,
                },
                onSuccess == null ? null : new Callback<Internal.PlayerIOGameRequests.RequestsSendInMessage>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// Both refresh overloads send method id 244 with only the playCodes list. The blocking
        /// form returns the whole reply message.
        /// </summary>
        public Internal.PlayerIOGameRequests.RefreshRequestsOutMessage GameRequestsRefresh(
            List<string> playCodes)
        {
            var refreshRequestsOutMessage = Call<Internal.PlayerIOGameRequests.RefreshRequestsInMessage, Internal.PlayerIOGameRequests.RefreshRequestsOutMessage, PlayerIOError>(
                244,
                new Internal.PlayerIOGameRequests.RefreshRequestsInMessage()
                {
                    playCodes = playCodes
                }
            );
            return refreshRequestsOutMessage;
        }

        public void GameRequestsRefresh(
            List<string> playCodes,
            Callback<Internal.PlayerIOGameRequests.RefreshRequestsOutMessage> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOGameRequests.RefreshRequestsInMessage, Internal.PlayerIOGameRequests.RefreshRequestsOutMessage, PlayerIOError>(
                244,
                new Internal.PlayerIOGameRequests.RefreshRequestsInMessage()
                {
                    playCodes = playCodes
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Takes request ids and sends them unchanged under method id 247. The blocking form
        /// returns the whole delete reply.
        /// </summary>
        public Internal.PlayerIOGameRequests.DeleteRequestsOutMessage GameRequestsDelete(
            List<string> requestIds)
        {
            var refreshRequestsOutMessage = Call<Internal.PlayerIOGameRequests.DeleteRequestsInMessage, Internal.PlayerIOGameRequests.DeleteRequestsOutMessage, PlayerIOError>(
                247,
                new Internal.PlayerIOGameRequests.DeleteRequestsInMessage()
                {
                    requestIds = requestIds
                }
            );
            return refreshRequestsOutMessage;
        }

        public void GameRequestsDelete(
            List<string> requestIds,
            Callback<Internal.PlayerIOGameRequests.DeleteRequestsOutMessage> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOGameRequests.DeleteRequestsInMessage, Internal.PlayerIOGameRequests.DeleteRequestsOutMessage, PlayerIOError>(
                247,
                new Internal.PlayerIOGameRequests.DeleteRequestsInMessage()
                {
                    requestIds = requestIds
                },
                onSuccess, onError
            );
        }
    }
}
