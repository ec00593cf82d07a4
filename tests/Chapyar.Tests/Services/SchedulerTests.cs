/*
 * Checks Scheduler's handling of attached IJob instances while a window is open. A job reporting
 * IsBusy is skipped on the tick where a free job of the same interval runs. Stop does not cut
 * short a DoWork already in progress. The jobs signal through ManualResetEventSlim so the test
 * thread can wait on work done on the scheduler's thread.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BELNOREL.Jobs;
using BELNOREL.Jobs.Scheduler;
using ChapyarHelper.IBussinessObject;
using Xunit;

namespace Chapyar.Tests.Services
{
    public class SchedulerTests
    {
        sealed class CountingJob : IJob
        {
            public int Interval { get; set; }
            public bool IsBusy { get; set; }
            /// <summary>
            /// Incremented with Interlocked because DoWork runs on the scheduler's thread while the
            /// test reads the value.
            /// </summary>
            public int Runs;
            public readonly ManualResetEventSlim Ran = new ManualResetEventSlim();

            public List<IBusinessObject> DoWork()
            {
                Interlocked.Increment(ref Runs);
                Ran.Set();
                return null;
            }
        }

        [Fact]
        public void Start_RunsAFreeJobAtOnceAndSkipsABusyOneOnTheSameTick()
        {
            var scheduler = new Scheduler();
            // IsBusy is never cleared, so this job must never run.
            var busy = new CountingJob { Interval = 50, IsBusy = true };
            var free = new CountingJob { Interval = 50 };
            scheduler.Attach(busy);
            scheduler.Attach(free);

            // The sub-schedulers keep polling only while the program has a window open.
            using (var window = new Form())
            {
                window.Show();
                scheduler.Start();

                Assert.True(free.Ran.Wait(5000));
                // Checked after the free job ran on the same 50 ms interval: the busy one was
                // passed over on that tick.
                Assert.Equal(0, busy.Runs);
            }
        }

        sealed class SlowJob : IJob
        {
            public int Interval { get; set; }
            public bool IsBusy { get; set; }
            /// <summary>
            /// Started shows DoWork was entered, Release holds it there, and Finished shows it
            /// returned.
            /// </summary>
            public readonly ManualResetEventSlim Started = new ManualResetEventSlim();
            public readonly ManualResetEventSlim Release = new ManualResetEventSlim();
            public readonly ManualResetEventSlim Finished = new ManualResetEventSlim();

            public List<IBusinessObject> DoWork()
            {
                Started.Set();
                Release.Wait();
                Finished.Set();
                return null;
            }
        }

        [Fact]
        public void Stop_LetsThePassThatIsRunningFinish()
        {
            var scheduler = new Scheduler();
            var job = new SlowJob { Interval = 50 };
            scheduler.Attach(job);

            using (var window = new Form())
            {
                window.Show();
                scheduler.Start();
                Assert.True(job.Started.Wait(5000));

                // Stop is called while DoWork is blocked on Release.
                scheduler.Stop();
                // Release is set only after Stop. Finished must still be reached within 5 s, so
                // the running pass is left to finish.
                job.Release.Set();
                Assert.True(job.Finished.Wait(5000));
            }
        }
    }
}
