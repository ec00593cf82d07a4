/*
 * Runs the SMS login window. On load it fills in the saved credentials, shows the process bitness
 * and the version, and, when automatic login is on, counts down one tick per second before calling
 * the handler for the last-used login mode. login() signs in to the web panel, the GSM modem or
 * both, according to the submit type read once in the constructor. On success it builds the
 * transmitter and receiver scheduled tasks, hides itself, shows the single FrmSmsMessagesDetails
 * and saves the settings; that form's Start and Stop buttons drive the two tasks. A
 * database-availability event restarts stopped tasks, and the form also acts as the web device's
 * login mediator by asking for an OTP.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ExceptionManager;
using BELNOREL.SMS;
using BELNOREL.SMS.Strategies.Drivers;
using BELNOREL.Tools;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using System;
using smsManager.Properties;
using smsManager.Strategies.ScheduledTasks;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms;
using BELNOREL.Enums;
using toolsSpace;

namespace smsManager
{
    public partial class frmLogin : RadForm, BELNOREL.SMS.Strategies.Abstraction.ILoginInteractionMediator
    {
        /// <summary>
        /// Set by login(): true after a successful device login, or after any login(true) call that
        /// skips the device login. It is not reset at entry, so a thrown exception leaves the
        /// earlier value. frmLogin_Activated reads it to send the user back to the details form.
        /// </summary>
        public bool ok = false;
        /// <summary>
        /// When true, Load still starts the countdown, but a successful login neither hides this
        /// form nor shows the details form; the settings are still saved.
        /// </summary>
        public bool cancelAutomaticLogin = false;
        /// <summary>
        /// Defaults to true, so closing the window only hides it. Only a false value lets the close
        /// go ahead and unsubscribes every handler.
        /// </summary>
        public bool cancelClose = true;

        /// <summary>
        /// One details form is created with this form and reused for every login. Its Start and
        /// Stop buttons control the tasks below, and its IsSendReceiveStarted gates the restart
        /// after the database comes back.
        /// </summary>
        FrmSmsMessagesDetails frm = new FrmSmsMessagesDetails();
        /// <summary>
        /// Seconds left in the automatic-login countdown, counted down by aSecondTimer_Tick. It is
        /// never set back to 10, so once it reaches 0 any later run of the timer logs in on its
        /// first tick.
        /// </summary>
        int loginTimer = 10;

        /// <summary>
        /// Fixed for the form's lifetime. It selects the branch in login() and, for GSMModem, locks
        /// the credential boxes in Load.
        /// </summary>
        private readonly SmsServiceType _smsSubmitType;
        /// <summary>
        /// {0} takes the remaining seconds during a Just_SMS countdown, for example loginTimer 10
        /// gives the text with (10).
        /// </summary>
        private const string BtnLoginText = "ورود پیامکی ({0})";

        /// <summary>
        /// Stays null until an SMS login succeeds. The web branch creates it with no device; the
        /// GSM and HyperMode branches pass the GSM device.
        /// </summary>
        Strategies.ScheduledTasks.ScheduledTaskBase smsTransmitter;
        Strategies.ScheduledTasks.ScheduledTaskBase smsReceiver;

        /// <summary>
        /// Handlers are attached right after InitializeComponent, because the buttons and timer
        /// they reference only exist from then on.
        /// </summary>
        public frmLogin()
        {
            InitializeComponent();
            ManageEventsSubscription(subscribe: true);

            //read from database that which type of gateway and messenger is active.
            _smsSubmitType = MessengerDeviceBus.GetSmsSubmitType(null);


        }

        /// <summary>
        /// Keeps attaching and detaching symmetric. The coordinator is a shared Instance, so its
        /// AvailabilityChanged subscription would hold this form alive until it is removed here.
        /// The login button is wired to btnJustTelegram_Click, which runs the Just_SMS path.
        /// </summary>
        private void ManageEventsSubscription(bool subscribe)
        {
            if (subscribe)
            {
                Load += frmLogin_Load;
                FormClosing += frmLogin_FormClosing;
                btnLoginJustSMS.Click += btnJustTelegram_Click;
                btnDBConfig.Click += btnDBConfig_Click;
                aSecondTimer.Tick += aSecondTimer_Tick;
                Activated += frmLogin_Activated;

                DatabaseConnectionCoordinator.Instance.AvailabilityChanged +=
                    DatabaseConnectionCoordinator_AvailabilityChanged;
            }
            else
            {
                Load -= frmLogin_Load;
                FormClosing -= frmLogin_FormClosing;
                btnLoginJustSMS.Click -= btnJustTelegram_Click;
                btnDBConfig.Click -= btnDBConfig_Click;
                aSecondTimer.Tick -= aSecondTimer_Tick;
                Activated -= frmLogin_Activated;

                DatabaseConnectionCoordinator.Instance.AvailabilityChanged -=
                    DatabaseConnectionCoordinator_AvailabilityChanged;
            }
        }

        // ------------------ Restart the SMS watchers when the database becomes available again. -------------------- //

        private void DatabaseConnectionCoordinator_AvailabilityChanged(object sender, EventArgs e)
        {
            // Only the change to available matters; losing the database needs no action here.
            if (!DatabaseConnectionCoordinator.Instance.IsAvailable)
                return;

            // The event may be raised off the UI thread. BeginInvoke queues the restart on the
            // form's thread without blocking the raising thread.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(EnsureSmsWatchersRunningAfterDatabaseRestore));
                return;
            }

            EnsureSmsWatchersRunningAfterDatabaseRestore();
        }

        /// <summary>
        /// The availability check is repeated because the queued call runs later, and the database
        /// may have gone down again in between.
        /// </summary>
        private void EnsureSmsWatchersRunningAfterDatabaseRestore()
        {
            // Reconnect sms watchers that running after a database crash.

            if (!DatabaseConnectionCoordinator.Instance.IsAvailable)
                return;

            // Nothing is restarted unless the user has started sending and receiving on the
            // details form.
            if (frm == null || !frm.IsSendReceiveStarted)
                return;

            bool watcherRestarted = false;

            // Each task is restarted on its own only if it exists and is not running. StartAsync
            // runs on the thread pool and is not awaited, so this method returns at once.
            if (smsTransmitter != null && !smsTransmitter.IsRunning)
            {
                GlobalLogHelper.AddLog("[smsManager][frmLogin] Database restored; restarting SmsTransmitter.");

                Task.Run(async () =>
                {
                    await smsTransmitter.StartAsync().ConfigureAwait(false);
                });

                watcherRestarted = true;
            }

            if (smsReceiver != null && !smsReceiver.IsRunning)
            {
                GlobalLogHelper.AddLog("[smsManager][frmLogin] Database restored; restarting SmsReceiver.");

                Task.Run(async () =>
                {
                    await smsReceiver.StartAsync().ConfigureAwait(false);
                });

                watcherRestarted = true;
            }

            // The flag only chooses which log line is written when both tasks were already running
            // or absent.
            if (!watcherRestarted)
            {
                GlobalLogHelper.AddLog(
                    "[smsManager][frmLogin] Database restored; SMS watchers already running.");
            }
        }

        // ---------------------------------------------------------------------------------------------------------- //


        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The mode is stored before the module check, so the next automatic login replays this
            // button even if this attempt stops at the check. It is saved to disk only by a later
            // Settings.Save call.
            Properties.Settings.Default.LastLoginMode = LoginModeEnum.SMS_Telegram;

            // Login is refused only when neither the web nor the GSM module is active; either one
            // is enough.
            if (!MessengerDeviceBus.WebSmsModuleIsActive() && !MessengerDeviceBus.GsmSmsModuleIsActive())
            {
                tools.showMessageBox("خطا", "افزونه پیامک برای شما فعال نیست، برای فعالسازی تماس بگیرید", false, "");
                return;
            }

            login();
        }

        private static void ShowLoginError(MessageStatus status)
        {
            ShowLoginError(FormatLoginApiError(status));
        }

        private static void ShowLoginError(string? apiError)
        {
            tools.showErrorMessageBox("خطا در ورود", apiError, false);
        }

        /// <summary>
        /// Joins the return code and message without repeating the code. For example, code 101 with
        /// message Invalid user gives 101, a line break, then Invalid user. The message Error 101
        /// already holds 101, so it is returned alone. A null status gives an empty string.
        /// </summary>
        private static string FormatLoginApiError(MessageStatus? status)
        {
            if (status == null) return string.Empty;

            var code = status.RETURN_CODE ?? string.Empty;
            var message = status.MESSAGE ?? string.Empty;

            if (string.IsNullOrEmpty(code)) return message;
            if (string.IsNullOrEmpty(message)) return code;
            if (message.IndexOf(code, StringComparison.Ordinal) >= 0) return message;
            return code + "\r\n" + message;
        }

        // ----------------------- Login ---------------------------------- //

        // 1-> SMS login.
        // 2-> telegram login.

        private void login(bool justTelegram = false, bool justSMS = false)
        {
            // justSMS is only written to this log line. The path taken depends on justTelegram and
            // _smsSubmitType alone.
            System.Diagnostics.Stopwatch loginStopwatch = System.Diagnostics.Stopwatch.StartNew();
            GlobalLogHelper.AddLog(string.Format(
                "[smsManager][frmLogin] Login started. justTelegram={0}, justSMS={1}, smsSubmitType={2}, automatic={3}.",
                justTelegram,
                justSMS,
                _smsSubmitType,
                Properties.Settings.Default.LoginAutomatically));

            // Stopping the countdown first means a manual click during it cancels the pending
            // automatic login, and an automatic login cannot fire twice.
            aSecondTimer.Stop();

            // The lower-cased comparison rejects admin in any letter case before any device is
            // created.
            if (txtUser.Text.ToLower() == "admin")
            {
                GlobalLogHelper.AddLog("[smsManager][frmLogin] Login aborted because username is admin.");
                tools.showMessageBox("خطا", "نام کاربری شما اشتباه است", false, "");
                return;
            }


            try
            {
                // The button stays disabled during the synchronous login calls, so Enter (it is
                // the AcceptButton) or a second click cannot start another attempt. The finally
                // block enables it again.
                btnLoginJustSMS.Enabled = false;
                // This process-wide setting stops HTTP requests from sending the Expect:
                // 100-continue header. It affects every later request in the process, not just
                // this login.
                ServicePointManager.Expect100Continue = false;
                if (!justTelegram)
                {
                    MessageStatus webSmsStatus = new MessageStatus();
                    MessageStatus gsmStatus = new MessageStatus();
                    switch (_smsSubmitType)
                    {
                        // The default label routes every submit type not listed below to the web
                        // panel.
                        case SmsServiceType.SmsWeb:
                        default:
                        {
                            GlobalLogHelper.AddLog("[smsManager][frmLogin] Creating web SMS device.");
                            // The form is passed as the ILoginInteractionMediator, so the web
                            // device can call RequestOtp during its login. The GSM devices get
                            // null.
                            ISMS webDevice =
                                SmsFactory.GetInstance().CreateMessenger(new SmsConfig()
                                {
                                    Username = txtUser.Text,
                                    Password = txtPass.Text
                                }, this);

                            // With automatic login, the saved credentials are first checked with
                            // TestCredentials on the device cast to MizbanPayamakVer2. Login is
                            // called only when that check fails, so that its status can carry the
                            // API error shown to the user.
                            if (Properties.Settings.Default.LoginAutomatically)
                            {
                                GlobalLogHelper.AddLog("[smsManager][frmLogin] Testing saved web SMS credentials.");
                                if ((webDevice as MizbanPayamakVer2).TestCredentials())
                                {
                                    webSmsStatus.STATUS = smsStatusEnum.ارسال_با_موفقیت_ثبت_شد
                                        ;
                                }
                                else
                                {
                                    GlobalLogHelper.AddLog(
                                        "[smsManager][frmLogin] TestCredentials failed. Calling webDevice.Login for API error details.");
                                    webSmsStatus = webDevice.Login();
                                    GlobalLogHelper.AddLog(string.Format(
                                        "[smsManager][frmLogin] webDevice.Login after failed TestCredentials. Status={0}, ReturnCode={1}.",
                                        webSmsStatus.STATUS,
                                        webSmsStatus.RETURN_CODE));
                                }
                            }
                            else
                            {
                                GlobalLogHelper.AddLog("[smsManager][frmLogin] Calling webDevice.Login.");
                                webSmsStatus = webDevice.Login();
                                GlobalLogHelper.AddLog(string.Format(
                                    "[smsManager][frmLogin] webDevice.Login returned. Status={0}, ReturnCode={1}.",
                                    webSmsStatus.STATUS,
                                    webSmsStatus.RETURN_CODE));
                            }

                            if (webSmsStatus.STATUS == smsStatusEnum.ارسال_با_موفقیت_ثبت_شد)
                            {
                                GlobalLogHelper.AddLog("[smsManager][frmLogin] Creating web SMS scheduled tasks.");
                                // The web path gives the transmitter no device and gives the
                                // receiver the web device with no GSM device.
                                smsTransmitter =
                                    ScheduledTaskFactory.Factory.CreateSmsTransmitter(null);
                                smsReceiver =
                                    ScheduledTaskFactory.Factory.CreateSmsReceiver(webDevice, null, _smsSubmitType);
                                ok = true;
                            }
                            else
                            {
                                ShowLoginError(webSmsStatus);
                                ok = false;
                            }

                            break;
                        }
                        case SmsServiceType.GSMModem:
                        {
                            GlobalLogHelper.AddLog("[smsManager][frmLogin] Creating GSM SMS device.");
                            // The GSM device takes its port and number from ConfigWrapper, not
                            // from the text boxes. This is why Load disables those boxes for
                            // GSMModem.
                            ISMS gsmDevice =
                                SmsFactory.GetInstance().CreateMessenger(new SmsConfig()
                                {
                                    PortNo = ConfigWrapper.Instance.PortNo,
                                    SmsNumber = ConfigWrapper.Instance.GsmNo
                                }, null);

                            GlobalLogHelper.AddLog("[smsManager][frmLogin] Calling gsmDevice.Login.");
                            gsmStatus = gsmDevice.Login();
                            GlobalLogHelper.AddLog(string.Format(
                                "[smsManager][frmLogin] gsmDevice.Login returned. Status={0}, ReturnCode={1}.",
                                gsmStatus.STATUS,
                                gsmStatus.RETURN_CODE));
                            if (gsmStatus.STATUS == smsStatusEnum.ارسال_با_موفقیت_ثبت_شد)
                            {
                                GlobalLogHelper.AddLog("[smsManager][frmLogin] Creating GSM SMS scheduled tasks.");
                                smsTransmitter =
                                    ScheduledTaskFactory.Factory.CreateSmsTransmitter(gsmDevice);
                                smsReceiver =
                                    ScheduledTaskFactory.Factory.CreateSmsReceiver(null, gsmDevice, _smsSubmitType);
                                ok = true;
                            }
                            else
                            {
                                ShowLoginError(gsmStatus);
                                ok = false;
                            }

                            break;
                        }
                        case SmsServiceType.enHyperMode:
                        {
                            GlobalLogHelper.AddLog("[smsManager][frmLogin] Creating HyperMode SMS devices.");
                            ISMS webDevice =
                                SmsFactory.GetInstance().CreateMessenger(new SmsConfig()
                                {
                                    Username = txtUser.Text,
                                    Password = txtPass.Text
                                }, this);

                            ISMS gsmDevice =
                                SmsFactory.GetInstance().CreateMessenger(new SmsConfig()
                                {
                                    PortNo = ConfigWrapper.Instance.PortNo,
                                    SmsNumber = ConfigWrapper.Instance.GsmNo
                                }, null);

                            // With automatic login, the web status is marked successful without
                            // contacting the panel. The GSM device still logs in every time.
                            if (Properties.Settings.Default.LoginAutomatically)
                            {
                                GlobalLogHelper.AddLog("[smsManager][frmLogin] HyperMode automatic web login is enabled.");
                                webSmsStatus.STATUS = smsStatusEnum.ارسال_با_موفقیت_ثبت_شد
                                    ;
                            }
                            else
                            {
                                GlobalLogHelper.AddLog("[smsManager][frmLogin] HyperMode calling webDevice.Login.");
                                webSmsStatus = webDevice.Login();
                                GlobalLogHelper.AddLog(string.Format(
                                    "[smsManager][frmLogin] HyperMode webDevice.Login returned. Status={0}, ReturnCode={1}.",
                                    webSmsStatus.STATUS,
                                    webSmsStatus.RETURN_CODE));
                            }

                            GlobalLogHelper.AddLog("[smsManager][frmLogin] HyperMode calling gsmDevice.Login.");
                            gsmStatus = gsmDevice.Login();
                            GlobalLogHelper.AddLog(string.Format(
                                "[smsManager][frmLogin] HyperMode gsmDevice.Login returned. Status={0}, ReturnCode={1}.",
                                gsmStatus.STATUS,
                                gsmStatus.RETURN_CODE));

                            // HyperMode needs both logins to succeed. Sending goes through the GSM
                            // device, and receiving is given both devices.
                            if (webSmsStatus.STATUS == smsStatusEnum.ارسال_با_موفقیت_ثبت_شد && gsmStatus.STATUS == smsStatusEnum.ارسال_با_موفقیت_ثبت_شد)
                            {
                                GlobalLogHelper.AddLog("[smsManager][frmLogin] Creating HyperMode SMS scheduled tasks.");
                                smsTransmitter = ScheduledTaskFactory.Factory.CreateSmsTransmitter(gsmDevice);
                                smsReceiver =
                                    ScheduledTaskFactory.Factory.CreateSmsReceiver(webDevice, gsmDevice,
                                        _smsSubmitType);
                                ok = true;
                            }
                            else
                            {
                                // Both sides are shown, each prefixed by its channel, so the user
                                // can see which one failed. A successful side shows its own code
                                // and message too.
                                ShowLoginError("Web: " + FormatLoginApiError(webSmsStatus) +
                                               "\r\nGSM: " + FormatLoginApiError(gsmStatus));
                                ok = false;
                            }

                            break;
                        }
                    }
                }
                else
                {
                    // A login(true) call skips every device login and leaves smsTransmitter and
                    // smsReceiver as they were, possibly null.
                    ok = true;
                }

                if (ok)
                {
                    if (!cancelAutomaticLogin)
                    {
                        // Hiding is queued with BeginInvoke, so it runs after this handler returns
                        // rather than in the middle of the login call.
                        BeginInvoke(new MethodInvoker(Hide));
                        frm.StartButtonClicked += FrmSmsMessageDetails_StartButtonClicked;
                        frm.StopButtonClicked += FrmSmsMessageDetails_StopButtonClicked;
                        frm.Show();
                    }



                    // Settings are saved only after a successful login, so a failed attempt never
                    // overwrites the stored credentials or the automatic-login choice. The panel
                    // password is kept encrypted for the current Windows user (DPAPI), and
                    // ReadSavedSmsPassword turns it back into the text.
                    Properties.Settings.Default.SmsUserName = txtUser.Text;
                    // Protect uses no extra entropy (null) and the CurrentUser scope, so
                    // ReadSavedSmsPassword must pass the same values to Unprotect. Base64 lets the
                    // byte blob fit in a string setting.
                    Properties.Settings.Default.SmsPassword = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(txtPass.Text), null, DataProtectionScope.CurrentUser));
                    Properties.Settings.Default.LoginAutomatically = chxAutomaticLogin.Checked;
                    Properties.Settings.Default.Save();
                }
            }
            catch (COMException)
            {
                // COM failures show a fixed driver message, and WebException shows a connection
                // message. Any other exception is logged and passed to ErrorManager without a
                // message box from this method.
                GlobalLogHelper.AddLog("[smsManager][frmLogin] COMException during login.");
                tools.showMessageBox("خطا", "درایور دستگاه شما به درستی نصب نشده است. لطفا نسبت به حذف نرم افزار سامانه پشت زمینه چاپیار و نصب مجدد آن اقدام فرمایید.", false, "");
            }
            catch (WebException)
            {
                GlobalLogHelper.AddLog("[smsManager][frmLogin] WebException during login.");
                tools.showMessageBox("خطا", "خطا در ارتباط با اینترنت. لطفا اتصال اینترنت خود را بررسی نمایید", false, "");
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[smsManager][frmLogin] Exception during login. Type=" + ex.GetType().Name + ", Message=" + ex.Message);
                ErrorManager.writeError(ex);

            }
            finally
            {
                loginStopwatch.Stop();
                GlobalLogHelper.AddLog(string.Format(
                    "[smsManager][frmLogin] Login finished. ok={0}, elapsedMs={1}.",
                    ok,
                    loginStopwatch.ElapsedMilliseconds));
                // The button is re-enabled on every exit path, including exceptions, when the web
                // or GSM module is active.
                btnLoginJustSMS.Enabled = MessengerDeviceBus.WebSmsModuleIsActive() ||
                                          MessengerDeviceBus.GsmSmsModuleIsActive();
            }
        }

        /// <summary>
        /// The null-conditional calls stop only the tasks a successful SMS login created.
        /// </summary>
        private void FrmSmsMessageDetails_StopButtonClicked(object? sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("[smsManager][frmLogin] Stop clicked for SMS scheduled tasks.");
            smsTransmitter?.Stop();
            smsReceiver?.Stop();
        }

        /// <summary>
        /// Both tasks start at the same time on the thread pool and are not awaited, so the handler
        /// returns at once. Neither is checked for null here.
        /// </summary>
        private void FrmSmsMessageDetails_StartButtonClicked(object? sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("[smsManager][frmLogin] Start clicked for SMS scheduled tasks.");
            Task.Run(async () =>
            {
                await smsTransmitter.StartAsync().ConfigureAwait(false);
            });

            Task.Run(async () => { await smsReceiver.StartAsync().ConfigureAwait(false); });
        }

        #region Event handlers

        private void frmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one, which decides the
                // footer label.
                if (IntPtr.Size == 8)
                    lblx86x64.Text = "x64";
                else
                    lblx86x64.Text = "x86";


                txtUser.Text = Properties.Settings.Default.SmsUserName;
                // The saved password is decrypted here; older plain-text values come back
                // unchanged.
                txtPass.Text = ReadSavedSmsPassword();
                chxAutomaticLogin.Checked = Properties.Settings.Default.LoginAutomatically;

                // The version label shows the registry value's ToString. Any failure here is
                // caught below, which leaves the later steps of Load unrun.
                lblVersion.Text = RegistryClass.GetRegistry(RegistryVariables.SMSManagerVersion).ToString();
                btnLoginJustSMS.Enabled = MessengerDeviceBus.WebSmsModuleIsActive() ||
                                          MessengerDeviceBus.GsmSmsModuleIsActive();

                if (_smsSubmitType == SmsServiceType.GSMModem)
                {
                    // The GSM path ignores the user name and password, so the boxes are locked and
                    // the alert label, hidden in the designer, is shown.
                    txtUser.Enabled = txtPass.Enabled = false;
                    lblGSMAlert.Visible = true;
                }

                // The countdown starts when automatic login is saved as on or when
                // cancelAutomaticLogin is true.
                if (Properties.Settings.Default.LoginAutomatically || cancelAutomaticLogin)
                {
                    aSecondTimer.Start();
                }


            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }

        /// <summary>
        /// The saved panel password, decrypted. A password saved before it was kept encrypted is
        /// no DPAPI blob and is returned as it stands; the next successful login saves it
        /// encrypted.
        /// </summary>
        private static string ReadSavedSmsPassword()
        {
            string saved = Properties.Settings.Default.SmsPassword;
            try
            {
                // A password saved in plain text either fails Base64 parsing (FormatException) or
                // parses but is not a DPAPI blob for this user (CryptographicException). In both
                // cases the stored text is returned.
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(saved), null, DataProtectionScope.CurrentUser));
            }
            catch (FormatException)
            {
                return saved;
            }
            catch (CryptographicException)
            {
                return saved;
            }
        }

        private void frmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The details form gets the same close rule, so both windows either hide or really
            // close together.
            frm.CancelClose = cancelClose;

            if (cancelClose)
            {
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                e.Cancel = false;
                ManageEventsSubscription(subscribe: false);
            }
        }

        /// <summary>
        /// After a successful login, bringing this window forward hides it again and shows the
        /// details form instead.
        /// </summary>
        private void frmLogin_Activated(object? sender, EventArgs e)
        {
            if (ok)
            {
                this.Hide();
                frm?.Show();
            }
        }


        private void aSecondTimer_Tick(object sender, EventArgs e)
        {
            // Math.Max treats a negative count as 0 too. With loginTimer at 10 and the designer's
            // 1000 ms interval, ticks 1 to 10 count down from 10 to 0, and the login fires on the
            // 11th tick, about 11 seconds after the start.
            if (Math.Max(0, loginTimer) == 0)
            {
                aSecondTimer.Stop();
                // The stored mode picks which button handler to replay. Each handler writes
                // LastLoginMode again and repeats its module check before logging in.
                switch (Properties.Settings.Default.LastLoginMode)
                {
                    case LoginModeEnum.SMS_Telegram:
                        btnLogin_Click(null, null);
                        break;
                    case LoginModeEnum.Just_SMS:
                        btnJustTelegram_Click(null, null);
                        break;
                    case LoginModeEnum.Just_Telegram:
                        btnLoginJustTelegram_Click(null, null);
                        break;
                }
            }
            else
            {
                switch (Properties.Settings.Default.LastLoginMode)
                {
                    case LoginModeEnum.Just_SMS:
                        // Only the Just_SMS mode shows the countdown, on the login button. The
                        // value is formatted first and then decremented, so the first tick shows
                        // (10).
                        btnLoginJustSMS.Text = string.Format(BtnLoginText, loginTimer--);
                        break;
                    default:
                        loginTimer--;
                        break;
                }
            }
        }
        #endregion Event handlers

        #region Button's events

        private void btnLoginJustTelegram_Click(object? sender, EventArgs e)
        {
            Properties.Settings.Default.LastLoginMode = LoginModeEnum.Just_Telegram;

            // The Telegram module is checked through ProgramSetting, unlike the SMS handlers,
            // which ask MessengerDeviceBus.
            if (!BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.Telegram))
                tools.showMessageBox("خطا", "افزونه تلگرام برای شما فعال نیست، برای فعالسازی تماس بگیرید", false, "");
            else
                login(true);
        }

        private void btnJustTelegram_Click(object? sender, EventArgs e)
        {
            Properties.Settings.Default.LastLoginMode = LoginModeEnum.Just_SMS;

            if (!MessengerDeviceBus.WebSmsModuleIsActive() && !MessengerDeviceBus.GsmSmsModuleIsActive())
            {
                tools.showMessageBox("خطا", "افزونه پیامک برای شما فعال نیست، برای فعالسازی تماس بگیرید", false, "");
                return;
            }

            // Runs the normal SMS login for _smsSubmitType; justSMS does not change the branch
            // taken.
            login(false, justSMS: true);
        }

        private void btnDBConfig_Click(object? sender, EventArgs e)
        {
            // The settings dialog is modal and is disposed by the using declaration once
            // ShowDialog returns.
            using var frmRenveriaDBConfig = new frmDBConfig(null,
                configurationSectionEnum: frmDBConfig.ConfigurationSectionEnum.ConnectionStrings);
            frmRenveriaDBConfig.ShowDialog();
        }

        #endregion Button's events

        /// <summary>
        /// Called through the ILoginInteractionMediator interface by the web device this form was
        /// passed to. It blocks on a modal FrmOtp and returns whatever EnteredOtp holds once the
        /// dialog closes.
        /// </summary>
        public string RequestOtp()
        {
            var frmOtp = new BELNOREL.UserControls.DialogForms.FrmOtp();
            frmOtp.ShowDialog();
            return frmOtp.EnteredOtp;
        }
    }
}
