using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class identifier105
    {
        /// <summary>
        /// Blocking refresh. lastVersion is passed through as given, and the full reply message is
        /// returned.
        /// </summary>
        public identifier105.identifier462 AchievementsRefresh(
            string lastVersion)
        {
            var refreshOutMessage = Call<identifier105.identifier460, identifier105.identifier462, PlayerIOError>(
                271,
                new identifier105.identifier460()
                {
                    identifier461 = lastVersion
                }
            );
            return refreshOutMessage;
        }

        public void AchievementsRefresh(
            string lastVersion,
            Callback<identifier105.identifier462> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.identifier460, identifier105.identifier462, PlayerIOError>(
                271,
                new identifier105.identifier460()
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
        public List<identifier105.identifier478> AchievementsLoad(
            List<string> userIds)
        {
            var achievementsLoadMessage = Call<identifier105.identifier474, identifier105.identifier476, PlayerIOError>(
                274,
                new identifier105.identifier474()
                {
                    identifier475 = userIds
                }
            );
            return achievementsLoadMessage.identifier477;
        }

        public void AchievementsLoad(
            List<string> userIds,
            Callback<List<identifier105.identifier478>> onSuccess, Callback<PlayerIOError> onError)
        {
            // A null onSuccess stays null. success.identifier477 is read only inside the wrapper,
            // once the reply has arrived.
            Call<identifier105.identifier474, identifier105.identifier476, PlayerIOError>(
                274,
                new identifier105.identifier474()
                {
                    identifier475 = userIds
                },
                onSuccess == null ? null : new Callback<identifier105.identifier476>((success) => onSuccess(success.identifier477)), onError
            );
        }

        /// <summary>
        /// Sends an absolute progress value. Each of the four progress operations has its own
        /// method id: set 277, add 280, max 283, complete 286. Both overloads of one operation must
        /// send the same id.
        /// </summary>
        public identifier105.identifier485 AchievementsProgressSet(
            string achievementId, int progress)
        {
            var achievementsProgressSetMessage = Call<identifier105.identifier482, identifier105.identifier485, PlayerIOError>(
                277,
                new identifier105.identifier482()
                {
                    identifier483 = achievementId, 
                    identifier484 = progress
                }
            );
            return achievementsProgressSetMessage;
        }

        public void AchievementsProgressSet(
            string achievementId, int progress,
            Callback<identifier105.identifier485> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.identifier482, identifier105.identifier485, PlayerIOError>(
                277,
                new identifier105.identifier482()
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
        public identifier105.identifier492 AchievementsProgressAdd(
            string achievementId, int progressDelta)
        {
            var achievementsProgressAddMessage = Call<identifier105.identifier489, identifier105.identifier492, PlayerIOError>(
                280,
                new identifier105.identifier489()
                {
                    identifier490 = achievementId,
                    identifier491 = progressDelta
                }
            );
            return achievementsProgressAddMessage;
        }

        public void AchievementsProgressAdd(
            string achievementId, int progressDelta,
            Callback<identifier105.identifier492> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.identifier489, identifier105.identifier492, PlayerIOError>(
                280,
                new identifier105.identifier489()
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
        public identifier105.AchieveAchievementOutput AchievementsProgressMax(
            string achievementId, int progress)
        {
            var achievementsProgressMaxMessage = Call<identifier105.identifier496, identifier105.AchieveAchievementOutput, PlayerIOError>(
                283,
                new identifier105.identifier496()
                {
                    identifier497 = achievementId, 
                    identifier498 = progress
                }
            );
            return achievementsProgressMaxMessage;
        }

        public void AchievementsProgressMax(
            string achievementId, int progress,
            Callback<identifier105.AchieveAchievementOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.identifier496, identifier105.AchieveAchievementOutput, PlayerIOError>(
                283,
                new identifier105.identifier496()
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
        public identifier105.DeclareAchievementOutput AchievementsProgressComplete(
            string achievementId)
        {
            var achievementsProgressCompleteMessage = Call<identifier105.DeclareAchievementInput, identifier105.DeclareAchievementOutput, PlayerIOError>(
                286,
                new identifier105.DeclareAchievementInput()
                {
                    AchievementId = achievementId
                }
            );
            return achievementsProgressCompleteMessage;
        }

        public void AchievementsProgressComplete(
            string achievementId,
            Callback<identifier105.DeclareAchievementOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.DeclareAchievementInput, identifier105.DeclareAchievementOutput, PlayerIOError>(
                286,
                new identifier105.DeclareAchievementInput()
                {
                    AchievementId = achievementId
                },
                onSuccess, onError
            );
        }
    }
}
