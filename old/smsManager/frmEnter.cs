/*
 * Runs as a hidden background form whose only visible surface is a tray icon. On load it checks
 * that the database is reachable, translates the updater's texts, checks the program version and
 * shows the login form. For each active module it shows, then at once hides, the sync, Telegram or
 * reporting form. The tray menu items and the two large buttons lead to the same open handlers.
 * The updater event handlers write the status menu item's text and icon and share two fields,
 * updateErrorMessage and updateReady, which the status item reads when clicked to show the last
 * error or install the update.
 */
#region

using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BELNOREL.SMS;
using BELNOREL.Telegram;
using BELNOREL.Tools;
using mChapyar;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Telerik.WinControls.UI;
using toolsSpace;
using wyDay.Controls;

#endregion

namespace smsManager
{
    public partial class frmEnter : RadForm
    {
        private ContextMenuStrip trayContextMenu;
        private ToolStripMenuItem btnOpenSMSManager;
        private ToolStripMenuItem btnOpenSyncPanel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem btnClosesmsManager;
        private NotifyIcon niMain;
        private ToolStripMenuItem btnUpgrade;
        private RadButton btnFrmSync;
        private RadButton btnFrmSMSManager;
        private AutomaticUpdater automaticUpdater1;
        private Timer timer1;
        private ToolStripMenuItem btnOpenTelegramToolStripMenuItem;
        private ToolStripMenuItem tsmiProgramVersion;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsmiUpdateStatus;
        /// <summary>
        /// Stays empty until Load copies dataBaseInfo.productCode into it; the upgrade form gets
        /// whatever value it holds at that moment.
        /// </summary>
        private string productCode = "";
        /// <summary>
        /// The child forms are created once, together with this form, and are then only shown and
        /// hidden, so each keeps its state between openings.
        /// </summary>
        public frmSync syncForm = new frmSync();
        public frmLogin loginForm = new frmLogin();
        public frmTelegramSendReceive frmTelegram = new frmTelegramSendReceive();
        public frmManageWrapupReporting frmReporting=new frmManageWrapupReporting();
        /// <summary>
        /// An empty string means there is no error to show. The three failure handlers set it to
        /// the error title and message joined by CRLF; the other status handlers clear it.
        /// </summary>
        private string updateErrorMessage = "";
        /// <summary>
        /// Only ReadyToBeInstalled sets this to true, and nothing in this form sets it back to
        /// false, so every later click on the status item calls InstallNow.
        /// </summary>
        private bool updateReady = false;
        private ToolStripMenuItem btnReportingToolStripMenuItem;

