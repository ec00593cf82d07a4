/*
 * Runs as a hidden tray host for the other windows. On load it waits until the database
 * coordinator reports a connection, showing the connection settings dialog if needed. It then
 * checks the program version, opens the login form and pre-creates the messaging and reporting
 * windows according to the active modules. It also starts two scheduled tax tasks when their
 * configuration passes the readiness checks. The tax task fields, the details form and the
 * user-stop flag are shared by the start/stop toggle, the tray command and the completion
 * callbacks that refresh the details form's running indicator.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ExceptionHandling;
using BELNOREL.Tools;

namespace smsManager
{
    public partial class frmEnter : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Stays empty until InitializeAsync reads it once the database is available, so an upgrade
        /// started from the tray before then gets an empty code.
        /// </summary>
        private string productCode = "";
        /// <summary>
        /// Null until InitializeAsync creates it; the open handlers return early while it is null.
        /// </summary>
        public frmLogin loginForm = null;
        private frmTelegramSendReceive frmTelegram = null;
        /// <summary>
        /// Created with the field, before the constructor body runs, so it exists even when the
        /// reports module is inactive; the close-all handler uses it without a null check.
        /// </summary>
        public frmManageWrapupReporting frmReporting = new frmManageWrapupReporting();
        private BELNOREL.ChapyarForms.FrmTaxCollectorDetails frmTaxCollectorDetails = null;
        /// <summary>
        /// Both tasks are created lazily by RunTaxCollectorService and then reused across every
        /// later stop and restart.
        /// </summary>
        private smsManager.Strategies.ScheduledTasks.ScheduledTaskBase taxTransmitter = null;
        private smsManager.Strategies.ScheduledTasks.ScheduledTaskBase taxStatusInquirer = null;
        /// <summary>
        /// Set by the details form's toggle. While true, the form shows the service as stopped even
        /// if a task is still winding down, and BtnOpenTaxCollector_Click does not restart the
        /// tasks.
        /// </summary>
        private volatile bool taxCollectorStopRequestedByUser;

        public frmEnter()
        {
            InitializeComponent();

            // Subscribed at construction so that availability changes arriving before or after
            // Load refresh the tray tooltip.
            BELNOREL.ChapyarBT.DatabaseConnectionCoordinator.Instance.AvailabilityChanged += DatabaseConnectionCoordinator_AvailabilityChanged;
        }

        
        /// <summary>
        /// The event may be raised off the UI thread, so the update is queued onto the form's
        /// thread with BeginInvoke.
        /// </summary>
        private void DatabaseConnectionCoordinator_AvailabilityChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)UpdateTrayConnectionStatus);
                return;
            }

            UpdateTrayConnectionStatus();
        }

        /// <summary>
        /// Picks one of two tooltip texts from the coordinator's current IsAvailable value.
        /// </summary>
        private void UpdateTrayConnectionStatus()
        {
            if (BELNOREL.ChapyarBT.DatabaseConnectionCoordinator.Instance.IsAvailable)
            {
                this.niMain.Text = "سامانه پشت زمینه چاپیار";
            }
            else
            {
                this.niMain.Text = "سامانه پشت زمینه — در حال اتصال به پایگاه داده...";
            }
        }

        /// <summary>
        /// Checks run in order: module active, client id present, then signing material. Token mode
        /// needs a certificate name; otherwise a certificate file path is required. For example,
        /// with token mode off and a file path set, the result is true without touching any device.
        /// </summary>
        private bool TaxCollectorIsReady()
        {
            if (!BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.TaxCollectorModule))
                return false;

            if (string.IsNullOrEmpty(BELNOREL.ChapyarBT.ConfigWrapper.Instance.TaxClientId))
                return false;

            if (BELNOREL.ChapyarBT.ConfigWrapper.Instance.UseTokenToSigning)
            {
                if (string.IsNullOrEmpty(BELNOREL.ChapyarBT.ConfigWrapper.Instance.CertificateSignatureName))
                {
                    return false;
                }
            }
            else if (string.IsNullOrEmpty(BELNOREL.ChapyarBT.ConfigWrapper.Instance.TaxCrtFilePath))
                return false;

            // In token mode, building a PKCS#11 signatory is the real check. The token library
            // path is resolved against the startup folder, and any exception is logged and turns
            // into false.
            if (BELNOREL.ChapyarBT.ConfigWrapper.Instance.UseTokenToSigning)
            {
                try
                {
                    // The signatory itself is discarded; only successful creation matters here.
                    _ = new TaxCollectData.Library.Factories.Pkcs11SignatoryFactory().Create(BELNOREL.ChapyarBT.ConfigWrapper.Instance.CertificateSignatureName
                        , System.IO.Path.Combine(Application.StartupPath, BELNOREL.ChapyarBT.ConfigWrapper.Instance.TokenLib),
                        BELNOREL.ChapyarBT.ConfigWrapper.Instance.SignatureTokenPinCode);

                    return true;
                }
                catch (Exception)
                {
                    BELNOREL.GlobalLogHelper.AddLog("The token device is not connected or not accessible with the provided parameter " + BELNOREL.ChapyarBT.ConfigWrapper.Instance.CertificateSignatureName);
                    return false;
                }
            }
            return true;

        }

        private void frmEnter_Load(object sender, EventArgs e)
        {
            // Started without awaiting; InitializeAsync catches its own exceptions, so none escape
            // from the Load handler.
            _ = InitializeAsync();
        }

        private async Task InitializeAsync()
        {
            try
            {
                Hide();

                UpdateTrayConnectionStatus();

                // ConfigureAwait(true) resumes on the UI thread, which the form creation below
                // requires.
                await EnsureDatabaseAvailableAsync().ConfigureAwait(true);

                productCode = BELNOREL.ChapyarBT.dataBaseInfo.ProductCode;

                // A false result shows a message and then the modal upgrade dialog; startup
                // continues after the dialog closes either way.
                if (!new BELNOREL.ChapyarBT.ProgramSetting.programVersion().setProgramVersion(productCode))
                {
                    toolsSpace.tools.showMessageBox("خطا", "حتما نرم افزار را ارتقا دهید");
                    using (BELNOREL.ChapyarForms.frmUpgradeChapyar frmU = new BELNOREL.ChapyarForms.frmUpgradeChapyar())
                    {
                        frmU.productCode = productCode;
                        frmU.ShowDialog();
                    }
                }

                loginForm = new frmLogin();
                loginForm.Show();

                // The messaging item is hidden only when all five modules are inactive. When any
                // is active but the OS check fails, neither branch runs, and the item's click
                // handler shows the OS warning instead.
                if (!BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.TelegramRelation) &&
                    !BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.InstagramRelation) &&
                    !BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.ViberRelation) &&
                    !BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.TelegramSim) &&
                    !BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.WhatsappSim))
                {
                    btnOpenTelegramToolStripMenuItem.Visible = false;
                }
                else if (IsCompatibleOS())
                {
                    EnsureTelegramFormInitialized();
                    btnOpenTelegramToolStripMenuItem.Visible = true;
                    // frmTelegram can still be null here if its construction hit a connectivity
                    // error. Show followed by Hide creates the window while leaving it hidden.
                    if (frmTelegram != null)
                    {
                        frmTelegram.Show();
                        frmTelegram.Hide();
                    }
                }

                if (!BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.ViewReports))
                {
                    btnReportingToolStripMenuItem.Visible = false;
                }
                else
                {
                    btnReportingToolStripMenuItem.Visible = true;
                    // Reuses the click handler to create and show the reporting window, then hides
                    // it straight away.
                    btnReportingToolStripMenuItem_Click(null, null);
                    frmReporting.Hide();
                }

                tsmiProgramVersion.Text = "نسخه " + RegistryClass.GetRegistry(RegistryVariables.SMSManagerVersion).ToString();

                // When the checks fail, no tax form is built here; the tray command builds it
                // later on demand.
                if (TaxCollectorIsReady())
                {
                    PrepareTaxCollectorDetailsForm();

                    RunTaxCollectorService();
                }

                // Hidden again, since the dialogs and windows shown above may have brought this
                // form forward.
                Hide();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.frmEnter, subErrors.smsManagerContexMenuStrip, ex);
                // Any startup failure is logged and Close is queued with BeginInvoke rather than
                // called from inside this handler.
                BeginInvoke((MethodInvoker)Close);
            }
        }

        /// <summary>
        /// CancelClose is set true here and reset to false only by the close-all command.
        /// </summary>
        private void PrepareTaxCollectorDetailsForm()
        {
            frmTaxCollectorDetails = new BELNOREL.ChapyarForms.FrmTaxCollectorDetails();
            frmTaxCollectorDetails.StartButtonClick += FrmTaxCollectorDetails_StartButtonClick;
            frmTaxCollectorDetails.CancelClose = true;
        }

        /// <summary>
        /// Acts as a toggle. If either task is running, the flag is set, both tasks are stopped and
        /// the form shows stopped. Otherwise the flag is cleared and both tasks are started.
        /// </summary>
        private void FrmTaxCollectorDetails_StartButtonClick(object sender, EventArgs e)
        {
            if (AnyTaxCollectorServiceIsRunning())
            {
                taxCollectorStopRequestedByUser = true;
                taxTransmitter?.Stop();
                taxStatusInquirer?.Stop();
                frmTaxCollectorDetails.SetServiceRunningState(false);
                return;
            }

            taxCollectorStopRequestedByUser = false;
            RunTaxCollectorService();
        }

        /// <summary>
        /// A task that has not been created yet counts as not running.
        /// </summary>
        private bool AnyTaxCollectorServiceIsRunning()
        {
            return (taxTransmitter?.IsRunning == true) ||
                   (taxStatusInquirer?.IsRunning == true);
        }

        /// <summary>
        /// Creates missing tasks, then starts only those whose IsRunning is false, so repeated
        /// calls do not start a running task again. Each start is observed so its completion
        /// updates the form.
        /// </summary>
        private void RunTaxCollectorService()
        {
            if (taxTransmitter == null)
                taxTransmitter = smsManager.Strategies.ScheduledTasks.ScheduledTaskFactory.Factory.CreateTaxDataTransmitter();

            if (taxStatusInquirer == null)
                taxStatusInquirer = smsManager.Strategies.ScheduledTasks.ScheduledTaskFactory.Factory.CreateTaxStatusInquirer();

            if (!taxTransmitter.IsRunning)
            {
                ObserveTaxCollectorService(taxTransmitter.StartAsync());
            }

            if (!taxStatusInquirer.IsRunning)
            {
                ObserveTaxCollectorService(taxStatusInquirer.StartAsync());
            }

            // Reports running if at least one of the two tasks reports running after the start
            // calls.
            frmTaxCollectorDetails?.SetServiceRunningState(AnyTaxCollectorServiceIsRunning());
        }

        private void ObserveTaxCollectorService(Task serviceTask)
        {
            // The continuation runs on the thread pool when the task ends for any reason. Reading
            // Exception marks a fault as observed, so it is not raised later as an unobserved task
            // exception.
            serviceTask.ContinueWith(completedTask =>
            {
                if (completedTask.IsFaulted)
                {
                    _ = completedTask.Exception;
                }

                SynchronizeTaxCollectorServiceState();
            }, TaskScheduler.Default);
        }

        /// <summary>
        /// Runs on a thread-pool thread. The field is copied to a local so a later reassignment
        /// cannot change the form in use. BeginInvoke needs a live handle, so missing, disposed or
        /// handle-less forms are skipped.
        /// </summary>
        private void SynchronizeTaxCollectorServiceState()
        {
            BELNOREL.ChapyarForms.FrmTaxCollectorDetails form = frmTaxCollectorDetails;
            if (form == null || form.IsDisposed || !form.IsHandleCreated)
            {
                return;
            }

            try
            {
                form.BeginInvoke((Action)(() =>
                {
                    if (!form.IsDisposed)
                    {
                        // The user's stop request wins over a task that is still reporting
                        // running.
                        bool serviceRunning = !taxCollectorStopRequestedByUser && AnyTaxCollectorServiceIsRunning();
                        form.SetServiceRunningState(serviceRunning);
                    }
                }));
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// When loginForm.ok is true the login window is shown with zero opacity and no taskbar
        /// entry; otherwise it is shown fully visible. Activate is called in both cases.
        /// </summary>
        private void btnOpenSMSManager_Click(object sender, EventArgs e)
        {
            if (loginForm == null)
                return;
            if (loginForm.ok)
            {
                loginForm.Opacity = 0;
                loginForm.ShowInTaskbar = false;
            }
            else
            {
                loginForm.Opacity = 1;
                loginForm.ShowInTaskbar = true;
            }
            loginForm.Show();
            loginForm.Activate();


        }

        /// <summary>
        /// Clears the cancel-close flag on each child form that exists before closing this form.
        /// </summary>
        private void btnClosesmsManager_Click(object sender, EventArgs e)
        {
            if (loginForm != null)
                loginForm.cancelClose = false;
            frmReporting.cancelClose = false;
            if (frmTelegram != null)
                frmTelegram.cancelClose = false;
            if (frmTaxCollectorDetails != null)
                frmTaxCollectorDetails.CancelClose = false;
            Close();
        }

        /// <summary>
        /// The tray double-click and the main button both route to the same open handler.
        /// </summary>
        private void niMain_DoubleClick(object sender, EventArgs e)
        {
            btnOpenSMSManager_Click(null, null);
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            using (BELNOREL.ChapyarForms.frmUpgradeChapyar frmU = new BELNOREL.ChapyarForms.frmUpgradeChapyar())
            {
                frmU.productCode = productCode;
                frmU.ShowDialog();
            }
        }

        private void btnFrmSMSManager_Click(object sender, EventArgs e)
        {
            btnOpenSMSManager_Click(null, null);
        }

        /// <summary>
        /// Enabled with a 10-second interval in the designer; the first tick stops it and does
        /// nothing else.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
        }

        /// <summary>
        /// Monitoring is started before the availability check. When the database is unavailable,
        /// the message and the modal config dialog come first, then the method waits for the
        /// coordinator to report availability.
        /// </summary>
        private async Task EnsureDatabaseAvailableAsync()
        {
            BELNOREL.ChapyarBT.DatabaseConnectionCoordinator.Instance.StartMonitoring();

            if (BELNOREL.ChapyarBT.DatabaseConnectionCoordinator.Instance.IsAvailable)
            {
                return;
            }

            PromptDatabaseUnavailable(null);

            await BELNOREL.ChapyarBT.DatabaseConnectionCoordinator.Instance.WaitUntilAvailableAsync().ConfigureAwait(true);
        }

        /// <summary>
        /// Creates the window at most once. Connectivity errors during construction are handled and
        /// leave the field null; other exceptions reach the caller.
        /// </summary>
        private void EnsureTelegramFormInitialized()
        {
            if (frmTelegram != null)
                return;

            try
            {
                frmTelegram = new frmTelegramSendReceive();
            }
            catch (Exception ex) when (BELNOREL.ChapyarBT.DatabaseConnectionCoordinator.IsConnectivityError(ex))
            {
                HandleDatabaseConnectionFailure(ex, subErrors.TelegramOperation);
            }
        }

        /// <summary>
        /// The OS check comes first, so older systems get a warning and no window is created.
        /// </summary>
        private void btnOpenTelegramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsCompatibleOS())
            {
                toolsSpace.tools.showMessageBox("هشدار", "امکان استفاده از افزونه‌ی تلگرامیار در ویندوز‌های کمتر از Windows 10 وجود ندارد.");
                return;
            }

            try
            {
                EnsureTelegramFormInitialized();
                if (frmTelegram == null)
                    return;

                frmTelegram.Show();
            }
            catch (Exception ex) when (BELNOREL.ChapyarBT.DatabaseConnectionCoordinator.IsConnectivityError(ex))
            {
                HandleDatabaseConnectionFailure(ex, subErrors.TelegramOperation);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.frmEnter, subErrors.TelegramOperation, ex);
                toolsSpace.tools.showMessageBox("خطا", "باز کردن افزونه پیام‌رسان با خطا مواجه شد.");
            }
        }
        /// <summary>
        /// Logs only when an exception is given; the startup path passes null and just shows the
        /// message and the config dialog.
        /// </summary>
        private void PromptDatabaseUnavailable(Exception ex, subErrors subError = subErrors.smsManagerContexMenuStrip)
        {
            if (ex != null)
            {
                ErrorHandler.writeError(classEnum.frmEnter, subError, ex);
            }

            toolsSpace.tools.showMessageBox("خطا", "ارتباط با پایگاه داده برقرار نشد. نام سرور، نام پایگاه داده و اطلاعات ورود را بررسی کنید.");

            ShowSmsManagerDbConfigForm();
        }



        /// <summary>
        /// Lets the coordinator react to the connectivity failure before the user is prompted.
        /// </summary>
        private void HandleDatabaseConnectionFailure(Exception ex, subErrors subError)
        {
            BELNOREL.ChapyarBT.DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex);
            PromptDatabaseUnavailable(ex, subError);
        }

        /// <summary>
        /// The dialog's callback saves the current connection string to user settings and tests it.
        /// After the dialog closes, the connection is tested again whether or not the callback ran.
        /// </summary>
        private void ShowSmsManagerDbConfigForm()
        {
            using (BELNOREL.ChapyarForms.frmDBConfig frmChapyarDbConfig = new BELNOREL.ChapyarForms.frmDBConfig(() =>
            {
                Properties.Settings.Default.chapYarConnectionString = BELNOREL.ChapyarBT.dataBaseInfo.ConnectionString;
                Properties.Settings.Default.Save();
                BELNOREL.ChapyarBT.DatabaseConnectionCoordinator.Instance.TryTestConnection(out _);
            }, BELNOREL.ChapyarForms.frmDBConfig.ConfigurationSectionEnum.Chapyar))
            {
                frmChapyarDbConfig.ShowDialog();
            }

            BELNOREL.ChapyarBT.DatabaseConnectionCoordinator.Instance.TryTestConnection(out _);
        }

        /// <summary>
        /// Compares the reported OS version with 10.0; for example, 6.3 returns false.
        /// </summary>
        private bool IsCompatibleOS()
        {
            Version minVersion = Version.Parse("10.0");
            if (Environment.OSVersion.Version >= minVersion)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Repeats the module check because this handler is also called directly during startup;
        /// failures are only logged.
        /// </summary>
        private void btnReportingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (mySettingClass.isModuleActive(ModulesEnum.ViewReports))
                {
                    frmReporting.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.frmEnter, subErrors.ReportingOperation, ex);
            }
        }

        /// <summary>
        /// Order: module check, readiness check, lazy form creation, restart unless the user
        /// stopped the tasks, then show. For example, after a stop from the toggle, reopening shows
        /// the form in the stopped state without restarting the tasks.
        /// </summary>
        private void BtnOpenTaxCollector_Click(object sender, EventArgs e)
        {
            if (!BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.TaxCollectorModule))
            {
                toolsSpace.tools.showMessageBox("خطا", "این افزونه برای شما فعال نیست. برای فعالسازی با دفتر تماس بگیرید");
                return;
            }

            if (!TaxCollectorIsReady())
            {
                toolsSpace.tools.showMessageBox("خطا", "تنظیمات اتصال به سامانه مودیان را انجام دهید و یا از اتصال توکن سخت‌افزاری به همین سیستم مطمئن شوید");
                return;
            }

            if (frmTaxCollectorDetails == null)
            {
                PrepareTaxCollectorDetailsForm();
            }

            if (!taxCollectorStopRequestedByUser)
            {
                RunTaxCollectorService();
            }
            else
            {
                frmTaxCollectorDetails.SetServiceRunningState(false);
            }

            frmTaxCollectorDetails.Show();
        }

    }
}
