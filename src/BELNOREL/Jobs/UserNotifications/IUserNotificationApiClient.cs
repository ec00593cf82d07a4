/*
 * Notification API contract: fetch pending notifications for a product code, and acknowledge one
 * notification with a status and an optional clicked action.
 */
using System.Collections.Generic;

namespace BELNOREL.Jobs.UserNotifications
{
    public interface IUserNotificationApiClient
    {
        List<UserNotificationDto> GetPending(string productCode);
        void Acknowledge(string productCode, long notificationId, string status, UserNotificationClickedActionDto clickedAction = null);
    }
}
