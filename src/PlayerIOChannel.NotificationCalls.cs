using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class identifier105
    {
        /// <summary>
        /// Callback form of endpoint registration. lastVersion and the endpoint list go into the
        /// request unchanged, and the whole reply message is passed to onSuccess.
        /// </summary>
        public void NotificationsRegisterEndpoints(
            string lastVersion, List<identifier105.identifier396> endpoints,
            Callback<identifier105.identifier405> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.identifier402, identifier105.identifier405, PlayerIOError>(
                216,
                new identifier105.identifier402()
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
            List<identifier105.identifier411> notifications)
        {
            // The first type argument is always the type of the message built as the second
            // argument, and the second type argument is the reply. Here the message sent is
            // identifier409 and the reply is identifier415, so both overloads must keep this
            // exact pair in this order.
            Call<identifier105.identifier409, identifier105.identifier415, PlayerIOError>(
                219,
                new identifier105.identifier409()
                {
                    identifier410 = notifications,
                }
            );
        }
        public void NotificationsSend(
            List<identifier105.identifier411> notifications,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // A null onSuccess is passed on as null instead of being wrapped. A wrapper around a
            // null delegate would throw NullReferenceException when the reply arrived. When
            // onSuccess is set, the reply is dropped and the parameterless callback runs.
            Call<identifier105.identifier409, identifier105.identifier415, PlayerIOError>(
                219,
                new identifier105.identifier409()
                {
                    identifier410 = notifications,
                },
                onSuccess == null ? null : new Callback<identifier105.identifier415>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// Blocking toggle. One enabled flag is sent for the whole endpoint list, and the full
        /// reply message is returned.
        /// </summary>
        public identifier105.identifier424 NotificationsToggleEndpoints(
            string lastVersion, List<identifier105.identifier421> endpoints,
            bool enabled)
        {
            var refreshEndpointsOutMessage = Call<identifier105.identifier417, identifier105.identifier424, PlayerIOError>(
                222,
                new identifier105.identifier417()
                {
                    identifier418 = lastVersion, 
                    identifier419 = endpoints,
                    identifier420 = enabled,
                }
            );
            return refreshEndpointsOutMessage;
        }

        public void NotificationsToggleEndpoints(
            string lastVersion, List<identifier105.identifier421> endpoints,
            bool enabled,
            Callback<identifier105.identifier424> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.identifier417, identifier105.identifier424, PlayerIOError>(
                222,
                new identifier105.identifier417()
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
        public identifier105.identifier431 NotificationsDeleteEndpoints(
            string lastVersion, List<identifier105.identifier421> endpoints)
        {
            var refreshEndpointsOutMessage = Call<identifier105.identifier428, identifier105.identifier431, PlayerIOError>(
                225,
                new identifier105.identifier428()
                {
                    identifier429 = lastVersion, 
                    identifier430 = endpoints
                }
            );
            return refreshEndpointsOutMessage;
        }

        /// <summary>
        /// This uses the same method id, 225, as the blocking overload. The two overloads differ
        /// only in how the reply reaches the caller.
        /// </summary>
        public void NotificationsDeleteEndpoints(
            string lastVersion, List<identifier105.identifier421> endpoints,
            Callback<identifier105.identifier431> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<identifier105.identifier428, identifier105.identifier431, PlayerIOError>(
                225,
                new identifier105.identifier428()
                {
                    identifier429 = lastVersion, 
                    identifier430 = endpoints
                },
                onSuccess, onError
            );
        }
    }
}