        public frmEnter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs its steps in a fixed order: database check, updater texts, version check,
        /// login form, module forms, then version text and Hide. Any exception that is not caught
        /// by an inner block lands in the outer catch, which logs it and closes the form.
        /// </summary>
        private void frmEnter_Load(object sender, EventArgs e)
        {
            try
            {
               
                // The connection string is written into the settings before the probe, so the
                // settings hold it even when the connection fails.
                Properties.Settings.Default.chapYarConnectionString = dataBaseInfo.ConnectionString;
                SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(dataBaseInfo.ConnectionString);
                // Sets a connect timeout of 5 seconds, so an unreachable server fails the probe
                // after about 5 seconds.
                sqlConnectionStringBuilder.ConnectTimeout = 5;
                // This connection exists only to test that the database can be reached. The
                // finally block closes it, and nothing else uses it.
                using (SqlConnection sqlConnection = new SqlConnection(sqlConnectionStringBuilder.ConnectionString))
                {
                    try
                    {
                        sqlConnection.Open();

                    }
                    catch (System.Exception exError)
                    {
                        errorHandler.writeError(classEnum.frmSMsManager_Load, subErrors.sqlConnectionErrorInfo, exError);
                        tools.showMessageBox("خطا", "ارتباط با پایگاه داده برقرار نشد");

                        // The configuration dialog is modal; whatever the user does in it, the
                        // form then closes.
                        using (frmDBConfig DBConfig = new frmDBConfig())
                        {
                            DBConfig.ShowDialog();
                            // Close cannot run while Load is still executing, so it is queued to
                            // run after Load returns. Load returns at once, so the rest of it does
                            // not run.
                            BeginInvoke(new MethodInvoker(Close));
                            return;
                        }

                    }
                    finally
                    {
                        sqlConnection.Close();
                    }
                }

                #region Updating

                // The texts are set inside their own try, so a failure here is only logged and
                // Load goes on to the version check.
                try
                {
                    automaticUpdater1.Translation.CheckForUpdatesMenu = "آیا آپدیت جدیدی وجود دارد؟";
                    automaticUpdater1.Translation.DownloadUpdateMenu = "دانلود و آپدیت کردن هم‌اکنون";
                    automaticUpdater1.Translation.InstallUpdateMenu = "نصب آپدیت‌ها هم‌اکنون";
                    automaticUpdater1.Translation.CancelUpdatingMenu = "انصراف از آپدیت";
                    automaticUpdater1.Translation.CancelCheckingMenu = "انصراف از بررسی برای آپدیت";
                    automaticUpdater1.Translation.HideMenu = "پنهان‌کردن";
                    automaticUpdater1.Translation.ViewChangesMenu = "مشاهده تغییرات در نسخه %version%";
                    automaticUpdater1.Translation.PrematureExitTitle = "نرم‌افزار به روزرسان به طور غیرمنتظره‌ای خارج شد";
                    automaticUpdater1.Translation.PrematureExitMessage = "نرم‌افزار به‌روزرسان قبل از آن‌که آپدیت کنونی به پایان برسر خارج شد";
                    automaticUpdater1.Translation.StopChecking = "لغو بررسی برای آپدیت نرم‌افزار هم‌اکنون";
                    automaticUpdater1.Translation.StopDownloading = "لغو دانلود آپدیت نرم‌افزار";
                    automaticUpdater1.Translation.StopExtracting = "لغو از حالت فشرده خارج کردن آپدیت";
                    automaticUpdater1.Translation.TryAgainLater = "تلاش مجدد بعدا";
                    automaticUpdater1.Translation.TryAgainNow = "تلاش مجدد هم‌اکنون";
                    automaticUpdater1.Translation.ViewError = "مشاهده جزییات خطا";
                    automaticUpdater1.Translation.CloseButton = "بستن";
                    automaticUpdater1.Translation.ErrorTitle = "خطا";
                    automaticUpdater1.Translation.UpdateNowButton = "به‌روزرسانی هم اکنون";
                    automaticUpdater1.Translation.ChangesInVersion = "تغییرات در نسخه %version%";
                    automaticUpdater1.Translation.FailedToCheck = "خطا در بررسی آپدیت";
                    automaticUpdater1.Translation.FailedToDownload = "خطا در دانلود آپدیت";
                    automaticUpdater1.Translation.FailedToExtract = "خطا در از حالت فشرده خارج کردن آپدیت‌ها";
                    automaticUpdater1.Translation.Checking = "بررسی آپدیت جدید";
                    automaticUpdater1.Translation.Downloading = "دانلود آپدیت";
                    automaticUpdater1.Translation.Extracting = "از حالت فشرده خارج کردن آپدیت";
                    automaticUpdater1.Translation.UpdateAvailable = "آپدیت‌ها آماده نصب شدن می‌باشند";
                    automaticUpdater1.Translation.InstallOnNextStart = "آپدیت‌ها در اجرای مجدد نرم افزار نصب خواهند شد";
                    automaticUpdater1.Translation.AlreadyUpToDate = "شما هم‌اکنون آخرین نسخه نرم‌افزار را دارید";
                    automaticUpdater1.Translation.SuccessfullyUpdated = "با موفقیت به نسخه %version% نرم افزار آپدیت شد";
                    automaticUpdater1.Translation.UpdateFailed = "خطا در نصب آپدیت";




                }
                catch (System.Exception exError)
                {
                    errorHandler.writeError(classEnum.frmSMsManager_Load,subErrors.AntMetro_Updater, exError);

                }
                #endregion
                // When setProgramVersion returns false, the user is warned and the upgrade dialog
                // opens modally. Once the dialog closes, Load carries on either way.
                productCode = dataBaseInfo.productCode;
                programVersion programVersion = new programVersion();
                if (!programVersion.setProgramVersion(productCode))
                {
                    tools.showMessageBox("خطا", "حتما نرم افزار را ارتقا دهید");
                    using (frmUpgradeChapyar frmUpgradeChapyar = new frmUpgradeChapyar())
                    {
                        frmUpgradeChapyar.productCode = productCode;
                        frmUpgradeChapyar.ShowDialog();
                    }
                }

                // The login form is shown without waiting; it is the window that the tray
                // double-click and the SMS button open again later.
                loginForm.Show();



                // When the sync module is active, the handler is called directly to show syncForm,
                // and the form is hidden right after. This way the window is created and loaded
                // once at startup but stays off screen until the user opens it.
                if (!mySettingClass.isModuleActive(ModulesEnum.syncService))
                {
                    btnOpenSyncPanel.Visible = false;
                }
                else
                {
                    btnOpenSyncPanel.Visible = true;
                    btnOpenSyncPanel_Click(null, null);
                    syncForm.Hide();
                }



                // The menu item appears when either Telegram module is active. Its click handler,
                // however, shows the form only when robotTelegara_TelegaramToDB is active, so with
                // only robotTelegara_DbToTelegaram active nothing opens and Hide acts on a form
                // that was never shown.
                if (!(mySettingClass.isModuleActive(ModulesEnum.robotTelegara_TelegaramToDB)|| mySettingClass.isModuleActive(ModulesEnum.robotTelegara_DbToTelegaram)))
                {
                    btnOpenTelegramToolStripMenuItem.Visible = false;
                }
                else
                {
                    btnOpenTelegramToolStripMenuItem.Visible = true;
                    btnOpenTelegramToolStripMenuItem_Click(null, null);
                    frmTelegram.Hide();
                }


                // Works the same way as the sync block, but for the reporting module and
                // frmReporting.
                if (!mySettingClass.isModuleActive(ModulesEnum.reportMgr))
                {
                    btnReportingToolStripMenuItem.Visible = false;
                }
                else
                {
                    btnReportingToolStripMenuItem.Visible = true;
                    btnReportingToolStripMenuItem_Click(null, null);
                    frmReporting.Hide();
                }
                // The menu text is the prefix followed by the stored version value as ToString
                // gives it.
                tsmiProgramVersion.Text = "نسخه " + RegistryClass.GetRegistry(RegistryVariables.versionNumber).ToString();
                // The designer already sets this form to opacity 0, minimized and absent from the
                // taskbar; Hide removes the window as well, so only the tray icon is left.
                Hide();
            }
            catch (System.Exception exError)
            {
                errorHandler.writeError(classEnum.frmSMsManager_Load, subErrors.promramError, exError,true);
               // Closing is queued for the same reason as in the database failure branch, because
               // Load has not returned yet.
               BeginInvoke(new MethodInvoker(Close));

            }
        }

