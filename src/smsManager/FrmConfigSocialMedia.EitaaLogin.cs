/*
 * Runs the Eitaa login and logout part of the social-media settings form and loads the saved
 * settings for all the messengers it configures. The login button checks the module and the mobile
 * number, then builds an auth handler through the "eitaa" factory on a background task. Each
 * EitaaAuthResult goes through RunOnUiThread into ApplyEitaaAuthResult, which shows the code,
 * password or resend controls, or ends the attempt and disposes the handler. A flood-wait block
 * records its end time and the number it applies to. eitaaCountDownTimer ticks once a second and
 * refreshes that block, the resend cooldown or the login countdown, which runs from startDate.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms;
using BELNOREL.ExceptionHandling;
using BELNOREL.Telegram.Bridge;
using BELNOREL.UserControls;
using ChapyarHelper.ToastNotification;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using static ChapyarHelper.ToastNotification.ToastManager;
using System.Threading.Tasks;
using BELNOREL.CustomeExceptions;
using BELNOREL.ChapyarForms;
using System.Net.Http;
using System.Text.Json;
using System.IO;
using Newtonsoft.Json;
using Telegram.Td.Api;
using smsManager.Strategies.Infrastructure;
using BELNOREL.Telegram;
using System.Threading;
using System.Runtime.CompilerServices;
using smsManager.Strategies.Services;
using BELNOREL.IChapyarBT;

namespace smsManager
{
    public partial class FrmConfigSocialMedia : RadForm
    {
        /// <summary>
        /// Used once in the constructor, where getListForTelegram fills ftpems.
        /// </summary>
        folderingTypePartsEnumManager ftpem = new folderingTypePartsEnumManager();
        List<folderingTypePartsEnumManager> ftpems = new List<folderingTypePartsEnumManager>();
        private TimeSpan TelRetry = new TimeSpan(0, 0, 0); //TimeSpan
        private TimeSpan TimeToWait = new TimeSpan(0, 0, 120);
        ToastManager toastManager = new ToastManager();
        private AuthorizationStateEnum authorizationState = AuthorizationStateEnum.UnKnown;
        private BELNOREL.Telegram.Bridge.ConnectionState lastConnectionState = (BELNOREL.Telegram.Bridge.ConnectionState)3;
        private ToolTip myToolTipe = new ToolTip();
        /// <summary>
        /// DateTime.MinValue means no flood wait is recorded. Any other value is the moment the
        /// Eitaa block ends. A past value still counts as recorded until UpdateEitaaFloodWaitUi
        /// sees it and calls ClearEitaaFloodWait.
        /// </summary>
        private DateTime eitaaFloodWaitUntil = DateTime.MinValue;
        /// <summary>
        /// The moment the resend button may be enabled again, compared against DateTime.Now in
        /// UpdateEitaaResendButton. The MinValue default makes resend available at once.
        /// </summary>
        private DateTime eitaaResendAvailableAt = DateTime.MinValue;
        /// <summary>
        /// Both timers are created here, before SubscribeEvents, because SubscribeEvents attaches
        /// Tick handlers to countDownTimer and eitaaCountDownTimer.
        /// </summary>
        public FrmConfigSocialMedia()
        {
            InitializeComponent();
            InitializeBalePage();
            InitializeRubikaPage();
            InitializeEitaaAuthRows();
            InitializeDeveloperOptions();
            logger = LogManager.GetLogger("FrmConfigSocialMedia");
            // Passing components places the timer in the form's container, so it is disposed
            // together with the form.
            countDownTimer = new System.Windows.Forms.Timer(components);
            // A 1000 ms interval gives one tick a second, which suits the mm:ss countdown labels.
            countDownTimer.Interval = 1000;
            eitaaCountDownTimer = new System.Windows.Forms.Timer(components);
            eitaaCountDownTimer.Interval = 1000;
            SubscribeEvents(true);
            // Any exception while loading settings is written through ErrorManager and swallowed.
            // The form still opens, and only the fields filled before the failure hold values.
            try
            {
                AuthorizationState = AuthorizationStateEnum.UnKnown;
                myToolTipe.SetToolTip(txtTel, "شماره موبایل ایران: 09123456789 یا 989123456789");
                radPageView.SelectedPage = pgTelegramyar;
                ftpems = ftpem.getListForTelegram();
                txtWhatsappNumber.Text = ConfigWrapper.Instance.WhatsappPhoneNumber;
                txtEitaaNumber.Text = ConfigWrapper.Instance.EitaaPhoneNumber;
                txtBaleNumber.Text = ConfigWrapper.Instance.BalePhoneNumber;
                txtRubikaNumber.Text = ConfigWrapper.Instance.RubikaPhoneNumber;
                // An empty or whitespace Telegram mobile is shown as blank and is not passed to
                // GetTelephonFormat.
                txtTel.Text = string.IsNullOrWhiteSpace(ConfigWrapper.Instance.TelegramyarMobile) ? "" : ConfigWrapper.Instance.TelegramyarMobile.GetTelephonFormat(true);
                txtToken.Text = ConfigWrapper.Instance.TelegramBotToken;
                txtDefaultTelegramTempPath.Text = ConfigWrapper.Instance.defaultTelegramTempPath;
                txtTelegramyarDelay.Text = ConfigWrapper.Instance.TelegramyarDelayInSeconds.ToString();
                txtTelegramSignature.Text = ConfigWrapper.Instance.TelegramSignature;
                ConfigureWhatsappHelpText();
                TelegramyarInit();
            }
            catch (Exception ex)
            {

                BELNOREL.ExceptionManager.ErrorManager.writeError(ex);
            }
        }
        /// <summary>
        /// true attaches and false detaches the same handlers. The two branches must list the same
        /// pairs, or a handler would stay attached after unsubscribing. Calling with true twice
        /// would run every handler twice per event.
        /// </summary>
        void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                btnOpenFolderForOnlineFilesSaveToLocation.Click += btnOpenFolderForOnlineFilesSaveToLocation_Click;
                btnSwitchBot.Click += btnSwitchBot_Click;
                btnTestBotToken.Click += btnTest_Click;
                radPageView.SelectedPageChanged += pgRobot_SelectedPageChanged;
                txtTel.TextChanged += txtTel_TextChanged;
                btnCheckTel.Click += btnCheckTel_Click;
                btnCheckReceivedCode.Click += btnCheckReceivedCode_Click;
                lblRetryTelegramyar.LinkClicked += lblRetryTelegramyar_LinkClicked;
                btnCheckAuthWithPassword.Click += btnCheckAuthWithPassword_Click;
                btnTelegramyarLogout.Click += btnTelegramyarLogout_Click;
                btnRegister.Click += btnRegister_Click;
                btnOpenTempFolderPath.Click += btnOpenTempFolderPath_Click;
                timerTelRetry.Tick += timerTelRetry_Tick;
                btnManageProxy.Click += btnManageProxy_Click;
                btnCancel.Click += btnCancel_Click;
                btnSubmit.Click += btnSubmit_Click;
                FormClosing += frmManageTelegram_FormClosing;
                Load += FrmConfigSocialMedia_Load;
                VisibleChanged += FrmConfigSocialMedia_VisibleChanged;
                KeyDown += frmManageTelegram_KeyDown;
                btnLoginWhatsapp.Click += BtnLoginWhatsapp_Click;
                btnLogoutWhatsapp.Click += BtnLogoutWhatsapp_Click;
                countDownTimer.Tick += CountDownTimer_Tick;
                btnLoginEitaa.Click += BtnLoginEitaa_Click;
                btnLogoutEitaa.Click += BtnLogoutEitaa_Click;
                btnSendEitaaVerification.Click += BtnSendEitaaVerification_Click;
                btnSendEitaaPassword.Click += BtnSendEitaaPassword_Click;
                btnResendEitaaCode.Click += BtnResendEitaaCode_Click;
                btnChangeEitaaNumber.Click += BtnChangeEitaaNumber_Click;
                txtEitaaNumber.TextChanged += TxtEitaaNumber_TextChanged;
                eitaaCountDownTimer.Tick += EitaaCountDownTimer_Tick;
            }
            else
            {
                btnOpenFolderForOnlineFilesSaveToLocation.Click -= btnOpenFolderForOnlineFilesSaveToLocation_Click;
                btnSwitchBot.Click -= btnSwitchBot_Click;
                btnTestBotToken.Click -= btnTest_Click;
                radPageView.SelectedPageChanged -= pgRobot_SelectedPageChanged;
                txtTel.TextChanged -= txtTel_TextChanged;
                btnCheckTel.Click -= btnCheckTel_Click;
                btnCheckReceivedCode.Click -= btnCheckReceivedCode_Click;
                lblRetryTelegramyar.LinkClicked -= lblRetryTelegramyar_LinkClicked;
                btnCheckAuthWithPassword.Click -= btnCheckAuthWithPassword_Click;
                btnTelegramyarLogout.Click -= btnTelegramyarLogout_Click;
                btnRegister.Click -= btnRegister_Click;
                btnOpenTempFolderPath.Click -= btnOpenTempFolderPath_Click;
                timerTelRetry.Tick -= timerTelRetry_Tick;
                btnManageProxy.Click -= btnManageProxy_Click;
                btnCancel.Click -= btnCancel_Click;
                btnSubmit.Click -= btnSubmit_Click;
                FormClosing -= frmManageTelegram_FormClosing;
                Load -= FrmConfigSocialMedia_Load;
                VisibleChanged -= FrmConfigSocialMedia_VisibleChanged;
                KeyDown -= frmManageTelegram_KeyDown;
                btnLoginWhatsapp.Click -= BtnLoginWhatsapp_Click;
                btnLogoutWhatsapp.Click -= BtnLogoutWhatsapp_Click;
                countDownTimer.Tick -= CountDownTimer_Tick;
                btnLoginEitaa.Click -= BtnLoginEitaa_Click;
                btnLogoutEitaa.Click -= BtnLogoutEitaa_Click;
                btnSendEitaaVerification.Click -= BtnSendEitaaVerification_Click;
                btnSendEitaaPassword.Click -= BtnSendEitaaPassword_Click;
                btnResendEitaaCode.Click -= BtnResendEitaaCode_Click;
                btnChangeEitaaNumber.Click -= BtnChangeEitaaNumber_Click;
                txtEitaaNumber.TextChanged -= TxtEitaaNumber_TextChanged;
                eitaaCountDownTimer.Tick -= EitaaCountDownTimer_Tick;
            }
        }

        /// <summary>
        /// Raised for listeners outside this form. BtnLogoutEitaa_Click raises EitaaLogoutRequested
        /// before it starts its own logout task.
        /// </summary>
        internal event EventHandler WhatsappLogoutRequested;
        internal event EventHandler EitaaLogoutRequested;

        /// <summary>
        /// Raises EitaaLogoutRequested, shows Disconnecting and restarts the countdown from now. A
        /// background task then creates a new handler for the saved Eitaa number and calls
        /// LogoutAsync. Only LogoutFailedException is caught; it is logged and followed by
        /// ForceDisconnectEitaa. The finally block stops the timer and sets Disconnected in every
        /// case, and the using block disposes the handler at the end.
        /// </summary>
        private void BtnLogoutEitaa_Click(object sender, EventArgs e)
        {
            cancellationToken = new CancellationTokenSource();
            EitaaLogoutRequested?.Invoke(sender, e);
            SetEitaaConnectionState(ConnectionState.Disconnecting);
            startDate = DateTime.Now;
            eitaaCountDownTimer.Start();

            Task.Run(async () =>
            {
                using (var handler = await Strategies.Infrastructure.SocialMedia.Factory.Create("eitaa")
                    .CreateAuthHandlerAsync(new EitaaConfig { MobileNumber = ConfigWrapper.Instance.EitaaPhoneNumber }))
                {
                    eitaaAuthHandler = handler;
                    try
                    {
                        await eitaaAuthHandler.LogoutAsync();
                    }
                    catch (LogoutFailedException ex)
                    {
                        logger.Error(ex);
                        ForceDisconnectEitaa(eitaaAuthHandler, ConfigWrapper.Instance.EitaaPhoneNumber);
                    }
                    finally
                    {
                        eitaaCountDownTimer.Stop();
                        SetEitaaConnectionState(ConnectionState.Disconnected);
                    }
                }
            });
        }
        /// <summary>
        /// A recorded flood wait takes over the tick and returns early. Otherwise the resend button
        /// is refreshed and the login countdown is drawn. If EitaaLoginTimeoutInSecond were 120,
        /// then 45 s after startDate the label would read 01:15. The timer stops only when the
        /// countdown is at zero and no resend cooldown is pending, so it keeps ticking for a
        /// running cooldown.
        /// </summary>
        private void EitaaCountDownTimer_Tick(object sender, EventArgs e)
        {
            if (eitaaFloodWaitUntil != DateTime.MinValue)
            {
                UpdateEitaaFloodWaitUi();
                return;
            }

            bool resendActive = UpdateEitaaResendButton();
            int elapsedSeconds = (int)(DateTime.Now - startDate).TotalSeconds;
            int remaining = Math.Max(0, EitaaLoginTimeoutInSecond - elapsedSeconds);
            lblCountDownEitaa.Text = TimeSpan.FromSeconds(remaining).ToString(@"mm\:ss");

            if (remaining == 0 && !resendActive)
                eitaaCountDownTimer.Stop();
        }
        /// <summary>
        /// Puts the password label, box and button on row 1 of tableLayoutPanel3 and the error
        /// label on row 2.
        /// </summary>
        private void InitializeEitaaAuthRows()
        {
            tableLayoutPanel3.SetRow(lblEitaaPassword, 1);
            tableLayoutPanel3.SetRow(txtEitaaPassword, 1);
            tableLayoutPanel3.SetRow(btnSendEitaaPassword, 1);
            tableLayoutPanel3.SetRow(lblEitaaAuthError, 2);
        }
        /// <summary>
        /// Negative input is clamped to zero, and minutes are not capped at 59. For example, 125
        /// gives "02:05", -3 gives "00:00" and 3725 gives "62:05".
        /// </summary>
        internal static string FormatEitaaWait(int seconds)
        {
            seconds = Math.Max(0, seconds);
            return (seconds / 60).ToString("00") + ":" + (seconds % 60).ToString("00");
        }
        /// <summary>
        /// Null from ToDigits becomes empty, and only the last 10 characters are kept. For digit
        /// strings, "09123456789" (11 digits) and "989123456789" (12 digits) both become
        /// "9123456789", so the two entry formats compare as equal.
        /// </summary>
        private static string EitaaNumberKey(string text)
        {
            string digits = WhatsappPhoneNormalizer.ToDigits(text) ?? string.Empty;
            return digits.Length <= 10 ? digits : digits.Substring(digits.Length - 10);
        }
        /// <summary>
        /// True only while the block has not run out and the typed number matches the number that
        /// was blocked. A different number is not blocked.
        /// </summary>
        private bool IsEitaaFloodWaitForCurrentNumber()
        {
            return eitaaFloodWaitUntil > DateTime.Now &&
                EitaaNumberKey(txtEitaaNumber.Text) == eitaaFloodWaitNumber;
        }
        /// <summary>
        /// Records the end time and the blocked number's key, shows the state as disconnected and
        /// locks the number box. UpdateEitaaFloodWaitUi then sees the box disabled and shows the
        /// change-number button.
        /// </summary>
        private void StartEitaaFloodWait(int seconds)
        {
            LogEitaaDiagnostic("FLOOD_WAIT", "seconds=" + seconds);
            eitaaFloodWaitUntil = DateTime.Now.AddSeconds(seconds);
            eitaaFloodWaitNumber = EitaaNumberKey(txtEitaaNumber.Text);
            ApplyEitaaConnectionState(ConnectionState.Disconnected);
            txtEitaaNumber.Enabled = false;
            UpdateEitaaFloodWaitUi();
        }
        /// <summary>
        /// Resets both flood-wait markers so that later checks against DateTime.MinValue treat the
        /// wait as over.
        /// </summary>
        private void ClearEitaaFloodWait()
        {
            eitaaFloodWaitUntil = DateTime.MinValue;
            eitaaFloodWaitNumber = null;
            btnChangeEitaaNumber.Hide();
            txtEitaaNumber.Enabled = true;
        }
        /// <summary>
        /// Math.Ceiling keeps a part second on screen, so 0.4 s left shows "00:01" instead of
        /// clearing early. When time is up, the wait is cleared, the timer stops, the label hides
        /// and login is enabled. Otherwise login is blocked only for the matching number, and the
        /// change-number button appears only while the box is still locked.
        /// </summary>
        private void UpdateEitaaFloodWaitUi()
        {
            int remaining = (int)Math.Ceiling((eitaaFloodWaitUntil - DateTime.Now).TotalSeconds);
            if (remaining <= 0)
            {
                ClearEitaaFloodWait();
                eitaaCountDownTimer.Stop();
                lblCountDownEitaa.Hide();
                btnLoginEitaa.Enabled = true;
                return;
            }

            bool block = IsEitaaFloodWaitForCurrentNumber();
            btnLoginEitaa.Enabled = !block;
            btnChangeEitaaNumber.Visible = block && !txtEitaaNumber.Enabled;
            lblCountDownEitaa.Text = "محدودیت ایتا؛ تلاش مجدد پس از " + FormatEitaaWait(remaining);
            lblCountDownEitaa.Visible = block;
            // Restarts the timer if it is stopped so the label keeps counting down, for example
            // after StartEitaaFloodWait is called with the timer already stopped.
            if (!eitaaCountDownTimer.Enabled) eitaaCountDownTimer.Start();
        }
        /// <summary>
        /// Only unlocks the number box and keeps the flood wait recorded.
        /// TxtEitaaNumber_TextChanged then rechecks the block on each edit, so typing a different
        /// number enables login again.
        /// </summary>
        private void BtnChangeEitaaNumber_Click(object sender, EventArgs e)
        {
            btnChangeEitaaNumber.Hide();
            txtEitaaNumber.Enabled = true;
            txtEitaaNumber.Focus();
            txtEitaaNumber.SelectAll();
        }
        /// <summary>
        /// Runs the check only while a wait is recorded, so normal typing does not touch the
        /// flood-wait controls.
        /// </summary>
        private void TxtEitaaNumber_TextChanged(object sender, EventArgs e)
        {
            if (eitaaFloodWaitUntil != DateTime.MinValue) UpdateEitaaFloodWaitUi();
        }
        /// <summary>
        /// Returns true while a cooldown is still running, which keeps EitaaCountDownTimer_Tick
        /// from stopping the timer. It returns false if no prompt is open or the button is hidden.
        /// For example, 30.2 s left rounds up to 31, and the disabled button shows "(00:31)".
        /// </summary>
        private bool UpdateEitaaResendButton()
        {
            if (!eitaaAwaitingUserInput || !btnResendEitaaCode.Visible)
                return false;
            int remaining = (int)Math.Ceiling((eitaaResendAvailableAt - DateTime.Now).TotalSeconds);
            btnResendEitaaCode.Enabled = remaining <= 0;
            btnResendEitaaCode.Text = remaining <= 0 ? "ارسال مجدد کد" : "ارسال مجدد کد (" + FormatEitaaWait(remaining) + ")";
            return remaining > 0;
        }
        /// <summary>
        /// A null or empty error hides the label instead of showing an empty one.
        /// </summary>
        private void ShowEitaaAuthError(string error)
        {
            lblEitaaAuthError.Text = error ?? string.Empty;
            lblEitaaAuthError.Visible = !string.IsNullOrEmpty(error);
        }
        /// <summary>
        /// A null result is handled as a Code stage. Connected and FloodWait end the attempt and
        /// dispose the handler, Password replaces the code controls with the password controls, and
        /// any other stage shows the code prompt.
        /// </summary>
        private void ApplyEitaaAuthResult(EitaaAuthResult result)
        {
            if (result == null) result = new EitaaAuthResult { Stage = EitaaAuthStage.Code };
            LogEitaaDiagnostic("Auth step", "stage=" + result.Stage + ", expired=" +
                result.CodeExpired + ", hasError=" + (result.Error != null));
            switch (result.Stage)
            {
                case EitaaAuthStage.Connected:
                    eitaaCountDownTimer.Stop();
                    SetEitaaConnectionState(ConnectionState.Connected);
                    DisposeEitaaAuthHandler();
                    break;
                case EitaaAuthStage.FloodWait:
                    eitaaCountDownTimer.Stop();
                    DisposeEitaaAuthHandler();
                    StartEitaaFloodWait(result.WaitSeconds);
                    break;

                case EitaaAuthStage.Password:
                    eitaaAwaitingUserInput = true;
                    lblEitaaVerification.Hide();
                    txtEitaaVerificationCode.Hide();
                    btnSendEitaaVerification.Hide();
                    btnResendEitaaCode.Hide();
                    lblEitaaPassword.Show();
                    txtEitaaPassword.Show();
                    btnSendEitaaPassword.Show();
                    btnSendEitaaPassword.Enabled = true;
                    ShowEitaaAuthError(result.Error);
                    txtEitaaPassword.Focus();
                    txtEitaaPassword.SelectAll();
                    break;
                default:
                    ShowEitaaVerificationUi();
                    ShowEitaaAuthError(result.Error);
                    // The resend cooldown starts only when the code has expired or the resend
                    // button is already visible. On a first code prompt the resend button
                    // therefore stays hidden.
                    if (result.CodeExpired || btnResendEitaaCode.Visible)
                    {
                        eitaaResendAvailableAt = DateTime.Now.AddSeconds(result.ResendCooldownSeconds);
                        btnResendEitaaCode.Show();
                        UpdateEitaaResendButton();
                        if (!eitaaCountDownTimer.Enabled) eitaaCountDownTimer.Start();
                    }
                    break;
            }
        }
        /// <summary>
        /// Null when no handler exists or the handler is not an EitaaAuthHandler. In that case the
        /// password, code and resend buttons do nothing.
        /// </summary>
        private EitaaAuthHandler PendingEitaaAuthHandler => eitaaAuthHandler as EitaaAuthHandler;
        /// <summary>
        /// An empty password is ignored. The button stays disabled until a result or an error comes
        /// back, which blocks a second submit during the call. On an exception, an error message is
        /// shown and the button is enabled again.
        /// </summary>
        private void BtnSendEitaaPassword_Click(object sender, EventArgs e)
        {
            var handler = PendingEitaaAuthHandler;
            // The password is read on the UI thread before Task.Run, so the background task uses
            // the captured value instead of reading the control.
            string password = txtEitaaPassword.Text;
            if (handler == null || string.IsNullOrEmpty(password)) return;
            btnSendEitaaPassword.Enabled = false;
            Task.Run(async () =>
            {
                try
                {
                    var result = await handler.SubmitPasswordAsync(password);
                    RunOnUiThread(() => ApplyEitaaAuthResult(result));
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "Eitaa 2FA password step failed.");
                    LogEitaaDiagnostic("Password exception", ex.GetType().Name + ": " + ex.GetBaseException().Message);
                    RunOnUiThread(() =>
                    {
                        ShowEitaaAuthError("خطای اتصال به ایتا؛ با ارسال مجدد تلاش کنید");
                        btnSendEitaaPassword.Enabled = true;
                    });
                }
            });
        }
        /// <summary>
        /// The button stays disabled until a result arrives. ApplyEitaaAuthResult then sets the new
        /// cooldown, or the catch block enables the button again after logging the failure.
        /// </summary>
        private void BtnResendEitaaCode_Click(object sender, EventArgs e)
        {
            var handler = PendingEitaaAuthHandler;
            if (handler == null) return;
            btnResendEitaaCode.Enabled = false;
            Task.Run(async () =>
            {
                try
                {
                    var result = await handler.ResendCodeAsync();
                    RunOnUiThread(() => ApplyEitaaAuthResult(result));
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "Eitaa resend failed.");
                    LogEitaaDiagnostic("Resend exception", ex.GetType().Name + ": " + ex.GetBaseException().Message);
                    RunOnUiThread(() => btnResendEitaaCode.Enabled = true);
                }
            });
        }
        /// <summary>
        /// Runs only while a code or password prompt is open and a handler exists. The handler is
        /// disposed without calling LogoutAsync, and the state is shown as disconnected.
        /// </summary>
        private void AbortEitaaAuthPrompt()
        {
            if (!eitaaAwaitingUserInput || eitaaAuthHandler == null) return;
            LogEitaaDiagnostic("Setup closed", "pending login aborted; profile kept");
            eitaaCountDownTimer.Stop();
            DisposeEitaaAuthHandler();
            ApplyEitaaConnectionState(ConnectionState.Disconnected);
        }
        /// <summary>
        /// Unlike the password step, an empty code is still sent. The text is captured before the
        /// background task starts.
        /// </summary>
        private void BtnSendEitaaVerification_Click(object sender, EventArgs e)
        {
            var handler = PendingEitaaAuthHandler;
            if (handler == null) return;
            string otp = txtEitaaVerificationCode.Text;
            btnSendEitaaVerification.Enabled = false;
            Task.Run(async () =>
            {
                try
                {
                    var result = await handler.SubmitCodeAsync(otp);
                    RunOnUiThread(() => ApplyEitaaAuthResult(result));
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "Eitaa OTP step failed.");
                    LogEitaaDiagnostic("SubmitCode exception", ex.GetType().Name + ": " + ex.GetBaseException().Message);
                    RunOnUiThread(() =>
                    {
                        ShowEitaaAuthError("خطای اتصال به ایتا؛ با ارسال مجدد تلاش کنید");
                        btnSendEitaaVerification.Enabled = true;
                    });
                }
            });
        }
        /// <summary>
        /// Checks, in order, that the module is active, that the number is not flood-blocked and
        /// that the mobile number is valid. A recorded wait for another number, or one that has
        /// expired, is cleared before a new attempt starts. Each attempt gets a new cancellation
        /// source and restarts the countdown from now.
        /// </summary>
        private void BtnLoginEitaa_Click(object sender, EventArgs e)
        {
            if (!mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.EitaaRobot))
            {
                toolsSpace.tools.showMessageBox("خطا", "این افزونه برای شما فعال نیست. برای فعالسازی با دفتر تماس بگیرید");
                return;
            }
            if (IsEitaaFloodWaitForCurrentNumber()) return;
            if (BELNOREL.StringExtension.IS_MobileNumber(txtEitaaNumber.Text))
            {
                if (eitaaFloodWaitUntil != DateTime.MinValue) ClearEitaaFloodWait();
                startDate = DateTime.Now;
                eitaaCountDownTimer.Start();
                eitaaCancellationToken = new CancellationTokenSource();
                Task.Run(async () =>
                {
                    // The first character of the formatted number is replaced by "98". For
                    // example, if the formatted text is 09123456789, the result is 989123456789.
                    string normalizedMobile = BELNOREL.StringExtension.GetTelephonFormat(txtEitaaNumber.Text, true)
                        .Remove(0, 1).Insert(0, "98");
                    object authStep;
                    try
                    {
                        SetEitaaConnectionState(ConnectionState.Connecting);
                        LogEitaaDiagnostic("Login clicked", "mobile=" + normalizedMobile);
                        eitaaAuthHandler = await Strategies.Infrastructure.SocialMedia.Factory.Create("eitaa")
                            .CreateAuthHandlerAsync(new EitaaConfig
                            {
                                MobileNumber = normalizedMobile
                            });
                        // These checks run before and after RequestLoginAsync. A cancelled login
                        // ends in the OperationCanceledException catch block and is shown as
                        // disconnected.
                        eitaaCancellationToken.Token.ThrowIfCancellationRequested();
                        authStep = await eitaaAuthHandler.RequestLoginAsync();
                        eitaaCancellationToken.Token.ThrowIfCancellationRequested();
                        // A null step means the account is already logged in. The handler is
                        // disposed at once, and no prompt is shown.
                        if (authStep == null)
                        {
                            LogEitaaDiagnostic("RequestLoginAsync", "already logged in — Connected");
                            eitaaCountDownTimer.Stop();
                            SetEitaaConnectionState(ConnectionState.Connected);
                            DisposeEitaaAuthHandler();
                            return;
                        }
                        // A step that is not an EitaaAuthResult becomes null here, and
                        // ApplyEitaaAuthResult treats null as a code prompt, so the log shows "OTP
                        // required".
                        var result = authStep as EitaaAuthResult;
                        LogEitaaDiagnostic("RequestLoginAsync", result == null
                            ? "OTP required"
                            : result.Stage.ToString());
                        RunOnUiThread(() => ApplyEitaaAuthResult(result));
                    }
                    catch (TimeoutException ex)
                    {
                        LogEitaaDiagnostic("TimeoutException", ex.Message);
                        try
                        {
                            eitaaCancellationToken.Token.ThrowIfCancellationRequested();
                            if (eitaaAuthHandler != null && await eitaaAuthHandler.IsUserLoggedInAsync())
                            {
                                eitaaCountDownTimer.Stop();
                                SetEitaaConnectionState(ConnectionState.Connected);
                            }
                            else
                            {
                                SetEitaaConnectionState(ConnectionState.TryAgain);
                            }
                        }
                        catch (TimeoutException)
                        {
                            SetEitaaConnectionState(ConnectionState.TryAgain);
                        }
                        catch (OperationCanceledException)
                        {
                            SetEitaaConnectionState(ConnectionState.Disconnected);
                        }
                        catch (Exception checkEx)
                        {
                            logger.Error(checkEx, "Eitaa login check failed.");
                            SetEitaaConnectionState(ConnectionState.TryAgain);
                        }
                        finally
                        {
                            eitaaCountDownTimer.Stop();
                            DisposeEitaaAuthHandler();
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        eitaaCountDownTimer.Stop();
                        DisposeEitaaAuthHandler();
                        SetEitaaConnectionState(ConnectionState.Disconnected);
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex, "Eitaa login failed.");
                        LogEitaaDiagnostic("Exception", ex.GetType().Name + ": " + ex.GetBaseException().Message);
                        SetEitaaConnectionState(ConnectionState.TryAgain);
                        eitaaCountDownTimer.Stop();
                        DisposeEitaaAuthHandler();
                    }
                }, eitaaCancellationToken.Token);
            }
            else
            {
                toolsSpace.tools.showMessageBox("خطا", "فرمت شماره ایتا اشتباه هست.");
            }
        }

        /// <summary>
        /// Sets eitaaAwaitingUserInput, which UpdateEitaaResendButton and AbortEitaaAuthPrompt need
        /// before they act.
        /// </summary>
        private void ShowEitaaVerificationUi()
        {
            eitaaAwaitingUserInput = true;
            lblEitaaVerification.Show();
            txtEitaaVerificationCode.Show();
            btnSendEitaaVerification.Show();
            btnSendEitaaVerification.Enabled = true;
        }

        /// <summary>
        /// Dispose errors are only logged. The field is set to null in every case, so
        /// PendingEitaaAuthHandler and AbortEitaaAuthPrompt then see no pending login.
        /// </summary>
        private void DisposeEitaaAuthHandler()
        {
            try
            {
                eitaaAuthHandler?.Dispose();
            }
            catch (Exception ex)
            {
                LogEitaaDiagnostic("Dispose auth handler", ex.Message);
            }

            eitaaAuthHandler = null;
        }
        /// <summary>
        /// Writes one line to both NLog and GlobalLogHelper. For example, ("FLOOD_WAIT",
        /// "seconds=30") becomes "[smsManager][EitaaLogin] FLOOD_WAIT. seconds=30".
        /// </summary>
        private void LogEitaaDiagnostic(string step, string detail = null)
        {
            var msg = string.IsNullOrEmpty(detail)
                ? "[smsManager][EitaaLogin] " + step + "."
                : "[smsManager][EitaaLogin] " + step + ". " + detail;
            logger.Info(msg);
            GlobalLogHelper.AddLog(msg);
        }
        /// <summary>
        /// The WhatsApp QR countdown uses the same startDate as the Eitaa countdown. When it
        /// reaches zero while a scan is awaited, the two flags flip once and the timer keeps
        /// running. Cancelling the wait is left to the loop that reads whatsappQrCountdownExpired.
        /// </summary>
        private void CountDownTimer_Tick(object sender, EventArgs e)
        {
            int elapsedSeconds = (int)(DateTime.Now - startDate).TotalSeconds;
            int remaining = Math.Max(0, WhatsappQRCodeValidInSecond - elapsedSeconds);
            lblCountDown.Text = TimeSpan.FromSeconds(remaining).ToString(@"mm\:ss");

            if (whatsappAwaitingQrScan && remaining <= 0)
            {
                whatsappAwaitingQrScan = false;
                whatsappQrCountdownExpired = true;
                LogWhatsappDiagnostic("QR UI countdown reached 00:00; wait loop will stop " +
                    "(not cancelling mid-sync)");
            }
        }
        /// <summary>
        /// Repeats the tick's calculation without touching the UI. The result never goes below
        /// zero, even after the QR validity period has passed.
        /// </summary>
        private int GetWhatsappQrRemainingSeconds()
        {
            int elapsedSeconds = (int)(DateTime.Now - startDate).TotalSeconds;
            return Math.Max(0, WhatsappQRCodeValidInSecond - elapsedSeconds);
        }
    }
}
