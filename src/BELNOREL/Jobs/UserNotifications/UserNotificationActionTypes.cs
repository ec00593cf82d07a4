/*
 * Named string constants for the notification action types.
 */
namespace BELNOREL.Jobs.UserNotifications
{
    public static class UserNotificationActionTypes
    {
        public const string Form = "form";
        public const string Link = "link";
    }
}
