/*
 * Drives the login side of the social-media settings form for two messengers, Telegram and Eitaa,
 * plus the register/logout toggle for a Telegram bot token. The phone step builds PhoneNumber from
 * the code and number boxes and asks the client for a code. The code and password buttons branch
 * on _activeMessengerId and Client.CurrentAuthPhase: Telegram paths set telegramyarPendingAction
 * and then call the client, while Eitaa paths await PendingEitaaAuthHandler and apply its result.
 * SwitchAuthPanel and SwitchEitaaAuthPanel only hide panels, and they re-post themselves to the UI
 * thread when called from another thread. Closing the form disposes the Eitaa handler and then
 * saves the configuration.
 */
using BELNOREL;
using BELNOREL.Controls;
using BELNOREL.ExceptionManager;
using BELNOREL.Telegram;
using BELNOREL.Telegram.Bridge;
using static BELNOREL.Telegram.TelegramSocial;
using NLog;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telegram.Td.Api;
using Telerik.WinControls.UI;
using toolsSpace;

namespace smsManager
{
    public partial class FrmConfigSocialMedia : Telerik.WinControls.UI.RadForm
    {
        // The number composed from the code and phone boxes, and the one an Eitaa start keeps.
        private string PhoneNumber;
        /// <summary>
        /// Passed to StartEitaa by the phone step; btnSubmitCode_Click copies PhoneNumber into it
        /// when it is blank during WaitPhoneNumber.
        /// </summary>
        private string _pendingPhoneNumber;
        // SMSStrategyFactory.TelegramId or EitaaId: the messenger the login panels work on.
        private string _activeMessengerId;

        /// <summary>
        /// Starts the Eitaa login for the number through the login button's own flow.
        /// </summary>
        private System.Threading.Tasks.Task StartEitaa(string phoneNumber)
        {
            // The login button handler reads txtEitaaNumber, so the text is set before the call;
            // the returned task is already complete, so an await on it resumes as soon as the
            // handler call returns.
            txtEitaaNumber.Text = phoneNumber;
            BtnLoginEitaa_Click(this, EventArgs.Empty);
            return System.Threading.Tasks.Task.CompletedTask;
        }

        private void btnContinueResendCode_Click(object sender, EventArgs e)
        {
            // Resends to whatever number the phone step last composed into PhoneNumber.
            TelegramSocial.Client.SendCodeRequest(PhoneNumber);
        }

        private void LogException(string message)
        {
            logger.Error(message);
        }

        private void LogRadFlags(string step)
        {
            // Tags the form's Enabled and Visible state with the step name, so a form left
            // disabled after a panel switch shows up in the debug log.
            logger.Debug($"[{step}] Enabled={Enabled} Visible={Visible}");
        }

