using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class identifier105
    {
        /// <summary>
        /// Blocking send that discards the reply. requestData goes through identifier29.Convert
        /// before it is assigned, so the message field is not the caller's Dictionary itself.
        /// requestRecipients is assigned unchanged.
        /// </summary>
        public void GameRequestsSend(
            string requestType, Dictionary<string, string> requestData, List<string> requestRecipients)
        {
            Call<identifier105.identifier435, identifier105.identifier439, PlayerIOError>(
                241,
                new identifier105.identifier435()
                {
                    identifier436 = requestType, 
                    identifier437 = Internal.identifier29.Convert(requestData),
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
            Call<identifier105.identifier435, identifier105.identifier439, PlayerIOError>(
                241,
                new identifier105.identifier435()
                {
                    identifier436 = requestType, 
                    identifier437 = Internal.identifier29.Convert(requestData),
                    identifier438 = requestRecipients,
                },
                onSuccess == null ? null : new Callback<identifier105.identifier439>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// Both refresh overloads send method id 244 with only the playCodes list. The blocking
        /// form returns the whole reply message.
        /// </summary>
        public identifier105.identifier443 GameRequestsRefresh(
            List<string> playCodes)
        {
            var refreshRequestsOutMessage = Call<identifier105.identifier441, identifier105.identifier443, PlayerIOError>(
                244,
                new identifier105.identifier441()
                {
                    identifier442 = playCodes
                }
            );
            return refreshRequestsOutMessage;
        }

        public void GameRequestsRefresh(
            List<string> playCodes,
            Callback<identifier105.identifier443> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.identifier441, identifier105.identifier443, PlayerIOError>(
                244,
                new identifier105.identifier441()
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
        public identifier105.identifier456 GameRequestsDelete(
            List<string> requestIds)
        {
            var refreshRequestsOutMessage = Call<identifier105.identifier454, identifier105.identifier456, PlayerIOError>(
                247,
                new identifier105.identifier454()
                {
                    identifier455 = requestIds
                }
            );
            return refreshRequestsOutMessage;
        }

        public void GameRequestsDelete(
            List<string> requestIds,
            Callback<identifier105.identifier456> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.identifier454, identifier105.identifier456, PlayerIOError>(
                247,
                new identifier105.identifier454()
                {
                    identifier455 = requestIds
                },
                onSuccess, onError
            );
        }
    }
}
