/*
 * Drives the dialog's login controls for WhatsApp, Eitaa and the Telegramyar client from
 * connection and authorization states, and handles its save, cancel and folder buttons. WhatsApp
 * and Eitaa each map a ConnectionState onto control visibility and enabled flags, and store the
 * phone number in ConfigWrapper on connect or "0" on disconnect, which the cancel button and page
 * switching later read back. Telegramyar subscribes to client events, then derives the UI from the
 * client's current auth phase, from the form's load and visibility events as well as after init. A
 * pending-action field pairs BeginTelegramyarButtonLoading with EndTelegramyarButtonLoading so
 * that only the button that started a request gets its caption restored. Work coming from other
 * threads is sent to the UI thread through BeginInvoke helpers that do nothing once the form is
 * disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarForms;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionHandling;
using BELNOREL.Telegram;
using static BELNOREL.Telegram.TelegramSocial;
using BELNOREL.Telegram.Bridge;
using Telerik.WinControls.UI;
using toolsSpace;


namespace smsManager
{
    public partial class FrmConfigSocialMedia : RadForm
    {
        /// <summary>
        /// Applies one WhatsApp state to the controls. It has no thread check of its own, so it has
        /// to run on the UI thread like any WinForms control access.
        /// </summary>
        private void ApplyWhatsappConnectionState(ConnectionState state)
        {
            switch (state)
            {
                case ConnectionState.Connecting:
                    btnLoginWhatsapp.Text = "ورود";
                    txtWhatsappNumber.Enabled = false;
                    btnLoginWhatsapp.Enabled = false;
                    lblHowToConnect.Show();
                    pictureBox1.Hide();
                    // lastWhatsappStepScreenshot is cleared before
                    // UpdateWhatsappDetailsButtonVisibility runs, so that call sees no stored
                    // screenshot from an earlier attempt.
                    HideWhatsappQrCode();
                    lastWhatsappStepScreenshot = null;
                    UpdateWhatsappDetailsButtonVisibility();
                    lblWhatsappLoginStep.Show();
                    lblWhatsappLoginStep.Text = "در حال اتصال...";
                    break;

                case ConnectionState.Connected:
                    txtWhatsappNumber.Enabled = false;
                    btnLogoutWhatsapp.Enabled = true;
                    btnLoginWhatsapp.Hide();
                    HideWhatsappQrCode();
                    pictureBox1.Show();
                    lblHowToConnect.Hide();
                    lblWhatsappLoginStep.Hide();
                    btnWhatsappShowDetails.Hide();
                    lblWhatsappLoginSuccess.Show();
                    // Moves the success label into row 1 of tableLayoutPanel2 so it takes the
                    // place of the hidden login controls.
                    tableLayoutPanel2.SetRow(lblWhatsappLoginSuccess, 1);
                    btnLogoutWhatsapp.Show();
                    // Saving the number here marks the session as live. btnCancel_Click and
                    // pgRobot_SelectedPageChanged read this value later.
                    ConfigWrapper.Instance.WhatsappPhoneNumber = txtWhatsappNumber.Text;
                    break;

                case ConnectionState.Disconnected:
                    txtWhatsappNumber.Enabled = true;
                    btnLoginWhatsapp.Enabled = true;
                    btnLoginWhatsapp.Show();
                    lblHowToConnect.Hide();
                    HideWhatsappQrCode();
                    pictureBox1.Show();
                    lblWhatsappLoginSuccess.Hide();
                    btnLogoutWhatsapp.Hide();
                    lblWhatsappLoginStep.Hide();
                    btnWhatsappShowDetails.Hide();
                    // "0" is the marker for no session. btnCancel_Click compares against exactly
                    // this string before it cancels a pending login.
                    ConfigWrapper.Instance.WhatsappPhoneNumber = "0";
                    break;

                case ConnectionState.Disconnecting:
                    btnLogoutWhatsapp.Enabled = false;
                    HideWhatsappQrCode();
                    break;

                // Ends the QR wait and its countdown, then shows the login button again with a
                // retry caption so the user can start over.
                case ConnectionState.TryAgain:
                    whatsappAwaitingQrScan = false;
                    countDownTimer.Stop();
                    HideWhatsappQrCode();
                    pictureBox1.Show();
                    lblHowToConnect.Show();
                    lblWhatsappLoginSuccess.Hide();
                    btnLogoutWhatsapp.Hide();
                    btnWhatsappShowDetails.Hide();
                    txtWhatsappNumber.Enabled = true;
                    btnLoginWhatsapp.Text = "تلاش مجدد";
                    btnLoginWhatsapp.Enabled = true;
                    btnLoginWhatsapp.Show();
                    lblWhatsappLoginStep.Show();
                    // The step text is replaced only when it is blank or still holds a progress
                    // message, found by ordinal substring checks that include two spellings of one
                    // word. A more specific failure message written earlier is kept.
                    if (string.IsNullOrWhiteSpace(lblWhatsappLoginStep.Text)
                        || lblWhatsappLoginStep.Text.IndexOf("اتصال", StringComparison.Ordinal) >= 0
                        || lblWhatsappLoginStep.Text.IndexOf("تأیید", StringComparison.Ordinal) >= 0
                        || lblWhatsappLoginStep.Text.IndexOf("تایید", StringComparison.Ordinal) >= 0)
                    {
                        lblWhatsappLoginStep.Text = "اتصال برقرار نشد — دوباره تلاش کنید";
                    }
                    LogWhatsappDiagnostic("ConnectionState.TryAgain",
                        string.Format("loginButtonEnabled={0}", btnLoginWhatsapp.Enabled));
                    break;
            }
        }

        /// <summary>
        /// Callable from any thread. Off the UI thread it queues the change with BeginInvoke and
        /// returns at once, so the UI may not yet show the state when this returns. Calls after the
        /// form is disposed are dropped.
        /// </summary>
        private void SetEitaaConnectionState(ConnectionState state)
        {
            if (IsDisposed)
            {
                return;
            }

            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => ApplyEitaaConnectionState(state)));
                return;
            }

            ApplyEitaaConnectionState(state);
        }

        /// <summary>
        /// Eitaa's login goes through a verification code and an optional password, so every state
        /// except Disconnecting resets those inputs as well as the main login controls.
        /// </summary>
        private void ApplyEitaaConnectionState(ConnectionState state)
        {
            switch (state)
            {
                case ConnectionState.Connecting:
                    btnLoginEitaa.Text = "ورود";
                    txtEitaaNumber.Enabled = false;
                    btnLoginEitaa.Enabled = false;
                    lblEitaaVerification.Hide();
                    txtEitaaVerificationCode.Hide();
                    btnSendEitaaVerification.Hide();
                    btnResendEitaaCode.Hide();
                    // Passing null to ShowEitaaAuthError clears any earlier auth error before the
                    // new attempt starts.
                    ShowEitaaAuthError(null);
                    ResetLblCountDown();
                    lblCountDownEitaa.Show();
                    break;

                case ConnectionState.Connected:
                    txtEitaaNumber.Enabled = false;
                    btnLogoutEitaa.Enabled = true;
                    btnLoginEitaa.Hide();
                    lblEitaaVerification.Hide();
                    txtEitaaVerificationCode.Hide();
                    lblCountDownEitaa.Hide();
                    btnSendEitaaVerification.Hide();
                    lblEitaaPassword.Hide();
                    txtEitaaPassword.Hide();
                    btnSendEitaaPassword.Hide();
                    txtEitaaPassword.ResetText();
                    btnResendEitaaCode.Hide();
                    ShowEitaaAuthError(null);
                    // Clears the awaiting-input flag so that later code or password prompts are
                    // not treated as still pending.
                    eitaaAwaitingUserInput = false;
                    btnChangeEitaaNumber.Hide();
                    lblEitaaConnectedSuccessfully.Show();
                    tableLayoutPanel3.SetRow(lblEitaaConnectedSuccessfully, 1);
                    btnLogoutEitaa.Show();
                    ConfigWrapper.Instance.EitaaPhoneNumber = txtEitaaNumber.Text;
                    break;

                case ConnectionState.Disconnected:
                    txtEitaaNumber.Enabled = true;
                    btnLoginEitaa.Enabled = true;
                    btnSendEitaaVerification.Enabled = true;
                    txtEitaaVerificationCode.ResetText();
                    btnLoginEitaa.Show();
                    lblEitaaVerification.Hide();
                    txtEitaaVerificationCode.Hide();
                    btnSendEitaaVerification.Hide();
                    lblEitaaPassword.Hide();
                    txtEitaaPassword.Hide();
                    btnSendEitaaPassword.Hide();
                    txtEitaaPassword.ResetText();
                    btnResendEitaaCode.Hide();
                    ShowEitaaAuthError(null);
                    eitaaAwaitingUserInput = false;
                    btnLogoutEitaa.Hide();
                    lblCountDownEitaa.Hide();
                    lblEitaaConnectedSuccessfully.Hide();
                    // Same "0" no-session marker as on the WhatsApp side, which btnCancel_Click
                    // checks for Eitaa.
                    ConfigWrapper.Instance.EitaaPhoneNumber = "0";
                    // DateTime.MinValue means no flood wait is recorded. When one is active,
                    // UpdateEitaaFloodWaitUi is re-applied after the reset above so its
                    // restrictions are not lost.
                    if (eitaaFloodWaitUntil != DateTime.MinValue)
                    {
                        UpdateEitaaFloodWaitUi();
                    }

                    break;

                case ConnectionState.Disconnecting:
                    btnLogoutEitaa.Enabled = false;
                    ResetLblCountDown();
                    lblCountDownEitaa.Show();
                    break;

                // The retry caption is set first and is then kept, because the Disconnected branch
                // never touches btnLoginEitaa.Text. Only Connecting sets the caption back.
                case ConnectionState.TryAgain:
                    btnLoginEitaa.Text = "تلاش مجدد";
                    ApplyEitaaConnectionState(ConnectionState.Disconnected);
                    break;
            }
        }

        /// <summary>
        /// Same thread-marshalling pattern as SetEitaaConnectionState, for any action. Unlike
        /// RunTelegramyarOnUiThread, it has no null check and does not handle a form whose window
        /// handle is not yet created.
        /// </summary>
        private void RunOnUiThread(Action action)
        {
            if (IsDisposed)
            {
                return;
            }

            if (InvokeRequired)
            {
                BeginInvoke(action);
                return;
            }

            action();
        }

        /// <summary>
        /// Resets both countdown labels to their starting texts: one minute for lblCountDown and
        /// two minutes for lblCountDownEitaa.
        /// </summary>
        private void ResetLblCountDown()
        {
            this.lblCountDown.Text = "01:00";
            this.lblCountDownEitaa.Text = "02:00";
        }


        /// <summary>
        /// Returns true when CheckBotToken does not throw. On failure it shows a message box, logs
        /// the error and rethrows, so it never returns false.
        /// </summary>
        public bool TestConfig(string token)
        {
            try
            {
                TelegramSocial.Bot.CheckBotToken(token);

                return true;
            }
            catch (Exception ex)
            {
                toolsSpace.tools.showErrorMessageBox("خطا در اتصال", ex.Message);
                ErrorHandler.writeError(ex);

                throw ex;
            }
        }

        /// <summary>
        /// Sets a blue notice and returns when no bot token is configured. If anything throws, it
        /// logs a telegram ConnectionNotOk error and shows a red retry message instead.
        /// </summary>
        private void TryTelegramBotInit()
        {

            try
            {
                if (string.IsNullOrWhiteSpace(ConfigWrapper.Instance.TelegramBotToken))
                {
                    lblBotNotification.Text = "با توجه به خالی بودن توکن ربات، فعلا ربات غیرفعال است";
                    lblBotNotification.ForeColor = System.Drawing.Color.Blue;

                    return;
                }


            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.telegram, subErrors.ConnectionNotOk, ex);
                lblBotNotification.Text = "مشکلی در ارتباط با ربات پیش آمد، مجددا تلاش کنید";
                lblBotNotification.ForeColor = System.Drawing.Color.Red;
            }

        }

        /// <summary>
        /// The temp-file path is required. When it is blank the dialog switches to
        /// radPageViewPage1, focuses the box and stays open without saving anything.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtDefaultTelegramTempPath.Text))
                {
                    toolsSpace.tools.showMessageBox("خطا", "مسیر پیش فرض ذخیره فایل های موقت تلگرامیار را مشخص نکرده اید");
                    this.radPageView.SelectedPage = radPageViewPage1;
                    this.txtDefaultTelegramTempPath.Focus();
                    return;
                }

                // Values are written to ConfigWrapper only after the check above passes, and the
                // dialog closes only after all three have been written. An exception skips Close
                // and is only logged.
                ConfigWrapper.Instance.TelegramyarDelayInSeconds = txtTelegramyarDelay.getNumber();
                ConfigWrapper.Instance.defaultTelegramTempPath = txtDefaultTelegramTempPath.Text;
                ConfigWrapper.Instance.TelegramSignature = txtTelegramSignature.Text;

                Close();
            }
            catch (Exception ex)
            {

                ErrorManager.writeError(ex);
            }
        }

        /// <summary>
        /// A pending WhatsApp or Eitaa login is cancelled only when its number is still "0",
        /// meaning no connection was completed. Connected sessions are left running when the dialog
        /// closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ConfigWrapper.Instance.WhatsappPhoneNumber == "0")
            {
                // The null-conditional call covers the case where no login was ever started, so
                // the token was never created.
                cancellationToken?.Cancel();
            }
            if (ConfigWrapper.Instance.EitaaPhoneNumber == "0")
            {
                eitaaCancellationToken?.Cancel();
            }

            Close();
        }

        private void btnOpenFolderForOnlineFilesSaveToLocation_Click(object sender, EventArgs e)
        {
            using (var f = new FolderBrowserDialog())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    txtDefaultOnlineFilesSaveToLocation.Text = f.SelectedPath;
                }
            }
        }

        /// <summary>
        /// When the user opens the WhatsApp or Eitaa page and the stored number passes
        /// IS_MobileNumber, the page is shown as connected. No login is run here; the stored value
        /// is trusted as the current state.
        /// </summary>
        private void pgRobot_SelectedPageChanged(object sender, EventArgs e)
        {

            switch (radPageView.SelectedPage.Name)
            {
                case "whatsappConfigPage":
                    if (ConfigWrapper.Instance.WhatsappPhoneNumber.IS_MobileNumber())
                        SetWhatsappConnectionState(ConnectionState.Connected);
                    break;
                case "eitaaConfigPage":
                    if (ConfigWrapper.Instance.EitaaPhoneNumber.IS_MobileNumber())
                        SetEitaaConnectionState(ConnectionState.Connected);
                    break;
                case "pgTelegramyar":
                    break;


            }



        }

        private void FrmConfigSocialMedia_Load(object sender, EventArgs e)
        {
            SyncTelegramyarAuthorizationUiFromClient();
        }

        /// <summary>
        /// The UI is resynced only when the form becomes visible, because a reshown dialog may be
        /// out of date with the client's auth phase.
        /// </summary>
        private void FrmConfigSocialMedia_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                SyncTelegramyarAuthorizationUiFromClient();
            }
        }

        /// <summary>
        /// Wires the form to the Telegramyar client's auth events and starts the client, then reads
        /// its phase back into the UI. On any exception it logs and calls telegramyarInitNotOk.
        /// </summary>
        private void TelegramyarInit()
        {
            try
            {
                GlobalLogHelper.AddLog(
                    string.Format(
                        "[Telegramyar] TelegramyarInit enter ClientStarted={0} dbDir='{1}' override='{2}' HaveAuthorization={3}",
                        Client.ClientStarted,
                        Client.DB_Name,
                        Client.DatabaseDirectoryOverride,
                        Client.HaveAuthorization));

                // Unsubscribing first keeps repeated init calls from attaching each handler twice,
                // which would run every auth callback more than once.
                UnsubscribeEventsFromTelegram();

                Client.OnWaitPhoneNumber += telegram_OnWaitPhoneNumber;
                Client.OnWaitCode += telegram_OnWaitCode;
                Client.OnWaitRegisteration += telegram_OnWaitRegisteration;
                Client.OnWaitPassword += telegram_OnWaitPassword;
                Client.OnLoggedinSuccessfully += telegram_OnLoggedinSuccessfully;
                Client.OnConnectionStateChenged += Telegram_OnConnectionStateChenged;
                Client.OnAuthorizationFailed += Telegram_OnAuthorizationFailed;
                Client.OnLoggedout += Client_OnLoggedout;
                Client.OnSessionCleanupCompleted += Client_OnSessionCleanupCompleted;

                // After a logout that left no client, a new client is not created here. Per the
                // log text, creation waits until the user starts a login with btnCheckTel.
                if (Client.NeedsSessionRecreate && Client.Client == null)
                {
                    GlobalLogHelper.AddLog("[Telegramyar] TelegramyarInit — prior logout left client null; waiting for user login (btnCheckTel).", DateTime.MinValue);
                }
                else
                {
                    Client.CreateTdClient();
                }

                GlobalLogHelper.AddLog(
                    string.Format(
                        "[Telegramyar] TelegramyarInit done ClientStarted={0}.",
                        Client.ClientStarted));

                // Runs after the handlers are attached, so a phase change from CreateTdClient is
                // not missed between subscribing and syncing.
                SyncTelegramyarAuthorizationUiFromClient();
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[Telegramyar] TelegramyarInit failed: " + ex.Message);
                ErrorHandler.writeError(ex);
                telegramyarInitNotOk();
            }
        }


        /// <summary>
        /// Runs the action inline when the window handle does not exist yet, since BeginInvoke
        /// needs a created handle. Otherwise it marshals like RunOnUiThread. Null actions and
        /// disposed forms are ignored.
        /// </summary>
        private void RunTelegramyarOnUiThread(Action action)
        {
            if (IsDisposed || action == null)
            {
                return;
            }

            if (!IsHandleCreated)
            {
                action();
                return;
            }

            if (InvokeRequired)
            {
                BeginInvoke(action);
                return;
            }

            action();
        }

        /// <summary>
        /// The pending action is stored at once on the caller's thread, before the UI lambda runs,
        /// so EndTelegramyarButtonLoading can see it even if it is called before the queued UI work
        /// has run.
        /// </summary>
        private void BeginTelegramyarButtonLoading(TelegramyarPendingAction action)
        {
            telegramyarPendingAction = action;

            RunTelegramyarOnUiThread(() =>
            {
                UseWaitCursor = true;
                switch (action)
                {
                    case TelegramyarPendingAction.CheckPhone:
                        btnCheckTel.Enabled = false;
                        txtTel.Enabled = false;
                        btnCheckTel.Text = TelegramyarBtnLoadingText;
                        break;
                    case TelegramyarPendingAction.CheckCode:
                        btnCheckReceivedCode.Enabled = false;
                        txtReceivedCode.Enabled = false;
                        btnCheckReceivedCode.Text = TelegramyarBtnLoadingText;
                        break;
                    case TelegramyarPendingAction.CheckPassword:
                        btnCheckAuthWithPassword.Enabled = false;
                        txtTelegramPass.Enabled = false;
                        btnCheckAuthWithPassword.Text = TelegramyarBtnLoadingText;
                        break;
                    case TelegramyarPendingAction.Logout:
                        // Logout stops the phone retry timer and locks every input, not just its
                        // own button, so no login step can start while logging out.
                        StopTelegramyarTelRetryTimer();
                        btnTelegramyarLogout.Enabled = false;
                        btnCheckTel.Enabled = false;
                        txtTel.Enabled = false;
                        btnCheckReceivedCode.Enabled = false;
                        txtReceivedCode.Enabled = false;
                        btnCheckAuthWithPassword.Enabled = false;
                        txtTelegramPass.Enabled = false;
                        btnTelegramyarLogout.Text = TelegramyarBtnLoadingText;
                        break;
                }

                ApplyTelegramyarLogoutVisibility();
            });
        }

        /// <summary>
        /// Does nothing when no action is pending, so calling it from several event handlers is
        /// harmless. The action is copied to a local because the field is reset to None before the
        /// queued lambda runs.
        /// </summary>
        private void EndTelegramyarButtonLoading()
        {
            if (telegramyarPendingAction == TelegramyarPendingAction.None)
            {
                return;
            }

            var completed = telegramyarPendingAction;
            telegramyarPendingAction = TelegramyarPendingAction.None;

            RunTelegramyarOnUiThread(() =>
            {
                UseWaitCursor = false;
                // Only the caption of the button that started the request is restored. Enabled
                // flags are not changed here.
                switch (completed)
                {
                    case TelegramyarPendingAction.CheckPhone:
                        btnCheckTel.Text = TelegramyarBtnCheckTelText;
                        break;
                    case TelegramyarPendingAction.CheckCode:
                        btnCheckReceivedCode.Text = TelegramyarBtnCheckCodeText;
                        break;
                    case TelegramyarPendingAction.CheckPassword:
                        btnCheckAuthWithPassword.Text = TelegramyarBtnCheckPasswordText;
                        break;
                    case TelegramyarPendingAction.Logout:
                        btnTelegramyarLogout.Text = TelegramyarBtnLogoutText;
                        break;
                }

                ApplyTelegramyarLogoutVisibility();
            });
        }

        /// <summary>
        /// Stops the retry timer, resets TelRetry to zero and restores btnCheckTel's caption, so no
        /// countdown text is left on the button.
        /// </summary>
        private void StopTelegramyarTelRetryTimer()
        {
            RunTelegramyarOnUiThread(() =>
            {
                if (timerTelRetry.Enabled)
                {
                    timerTelRetry.Stop();
                }

                TelRetry = new TimeSpan(0, 0, 0);
                btnCheckTel.Text = TelegramyarBtnCheckTelText;
            });
        }

        /// <summary>
        /// Runs when the dialog loads while TDLib is already running — refreshes UI from current auth phase.
        /// </summary>
        private void SyncTelegramyarAuthorizationUiFromClient()
        {
            // Read once into a local so the log line, the Ready check and the phase switch all use
            // the same client instance.
            var client = Client;
            GlobalLogHelper.AddLog(
                $"[Telegramyar] SyncTelegramyarAuthorizationUiFromClient HaveAuthorization={client.HaveAuthorization} AuthPhase={client.CurrentAuthPhase} dbDir='{client.DB_Name}'");

            // An authorized client or a Ready phase goes straight to the logged-in UI, and no
            // phone or phase prompts are shown.
            if (client.HaveAuthorization || client.CurrentAuthPhase == TelegramyarClientAuthPhase.Ready)
            {
                ApplyTelegramyarLoggedInUiAsync();
                return;
            }

            // Puts the saved mobile number back into the phone box, formatted, so the user can
            // continue a login that was already started.
            if (!string.IsNullOrWhiteSpace(ConfigWrapper.Instance.TelegramyarMobile))
            {
                txtTel.Text = ConfigWrapper.Instance.TelegramyarMobile.GetTelephonFormat();
            }

            switch (client.CurrentAuthPhase)
            {
                case TelegramyarClientAuthPhase.WaitCode:
                    lblTelegramyarNotification.Text = "کد ارسال‌شده در تلگرام را وارد کنید و «بررسی کد» را بزنید.";
                    lblTelegramyarNotification.ForeColor = Color.Green;
                    lblTelegramyarNotification.Visible = true;
                    lblAuthorizationNotification.Visible = false;
                    AuthorizationState = AuthorizationStateEnum.WaitCode;
                    break;
                case TelegramyarClientAuthPhase.WaitPassword:
                    lblTelNotification.Visible = false;
                    lblTelegramyarNotification.Visible = false;
                    lblAuthorizationNotification.Visible = false;
                    AuthorizationState = AuthorizationStateEnum.WaitPassword;
                    break;
                case TelegramyarClientAuthPhase.WaitPhoneNumber:
                    lblTelegramyarNotification.Text = "برای دریافت کد، «بررسی شماره» را بزنید.";
                    lblTelegramyarNotification.ForeColor = Color.Green;
                    lblTelegramyarNotification.Visible = true;
                    lblAuthorizationNotification.Visible = false;
                    AuthorizationState = AuthorizationStateEnum.WaitPhoneNumber;
                    break;
                case TelegramyarClientAuthPhase.WaitRegistration:
                    AuthorizationState = AuthorizationStateEnum.WaitRegisteration;
                    break;
                case TelegramyarClientAuthPhase.LoggingOut:
                case TelegramyarClientAuthPhase.Closing:
                    lblTelNotification.Visible = false;
                    lblTelegramyarNotification.Text = "در حال خروج از تلگرامیار...";
                    lblTelegramyarNotification.ForeColor = Color.Green;
                    lblTelegramyarNotification.Visible = true;
                    lblAuthorizationNotification.Visible = false;
                    break;
                // After close, a client that needs a new session gets the full login reset.
                // Otherwise, a saved number sends the UI back to the phone step. With neither,
                // nothing changes.
                case TelegramyarClientAuthPhase.Closed:
                    if (client.NeedsSessionRecreate)
                    {
                        ResetTelegramyarLoginUi();
                    }
                    else if (!string.IsNullOrWhiteSpace(ConfigWrapper.Instance.TelegramyarMobile))
                    {
                        AuthorizationState = AuthorizationStateEnum.WaitPhoneNumber;
                    }

                    break;
                // Any other phase with a saved number is treated as a login in progress: the user
                // is asked to check the number again or log out. Without a saved number the UI is
                // left as it is.
                default:
                    if (!string.IsNullOrWhiteSpace(ConfigWrapper.Instance.TelegramyarMobile))
                    {
                        lblTelegramyarNotification.Text = "برای ادامه ورود، «بررسی شماره» را بزنید یا برای لغو، «خروج از تلگرامیار».";
                        lblTelegramyarNotification.ForeColor = Color.Green;
                        lblTelegramyarNotification.Visible = true;
                        lblAuthorizationNotification.Visible = false;
                        AuthorizationState = AuthorizationStateEnum.WaitPhoneNumber;
                    }

                    break;
            }
        }

        /// <summary>
        /// Handles the start of a logout. The saved mobile is cleared and every input is disabled
        /// until Client_OnSessionCleanupCompleted resets the login UI.
        /// </summary>
        private void Client_OnLoggedout(object sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("[Telegramyar] FrmManageSocialMedia Client_OnLoggedout.");
            RunTelegramyarOnUiThread(() =>
            {
                StopTelegramyarTelRetryTimer();
                ConfigWrapper.Instance.TelegramyarMobile = "";
                lblTelNotification.Visible = false;
                lblAuthorizationNotification.Visible = false;
                lblTelegramyarNotification.Text = "در حال خروج از تلگرامیار...";
                lblTelegramyarNotification.ForeColor = Color.Green;
                lblTelegramyarNotification.Visible = true;
                btnTelegramyarLogout.Enabled = false;
                btnCheckTel.Enabled = false;
                txtTel.Enabled = false;
                btnCheckReceivedCode.Enabled = false;
                txtReceivedCode.Enabled = false;
                btnCheckAuthWithPassword.Enabled = false;
                txtTelegramPass.Enabled = false;
            });
        }

        /// <summary>
        /// Sent to the UI thread with BeginInvoke because the client raises this event from its own
        /// thread.
        /// </summary>
        private void Client_OnSessionCleanupCompleted(object sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("[Telegramyar] FrmManageSocialMedia Client_OnSessionCleanupCompleted.");
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ResetTelegramyarLoginUi));
                return;
            }

            ResetTelegramyarLoginUi();
        }

        /// <summary>
        /// Returns the Telegramyar page to an empty phone-number step. Any pending button caption
        /// and the retry timer are cleared first, and only the logout button is re-enabled directly
        /// here.
        /// </summary>
        private void ResetTelegramyarLoginUi()
        {
            EndTelegramyarButtonLoading();
            StopTelegramyarTelRetryTimer();
            txtTel.Text = "";
            txtReceivedCode.Text = "";
            txtTelegramPass.Text = "";
            ConfigWrapper.Instance.TelegramyarMobile = "";
            lblAuthorizationNotification.Visible = false;
            lblTelNotification.Visible = false;
            lblTelegramyarNotification.Visible = false;
            btnTelegramyarLogout.Enabled = true;
            // Clearing this flag keeps a later WaitPhoneNumber event from sending a code
            // automatically after a reset.
            telegramyarSendCodeOnWaitPhone = false;
            AuthorizationState = AuthorizationStateEnum.WaitPhoneNumber;
        }

        /// <summary>
        /// Restores the pending button caption before moving to the registration step, so the
        /// button does not stay in its loading state.
        /// </summary>
        private void telegram_OnWaitRegisteration(object sender, EventArgs e)
        {
            RunTelegramyarOnUiThread(() =>
            {
                EndTelegramyarButtonLoading();
                AuthorizationState = AuthorizationStateEnum.WaitRegisteration;
            });
        }
    }
}
