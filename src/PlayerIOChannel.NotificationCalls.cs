/*
 * Wraps requests that manage notification endpoints and send notifications, each through the
 * shared Call with a fixed number. Registering is offered here only in a callback form. Sending
 * has a returning form that discards its reply and a callback form with a parameterless success.
 * Toggling and deleting each have both forms and give back the full reply. Toggle and delete take
 * lastVersion with a list of NotificationsEndpointId, while register takes NotificationsEndpoint
 * items.
 */
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// Callback form for 216. The endpoints are NotificationsEndpoint items, not the
        /// NotificationsEndpointId items used by toggle and delete, so the lists are not
        /// interchangeable.
        /// </summary>
        public void NotificationsRegisterEndpoints(
            string lastVersion, List<PlayerIOChannel.NotificationsEndpoint> endpoints,
            Callback<PlayerIOChannel.NotificationsRegisterEndpointsOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.NotificationsRegisterEndpointsArgs, PlayerIOChannel.NotificationsRegisterEndpointsOutput, PlayerIOError>(
                216,
                new PlayerIOChannel.NotificationsRegisterEndpointsArgs()
                {
                    LastVersion = lastVersion,
                    Endpoints = endpoints,
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// The NotificationsSendOutput reply is discarded, and notifications is set on the message
        /// as the same list object.
        /// </summary>
        public void NotificationsSend(
            List<PlayerIOChannel.Notification> notifications)
        {
            // The first type argument is always the type of the message built as the second
            // argument, and the second type argument is the reply. Here the message sent is
            // NotificationsSendArgs and the reply is NotificationsSendOutput, so both overloads
            // must keep this exact pair in this order.
            Call<PlayerIOChannel.NotificationsSendArgs, PlayerIOChannel.NotificationsSendOutput, PlayerIOError>(
                219,
                new PlayerIOChannel.NotificationsSendArgs()
                {
                    Notifications = notifications,
                }
            );
        }
        public void NotificationsSend(
            List<PlayerIOChannel.Notification> notifications,
            Callback onSuccess, Callback<PlayerIOError> onError)
        {
            // Wraps the parameterless onSuccess so it fits where Call expects a
            // Callback<NotificationsSendOutput>; the reply itself is ignored and onError is passed
            // unchanged.
            Call<PlayerIOChannel.NotificationsSendArgs, PlayerIOChannel.NotificationsSendOutput, PlayerIOError>(
                219,
                new PlayerIOChannel.NotificationsSendArgs()
                {
                    Notifications = notifications,
                },
                onSuccess == null ? null : new Callback<PlayerIOChannel.NotificationsSendOutput>((success) => onSuccess()), onError
            );
        }

        /// <summary>
        /// A single enabled flag applies to the whole endpoints list in one message under 222; no
        /// per-endpoint flag is sent.
        /// </summary>
        public PlayerIOChannel.NotificationsToggleEndpointsOutput NotificationsToggleEndpoints(
            string lastVersion, List<PlayerIOChannel.NotificationsEndpointId> endpoints,
            bool enabled)
        {
            return Call<PlayerIOChannel.NotificationsToggleEndpointsArgs, PlayerIOChannel.NotificationsToggleEndpointsOutput, PlayerIOError>(
                222,
                new PlayerIOChannel.NotificationsToggleEndpointsArgs()
                {
                    LastVersion = lastVersion, 
                    Endpoints = endpoints,
                    Enabled = enabled,
                }
            );
        }

        public void NotificationsToggleEndpoints(
            string lastVersion, List<PlayerIOChannel.NotificationsEndpointId> endpoints,
            bool enabled,
            Callback<PlayerIOChannel.NotificationsToggleEndpointsOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            // Builds its own NotificationsToggleEndpointsArgs with the same three fields under
            // 222.
            Call<PlayerIOChannel.NotificationsToggleEndpointsArgs, PlayerIOChannel.NotificationsToggleEndpointsOutput, PlayerIOError>(
                222,
                new PlayerIOChannel.NotificationsToggleEndpointsArgs()
                {
                    LastVersion = lastVersion, 
                    Endpoints = endpoints,
                    Enabled = enabled,
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Deletion uses the same NotificationsEndpointId type for its list as the toggle call,
        /// so a list built for a toggle can be passed here as it is.
        /// </summary>
        public PlayerIOChannel.NotificationsDeleteEndpointsOutput NotificationsDeleteEndpoints(
            string lastVersion, List<PlayerIOChannel.NotificationsEndpointId> endpoints)
        {
            // Sent under 225 with lastVersion and the endpoint list; the whole
            // NotificationsDeleteEndpointsOutput is returned.
            return Call<PlayerIOChannel.NotificationsDeleteEndpointsArgs, PlayerIOChannel.NotificationsDeleteEndpointsOutput, PlayerIOError>(
                225,
                new PlayerIOChannel.NotificationsDeleteEndpointsArgs()
                {
                    LastVersion = lastVersion, 
                    Endpoints = endpoints
                }
            );
        }

        public void NotificationsDeleteEndpoints(
            string lastVersion, List<PlayerIOChannel.NotificationsEndpointId> endpoints,
            Callback<PlayerIOChannel.NotificationsDeleteEndpointsOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.NotificationsDeleteEndpointsArgs, PlayerIOChannel.NotificationsDeleteEndpointsOutput, PlayerIOError>(
                225,
                new PlayerIOChannel.NotificationsDeleteEndpointsArgs()
                {
                    LastVersion = lastVersion, 
                    Endpoints = endpoints
                },
                onSuccess, onError
            );
        }
    }
}
