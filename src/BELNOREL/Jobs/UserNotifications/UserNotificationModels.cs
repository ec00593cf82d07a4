/*
 * Data shapes for notifications. Each notification carries its text and display settings, plus
 * lists of form commands and links for its cards. Its id and createdDate drive new-item detection,
 * newest-first ordering and the display timer.
 */
using System;
using System.Collections.Generic;

namespace BELNOREL.Jobs.UserNotifications
{
    public class UserNotificationDto
    {
        public long id { get; set; }
        public string iconUrl { get; set; }
        public string title { get; set; }
        public string message { get; set; }
        public string messageForeColor { get; set; }
        public bool isBlinker { get; set; }
        public List<UserNotificationFormCommandDto> formCommands { get; set; }
        public List<UserNotificationLinkDto> links { get; set; }
        public DateTime createdDate { get; set; }

        public UserNotificationDto()
        {
            // Both lists start empty, so a notification built with this constructor has no null
            // collections.
            formCommands = new List<UserNotificationFormCommandDto>();
            links = new List<UserNotificationLinkDto>();
        }
    }

    public class UserNotificationFormCommandDto
    {
        public string title { get; set; }
        /// <summary>
        /// Full type name of the form to open; inputJson is an optional JSON array of constructor
        /// or init arguments.
        /// </summary>
        public string formName { get; set; }
        public string inputJson { get; set; }
    }

    public class UserNotificationLinkDto
    {
        public string title { get; set; }
        public string url { get; set; }
    }
}
