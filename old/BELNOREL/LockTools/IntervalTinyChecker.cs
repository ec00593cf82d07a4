/*
 * Checks the hardware lock by reading the exit code of a helper executable started with the
 * CheckTiny argument. A threading timer calls TimerCallBackMethod, which starts a BackgroundWorker
 * unless one is already running. Bgw_DoWork maps every outcome to an exit code and stores it in
 * LockErrorCode. On failure it counts the failure and raises TinyLockNotFound; on success it
 * resets the count and restarts the hourly timer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BELNOREL.LockTools
{
    /// <summary>
    /// Runs the lock check hourly in a separate "RenveriaManager.exe CheckTiny" process and reports
    /// failures through TinyLockNotFound.
    /// </summary>
    public class IntervalTinyChecker
    {
        /// <summary>
        /// One hour in seconds, used as both the first delay and the repeat period of the timer.
        /// </summary>
        private const int PriodTimeSeconds = 1 * 60 * 60;
        /// <summary>
        /// These two public periods are 90 and 300 seconds respectively.
        /// </summary>
        public const int PriodTimeAfterLockNotFoundInSeconds = 60 * 1 + 30;
        public const int PriodTimeAfterFrequentlyLockNotFoundInSeconds = 5 * 60;

        Tiny _t = new Tiny();
        bool networkMode;
        string serverIP;
        System.Threading.Timer timer = null;
        BackgroundWorker bgw = new BackgroundWorker();

        public Tiny TinyLock { get => _t; set => _t = value; }
        public System.Threading.Timer Timer { get => timer; set => timer = value; }
        public int LockNotFoundCount { get => _lockNotFoundCount; set => _lockNotFoundCount = value; }
        public string LockErrorCode { get => _lockErrorCode; set => _lockErrorCode = value; }

        public Action TinyLockNotFound;
        int _lockNotFoundCount = 0;
        string _lockErrorCode = "";

        public IntervalTinyChecker(bool _networkMode, string _serverIP)
        {
            networkMode = _networkMode;
            serverIP = _serverIP;
            // The first check runs one hour after construction, not immediately.
            timer = new System.Threading.Timer(TimerCallBackMethod, null, TimeSpan.FromSeconds(PriodTimeSeconds), TimeSpan.FromSeconds(PriodTimeSeconds));
            bgw.DoWork += Bgw_DoWork;
        }

        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string  processResult = "";
                string  checkTinyProcessErrorCode = "";
                // Zero from the helper means the lock was found. Any other value, including the
                // error codes set below, counts as a failure.
                int exitCode = -1;

                var appDir = Path.GetDirectoryName(Application.ExecutablePath);
                string pathOfRenveriaManager = Path.Combine(appDir, "RenveriaManager.exe");

                try
                {
                    // If this existence check throws, File.Exists is called again below; a second
                    // throw there replaces 9004 with 9005.
                    if (!File.Exists(pathOfRenveriaManager))
                    {
                        exitCode = (int)tinyErrorEnum.ProcessForCheckTinyNotFound;
                    }
                }
                catch (Exception)
                {
                    exitCode = (int)tinyErrorEnum.ErrorInCheckingExistenceOfProcessForCheckTiny;
                }

                try
                {
                    if (File.Exists(pathOfRenveriaManager))
                    {
                        Process p = Tools.ProcessTools.ProcessTools.OpenProcess(pathOfRenveriaManager, "CheckTiny", true);
                        // Waits at most 60 seconds. A helper still running after that is killed
                        // and reported as ProcessTimeout (9001).
                        p.WaitForExit(60000);
                        if (p.HasExited)
                        {
                            exitCode = p.ExitCode;
                        }
                        else
                        {
                            exitCode = (int)tinyErrorEnum.ProcessTimeout;
                            Tools.ProcessTools.ProcessTools.SafelyKillProcess(p);
                        }
                    }
                }
                catch (Exception ex)
                {
                    exitCode = (int)tinyErrorEnum.ErrorInCheckingTinyWithProcessInTinyIntervalChecker;
                }
                
                // Exit code 0 gives "" and resets the count. Exit code 9003 gives "9003",
                // increments LockNotFoundCount and invokes TinyLockNotFound on the worker thread.
                LockErrorCode = (exitCode == 0) ? "" : exitCode.ToString();
                if (LockErrorCode != "")
                {
                    LockNotFoundCount++;
                    TinyLockNotFound();
                }
                else
                {
                    LockNotFoundCount = 0;
                    // Restarting the period here puts the next check one hour after this
                    // successful one. The failure branch leaves the timer's schedule unchanged.
                    Timer.Change(TimeSpan.FromSeconds(PriodTimeSeconds), TimeSpan.FromSeconds(PriodTimeSeconds));
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The timer calls this on a thread-pool thread. The IsBusy check prevents a new run while
        /// the previous one still waits on the helper. The catch absorbs the exception
        /// RunWorkerAsync throws if the worker became busy in between.
        /// </summary>
        public void TimerCallBackMethod(Object status)
        {
            try
            {
                if (!bgw.IsBusy) bgw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
            }
        }
    }
}
