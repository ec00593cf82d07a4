/*
 * Creates the inbox, task, user-notification and audit-purge jobs, attaches them to the shared
 * scheduler, and starts that scheduler on a BackgroundWorker thread. StopJobs signals the purge
 * job, stops the scheduler and unhooks the worker's handler.
 */
using System.ComponentModel;
using BELNOREL.Jobs.UserNotifications;

namespace BELNOREL.Jobs
{
    public class JobHelper
    {
        private static BackgroundWorker bgWorker = new BackgroundWorker();
        private static AuditHistoryPurgeJob auditHistoryPurgeJob;

        public static UserNotificationPollJob UserNotificationPollJob { get; private set; }

        public static void StartJobs()
        {
            InboxJob inboxJob = new InboxJob() { Interval = 5000 };
            TaskJob taskJob = new TaskJob() { Interval = 5000 };
            UserNotificationPollJob = new UserNotificationPollJob(null) { Interval = 30000 };
            Scheduler.Scheduler.SingletonInstance.Attach(inboxJob);
            Scheduler.Scheduler.SingletonInstance.Attach(taskJob);
            Scheduler.Scheduler.SingletonInstance.Attach(UserNotificationPollJob);

            auditHistoryPurgeJob = new AuditHistoryPurgeJob() { Interval = 60000 };
            Scheduler.Scheduler.SingletonInstance.Attach(auditHistoryPurgeJob);

            // Each StartJobs call adds the handler again. The IsBusy check only prevents a second
            // run from starting while one is already going.
            bgWorker.DoWork += new DoWorkEventHandler(BgWorker_DoWork);
            if (!bgWorker.IsBusy)
                bgWorker.RunWorkerAsync();
        }

        private static void BgWorker_DoWork(object sender,
            DoWorkEventArgs e)
        {
            Scheduler.Scheduler.SingletonInstance.Start();
        }

        public static void StopJobs()
        {
            // The purge job is told to stop first, so a purge already running sees its stop flag
            // and can end early.
            auditHistoryPurgeJob?.Stop();
            Scheduler.Scheduler.SingletonInstance.Stop();
            bgWorker.DoWork -= new DoWorkEventHandler(BgWorker_DoWork);
        }
    }
}
