/*
 * Null work is ignored. Otherwise any exception the work throws is caught on the pool thread and
 * logged, so it does not surface as an unhandled thread-pool exception.
 */
using System;
using System.Threading;

namespace BELNOREL.Jobs.UserNotifications
{
    /// <summary>
    /// Fire-and-forget work on the thread pool; failures are logged.
    /// </summary>
    internal static class UserNotificationBackgroundRunner
    {
        public static void Run(Action work)
        {
            if (work == null)
                return;

            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    work();
                }
                catch (Exception ex)
                {
                    UserNotificationLogger.Error("Background notification task failed", ex);
                }
            });
        }
    }
}
