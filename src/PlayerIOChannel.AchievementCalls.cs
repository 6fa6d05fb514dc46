/*
 * Wraps six achievement requests as pairs of overloads over the shared Call method. In each pair,
 * both overloads build the same message, pass the same number and name the same reply type; they
 * differ only in how the result comes back. The overload without callbacks returns what Call
 * returns, and the overload with onSuccess and onError passes those on to Call. AchievementsLoad
 * is the one pair that unwraps its reply, handing out only the UserAchievements list. No state is
 * kept between calls, and every message field comes straight from the method's arguments.
 */
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// Sends lastVersion as the only field of AchievementsRefreshArgs under 271 and returns the
        /// whole AchievementsRefreshOutput. This method neither stores nor compares the version, so
        /// keeping it between calls is up to the caller.
        /// </summary>
        public PlayerIOChannel.AchievementsRefreshOutput AchievementsRefresh(
            string lastVersion)
        {
            return Call<PlayerIOChannel.AchievementsRefreshArgs, PlayerIOChannel.AchievementsRefreshOutput, PlayerIOError>(
                271,
                new PlayerIOChannel.AchievementsRefreshArgs()
                {
                    LastVersion = lastVersion
                }
            );
        }

        /// <summary>
        /// Uses the same message and number 271 as the overload above. onSuccess and onError go to
        /// Call untouched, so no wrapper is made here, unlike AchievementsLoad.
        /// </summary>
        public void AchievementsRefresh(
            string lastVersion,
            Callback<PlayerIOChannel.AchievementsRefreshOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.AchievementsRefreshArgs, PlayerIOChannel.AchievementsRefreshOutput, PlayerIOError>(
                271,
                new PlayerIOChannel.AchievementsRefreshArgs()
                {
                    LastVersion = lastVersion
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Unlike most blocking calls in this class, this returns only the UserAchievements list (the
        /// achievements of each user) from the reply and not the message. The callback overload
        /// unwraps the same field, so both overloads give callers the same shape.
        /// </summary>
        public List<PlayerIOChannel.UserAchievements> AchievementsLoad(
            List<string> userIds)
        {
            // userIds is set on the message as the same list object, not a copy, and is sent under
            // 274.
            var achievementsLoadMessage = Call<PlayerIOChannel.AchievementsLoadArgs, PlayerIOChannel.AchievementsLoadOutput, PlayerIOError>(
                274,
                new PlayerIOChannel.AchievementsLoadArgs()
                {
                    UserIds = userIds
                }
            );
            // Whatever UserAchievements holds is returned as is, so a null list in the reply
            // reaches the caller as null; there is no fallback to an empty list.
            return achievementsLoadMessage.UserAchievements;
        }

        /// <summary>
        /// onSuccess is typed on the list rather than on AchievementsLoadOutput, so a callback
        /// caller never sees any other part of the reply.
        /// </summary>
        public void AchievementsLoad(
            List<string> userIds,
            Callback<List<PlayerIOChannel.UserAchievements>> onSuccess, Callback<PlayerIOError> onError)
        {
            // A null onSuccess stays null. success.UserAchievements is read only inside the wrapper,
            // once the reply has arrived.
            Call<PlayerIOChannel.AchievementsLoadArgs, PlayerIOChannel.AchievementsLoadOutput, PlayerIOError>(
                274,
                new PlayerIOChannel.AchievementsLoadArgs()
                {
                    UserIds = userIds
                },
                onSuccess == null ? null : new Callback<PlayerIOChannel.AchievementsLoadOutput>((success) => onSuccess(success.UserAchievements)), onError
            );
        }

        /// <summary>
        /// The int goes into the Progress field under 277, whereas AchievementsProgressAdd fills
        /// ProgressDelta under 280. Calling the wrong one sends the same number into a different
        /// field.
        /// </summary>
        public PlayerIOChannel.AchievementsProgressSetOutput AchievementsProgressSet(
            string achievementId, int progress)
        {
            return Call<PlayerIOChannel.AchievementsProgressSetArgs, PlayerIOChannel.AchievementsProgressSetOutput, PlayerIOError>(
                277,
                new PlayerIOChannel.AchievementsProgressSetArgs()
                {
                    AchievementId = achievementId, 
                    Progress = progress
                }
            );
        }

        /// <summary>
        /// Callback form of the overload above, with the same 277 and the same two fields; both
        /// callbacks go to Call unchanged.
        /// </summary>
        public void AchievementsProgressSet(
            string achievementId, int progress,
            Callback<PlayerIOChannel.AchievementsProgressSetOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.AchievementsProgressSetArgs, PlayerIOChannel.AchievementsProgressSetOutput, PlayerIOError>(
                277,
                new PlayerIOChannel.AchievementsProgressSetArgs()
                {
                    AchievementId = achievementId,
                    Progress = progress
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// progressDelta is sent as given, so a zero or negative delta reaches the message
        /// unchecked.
        /// </summary>
        public PlayerIOChannel.AchievementsProgressAddOutput AchievementsProgressAdd(
            string achievementId, int progressDelta)
        {
            return Call<PlayerIOChannel.AchievementsProgressAddArgs, PlayerIOChannel.AchievementsProgressAddOutput, PlayerIOError>(
                280,
                new PlayerIOChannel.AchievementsProgressAddArgs()
                {
                    AchievementId = achievementId,
                    ProgressDelta = progressDelta
                }
            );
        }

        public void AchievementsProgressAdd(
            string achievementId, int progressDelta,
            Callback<PlayerIOChannel.AchievementsProgressAddOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            // Must keep 280 and AchievementsProgressAddArgs in step with the returning form,
            // because each overload builds its own message.
            Call<PlayerIOChannel.AchievementsProgressAddArgs, PlayerIOChannel.AchievementsProgressAddOutput, PlayerIOError>(
                280,
                new PlayerIOChannel.AchievementsProgressAddArgs()
                {
                    AchievementId = achievementId,
                    ProgressDelta = progressDelta
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Sends AchieveAchievementInput and expects AchieveAchievementOutput under 283, even
        /// though the types are not named after this method. Both overloads must keep using this
        /// pair, and the caller receives an AchieveAchievementOutput.
        /// </summary>
        public PlayerIOChannel.AchieveAchievementOutput AchievementsProgressMax(
            string achievementId, int progress)
        {
            return Call<PlayerIOChannel.AchieveAchievementInput, PlayerIOChannel.AchieveAchievementOutput, PlayerIOError>(
                283,
                new PlayerIOChannel.AchieveAchievementInput()
                {
                    AchievementId = achievementId, 
                    Progress = progress
                }
            );
        }

        public void AchievementsProgressMax(
            string achievementId, int progress,
            Callback<PlayerIOChannel.AchieveAchievementOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            // Same 283 and the same two AchieveAchievementInput fields as the returning form.
            Call<PlayerIOChannel.AchieveAchievementInput, PlayerIOChannel.AchieveAchievementOutput, PlayerIOError>(
                283,
                new PlayerIOChannel.AchieveAchievementInput()
                {
                    AchievementId = achievementId,
                    Progress = progress
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Only the achievement id is sent, with no progress value, as a DeclareAchievementInput
        /// under 286; the whole DeclareAchievementOutput is returned.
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
            // Callback twin under 286; onSuccess is typed on the whole DeclareAchievementOutput.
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