        /// <summary>
        /// Tray double-click and the large SMS button both call this handler. When loginForm.ok is
        /// true the login window is shown fully transparent and left off the taskbar; otherwise it
        /// is opaque and listed. Either way Show and Activate bring it to the front.
        /// </summary>
        private void btnOpenSMSManager_Click(object sender, EventArgs e)
        {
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
        /// The module is checked again here because btnFrmSync stays visible whatever the settings
        /// say, so clicking it with the module inactive does nothing.
        /// </summary>
        private void btnOpenSyncPanel_Click(object sender, EventArgs e)
        {
            if (mySettingClass.isModuleActive(ModulesEnum.syncService))
            {
                syncForm.Show();
            }
        }

        /// <summary>
        /// cancelClose is cleared on all four child forms before this form closes.
        /// </summary>
        private void btnClosesmsManager_Click(object sender, EventArgs e)
        {
            loginForm.cancelClose = false;
            syncForm.cancelClose = false;
            frmTelegram.cancelClose = false;
            frmReporting.cancelClose = false;
            Close();
        }

        private void niMain_DoubleClick(object sender, EventArgs e)
        {
            btnOpenSMSManager_Click(null, null);
        }

        /// <summary>
        /// Opens the upgrade dialog modally with the product code read during Load.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            using (frmUpgradeChapyar frmUpgradeChapyar = new frmUpgradeChapyar())
            {
                frmUpgradeChapyar.productCode = productCode;
                frmUpgradeChapyar.ShowDialog();
            }
        }

        private void btnFrmSync_Click(object sender, EventArgs e)
        {
            btnOpenSyncPanel_Click(null, null);
        }

