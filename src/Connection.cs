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
            string lastVersion, List<Internal.PlayerIONotifications.Endpoint> endpoints,
            Callback<Internal.PlayerIONotifications.RegisterEndpointsOutMessage> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIONotifications.RegisterEndpointsInMessage, Internal.PlayerIONotifications.RegisterEndpointsOutMessage, PlayerIOError>(
                216,
                new Internal.PlayerIONotifications.RegisterEndpointsInMessage()
                {
                    lastVersion = lastVersion,
                    endpoints = endpoints,
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Blocking send that discards the reply. A caller who needs to know the send finished has
        /// to use the callback overload below.
        /// </summary>
        public void NotificationsSend(
            List<Internal.PlayerIONotifications.Notification> notifications)
        {
            // The first type argument is always the type of the message built as the second
            // argument, and the second type argument is the reply. Here the message sent is
            // SendOutMessage and the reply is SendInMessage, so both overloads must keep this
            // exact pair in this order.
            Call<Internal.PlayerIONotifications.SendOutMessage, Internal.PlayerIONotifications.SendInMessage, PlayerIOError>(
                219,
                new Internal.PlayerIONotifications.SendOutMessage()
                {
                    notifications = notifications,
                }
            );
        }
        public void NotificationsSend(
            List<Internal.PlayerIONotifications.Notification> notifications,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // A null onSuccess is passed on as null instead of being wrapped. A wrapper around a
            // null delegate would throw NullReferenceException when the reply arrived. When
            // onSuccess is set, the reply is dropped and the parameterless callback runs.
            Call<Internal.PlayerIONotifications.SendOutMessage, Internal.PlayerIONotifications.SendInMessage, PlayerIOError>(
                219,
                new Internal.PlayerIONotifications.SendOutMessage()
                {
                    notifications = notifications,
                },
                onSuccess == null ? null : new Callback<Internal.PlayerIONotifications.SendInMessage>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// Blocking toggle. One enabled flag is sent for the whole endpoint list, and the full
        /// reply message is returned.
        /// </summary>
        public Internal.PlayerIONotifications.ToggleEndpointsOutMessage NotificationsToggleEndpoints(
            string lastVersion, List<Internal.PlayerIONotifications.NotificationsToggleEndpoint> endpoints,
            bool enabled)
        {
            var refreshEndpointsOutMessage = Call<Internal.PlayerIONotifications.ToggleEndpointsInMessage, Internal.PlayerIONotifications.ToggleEndpointsOutMessage, PlayerIOError>(
                222,
                new Internal.PlayerIONotifications.ToggleEndpointsInMessage()
                {
                    lastVersion = lastVersion, 
                    endpoints = endpoints,
                    enabled = enabled,
                }
            );
            return refreshEndpointsOutMessage;
        }

        public void NotificationsToggleEndpoints(
            string lastVersion, List<Internal.PlayerIONotifications.NotificationsToggleEndpoint> endpoints,
            bool enabled,
            Callback<Internal.PlayerIONotifications.ToggleEndpointsOutMessage> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIONotifications.ToggleEndpointsInMessage, Internal.PlayerIONotifications.ToggleEndpointsOutMessage, PlayerIOError>(
                222,
                new Internal.PlayerIONotifications.ToggleEndpointsInMessage()
                {
                    lastVersion = lastVersion, 
                    endpoints = endpoints,
                    enabled = enabled,
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Deletion uses the same NotificationsToggleEndpoint type for its list as the toggle call,
        /// so a list built for a toggle can be passed here as it is.
        /// </summary>
        public Internal.PlayerIONotifications.DeleteEndpointsOutMessage NotificationsDeleteEndpoints(
            string lastVersion, List<Internal.PlayerIONotifications.NotificationsToggleEndpoint> endpoints)
        {
            var refreshEndpointsOutMessage = Call<Internal.PlayerIONotifications.DeleteEndpointsInMessage, Internal.PlayerIONotifications.DeleteEndpointsOutMessage, PlayerIOError>(
                225,
                new Internal.PlayerIONotifications.DeleteEndpointsInMessage()
                {
                    lastVersion = lastVersion, 
                    endpoints = endpoints
                }
            );
            return refreshEndpointsOutMessage;
        }

        /// <summary>
        /// This uses the same method id, 225, as the blocking overload. The two overloads differ
        /// only in how the reply reaches the caller.
        /// </summary>
        public void NotificationsDeleteEndpoints(
            string lastVersion, List<Internal.PlayerIONotifications.NotificationsToggleEndpoint> endpoints,
            Callback<Internal.PlayerIONotifications.DeleteEndpointsOutMessage> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIONotifications.DeleteEndpointsInMessage, Internal.PlayerIONotifications.DeleteEndpointsOutMessage, PlayerIOError>(
                225,
                new Internal.PlayerIONotifications.DeleteEndpointsInMessage()
                {
                    lastVersion = lastVersion, 
                    endpoints = endpoints
                },
                onSuccess, onError
            );
        }
    }
}