        private async void btnTestBotToken_Click(object sender, EventArgs e)
        {
            try
            {
                // The module licence check comes first; without it no token is saved or cleared
                // and the client is not touched.
                if (BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.telegramSocial) == false)
                {
                    tools.showMessageBox("خطا", "این افزونه برای شما فعال نیست. برای فعالسازی با دفتر تماس بگیرید");
                    return;
                }
                // The button's Tag works as a two-state toggle: "logout" clears the token, and any
                // other value, including a null Tag, tries to register the typed token.
                if (this.btnTestBotToken.Tag?.ToString() == "logout")
                {
                    // The saved token is cleared before Bot.Logout, so the stored configuration no
                    // longer holds it even if logout throws.
                    this.txtToken.Text = "";
                    BELNOREL.ChapyarBT.ConfigWrapper.Instance.TelegramBotToken = this.txtToken.Text;

                    Bot.Logout();


                    // Returns the controls to login mode, so the next click takes the else-branch
                    // with a newly typed token.
                    this.txtToken.Enabled = this.btnTestBotToken.Enabled = true;
                    lblBotNotification.Text = "برای اتصال به ربات توکن آن را در فیلد زیر وارد کنید و دکمه ثبت ربات را بزنید";
                    lblBotNotification.ForeColor = Color.Green;
                    this.btnTestBotToken.Tag = "login";
                    this.btnTestBotToken.Text = "ثبت ربات";
                    this.btnTestBotToken.Image = Properties.Resources.ok;
                    btnSwitchBot.Enabled = false;
                }
                else if (this.txtToken.Text != "")
                {
                    // An empty token box falls through both branches and does nothing; otherwise
                    // the token is saved before connecting.
                    BELNOREL.ChapyarBT.ConfigWrapper.Instance.TelegramBotToken = this.txtToken.Text;

                    // A client that is not yet started is created with the token; a running client
                    // instead has the token tested through TestConfig.
                    if (Bot.ClientStarted==false)
                    {
                        Bot.BotToken = this.txtToken.Text;
                        Bot.CreateTdClient();
                    }
                    else
                    {
                        TestConfig(this.txtToken.Text);
                    }
                    // Both buttons stay disabled after the request is sent; this handler does not
                    // re-enable them.
                    btnSwitchBot.Enabled = this.btnTestBotToken.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        void ShowEitaaAuthenticationFailedBanner(Exception ex, string displayMessage)
        {
            // A detailed error report is written only for an EitaaAuthenticationFailedException in
            // debug mode; every other case shows displayMessage to the user.
            if (ex is BELNOREL.Telegram.Bridge.EitaaAuthenticationFailedException && DebugHelper.DebugMode)
            {
                ErrorManager.writeError(ex, true, "",
                    "ApplyEitaaAuthResult", "", 0, "");
            }
            else
            {
                tools.showMessageBox("خطای تایید هویت", displayMessage);
            }
        }

        private async void btnContinueAuthPhonenumber_Click(object sender, EventArgs e)
        {
            try
            {
                // The Eitaa path reuses the stored number and skips the composition and
                // mobile-number check below.
                if (_activeMessengerId == SMSStrategyFactory.EitaaId)
                {
                    await StartEitaa(_pendingPhoneNumber);
                    return;
                }

                // For example, code "+98" and number "912-345-6789" become "98912-345-6789", then
                // "989123456789" after the dashes are removed.
                PhoneNumber = txtInternationPhoneCode.Text.Replace("+", "") + txtPhoneNumber.Text;
                PhoneNumber = PhoneNumber.Replace("-", "");
                if (BELNOREL.StringExtension.IS_MobileNumber(PhoneNumber) == false)
                {
                    lblAuthPhonenumberMessage.Text = "شماره تلفن نامعتبر است، لطفا شماره را کنترل نموده و در صورت نیاز به پشتیبانی تماس بگیرید.";
                    lblAuthPhonenumberMessage.Visible = true;
                    return;
                }
                // Disabled to stop a second code request; lnkChangePhonenumber_Click turns it back
                // on.
                btnContinueAuthPhonenumber.Enabled = false;

                TelegramSocial.Client.SendCodeRequest(PhoneNumber);

            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true, "", "btnContinueAuthPhonenumber_Click", "D:\\old-e\\projects\\chapyar\\chapyarhelper\\smsManager\\FrmManageSocialMedia.cs", 984, "");
            }
        }

        private void lnkChangePhonenumber_Click(object sender, EventArgs e)
        {
            btnContinueAuthPhonenumber.Enabled = true;
        }

        private async void btnSubmitCode_Click(object sender, EventArgs e)
        {
            try
            {
                // While no phase is known (Unknown) no phone has been submitted yet, so the click
                // is routed to the Eitaa verification send.
                if (Client.CurrentAuthPhase == BELNOREL.Telegram.TelegramyarClientAuthPhase.Unknown)
                {
                    BtnSendEitaaVerification_Click(sender, e);
                    return;
                }

                // The client still expects a phone number, so the code step re-sends the request
                // with CheckPhone pending instead of checking a code.
                if (Client.CurrentAuthPhase == BELNOREL.Telegram.TelegramyarClientAuthPhase.WaitPhoneNumber)
                {
                    if (string.IsNullOrWhiteSpace(_pendingPhoneNumber))
                        _pendingPhoneNumber = PhoneNumber;
                    BELNOREL.GlobalLogHelper.AddLog("[Telegramyar] Resume EITAA phone submit after code step an error.");
                    SwitchAuthPanel(pnlAuthMessage);
                    // The form stays disabled until a reply or ApplyTelegramyarException turns it
                    // back on.
                    Enabled = false;
                    telegramyarPendingAction = TelegramyarPendingAction.CheckPhone;
                    Client.SendCodeRequest(PhoneNumber);
                    return;
                }

                btnSubmitCode.Enabled = false;
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                SwitchAuthPanel(pnlAuthMessage);
                // Setting CheckCode before the call tells the reply handling which request the
                // client is answering.
                if(_activeMessengerId == SMSStrategyFactory.TelegramId)
                {
                    Enabled = false;
                    telegramyarPendingAction = TelegramyarPendingAction.CheckCode;
                    Client.CheckAuthenticationCode(txtAuthCode.Text.Trim());
                }
                else if (_activeMessengerId == SMSStrategyFactory.EitaaId)
                {
                    // Keep the dialog interactive so Eitaa can surface name/password prompts.
                    Enabled = true;
                    // The inputs are read before the await, so later edits to the boxes do not
                    // change what is submitted.
                    string code = txtAuthCode.Text.Trim();
                    string name = tools.convertArabicToFarsiString(this.txtName.Text.Trim());
                    string phoneForRetry = PhoneNumber;

                    // Defer heavy work until the UI thread is actually waiting on the click.
                    await System.Threading.Tasks.Task.Yield();
                    // With no pending Eitaa handler the click ends here without submitting
                    // anything.
                    var handler = PendingEitaaAuthHandler;
                    if (handler == null) return;

                    try
                    {
                        var result = await handler.SubmitCodeAsync(code);
                        LogEitaaDiagnostic(
                            "Verify code",
                            "mapped stage=" + result.Stage + " error=" + (result.Error?.GetType().Name ?? "none"));
                        // A Connected stage with no error is only logged here; the result is still
                        // applied below like any other result.
                        if (result.Stage == Strategies.Services.EitaaAuthStage.Connected
                            && result.Error == null)
                        {
                            LogEitaaDiagnostic("Verify code", "chat shell not visible yet; leaving OTP UI");
                        }

                        // The work after the await may not be on the UI thread, so applying the
                        // result is marshalled through RunOnUiThread.
                        RunOnUiThread(() => ApplyEitaaAuthResult(result));
                    }
                    catch (TimeoutException ex)
                    {
                        // On a timeout the connection is marked disconnected and the pending
                        // handler is dropped, without applying any result.
                        SetEitaaConnectionState(ConnectionState.Disconnected);
                        DisposeEitaaAuthHandler();
                    }
                    catch (Exception ex)
                    {
                        LogEitaaDiagnostic("Verify code failed", ex.GetType().Name);
                        // Any other failure re-enables the Eitaa send button, so the user can
                        // request verification again.
                        RunOnUiThread(() => btnSendEitaaVerification.Enabled = true);
                    }
                }
                // Only paths that do not return early reach this cursor reset.
                Cursor = System.Windows.Forms.Cursors.Default;


            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true, "", "btnSubmitCode_Click", "D:\\old-e\\projects\\chapyar\\chapyarhelper\\smsManager\\FrmManageSocialMedia.cs", 1019, "");
            }
        }