        private void btnFrmSMSManager_Click(object sender, EventArgs e)
        {
            btnOpenSMSManager_Click(null, null);
        }

        /// <summary>
        /// The designer starts this timer with a 10000 ms interval. Its first tick stops it, so it
        /// fires only once, about ten seconds after startup, and does nothing else.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
        }

        /// <summary>
        /// Every time the tray menu opens, an update check is forced. A failure is only logged, and
        /// the menu still opens.
        /// </summary>
        private void trayContextMenu_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                automaticUpdater1.ForceCheckForUpdate(true);
                automaticUpdater1.Animate = false;
            }
            catch (System.Exception exError)
            {
                
                errorHandler.writeError(classEnum.frmSMsManager_Load,subErrors.AntMetro_Updater, exError);

            }
        }

        /// <summary>
        /// Only robotTelegara_TelegaramToDB is checked here. Any exception is logged and then shown
        /// to the user as a Telegram connection error.
        /// </summary>
        private void btnOpenTelegramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
               
                    if (mySettingClass.isModuleActive(ModulesEnum.robotTelegara_TelegaramToDB))
                    {
                        frmTelegram.Show();
                    }
                
            }
            catch (System.Exception exception)
            {
                errorHandler.writeError(classEnum.frmSMsManager_Load,subErrors.Telegram, exception);
                tools.showMessageBox("خطا", "خطا در اتصال به روبات تلگرام \r\n از اتصال اینترنت خود مطمئن شود و همچنین تنظیمات ربات را به درستی وارد کنید");

            }
        }

        private void tsmiProgramVersion_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows download progress in the status item; for example, progress 42 gives the prefix
        /// followed by "42 %". The error text is cleared so that a click during the download shows
        /// nothing.
        /// </summary>
        private void automaticUpdater1_ProgressChanged(object sender, int progress)
        {
            try
            {
                tsmiUpdateStatus.Text = "در حال دانلود آپدیت " + progress + " %";
                updateErrorMessage = "";
                tsmiUpdateStatus.Image = Properties.Resources.refresh5;
            }
            catch (System.Exception exError)
            {

                errorHandler.writeError(classEnum.frmSMsManager_Load, subErrors.AntMetro_Updater, exError);
            }
        }

        /// <summary>
        /// Stores the failure title and message for tsmiUpdateStatus_Click and switches to the
        /// error icon.
        /// </summary>
        private void automaticUpdater1_UpdateFailed(object sender, FailArgs e)
        {
            try
            {
                tsmiUpdateStatus.Text = "خطا در آپدیت ";
                updateErrorMessage = e.ErrorTitle + "\r\n" + e.ErrorMessage;
                tsmiUpdateStatus.Image = Properties.Resources.error_16x16_1;
            }
            catch (System.Exception exError)
            {

                errorHandler.writeError(classEnum.frmSMsManager_Load, subErrors.AntMetro_Updater, exError);
            }
        }

        /// <summary>
        /// Both checks run on the same click. A stored error is shown first, and then, if an update
        /// is ready, InstallNow is called.
        /// </summary>
        private void tsmiUpdateStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (updateErrorMessage != "")
                {
                    tools.showMessageBox("خطا", "متن خطای آپدیت\r\n" + updateErrorMessage);
                }
                if (updateReady)
                {
                    automaticUpdater1.InstallNow();
                }
            }
            catch (System.Exception exError)
            {

                errorHandler.writeError(classEnum.frmSMsManager_Load, subErrors.AntMetro_Updater, exError,true);
            }
        }

        /// <summary>
        /// Reports that the program is up to date, clears any earlier error text and shows the ok
        /// icon.
        /// </summary>
        private void automaticUpdater1_UpToDate(object sender, SuccessArgs e)
        {
            try
            {
                tsmiUpdateStatus.Text = "شما آخرین نسخه نرم افزار را دارید";
                updateErrorMessage = "";
                tsmiUpdateStatus.Image = Properties.Resources.ok;
            }
            catch (System.Exception exError)
            {

                errorHandler.writeError(classEnum.frmSMsManager_Load, subErrors.AntMetro_Updater, exError);
            }
        }

        /// <summary>
        /// Works like UpdateFailed but with the text for a failed check; the error text comes from
        /// the same FailArgs fields.
        /// </summary>
        private void automaticUpdater1_CheckingFailed(object sender, FailArgs e)
        {
            try
            {
                tsmiUpdateStatus.Text = "خطا در بررسی آپدیت جدید";
                updateErrorMessage = e.ErrorTitle + "\r\n" + e.ErrorMessage;
                tsmiUpdateStatus.Image = Properties.Resources.error_16x16_1;
            }
            catch (System.Exception exError)
            {

                errorHandler.writeError(classEnum.frmSMsManager_Load, subErrors.AntMetro_Updater, exError);
            }
        }

        /// <summary>
        /// Marks the start of a check, which the menu's Opening handler forces each time, and
        /// clears the old error text so a click shows nothing.
        /// </summary>
        private void automaticUpdater1_BeforeChecking(object sender, BeforeArgs e)
        {
            try
            {
                tsmiUpdateStatus.Text = "بررسی آپدیت جدید";
                updateErrorMessage = "";
                tsmiUpdateStatus.Image = Properties.Resources.refresh5;
            }
            catch (System.Exception exError)
            {

                errorHandler.writeError(classEnum.frmSMsManager_Load, subErrors.AntMetro_Updater, exError);
            }
        }

        /// <summary>
        /// Runs when a download is about to begin; it sets the status text, clears the error text
        /// and uses the same refresh icon as the check.
        /// </summary>
        private void automaticUpdater1_BeforeDownloading(object sender, BeforeArgs e)
        {
            try
            {
                tsmiUpdateStatus.Text = "شروع به دانلود آپدیت جدید";
                updateErrorMessage = "";
                tsmiUpdateStatus.Image = Properties.Resources.refresh5;
            }
            catch (System.Exception exError)
            {

                errorHandler.writeError(classEnum.frmSMsManager_Load, subErrors.AntMetro_Updater, exError);
            }
        }

        /// <summary>
        /// The error text is cleared here, but the status uses the error icon to mark the
        /// cancellation.
        /// </summary>
        private void automaticUpdater1_Cancelled(object sender, EventArgs e)
        {
            try
            {
                tsmiUpdateStatus.Text = "آپدیت لغو شد.";
                updateErrorMessage = "";
                tsmiUpdateStatus.Image = Properties.Resources.error_16x16_1;
            }
            catch (System.Exception exError)
            {

                errorHandler.writeError(classEnum.frmSMsManager_Load, subErrors.AntMetro_Updater, exError);
            }
        }

        /// <summary>
        /// Sets updateReady, which is what lets a click on the status item install the update.
        /// </summary>
        private void automaticUpdater1_ReadyToBeInstalled(object sender, EventArgs e)
        {
            try
            {
                tsmiUpdateStatus.Text = "برای نصب آپدیت کلیک کنید";
                updateErrorMessage = "";
                updateReady = true;
                tsmiUpdateStatus.Image = Properties.Resources.info2;
            }
            catch (System.Exception exError)
            {

                errorHandler.writeError(classEnum.frmSMsManager_Load, subErrors.AntMetro_Updater, exError);
            }
        }

        /// <summary>
        /// Stores the download or extraction failure in the same title-and-message form as the
        /// other failure handlers.
        /// </summary>
        private void automaticUpdater1_DownloadingOrExtractingFailed(object sender, FailArgs e)
        {
            try
            {
                tsmiUpdateStatus.Text = "خطا در فشرده خارج کردن ";
                updateErrorMessage = e.ErrorTitle + "\r\n" + e.ErrorMessage;
                tsmiUpdateStatus.Image = Properties.Resources.error_16x16_1;
            }
            catch (System.Exception exError)
            {

                errorHandler.writeError(classEnum.frmSMsManager_Load, subErrors.AntMetro_Updater, exError);
            }
        }

        /// <summary>
        /// Shows the reporting form only while reportMgr is active. Exceptions are logged with the
        /// extra true argument and no message box is shown.
        /// </summary>
        private void btnReportingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (mySettingClass.isModuleActive(ModulesEnum.reportMgr))
                {
                    frmReporting.Show();
                }

            }
            catch (System.Exception exception)
            {
                errorHandler.writeError(classEnum.frmSMsManager_Load, subErrors.ManageReportModual, exception,true);


            }
        }
    }
}
