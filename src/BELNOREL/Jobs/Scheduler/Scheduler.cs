/*
 * Runs attached jobs on background threads, with one thread for each distinct Interval value. Jobs
 * are attached to the shared instance; Start then groups them by Interval and builds one
 * SubSchedular per group. Each SubSchedular starts its own thread in its constructor. That thread
 * loops, calling DoWork on every non-busy job and waiting Interval milliseconds between passes.
 * Stop on the parent signals each SubSchedular, and a loop also stops itself once the application
 * has no open forms.
 */
using System;
using BELNOREL.ExceptionHandling;
using System.Collections.Generic;
using System.Linq;
using ChapyarHelper.IBussinessObject;
using System.Threading;
using System.Windows.Forms;

namespace BELNOREL.Jobs.Scheduler
{
    public class Scheduler : IScheduler
    {
        private static Scheduler instance;

        public static Scheduler SingletonInstance
        {
            get { return Scheduler.GetInstance(); }
        }

        /// <summary>
        /// Attached jobs. Start reads this list, and each SubSchedular fills its own inherited copy
        /// with one Interval group.
        /// </summary>
        public List<IJob> lstObservers = new List<IJob>();
        /// <summary>
        /// Per-interval runners created by Start; Stop walks this list.
        /// </summary>
        private List<SubSchedular> subSchedulars = new List<SubSchedular>();

        public Scheduler()
        {

        }
        public static Scheduler GetInstance()
        {
            if (instance == null)
            {
                instance = new Scheduler();
            }
            return instance;
        }
        public void Attach(IJob _job)
        {
            lstObservers.Add(_job);
        }
        public void Detach(IJob _job)
        {
            lstObservers.Remove(_job);
        }

        public virtual void Start()
        {
            // Example: jobs with intervals 5000, 5000 and 60000 form two groups, so two
            // SubSchedulars and two threads; the 5000 one calls both of its jobs on each pass.
            foreach (var group in lstObservers.GroupBy(d => d.Interval))
            {
                // The constructor starts the worker thread right away; this group's jobs are added
                // to its list on the next line, after the thread is already running.
                SubSchedular subSchedular = new SubSchedular(group.Key);
                subSchedular.lstObservers.AddRange(group.ToList());
                subSchedulars.Add(subSchedular);
            }
        }
        public void Stop()
        {
            // The call resolves to SubSchedular.Stop because the list is typed SubSchedular, so
            // each loop is signalled; only runners created by Start are affected.
            foreach (var sub in subSchedulars)
            {
                sub.Stop();
            }
        }
        public void Notify()
        {
        }
    }
    /// <summary>
    /// Worker for a single interval. It inherits the observer list from Scheduler and hides Notify
    /// and Stop with its own versions.
    /// </summary>
    public class SubSchedular : Scheduler
    {
        private Thread thread = null;
        private int interval = 0;
        /// <summary>
        /// Volatile so the loop sees a Stop made from another thread.
        /// </summary>
        private volatile bool isRunning = true;
        /// <summary>
        /// Works as an interruptible sleep: WaitOne(Interval) waits out the interval unless Stop
        /// sets the event, and once set it stays set.
        /// </summary>
        private readonly ManualResetEvent stopped = new ManualResetEvent(false);

        public SubSchedular(int _interval)
        {
            Interval = _interval;
            // The thread runs the overriding Start, which is the polling loop, not the parent's
            // grouping logic.
            thread = new Thread(new ThreadStart(Start));
            thread.Start();
        }
        public new void Notify()
        {
            try
            {
                // One try covers the whole pass, so an exception from one job is logged and the
                // remaining jobs wait for the next pass.
                foreach (var job in lstObservers)
                {
                    // Busy jobs are skipped rather than waited for; the list returned by DoWork is
                    // discarded.
                    if (!job.IsBusy)
                        job.DoWork();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
            }

        }
        public override void Start()
        {
            while (isRunning)
            {
                Notify();
                // Interval is in milliseconds; a value of 0 means no wait between passes.
                stopped.WaitOne(Interval);
                // With no open forms the loop stops itself after this pass. A Thread is a
                // foreground thread by default, and a running one would keep the process alive.
                if (Application.OpenForms.Count == 0)
                {
                    Stop();
                }
            }
        }
        public new void Stop()
        {
            // The loop ends after the current pass, without waiting out the interval; the thread
            // is not aborted.
            isRunning = false;
            stopped.Set();
        }
        public int Interval
        {
            get { return interval; }
            set { interval = value; }
        }
    }
}
