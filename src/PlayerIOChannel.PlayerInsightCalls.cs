/*
 * Wraps the player insight requests: refreshing state, setting segments, and tracking an
 * invitation, a list of events and an external payment. Each request has a returning overload and
 * a callback overload over Call, both with the same number and message type. The refresh and
 * segment pairs unwrap their replies to the State field, so both report a PlayerInsightState. The
 * three tracking pairs return nothing and signal success through a parameterless Callback. The
 * message types are named differently from their methods, such as GetAchievementStatesInput for
 * refresh and AdjustCurrencyInput for payments. Keep the type names as written rather than
 * inferring them from the method name.
 */
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// The request message has no fields. The blocking form returns only State
        /// from the reply, not the reply message.
        /// </summary>
        public PlayerIOChannel.PlayerInsightState PlayerInsightRefresh()
        {
            // GetAchievementStatesInput is created with no fields set, so the number 301 and the
            // message type alone make up the request.
            var playerInsightRefreshResponse = Call<PlayerIOChannel.GetAchievementStatesInput, PlayerIOChannel.GetAchievementStatesOutput, PlayerIOError>(
                301,
                new PlayerIOChannel.GetAchievementStatesInput()
            );
            return playerInsightRefreshResponse.State;
        }

        public void PlayerInsightRefresh(
            Callback<PlayerIOChannel.PlayerInsightState> onSuccess, Callback<PlayerIOError> onError)
        {
            // The callback form unwraps the same State field. A null onSuccess stays
            // null so no wrapper tries to call it.
            Call<PlayerIOChannel.GetAchievementStatesInput, PlayerIOChannel.GetAchievementStatesOutput, PlayerIOError>(
                301,
                new PlayerIOChannel.GetAchievementStatesInput()
            , onSuccess == null ? null : new Callback<PlayerIOChannel.GetAchievementStatesOutput>((success) =>
            {
                onSuccess(success.State);
            }), onError);
        }

        /// <summary>
        /// Like PlayerInsightRefresh, this hands back a PlayerInsightState taken from the reply's
        /// State field, so callers can treat the two results alike.
        /// </summary>
        public PlayerIOChannel.PlayerInsightState PlayerInsightSetSegments(
            List<string> segments)
        {
            // Sent as a GetCustomNotificationSettingsInput under 304, with segments set as the
            // same list object.
            var playerInsightSetSegmentsResponse = Call<PlayerIOChannel.GetCustomNotificationSettingsInput, PlayerIOChannel.GetCustomNotificationSettingsOutput, PlayerIOError>(
                304,
                new PlayerIOChannel.GetCustomNotificationSettingsInput()
                {
                    Segments = segments
                }
            );
            return playerInsightSetSegmentsResponse.State;
        }

        public void PlayerInsightSetSegments(
            List<string> segments,
            Callback<PlayerIOChannel.PlayerInsightState> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.GetCustomNotificationSettingsInput, PlayerIOChannel.GetCustomNotificationSettingsOutput, PlayerIOError>(
                304,
                new PlayerIOChannel.GetCustomNotificationSettingsInput()
                {
                    Segments = segments
                }
            , onSuccess == null ? null : new Callback<PlayerIOChannel.GetCustomNotificationSettingsOutput>((success) =>
            {
                // Runs only on success; onError goes straight to Call.
                onSuccess(success.State);
            }), onError);
        }

        public void PlayerInsightTrackInvitedBy(
            string invitingUserId, string invitationChannel)
        {
            // Both strings are sent as given under 307, and the InviteToFriendsListOutput reply is
            // discarded.
            Call<PlayerIOChannel.InviteToFriendsListInput, PlayerIOChannel.InviteToFriendsListOutput, PlayerIOError>(
                307,
                new PlayerIOChannel.InviteToFriendsListInput()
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
            Call<PlayerIOChannel.InviteToFriendsListInput, PlayerIOChannel.InviteToFriendsListOutput, PlayerIOError>(
                307,
                new PlayerIOChannel.InviteToFriendsListInput()
                {
                    InvitingUserId = invitingUserId, 
                    InvitationChannel = invitationChannel
                },
                onSuccess == null ? null : new Callback<PlayerIOChannel.InviteToFriendsListOutput>((success) => onSuccess()), onError
            );
        }

        public void PlayerInsightTrackEvents(
            List<PlayerIOChannel.ProgressEvent> events)
        {
            // The whole events list goes out as one UpdateAchievementProgressInput under 311. An
            // empty list is sent as is, because nothing here checks its length.
            Call<PlayerIOChannel.UpdateAchievementProgressInput, PlayerIOChannel.UpdateAchievementProgressOutput, PlayerIOError>(
                311,
                new PlayerIOChannel.UpdateAchievementProgressInput()
                {
                    Events = events
                }
            );
        }

        public void PlayerInsightTrackEvents(
            List<PlayerIOChannel.ProgressEvent> events,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.UpdateAchievementProgressInput, PlayerIOChannel.UpdateAchievementProgressOutput, PlayerIOError>(
                311,
                new PlayerIOChannel.UpdateAchievementProgressInput()
                {
                    Events = events
                },
                onSuccess == null ? null : new Callback<PlayerIOChannel.UpdateAchievementProgressOutput>((success) => onSuccess()), onError
            );
        }

        public void PlayerInsightTrackExternalPayment(
            string currency, int amount)
        {
            // amount is an int passed unchanged with currency in an AdjustCurrencyInput under 314;
            // no range or sign check is made here.
            Call<PlayerIOChannel.AdjustCurrencyInput, PlayerIOChannel.AdjustCurrencyOutput, PlayerIOError>(
                314,
                new PlayerIOChannel.AdjustCurrencyInput()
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
            // Wraps the parameterless onSuccess in the same way as the other tracking calls,
            // dropping the AdjustCurrencyOutput.
            Call<PlayerIOChannel.AdjustCurrencyInput, PlayerIOChannel.AdjustCurrencyOutput, PlayerIOError>(
                314,
                new PlayerIOChannel.AdjustCurrencyInput()
                {
                    Currency = currency, 
                    Amount = amount
                },
                onSuccess == null ? null : new Callback<PlayerIOChannel.AdjustCurrencyOutput>((success) => onSuccess()), onError
            );
        }
    }
}
