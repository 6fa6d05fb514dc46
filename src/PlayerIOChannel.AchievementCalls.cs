using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// Blocking refresh. lastVersion is passed through as given, and the full reply message is
        /// returned.
        /// </summary>
        public PlayerIOChannel.identifier462 AchievementsRefresh(
            string lastVersion)
        {
            return Call<PlayerIOChannel.identifier460, PlayerIOChannel.identifier462, PlayerIOError>(
                271,
                new PlayerIOChannel.identifier460()
                {
                    identifier461 = lastVersion
                }
            );
        }

        public void AchievementsRefresh(
            string lastVersion,
            Callback<PlayerIOChannel.identifier462> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier460, PlayerIOChannel.identifier462, PlayerIOError>(
                271,
                new PlayerIOChannel.identifier460()
                {
                    identifier461 = lastVersion
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Unlike most blocking calls in this class, this returns only the identifier477 list (the
        /// achievements of each user) from the reply and not the message. The callback overload
        /// unwraps the same field, so both overloads give callers the same shape.
        /// </summary>
        public List<PlayerIOChannel.identifier478> AchievementsLoad(
            List<string> userIds)
        {
            var achievementsLoadMessage = Call<PlayerIOChannel.identifier474, PlayerIOChannel.identifier476, PlayerIOError>(
                274,
                new PlayerIOChannel.identifier474()
                {
                    identifier475 = userIds
                }
            );
            return achievementsLoadMessage.identifier477;
        }

        public void AchievementsLoad(
            List<string> userIds,
            Callback<List<PlayerIOChannel.identifier478>> onSuccess, Callback<PlayerIOError> onError)
        {
            // A null onSuccess stays null. success.identifier477 is read only inside the wrapper,
            // once the reply has arrived.
            Call<PlayerIOChannel.identifier474, PlayerIOChannel.identifier476, PlayerIOError>(
                274,
                new PlayerIOChannel.identifier474()
                {
                    identifier475 = userIds
                },
                onSuccess == null ? null : new Callback<PlayerIOChannel.identifier476>((success) => onSuccess(success.identifier477)), onError
            );
        }

        /// <summary>
        /// Sends an absolute progress value. Each of the four progress operations has its own
        /// method id: set 277, add 280, max 283, complete 286. Both overloads of one operation must
        /// send the same id.
        /// </summary>
        public PlayerIOChannel.identifier485 AchievementsProgressSet(
            string achievementId, int progress)
        {
            return Call<PlayerIOChannel.identifier482, PlayerIOChannel.identifier485, PlayerIOError>(
                277,
                new PlayerIOChannel.identifier482()
                {
                    identifier483 = achievementId, 
                    identifier484 = progress
                }
            );
        }

        public void AchievementsProgressSet(
            string achievementId, int progress,
            Callback<PlayerIOChannel.identifier485> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier482, PlayerIOChannel.identifier485, PlayerIOError>(
                277,
                new PlayerIOChannel.identifier482()
                {
                    identifier483 = achievementId,
                    identifier484 = progress
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// progressDelta is a plain int. Nothing here limits its sign or size, so a negative delta
        /// is sent as given.
        /// </summary>
        public PlayerIOChannel.identifier492 AchievementsProgressAdd(
            string achievementId, int progressDelta)
        {
            return Call<PlayerIOChannel.identifier489, PlayerIOChannel.identifier492, PlayerIOError>(
                280,
                new PlayerIOChannel.identifier489()
                {
                    identifier490 = achievementId,
                    identifier491 = progressDelta
                }
            );
        }

        public void AchievementsProgressAdd(
            string achievementId, int progressDelta,
            Callback<PlayerIOChannel.identifier492> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier489, PlayerIOChannel.identifier492, PlayerIOError>(
                280,
                new PlayerIOChannel.identifier489()
                {
                    identifier490 = achievementId,
                    identifier491 = progressDelta
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Sends a progress value like the set call does, but under method id 283, so the two
        /// cannot be swapped by changing only the message type.
        /// </summary>
        public PlayerIOChannel.AchieveAchievementOutput AchievementsProgressMax(
            string achievementId, int progress)
        {
            return Call<PlayerIOChannel.identifier496, PlayerIOChannel.AchieveAchievementOutput, PlayerIOError>(
                283,
                new PlayerIOChannel.identifier496()
                {
                    identifier497 = achievementId, 
                    identifier498 = progress
                }
            );
        }

        public void AchievementsProgressMax(
            string achievementId, int progress,
            Callback<PlayerIOChannel.AchieveAchievementOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier496, PlayerIOChannel.AchieveAchievementOutput, PlayerIOError>(
                283,
                new PlayerIOChannel.identifier496()
                {
                    identifier497 = achievementId,
                    identifier498 = progress
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Completion carries only the achievement id and no progress value.
        /// </summary>
        public PlayerIOChannel.DeclareAchievementOutput AchievementsProgressComplete(
            string achievementId)
        {
            return Call<PlayerIOChannel.DeclareAchievementInput, PlayerIOChannel.DeclareAchievementOutput, PlayerIOError>(
                286,
                new PlayerIOChannel.DeclareAchievementInput()
                {
                    AchievementId = achievementId
                }
            );
        }

        public void AchievementsProgressComplete(
            string achievementId,
            Callback<PlayerIOChannel.DeclareAchievementOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.DeclareAchievementInput, PlayerIOChannel.DeclareAchievementOutput, PlayerIOError>(
                286,
                new PlayerIOChannel.DeclareAchievementInput()
                {
                    AchievementId = achievementId
                },
                onSuccess, onError
            );
        }
    }
}