        private void lnkResendCode_Click(object sender, EventArgs e)
        {
            // The link is disabled so that one click sends a single resend request; it is not
            // re-enabled here.
            lnkResendCode.Enabled = false;
            btnContinueResendCode_Click(sender, e);
        }

        private void lnkChangePhoneNumber_Click(object sender, EventArgs e)
        {
            this.btnSubmitCode.Enabled = true;
        }

        private async void btnSubmitPassword_Click(object sender, EventArgs e)
        {
            try
            {
                                // The button is disabled first and turned back on only when the
                                // local check rejects the password.
                                btnSubmitPassword.Enabled = false;
                // A password that fails PasswordHelper.Verify is never sent to either messenger.
                if (!PasswordHelper.Verify(txtPassword.Text))
                {
                    lblWrongPasswordMessage.Visible = true;
                    btnSubmitPassword.Enabled = true;
                    return;
                }
                SwitchAuthPanel(pnlAuthMessage);

                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Enabled = false;
                // In a WinForms click handler the await resumes on the UI thread, so the Eitaa
                // result is applied directly.
                if (_activeMessengerId == SMSStrategyFactory.EitaaId)
                {
                    var handler = PendingEitaaAuthHandler;
                    if (handler == null) return;
                    var result = await handler.SubmitPasswordAsync(txtPassword.Text);
                    ApplyEitaaAuthResult(result);
                    return;
                }
                // Telegram answers asynchronously, so the pending action records that the next
                // reply is for the password check.
                telegramyarPendingAction = TelegramyarPendingAction.CheckPassword;
                Client.CheckAuthenticationPassword(txtPassword.Text);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true, "", "btnSubmitPassword_Click", "D:\\old-e\\projects\\chapyar\\chapyarhelper\\smsManager\\FrmManageSocialMedia.cs", 1046, "");
            }
        }


