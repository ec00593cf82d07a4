/*
 * Event data carrying the notification list fetched by one poll.
 */
using System;
using System.Collections.Generic;

namespace BELNOREL.Jobs.UserNotifications
{
    public class UserNotificationPollEventArgs : EventArgs
    {
        public List<UserNotificationDto> Notifications { get; set; }
    }
}
