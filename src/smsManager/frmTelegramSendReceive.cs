/*
 * Runs the send and receive loop for Telegram and the other messaging providers. On load it reads
 * configuration, wires the status-strip manager and the login event handlers, and, if the Telegram
 * client or bot already has authorization, turns on table refresh and starts the provider
 * transmitters. A five-second request timer starts a background worker that reads waiting
 * requests, keeps only Telegramyar-type ones in a queue, and sends image and document requests
 * with randomized delays and spam throttling, writing status, error text and done date back to
 * each request row. A separate search worker fills the request and log tables off the UI thread
 * and merges them into the bound dataset. Database connectivity failures from timers, workers and
 * clicks all go to one pause path, which stops timers and transmitters, shows the database config
 * dialog, and resumes once the coordinator reports availability again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.Telegram;
using ChapyarHelper.ChapyarSystem.Enums;
using smsManager.Strategies.Infrastructure;
using smsManager.Strategies.ScheduledTasks;
using smsManager.Strategies.Services;
using Telerik.WinControls.UI;
using toolsSpace;
using TDApi = Telegram.Td.Api;

namespace smsManager
{
    public partial class frmTelegramSendReceive : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Snapshot of the search inputs, taken on the UI thread in search() so BgwSearch_DoWork
        /// never reads controls from the worker thread. A value of -1 in RequestType or
        /// RequestStatus means nothing is selected in that drop-down, and the request query then
        /// treats that filter as unset.
        /// </summary>
        private sealed class SearchCriteria
        {
            public string LogSearchText;
            public string RequestSearchText;
            public int RequestType;
            public int RequestStatus;
        }

        /// <summary>
        /// Carries both freshly filled tables back to the UI thread, with a separate error slot for
        /// each. If one query fails, the other table's rows can still be merged, and each failure
        /// can be reported on its own.
        /// </summary>
        private sealed class SearchWorkResult
        {
            public smsDataSet.telegramLogDataTable TelegramLog;
            public smsDataSet.TelegramRequestsDataTable TelegramRequests;
            public Exception LogLoadError;
            public Exception RequestsLoadError;
        }

        #region DecareVariable

        /// <summary>
        /// Re-entry guard for bgwRequest_DoWorkAsync. Because that DoWork handler is async void,
        /// the BackgroundWorker reports itself finished at the first await and IsBusy goes false
        /// early. This flag is what stops the next reqTimer tick from starting a second batch while
        /// the first is still sending.
        /// </summary>
        public bool TelegramyarIsExecuting = false;
        public DateTime CurrentUpdatedTime;
        /// <summary>
        /// gère la fermeture de programme
        /// </summary>
        public bool cancelClose = true;
        /// <summary>
        /// Set when the user or a database restore starts the transmitters, and cleared on stop or
        /// on a database pause. Background Bale and Rubika startups re-check it before publishing a
        /// transmitter, and the request loop checks it between requests so a stop ends a batch
        /// early.
        /// </summary>
        public bool IsRunning = false;
        /// <summary>
        /// Loaded in Load through select(false, true) and reloaded each time the settings are
        /// opened. It supplies the bot token read in InitForm and the signature appended in
        /// GetSignature. FormClosed disposes it.
        /// </summary>
        public configurationClass config = new configurationClass();

        /// <summary>
        /// Read by AlertTimer_Tick once a second. When alert holds text, a desktop alert of type
        /// alertType is shown and alert is cleared, so each message is shown once.
        /// </summary>
        int alertType = 2;
        string alert = "";

        /// <summary>
        /// These manager instances load the type and status lists in Load and map stored numeric
        /// values to display names in dgvTelegramRequests_CellFormatting.
        /// </summary>
        TelegramRequestTypeEnumManager trtem = new ();
        TelegramRequestStatusEnumManager trsem = new ();
        /// <summary>
        /// لیست نوع وضعیت درخواست‌های ثبت شده
        /// </summary>
        public List<TelegramRequestStatusEnumManager> trStatusList = new ();
        /// <summary>
        /// لیست نوع درخواست‌های ثبت شده
        /// </summary>
        public List<TelegramRequestTypeEnumManager> trTypeList = new ();
        #endregion
        #region Variables
        /// <summary>
        /// Writes client and bot connection state and notification text to the status strip. It is
        /// created in Load after settingManager, and the Telegram event handlers that call it are
        /// attached later in InitForm, so it exists by the time they fire.
        /// </summary>
        private StatusStringManager stripManager;
        /// <summary>
        /// Created in Load with this form. It raises logout events for WhatsApp and Eitaa and
        /// receives the StopBaleAsync and StopRubikaAsync delegates so setup can stop those
        /// providers first.
        /// </summary>
        SettingManager settingManager;
        private BELNOREL.UserControls.WhatsappRestrictionBanner _whatsappRestrictionBanner;

        /// <summary>
        /// Assigned from a thread-pool task once asynchronous creation finishes, so each field can
        /// still be null or hold an older instance just after a Run call. Every stop call in this
        /// form goes through ?. for that reason.
        /// </summary>
        private ScheduledTaskBase whatsappTransmitter;
        private ScheduledTaskBase eitaaTransmitter;
        private ScheduledTaskBase telegramMsgTransmitter;
        /// <summary>
        /// Read once in the constructor. It is the exclusive upper bound of Random.Next(1, value)
        /// used as the per-request delay in seconds. With 1 the delay is always 1 second, and a
        /// value below 1 makes Random.Next throw.
        /// </summary>
        private readonly int telegramyarDelayInSeconds;
        /// <summary>
        /// Incremented only in ProcessRequestAsync for each Telegramyar-type request, and used only
        /// to number log lines. Nothing in this form resets it, so numbering continues across
        /// batches.
        /// </summary>
        private int rno;
        #endregion
        #region Init

        /// <summary>
        /// Created in code by InitSearchBackgroundWorker rather than by the designer. Its IsBusy
        /// flag makes search() drop a request that arrives while a previous search is still
        /// running.
        /// </summary>
        private BackgroundWorker bgwSearch;
        /// <summary>Paused while the settings dialog is open (table refresh timer only).</summary>
        private bool refreshTablesTimerPausedForSettings;
        /// <summary>True while database-backed watchers/timers are paused after a connectivity failure.</summary>
        private bool watchersPausedForDatabaseFailure;
        /// <summary>
        /// Captures IsRunning at the moment of a database pause.
        /// TryResumeWatchersAfterDatabaseRestore restarts the transmitters only if they were
        /// running before the pause.
        /// </summary>
        private bool resumeWatchersWhenDatabaseAvailable;

        // Bale and Rubika: each provider remains one ordered pipeline.
        // Protect async lifecycle transitions so cold start/database recovery/UI stop
        // cannot race and create duplicate provider workers.
        private bool baleStarting;
        /// <summary>
        /// Incremented by StopBaleAsync. RunBale captures the value before queuing its startup, and
        /// the startup aborts if the value has changed. Example: a start captures 0, a stop raises
        /// it to 1 before the start gets the gate, and the start returns without creating anything.
        /// </summary>
        private int baleGeneration;
        /// <summary>
        /// Single-slot lifecycle gate. Creation and publication in RunBale and teardown in
        /// StopBaleAsync both hold it, so they never interleave.
        /// </summary>
        private readonly SemaphoreSlim baleGate = new (1, 1);
        /// <summary>
        /// Published only while baleGate is held, and set back to null by StopBaleAsync. A non-null
        /// value makes RunBale return without starting a second worker.
        /// </summary>
        private BaleMsgTransmitter baleTransmitter;

        /// <summary>
        /// Same roles as the Bale fields: a starting flag, a generation counter, a gate and the
        /// published transmitter, used by RunRubika and StopRubikaAsync.
        /// </summary>
        private bool rubikaStarting;
        private int rubikaGeneration;
        private readonly SemaphoreSlim rubikaGate = new (1, 1);
        private RubikaMsgTransmitter rubikaTransmitter;

        /// <summary>
        /// The designer builds the controls first. The delay is then read from configuration, the
        /// search worker is created, and the form subscribes to the shared database coordinator.
        /// FormClosed removes that subscription.
        /// </summary>
        public frmTelegramSendReceive()
        {
            InitializeComponent();
            telegramyarDelayInSeconds = ConfigWrapper.Instance.TelegramyarDelayInSeconds;
            InitSearchBackgroundWorker();
            DatabaseConnectionCoordinator.Instance.AvailabilityChanged += DatabaseConnectionCoordinator_AvailabilityChanged;
        }

        /// <summary>
        /// Wires DoWork and RunWorkerCompleted. DoWork only fills private tables, and
        /// RunWorkerCompleted merges them on the UI thread.
        /// </summary>
        private void InitSearchBackgroundWorker()
        {
            bgwSearch = new BackgroundWorker();
            bgwSearch.DoWork += BgwSearch_DoWork;
            bgwSearch.RunWorkerCompleted += BgwSearch_RunWorkerCompleted;
        }

        // Re-sync the designer settings and table adapter connections with
        // the current shared database connection string.
        private void RefreshTelegramDataConnections()
        {
            // A blank shared connection string leaves the adapters and settings untouched, so they
            // keep their previous connection.
            string connectionString = dataBaseInfo.ConnectionString;
            if (string.IsNullOrWhiteSpace(connectionString)) return;

            // Updated in memory only. The save happens in the frmDBConfig callback inside
            // StopWatchersDueToDatabaseFailureOnUi.
            Properties.Settings.Default.renveRiaConnectionString = connectionString;
            telegramLogTableAdapter.Connection.ConnectionString = connectionString;
            telegramRequestsTableAdapter.Connection.ConnectionString = connectionString;
        }

        /// <summary>
        /// Builds the grid error text. It prefers a SqlException message, checking the exception
        /// itself and then one level of InnerException. Example: an InvalidOperationException
        /// wrapping a SqlException shows the SqlException message. A null error gives the fixed
        /// prefix alone.
        /// </summary>
        private static string BuildDatabaseGridErrorMessage(Exception error)
        {
            if (error == null) return "خطا در اتصال به پایگاه داده";

            var sqlError = error as System.Data.SqlClient.SqlException ??
                           error.InnerException as System.Data.SqlClient.SqlException;
            return sqlError == null
                ? $"خطا در اتصال به پایگاه داده: {error.Message}"
                : $"خطا در اتصال به پایگاه داده: {sqlError.Message}";
        }

        /// <summary>
        /// Safe to call from any thread. The first failure is reported to the coordinator and then
        /// moved to the UI thread with BeginInvoke. Later failures while already paused are only
        /// reported, so the config dialog is not opened again.
        /// </summary>
        private void StopWatchersDueToDatabaseFailure(Exception ex)
        {
            if (watchersPausedForDatabaseFailure)
            {
                DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex);
                return;
            }

            DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex);

            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => StopWatchersDueToDatabaseFailureOnUi(ex)));
                return;
            }

            StopWatchersDueToDatabaseFailureOnUi(ex);
        }

        private void StopWatchersDueToDatabaseFailureOnUi(Exception ex)
        {
            // Checked again on the UI thread because several BeginInvoke calls can be queued
            // before the first one sets the flag. Only the first does the pause.
            if (watchersPausedForDatabaseFailure) return;

            // Must be captured before IsRunning is cleared below, otherwise a restore could never
            // tell that the transmitters had been running.
            resumeWatchersWhenDatabaseAvailable = IsRunning;
            watchersPausedForDatabaseFailure = true;
            reqTimer.Stop();
            refreshTablesTimer.Stop();
            refreshKeyBoardsTimer.Stop();
            timerRetryLogin.Stop();
            whatsappTransmitter?.Stop();
            eitaaTransmitter?.Stop();
            // Bale and Rubika stops are not awaited, so the UI thread is not blocked while each
            // provider waits for Closed. Their generation counters rise immediately, which cancels
            // any startup still waiting for its gate.
            _ = StopBaleAsync();
            _ = StopRubikaAsync();
            telegramMsgTransmitter?.Stop();

            // Puts the start button back to its play image, matching the cleared IsRunning, so the
            // user sees that sending stopped.
            if (IsRunning)
            {
                IsRunning = false;
                btnStartStop.Image = Properties.Resources.play3;
            }

            GlobalLogHelper.AddLog($"[Telegramyar] Watchers paused due to database connectivity failure. {ex.Message}");
            insertError(1, BuildDatabaseGridErrorMessage(ex));
            toolsSpace.tools.showMessageBox(
                "خطا",
                "ارتباط با پایگاه داده برقرار نشد. نام سرور، نام پایگاه داده و اطلاعات ورود را بررسی کنید.");

            // Shows the database dialog modally. Its callback saves the new connection string,
            // points the table adapters at it, and retests the connection, which may raise
            // AvailabilityChanged while the dialog is still open.
            using var dbConfig = new frmDBConfig(() =>
            {
                // Persist the new connection string before retesting so the
                // designer adapters read the updated value.
                Properties.Settings.Default.renveRiaConnectionString = dataBaseInfo.ConnectionString;
                Properties.Settings.Default.Save();
                RefreshTelegramDataConnections();
                DatabaseConnectionCoordinator.Instance.TryTestConnection(out _);
            }, frmDBConfig.ConfigurationSectionEnum.All);
            dbConfig.ShowDialog(this);

            // Runs after the dialog closes. If the coordinator's availability handler already
            // resumed during the dialog, the paused flag is false and this call returns at once,
            // so watchers never start twice.
            TryResumeWatchersAfterDatabaseRestore();
        }

        /// <summary>
        /// Only transitions to available matter here. Pausing is driven by the exceptions caught in
        /// the timers and workers, not by this event.
        /// </summary>
        private void DatabaseConnectionCoordinator_AvailabilityChanged(
            object sender,
            EventArgs e)
        {
            if (!DatabaseConnectionCoordinator.Instance.IsAvailable)
            {
                return;
            }

            if (InvokeRequired)
            {
                BeginInvoke(
                    new System.Windows.Forms.MethodInvoker(
                        TryResumeWatchersAfterDatabaseRestore));
                return;
            }

            TryResumeWatchersAfterDatabaseRestore();
        }

        /// <summary>
        /// Undoes a database pause. It needs both the paused flag and a coordinator that reports
        /// available, and it returns early otherwise.
        /// </summary>
        private void TryResumeWatchersAfterDatabaseRestore()
        {
            if (!watchersPausedForDatabaseFailure) return;
            if (!DatabaseConnectionCoordinator.Instance.IsAvailable) return;

            // The flags are cleared before anything restarts. Any failure raised by the restarted
            // timers then takes a fresh pause instead of being ignored as already paused.
            bool shouldResumeWatchers = resumeWatchersWhenDatabaseAvailable;
            watchersPausedForDatabaseFailure = false;
            resumeWatchersWhenDatabaseAvailable = false;
            // A recovery may have changed the connection string, so the adapters are re-synced
            // before the refresh timer queries again.
            RefreshTelegramDataConnections();

            // The keyboard refresh restarts in all branches; the table refresh
            // restarts unless the settings dialog has paused it.
            refreshKeyBoardsTimer.Start();
            if (!refreshTablesTimerPausedForSettings)
            {
                refreshTablesTimer.Start();
            }

            // If the user had stopped sending before the failure, only the refresh timers restart
            // and the transmitters stay off.
            if (!shouldResumeWatchers)
            {
                GlobalLogHelper.AddLog("[Telegramyar] Database restored; watchers were not running before the pause.");
                return;
            }

            // Guards against a manual start that already happened while paused, since
            // btnStartStop_Click clears the paused flag itself.
            if (IsRunning)
            {
                GlobalLogHelper.AddLog("[Telegramyar] Database restored; transmitters already running.");
                return;
            }

            GlobalLogHelper.AddLog("[Telegramyar] Database restored; resuming Telegram/social watchers.");
            // Repeats the start branch of btnStartStop_Click: clear old errors, show the stop
            // image, start the request timer, set IsRunning, then start each provider. IsRunning
            // is set before the Run calls because the Bale and Rubika startups check it.
            radStatusStrip1.Items.Clear();
            btnStartStop.Image = Properties.Resources.stop1;
            reqTimer.Start();
            IsRunning = true;
            RunWhatsapp();
            RunEitaa();
            RunBale();
            RunRubika();
            RunTelegram();
            // The automatic login retry is not needed once the transmitters have restarted.
            timerRetryLogin.Stop();
        }

        /// <summary>
        /// Marks the timer as paused only if it was actually running. ResumeRefreshTablesTimer
        /// therefore never turns on a refresh the user had switched off with btnRefreshTables.
        /// </summary>
        internal void PauseRefreshTablesTimer()
        {
            if (!refreshTablesTimer.Enabled) return;
            refreshTablesTimer.Stop();
            refreshTablesTimerPausedForSettings = true;
        }

        /// <summary>
        /// Does nothing unless PauseRefreshTablesTimer stopped the timer.
        /// TryResumeWatchersAfterDatabaseRestore also reads the flag and leaves the timer off while
        /// it is set.
        /// </summary>
        internal void ResumeRefreshTablesTimer()
        {
            if (!refreshTablesTimerPausedForSettings) return;
            refreshTablesTimer.Start();
            refreshTablesTimerPausedForSettings = false;
        }

        /// <summary>
        /// The default cancelClose of true keeps the form alive in the background. Only code that
        /// sets cancelClose to false first lets the close go through.
        /// </summary>
        private void frmTelegramSendReceive_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cancelClose)
            {
                e.Cancel = true;
                Hide();
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Static handler events are unhooked so they cannot call into the closed form. Bale and
        /// Rubika stops are started without waiting, and Application.Exit then ends the whole
        /// program.
        /// </summary>
        private void frmTelegramSendReceive_FormClosed(object sender, FormClosedEventArgs e)
        {
            DatabaseConnectionCoordinator.Instance.AvailabilityChanged -= DatabaseConnectionCoordinator_AvailabilityChanged;
            EitaaReqHandler.SessionExpired -= EitaaReqHandler_SessionExpired;
            BaleReqHandler.SessionExpired -= BaleSessionExpired;
            RubikaReqHandler.SessionExpired -= RubikaSessionExpired;
            _ = StopBaleAsync();
            _ = StopRubikaAsync();
            _whatsappRestrictionBanner?.Dispose();
            _whatsappRestrictionBanner = null;
            config.Dispose();
            Application.Exit();
        }

        private void btnConfig_Click(object sender, EventArgs e)
        {
            openTelegramConfig();
        }

        /// <summary>
        /// Opens the settings and reloads config. On failure the exception is logged, and the
        /// status strip shows an internet error or a database error depending on
        /// CheckForInternetConnection.
        /// </summary>
        private void openTelegramConfig()
        {
            try
            {
                settingManager.Show();
                config.select(false,true);
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive,BELNOREL.ExceptionHandling.subErrors.frmTelegramSendReceive_Load_ConfigSelect, ex);

                if (!BELNOREL.Tools.WebTools.StaticWebTools.CheckForInternetConnection())
                {
                    insertError(1, "اتصال اینترنت برقرار نیست");
                }
                else
                {
                    insertError(1, "خطا در اتصال به پایگاه داده");
                }
            }
        }

        /// <summary>
        /// Called once from Load after stripManager exists. Subscriptions to the static
        /// TelegramSocial events are added, not replaced, so another call would attach each handler
        /// again. Exceptions are logged and rethrown to Load's inner catch, which logs again and
        /// shows the grid error text.
        /// </summary>
        public void InitForm()
        {
            try
            {
                // Attached before the module checks, so connection state reaches the status strip
                // whether or not the Telegramyar or bot modules are active.
                TelegramSocial.Client.OnConnectionStateChenged += TelegramSocial_OnConnectionStateChenged;

                if (mySettingClass.isModuleActive(ModulesEnum.Telegrambot))
                {
                    TelegramSocial.Bot.MessageHandler.AlertManager = new AlertTools(this);
                    TelegramSocial.Bot.OnWaitBotToken += TelegramSocial_OnWaitBotToken;
                    TelegramSocial.Bot.OnLoggedinSuccessfully += TelegramSocial_OnBotLoggedIn;
                    // With an empty token the bot client is not created here. Only a configured
                    // token creates the TDLib bot client.
                    if (config.TELEGRAM_BOT_TOKEN != "")
                    {
                        TelegramSocial.Bot.BotToken = config.TELEGRAM_BOT_TOKEN;
                        TelegramSocial.Bot.CreateTdClient();
                    }
                }



                // Chooses the TDLib session folder before the client is created. No mobile with
                // legacy data uses 'tldb_'. No mobile and no legacy data starts nothing. A mobile
                // whose own folder has data uses that folder. A mobile with only legacy data keeps
                // 'tldb_'. A mobile with no data anywhere uses the per-mobile folder.
                if (mySettingClass.isModuleActive(ModulesEnum.Telegramyar))
                {
                    GlobalLogHelper.AddLog("[Telegramyar] InitForm — TelegramYar module active.");
                    TelegramSocial.Client.OnWaitPhoneNumber += TelegramyarAutoLogin_OnWaitPhoneNumber;
                    TelegramSocial.Client.OnWaitRegisteration += TelegramSocial_OnWaitRegisteration;
                    TelegramSocial.Client.OnLoggedinSuccessfully += TelegramSocial_OnLoggedinSuccessfully;
                    TelegramSocial.Client.OnSessionCleanupCompleted += TelegramSocial_OnSessionCleanupCompleted;
                    TelegramSocial.Client.OnReceiveNewMessage += Telegram_OnReceiveNewMessage;

                    string configuredMobile = ConfigWrapper.Instance.TelegramyarMobile;
                    bool legacyHasData = TelegramSocialClient.SessionDirectoryHasData("tldb_");

                    // Without a configured mobile, only an existing legacy session can log in
                    // automatically.
                    if (string.IsNullOrEmpty(configuredMobile))
                    {
                        // No mobile configured yet. If legacy session data exists we still fall back to it
                        // so the user is not surprised by a stuck login screen.
                        if (legacyHasData)
                        {
                            GlobalLogHelper.AddLog("[Telegramyar] InitForm auto-login — TelegramyarMobile not configured; trying legacy dbDir='tldb_'.");
                            TelegramSocial.Client.DatabaseDirectoryOverride = "tldb_";
                            TelegramSocial.Client.CreateTdClient();
                        }
                        else
                        {
                            GlobalLogHelper.AddLog($"[Telegramyar] InitForm auto-login skipped — TelegramyarMobile not configured.");
                        }
                    }
                    else
                    {
                        string mobileDir = TelegramSocialClient.MobileDatabaseDirectory(configuredMobile);
                        bool mobileDirHasData = TelegramSocialClient.SessionDirectoryHasData(mobileDir);
                        GlobalLogHelper.AddLog($"[Telegramyar] InitForm auto-login starting mobile='{configuredMobile}' legacyHasData={legacyHasData} mobileDirHasData={mobileDirHasData} ClientStarted={TelegramSocial.Client.ClientStarted} HaveAuthorization={TelegramSocial.Client.HaveAuthorization}");

                        // Set before CreateTdClient so the client knows the number that belongs to
                        // the chosen folder.
                        TelegramSocial.Client.MobileNumber = configuredMobile;

                        if (mobileDirHasData)
                        {
                            TelegramSocial.Client.DatabaseDirectoryOverride = mobileDir;
                            GlobalLogHelper.AddLog($"[Telegramyar] InitForm auto-login — using dbDir='{mobileDir}' (per-mobile session).");
                        }
                        else if (legacyHasData)
                        {
                            // Legacy folder still holds a session: keep using it so the
                            // previous login is not lost.
                            TelegramSocial.Client.DatabaseDirectoryOverride = "tldb_";
                            GlobalLogHelper.AddLog($"[Telegramyar] InitForm auto-login — using legacy dbDir='tldb_'.");
                        }
                        else
                        {
                            // Fresh account: use the per-mobile directory instead of an empty 'tldb_' folder.
                            TelegramSocial.Client.DatabaseDirectoryOverride = mobileDir;
                            GlobalLogHelper.AddLog($"[Telegramyar] InitForm auto-login — no session data, using dbDir='{mobileDir}'.");
                        }
                        TelegramSocial.Client.CreateTdClient();
                    }
                }
                else
                {
                    GlobalLogHelper.AddLog($"[Telegramyar] InitForm — TelegramYar module not active.");
                }
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive, BELNOREL.ExceptionHandling.subErrors.InitForm, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Fired by TdClient when TDLib surfaces a wait_phone_number state. If a mobile is
        /// configured but the client is not using its per-mobile session folder, switch to
        /// that folder and recreate the client.
        /// </summary>
        private void TelegramyarAutoLogin_OnWaitPhoneNumber(object sender, EventArgs e)
        {
            // Example: mobile configured and the client on 'tldb_' with no session there. The
            // first branch switches to the per-mobile folder and recreates the client. If that
            // folder also asks for a phone number, the second branch applies and login continues
            // from settings.
            string configured = ConfigWrapper.Instance.TelegramyarMobile;
            string mobileDir = TelegramSocialClient.MobileDatabaseDirectory(configured);
            string currentOverride = TelegramSocial.Client.DatabaseDirectoryOverride ?? "";
            GlobalLogHelper.AddLog($"[Telegramyar] AutoLogin OnWaitPhoneNumber — mobile='{configured}' currentOverride='{currentOverride}' mobileDir='{mobileDir}' ClientStarted={TelegramSocial.Client.ClientStarted}");

            // The current folder (e.g. the legacy 'tldb_') has no session:
            // switch to the per-mobile folder.
            if (!string.IsNullOrEmpty(configured) && currentOverride != mobileDir)
            {
                bool mobileDirExists = Directory.Exists(mobileDir);
                GlobalLogHelper.AddLog($"[Telegramyar] AutoLogin — legacy folder has no session, falling back to mobileDir='{mobileDir}' (exists={mobileDirExists}).");
                TelegramSocial.Client.DatabaseDirectoryOverride = mobileDir;
                TelegramSocial.Client.RecreateTdClient();
                return;
            }

            // Already on the per-mobile folder: login can continue from settings.
            if (!string.IsNullOrEmpty(configured) && currentOverride == mobileDir)
            {
                GlobalLogHelper.AddLog($"[Telegramyar] AutoLogin — WaitPhoneNumber on per-mobile folder; login can continue from settings.");
                return;
            }

            // No configured mobile at all, present the "not registered" notice.
            GlobalLogHelper.AddLog($"[Telegramyar] AutoLogin — no configured mobile/session; showing registration notice.");
            TelegramSocial_OnWaitRegisteration(sender, e);


        }

        /// <summary>
        /// Messages from this single chat id get a framed log entry that records only the message
        /// id. All other incoming messages are ignored by this handler.
        /// </summary>
        private void Telegram_OnReceiveNewMessage(object sender, MessageArgs e)
        {
            if (e.Message.Message.ChatId == 777000)
            {
                GlobalLogHelper.AddLog("##########################");
                GlobalLogHelper.AddLog($"Service notification received (message id {e.Message.Message.Id}).");
                GlobalLogHelper.AddLog("##########################");
            }
        }

        private void TelegramSocial_OnConnectionStateChenged(object sender, ConnectionStateArgs e)
        {
            stripManager.UpdateClientStatus(e.ConnectionState);
        }

        private void TelegramSocial_OnLoggedinSuccessfully(object sender, EventArgs e)
        {
            GlobalLogHelper.AddLog($"[Telegramyar] frmTelegramSendReceive OnLoggedinSuccessfully — dbDir='{TelegramSocial.Client.DB_Name}' IsRunning={IsRunning} transmitterRunning={telegramMsgTransmitter?.IsRunning}");
            // The login event can arrive off the UI thread. The follow-up touches stripManager and
            // may start a transmitter, so it is marshalled with BeginInvoke.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(OnTelegramyarLoggedInForProcessor));
                return;
            }
            OnTelegramyarLoggedInForProcessor();
        }

        /// <summary>
        /// Clears the login notice. Telegram is restarted only if the user has started sending and
        /// no Telegram transmitter is running, so a login that finishes after Start still picks up
        /// work.
        /// </summary>
        private void OnTelegramyarLoggedInForProcessor()
        {
            stripManager.UpdateClientNotification("");
            if (IsRunning && (telegramMsgTransmitter == null || !telegramMsgTransmitter.IsRunning))
            {
                RunTelegram();
            }
        }

        /// <summary>
        /// Marshals only when required, then shows the not-registered notice once the client
        /// reports its session was cleaned up.
        /// </summary>
        private void TelegramSocial_OnSessionCleanupCompleted(object sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("[Telegramyar] frmTelegramSendReceive OnSessionCleanupCompleted.");
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => stripManager.UpdateClientNotification("هنوز در سامانه تلگرامیار عضو نشده اید")));
                return;
            }
            stripManager.UpdateClientNotification("هنوز در سامانه تلگرامیار عضو نشده اید");
        }

        /// <summary>
        /// Unlike the handlers above, these call BeginInvoke without checking InvokeRequired, which
        /// needs the form's window handle to already exist.
        /// </summary>
        private void TelegramSocial_OnWaitRegisteration(object sender, EventArgs e)
        {
            
            GlobalLogHelper.AddLog("[Telegramyar] frmTelegramSendReceive OnWaitRegisteration — user not logged in.");
            BeginInvoke(new MethodInvoker(() => {
                stripManager.UpdateClientNotification("هنوز در سامانه تلگرامیار عضو نشده اید");
            }));
        }

        private void TelegramSocial_OnBotLoggedIn(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() => {
                stripManager.UpdateBotNotification("");
            }));
        }

        private void TelegramSocial_OnWaitBotToken(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() => {
                stripManager.UpdateBotNotification("ربات شما ثبت نشده است");
            }));
        }

        /// <summary>
        /// Folds the API error's Data, ErrorCode and HelpLink into one message separated by CRLF,
        /// because the error handler takes an Exception.
        /// </summary>
        private void BotOnReceiveError(object sender, Telegram.Bot.Args.ReceiveErrorEventArgs e)
        {
            BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive, BELNOREL.ExceptionHandling.subErrors.BotOnReceiveError, new Exception(e.ApiRequestException.Data?.ToString()+"\r\n"+ e.ApiRequestException.ErrorCode.ToString()+"\r\n"+e.ApiRequestException.HelpLink));
        }

        private void BotOnChosenInlineResultReceived(object sender, Telegram.Bot.Args.ChosenInlineResultEventArgs e)
        {
        }

        private void BotOnInlineQueryReceived(object sender, Telegram.Bot.Args.InlineQueryEventArgs e)
        {
            
        }

        /// <summary>
        /// Builds a relative folder path from the part codes. Each part is parsed as an integer and
        /// adds one segment ending in a backslash. A person part adds the sanitized company name, a
        /// date part adds the Shamsi date with slashes changed to underscores, and any other code
        /// adds a fixed fallback name. A non-numeric part makes Convert.ToInt32 throw, and the
        /// exception is rethrown.
        /// </summary>
        public string getAppendPath(string[] folderingParts, Telegram.Bot.Types.Message message, personClass pc)
        {
            try
            {
                string appendedPath = "";
                foreach (var part in folderingParts)
                {
                    switch (Convert.ToInt32(part))
                    {
                        case (int)folderingTypePartsEnum.personName:
                            appendedPath += pc.NAME_COMPANY.RemoveSpecialCharacters();
                            appendedPath += @"\";
                            break;
                        case (int)folderingTypePartsEnum.date:
                            appendedPath += toolsSpace.tools.miladiToShamsiString(message.Date).Replace("/", "_");
                            appendedPath += @"\";
                            break;
                        default:
                            appendedPath += "نامعلوم".RemoveSpecialCharacters();
                            appendedPath += @"\";
                            break;
                    }
                }
                return appendedPath;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Type picks caption, image and delay. Type 1 keeps the 60 delay, type 2 uses 120 with a
        /// beep, type 3 uses 20, and type 4 uses 150. Any other type shows the message with an
        /// empty caption, no image and the 60 default.
        /// </summary>
        private void showAlert(int type, string message)
        {
            RadDesktopAlert alert = new();
            alert.AutoCloseDelay = 60;
            alert.ShowOptionsButton = false;
            alert.ShowPinButton = false;
            string captionSign = "";
            switch (type)
            {
                case 1:
                    captionSign = "خطا";
                    alert.ContentImage = Properties.Resources.delete;
                    break;
                case 2:
                    captionSign = "عضویت تلگرامی";
                    alert.ContentImage = Properties.Resources.telegram_32x32_1;
                    alert.AutoCloseDelay = 120;
                    alert.SoundToPlay = System.Media.SystemSounds.Beep;
                    break;
                case 3:
                    captionSign = "تایید/عدم تایید تلگرامی";
                    alert.ContentImage = Properties.Resources.telegram_32x32_1;
                    alert.AutoCloseDelay = 20;
                    break;
                case 4:
                    captionSign = "سفارش جدید تلگرامی";
                    alert.ContentImage = Properties.Resources.telegram_32x32_1;
                    alert.AutoCloseDelay = 150;
                    break;
                default:
                    break;
            }
            alert.PlaySound = true;
            alert.CaptionText = captionSign;
            alert.ContentText = message;
            alert.FixedSize = new Size(450, 100);
            alert.RightToLeft = RightToLeft.Yes;
            alert.Show();
        }

        private async void BotOnCallbackQueryReceived(object sender, Telegram.Bot.Args.CallbackQueryEventArgs e)
        {
        }

        #endregion

        #region OnLoad

        /// <summary>
        /// Order matters. Connections are refreshed before config is read. settingManager is built
        /// before stripManager, which takes it. The type and status lists are bound before InitForm
        /// attaches handlers. Auto-start runs only after all of that, and search() runs last so the
        /// grids fill on open.
        /// </summary>
        private void frmTelegramSendReceive_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    RefreshTelegramDataConnections();
                    config.select(false, true);
                    // Restores the grid column layout saved by the Deactivate handler.
                    dgvTelegramRequests.LoadLayout();

                    settingManager = new SettingManager(this);
                    settingManager.WhatsappLogoutRequested += SettingManager_WhatsappLogoutRequested;
                    settingManager.EitaaLogoutRequested += SettingManager_EitaaLogoutRequested;
                    EitaaReqHandler.SessionExpired += EitaaReqHandler_SessionExpired;
                    BaleReqHandler.SessionExpired += BaleSessionExpired;
                    RubikaReqHandler.SessionExpired += RubikaSessionExpired;
                    // Lets the settings screen shut Bale or Rubika down under their lifecycle
                    // gates before it changes their setup.
                    settingManager.StopBaleBeforeSetupAsync = StopBaleAsync;
                    settingManager.StopRubikaBeforeSetupAsync = StopRubikaAsync;
                    stripManager = new StatusStringManager(radStatusStrip1, settingManager);

                    radPageView.SelectedPage = pgRequestExecution;
                    trTypeList = trtem.getList();
                    telegramRequestTypeEnumManagerBindingSource.DataSource = trTypeList;
                    telegramRequestTypeEnumManagerBindingSource.ResetBindings(false);
                    trStatusList = trsem.getList();
                    telegramRequestStatusEnumManagerBindingSource.DataSource = trStatusList;
                    telegramRequestStatusEnumManagerBindingSource.ResetBindings(false);
                    InitForm();
                    _whatsappRestrictionBanner = new BELNOREL.UserControls.WhatsappRestrictionBanner(this);
                    // With an existing authorization, sending resumes without a click.
                    // refreshTablesTimer is off at design time, so the toggle below switches
                    // automatic refresh on.
                    if (TelegramSocial.Client.HaveAuthorization || TelegramSocial.Bot.HaveAuthorization)
                    {
                        btnRefreshTables_Click(null, null);
                        btnStartStop_Click(null, null);
                    }
                    search();
                }
                catch (Exception ex)
                {
                    BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive, BELNOREL.ExceptionHandling.subErrors.InitForm, ex);
                    insertError(1, BuildDatabaseGridErrorMessage(ex));
                }
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive, BELNOREL.ExceptionHandling.subErrors.formLoad, ex);
            }
        }

        #endregion

        private void SettingManager_WhatsappLogoutRequested(object sender, EventArgs e)
        {
            // Whatsapp
            whatsappTransmitter?.Stop();
        }

        private void SettingManager_EitaaLogoutRequested(object sender, EventArgs e)
        {
            eitaaTransmitter?.Stop();
        }

        /// <summary>
        /// Session expiry can be raised off the UI thread. Handle stops Eitaa and shows a red
        /// status message, and it is marshalled when needed.
        /// </summary>
        private void EitaaReqHandler_SessionExpired(object sender, EventArgs e)
        {
            void Handle()
            {
                eitaaTransmitter?.Stop();
                insertError(1, "ورود به ایتا برقرار نیست. لطفا مجددا وارد شوید.");
            }

            if (InvokeRequired)
            {
                BeginInvoke(new Action(Handle));
                return;
            }
            Handle();
        }

        #region btnStartStop_click

        /// <summary>
        /// Toggles sending. Stop halts the request timer first so no new batch starts, then stops
        /// every transmitter. A running batch notices the cleared IsRunning at its next check.
        /// Start clears any database pause flag, starts the request timer, sets IsRunning, and then
        /// starts each provider.
        /// </summary>
        private void btnStartStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsRunning)
                {
                    btnStartStop.Image = Properties.Resources.play3;

                    reqTimer.Stop();
                    // Whatsapp
                    whatsappTransmitter?.Stop();
                    eitaaTransmitter?.Stop();
                    _ = StopBaleAsync();
                    _ = StopRubikaAsync();
                    telegramMsgTransmitter?.Stop();

                    IsRunning = false;
                }
                else
                {
                    // A manual start overrides a database pause, so later timer ticks are no
                    // longer skipped.
                    watchersPausedForDatabaseFailure = false;
                    btnStartStop.Image = Properties.Resources.stop1;
                    reqTimer.Start();
                    IsRunning = true;
                    // Whatsapp
                    RunWhatsapp();
                    RunEitaa();
                    RunBale();
                    RunRubika();
                    // Telegram
                    RunTelegram();
                    // A successful start makes the automatic login retry unnecessary.
                    timerRetryLogin.Stop();
                }

                // Runs only when the toggle did not throw, clearing any earlier error from the
                // status strip.
                radStatusStrip1.Items.Clear();
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.IsConnectivityError(ex))
            {
                StopWatchersDueToDatabaseFailure(ex);
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive, BELNOREL.ExceptionHandling.subErrors.btnStartStop_RunWorkerAsyncBgwInitConnection, ex);

                // Shows a clickable status button that opens the settings. Example: a
                // 100-character message is cut to its first 60 characters, followed by " ... ".
                insertError(2, "خطا در اتصال - " + (ex.Message.Length > 60 ? ex.Message.Substring(0, 60) : ex.Message) + " ... ");
                // Retries every 10 seconds through timerRetryLogin_Tick, which calls this handler
                // again while IsRunning is false.
                timerRetryLogin.Start();
                // Puts the UI and timers back into the state IsRunning already records, because
                // the throw may have happened partway through either branch.
                if (IsRunning)
                {
                    btnStartStop.Image = Properties.Resources.stop1;

                    reqTimer.Start();
                    // Whatsapp
                    RunWhatsapp();
                    RunEitaa();
                    RunBale();
                    RunRubika();
                    // Telegram
                    RunTelegram();
                    IsRunning = true;
                }
                else
                {
                    btnStartStop.Image = Properties.Resources.play3;

                    reqTimer.Stop();
                    // Whatsapp
                    whatsappTransmitter?.Stop();
                    eitaaTransmitter?.Stop();
                    _ = StopBaleAsync();
                    _ = StopRubikaAsync();
                    telegramMsgTransmitter?.Stop();

                    IsRunning = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs only when IsTelegramReady passes. Creation and start happen on the thread pool, and
        /// the field is assigned there once the factory returns.
        /// </summary>
        private void RunTelegram()
        {
            if (!IsTelegramReady())
            {
                return;
            }

            Task.Run(async () =>
            {
                telegramMsgTransmitter = await ScheduledTaskFactory.Factory.CreateTelegramTextAsync();

                await telegramMsgTransmitter.StartAsync().ConfigureAwait(false);
            });
        }

        /// <summary>
        /// All three conditions are needed: the Telegramyar module is active, a mobile is
        /// configured, and the TDLib client holds an authorization.
        /// </summary>
        private bool IsTelegramReady()
        {
            if (!mySettingClass.isModuleActive(ModulesEnum.Telegramyar))
            {
                return false;
            }
            if (string.IsNullOrEmpty(ConfigWrapper.Instance.TelegramyarMobile))
            {
                return false;
            }

            if (!TelegramSocial.Client.HaveAuthorization)
            {
                return false;
            }
            return true;
        }

        #region Bale

        /// <summary>
        /// The starting flag and the published field stop a duplicate start. A blank phone number
        /// or "0" counts as not configured.
        /// </summary>
        private void RunBale()
        {
            if (baleStarting || baleTransmitter != null) return;
            if (!mySettingClass.isModuleActive(ModulesEnum.Bale)) return;
            if (string.IsNullOrWhiteSpace(ConfigWrapper.Instance.BalePhoneNumber) ||
                    ConfigWrapper.Instance.BalePhoneNumber == "0")
                return;

            // Set on the calling thread before Task.Run, so a second RunBale call made before the
            // task gets the gate already sees a startup in progress.
            baleStarting = true;
            // Captured before the task runs. StopBaleAsync raises the counter before it waits for
            // the gate, so a stop requested at any point before publication is detected below.
            int generation = baleGeneration;
            Task.Run(async () =>
            {
                BaleMsgTransmitter started = null;
                Task lifetime = null;

                await baleGate.WaitAsync();
                try
                {
                    // Stop/database recovery changed the run state while we
                    // were waiting for the lifecycle gate. Do not publish the
                    // instance or acknowledge its startup.
                    if (generation != baleGeneration) return;

                    // Create and publish the transmitter while holding the
                    // same gate used by StopBaleAsync. Otherwise Stop can run
                    // between login and transmitter assignment, observe no
                    // instance, and leave the newly logged-in client free to
                    // race the next provider startup.
                    started = await ScheduledTaskFactory.Factory
                        .CreateBaleAsync();

                    // Checked again after the awaited creation, because a stop, a database pause
                    // or a cleared IsRunning may have happened while the client was being created.
                    if (generation != baleGeneration ||
                        !IsRunning ||
                        watchersPausedForDatabaseFailure)
                    {
                        // The unwanted instance is stopped and fully closed while the gate is
                        // still held, so the next startup cannot overlap it.
                        started.Stop();
                        await started.Closed;
                        started = null;
                        return;
                    }

                    baleTransmitter = started;
                    // StartAsync's task is kept rather than awaited here, so the gate is released
                    // while the worker keeps running.
                    lifetime = started.StartAsync();
                }
                catch (Exception ex)
                {
                    // insertError marshals to the UI thread itself, so it is safe to call from
                    // this pool thread.
                    insertError(1, "بله: " + ex.Message);
                }
                finally
                {
                    // Runs on every exit, including the early generation returns, so a later
                    // RunBale is never blocked by a leftover starting flag.
                    baleStarting = false;
                    baleGate.Release();
                }

                // Awaiting the worker afterwards keeps it observed without
                // holding the lifecycle gate.
                if (lifetime != null)
                {
                    try
                    {
                        await lifetime.ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        insertError(1, "بله: " + ex.Message);
                    }
                }
            });
        }

        /// <summary>
        /// Fire-and-forget wrapper used by the session-expiry handler.
        /// </summary>
        private void StopBale()
        {
            _ = StopBaleAsync();
        }

        private async Task StopBaleAsync()
        {
            // Invalidate a startup that has not acquired the gate yet, then
            // wait for a running Start lifecycle call to pass its generation
            // checks.
            Interlocked.Increment(ref baleGeneration);
            await baleGate.WaitAsync();
            try
            {
                // The field is cleared under the gate, so a RunBale made after this stop sees no
                // transmitter and can start a fresh one.
                var provider = baleTransmitter;
                baleTransmitter = null;
                if (provider != null)
                {
                    provider.Stop();
                    // Waiting for Closed while holding the gate makes any queued startup wait
                    // until the old provider has fully shut down.
                    await provider.Closed;
                }
            }
            finally
            {
                baleGate.Release();
            }
        }

        private void BaleSessionExpired(object sender, EventArgs args)
        {
            void Handle()
            {
                StopBale();
                insertError(1, "ورود به بله برقرار نیست. لطفا مجددا وارد شوید.");
            }

            // An expiry raised after the form is disposed is ignored, because BeginInvoke on a
            // disposed form would throw.
            if (IsDisposed) return;
            if (InvokeRequired) BeginInvoke(new Action(Handle));
            else Handle();
        }

        #endregion

        #region Rubika

        /// <summary>
        /// Same lifecycle as RunBale, with Rubika's own flag, generation, gate and field, so the
        /// two providers start and stop independently and errors carry their own prefix.
        /// </summary>
        private void RunRubika()
        {
            if (rubikaStarting || rubikaTransmitter != null) return;
            if (!mySettingClass.isModuleActive(ModulesEnum.Rubika)) return;
            if (string.IsNullOrWhiteSpace(ConfigWrapper.Instance.RubikaPhoneNumber) ||
                    ConfigWrapper.Instance.RubikaPhoneNumber == "0")
                return;

            rubikaStarting = true;
            int generation = rubikaGeneration;
            Task.Run(async () =>
            {
                RubikaMsgTransmitter started = null;
                Task lifetime = null;

                await rubikaGate.WaitAsync();
                try
                {
                    if (generation != rubikaGeneration) return;
                    started = await ScheduledTaskFactory.Factory
                        .CreateRubikaAsync();
                    if (generation != rubikaGeneration ||
                        !IsRunning ||
                        watchersPausedForDatabaseFailure)
                    {
                        started.Stop();
                        await started.Closed;
                        started = null;
                        return;
                    }

                    rubikaTransmitter = started;
                    lifetime = started.StartAsync();
                }
                catch (Exception ex)
                {
                    insertError(1, "روبیکا: " + ex.Message);
                }
                finally
                {
                    rubikaStarting = false;
                    rubikaGate.Release();
                }

                if (lifetime != null)
                {
                    try
                    {
                        await lifetime.ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        insertError(1, "روبیکا: " + ex.Message);
                    }
                }
            });
        }

        private void StopRubika()
        {
            _ = StopRubikaAsync();
        }

        private async Task StopRubikaAsync()
        {
            // Same steps as StopBaleAsync: cancel pending startups, then under the gate clear the
            // field, stop the provider and wait for it to close.
            Interlocked.Increment(ref rubikaGeneration);
            await rubikaGate.WaitAsync();
            try
            {
                var provider = rubikaTransmitter;
                rubikaTransmitter = null;
                if (provider != null)
                {
                    provider.Stop();
                    await provider.Closed;
                }
            }
            finally
            {
                rubikaGate.Release();
            }
        }

        private void RubikaSessionExpired(object sender, EventArgs args)
        {
            void Handle()
            {
                StopRubika();
                insertError(1, "ورود به روبیکا برقرار نیست. لطفا مجددا وارد شوید.");
            }

            if (IsDisposed) return;
            if (InvokeRequired) BeginInvoke(new Action(Handle));
            else Handle();
        }

        #endregion


        #region Eitaa

        /// <summary>
        /// Unlike Bale and Rubika, there is no starting flag or gate here. The field is assigned
        /// from the pool thread once creation finishes.
        /// </summary>
        private void RunEitaa()
        {
            if (!EitaaIsReady())
            {
                return;
            }


            Task.Run(async () =>
            {
                eitaaTransmitter = await ScheduledTaskFactory.Factory.CreateEitaaAsync();

                await eitaaTransmitter.StartAsync().ConfigureAwait(false);
            });

        }

        /// <summary>
        /// A blank phone number or the value "0" counts as not configured.
        /// </summary>
        private bool EitaaIsReady()
        {
            if (!mySettingClass.isModuleActive(ModulesEnum.Eitaa))
            {
                return false;
            }
            if (string.IsNullOrEmpty(ConfigWrapper.Instance.EitaaPhoneNumber))
            {
                return false;
            }
            if (ConfigWrapper.Instance.EitaaPhoneNumber.Equals("0"))
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Whatsapp

        /// <summary>
        /// Same pattern as RunEitaa: a readiness check, then creation and start on the thread pool.
        /// </summary>
        private void RunWhatsapp()
        {
            if (!WhatsappIsReady())
            {
                return;
            }

            Task.Run(async () =>
            {
                whatsappTransmitter = await ScheduledTaskFactory.Factory.CreateWhatsappAsync();

                await whatsappTransmitter.StartAsync().ConfigureAwait(false);
            });
        }

        /// <summary>
        /// Same readiness rules as EitaaIsReady, applied to the WhatsApp phone number.
        /// </summary>
        private bool WhatsappIsReady()
        {
            if (!mySettingClass.isModuleActive(ModulesEnum.Whatsapp))
            {
                return false;
            }
            if (string.IsNullOrEmpty(ConfigWrapper.Instance.WhatsappPhoneNumber))
            {
                return false;
            }
            if (ConfigWrapper.Instance.WhatsappPhoneNumber.Equals("0"))
            {
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Re-posts itself to the UI thread when needed. The strip is always cleared first, so only
        /// the newest message is shown. Type 2 adds a red button that opens the settings, type 1
        /// adds a red label, and any other type just clears the strip.
        /// </summary>
        private void insertError(int type, string message)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => insertError(type, message)));
                return;
            }
            radStatusStrip1.Items.Clear();
            if (type == 2)//button
            {
                var rbe = new RadButtonElement();
                rbe.Text = message;
                rbe.Click += Rbe_Click;
                rbe.ForeColor = Color.Red;
                radStatusStrip1.Items.Add(rbe);

            }
            else if (type == 1)//label
            {
                var rbe = new RadLabelElement();
                rbe.Text = message;
                rbe.ForeColor = Color.Red;
                radStatusStrip1.Items.Add(rbe);
            }

        }

        private void Rbe_Click(object sender, EventArgs e)
        {
            openTelegramConfig();
        }

        /// <summary>
        /// Fires every 15 seconds while automatic refresh is on. It skips while paused or while the
        /// coordinator reports the database unavailable, then refreshes the WhatsApp banner and
        /// starts a search.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (watchersPausedForDatabaseFailure) return;
            if (!DatabaseConnectionCoordinator.Instance.IsAvailable) return;
            try
            {
                _whatsappRestrictionBanner?.Refresh();
                search();
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.IsConnectivityError(ex))
            {
                StopWatchersDueToDatabaseFailure(ex);
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive, BELNOREL.ExceptionHandling.subErrors.timer1_Tick, ex);
            }
        }


        private void btnRefreshPage_Click(object sender, EventArgs e)
        {
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        /// <summary>
        /// Dropped silently while a previous search is running or the database is unavailable, so a
        /// tick that overlaps a click does not queue work.
        /// </summary>
        private void search()
        {
            if (bgwSearch == null || bgwSearch.IsBusy) return;
            if (!DatabaseConnectionCoordinator.Instance.IsAvailable) return;

            try
            {
                // A previous database recovery can leave the designer settings
                // connection string stale; re-sync it before querying.
                RefreshTelegramDataConnections();

                // Control values are copied here on the UI thread. A null SelectedValue becomes
                // -1, and a non-null value is cast to int, which relies on the drop-downs'
                // ValueMember holding integers.
                var criteria = new SearchCriteria
                {
                    LogSearchText = txtSearch.Text,
                    RequestSearchText = txtTelegramRequestSearch.Text,
                    RequestType = cmxTelegramRequestType.SelectedValue == null
                        ? -1
                        : (int)cmxTelegramRequestType.SelectedValue,
                    RequestStatus = cmxTelegramRequestStatus.SelectedValue == null
                        ? -1
                        : (int)cmxTelegramRequestStatus.SelectedValue
                };
                bgwSearch.RunWorkerAsync(criteria);
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.IsConnectivityError(ex))
            {
                StopWatchersDueToDatabaseFailure(ex);
            }
        }

        /// <summary>
        /// The two queries sit in separate try blocks, so a failure in one does not prevent the
        /// other. Each filter's connectivity check reports the failure to the coordinator. When
        /// that check returns false, the general catch records the error and logs it.
        /// </summary>
        private void BgwSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            var criteria = (SearchCriteria)e.Argument;
            var workResult = new SearchWorkResult
            {
                TelegramLog = new smsDataSet.telegramLogDataTable(),
                TelegramRequests = new smsDataSet.TelegramRequestsDataTable()
            };

            // Fill each into its own DataTable; the bound tables are merged on
            // the UI thread when the worker completes.
            try
            {
                // A non-empty log search text goes through replaceACharWithPercent before
                // FillBySearch. An empty text loads the table with FillByTop instead.
                if (!string.IsNullOrEmpty(criteria.LogSearchText))
                {
                    telegramLogTableAdapter.FillBySearch(
                        workResult.TelegramLog,
                        toolsSpace.tools.replaceACharWithPercent(
                            criteria.LogSearchText, true));
                }
                else
                {
                    telegramLogTableAdapter.FillByTop(workResult.TelegramLog);
                }
            }
            catch (Exception ex) when (
                DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex))
            {
                workResult.LogLoadError = ex;
            }
            catch (Exception ex)
            {
                workResult.LogLoadError = ex;
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(
                    BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive,
                    BELNOREL.ExceptionHandling.subErrors.timer1_Tick,
                    ex);
            }

            // With every filter unset, Fill loads the default set, which the grid label describes
            // as today only. Otherwise each filter value is followed by a flag that is true when
            // that filter is unset. Example: type 3 chosen with empty text and no status gives
            // 3,false, text,true, -1,true. Both date flags are passed as true.
            try
            {
                var searchFromDate = DateTime.Now;
                var searchToDate = DateTime.Now;

                // With no active search criteria just load today's requests.
                if (string.IsNullOrEmpty(criteria.RequestSearchText) &&
                    criteria.RequestType == -1 &&
                    criteria.RequestStatus == -1)
                {
                    telegramRequestsTableAdapter.Fill(workResult.TelegramRequests);
                }
                else
                {
                    telegramRequestsTableAdapter.FillBySearchSP(
                        workResult.TelegramRequests,
                        criteria.RequestType,
                        criteria.RequestType == -1,
                        toolsSpace.tools.replaceACharWithPercent(
                            criteria.RequestSearchText, true),
                        string.IsNullOrEmpty(criteria.RequestSearchText),
                        criteria.RequestStatus,
                        criteria.RequestStatus == -1,
                        searchFromDate,
                        true,
                        searchToDate,
                        true);
                }
            }
            catch (Exception ex) when (
                DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex))
            {
                workResult.RequestsLoadError = ex;
            }
            catch (Exception ex)
            {
                workResult.RequestsLoadError = ex;
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(
                    BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive,
                    BELNOREL.ExceptionHandling.subErrors.timer1_Tick,
                    ex);
            }

            e.Result = workResult;
        }

        /// <summary>
        /// The bound tables change only here on the UI thread, using Clear then Merge. A table
        /// whose query failed keeps the rows from the previous search.
        /// </summary>
        private void BgwSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error/Cancelled are checked first because e.Result is null for both.
            if (e.Error != null)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(
                    BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive,
                    BELNOREL.ExceptionHandling.subErrors.timer1_Tick,
                    e.Error);
                insertError(1, BuildDatabaseGridErrorMessage(e.Error));
                return;
            }

            if (e.Cancelled || e.Result == null) return;

            var workResult = (SearchWorkResult)e.Result;

            if (workResult.RequestsLoadError == null)
            {
                smsDataSet.TelegramRequests.Clear();
                smsDataSet.TelegramRequests.Merge(workResult.TelegramRequests);
                telegramRequestsBindingSource.ResetBindings(false);
            }

            if (workResult.LogLoadError == null)
            {
                smsDataSet.telegramLog.Clear();
                smsDataSet.telegramLog.Merge(workResult.TelegramLog);
                telegramLogBindingSource.ResetBindings(false);
            }

            // Error states take visual priority over the "no requests" hint.
            if (workResult.RequestsLoadError != null)
            {
                if (DatabaseConnectionCoordinator.IsConnectivityError(workResult.RequestsLoadError))
                {
                    StopWatchersDueToDatabaseFailure(workResult.RequestsLoadError);
                    return;
                }
                insertError(1, BuildDatabaseGridErrorMessage(workResult.RequestsLoadError));
            }
            else if (workResult.LogLoadError != null)
            {
                if (DatabaseConnectionCoordinator.IsConnectivityError(workResult.LogLoadError))
                {
                    StopWatchersDueToDatabaseFailure(workResult.LogLoadError);
                    return;
                }
                // Shown as a type 2 button, so clicking the log error opens the settings.
                insertError(2, "لاگ تلگرام: " + BuildDatabaseGridErrorMessage(workResult.LogLoadError));
            }
            else if (workResult.TelegramRequests.Count == 0)
            {
                insertError(2, "درخواستی برای امروز یافت نشد (بدون جستجو فقط امروز نمایش داده می‌شود).");
            }
        }

        /// <summary>
        /// Only works while sending is on and no batch is in progress. The waiting requests are
        /// read and the connection closed before any sending starts, so the database is not held
        /// open during the long delays. The finally block closes the connection again and clears
        /// the re-entry flag.
        /// </summary>
        private async void bgwRequest_DoWorkAsync(object sender, DoWorkEventArgs e)
        {
            if (!IsRunning) return;
            if (TelegramyarIsExecuting) return;
            TelegramRequestsClass trc = new();
            var rno = 0;
            try
            {
                TelegramyarIsExecuting = true;
                trc.openConnection();
                var result = trc.getList
                    (
                        trc.selectWaitingForExecuteRequests()
                    );
                GlobalLogHelper.AddLog("=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=");
                GlobalLogHelper.AddLog($"{result.Count} requests received for processing...");
                trc.closeConnection();


                await StartProcessAllRequests(GetRoundRobinRequests(result));
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex))
            {
                StopWatchersDueToDatabaseFailure(ex);
                return;
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(ex);
            }
            finally
            {
                trc.closeConnection();
                TelegramyarIsExecuting = false;
                GlobalLogHelper.AddLog($"Processing of {rno} reqeuests completed.");
                GlobalLogHelper.AddLog("=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=.=");
            }
        }

        /// <summary>
        /// Keeps only requests whose type name contains "telegramyar", compared case-insensitively,
        /// in their original order. Example: TelegramyarImage and TelegramText yield a queue
        /// holding just the first. The result is a list with a single queue.
        /// </summary>
        private static List<Queue<TelegramRequestsClass>> GetRoundRobinRequests(
            List<TelegramRequestsClass> list)
        {
            var telegramyarRequests = new Queue<TelegramRequestsClass>(list.Where(c =>
                                 c.TELEGRAM_REQUEST_TYPE.ToString().ToLower().Contains("telegramyar")));

            return new List<Queue<TelegramRequestsClass>>
            {
                telegramyarRequests
            };
        }

        /// <summary>
        /// Each pass dequeues at most one request from every non-empty queue. The loop ends after a
        /// pass that dequeued nothing, or when IsRunning goes false.
        /// </summary>
        private async Task StartProcessAllRequests(List<Queue<TelegramRequestsClass>> requests)
        {
            if (!IsRunning) return;
            try
            {
                TelegramRequestsClass prevTRC = null;
                
                int numberOfSimilarReq = 0;

                var anyRemaining = true;
                while (anyRemaining)
                {
                    if (!IsRunning) break;
                    anyRemaining = false;
                    for (var i = 0; i < requests.Count; i++)
                    {
                        if (!requests[i].Any()) continue;

                        var request = requests[i].Dequeue();

                        //Avoid Spam 3 times similar request will be waited for 40-60 seconds
                        if (IsSimilar(request, prevTRC))
                        {
                            numberOfSimilarReq++;
                        }
                        if (numberOfSimilarReq >= 3)
                        {
                            await Task.Delay(TimeSpan.FromSeconds(new Random().Next(40, 60)));
                            numberOfSimilarReq = 0;
                        }
                        else
                        {
                            await Task.Delay(TimeSpan.FromSeconds(new Random().Next(1, telegramyarDelayInSeconds)));
                        }

                        // Telegram
                        if (request.TELEGRAM_REQUEST_TYPE == TelegramRequestTypeEnum.TelegramyarImage || request.TELEGRAM_REQUEST_TYPE == TelegramRequestTypeEnum.TelegramyarDoc)
                        {
                            await ProcessRequestAsync(request);
                        }

                        anyRemaining = true;
                        prevTRC = request;

                    }
                }
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddExceptionLog(ex);
            }
        }

        /// <summary>
        /// Returns at once if sending was stopped. Telegramyar-type requests get a numbered log
        /// line and an AutomaticProcedures.Run() before the send. The switch sends by type, and a
        /// type it does not list does nothing.
        /// </summary>
        private async Task ProcessRequestAsync(TelegramRequestsClass req, SocialMediaHandlerBase requestHandler = null)
        {
            if (!IsRunning)
            {
                GlobalLogHelper.AddLog($"Receiving interrupt on processing the {req.ID} - {req.REQUEST_TEXT}");
                return;
            }

            if (req.TELEGRAM_REQUEST_TYPE.ToString().ToLower().Contains("telegramyar"))
            {
                GlobalLogHelper.AddLog($"Start processing the request #{rno++}: {req.REQUEST_TEXT}");
                await AutomaticProcedures.Run();
            }
            var random = new Random();
            try
            {
                try
                {
                    GlobalLogHelper.AddLog($"request type is: {rno} - {req.TELEGRAM_REQUEST_TYPE}");
                    switch (req.TELEGRAM_REQUEST_TYPE)
                    {
                        case TelegramRequestTypeEnum.SignUp:
                            await Task.Delay(TimeSpan.FromSeconds(5));
                            await ImportContact(req, false);
                            break;
                        case TelegramRequestTypeEnum.TelegramText:
                            await SendRobotTextAsync(req);
                            break;
                        case TelegramRequestTypeEnum.TelegramImage:
                            await SendRobotImageAsync(req);
                            break;
                        case TelegramRequestTypeEnum.TelegramDoc:
                            await SendRobotDocumentAsync(req);
                            break;
                        case TelegramRequestTypeEnum.TelegramyarImage:
                        case TelegramRequestTypeEnum.TelegramyarDoc:
                            await SendTelegramyarImageOrDocumentAsync(req);
                            break;

                    }
                }
                catch (TooManyRequestException rlde)
                {
                    BELNOREL.ExceptionManager.ErrorManager.writeError(rlde);
                    await WaitForFlood(req, rlde.RetryAfterSeconds);
                }
                catch (Exception ex)
                {
                    string customErrorStr = ex.Message;
                    if (ex.InnerException != null)
                    {
                        BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive, BELNOREL.ExceptionHandling.subErrors.ProcessRequest_InnerException, ex.InnerException);
                        customErrorStr = ex.InnerException.Message;

                        bool willDisableTheRequest = false;
                        if (ex.InnerException.Message == "PEER_FLOOD")
                        {
                            customErrorStr = "spam - تلگرام فقط اجازه ارسال دوطرفه را داده است";
                            willDisableTheRequest = true;
                        }
                        else if (ex.InnerException.Message == "AUTH_KEY_UNREGISTERED")
                        {
                            customErrorStr = "مجددا باید موبایل خود را در تنظیمات تلگرامیار ثبت کنید";
                            willDisableTheRequest = true;
                        }
                        else if (ex.InnerException.Message.ToLower().Contains("Client not connected to server".ToLower())
                            || ex.InnerException.Message.ToLower().Contains("packet length")
                            || ex.InnerException.Message.ToLower().Contains("Unable to read data from the transport connection".ToLower())
                            || ex.InnerException.Message.ToLower().Contains("Unable to write data to the transport connection".ToLower()))
                            {
                            customErrorStr = "به دلیل خطای پیش‌آمده در شبکه ارسال نشد، از اتصال شبکه اینترنت خود اطمینان حاصل کنید. در تلاش بعدی پیام مجدد ارسال خواهد شد.";
                        }
                        else
                        {
                            Thread.Sleep(TimeSpan.FromSeconds(random.Next(20, 50)));
                        }

                        if (willDisableTheRequest)
                        {
                            req.updateColumn(req.ID, TelegramRequestsEnum.telegramRequestStatus.ToString(), (int)TelegramRequestStatusEnum.Failure);
                        }

                    }
                    // Written for every non-flood failure. This uses the inner message when there
                    // is one and the outer message otherwise. For Telegramyar sends, which already
                    // wrote Failure and their own text before rethrowing, this overwrites
                    // errorText and doneDate.
                    req.updateColumn(req.ID, TelegramRequestsEnum.doneDate.ToString(), dataBaseUtils.get_server_current_dateTime());
                    req.updateColumn(req.ID, TelegramRequestsEnum.errorText.ToString(), customErrorStr);

                }
            }
            finally
            {
                GlobalLogHelper.AddLog($"Processign of {rno} - {req.REQUEST_TEXT} completed.");
            }
        }

        /// <summary>
        /// The retry seconds become a TimeSpan, and TimeSpan normalizes overflow. Example: 90
        /// becomes 1 minute 30 seconds, which is turned into readable text inside the saved error
        /// message before the delay starts.
        /// </summary>
        private static async Task WaitForFlood(TelegramRequestsClass req, int floodException)
        {
            var retryTime = new TimeSpan(0, 0, floodException);

            req.updateColumn(req.ID, TelegramRequestsEnum.doneDate.ToString(), dataBaseUtils.get_server_current_dateTime());
            req.updateColumn(req.ID, TelegramRequestsEnum.errorText.ToString(), "به دلیل استفاده از این شماره تلگرام در چند نرم‌افزار تلگرامی مختلف بعد از گذشت " + StringExtension.getHumanReadableTime(retryTime) + " می‌توانید از تلگرامیار استفاده کنید");

            await Task.Delay(retryTime);
        }

        /// <summary>
        /// Two requests match only if they have the same type. Sign-ups compare MOBILE, text and
        /// Telegramyar types compare STRING_TEXT, and any other type or a null previous request
        /// counts as different. Exceptions also count as different.
        /// </summary>
        private bool IsSimilar(TelegramRequestsClass req, TelegramRequestsClass prevTRC)
        {
            try
            {
                if (prevTRC == null)
                {
                    return false;
                }
                else
                {
                    if (req.TELEGRAM_REQUEST_TYPE == prevTRC.TELEGRAM_REQUEST_TYPE)
                    {
                        switch (req.TELEGRAM_REQUEST_TYPE)
                        {
                            case TelegramRequestTypeEnum.SignUp:
                                if (req.MOBILE == prevTRC.MOBILE)
                                    return true;
                                break;
                            case TelegramRequestTypeEnum.Telegramyar:
                            case TelegramRequestTypeEnum.message:
                                if (req.STRING_TEXT == prevTRC.STRING_TEXT)
                                    return true;
                                break;
                            case TelegramRequestTypeEnum.TelegramyarImage:
                            case TelegramRequestTypeEnum.TelegramyarDoc:
                                if (req.STRING_TEXT == prevTRC.STRING_TEXT)
                                    return true;
                                break;
                            default:
                                return false;
                        }
                    }
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends a file through the bot. IsPersonExistForRobot reloads the person and sets CHAT_ID,
        /// or marks the request Failure and stops. A pending send waits for its final message id.
        /// On success the status, raw response and done date are stored, and the message is logged
        /// and linked to the request's reference. Any exception marks the request Failure with a
        /// prefixed message.
        /// </summary>
        private async Task SendRobotDocumentAsync(TelegramRequestsClass req)
        {
            try
            {
                personClass pc = new personClass();
                pc.select(req.PERSON_ID, true, false);
                telegramMessageReferenceClass tmrc = new();
                telegramLogClass tlc = new telegramLogClass();
                if (!IsPersonExistForRobot(req.PERSON_ID, req, ref pc))
                {
                    return;
                }

                operationTypeEnum keyboardType = operationTypeEnum.noKeyboard;
                TDApi.ReplyMarkup keyboardMarkup = null;

                if (req.TELEGRAM_KEYBOARD_TYPE != TelegramKeyboardTypeEnum.None)
                {
                    // The keyboard comes from the shared TelegramUtils table keyed by type. The
                    // store keyboard also records stockAmount as the operation type, so later
                    // replies to this message can be matched to the stock operation through the
                    // reference row.
                    keyboardMarkup = TelegramUtils.keyboards[req.TELEGRAM_KEYBOARD_TYPE];
                    if (req.TELEGRAM_KEYBOARD_TYPE == TelegramKeyboardTypeEnum.telegramStoreKeyboard)
                    {
                        keyboardType = operationTypeEnum.stockAmount;
                    }
                }

                var relevantMessage = await TelegramSocial.Bot.SendMessageWithCreatePrivateChat(
                    pc.CHAT_ID,
                    new TDApi.InputMessageDocument
                    {
                        Document = new TDApi.InputFileLocal(req.TELEGRAM_FILE_TO_SEND_PATH),
                        Caption = new TDApi.FormattedText(req.REQUEST_TEXT, null)
                    },
                    -1,
                    false,
                    true,
                    keyboardMarkup);

                if (relevantMessage.SendingState is TDApi.MessageSendingStatePending)
                {
                    // Only the id is replaced with the final one. The rest of the message,
                    // including Date, still comes from the original pending message.
                    relevantMessage.Id = await TelegramSocial.Bot.WaitForMessageSucceedState(pc.CHAT_ID, relevantMessage.Id);
                }

                if (relevantMessage != null)
                {
                    req.updateColumn(req.ID, TelegramRequestsEnum.telegramRequestStatus.ToString(), (int)TelegramRequestStatusEnum.messageSent);
                    req.updateColumn(req.ID, TelegramRequestsEnum.response_text.ToString(), relevantMessage.ToString());
                    req.updateColumn(req.ID, TelegramRequestsEnum.doneDate.ToString(), dataBaseUtils.get_server_current_dateTime());
                    var messageType = TelegramUtils.GetMessageType(relevantMessage);
                    var messageText = TelegramUtils.GetMessageText(relevantMessage);
                    var messageDate = DateTimeOffset.FromUnixTimeSeconds(relevantMessage.Date).DateTime;

                    tlc.insert(
                        _botToken: TelegramSocial.Bot.BotToken,
                        _botName: TelegramSocial.Bot.MyProfileName,
                        _botID: TelegramSocial.Bot.MyProfile.Id,
                        _chatID: relevantMessage.ChatId,
                        _messageType: (int)messageType,
                        _SendOrReceive: smsTypeEnum.Sent,
                        _messageText: messageText,
                        _messagePicturePath: "",
                        _MessageStatus: BELNOREL.Enums.smsStatusEnum.success,
                        messageDate
                    );
                    // Links the sent message id to the request's REF_ID and REF_TYPE, which lets
                    // later replies be traced back to the source record.
                    tmrc.insert(
                        _personID: pc.ID,
                        _chatID: pc.CHAT_ID,
                        _messageID: relevantMessage.Id,
                        _refID: req.REF_ID,
                        _refType: req.REF_TYPE,
                        _operationType: keyboardType,
                        _entryDate: messageDate
                    );

                }
            }
            catch (Exception ex)
            {
                req.updateColumn(req.ID, TelegramRequestsEnum.telegramRequestStatus.ToString(), (int)TelegramRequestStatusEnum.Failure);
                req.updateColumn(req.ID, TelegramRequestsEnum.errorText.ToString(), "Telegram Error: " + ex.Message);
            }

        }

        /// <summary>
        /// Same flow as SendRobotDocumentAsync, but it sends a photo whose caption is REQUEST_TEXT.
        /// </summary>
        private async Task SendRobotImageAsync(TelegramRequestsClass req)
        {
            try
            {

                personClass pc = new personClass();
                pc.select(req.PERSON_ID, true, false);
                telegramMessageReferenceClass tmrc = new();
                telegramLogClass tlc = new telegramLogClass();
                if (!IsPersonExistForRobot(req.PERSON_ID, req, ref pc))
                {
                    return;
                }

                operationTypeEnum keyboardType = operationTypeEnum.noKeyboard;
                TDApi.ReplyMarkup keyboardMarkup = null;

                if (req.TELEGRAM_KEYBOARD_TYPE != TelegramKeyboardTypeEnum.None)
                {
                    keyboardMarkup = TelegramUtils.keyboards[req.TELEGRAM_KEYBOARD_TYPE];
                    if (req.TELEGRAM_KEYBOARD_TYPE == TelegramKeyboardTypeEnum.telegramStoreKeyboard)
                    {
                        keyboardType = operationTypeEnum.stockAmount;
                    }
                }


                var relevantMessage = await TelegramSocial.Bot.SendMessageWithCreatePrivateChat(
                pc.CHAT_ID,
                new TDApi.InputMessagePhoto(
                    new TDApi.InputFileLocal(req.TELEGRAM_FILE_TO_SEND_PATH), null, null, 0, 0,
                    new TDApi.FormattedText(req.REQUEST_TEXT, null), false, null, false),
                -1,
                false,
                false,
                keyboardMarkup);

                if (relevantMessage.SendingState is TDApi.MessageSendingStatePending)
                {
                    relevantMessage.Id = await TelegramSocial.Bot.WaitForMessageSucceedState(pc.CHAT_ID, relevantMessage.Id);
                }

                if (relevantMessage != null)
                {
                    req.updateColumn(req.ID, TelegramRequestsEnum.telegramRequestStatus.ToString(), (int)TelegramRequestStatusEnum.messageSent);
                    req.updateColumn(req.ID, TelegramRequestsEnum.response_text.ToString(), relevantMessage.ToString());
                    req.updateColumn(req.ID, TelegramRequestsEnum.doneDate.ToString(), dataBaseUtils.get_server_current_dateTime());
                    var messageType = TelegramUtils.GetMessageType(relevantMessage);
                    var messageText = TelegramUtils.GetMessageText(relevantMessage);
                    var messageDate = DateTimeOffset.FromUnixTimeSeconds(relevantMessage.Date).DateTime;

                    tlc.insert(
                        _botToken: TelegramSocial.Bot.BotToken,
                        _botName: TelegramSocial.Bot.MyProfileName,
                        _botID: TelegramSocial.Bot.MyProfile.Id,
                        _chatID: relevantMessage.ChatId,
                        _messageType: (int)messageType,
                        _SendOrReceive: smsTypeEnum.Sent,
                        _messageText: messageText,
                        _messagePicturePath: "",
                        _MessageStatus: BELNOREL.Enums.smsStatusEnum.success,
                        messageDate
                    );
                    tmrc.insert(
                        _personID: pc.ID,
                        _chatID: pc.CHAT_ID,
                        _messageID: relevantMessage.Id,
                        _refID: req.REF_ID,
                        _refType: req.REF_TYPE,
                        _operationType: keyboardType,
                        _entryDate: messageDate
                    );
                }
            }
            catch (Exception ex)
            {
                req.updateColumn(req.ID, TelegramRequestsEnum.telegramRequestStatus.ToString(), (int)TelegramRequestStatusEnum.Failure);
                req.updateColumn(req.ID, TelegramRequestsEnum.errorText.ToString(), "Telegram Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Text variant of the robot send. The person is loaded only inside IsPersonExistForRobot,
        /// and the body comes from STRING_TEXT rather than REQUEST_TEXT. Nothing is sent when the
        /// chat id resolves to -1 or 0.
        /// </summary>
        private async Task SendRobotTextAsync(TelegramRequestsClass req)
        {
            try
            {
                personClass pc = new();
                telegramMessageReferenceClass tmrc = new();
                telegramLogClass tlc = new telegramLogClass();
                if (!IsPersonExistForRobot(req.PERSON_ID, req, ref pc))
                {
                    return;
                }

                operationTypeEnum keyboardType = operationTypeEnum.noKeyboard;
                TDApi.ReplyMarkup keyboardMarkup = null;

                if (req.TELEGRAM_KEYBOARD_TYPE != TelegramKeyboardTypeEnum.None)
                {
                    keyboardMarkup = TelegramUtils.keyboards[req.TELEGRAM_KEYBOARD_TYPE];
                    if (req.TELEGRAM_KEYBOARD_TYPE == TelegramKeyboardTypeEnum.telegramStoreKeyboard)
                    {
                        keyboardType = operationTypeEnum.stockAmount;
                    }
                }



                if (pc.CHAT_ID != -1 && pc.CHAT_ID != 0)
                {
                    var relevantMessage = await TelegramSocial.Bot.SendMessageWithCreatePrivateChat(
                        pc.CHAT_ID,
                        TelegramUtils.GetSimpleInputMessageText(req.STRING_TEXT),
                        -1,
                        false,
                        false,
                        keyboardMarkup);

                    if (relevantMessage.SendingState is TDApi.MessageSendingStatePending)
                    {
                        relevantMessage.Id = await TelegramSocial.Bot.WaitForMessageSucceedState(pc.CHAT_ID, relevantMessage.Id);
                    }

                    if (relevantMessage != null)
                    {
                        req.updateColumn(req.ID, TelegramRequestsEnum.telegramRequestStatus.ToString(), (int)TelegramRequestStatusEnum.messageSent);
                        req.updateColumn(req.ID, TelegramRequestsEnum.response_text.ToString(), relevantMessage.ToString());
                        req.updateColumn(req.ID, TelegramRequestsEnum.doneDate.ToString(), dataBaseUtils.get_server_current_dateTime());
                        var messageType = TelegramUtils.GetMessageType(relevantMessage);
                        var messageText = TelegramUtils.GetMessageText(relevantMessage);
                        var messageDate = DateTimeOffset.FromUnixTimeSeconds(relevantMessage.Date).DateTime;

                        tlc.insert(
                            _botToken: TelegramSocial.Bot.BotToken,
                            _botName: TelegramSocial.Bot.MyProfileName,
                            _botID: TelegramSocial.Bot.MyProfile.Id,
                            _chatID: relevantMessage.ChatId,
                            _messageType: (int)messageType,
                            _SendOrReceive: smsTypeEnum.Sent,
                            _messageText: messageText,
                            _messagePicturePath: "",
                            _MessageStatus: BELNOREL.Enums.smsStatusEnum.success,
                            messageDate
                        );
                        tmrc.insert(
                            _personID: pc.ID,
                            _chatID: pc.CHAT_ID,
                            _messageID: relevantMessage.Id,
                            _refID: req.REF_ID,
                            _refType: req.REF_TYPE,
                            _operationType: keyboardType,
                            _entryDate: messageDate
                        );

                    }
                }
            }
            catch (Exception ex)
            {
                req.updateColumn(req.ID, TelegramRequestsEnum.telegramRequestStatus.ToString(), (int)TelegramRequestStatusEnum.Failure);
                req.updateColumn(req.ID, TelegramRequestsEnum.errorText.ToString(), "Telegram Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Loads the person into pc and then reads the person's mobile rows, closing that
        /// connection in a finally block. The first row whose ChatIDs converts to a positive Int32
        /// supplies CHAT_ID. Example: rows "0" and "123" give 123. Text that does not convert
        /// throws, and the sender's catch marks the request Failure.
        /// </summary>
        private bool IsPersonExistForRobot(int personID, TelegramRequestsClass req, ref personClass pc)
        {
            if (!pc.select(req.PERSON_ID, true,false))
            {
                req.updateColumn(
                    req.ID,
                    TelegramRequestsEnum.telegramRequestStatus.ToString(),
                    (int)TelegramRequestStatusEnum.Failure);
                req.updateColumn(req.ID,
                    TelegramRequestsEnum.errorText.ToString(),
                    "این مشتری در لیست مشتریان شما قرار ندارد");
                return false;
            }
            PersonSMSMobilesClass psmc = new();
            psmc.openConnection();
            List<PersonSMSMobilesClass> psmcList = new();
            try
            {
                psmcList = psmc.getList
                (
                    psmc.selectRelToPersonID(req.PERSON_ID)
                );
            }
            finally
            {
                psmc.closeConnection();
            }

            var greaterChatIDs = psmcList.Where(x => Convert.ToInt32(x.ChatIDs) > 0);
            if (!greaterChatIDs.Any())
            {
                req.updateColumn(
                    req.ID,
                    TelegramRequestsEnum.telegramRequestStatus.ToString(),
                    (int)TelegramRequestStatusEnum.Failure);
                req.updateColumn(req.ID,
                    TelegramRequestsEnum.errorText.ToString(),
                    "این مشتری عضو ربات نیست");
                return false;
            }

            pc.CHAT_ID = Convert.ToInt64(greaterChatIDs.First().ChatIDs);
            return true;
        }

        /// <summary>
        /// Returns a blank string unless the request asks for a signature and config has a
        /// non-blank one. Example: the signature "Thanks" becomes CRLF, a space, CRLF, then
        /// "Thanks".
        /// </summary>
        private string GetSignature(TelegramRequestsClass req)
        {
            if (!req.HAS_TELEGRAM_SIGNATURE || string.IsNullOrWhiteSpace(config.TELEGRAM_SIGNATURE))
            {
                return "";
            }
            else
            {
                return "\r\n \r\n" + config.TELEGRAM_SIGNATURE;
            }

        }

        /// <summary>
        /// Sends a photo or document through the user client. Nothing is written when the client
        /// does not exist. CheckUserExistence resolves the recipient and marks the request itself
        /// when none is found. On success the status, the message text stored in errorText, and the
        /// done date are written. On failure Failure is written and the exception is rethrown to
        /// ProcessRequestAsync.
        /// </summary>
        private async Task SendTelegramyarImageOrDocumentAsync(TelegramRequestsClass req)
        {
            string errorMessage = "";
            bool hasError = false;
            if (TelegramSocial.Client.Client == null)
            {
                return;
            }

            try
            {
                var user = await CheckUserExistence(req);

                if (user == null)
                {
                    return;
                }
                Path.GetFileName(req.TELEGRAM_FILE_TO_SEND_PATH);
                TDApi.Message tdMessage = null;
                if (req.TELEGRAM_REQUEST_TYPE == TelegramRequestTypeEnum.TelegramyarImage)
                {
                    tdMessage = await TelegramSocial.Client.SendPhoto(
                        user.Id, req.TELEGRAM_FILE_TO_SEND_PATH, req.STRING_TEXT + GetSignature(req));
                }
                else if (req.TELEGRAM_REQUEST_TYPE == TelegramRequestTypeEnum.TelegramyarDoc)
                {
                    tdMessage = await TelegramSocial.Client.SendDocument(
                        user.Id, req.TELEGRAM_FILE_TO_SEND_PATH, req.STRING_TEXT + GetSignature(req));
                }
                if (tdMessage != null)
                {
                    req.updateColumn(req.ID, TelegramRequestsEnum.telegramRequestStatus.ToString(), (int)TelegramRequestStatusEnum.messageSent);
                    req.updateColumn(req.ID, TelegramRequestsEnum.errorText.ToString(), tdMessage.ToString());
                    req.updateColumn(req.ID, TelegramRequestsEnum.doneDate.ToString(), dataBaseUtils.get_server_current_dateTime());
                }
            }
            catch (Exception ex)
            {
                hasError = true;
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive, BELNOREL.ExceptionHandling.subErrors.ProcessRequest_TelegramyarReceiveImageOrDoc, ex);
                req.updateColumn(req.ID, TelegramRequestsEnum.telegramRequestStatus.ToString(), (int)TelegramRequestStatusEnum.Failure);
                req.updateColumn(req.ID, TelegramRequestsEnum.errorText.ToString(), ex.Message);
                req.updateColumn(req.ID, TelegramRequestsEnum.doneDate.ToString(), dataBaseUtils.get_server_current_dateTime());
                errorMessage = ex.Message;
                throw ex;
            }
            finally
            {
                // Runs on every exit after the client check. For wrapup-log references it appends
                // a timestamped send line, plus the error text when there is one, to the log
                // description. The send date is set only when no exception occurred.
                if (req.REF_TYPE == refTypeEnum.wrapupLog)
                {
                    DateTime now = dataBaseUtils.get_server_current_dateTime();
                    WrapupLogClass wlc = new();
                    wlc.select(req.REF_ID);
                    wlc.updateColumn(
                        req.REF_ID,
                        WrapupLogEnum.descriptionLog.ToString(),
                        wlc.DESCRIPTION_LOG + "\r\n" + LogHelper.EmptyClass.GetLogTime(now) + " - " +
                        (hasError ? "ارسال با خطا مواجه شد \r\n" : "ارسال شد ") + errorMessage);
                    if (!hasError)
                    {
                        wlc.updateColumn(req.REF_ID, WrapupLogEnum.sendDate.ToString(), now);
                    }
                }
            }
        }

        private async Task<TDApi.User> CheckUserExistence(TelegramRequestsClass req)
        {
            // The chat id stored for the person's mobile is tried first;
            // otherwise the contact is imported through a new sign-up request.
            TDApi.User user = null;
            bool exist = false;

            try
            {
                var psmc = new PersonSMSMobilesClass();
                // Uses the stored chat id only when the phone number matches a row with a
                // non-blank ChatIDs. Lookup failures other than flood control are logged and fall
                // through to importing the contact.
                if (psmc.SelectByPhone(req.MOBILE) && !string.IsNullOrWhiteSpace(psmc.ChatIDs))
                {
                    try
                    {
                        user = await TelegramSocial.Client.GetUser(Convert.ToInt64(psmc.ChatIDs));
                        exist = user != null;
                    }
                    catch (InvalidCastException ice)
                    {
                        GlobalLogHelper.AddLog("ChatIDs is not correctly formed.");
                        BELNOREL.ExceptionManager.ErrorManager.writeError(ice);
                    }
                    // TooManyRequestException is a real flood-control signal — let it
                    // propagate so the caller's WaitForFlood handles it.
                    catch (BELNOREL.Telegram.TooManyRequestException)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        GlobalLogHelper.AddLog("Some unknown exception has been occured.");
                        BELNOREL.ExceptionManager.ErrorManager.writeError(ex);
                    }
                }

                if (!exist)
                {
                    // Register a sign-up request for the mobile and import the contact.
                    TelegramRequestsClass tmpReq = new TelegramRequestsClass();
                    // The sign-up row copies the original request's person, file, keyboard,
                    // reference and future-send fields. When the first name is blank the mobile is
                    // used as the first name. The row is reloaded by its new id so ImportContact
                    // gets a complete record.
                    var tempID = tmpReq.insert(
                        TelegramRequestTypeEnum.SignUp,
                        $"-نام {req.FIRST_NAME} {req.LAST_NAME} -موبایل {req.MOBILE}",
                        string.IsNullOrWhiteSpace(req.FIRST_NAME) ? req.MOBILE : req.FIRST_NAME,
                        req.LAST_NAME,
                        req.MOBILE,
                        "",
                        TelegramRequestStatusEnum.ReadyToSend,
                        req.PERSON_ID,
                        req.TELEGRAM_FILE_TO_SEND_PATH,
                        req.TELEGRAM_KEYBOARD_TYPE,
                        req.REF_ID,
                        req.REF_TYPE,
                        req.IS_FUTURE,
                        false,
                        req.FUTURE_SEND_DATE);
                    tmpReq.select(tempID);

                    user = await ImportContact(tmpReq, true);

                    // A failed import marks the original request Failure with a not-reachable
                    // message and a done date. Returning null then makes the caller skip the send.
                    if (user == null)
                    {
                        req.updateColumn(req.ID,
                            TelegramRequestsEnum.telegramRequestStatus.ToString(),
                            (int)TelegramRequestStatusEnum.Failure);
                        req.updateColumn(req.ID,
                            TelegramRequestsEnum.errorText.ToString(),
                            "ارسال پیام به این شماره مقدور نمی‌باشد." +
                            " احتمالا عضو تلگرام نیست");
                        req.updateColumn(req.ID,
                            TelegramRequestsEnum.doneDate.ToString(),
                            dataBaseUtils.get_server_current_dateTime());
                    }
                }
                return user;
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(
                    BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive,
                    BELNOREL.ExceptionHandling.subErrors.CheckUserExistence,
                    ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns the first user in the import result's user list, or null when the result is
        /// missing or the list is empty. Every exception is logged and turned into null, so errors
        /// from the import, flood control included, never reach the caller.
        /// </summary>
        private async Task<TDApi.User> ImportContact(TelegramRequestsClass req, bool createUser)
        {
            try
            {
                var accountResult = await TelegramSocial.Client.ContactHandler.ImportContacts(req, createUser);
                if (accountResult != null && accountResult.Item2.Count > 0)
                    return accountResult.Item2[0];
                return null;

            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(ex);
                return null;
            }
        }

        /// <summary>
        /// Fires every 5 seconds while sending is on. It skips while paused or unavailable, and
        /// starts the worker only if it is idle and some account is connected. The
        /// TelegramyarIsExecuting flag inside the worker covers the time after IsBusy has already
        /// cleared.
        /// </summary>
        private void reqTimer_Tick(object sender, EventArgs e)
        {
            if (watchersPausedForDatabaseFailure) return;
            if (!DatabaseConnectionCoordinator.Instance.IsAvailable) return;
            try
            {
                if (!bgwRequest.IsBusy
                    && AnySocialMediaConnected())
                    bgwRequest.RunWorkerAsync();
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.IsConnectivityError(ex))
            {
                StopWatchersDueToDatabaseFailure(ex);
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive, BELNOREL.ExceptionHandling.subErrors.timer1_Tick, ex);
            }
        }

        /// <summary>
        /// Counts as connected if the Telegram client or bot holds an authorization, or if the
        /// WhatsApp number passes IS_MobileNumber. Eitaa, Bale and Rubika are not considered.
        /// Connectivity errors pause the watchers and give false, and any other exception
        /// propagates to the tick handler.
        /// </summary>
        private bool AnySocialMediaConnected()
        {
            try
            {
                if (TelegramSocial.Client.HaveAuthorization || TelegramSocial.Bot.HaveAuthorization)
                {
                    return true;
                }

                if (ConfigWrapper.Instance.WhatsappPhoneNumber.IS_MobileNumber())
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.IsConnectivityError(ex))
            {
                StopWatchersDueToDatabaseFailure(ex);
                return false;
            }
        }

        /// <summary>
        /// Formatting runs later through BeginInvoke using the captured event args. Empty cells
        /// return before anything is reset. Otherwise, local text drawing and back color are reset,
        /// dates are shown as Shamsi, the type number is mapped to its name, and the status is
        /// named and coloured: green when sent, red when failed, transparent otherwise.
        /// </summary>
        private void dgvTelegramRequests_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    if (string.IsNullOrEmpty(e.CellElement.Value?.ToString())) return;
                    e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                    e.CellElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                    switch (e.Column.Name)
                    {
                        case "entryDate":
                            e.CellElement.Text = toolsSpace.tools.miladiToShamsiString((DateTime)e.CellElement.Value, false, true);
                            break;
                        case "doneDate":
                            e.CellElement.Text = toolsSpace.tools.miladiToShamsiString((DateTime)e.CellElement.Value, false, true);
                            break;
                        case "telegramRequestType":
                            // A value that fails to parse leaves 0, which is then looked up as
                            // enum value 0.
                            int.TryParse(e.CellElement.Value.ToString(), out int value);
                            e.CellElement.Text = trtem.getName((TelegramRequestTypeEnum)value, trTypeList);
                            break;
                        case "telegramRequestStatus":
                            e.CellElement.Text = trsem.getName((TelegramRequestStatusEnum)(e.CellElement.Value), trStatusList);
                            if ((TelegramRequestStatusEnum)e.CellElement.Value == TelegramRequestStatusEnum.messageSent)
                            {
                                e.CellElement.BackColor = Color.LightGreen;
                            }
                            else if ((TelegramRequestStatusEnum)e.CellElement.Value == TelegramRequestStatusEnum.Failure)
                            {
                                e.CellElement.BackColor = Color.PaleVioletRed;
                            }
                            else
                            {
                                e.CellElement.BackColor = Color.Transparent;
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    BELNOREL.ExceptionManager.ErrorManager.writeError(ex);
                }
            }));

        }


        private void btnTelegramRequestSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Enter pressed in any control reaches this handler
        /// and runs a search.
        /// </summary>
        private void frmTelegramSendReceive_KeyDown(object sender, KeyEventArgs e)
        {
            if (BELNOREL.Tools.KeyTools.IsKey(Keys.Enter, e))
            {
                btnTelegramRequestSearch_Click(null, null);
            }
        }

        private void btnRefreshRequests_Click(object sender, EventArgs e)
        {
            search();
        }

        /// <summary>
        /// Enabled at design time with a 15-second interval. It rebuilds the main bot keyboard only
        /// when the bot's handler is a TelegramBotManager. It skips while paused but does not check
        /// availability first, relying on the connectivity catch instead.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (watchersPausedForDatabaseFailure) return;
            try
            {
                if (TelegramSocial.Bot.MessageHandler is TelegramBotManager)
                {
                    (TelegramSocial.Bot.MessageHandler as TelegramBotManager).MainTelegramKeyboards =
                        TelegramUtils.CreateMainTelegramKeyboard();
                }
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.IsConnectivityError(ex))
            {
                StopWatchersDueToDatabaseFailure(ex);
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmTelegramSendReceive, BELNOREL.ExceptionHandling.subErrors.keyBoard_Tick, ex);
            }
        }

        /// <summary>
        /// This is a toggle, not a refresh. Load and timerRetryLogin_Tick both call it, so each of
        /// those calls flips the automatic refresh and its button image.
        /// </summary>
        private void btnRefreshTables_Click(object sender, EventArgs e)
        {
            // Toggle the automatic table refresh.
            if (refreshTablesTimer.Enabled)
            {
                refreshTablesTimer.Stop();
                btnRefreshTables.Image = Properties.Resources.refresh_play_16x16_2;
            }
            else
            {
                refreshTablesTimer.Start();
                btnRefreshTables.Image = Properties.Resources.refresh_pause_25x25_1;
            }
        }

        /// <summary>
        /// For data cells the menu is rebuilt with resend and delete items. Each item's Tag takes
        /// the first selected row's id, but both click handlers read SelectedRows again and act on
        /// every selected row.
        /// </summary>
        private void dgvTelegramRequests_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            e.ContextMenu.Font = new Font("Tahoma", 8.25f);
            if (e.ContextMenuProvider is GridDataCellElement cellElement)
            {
                (e.ContextMenu).Items.Clear();
                RadMenuItem rbi = new RadMenuItem();
                rbi.Text = "ارسال مجدد";
                rbi.Click += RiReSend_Click;
                rbi.Tag = dgvTelegramRequests.SelectedRows[0].Cells["ID"].Value;
                RadMenuItem rbiDelete = new RadMenuItem();
                rbiDelete.Text = "حذف";
                rbiDelete.Click += RiDelete_Click;
                rbiDelete.Tag = dgvTelegramRequests.SelectedRows[0].Cells["id"].Value;
                e.ContextMenu.Items.Add(rbi);
                e.ContextMenu.Items.Add(rbiDelete);
            }
        }

        /// <summary>
        /// After confirmation, each selected request goes back to ReadyToSend with its processing
        /// block released, its error text cleared and its entry date set to the server time. A
        /// search then refreshes the grid.
        /// </summary>
        private void RiReSend_Click(object sender, EventArgs e)
        {
            if (dgvTelegramRequests.SelectedRows.Count == 0) return;
            if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به ارسال مجدد این سطر (ها) هستید؟") == DialogResult.Yes)
            {
                var ids = dgvTelegramRequests.SelectedRows.Select(x => Convert.ToInt32(x.Cells["ID"].Value)).ToList();
                TelegramRequestsClass trc = new();
                foreach (var id in ids)
                {
                    trc.updateColumn(id, TelegramRequestsEnum.telegramRequestStatus.ToString(), TelegramRequestStatusEnum.ReadyToSend);
                    trc.updateColumn(id, TelegramRequestsEnum.ProcessingBlock.ToString(), false);
                    trc.updateColumn(id, TelegramRequestsEnum.errorText.ToString(), "");
                    trc.updateColumn(id, TelegramRequestsEnum.entryDate.ToString(), dataBaseUtils.get_server_current_dateTime());
                }
                search();
            }
        }

        /// <summary>
        /// After confirmation, each selected request row is deleted by id and the grid is refreshed
        /// through search().
        /// </summary>
        private void RiDelete_Click(object sender, EventArgs e)
        {
            if (dgvTelegramRequests.SelectedRows.Count == 0) return;
            if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف این سطر (ها) هستید؟") == DialogResult.Yes)
            {
                var ids = dgvTelegramRequests.SelectedRows.Select(x => Convert.ToInt32(x.Cells["id"].Value)).ToList();
                TelegramRequestsClass trc = new();
                foreach (var id in ids)
                {
                    trc.delete(id);
                }
                search();
            }
        }

        private void AlertTimer_Tick(object sender, EventArgs e)
        {
            if (alert != "")
            {
                showAlert(alertType, alert);
                alert = "";
            }
        }

        /// <summary>
        /// Enabled at design time with a 10-second interval. It stops itself while paused or once
        /// sending is running. Otherwise it flips table refresh and retries the start. A start that
        /// succeeds stops this timer, and one that fails starts it again.
        /// </summary>
        private void timerRetryLogin_Tick(object sender, EventArgs e)
        {
            if (watchersPausedForDatabaseFailure)
            {
                timerRetryLogin.Stop();
                return;
            }
            btnRefreshTables_Click(null, null);
            if (IsRunning == false)
            {
                btnStartStop_Click(null, null);
            }
            else
            {
                timerRetryLogin.Stop();
            }
        }

        private void FrmTelegramSendReceive_Deactivate(object sender, EventArgs e)
        {
            // Saves the grid column layout whenever the form loses focus. Load restores it with
            // LoadLayout.
            dgvTelegramRequests.SaveLayout();
        }

    }
}
