using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class identifier105
    {
        /// <summary>
        /// The request message has no fields. The blocking form returns only playerInsightState
        /// from the reply, not the reply message.
        /// </summary>
        public Internal.PlayerIOPlayerInsight.PlayerInsightState PlayerInsightRefresh()
        {
            var playerInsightRefreshResponse = Call<Internal.PlayerIOPlayerInsight.PlayerInsightRefreshInMessage, Internal.PlayerIOPlayerInsight.PlayerInsightRefreshResponse, PlayerIOError>(
                301,
                new Internal.PlayerIOPlayerInsight.PlayerInsightRefreshInMessage()
            );
            return playerInsightRefreshResponse.playerInsightState;
        }

        public void PlayerInsightRefresh(
            Callback<Internal.PlayerIOPlayerInsight.PlayerInsightState> onSuccess, Callback<PlayerIOError> onError)
        {
            // The callback form unwraps the same playerInsightState field. A null onSuccess stays
            // null so no wrapper tries to call it.
            Call<Internal.PlayerIOPlayerInsight.PlayerInsightRefreshInMessage, Internal.PlayerIOPlayerInsight.PlayerInsightRefreshResponse, PlayerIOError>(
                301,
                new Internal.PlayerIOPlayerInsight.PlayerInsightRefreshInMessage()
            , onSuccess == null ? null : new Callback<Internal.PlayerIOPlayerInsight.PlayerInsightRefreshResponse>((success) =>
            {
                onSuccess(success.playerInsightState);
            }), onError);
        }

        /// <summary>
        /// The segments list is sent as given. The caller gets back the state carried by the reply,
        /// not the list it sent.
        /// </summary>
        public Internal.PlayerIOPlayerInsight.PlayerInsightState PlayerInsightSetSegments(
            List<string> segments)
        {
            var playerInsightSetSegmentsResponse = Call<Internal.PlayerIOPlayerInsight.PlayerInsightSetSegmentsInMessage, Internal.PlayerIOPlayerInsight.PlayerInsightSetSegmentsResponse, PlayerIOError>(
                304,
                new Internal.PlayerIOPlayerInsight.PlayerInsightSetSegmentsInMessage()
                {
                    segments = segments
                }
            );
            return playerInsightSetSegmentsResponse.playerInsightState;
        }

        public void PlayerInsightSetSegments(
            List<string> segments,
            Callback<Internal.PlayerIOPlayerInsight.PlayerInsightState> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOPlayerInsight.PlayerInsightSetSegmentsInMessage, Internal.PlayerIOPlayerInsight.PlayerInsightSetSegmentsResponse, PlayerIOError>(
                304,
                new Internal.PlayerIOPlayerInsight.PlayerInsightSetSegmentsInMessage()
                {
                    segments = segments
                }
            , onSuccess == null ? null : new Callback<Internal.PlayerIOPlayerInsight.PlayerInsightSetSegmentsResponse>((success) =>
            {
                onSuccess(success.playerInsightState);
            }), onError);
        }

        /// <summary>
        /// Blocking call that discards the reply. Both ids are passed unchanged.
        /// </summary>
        public void PlayerInsightTrackInvitedBy(
            string invitingUserId, string invitationChannel)
        {
            Call<Internal.PlayerIOPlayerInsight.PlayerInsightTrackInvitedByInMessage, Internal.PlayerIOPlayerInsight.PlayerInsightTrackInvitedByOutMessage, PlayerIOError>(
                307,
                new Internal.PlayerIOPlayerInsight.PlayerInsightTrackInvitedByInMessage()
                {
                    invitingUserId = invitingUserId, 
                    invitationChannel = invitationChannel
                }
            );
        }

        public void PlayerInsightTrackInvitedBy(
            string invitingUserId, string invitationChannel,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOPlayerInsight.PlayerInsightTrackInvitedByInMessage, Internal.PlayerIOPlayerInsight.PlayerInsightTrackInvitedByOutMessage, PlayerIOError>(
                307,
                new Internal.PlayerIOPlayerInsight.PlayerInsightTrackInvitedByInMessage()
                {
                    invitingUserId = invitingUserId, 
                    invitationChannel = invitationChannel
                },
                onSuccess == null ? null : new Callback<Internal.PlayerIOPlayerInsight.PlayerInsightTrackInvitedByOutMessage>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// The whole events list goes out in one request, and the blocking form drops the reply.
        /// </summary>
        public void PlayerInsightTrackEvents(
            List<Internal.PlayerIOPlayerInsight.PlayerInsightEvent> events)
        {
            Call<Internal.PlayerIOPlayerInsight.PlayerInsightTrackEventsInMessage, Internal.PlayerIOPlayerInsight.PlayerInsightTrackEventsOutMessage, PlayerIOError>(
                311,
                new Internal.PlayerIOPlayerInsight.PlayerInsightTrackEventsInMessage()
                {
                    events = events
                }
            );
        }

        /// <summary>
        /// When onSuccess is set, the reply is dropped and the parameterless callback runs. A null
        /// onSuccess is passed on as null.
        /// </summary>
        public void PlayerInsightTrackEvents(
            List<Internal.PlayerIOPlayerInsight.PlayerInsightEvent> events,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOPlayerInsight.PlayerInsightTrackEventsInMessage, Internal.PlayerIOPlayerInsight.PlayerInsightTrackEventsOutMessage, PlayerIOError>(
                311,
                new Internal.PlayerIOPlayerInsight.PlayerInsightTrackEventsInMessage()
                {
                    events = events
                },
                onSuccess == null ? null : new Callback<Internal.PlayerIOPlayerInsight.PlayerInsightTrackEventsOutMessage>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// currency and amount are sent unchanged. Because amount is an int, any unit scaling has
        /// to be done by the caller before this call.
        /// </summary>
        public void PlayerInsightTrackExternalPayment(
            string currency, int amount)
        {
            Call<Internal.PlayerIOPlayerInsight.PlayerInsightTrackExternalPaymentInMessage, Internal.PlayerIOPlayerInsight.PlayerInsightTrackExternalPaymentOutMessage, PlayerIOError>(
                314,
                new Internal.PlayerIOPlayerInsight.PlayerInsightTrackExternalPaymentInMessage()
                {
                    currency = currency, 
                    amount = amount
                }
            );
        }

        public void PlayerInsightTrackExternalPayment(
            string currency, int amount,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOPlayerInsight.PlayerInsightTrackExternalPaymentInMessage, Internal.PlayerIOPlayerInsight.PlayerInsightTrackExternalPaymentOutMessage, PlayerIOError>(
                314,
                new Internal.PlayerIOPlayerInsight.PlayerInsightTrackExternalPaymentInMessage()
                {
                    currency = currency, 
                    amount = amount
                },
                onSuccess == null ? null : new Callback<Internal.PlayerIOPlayerInsight.PlayerInsightTrackExternalPaymentOutMessage>((success) => onSuccess()), onError
            );
        }
    }
}
