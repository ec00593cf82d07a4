/*
 * Tracks whether the configured SQL Server database can be reached, but only when
 * dataBaseInfo.IsSmsManagerApp() is true; otherwise IsAvailable reports true and StartMonitoring
 * and ReportConnectivityFailure return at once. StartMonitoring runs one probe on the caller's
 * thread and then creates a shared timer that re-probes every RetryInterval. Callers that catch an
 * exception can pass it to ReportConnectivityFailure or HandleExceptionIfConnectivityFailure,
 * which mark the database down, log at most once per minute and make sure the timer exists. Every
 * availability change goes through SetAvailable under the sync lock, and AvailabilityChanged is
 * raised only on a real transition, after the lock is released.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Remoting;
using System.Threading;
using System.Threading.Tasks;
using BELNOREL.ChapyarBT;

namespace BELNOREL.ChapyarBT
{
    /// <summary>
    /// Central SMS MANAGER database health monitor. Logs failures at most once a minute and restores when SQL returns.
    /// </summary>
    public sealed class DatabaseConnectionCoordinator
    {
        /// <summary>
        /// Serves as the timer's due time and period, and as the sleep between polls in
        /// WaitUntilAvailableAsync.
        /// </summary>
        private static readonly TimeSpan RetryInterval = TimeSpan.FromSeconds(5);
        /// <summary>
        /// With five-second probes, a continuous outage produces about one log line per twelve
        /// failed probes.
        /// </summary>
        private static readonly TimeSpan FailureLogThrottle = TimeSpan.FromMinutes(1);

        /// <summary>
        /// The constructor is private, so this is the only instance and all callers share one timer
        /// and one availability flag.
        /// </summary>
        public static DatabaseConnectionCoordinator Instance { get; } = new DatabaseConnectionCoordinator();

        /// <summary>
        /// Guards isAvailable, monitorStarted and retryTimer, and the snapshot of
        /// AvailabilityChanged taken in SetAvailable.
        /// </summary>
        private readonly object sync = new object();
        private Timer retryTimer;
        private DateTime lastFailureLogUtc = DateTime.MinValue;
        private bool monitorStarted;
        /// <summary>
        /// Starts false, so the first successful probe counts as a transition: it logs "Connection
        /// restored." and raises AvailabilityChanged.
        /// </summary>
        private bool isAvailable;

        private DatabaseConnectionCoordinator() { }

        public bool IsAvailable
        {
            get
            {
                if (!dataBaseInfo.IsSmsManagerApp())
                    return true;
                lock (sync)
                    return isAvailable;
            }
        }

        public event EventHandler AvailabilityChanged;

        public void StartMonitoring()
        {
            if (!dataBaseInfo.IsSmsManagerApp())
                return;

            lock (sync)
            {
                // The flag is checked and set inside one lock, so two concurrent callers cannot
                // both run the initial probe.
                if (monitorStarted)
                    return;
                monitorStarted = true;
            }

            // This probe can block the caller for up to the five-second connect timeout set in
            // TryTestConnection.
            RefreshAvailability(logFailure: true);
            EnsureRetryTimer();
        }

        /// <summary>
        /// Polls on a task, so the caller is not blocked. Outside the SMS manager app it finishes
        /// at once, because IsAvailable is true there. Cancellation is only checked between sleeps,
        /// so it may take up to RetryInterval to be noticed. An already cancelled token stops the
        /// task before it starts.
        /// </summary>
        public Task WaitUntilAvailableAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.Factory.StartNew(() =>
            {
                StartMonitoring();
                while (!IsAvailable)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    Thread.Sleep(RetryInterval);
                }
            }, cancellationToken);
        }

        public bool TryTestConnection(out Exception error)
        {
            error = null;
            // A missing connection string counts as unavailable and returns an error without
            // attempting a connection.
            if (string.IsNullOrWhiteSpace(dataBaseInfo.ConnectionString))
            {
                error = new InvalidOperationException("Database connection string is not configured.");
                SetAvailable(false);
                return false;
            }

            try
            {
                // Copies the configured settings but caps ConnectTimeout at 5 seconds, so a timer
                // tick cannot stall on the default timeout.
                var builder = new SqlConnectionStringBuilder(dataBaseInfo.ConnectionString)
                {
                    ConnectTimeout = 5
                };
                // The connection is disposed right after Open; a successful Open is the whole
                // test.
                using (var connection = new SqlConnection(builder.ConnectionString))
                    connection.Open();
                SetAvailable(true);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception here marks the database unavailable, including ones that
                // IsConnectivityError would not recognise.
                error = ex;
                SetAvailable(false);
                return false;
            }
        }

        public void ReportConnectivityFailure(Exception ex)
        {
            // Exceptions without a listed SqlError number are ignored, and nothing changes.
            if (!dataBaseInfo.IsSmsManagerApp() || !IsConnectivityError(ex))
                return;

            SetAvailable(false);
            LogFailureThrottled(ex);
            // The timer is what later flips the state back to available, so a failure reported
            // before StartMonitoring is still retried.
            EnsureRetryTimer();
        }

        /// <summary>
        /// Returns true whenever the exception is recognised, even outside the SMS manager app
        /// where ReportConnectivityFailure does nothing. The result means "connectivity error", not
        /// "state changed".
        /// </summary>
        public static bool HandleExceptionIfConnectivityFailure(Exception ex)
        {
            return Instance.ReportConnectivityFailureIfApplicable(ex);
        }

        public bool ReportConnectivityFailureIfApplicable(Exception ex)
        {
            if (!IsConnectivityError(ex))
                return false;
            ReportConnectivityFailure(ex);
            return true;
        }

        public static bool IsConnectivityError(Exception ex)
        {
            // Walks the InnerException chain, so a SqlException wrapped inside another exception
            // is still recognised.
            for (var current = ex; current != null; current = current.InnerException)
            {
                if (!(current is SqlException sqlException))
                    continue;

                // A single matching error among the SqlException's Errors is enough to return
                // true.
                foreach (SqlError error in sqlException.Errors)
                {
                    if (IsConnectivityErrorNumber(error.Number))
                        return true;
                }
            }

            return false;
        }

        private static bool IsConnectivityErrorNumber(int number)
        {
            // Fixed set of SqlError.Number values treated as connectivity failures; any unlisted
            // number returns false.
            switch (number)
            {
                case -2:
                case -1:
                case 20:
                case 26:
                case 40:
                case 53:
                case 64:
                case 233:
                case 4060:
                case 4064:
                case 10053:
                case 10054:
                case 10060:
                case 10061:
                case 18456:
                case 40197:
                case 40501:
                case 40613:
                case 40615:
                    return true;
                default:
                    return false;
            }
        }

        private void EnsureRetryTimer()
        {
            lock (sync)
            {
                if (retryTimer != null)
                    return;
                // The timer is created once and never replaced or stopped here. It keeps probing
                // after recovery, so a later outage is noticed. Callbacks run on thread-pool
                // threads.
                retryTimer = new Timer(_ => RefreshAvailability(logFailure: true), null, RetryInterval, RetryInterval);
            }
        }

        private void RefreshAvailability(bool logFailure)
        {
            // Success logs nothing here; SetAvailable logs the restore on the false-to-true
            // transition.
            if (TryTestConnection(out var error))
                return;
            if (logFailure)
                LogFailureThrottled(error);
        }

        private void LogFailureThrottled(Exception ex)
        {
            var now = DateTime.UtcNow;
            // lastFailureLogUtc starts at MinValue, so the first failure always logs. Example:
            // failures at t=0 s, 30 s and 60 s log at 0 s and 60 s only.
            if (now - lastFailureLogUtc < FailureLogThrottle)
                return;
            lastFailureLogUtc = now;
            GlobalLogHelper.AddLog("[smsManager][Database] Connection unavailable; retrying in background. " + ex.Message);
        }

        private void SetAvailable(bool available)
        {
            EventHandler handler;
            var wasUnavailable = false;

            lock (sync)
            {
                // Repeated reports of the same state return here, so handlers and the restore log
                // fire only on transitions.
                if (isAvailable == available)
                    return;
                wasUnavailable = !isAvailable;
                isAvailable = available;
                // The handler is copied inside the lock and invoked after it, so subscriber code
                // never runs while sync is held.
                handler = AvailabilityChanged;
            }

            if (wasUnavailable && available)
                GlobalLogHelper.AddLog("[smsManager][Database] Connection restored.");

            handler?.Invoke(this, EventArgs.Empty);
        }
    }
}
