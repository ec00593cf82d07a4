/*
 * Client for the notification HTTP API that reports failures by logging and returning empty
 * results rather than signalling the caller. GetPending builds a pending URL and fetches and
 * parses the JSON through UserNotificationHttpClient. It returns an empty list in every failure
 * case, otherwise the server's list ordered newest first. Acknowledge builds an ack payload with a
 * single id and hands the POST to UserNotificationBackgroundRunner, returning nothing.
 */
using System;
using System.Collections.Generic;

namespace BELNOREL.Jobs.UserNotifications
{
    public sealed class UserNotificationApiClient : IUserNotificationApiClient
    {
        /// <summary>
        /// A null, empty or whitespace value falls back to DefaultApiBaseUrl; otherwise the value
        /// is trimmed. The base must carry no query string, because BuildUrl appends one starting
        /// with ?.
        /// </summary>
        public UserNotificationApiClient(string apiBaseUrl = null)
        {
            _apiBaseUrl = string.IsNullOrWhiteSpace(apiBaseUrl)
                ? DefaultApiBaseUrl
                : apiBaseUrl.Trim();

            UserNotificationLogger.Info("ApiClient initialized. BaseUrl=" + _apiBaseUrl);
        }
        public const string DefaultApiBaseUrl = "https://notifications.example/notificationApi.aspx";

        private readonly string _apiBaseUrl;

        public List<UserNotificationDto> GetPending(string productCode)
        {
            // Also guards BuildUrl, which calls Trim on the product code.
            if (string.IsNullOrWhiteSpace(productCode))
            {
                UserNotificationLogger.Warning("GetPending skipped: product code is empty.");
                return new List<UserNotificationDto>();
            }

            string url = UserNotificationHttpClient.BuildUrl(_apiBaseUrl, "pending", productCode);
            string raw;
            // raw receives the response text whenever a body was downloaded, so the failure
            // branches below can log what the server sent.
            PendingNotificationsResponse response = UserNotificationHttpClient.GetJson<PendingNotificationsResponse>(url, out raw);

            if (response == null)
            {
                UserNotificationLogger.Warning("GetPending null response for pc=" + productCode
                                               + (string.IsNullOrEmpty(raw) ? "" : " | raw=" + Truncate(raw, 400)));
                return new List<UserNotificationDto>();
            }

            // The body parsed but the API reported failure; its error field is not read, and only
            // the raw text is logged.
            if (!response.success)
            {
                UserNotificationLogger.Warning("GetPending API success=false for pc=" + productCode
                                               + (string.IsNullOrEmpty(raw) ? "" : " | raw=" + Truncate(raw, 400)));
                return new List<UserNotificationDto>();
            }

            if (response.notifications == null)
            {
                UserNotificationLogger.Info("GetPending: 0 notifications (null list) for pc=" + productCode);
                return new List<UserNotificationDto>();
            }

            // Ordering is applied here, so callers receive notifications newest first.
            UserNotificationListOrder.SortNewestFirst(response.notifications);
            UserNotificationLogger.Info("GetPending: " + response.notifications.Count
                                        + " notification(s) for pc=" + productCode);
            return response.notifications;
        }

        public void Acknowledge(
            string productCode,
            long notificationId,
            string status,
            UserNotificationClickedActionDto clickedAction = null)
        {
            // A blank product code or an id of zero or below means nothing is sent.
            if (string.IsNullOrWhiteSpace(productCode) || notificationId <= 0)
            {
                UserNotificationLogger.Warning("Ack skipped: invalid productCode or notificationId.");
                return;
            }

            // The API takes an array of ids; this method sends exactly one. A null status becomes
            // delivered, though the debug log below prints the original value.
            AckRequest payload = new AckRequest
            {
                notificationIds = new[] { notificationId },
                status = status ?? "delivered"
            };

            // A clicked action is sent only with a read status, compared case-insensitively; with
            // any other status it is dropped.
            if (clickedAction != null && string.Equals(status, "read", StringComparison.OrdinalIgnoreCase))
                payload.clickedAction = clickedAction;

            string url = UserNotificationHttpClient.BuildUrl(_apiBaseUrl, "ack", productCode);
            UserNotificationLogger.Debug("Ack id=" + notificationId + " status=" + status + " pc=" + productCode);
            // The payload is captured by the lambda. Errors inside PostJson are logged there and
            // never come back to this method.
            UserNotificationBackgroundRunner.Run(() => UserNotificationHttpClient.PostJson(url, payload));
        }

        /// <summary>
        /// Shape of the pending response; error is parsed but not used.
        /// </summary>
        private sealed class PendingNotificationsResponse
        {
            public bool success { get; set; }
            public List<UserNotificationDto> notifications { get; set; }
            public string error { get; set; }
        }

        /// <summary>
        /// Serialized by Newtonsoft with these property names as the JSON keys; a null
        /// clickedAction is written as null.
        /// </summary>
        private sealed class AckRequest
        {
            public long[] notificationIds { get; set; }
            public string status { get; set; }
            public UserNotificationClickedActionDto clickedAction { get; set; }
        }

        /// <summary>
        /// Example: a 450-character body with maxLength 400 becomes its first 400 characters plus
        /// ..., 403 characters in all; null becomes an empty string.
        /// </summary>
        private static string Truncate(string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= maxLength)
                return value ?? "";

            return value.Substring(0, maxLength) + "...";
        }
    }
}
