using System;
using System.Collections.Generic;
using BELNOREL.ChapyarBT;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.IBussinessObject;

namespace BELNOREL.Jobs
{
    /// <summary>
    /// Runs through the shared <see cref="Scheduler.Scheduler"/>.
    /// Work runs at most once per <see cref="RunEvery"/> unless a purge was requested.
    /// The interval value is a scheduler poll tick.
    /// </summary>
    public class AuditHistoryPurgeJob : IJob
    {
        /// <summary>
        /// Paired with a one-minute Interval, this is checked on every tick but the purge runs at
        /// most once per day.
        /// </summary>
        private static readonly TimeSpan RunEvery = TimeSpan.FromHours(24);
        /// <summary>
        /// MinValue makes the first tick after start run the purge.
        /// </summary>
        private DateTime lastRun = DateTime.MinValue;
        private volatile bool stopping;

        public int Interval { get; set; }

        public bool IsBusy { get; set; }

        public void Stop()
        {
            stopping = true;
        }

        public List<IBusinessObject> DoWork()
        {
            try
            {
                IsBusy = true;
                // Calls TakePurgeRequest on every tick, so a pending purge request is picked up on
                // the next tick.
                if (!AuditHistoryRetention.TakePurgeRequest() && DateTime.Now - lastRun < RunEvery)
                    return new List<IBusinessObject>();

                // Set before the purge runs, so a purge that fails or is stopped is not retried
                // until the next day unless requested.
                lastRun = DateTime.Now;
                // The delegate lets a long purge notice Stop and end early.
                AuditHistoryRetention.RunPurge(() => stopping);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex, "");
            }
            finally
            {
                IsBusy = false;
            }

            return new List<IBusinessObject>();
        }
    }
}
