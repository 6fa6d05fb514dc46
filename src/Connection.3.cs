using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class identifier105
    {
        /// <summary>
        /// Blocking refresh. lastVersion is passed through as given, and the full reply message is
        /// returned.
        /// </summary>
        public Internal.PlayerIOAchievements.RefreshOutMessage AchievementsRefresh(
            string lastVersion)
        {
            var refreshOutMessage = Call<Internal.PlayerIOAchievements.InRefreshMessage, Internal.PlayerIOAchievements.RefreshOutMessage, PlayerIOError>(
                271,
                new Internal.PlayerIOAchievements.InRefreshMessage()
                {
                    lastVersion = lastVersion
                }
            );
            return refreshOutMessage;
        }

        public void AchievementsRefresh(
            string lastVersion,
            Callback<Internal.PlayerIOAchievements.RefreshOutMessage> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOAchievements.InRefreshMessage, Internal.PlayerIOAchievements.RefreshOutMessage, PlayerIOError>(
                271,
                new Internal.PlayerIOAchievements.InRefreshMessage()
                {
                    lastVersion = lastVersion
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Unlike most blocking calls in this class, this returns only the achievements list from
        /// the reply and not the message. The callback overload unwraps the same field, so both
        /// overloads give callers the same shape.
        /// </summary>
        public List<Internal.PlayerIOAchievements.Achievement> AchievementsLoad(
            List<string> userIds)
        {
            var achievementsLoadMessage = Call<Internal.PlayerIOAchievements.LoadInMessage, Internal.PlayerIOAchievements.LoadOutMessage, PlayerIOError>(
                274,
                new Internal.PlayerIOAchievements.LoadInMessage()
                {
                    userIds = userIds
                }
            );
            return achievementsLoadMessage.achievements;
        }

        public void AchievementsLoad(
            List<string> userIds,
            Callback<List<Internal.PlayerIOAchievements.Achievement>> onSuccess, Callback<PlayerIOError> onError)
        {
            // A null onSuccess stays null. success.achievements is read only inside the wrapper,
            // once the reply has arrived.
            Call<Internal.PlayerIOAchievements.LoadInMessage, Internal.PlayerIOAchievements.LoadOutMessage, PlayerIOError>(
                274,
                new Internal.PlayerIOAchievements.LoadInMessage()
                {
                    userIds = userIds
                },
                onSuccess == null ? null : new Callback<Internal.PlayerIOAchievements.LoadOutMessage>((success) => onSuccess(success.achievements)), onError
            );
        }

        /// <summary>
        /// Sends an absolute progress value. Each of the four progress operations has its own
        /// method id: set 277, add 280, max 283, complete 286. Both overloads of one operation must
        /// send the same id.
        /// </summary>
        public Internal.PlayerIOAchievements.ProgressSetOutMessage AchievementsProgressSet(
            string achievementId, int progress)
        {
            var achievementsProgressSetMessage = Call<Internal.PlayerIOAchievements.ProgressSetInMessage, Internal.PlayerIOAchievements.ProgressSetOutMessage, PlayerIOError>(
                277,
                new Internal.PlayerIOAchievements.ProgressSetInMessage()
                {
                    achievementId = achievementId, 
                    progress = progress
                }
            );
            return achievementsProgressSetMessage;
        }

        public void AchievementsProgressSet(
            string achievementId, int progress,
            Callback<Internal.PlayerIOAchievements.ProgressSetOutMessage> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOAchievements.ProgressSetInMessage, Internal.PlayerIOAchievements.ProgressSetOutMessage, PlayerIOError>(
                277,
                new Internal.PlayerIOAchievements.ProgressSetInMessage()
                {
                    achievementId = achievementId,
                    progress = progress
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// progressDelta is a plain int. Nothing here limits its sign or size, so a negative delta
        /// is sent as given.
        /// </summary>
        public Internal.PlayerIOAchievements.ProgressAddOutMessage AchievementsProgressAdd(
            string achievementId, int progressDelta)
        {
            var achievementsProgressAddMessage = Call<Internal.PlayerIOAchievements.ProgressAddInMessage, Internal.PlayerIOAchievements.ProgressAddOutMessage, PlayerIOError>(
                280,
                new Internal.PlayerIOAchievements.ProgressAddInMessage()
                {
                    achievementId = achievementId,
                    progressDelta = progressDelta
                }
            );
            return achievementsProgressAddMessage;
        }

        public void AchievementsProgressAdd(
            string achievementId, int progressDelta,
            Callback<Internal.PlayerIOAchievements.ProgressAddOutMessage> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOAchievements.ProgressAddInMessage, Internal.PlayerIOAchievements.ProgressAddOutMessage, PlayerIOError>(
                280,
                new Internal.PlayerIOAchievements.ProgressAddInMessage()
                {
                    achievementId = achievementId,
                    progressDelta = progressDelta
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Sends a progress value like the set call does, but under method id 283, so the two
        /// cannot be swapped by changing only the message type.
        /// </summary>
        public Internal.PlayerIOAchievements.ProgressMaxOutMessage AchievementsProgressMax(
            string achievementId, int progress)
        {
            var achievementsProgressMaxMessage = Call<Internal.PlayerIOAchievements.ProgressMaxInMessage, Internal.PlayerIOAchievements.ProgressMaxOutMessage, PlayerIOError>(
                283,
                new Internal.PlayerIOAchievements.ProgressMaxInMessage()
                {
                    achievementId = achievementId, 
                    progress = progress
                }
            );
            return achievementsProgressMaxMessage;
        }

        public void AchievementsProgressMax(
            string achievementId, int progress,
            Callback<Internal.PlayerIOAchievements.ProgressMaxOutMessage> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOAchievements.ProgressMaxInMessage, Internal.PlayerIOAchievements.ProgressMaxOutMessage, PlayerIOError>(
                283,
                new Internal.PlayerIOAchievements.ProgressMaxInMessage()
                {
                    achievementId = achievementId,
                    progress = progress
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Completion carries only the achievement id and no progress value.
        /// </summary>
        public Internal.PlayerIOAchievements.ProgressCompleteOutMessage AchievementsProgressComplete(
            string achievementId)
        {
            var achievementsProgressCompleteMessage = Call<Internal.PlayerIOAchievements.ProgressCompleteInMessage, Internal.PlayerIOAchievements.ProgressCompleteOutMessage, PlayerIOError>(
                286,
                new Internal.PlayerIOAchievements.ProgressCompleteInMessage()
                {
                    achievementId = achievementId
                }
            );
            return achievementsProgressCompleteMessage;
        }

        public void AchievementsProgressComplete(
            string achievementId,
            Callback<Internal.PlayerIOAchievements.ProgressCompleteOutMessage> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOAchievements.ProgressCompleteInMessage, Internal.PlayerIOAchievements.ProgressCompleteOutMessage, PlayerIOError>(
                286,
                new Internal.PlayerIOAchievements.ProgressCompleteInMessage()
                {
                    achievementId = achievementId
                },
                onSuccess, onError
            );
        }
    }
}
