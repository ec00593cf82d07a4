/*
 * Runs a lock check in the background. A thread-pool timer is first due one hour after
 * construction and then fires hourly; each tick starts a BackgroundWorker, which launches
 * ChapyarManager.exe from the application folder with the CheckTiny argument and reads its exit
 * code. Exit code 0 resets LockNotFoundCount and re-arms the timer for another hour. Any other
 * code, including the local codes 9001 and 9003 to 9005, is stored in LockErrorCode, increments
 * the count and invokes TinyLockNotFound.
 */
using BELNOREL.ExceptionTools;
using BELNOREL.Tools.ProcessTools;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using BELNOREL.Tools;
using System.Windows.Forms;

namespace BELNOREL.LockTools
{
    public class IntervalTinyChecker
    {
        private const int PriodTimeSeconds = 3600; //1 Hour
        public const int PriodTimeAfterLockNotFoundInSeconds = 90; 
        public const int PriodTimeAfterFrequentlyLockNotFoundInSeconds = 300; 
        private Tiny _t = new Tiny();

        public Tiny TinyLock { get => _t; set => _t = value; }

        private bool networkMode;

        private string serverIP;

        private System.Threading.Timer timer = null;

        public System.Threading.Timer Timer
        {
            get => timer;
            set => timer = value;
        }

        private BackgroundWorker bgw = new BackgroundWorker();

        /// <summary>
        /// Invoked on the worker thread after every failed check. It must be assigned before the
        /// first check, because invoking a null delegate throws, and the outer catch only logs that
        /// exception.
        /// </summary>
        public Action TinyLockNotFound;

        private int _lockNotFoundCount = 0;
        public int LockNotFoundCount
        {
            get => _lockNotFoundCount;
            set => _lockNotFoundCount = value;
        }

        private string _lockErrorCode = "";
        public string LockErrorCode { get => _lockErrorCode; set => _lockErrorCode = value; }


        public IntervalTinyChecker(bool _networkMode, string _serverIP)
        {
            networkMode = _networkMode;
            serverIP = _serverIP;
            // Due time and period are both 3600 seconds, so nothing runs at construction; the
            // first check comes an hour later unless Timer.Change is called.
            timer = new System.Threading.Timer(TimerCallBackMethod, null, TimeSpan.FromSeconds(PriodTimeSeconds), TimeSpan.FromSeconds(PriodTimeSeconds));
            bgw.DoWork += Bgw_DoWork;
        }

        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                GlobalLogHelper.AddLog("Start checking the tiny in backround.", default(DateTime), VerbosityLevelEnum.FATAL);
                int exitCode = -1;
                string emergencyChapyarPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "ChapyarManager.exe");
                try
                {

                    // A missing manager gives 9003. The launch block below then skips, so 9003
                    // becomes the final code.
                    if (File.Exists(emergencyChapyarPath) == false)
                    {
                        exitCode = 9003;
                    }
                }
                catch (Exception ex)
                {
                    GlobalLogHelper.AddLog("An error has been occured: \r\n " + ExceptionHelper.GetMessageWithInnerExceptions(ex), default(DateTime), VerbosityLevelEnum.FATAL);
                    exitCode = 9004;
                }
                try
                {

                    if (File.Exists(emergencyChapyarPath))
                    {
                        GlobalLogHelper.AddLog("Start checking tiny with the process.", default(DateTime), VerbosityLevelEnum.FATAL);

                        // The manager runs hidden, and the worker waits at most 60 seconds; a
                        // process still running after that is killed and reported as 9001.
                        Process process = ProcessTools.OpenProcess(emergencyChapyarPath, "CheckTiny", true);
                        process.WaitForExit(60000);
                        if (process.HasExited)
                        {
                            exitCode = process.ExitCode;
                        }
                        else
                        {
                            exitCode = 9001;
                            ProcessTools.SafelyKillProcess(process);
                        }
                        GlobalLogHelper.AddLog(string.Format("The ExitCode of the process is: {0}", exitCode), default(DateTime), VerbosityLevelEnum.FATAL);
                    }

                }
                catch (Exception ex)
                {
                    GlobalLogHelper.AddLog("An error has been occured: \r\n " + ExceptionHelper.GetMessageWithInnerExceptions(ex), default(DateTime), VerbosityLevelEnum.FATAL);
                    exitCode = 9005;
                }
                // Exit code 0 maps to an empty LockErrorCode, which is the success test below; any
                // other value, such as 9003, becomes the string "9003".
                LockErrorCode = (exitCode == 0) ? "" : exitCode.ToString();
                if (LockErrorCode != "")
                {
                    LockNotFoundCount++;
                    GlobalLogHelper.AddLog(string.Format("Lock not found! the count of times lock not found is: {0}", LockNotFoundCount), default(DateTime), VerbosityLevelEnum.FATAL);
                    TinyLockNotFound();
                }
                else
                {
                    GlobalLogHelper.AddLog("Set the count of times lock not found to zero.", default(DateTime), VerbosityLevelEnum.FATAL);
                    LockNotFoundCount = 0;
                    GlobalLogHelper.AddLog(string.Format("Changing the timer to the PriodTimeSeconds: {0}", PriodTimeSeconds), default(DateTime), VerbosityLevelEnum.FATAL);
                    // Change restarts the countdown from now, so the next check comes one hour
                    // after this success. A failure leaves the timer's schedule unchanged here.
                    Timer.Change(TimeSpan.FromSeconds(PriodTimeSeconds), TimeSpan.FromSeconds(PriodTimeSeconds));
                }
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("An error has been occured: \r\n " + ExceptionHelper.GetMessageWithInnerExceptions(ex), default(DateTime), VerbosityLevelEnum.FATAL);
            }


        }

        public void TimerCallBackMethod(object status)
        {
            try
            {
                // A tick can arrive while a check is still running, since the launch alone can
                // take 60 seconds. IsBusy skips that tick instead of letting RunWorkerAsync throw,
                // and the catch discards any other error.
                if (!bgw.IsBusy) bgw.RunWorkerAsync();
            }
            catch (Exception ex) { }
        }
    }
}
