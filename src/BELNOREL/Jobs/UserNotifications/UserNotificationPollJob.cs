/*
 * Polls the notification API on each scheduler tick and publishes the result through
 * PollCompleted. DoWork reads the product code, asks the API client for pending notifications and
 * raises the event with them. It marks itself busy while it runs, so the scheduler skips it on
 * overlapping ticks, and it returns an empty list in every case.
 */
using System;
using System.Collections.Generic;
using ChapyarHelper.IBussinessObject;

namespace BELNOREL.Jobs.UserNotifications
{
    /// <summary>
    /// Background job that polls the notification API for pending user notifications.
    /// </summary>
    public class UserNotificationPollJob : IJob
    {
        private readonly IUserNotificationApiClient _apiClient;
        /// <summary>
        /// Makes the start message log only once per job instance.
        /// </summary>
        private bool _loggedFirstPoll;

        public event EventHandler<UserNotificationPollEventArgs> PollCompleted;

        public int Interval { get; set; }

        public bool IsBusy { get; set; }

        public UserNotificationPollJob(IUserNotificationApiClient apiClient = null)
        {
            // Without an injected client, the default API base URL is used.
            _apiClient = apiClient ?? new UserNotificationApiClient();
        }

        public List<IBusinessObject> DoWork()
        {
            List<IBusinessObject> result = new List<IBusinessObject>();

            try
            {
                IsBusy = true;
                // Read on every tick, so a product code set later takes effect on the next poll.
                string productCode = SharedSetting.ProductCode;

                if (!_loggedFirstPoll)
                {
                    UserNotificationLogger.Info("Poll job started. IntervalMs=" + Interval + " productCode=" + productCode);
                    _loggedFirstPoll = true;
                }

                if (string.IsNullOrWhiteSpace(productCode))
                {
                    UserNotificationLogger.Warning("Poll skipped: SharedSetting.ProductCode is empty.");
                    // The finally block still clears IsBusy on this early return.
                    return result;
                }
                List<UserNotificationDto> notifications = _apiClient.GetPending(productCode);
                int count = notifications != null ? notifications.Count : 0;
                UserNotificationLogger.Debug("Poll tick completed. pendingCount=" + count);

                // Handlers run synchronously on the thread calling DoWork. Notifications can be
                // null if a different API client returns null.
                if (PollCompleted != null)
                {
                    // Handler errors are logged apart from poll errors and never reach the
                    // scheduler.
                    try
                    {
                        PollCompleted(this, new UserNotificationPollEventArgs
                        {
                            Notifications = notifications
                        });
                    }
                    catch (Exception ex)
                    {
                        UserNotificationLogger.Error("PollCompleted handler failed", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                UserNotificationLogger.Error("Poll job exception", ex);
            }
            finally
            {
                IsBusy = false;
            }

            return result;
        }
    }
}
