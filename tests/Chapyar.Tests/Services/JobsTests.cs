/*
 * Covers three background pieces. The first is the scheduler running the audit purge job and a
 * following job of the same interval. The second is StageChangeAlertGate's rule for muting
 * stage-change alerts. The third is AlertManager showing desktop alerts at most three at a time,
 * queueing the rest and dropping those its DropWithoutShow rule refuses. NextJob only signals that
 * it ran, so the first test can wait for the scheduler's thread.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.Jobs;
using BELNOREL.Jobs.Scheduler;
using ChapyarHelper.IBussinessObject;
using WelsaNex.Business.ValueObject;
using WelsaNex.ValueObject;
using Xunit;

namespace Chapyar.Tests.Services
{
    public class JobsTests
    {
        sealed class NextJob : IJob
        {
            public int Interval { get; set; }
            public bool IsBusy { get; set; }
            /// <summary>
            /// Set on the scheduler's thread and waited on by the test thread.
            /// </summary>
            public readonly ManualResetEventSlim Ran = new ManualResetEventSlim();

            public List<IBusinessObject> DoWork()
            {
                Ran.Set();
                return null;
            }
        }

        [Fact]
        public void AuditPurgeJob_TakesARequestedPurgeOnItsTick_AndItsFailureDoesNotStopTheNextJob()
        {
            // Sets the request flag that the purge job consumes on its tick. It is read back at
            // the end with TakePurgeRequest.
            AuditHistoryRetention.RequestPurgeNow();
            var scheduler = new Scheduler();
            var purge = new AuditHistoryPurgeJob { Interval = 40 };
            var next = new NextJob { Interval = 40 };
            scheduler.Attach(purge);
            scheduler.Attach(next);

            using (var window = new Form())
            {
                // A window is shown because the scheduler keeps polling only while the program has
                // one open.
                window.Show();
                scheduler.Start();
                // Jobs of one interval run in order, so the next job runs only after the purge job.
                Assert.True(next.Ran.Wait(60000));
            }

            // False here means the purge job already took the request.
            Assert.False(AuditHistoryRetention.TakePurgeRequest());
            // The job is no longer busy after it ran, even though it failed.
            Assert.False(purge.IsBusy);
        }

        [Fact]
        public void StageChangeAlert_IsSuppressedOnlyForAnOrderWhoseAccessRowTurnsAlertsOff()
        {
            // Only RefType 17 with true then false is muted. Flipping either flag, or another
            // RefType such as 5, lets the alert through.
            Assert.True(StageChangeAlertGate.ShouldSuppress(17, true, false));
            Assert.False(StageChangeAlertGate.ShouldSuppress(17, true, true));
            Assert.False(StageChangeAlertGate.ShouldSuppress(17, false, false));
            Assert.False(StageChangeAlertGate.ShouldSuppress(5, true, false));
            // An order alert with no order to look up is shown without asking the database.
            Assert.False(StageChangeAlertGate.IsSuppressed(new InboxVO { RefType = 17 }));
        }

        [Fact]
        public void Alerts_ShowThreeAtATime_QueueTheRest_AndDropWhatTheRuleRefuses()
        {
            AlertManager manager = AlertManager.Instance;
            // The rule drops any alert whose message is "drop" before it is shown or queued.
            manager.DropWithoutShow = alert => ((InboxVO)alert.ValueObject).Message == "drop";
            try
            {
                foreach (string text in new[] { "drop", "1", "2", "3", "4" })
                    manager.Enqueue(new MyRadDesktopAlert { ValueObject = new InboxVO { Message = text }, ContentText = text });

                string[] shown = null;
                int queued = -1;
                // RunOnHost runs the read on the alert host's thread, where the shown and queued
                // lists are kept.
                manager.RunOnHost(() =>
                {
                    shown = manager.ShowingAlerts.Select(a => a.ContentText).ToArray();
                    queued = manager.Alerts.Count;
                });

                Assert.Equal(new[] { "1", "2", "3" }, shown);
                // Of the five alerts, "drop" was refused, "1" to "3" are shown and only "4" waits.
                Assert.Equal(1, queued);
            }
            finally
            {
                // Instance is a shared singleton, so its alerts and rule are cleared for the tests
                // that follow.
                manager.CloseAll();
                manager.DropWithoutShow = null;
            }
        }
    }
}
