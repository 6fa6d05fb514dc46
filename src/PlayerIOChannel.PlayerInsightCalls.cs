using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class identifier105
    {
        /// <summary>
        /// The request message has no fields. The blocking form returns only State
        /// from the reply, not the reply message.
        /// </summary>
        public identifier105.identifier126 PlayerInsightRefresh()
        {
            var playerInsightRefreshResponse = Call<identifier105.GetAchievementStatesInput, identifier105.GetAchievementStatesOutput, PlayerIOError>(
                301,
                new identifier105.GetAchievementStatesInput()
            );
            return playerInsightRefreshResponse.State;
        }

        public void PlayerInsightRefresh(
            Callback<identifier105.identifier126> onSuccess, Callback<PlayerIOError> onError)
        {
            // The callback form unwraps the same State field. A null onSuccess stays
            // null so no wrapper tries to call it.
            Call<identifier105.GetAchievementStatesInput, identifier105.GetAchievementStatesOutput, PlayerIOError>(
                301,
                new identifier105.GetAchievementStatesInput()
            , onSuccess == null ? null : new Callback<identifier105.GetAchievementStatesOutput>((success) =>
            {
                onSuccess(success.State);
            }), onError);
        }

        /// <summary>
        /// The segments list is sent as given. The caller gets back the state carried by the reply,
        /// not the list it sent.
        /// </summary>
        public identifier105.identifier126 PlayerInsightSetSegments(
            List<string> segments)
        {
            var playerInsightSetSegmentsResponse = Call<identifier105.GetCustomNotificationSettingsInput, identifier105.GetCustomNotificationSettingsOutput, PlayerIOError>(
                304,
                new identifier105.GetCustomNotificationSettingsInput()
                {
                    Segments = segments
                }
            );
            return playerInsightSetSegmentsResponse.State;
        }

        public void PlayerInsightSetSegments(
            List<string> segments,
            Callback<identifier105.identifier126> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.GetCustomNotificationSettingsInput, identifier105.GetCustomNotificationSettingsOutput, PlayerIOError>(
                304,
                new identifier105.GetCustomNotificationSettingsInput()
                {
                    Segments = segments
                }
            , onSuccess == null ? null : new Callback<identifier105.GetCustomNotificationSettingsOutput>((success) =>
            {
                onSuccess(success.State);
            }), onError);
        }

        /// <summary>
        /// Blocking call that discards the reply. Both ids are passed unchanged.
        /// </summary>
        public void PlayerInsightTrackInvitedBy(
            string invitingUserId, string invitationChannel)
        {
            Call<identifier105.InviteToFriendsListInput, identifier105.InviteToFriendsListOutput, PlayerIOError>(
                307,
                new identifier105.InviteToFriendsListInput()
                {
                    InvitingUserId = invitingUserId, 
                    InvitationChannel = invitationChannel
                }
            );
        }

        public void PlayerInsightTrackInvitedBy(
            string invitingUserId, string invitationChannel,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.InviteToFriendsListInput, identifier105.InviteToFriendsListOutput, PlayerIOError>(
                307,
                new identifier105.InviteToFriendsListInput()
                {
                    InvitingUserId = invitingUserId, 
                    InvitationChannel = invitationChannel
                },
                onSuccess == null ? null : new Callback<identifier105.InviteToFriendsListOutput>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// The whole events list goes out in one request, and the blocking form drops the reply.
        /// </summary>
        public void PlayerInsightTrackEvents(
            List<identifier105.ProgressEvent> events)
        {
            Call<identifier105.UpdateAchievementProgressInput, identifier105.UpdateAchievementProgressOutput, PlayerIOError>(
                311,
                new identifier105.UpdateAchievementProgressInput()
                {
                    Events = events
                }
            );
        }

        /// <summary>
        /// When onSuccess is set, the reply is dropped and the parameterless callback runs. A null
        /// onSuccess is passed on as null.
        /// </summary>
        public void PlayerInsightTrackEvents(
            List<identifier105.ProgressEvent> events,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.UpdateAchievementProgressInput, identifier105.UpdateAchievementProgressOutput, PlayerIOError>(
                311,
                new identifier105.UpdateAchievementProgressInput()
                {
                    Events = events
                },
                onSuccess == null ? null : new Callback<identifier105.UpdateAchievementProgressOutput>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// currency and amount are sent unchanged. Because amount is an int, any unit scaling has
        /// to be done by the caller before this call.
        /// </summary>
        public void PlayerInsightTrackExternalPayment(
            string currency, int amount)
        {
            Call<identifier105.AdjustCurrencyInput, identifier105.AdjustCurrencyOutput, PlayerIOError>(
                314,
                new identifier105.AdjustCurrencyInput()
                {
                    Currency = currency, 
                    Amount = amount
                }
            );
        }

        public void PlayerInsightTrackExternalPayment(
            string currency, int amount,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.AdjustCurrencyInput, identifier105.AdjustCurrencyOutput, PlayerIOError>(
                314,
                new identifier105.AdjustCurrencyInput()
                {
                    Currency = currency, 
                    Amount = amount
                },
                onSuccess == null ? null : new Callback<identifier105.AdjustCurrencyOutput>((success) => onSuccess()), onError
            );
        }
    }
}
