/*
 * Runs a task on a repeating timer. StartAsync claims the running state under a lock, creates a
 * fresh CancellationTokenSource and starts a loop on the thread pool. The loop awaits
 * PeriodicTaskAsync, logs its duration and waits the period before the next pass. Stop cancels
 * whichever source is current; the loop then exits through its cancellation handler and clears the
 * state, so the task can be started again. Failures other than cancellation are logged and
 * rethrown, which faults the task StartAsync returned.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.SMS;
using BELNOREL.Enums;
using WelsaNex.Business.BusinessObject;
using smsManager.Strategies.Services;


namespace smsManager.Strategies.ScheduledTasks
{
    public abstract class ScheduledTaskBase
    {
        protected abstract Task PeriodicTaskAsync(CancellationToken token);

        private readonly NLog.Logger logger;
        private readonly int periodInSeconds;
        /// <summary>
        /// Guards cancellation and isRunning together, so a start and the end of a run always see a
        /// consistent pair.
        /// </summary>
        private readonly object stateLock = new object();
        private CancellationTokenSource cancellation;
        /// <summary>
        /// Volatile so IsRunning can be read from other threads without taking the lock.
        /// </summary>
        private volatile bool isRunning;

        public ScheduledTaskBase(int periodInSeconds)
        {
            logger = LogManager.GetLogger($"{this}");
            this.periodInSeconds = periodInSeconds;
        }

        public bool IsRunning => isRunning;
        /// <summary>
        /// Polls ExitMaintenanceMode every ten seconds and completes once it returns true; the
        /// default override returns true at once.
        /// </summary>
        protected async Task EnterMaintenanceModeAsync()
        {
            while (!ExitMaintenanceMode())
            {
                await Task.Delay(10000);
            }
        }

        protected virtual bool ExitMaintenanceMode()
        {
            return true;
        }
        public Task StartAsync()
        {
            CancellationTokenSource currentCancellation;
            lock (stateLock)
            {
                if (IsRunning)
                {
                    GlobalLogHelper.AddLog(
                        $"[smsManager][ScheduledTask] {GetType().Name} start ignored because it is already running.");
                    // A second start returns an already completed task and leaves the running loop
                    // untouched.
                    return Task.FromResult(0);
                }

                currentCancellation = new CancellationTokenSource();
                cancellation = currentCancellation;
                isRunning = true;
            }

            // The token source is passed in rather than read from the field, so the loop keeps its
            // own source even if the field is later replaced.
            return Task.Run(() => RunAsync(currentCancellation));
        }

        private async Task RunAsync(CancellationTokenSource currentCancellation)
        {
            try
            {
                GlobalLogHelper.AddLog(
                    $"[smsManager][ScheduledTask] {GetType().Name} StartAsync entered. PeriodSeconds={periodInSeconds}.");
                while (true)
                {
                    currentCancellation.Token.ThrowIfCancellationRequested();
                    var watch = System.Diagnostics.Stopwatch.StartNew();
                    GlobalLogHelper.AddLog(
                        $"[smsManager][ScheduledTask] {GetType().Name} PeriodicTaskAsync started.");
                    await PeriodicTaskAsync(currentCancellation.Token).ConfigureAwait(false);
                    watch.Stop();
                    GlobalLogHelper.AddLog(
                        $"[smsManager][ScheduledTask] {GetType().Name} PeriodicTaskAsync completed. elapsedMs={watch.ElapsedMilliseconds}.");
                    // The period counts from the end of a pass, so with 30 seconds and a 4-second
                    // pass, runs begin about 34 seconds apart. Cancelling during this wait throws
                    // and ends the loop.
                    await Task.Delay(
                        TimeSpan.FromSeconds(periodInSeconds),
                        currentCancellation.Token).ConfigureAwait(false);
                }
            }
            catch (OperationCanceledException)
            {
                GlobalLogHelper.AddLog(
                    $"[smsManager][ScheduledTask] {GetType().Name} cancelled by user.");
                logger.Info($"The operation {this} cancelled by user.");
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog(
                    $"[smsManager][ScheduledTask] {GetType().Name} failed. Type={ex.GetType().Name}, Message={ex.Message}");
                GlobalLogHelper.AddExceptionLog(ex, default(DateTime));
                throw;
            }
            finally
            {
                lock (stateLock)
                {
                    // Only the run that owns the current source clears the state, so an older run
                    // that is finishing cannot mark a newer one as stopped.
                    if (ReferenceEquals(cancellation, currentCancellation))
                    {
                        cancellation = null;
                        isRunning = false;
                    }
                }

                currentCancellation.Dispose();
            }
        }

        public virtual void Stop()
        {
            GlobalLogHelper.AddLog(
                $"[smsManager][ScheduledTask] {GetType().Name} Stop requested.");
            CancellationTokenSource cts;
            lock (stateLock)
            {
                cts = cancellation;
            }

            try
            {
                cts?.Cancel();
            }
            catch (ObjectDisposedException)
            {
                // RunAsync's finally already disposed this token source —
                // the task already wound down, so Stop has nothing to do.
            }
        }
    }
}
