using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// Callback form of endpoint registration. lastVersion and the endpoint list go into the
        /// request unchanged, and the whole reply message is passed to onSuccess.
        /// </summary>
        public void NotificationsRegisterEndpoints(
            string lastVersion, List<PlayerIOChannel.identifier396> endpoints,
            Callback<PlayerIOChannel.identifier405> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier402, PlayerIOChannel.identifier405, PlayerIOError>(
                216,
                new PlayerIOChannel.identifier402()
                {
                    identifier403 = lastVersion,
                    identifier404 = endpoints,
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Blocking send that discards the reply. A caller who needs to know the send finished has
        /// to use the callback overload below.
        /// </summary>
        public void NotificationsSend(
            List<PlayerIOChannel.identifier411> notifications)
        {
            // The first type argument is always the type of the message built as the second
            // argument, and the second type argument is the reply. Here the message sent is
            // identifier409 and the reply is identifier415, so both overloads must keep this
            // exact pair in this order.
            Call<PlayerIOChannel.identifier409, PlayerIOChannel.identifier415, PlayerIOError>(
                219,
                new PlayerIOChannel.identifier409()
                {
                    identifier410 = notifications,
                }
            );
        }
        public void NotificationsSend(
            List<PlayerIOChannel.identifier411> notifications,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // A null onSuccess is passed on as null instead of being wrapped. A wrapper around a
            // null delegate would throw NullReferenceException when the reply arrived. When
            // onSuccess is set, the reply is dropped and the parameterless callback runs.
            Call<PlayerIOChannel.identifier409, PlayerIOChannel.identifier415, PlayerIOError>(
                219,
                new PlayerIOChannel.identifier409()
                {
                    identifier410 = notifications,
                },
                onSuccess == null ? null : new Callback<PlayerIOChannel.identifier415>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// Blocking toggle. One enabled flag is sent for the whole endpoint list, and the full
        /// reply message is returned.
        /// </summary>
        public PlayerIOChannel.identifier424 NotificationsToggleEndpoints(
            string lastVersion, List<PlayerIOChannel.identifier421> endpoints,
            bool enabled)
        {
            return Call<PlayerIOChannel.identifier417, PlayerIOChannel.identifier424, PlayerIOError>(
                222,
                new PlayerIOChannel.identifier417()
                {
                    identifier418 = lastVersion, 
                    identifier419 = endpoints,
                    identifier420 = enabled,
                }
            );
        }

        public void NotificationsToggleEndpoints(
            string lastVersion, List<PlayerIOChannel.identifier421> endpoints,
            bool enabled,
            Callback<PlayerIOChannel.identifier424> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier417, PlayerIOChannel.identifier424, PlayerIOError>(
                222,
                new PlayerIOChannel.identifier417()
                {
                    identifier418 = lastVersion, 
                    identifier419 = endpoints,
                    identifier420 = enabled,
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Deletion uses the same identifier421 type for its list as the toggle call,
        /// so a list built for a toggle can be passed here as it is.
        /// </summary>
        public PlayerIOChannel.NotificationsDeleteEndpointsOutput NotificationsDeleteEndpoints(
            string lastVersion, List<PlayerIOChannel.identifier421> endpoints)
        {
            return Call<PlayerIOChannel.identifier428, PlayerIOChannel.NotificationsDeleteEndpointsOutput, PlayerIOError>(
                225,
                new PlayerIOChannel.identifier428()
                {
                    identifier429 = lastVersion, 
                    identifier430 = endpoints
                }
            );
        }

        /// <summary>
        /// This uses the same method id, 225, as the blocking overload. The two overloads differ
        /// only in how the reply reaches the caller.
        /// </summary>
        public void NotificationsDeleteEndpoints(
            string lastVersion, List<PlayerIOChannel.identifier421> endpoints,
            Callback<PlayerIOChannel.NotificationsDeleteEndpointsOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier428, PlayerIOChannel.NotificationsDeleteEndpointsOutput, PlayerIOError>(
                225,
                new PlayerIOChannel.identifier428()
                {
                    identifier429 = lastVersion, 
                    identifier430 = endpoints
                },
                onSuccess, onError
            );
        }
    }
}
