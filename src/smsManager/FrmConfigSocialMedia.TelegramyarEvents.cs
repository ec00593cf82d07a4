/*
 * Drives the form's Telegram account and bot setup pages from events raised by the shared
 * TelegramSocial client and bot objects and from the form's buttons. Account login moves through
 * phone, code, password or registration states: btnCheckTel_Click creates, recreates or reuses the
 * client and sets telegramyarSendCodeOnWaitPhone, so the next wait-phone event sends the code
 * request by itself. A one-second countdown on the check-phone button, driven by TelRetry and
 * TimeToWait, runs while a code is awaited. The last connection state is kept so it can be shown
 * again later and passed to an open proxy dialog. Closing the form only hides it.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using ProgramSetting = BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.Telegram;
using BELNOREL.Telegram.Bridge;
using static BELNOREL.Telegram.TelegramSocial;
using ChapyarHelper.Forms;
using ChapyarHelper.ToastNotification;
using tools = toolsSpace.tools;
using Telerik.WinControls.UI;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace smsManager
{
    public partial class FrmConfigSocialMedia : RadForm
    {
        /// <summary>
        /// Detaches this form's handlers from the nine client events so the shared client no longer
        /// calls into this form; any exception here is only logged.
        /// </summary>
        private void UnsubscribeEventsFromTelegram()
        {
            try
            {
                BELNOREL.Telegram.TelegramSocial.Client.OnWaitPhoneNumber -= telegram_OnWaitPhoneNumber;
                BELNOREL.Telegram.TelegramSocial.Client.OnWaitCode -= telegram_OnWaitCode;
                BELNOREL.Telegram.TelegramSocial.Client.OnWaitRegisteration -= telegram_OnWaitRegisteration;
                BELNOREL.Telegram.TelegramSocial.Client.OnWaitPassword -= telegram_OnWaitPassword;
                BELNOREL.Telegram.TelegramSocial.Client.OnLoggedinSuccessfully -= telegram_OnLoggedinSuccessfully;
                BELNOREL.Telegram.TelegramSocial.Client.OnLoggedout -= Client_OnLoggedout;
                BELNOREL.Telegram.TelegramSocial.Client.OnSessionCleanupCompleted -= Client_OnSessionCleanupCompleted;
                BELNOREL.Telegram.TelegramSocial.Client.OnConnectionStateChenged -= Telegram_OnConnectionStateChenged;
                BELNOREL.Telegram.TelegramSocial.Client.OnAuthorizationFailed -= Telegram_OnAuthorizationFailed;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
            }
        }

        private void Telegram_OnAuthorizationFailed(object sender, AuthorizationStatusArgs e)
        {
            // Nothing is shown when the arguments or their error are null, since every branch
            // below reads e.Error.
            if (e?.Error == null)
                return;

            RunTelegramyarOnUiThread(() =>
            {
                // Bot failures only change the bot page, while account failures reset the login
                // button and make the UI match the client's current state.
                if (e.IsBot)
                {
                    lblBotNotification.Text = e.Message;
                    lblBotNotification.ForeColor = Color.Red;

                    // An invalid token logs the bot out; a 400 or 401 error clears the token in
                    // both the text box and the configuration and then recreates the bot client.
                    if (e.Error.Message == "ACCESS_TOKEN_INVALID")
                    {
                        BELNOREL.Telegram.TelegramSocial.Bot.Logout();
                    }
                    else if (e.Error.Code == 401 || e.Error.Code == 400)
                    {
                        txtToken.Text = "";
                        ConfigWrapper.Instance.TelegramBotToken = txtToken.Text;
                        BELNOREL.Telegram.TelegramSocial.Bot.CreateTdClient();
                    }

                    // Gives the button back so the user can try another token, after btnTest_Click
                    // disabled it.
                    btnTestBotToken.Enabled = true;
                }
                else
                {
                    EndTelegramyarButtonLoading();
                    lblAuthorizationNotification.Visible = true;
                    lblAuthorizationNotification.Text = e.Message;
                    lblAuthorizationNotification.ForeColor = Color.Red;
                    SyncTelegramyarAuthorizationUiFromClient();
                }

                if (this.Visible)
                {
                    toastManager.DisplayToastNotification(ToastNotificationType.Error, "خطا",
                    e.Message, this, 3000);
                }

                // On a 429 error the retry delay from the server becomes the countdown length, so
                // a retry after 30 seconds sets TimeToWait to 00:00:30 for the next code-wait
                // countdown.
                if (e.Error.Code == 429)
                {
                    TimeToWait = new TimeSpan(0, 0, e.RetryAfterSeconds);
                }
            });
        }

        private void Telegram_OnConnectionStateChenged(object sender, ConnectionStateArgs e)
        {
            try
            {
                // Without a window handle the labels are not touched, but this also skips saving
                // the state and notifying the proxy dialog.
                if (!IsHandleCreated)
                    return;

                Color red = System.Drawing.Color.Red;
                switch (e.ConnectionState)
                {
                    case BELNOREL.Telegram.Bridge.ConnectionState.PendingConnecting:
                        lblConnectionState.Text = "در حال اتصال";
                        lblConnectionState.ForeColor = red;
                        break;
                    case BELNOREL.Telegram.Bridge.ConnectionState.ConnectionStateReady:
                        lblConnectionState.Text = "با موفقیت وصل شدید";
                        lblConnectionState.ForeColor = System.Drawing.Color.Green;
                        break;
                    case BELNOREL.Telegram.Bridge.ConnectionState.ConnectionStateConnectingToProxy:
                        lblConnectionState.Text = "در حال اتصال به پروکسی";
                        lblConnectionState.ForeColor = red;
                        break;
                    case BELNOREL.Telegram.Bridge.ConnectionState.Connecting:
                        lblConnectionState.Text = "در حال اتصال";
                        lblConnectionState.ForeColor = red;
                        break;
                    case BELNOREL.Telegram.Bridge.ConnectionState.WaitingForNetwork:
                        lblConnectionState.Text = "منتظر شبکه";
                        lblConnectionState.ForeColor = red;
                        break;
                }

                // Saved so UpdateConnectionStatus and ShowTelegramProxyForm can show this state
                // again later.
                lastConnectionState = e.ConnectionState;
                // frmProxy is set only while the proxy dialog is open, so this call is skipped at
                // other times.
                frmProxy?.ConnectionStateChanged?.Invoke(e.ConnectionState);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        private async void telegram_OnBotLoggedIn(object sender, EventArgs e)
        {
            // Reads the bot's own account details to put its usernames in the status text.
            var me = await BELNOREL.Telegram.TelegramSocial.Bot.GetMe();
            lblBotNotification.Text = $"ربات {me.Usernames}" + " با توکن زیر با موفقیت متصل است";
            lblBotNotification.ForeColor = Color.Green;

            btnTestBotToken.Text = "خروج";
            // The "logout" tag makes the next btnTest_Click log the bot out instead of registering
            // a token.
            btnTestBotToken.Tag = "logout";
            btnTestBotToken.Image = Properties.Resources.logout_16x16_1;

            btnSwitchBot.Enabled = btnTestBotToken.Enabled = true;
            txtToken.Enabled = false;
        }

        private async void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops here when the Telegram module is not active for this installation.
                if (BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.telegramSocial) == false)
                {
                    tools.showMessageBox("خطا", "این افزونه برای شما فعال نیست. برای فعالسازی با دفتر تماس بگیرید");
                    return;
                }
                // The tag chooses the action: "logout" clears the stored token and logs out;
                // otherwise a non-empty token is saved and tried. An empty token with any other
                // tag does nothing.
                if (this.btnTestBotToken.Tag?.ToString() == "logout")
                {
                    this.txtToken.Text = "";
                    BELNOREL.ChapyarBT.ConfigWrapper.Instance.TelegramBotToken = this.txtToken.Text;

                    Bot.Logout();


                    this.txtToken.Enabled = this.btnTestBotToken.Enabled = true;
                    lblBotNotification.Text = "برای اتصال به ربات توکن آن را در فیلد زیر وارد کنید و دکمه ثبت ربات را بزنید";
                    lblBotNotification.ForeColor = Color.Green;
                    // Puts the button back into its register state, the same state
                    // telegram_OnWaitBotToken sets.
                    this.btnTestBotToken.Tag = "login";
                    this.btnTestBotToken.Text = "ثبت ربات";
                    this.btnTestBotToken.Image = Properties.Resources.ok;
                    btnSwitchBot.Enabled = false;
                }
                else if (this.txtToken.Text != "")
                {
                    BELNOREL.ChapyarBT.ConfigWrapper.Instance.TelegramBotToken = this.txtToken.Text;

                    // A bot client that has not started is given the token and created; a running
                    // one has the token tested through TestConfig.
                    if (Bot.ClientStarted==false)
                    {
                        Bot.BotToken = this.txtToken.Text;
                        Bot.CreateTdClient();
                    }
                    else
                    {
                        TestConfig(this.txtToken.Text);
                    }
                    // Both bot buttons stay disabled until a bot event enables them again, such as
                    // telegram_OnBotLoggedIn or the bot branch of Telegram_OnAuthorizationFailed.
                    btnSwitchBot.Enabled = this.btnTestBotToken.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        private void telegram_OnWaitBotToken(object sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("*** Waiting for bot token...", DateTime.MinValue, 0);
            lblBotNotification.Text = "برای اتصال به ربات توکن آن را در فیلد زیر وارد کنید و دکمه ثبت ربات را بزنید";
            lblBotNotification.ForeColor = System.Drawing.Color.Green;

            btnTestBotToken.Tag = "login";
            btnTestBotToken.Text = "ثبت ربات";
            btnTestBotToken.Image = Properties.Resources.ok;

            btnSwitchBot.Enabled = false;

            // When the bot client is already running and a token is stored, that token is tested
            // at once without the user pressing the button.
            if (BELNOREL.Telegram.TelegramSocial.Bot.ClientStarted && ConfigWrapper.Instance.TelegramBotToken != "")
            {
                TestConfig(ConfigWrapper.Instance.TelegramBotToken);
            }
        }

        private async void telegram_OnLoggedinSuccessfully(object sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("[Telegramyar] FrmManageSocialMedia OnLoggedinSuccessfully.");
            // ConfigureAwait(true) makes the UI updates after the await run on the captured
            // context.
            await ApplyTelegramyarLoggedInUiAsync().ConfigureAwait(true);
        }

        private async Task ApplyTelegramyarLoggedInUiAsync()
        {
            lblAuthorizationNotification.Visible = false;
            lblTelegramyarNotification.Visible = true;
            lblTelegramyarNotification.Text = "در حال دریافت اطلاعات حساب تلگرام...";
            lblTelegramyarNotification.ForeColor = Color.DodgerBlue;

            // The account labels are filled first; the status text only turns green after this
            // finishes.
            await TelegramyarAccountUiHelper.FillAccountLabelsAsync(
                AddLog: m => GlobalLogHelper.AddLog(m)).ConfigureAwait(true);

            lblTelegramyarNotification.ForeColor = Color.Green;
            // A five-minute countdown length is set for the next time a code is awaited.
            TimeToWait = new TimeSpan(0, 0, 5, 0);
            UpdateConnectionStatus();

            EnsureSettingsLoaded();
            PopulateTelegramyarFromConfig();
            ApplyTelegramyarLogoutVisibility();
            EndTelegramyarButtonLoading();
        }

        /// <summary>
        /// Shows the last connection state again, as the state handler showed it.
        /// </summary>
        private void UpdateConnectionStatus()
        {
            // Passes this form as sender and a new argument built from the saved state, so the
            // same labels and proxy notice are updated.
            Telegram_OnConnectionStateChenged(this, new ConnectionStateArgs(lastConnectionState));
        }

        /// <summary>
        /// The stored Telegram settings of the settings page, read again from the configuration.
        /// </summary>
        private void EnsureSettingsLoaded()
        {
            // Copies the temp path, delay and signature from the configuration into their text
            // boxes, overwriting anything typed there.
            txtDefaultTelegramTempPath.Text = ConfigWrapper.Instance.defaultTelegramTempPath;
            txtTelegramyarDelay.Text = ConfigWrapper.Instance.TelegramyarDelayInSeconds.ToString();
            txtTelegramSignature.Text = ConfigWrapper.Instance.TelegramSignature;
        }

        private void PopulateTelegramyarFromConfig()
        {
            // An empty or whitespace mobile clears the field; otherwise the stored number is shown
            // formatted with the true option.
            txtTel.Text = string.IsNullOrWhiteSpace(ConfigWrapper.Instance.TelegramyarMobile) ? "" : ConfigWrapper.Instance.TelegramyarMobile.GetTelephonFormat(true);
        }

        private void telegram_OnWaitPassword(object sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("[Telegramyar] FrmManageSocialMedia OnWaitPassword.");
            RunTelegramyarOnUiThread(() =>
            {
                EndTelegramyarButtonLoading();
                lblTelNotification.Visible = false;
                lblTelegramyarNotification.Visible = false;
                // Switching the state property shows the password step; the property's setter is
                // where the page changes.
                AuthorizationState = AuthorizationStateEnum.WaitPassword;
            });
        }

        private void telegram_OnWaitCode(object sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("[Telegramyar] FrmManageSocialMedia OnWaitCode.");
            RunTelegramyarOnUiThread(() =>
            {
                EndTelegramyarButtonLoading();
                // The check-phone button is disabled and starts counting down; timerTelRetry_Tick
                // enables it again when the countdown ends.
                btnCheckTel.Enabled = false;
                TelRetry = new TimeSpan(0, 0, 0);
                timerTelRetry.Start();

                lblTelegramyarNotification.Text = "کد ارسال‌شده در تلگرام را وارد کنید و «بررسی کد» را بزنید.";
                lblTelegramyarNotification.ForeColor = Color.Green;
                lblTelegramyarNotification.Visible = true;
                lblAuthorizationNotification.Visible = false;

                AuthorizationState = AuthorizationStateEnum.WaitCode;
            });
        }

        private void telegram_OnWaitPhoneNumber(object sender, EventArgs e)
        {
            GlobalLogHelper.AddLog("[Telegramyar] FrmManageSocialMedia OnWaitPhoneNumber txtTel='" + txtTel.Text + "' dbDir='" + BELNOREL.Telegram.TelegramSocial.Client.DB_Name + "' override='" + BELNOREL.Telegram.TelegramSocial.Client.DatabaseDirectoryOverride + "'");
            RunTelegramyarOnUiThread(() =>
            {
                // The state is only set to WaitPhoneNumber when no code request is pending; when
                // one is pending the code is sent without showing that step.
                if (!telegramyarSendCodeOnWaitPhone)
                    AuthorizationState = AuthorizationStateEnum.WaitPhoneNumber;

                if (!telegramyarSendCodeOnWaitPhone)
                    return;

                // The flag is cleared before sending so a second wait-phone event does not send
                // another code request.
                telegramyarSendCodeOnWaitPhone = false;

                string mobile;
                // The number from the text box is tried first and the stored number second; if
                // neither normalizes, the loading state ends and the phone step is shown again.
                if (!StringExtension.TryNormalizeTelegramMobileNumber(txtTel.Text, out mobile)
                     && !StringExtension.TryNormalizeTelegramMobileNumber(
                            ConfigWrapper.Instance.TelegramyarMobile, out mobile))
                {
                    GlobalLogHelper.AddLog("[Telegramyar] FrmManageSocialMedia OnWaitPhoneNumber — invalid mobile txtTel='" + txtTel.Text + "' config='" + ConfigWrapper.Instance.TelegramyarMobile + "'.");
                    EndTelegramyarButtonLoading();
                    AuthorizationState = AuthorizationStateEnum.WaitPhoneNumber;
                    return;
                }
                // The normalized number is written to the text box, the configuration and the
                // client so all three match.
                txtTel.Text = mobile.GetTelephonFormat();
                ConfigWrapper.Instance.TelegramyarMobile = mobile;
                BELNOREL.Telegram.TelegramSocial.Client.MobileNumber = mobile;

                GlobalLogHelper.AddLog("[Telegramyar] FrmManageSocialMedia OnWaitPhoneNumber — sending code for '" + mobile + "'.");

                BELNOREL.Telegram.TelegramSocial.Client.SendCodeRequest(mobile);
            });
        }

        private void telegramyarInitNotOk()
        {
            lblTelegramyarNotification.Text = "متاسفانه مشکلی در ارتباط بوجود آمد. دوباره تلاش کنید";
            lblTelegramyarNotification.ForeColor = Color.Red;

            ApplyTelegramyarLogoutVisibility();
            lblRetryTelegramyar.Visible = true;

            // All phone and code inputs are locked until a retry succeeds.
            txtTel.Enabled =
            txtReceivedCode.Enabled =
            btnCheckReceivedCode.Enabled =
            btnCheckTel.Enabled = false;

            picTelegramyar.Image = global::smsManager.Properties.Resources.telegramyar_grayscale;
        }

        private void lblRetryTelegramyar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Counts retries: the first click only starts the client again, the second and
                // later also update the logout option, and the fifth and later log out of the
                // account.
                NumberOfTryToReconnect++;

                TelegramyarInit();
                if(NumberOfTryToReconnect > 1)
                {
                    ApplyTelegramyarLogoutVisibility();
                }


                if (NumberOfTryToReconnect >= 5)
                {
                    this.LogoutFromTelegrayar();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        private void btnCheckTel_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops here when the third-party integration module is not active.
                if (!ProgramSetting.mySettingClass.isModuleActive(ProgramSetting.ModulesEnum.ModuleNumber105_ThirdPartyIntegration))
                {
                    tools.showMessageBox("خطا", "این افزونه برای شما فعال نیست. برای فعالسازی با دفتر تماس بگیرید", false);
                    return;
                }

                // A relative path, so the session.dat file in the current working directory is
                // removed before each check.
                if (System.IO.File.Exists("session.dat"))
                    System.IO.File.Delete("session.dat");

                // An account that is already logged in only has its logged-in UI refreshed, and no
                // code is requested.
                if (BELNOREL.Telegram.TelegramSocial.Client.HaveAuthorization)
                {
                    GlobalLogHelper.AddLog("[Telegramyar] btnCheckTel — already authorized, refreshing logged-in UI.");
                    ApplyTelegramyarLoggedInUiAsync();
                    return;
                }

                if (!StringExtension.TryNormalizeTelegramMobileNumber(txtTel.Text, out string mob))
                {
                    tools.showMessageBox("خطا", "شماره موبایل نامعتبر است. مثال: 09123456789", false);
                    return;
                }
                ConfigWrapper.Instance.TelegramyarMobile = mob;
                txtTel.Text = mob.GetTelephonFormat();

                // Each mobile number has its own client database folder; the client must use that
                // folder before a code is requested.
                string mobileDir = BELNOREL.Telegram.TelegramSocialClient.MobileDatabaseDirectory(ConfigWrapper.Instance.TelegramyarMobile);
                BELNOREL.Telegram.TelegramSocial.Client.MobileNumber = ConfigWrapper.Instance.TelegramyarMobile;
                GlobalLogHelper.AddLog("[Telegramyar] btnCheckTel click mobile='" + ConfigWrapper.Instance.TelegramyarMobile + "' mobileDir='" + mobileDir + "' ClientStarted=" + BELNOREL.Telegram.TelegramSocial.Client.ClientStarted + " currentOverride='" + BELNOREL.Telegram.TelegramSocial.Client.DatabaseDirectoryOverride + "'");

                BeginTelegramyarButtonLoading(TelegramyarPendingAction.CheckPhone);
                // Set before the client is created or recreated so telegram_OnWaitPhoneNumber
                // sends the code when the client asks for a number.
                telegramyarSendCodeOnWaitPhone = true;

                // There are three cases: no client yet, so one is created on the folder; a client
                // on another folder or one that needs a new session, so it is recreated; or a
                // client already on this folder, so the code is requested directly and the flag is
                // cleared.
                if (!BELNOREL.Telegram.TelegramSocial.Client.ClientStarted)
                {
                    // No td ever existed — just create with the per-mobile folder.
                    GlobalLogHelper.AddLog("[Telegramyar] btnCheckTel — creating client on per-mobile folder.");
                    BELNOREL.Telegram.TelegramSocial.Client.NeedsSessionRecreate = false;
                    BELNOREL.Telegram.TelegramSocial.Client.DatabaseDirectoryOverride = mobileDir;
                    BELNOREL.Telegram.TelegramSocial.Client.CreateTdClient();
                }
                else if (BELNOREL.Telegram.TelegramSocial.Client.NeedsSessionRecreate ||
                         BELNOREL.Telegram.TelegramSocial.Client.DatabaseDirectoryOverride != mobileDir)
                {
                    GlobalLogHelper.AddLog("[Telegramyar] btnCheckTel — recreating client to switch to per-mobile folder.");
                    BELNOREL.Telegram.TelegramSocial.Client.NeedsSessionRecreate = false;
                    BELNOREL.Telegram.TelegramSocial.Client.DatabaseDirectoryOverride = mobileDir;
                    BELNOREL.Telegram.TelegramSocial.Client.RecreateTdClient();
                }
                else
                {
                    GlobalLogHelper.AddLog("[Telegramyar] btnCheckTel — client already on per-mobile folder, resending code.");
                    telegramyarSendCodeOnWaitPhone = false;
                    BELNOREL.Telegram.TelegramSocial.Client.SendCodeRequest(ConfigWrapper.Instance.TelegramyarMobile);
                }
            }
            catch (Exception ex)
            {
                // On failure the loading state and the pending-send flag are both undone so a
                // later wait-phone event does not send a code.
                EndTelegramyarButtonLoading();
                telegramyarSendCodeOnWaitPhone = false;
                ErrorManager.writeError(ex, true);
            }
        }

        private void timerTelRetry_Tick(object sender, EventArgs e)
        {
            // The countdown is dropped when the code step has been left or a logout is pending.
            if (authorizationState != AuthorizationStateEnum.WaitCode ||
                telegramyarPendingAction == TelegramyarPendingAction.Logout)
            {
                StopTelegramyarTelRetryTimer();
                return;
            }

            // Shows the time left and then adds one second. With TimeToWait of 3 seconds the
            // button shows 00:00:03, 00:00:02, 00:00:01, and on the third tick TelRetry reaches 3,
            // which is more than 2, so the countdown ends.
            btnCheckTel.Text = (TimeToWait - TelRetry).ToString();
            TelRetry = TelRetry.Add(new TimeSpan(0, 0, 1));
            if (TelRetry > TimeToWait.Subtract(new TimeSpan(0, 0, 1)))
            {
                TelRetry = new TimeSpan(0, 0, 0);
                timerTelRetry.Stop();

                // When the countdown ends, the phone inputs are unlocked only if the account is
                // still not logged in, and the button gets its normal text again.
                bool loggedIn = BELNOREL.Telegram.TelegramSocial.Client.HaveAuthorization;
                btnCheckTel.Enabled = !loggedIn;
                txtTel.Enabled = !loggedIn;
                btnCheckTel.Text = TelegramyarBtnCheckTelText;

                if (btnCheckTel.Enabled)
                    lblAuthorizationNotification.Visible = false;
            }
        }

        private void btnCheckReceivedCode_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtReceivedCode.Text))
            {
                tools.showMessageBox("خطا", "کد دریافتی را وارد کنید", false);
                return;
            }

            // With no inner client and a session that needs recreating there is nothing to send
            // the code to, so the user is asked to check the phone number again.
            if (BELNOREL.Telegram.TelegramSocial.Client.Client == null && BELNOREL.Telegram.TelegramSocial.Client.NeedsSessionRecreate)
            {
                tools.showMessageBox("خطا", "ارتباط تلگرام قطع شده است. «بررسی شماره» را دوباره بزنید.", false);
                return;
            }

            BeginTelegramyarButtonLoading(TelegramyarPendingAction.CheckCode);
            // The code is trimmed before it is checked; the result comes back through the client's
            // events.
            BELNOREL.Telegram.TelegramSocial.Client.CheckAuthenticationCode(txtReceivedCode.Text.Trim());
        }

        private void btnTelegramyarLogout_Click(object sender, EventArgs e)
        {
            try
            {
                if (tools.showMessageBox("سوال", "آیا مایل به خروج از حساب تلگرامی خود هستید؟", false) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The logout pending action also stops the code countdown on its next tick.
                    BeginTelegramyarButtonLoading(TelegramyarPendingAction.Logout);
                    LogoutFromTelegrayar();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        private void LogoutFromTelegrayar()
        {
            BELNOREL.Telegram.TelegramSocial.Client.Logout();
        }

        private void btnOpenTempFolderPath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog myFolderBrowser = new FolderBrowserDialog())
            {
                // The path is only changed when the dialog returns OK.
                if (myFolderBrowser.ShowDialog() == DialogResult.OK)
                {
                    // get the name of the folder selected
                    txtDefaultTelegramTempPath.Text = myFolderBrowser.SelectedPath;
                }
            }
        }

        private void btnCheckAuthWithPassword_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtTelegramPass.Text))
            {
                tools.showMessageBox("خطا", "رمز دو مرحله‌ای را وارد کنید", false);
                return;
            }

            // Uses the same guard as the code check: no inner client and a session that needs
            // recreating means the number must be checked again.
            if (BELNOREL.Telegram.TelegramSocial.Client.Client == null && BELNOREL.Telegram.TelegramSocial.Client.NeedsSessionRecreate)
            {
                tools.showMessageBox("خطا", "ارتباط تلگرام قطع شده است. «بررسی شماره» را دوباره بزنید.", false);
                return;
            }

            lblAuthorizationNotification.Visible = false;
            BeginTelegramyarButtonLoading(TelegramyarPendingAction.CheckPassword);
            BELNOREL.Telegram.TelegramSocial.Client.CheckAuthenticationPassword(txtTelegramPass.Text);
        }

        private void btnManageProxy_Click(object sender, EventArgs e)
        {
            ShowTelegramProxyForm();
        }

        public void ShowTelegramProxyForm()
        {
            using (var frm = new frmTelegramProxy())
            {
                // The dialog is given the shared proxy manager and the current connection state
                // before it opens, and frmProxy points to it only while ShowDialog blocks, so
                // connection events reach it during that time.
                frm.ProxyManager = BELNOREL.Telegram.TelegramSocial.Instance.ProxyManager;
                this.frmProxy = frm;
                frm.ConnectionStateChanged?.Invoke(lastConnectionState);
                frm.ShowDialog();
                this.frmProxy = null;
            }
        }

        private void frmManageTelegram_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The close is cancelled and the form is hidden, so the same instance stays alive and
            // keeps its event handlers.
            AbortEitaaAuthPrompt();
            e.Cancel = true;
            Hide();
        }

        private void txtTel_TextChanged(object sender, EventArgs e)
        {
            // Once at least nine characters are typed, a number that differs from the stored one
            // shortens the next countdown to three seconds.
            if (txtTel.Text.Length >= 9)
            {
                StringExtension.TryNormalizeTelegramMobileNumber(txtTel.Text, out string normalized);
                if (!string.IsNullOrWhiteSpace(ConfigWrapper.Instance.TelegramyarMobile) && ConfigWrapper.Instance.TelegramyarMobile != normalized)
                {
                    TimeToWait = new TimeSpan(0, 0, 3);
                }
            }
        }

        private async void btnSwitchBot_Click(object sender, EventArgs e)
        {
            try
            {
                if (tools.showMessageBox("سوال", "آیا مایل به تعویض حساب کاربری ربات هستید؟", false) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The bot is closed before the stored token is cleared.
                    await BELNOREL.Telegram.TelegramSocial.Bot.Close();
                    ConfigWrapper.Instance.TelegramBotToken = "";
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                BELNOREL.Telegram.TelegramSocial.Client.RegisterAccount(txtFirstName.Text, txtLastName.Text);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        private void frmManageTelegram_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+D is checked first and only toggles the developer options; Ctrl+Alt+Shift+D
            // asks to delete the account.
            if (BELNOREL.Tools.KeyTools.IsControlAltKey(Keys.D, e))
            {
                e.Handled = true;
                ToggleDeveloperOptions();
                return;
            }

            if (e.KeyCode == Keys.D && e.Control && e.Alt && e.Shift)
            {
                e.Handled = true;
                TryDeleteTelegramAccountAsync();
            }
        }

        private async void TryDeleteTelegramAccountAsync()
        {
            // Account deletion is only offered when the developer options are visible, and the
            // user must confirm.
            if (!developerOptionsVisible)
            {
                tools.showMessageBox("توجه", "ابتدا با Ctrl+Alt+D گزینه‌های توسعه را فعال کنید.", false);
                return;
            }

            if (tools.showMessageBox("هشدار",
                    "اکانت تلگرام متصل به تلگرامیار برای همیشه از سرورهای تلگرام حذف می‌شود.\r\n" +
                    "این عمل قابل بازگشت نیست و با «خروج از تلگرامیار» فرق دارد.\r\n\r\n" +
                    "آیا مطمئن هستید؟", false) != System.Windows.Forms.DialogResult.Yes)
                return;

            try
            {
                // After the delete request is sent, the form also logs out; if it fails, the error
                // is logged and shown and no logout happens.
                await BELNOREL.Telegram.TelegramSocial.Client.DeleteAccount().ConfigureAwait(true);
                tools.showMessageBox("پیام", "درخواست حذف اکانت تلگرام ارسال شد.", false);
                LogoutFromTelegrayar();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
                tools.showErrorMessageBox("حذف اکانت تلگرام انجام نشد.", ex.Message, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components only when disposing is requested, then lets
            // the base form dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