        private void lnk_SingUpQuestion_Click(object sender, EventArgs e)
        {
            try
            {
                // The link's current text picks the message; any other text does nothing.
                switch (lnk_SingUpQuestion.Text)
                {
                    case "اکانت ندارید؟":
                        tools.showMessageBox("ورود", "IPhone Download");
                        break;
                    case "بلد نیستید؟":
                        tools.showMessageBox("ورود", "Andriod Download");
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        void SwitchEitaaAuthPanel(Panel panelToRemain)
        {
            // A disposed form is skipped, and calls from other threads are re-posted with
            // BeginInvoke, so the caller does not wait for the switch.
            if (this.IsDisposed) return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => SwitchEitaaAuthPanel(panelToRemain)));
                return;
            }
            // Only the two Eitaa panels are hidden; panelToRemain is left as it is and is not made
            // visible here.
            if (pnlAuthEitaaPhone != panelToRemain && pnlAuthEitaaPhone.Visible)
                pnlAuthEitaaPhone.Visible = false;
            if (pnlAuthEitaaRegister != panelToRemain && pnlAuthEitaaRegister.Visible)
                pnlAuthEitaaRegister.Visible = false;
        }

        void SwitchAuthPanel(Panel panelToRemain)
        {
            // As with the Eitaa version, this only hides panels. A panel outside the five checked
            // here, such as pnlEnterPhonenumber, hides all five.
            if (this.IsDisposed) return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => SwitchAuthPanel(panelToRemain)));
                return;
            }
            // Mirror SwitchEitaaAuthPanel: always turn every auth panel off except panelToRemain
            if (pnlAuthCode != panelToRemain && pnlAuthCode.Visible)
                pnlAuthCode.Visible = false;

            if (pnlAuthCloudPassword != panelToRemain && pnlAuthCloudPassword.Visible)
                pnlAuthCloudPassword.Visible = false;

            if (pnlAuthTelegram != panelToRemain && pnlAuthTelegram.Visible)
                pnlAuthTelegram.Visible = false;

            if (pnlAuthMessage != panelToRemain && pnlAuthMessage.Visible)
                pnlAuthMessage.Visible = false;

            if (pnlAuthRegistration != panelToRemain && pnlAuthRegistration.Visible)
                pnlAuthRegistration.Visible = false;
            LogRadFlags("after-switchauth");
        }


        #region login

        private async System.Threading.Tasks.Task ApplyTelegramyarException(BELNOREL.ExceptionManager.TelegramyarException p_ex)
        {
            // The form is unlocked and waitForCommand is cleared before the Silent check, so even
            // a silent error leaves the dialog usable.
            this.Enabled = true;
            ProgramStatus.waitForCommand = false;

            // Rare/rude server replies (markdown_send_failed, proxy invalid, …) must not flip the dialog
            // to login mode — the user may already be on the home panel and logged in.
            if (p_ex.DisplayType == TelegramyarExceptionDisplayType.Silent)
            {
                LogException($"Under ApplyTelegramyarException if (p_ex.DisplayType == TelegramyarExceptionDisplayType.Silent) we go silent: {p_ex.Message}");
                GlobalLogHelper.AddLog($"Under ApplyTelegramyarException if (p_ex.DisplayType == TelegramyarExceptionDisplayType.Silent) we go silent: {p_ex.Message}");
                return;
            }

            // The dialog goes back to the phone-number step only when the client holds no
            // authorization; a logged-in user keeps the current panel.
            if (!Client.HaveAuthorization)
            {
                telegramyarPendingAction = TelegramyarPendingAction.None;
                SwitchAuthPanel(pnlEnterPhonenumber);
            }

            lblTestResult.Text = p_ex.Message;
            LogException("Under ApplyTelegramyarException we will call Bot.Core_OnRecievingException(p_ex)");

            // After the message is shown on the form, the exception is forwarded to the bot's own
            // exception handling.
            await Bot.Core_OnRecievingException(p_ex);

        }

        #endregion



        /// <summary>
        /// The Eitaa handler is disposed before the configuration is saved; the close itself is
        /// never cancelled.
        /// </summary>
        private void FrmConfigSocialMedia_FormClosing(object sender, FormClosingEventArgs e)
        {
            // BELNOREL disconnect detaches chat/auth observers; dispose releases the transient handler.
            DisposeEitaaAuthHandler();
            BELNOREL.ChapyarBT.ConfigWrapper.saveConfig();
        }
    }
}
