/*
 * Configures the messaging accounts in a Telerik form, covering the Telegramyar login flow, the
 * developer options and the WhatsApp QR login display. Assigning AuthorizationState is the single
 * entry point for Telegramyar UI changes: it stores the state, enables or hides the phone, code,
 * password and registration controls, then recomputes the logout button from that state, the
 * client's authorization flag and telegramyarPendingAction. For WhatsApp, ShowWhatsappQrCode and
 * HideWhatsappQrCode set whatsappAwaitingQrScan, which ReportWhatsappProgress reads so that a
 * progress screenshot never covers a QR the user is still scanning. Progress reports may arrive on
 * any thread and are moved to the UI thread before they touch controls. The details button appears
 * only when developerOptionsVisible is set and a screenshot has been stored, and both of those
 * places recompute it.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using smsManager.Strategies.Infrastructure;
using smsManager.Strategies.Services;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarForms;
using BELNOREL.SMS;
using BELNOREL.UserControls.InheritedControls;
using ChapyarHelper.Forms;
using BELNOREL.Telegram;
using NLog;
using Telegram.Td.Api;
using toolsSpace;

namespace smsManager
{
    public partial class FrmConfigSocialMedia : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Telegramyar step that is in flight. A value of Logout keeps the logout button visible
        /// while the logout runs, even if no other condition would show it.
        /// </summary>
        enum TelegramyarPendingAction
        {
            None = 0,
            CheckPhone = 1,
            CheckCode = 2,
            CheckPassword = 3,
            Logout = 4,
        }

        /// <summary>
        /// Telegramyar login stages driven through the AuthorizationState setter. UnKnown is -1, so
        /// the real stages start at 0.
        /// </summary>
        enum AuthorizationStateEnum
        {
            UnKnown = -1,
            WaitPhoneNumber = 0,
            WaitCode = 1,
            WaitPassword = 2,
            Loggedin = 3,
            WaitRegisteration = 4,
            LoggedOut = 5,
        }
        enum ConnectionState
        {
            Connecting,
            Connected,
            Disconnected,
            Disconnecting,
            TryAgain
        }

        #region telegram

        /// <summary>
        /// Counter of reconnect attempts to Telegram; it starts at zero for each new form instance.
        /// </summary>
        int NumberOfTryToReconnect = 0;

        ChapyarHelper.Forms.frmTelegramProxy frmProxy;

        private readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Drives the WhatsApp QR countdown. ShowWhatsappQrCode starts it and HideWhatsappQrCode
        /// stops it.
        /// </summary>
        private readonly System.Windows.Forms.Timer countDownTimer;
        private readonly System.Windows.Forms.Timer eitaaCountDownTimer;
        /// <summary>
        /// Moment the current WhatsApp QR was put on screen; each call to ShowWhatsappQrCode resets
        /// it.
        /// </summary>
        private DateTime startDate;
        /// <summary>
        /// Seconds a WhatsApp QR code is treated as valid.
        /// </summary>
        private const int WhatsappQRCodeValidInSecond = 90;
        private const int EitaaLoginTimeoutInSecond = 120;
        private System.Threading.CancellationTokenSource cancellationToken;
        private System.Threading.CancellationTokenSource eitaaCancellationToken;

        private string eitaaFloodWaitNumber;

        private bool eitaaAwaitingUserInput;

        #endregion
        #region whatsapp
        /// <summary>
        /// Controls whether the headless option rows and the WhatsApp details button are shown; it
        /// starts false on each InitializeDeveloperOptions call.
        /// </summary>
        private bool developerOptionsVisible;
        #endregion

        /// <summary>
        /// Latest non-empty browser screenshot from a WhatsApp progress report. An empty report
        /// leaves the previous one in place, so the details viewer always has the last real image.
        /// </summary>
        private byte[] lastWhatsappStepScreenshot;
        /// <summary>
        /// True from ShowWhatsappQrCode until HideWhatsappQrCode. While it is set,
        /// ReportWhatsappProgress updates only the step label and leaves the QR image alone.
        /// </summary>
        private bool whatsappAwaitingQrScan;
        /// <summary>
        /// Cleared each time a new QR is shown, so an expiry from an earlier code does not carry
        /// over.
        /// </summary>
        private bool whatsappQrCountdownExpired;
        #region Telegramyar listeners
        private bool telegramyarSendCodeOnWaitPhone;

        /// <summary>
        /// Read by ApplyTelegramyarLogoutVisibility; a pending Logout keeps the logout button
        /// visible.
        /// </summary>
        private TelegramyarPendingAction telegramyarPendingAction;
        #endregion
        #region Button labels & UI text constants

        // متن دکمه‌های تلگرامیار
        private const string TelegramyarBtnCheckTelText      = "بررسی شماره";
        private const string TelegramyarBtnCheckCodeText     = "بررسی کد";
        private const string TelegramyarBtnCheckPasswordText = "بررسی رمز دوم";
        private const string TelegramyarBtnLogoutText        = "خروج از تلگرامیار";
        private const string TelegramyarBtnLoadingText       = "در حال پردازش...";

        #endregion
        private const int WhatsappVerifyTimeoutInSecond = 45;
        #region Event handlers

        private IAuthStrategy eitaaAuthHandler;
        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private farsiTextBox txtToken;
        private Telerik.WinControls.UI.RadButton btnTestBotToken;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox dpxonlineFolderingType;
        private Telerik.WinControls.UI.RadDropDownList cmxFolderTypePart1;
        private Telerik.WinControls.UI.RadDropDownList cmxFolderTypePart4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label39;
        private Telerik.WinControls.UI.RadDropDownList cmxFolderTypePart3;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private Telerik.WinControls.UI.RadDropDownList cmxFolderTypePart2;
        private System.Windows.Forms.Label label118;
        private farsiTextBox txtDefaultOnlineFilesSaveToLocation;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label114;
        private Telerik.WinControls.UI.RadButton btnOpenFolderForOnlineFilesSaveToLocation;
        private System.Windows.Forms.BindingSource folderingTypePartsEnumManagerBindingSource3;
        private System.Windows.Forms.BindingSource folderingTypePartsEnumManagerBindingSource;
        private System.Windows.Forms.BindingSource folderingTypePartsEnumManagerBindingSource1;
        private System.Windows.Forms.BindingSource folderingTypePartsEnumManagerBindingSource2;
        private Telerik.WinControls.UI.RadPageView radPageView;
        private Telerik.WinControls.UI.RadPageViewPage pgTelegramyar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox picTelegramyar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private farsiTextBox txtTel;
        private Telerik.WinControls.UI.RadButton btnCheckTel;
        private System.Windows.Forms.Label label3;
        private farsiTextBox txtReceivedCode;
        private Telerik.WinControls.UI.RadButton btnCheckReceivedCode;
        private System.Windows.Forms.Label lblTelegramyarNotification;
        private Telerik.WinControls.UI.RadButton btnTelegramyarLogout;
        private System.Windows.Forms.LinkLabel lblRetryTelegramyar;
        private System.Windows.Forms.Label lblBotNotification;
        private System.Windows.Forms.Label lblTelNotification;
        private System.Windows.Forms.Timer timerTelRetry;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label4;
        private farsiTextBox txtDefaultTelegramTempPath;
        private Telerik.WinControls.UI.RadButton btnOpenTempFolderPath;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private farsiTextBox txtTelegramyarDelay;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblTelegramPass;
        private farsiTextBox txtTelegramPass;
        private Telerik.WinControls.UI.RadButton btnCheckAuthWithPassword;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblHeadlessMode;
        private System.Windows.Forms.CheckBox chxIsHeadlessMode;
        private Telerik.WinControls.UI.RadButton btnManageProxy;
        private System.Windows.Forms.Label lblConnectionState;
        private System.Windows.Forms.Label lblAuthorizationNotification;
        private Telerik.WinControls.UI.RadButton btnSwitchBot;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.Label lblLastName;
        private farsiTextBox txtFirstName;
        private farsiTextBox txtLastName;
        private Telerik.WinControls.UI.RadButton btnRegister;
        private Telerik.WinControls.UI.RadPageViewPage whatsappConfigPage;
        private MyTableLayoutPanel tblLayoutWhatsappSettings;
        private System.Windows.Forms.TableLayoutPanel panelWhatsappQrArea;
        private farsiTextBox txtWhatsappNumber;
        private MyRadButton btnLoginWhatsapp;
        private System.Windows.Forms.PictureBox whatsappLoginQrCode;
        private Telerik.WinControls.UI.RadButton btnLogoutWhatsapp;
        private System.Windows.Forms.Label lblHowToConnect;
        private MyLabel lblWhatsappLoginSuccess;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelWhatsappStatus;
        private System.Windows.Forms.Label lblWhatsappLoginStep;
        private Telerik.WinControls.UI.RadButton btnWhatsappShowDetails;
        private Telerik.WinControls.UI.RadLabel lblWhatsappNumber;
        private Telerik.WinControls.UI.RadLabel lblCountDown;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadPageViewPage eitaaConfigPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private MyRadButton btnLoginEitaa;
        private Telerik.WinControls.UI.RadButton btnLogoutEitaa;
        private Telerik.WinControls.UI.RadLabel lblCountDownEitaa;
        private farsiTextBox txtEitaaNumber;
        private System.Windows.Forms.PictureBox eitaaLogo;
        private Telerik.WinControls.UI.RadLabel lblEitaaVerification;
        private farsiTextBox txtEitaaVerificationCode;
        private MyRadButton btnSendEitaaVerification;
        private MyLabel lblEitaaConnectedSuccessfully;
        private Telerik.WinControls.UI.RadLabel lblEitaaPassword;
        private System.Windows.Forms.TextBox txtEitaaPassword;
        private MyRadButton btnResendEitaaCode;
        private MyRadButton btnChangeEitaaNumber;
        private Telerik.WinControls.UI.RadLabel lblEitaaAuthError;
        private MyRadButton btnSendEitaaPassword;
        private BELNOREL.Controls.RadFarsiTextBox txtTelegramSignature;
        private Telerik.WinControls.UI.RadPageViewPage baleConfigPage;
        private System.Windows.Forms.TableLayoutPanel baleLayout;
        private farsiTextBox txtBaleNumber;
        private farsiTextBox txtBaleCode;
        private System.Windows.Forms.TextBox txtBalePassword;
        private farsiTextBox txtBaleName;
        private MyRadButton btnBaleLogin;
        private MyRadButton btnBaleCode;
        private MyRadButton btnBalePassword;
        private MyRadButton btnBaleName;
        private Telerik.WinControls.UI.RadButton btnBaleLogout;
        private Telerik.WinControls.UI.RadLabel lblBaleCode;
        private Telerik.WinControls.UI.RadLabel lblBalePassword;
        private Telerik.WinControls.UI.RadLabel lblBaleName;
        private Telerik.WinControls.UI.RadLabel lblBaleBusy;
        private Telerik.WinControls.UI.RadLabel lblBaleError;
        private MyLabel lblBaleConnected;
        private BaleAuthHandler baleAuth;
        private bool baleBusy;
        private Telerik.WinControls.UI.RadPageViewPage rubikaConfigPage;
        private System.Windows.Forms.TableLayoutPanel rubikaLayout;
        private farsiTextBox txtRubikaNumber;
        private farsiTextBox txtRubikaCode;
        private System.Windows.Forms.TextBox txtRubikaPassword;
        private MyRadButton btnRubikaLogin;
        private MyRadButton btnRubikaCode;
        private MyRadButton btnRubikaPassword;
        private Telerik.WinControls.UI.RadButton btnRubikaLogout;
        private Telerik.WinControls.UI.RadLabel lblRubikaCode;
        private Telerik.WinControls.UI.RadLabel lblRubikaPassword;
        private Telerik.WinControls.UI.RadLabel lblRubikaBusy;
        private Telerik.WinControls.UI.RadLabel lblRubikaError;
        private MyLabel lblRubikaConnected;
        private RubikaAuthHandler rubikaAuth;
        private bool rubikaBusy;

        #endregion

        /// <summary>
        /// Assigning this property is the one place where the Telegramyar inputs are switched on or
        /// off. Any value outside the enum matches no case, so only the notification is hidden and
        /// the logout button is recomputed.
        /// </summary>
        private AuthorizationStateEnum AuthorizationState
        {
            get { return authorizationState; }
            set
            {
                // Stored first because ApplyTelegramyarLogoutVisibility, at the end of the setter,
                // reads the field rather than the incoming value.
                authorizationState = value;
                // Hidden up front so that only the UnKnown and LoggedOut cases bring the
                // notification back.
                lblAuthorizationNotification.Visible = false;

                switch (value)
                {
                    // Same control layout as WaitPhoneNumber. The connecting notice appears only
                    // when a Telegramyar mobile is already stored in the config, that is, when a
                    // stored session is being resumed.
                    case AuthorizationStateEnum.UnKnown:
                        if (!string.IsNullOrWhiteSpace(ConfigWrapper.Instance.TelegramyarMobile))
                        {
                            lblAuthorizationNotification.Visible = true;
                            lblAuthorizationNotification.Text = "در حال اتصال به تلگرام...";
                            lblAuthorizationNotification.ForeColor = Color.Red;
                        }
                        btnCheckTel.Enabled = true;
                        txtTel.Enabled = true;
                        btnCheckReceivedCode.Enabled = false;
                        txtReceivedCode.Enabled = false;
                        txtTelegramPass.Visible = txtTelegramPass.Enabled = false;
                        btnCheckAuthWithPassword.Visible = btnCheckAuthWithPassword.Enabled = false;
                        lblTelegramPass.Visible = false;
                        lblRetryTelegramyar.Visible = false;
                        lblTelNotification.Visible = false;
                        lblFirstName.Visible = txtFirstName.Visible = lblLastName.Visible = txtLastName.Visible = btnRegister.Visible = false;
                        break;
                    case AuthorizationStateEnum.WaitPhoneNumber:
                        btnCheckTel.Enabled = true;
                        txtTel.Enabled = true;
                        btnCheckReceivedCode.Enabled = false;
                        txtReceivedCode.Enabled = false;
                        txtTelegramPass.Visible = txtTelegramPass.Enabled = false;
                        btnCheckAuthWithPassword.Visible = btnCheckAuthWithPassword.Enabled = false;
                        lblTelegramPass.Visible = false;
                        lblRetryTelegramyar.Visible = false;
                        lblTelNotification.Visible = false;
                        lblFirstName.Visible = txtFirstName.Visible = lblLastName.Visible = txtLastName.Visible = btnRegister.Visible = false;
                        break;
                    case AuthorizationStateEnum.WaitCode:
                        btnCheckTel.Enabled = false;
                        txtTel.Enabled = false;
                        btnCheckReceivedCode.Enabled = true;
                        txtReceivedCode.Enabled = true;
                        txtTelegramPass.Visible = txtTelegramPass.Enabled = false;
                        btnCheckAuthWithPassword.Visible = btnCheckAuthWithPassword.Enabled = false;
                        lblTelegramPass.Visible = false;
                        lblRetryTelegramyar.Visible = false;
                        lblTelNotification.Visible = true;
                        lblFirstName.Visible = txtFirstName.Visible = lblLastName.Visible = txtLastName.Visible = btnRegister.Visible = false;
                        break;
                    case AuthorizationStateEnum.WaitPassword:
                        btnCheckTel.Enabled = false;
                        txtTel.Enabled = false;
                        btnCheckReceivedCode.Enabled = false;
                        txtReceivedCode.Enabled = false;
                        txtTelegramPass.Visible = txtTelegramPass.Enabled = true;
                        btnCheckAuthWithPassword.Visible = btnCheckAuthWithPassword.Enabled = true;
                        lblTelegramPass.Visible = true;
                        lblRetryTelegramyar.Visible = false;
                        lblTelNotification.Visible = false;
                        lblTelegramyarNotification.Visible = false;
                        lblFirstName.Visible = txtFirstName.Visible = lblLastName.Visible = txtLastName.Visible = btnRegister.Visible = false;
                        break;
                    case AuthorizationStateEnum.Loggedin:
                        btnCheckTel.Enabled = false;
                        txtTel.Enabled = false;
                        btnCheckReceivedCode.Enabled = false;
                        txtReceivedCode.Enabled = false;
                        txtTelegramPass.Visible = txtTelegramPass.Enabled = false;
                        btnCheckAuthWithPassword.Visible = btnCheckAuthWithPassword.Enabled = false;
                        lblTelegramPass.Visible = false;
                        lblRetryTelegramyar.Visible = false;
                        lblTelNotification.Visible = false;
                        lblFirstName.Visible = txtFirstName.Visible = lblLastName.Visible = txtLastName.Visible = btnRegister.Visible = false;
                        break;
                    // The phone input stays enabled here, and the first and last name fields with
                    // the register button appear. No other case shows them.
                    case AuthorizationStateEnum.WaitRegisteration:
                        btnCheckTel.Enabled = true;
                        txtTel.Enabled = true;
                        btnCheckReceivedCode.Enabled = false;
                        txtReceivedCode.Enabled = false;
                        txtTelegramPass.Visible = txtTelegramPass.Enabled = false;
                        btnCheckAuthWithPassword.Visible = btnCheckAuthWithPassword.Enabled = false;
                        lblTelegramPass.Visible = false;
                        lblRetryTelegramyar.Visible = false;
                        lblTelNotification.Visible = true;
                        lblFirstName.Visible = txtFirstName.Visible = lblLastName.Visible = txtLastName.Visible = btnRegister.Visible = true;
                        break;
                    // Like WaitPhoneNumber, but it also shows the logged-out notice in red and
                    // hides the Telegramyar notification.
                    case AuthorizationStateEnum.LoggedOut:
                        lblTelegramyarNotification.Visible = false;
                        lblAuthorizationNotification.Visible = true;
                        lblAuthorizationNotification.Text = "از حساب تلگرامی خارج شدید. برای ورود مجدد شماره را وارد کنید.";
                        lblAuthorizationNotification.ForeColor = Color.Red;
                        btnCheckTel.Enabled = true;
                        txtTel.Enabled = true;
                        btnCheckReceivedCode.Enabled = false;
                        txtReceivedCode.Enabled = false;
                        txtTelegramPass.Visible = txtTelegramPass.Enabled = false;
                        btnCheckAuthWithPassword.Visible = btnCheckAuthWithPassword.Enabled = false;
                        lblTelegramPass.Visible = false;
                        lblRetryTelegramyar.Visible = false;
                        lblTelNotification.Visible = false;
                        lblFirstName.Visible = txtFirstName.Visible = lblLastName.Visible = txtLastName.Visible = btnRegister.Visible = false;
                        break;
                }

                // Run after every case so the logout button always matches the state that was just
                // stored.
                ApplyTelegramyarLogoutVisibility();
            }
        }

        /// <summary>
        /// Computes the logout button's visibility from client and form state together.
        /// </summary>
        private void ApplyTelegramyarLogoutVisibility()
        {
            // Example: in state WaitPhoneNumber, with no client authorization and a pending action
            // of None, every term is false and the button is hidden. The same state with a pending
            // Logout shows it.
            btnTelegramyarLogout.Visible =
                BELNOREL.Telegram.TelegramSocial.Client.HaveAuthorization
                || authorizationState == AuthorizationStateEnum.WaitCode
                || authorizationState == AuthorizationStateEnum.WaitPassword
                || authorizationState == AuthorizationStateEnum.Loggedin
                || telegramyarPendingAction == TelegramyarPendingAction.Logout;
        }
        #region Developer options / Headless

        /// <summary>
        /// Resets the developer options to hidden, loads the headless checkbox from settings and
        /// wires the two handlers.
        /// </summary>
        private void InitializeDeveloperOptions()
        {
            developerOptionsVisible = false;
            // Reloads the settings so the checkbox reflects the value last saved to disk rather
            // than a cached copy.
            Properties.Settings.Default.Reload();
            // Set before the CheckedChanged subscription below, so loading the saved value does
            // not trigger a save.
            chxIsHeadlessMode.Checked = Properties.Settings.Default.IsHeadlessMode;
            chxIsHeadlessMode.CheckedChanged += ChxIsHeadlessMode_CheckedChanged;
            btnWhatsappShowDetails.Click += BtnWhatsappShowDetails_Click;
            ApplyDeveloperOptionsVisibility();
        }

        /// <summary>
        /// Flips between showing and hiding the developer options, applies the change and logs the
        /// new value.
        /// </summary>
        private void ToggleDeveloperOptions()
        {
            developerOptionsVisible = !developerOptionsVisible;
            ApplyDeveloperOptionsVisibility();
            GlobalLogHelper.AddLog($"[smsManager][FrmConfigSocialMedia] Developer options visible={developerOptionsVisible}.");
        }

        /// <summary>
        /// Shows or hides the headless controls and collapses their layout rows so hidden controls
        /// leave no gap.
        /// </summary>
        private void ApplyDeveloperOptionsVisibility()
        {
            bool show = developerOptionsVisible;
            lblHeadlessMode.Visible = show;
            chxIsHeadlessMode.Visible = show;
            // Rows 4 and 5 of tableLayoutPanel2 (zero-based) are given fixed heights: 28 and 20
            // when shown, 0 when hidden. Making them absolute is what lets a height of 0 fully
            // collapse them.
            tableLayoutPanel2.RowStyles[4].SizeType = SizeType.Absolute;
            tableLayoutPanel2.RowStyles[4].Height = show ? 28F : 0F;
            tableLayoutPanel2.RowStyles[5].SizeType = SizeType.Absolute;
            tableLayoutPanel2.RowStyles[5].Height = show ? 20F : 0F;
            // The details button also depends on developerOptionsVisible, so it is recomputed
            // here.
            UpdateWhatsappDetailsButtonVisibility();
        }

        /// <summary>
        /// qrImageBytes must be a non-null encoded image. MemoryStream rejects null, and
        /// Image.FromStream throws on data it cannot decode.
        /// </summary>
        private void ShowWhatsappQrCode(byte[] qrImageBytes)
        {
            using (var stream = new System.IO.MemoryStream(qrImageBytes))
            {
                whatsappLoginQrCode.Image = Image.FromStream(stream);
            }

            whatsappLoginQrCode.Show();
            // From here on, ReportWhatsappProgress will not replace this image with screenshots.
            whatsappAwaitingQrScan = true;
            whatsappQrCountdownExpired = false;
            // Restarts the reference time, then resets the countdown label and starts the timer
            // for the new code.
            startDate = DateTime.Now;
            ResetLblCountDown();
            lblCountDown.Show();
            countDownTimer.Start();
            LogWhatsappDiagnostic("QR shown on UI", $"qrBytes={qrImageBytes?.Length ?? 0}, startDate={startDate:O}");
        }

        /// <summary>
        /// Reverses ShowWhatsappQrCode: it clears the scan flag, stops the countdown and removes
        /// the image.
        /// </summary>
        private void HideWhatsappQrCode()
        {
            // Cleared first so that later progress screenshots can use the picture box again.
            whatsappAwaitingQrScan = false;

            countDownTimer.Stop();
            lblCountDown.Hide();
            whatsappLoginQrCode.Image = null;
            whatsappLoginQrCode.Hide();
        }

        /// <summary>
        /// The button needs both a stored screenshot with at least one byte and visible developer
        /// options.
        /// </summary>
        private void UpdateWhatsappDetailsButtonVisibility()
        {
            btnWhatsappShowDetails.Visible = developerOptionsVisible && lastWhatsappStepScreenshot != null && lastWhatsappStepScreenshot.Length > 0;
        }

        /// <summary>
        /// Saves the setting right away on every change, so there is nothing pending when the form
        /// closes.
        /// </summary>
        private void ChxIsHeadlessMode_CheckedChanged(object sender, EventArgs e)
        {
            // این تنظیم در کل نرم‌افزار (تلگرامیار و واتس‌اپ) مشترک است.
            Properties.Settings.Default.IsHeadlessMode = chxIsHeadlessMode.Checked;
            // The Save call writes the setting to disk; the setting is shared by Telegramyar and
            // WhatsApp, as the comment above notes.
            Properties.Settings.Default.Save();
            GlobalLogHelper.AddLog($"[smsManager][FrmConfigSocialMedia] IsHeadlessMode saved as {Properties.Settings.Default.IsHeadlessMode}.");
        }

        /// <summary>
        /// Opens a modal viewer for the last WhatsApp browser screenshot, titled with the current
        /// step text.
        /// </summary>
        private void BtnWhatsappShowDetails_Click(object sender, EventArgs e)
        {
            // Warns and returns when no screenshot has been stored yet.
            if (lastWhatsappStepScreenshot == null || lastWhatsappStepScreenshot.Length == 0)
            {
                tools.showMessageBox("توجه", "هنوز تصویری از مرورگر ثبت نشده است.");
                return;
            }

            // The form, the stream and the decoded image are all disposed when the modal dialog
            // closes.
            using (var form = new Form())
            using (var stream = new System.IO.MemoryStream(lastWhatsappStepScreenshot))
            using (var image = Image.FromStream(stream))
            {
                form.Text = "صفحه مرورگر — " + lblWhatsappLoginStep.Text;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Size = new Size(960, 720);
                form.RightToLeft = RightToLeft.Yes;
                form.RightToLeftLayout = true;
                // The PictureBox gets a clone rather than the image that the using block disposes.
                var picture = new PictureBox
                {
                    Dock = DockStyle.Fill,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    Image = (Image)image.Clone(),
                };
                form.Controls.Add(picture);
                // Modal, and owned by this form so it opens centred over it.
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Writes one line both to the NLog logger at Info level and to GlobalLogHelper. For
        /// example, step "QR shown on UI" with no detail gives "[smsManager][WhatsAppLogin] QR
        /// shown on UI."
        /// </summary>
        private void LogWhatsappDiagnostic(string step, string detail = null)
        {
            // A null or empty detail drops the trailing part; otherwise the detail follows the
            // step after ". ".
            string line = string.IsNullOrEmpty(detail)
                ? $"[smsManager][WhatsAppLogin] {step}."
                : $"[smsManager][WhatsAppLogin] {step}. {detail}";
            logger.Info(line);
            GlobalLogHelper.AddLog(line);
        }

        /// <summary>
        /// Fills the WhatsApp help label with numbered steps, one per line, joined with
        /// Environment.NewLine.
        /// </summary>
        private void ConfigureWhatsappHelpText()
        {
            lblHowToConnect.Text =
                "راهنما:" + Environment.NewLine +
                "۱. در گوشی وارد واتساپ شوید." + Environment.NewLine +
                "۲. منو یا تنظیمات → Linked devices" + Environment.NewLine +
                "۳. Link a device را بزنید." + Environment.NewLine +
                "۴. دوربین را روی QR بگیرید." + Environment.NewLine +
                "۵. تا اتصال موفق منتظر بمانید.";
        }

        /// <summary>
        /// Can be called from any thread. It always updates the step label, and it shows the
        /// screenshot only when one is given and no QR is waiting to be scanned.
        /// </summary>
        private void ReportWhatsappProgress(string step, byte[] screenshot = null)
        {
            // A report that arrives after the form closes is dropped. The check runs again when
            // the posted call executes on the UI thread.
            if (IsDisposed)
            {
                return;
            }

            // BeginInvoke does not block, so the background login flow keeps running while the UI
            // catches up.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => ReportWhatsappProgress(step, screenshot)));
                return;
            }

            lblWhatsappLoginStep.Text = step;
            lblWhatsappLoginStep.Visible = true;

            // A report with only step text leaves the stored screenshot and the image unchanged.
            if (screenshot == null || screenshot.Length == 0)
            {
                return;
            }

            // Stored even while a QR is waiting, so the details viewer can still show it.
            lastWhatsappStepScreenshot = screenshot;
            UpdateWhatsappDetailsButtonVisibility();

            if (whatsappAwaitingQrScan)
            {
                // While waiting for the user to scan, the QR stays visible;
                // only the step label is updated.
                return;
            }

            // Decode failures are logged and swallowed, so one bad screenshot does not stop later
            // progress reports.
            try
            {
                using (var stream = new System.IO.MemoryStream(screenshot))
                {
                    // The new image is assigned before the old one is disposed, so the picture box
                    // never holds a disposed image.
                    var old = whatsappLoginQrCode.Image;
                    whatsappLoginQrCode.Image = Image.FromStream(stream);
                    old?.Dispose();
                }
                whatsappLoginQrCode.Show();
                // The screenshot takes the place of pictureBox1 in the QR area.
                pictureBox1.Hide();
                LogWhatsappDiagnostic("QR preview updated from progress screenshot", $"bytes={screenshot.Length}, step={step}");
            }
            catch (Exception ex)
            {
                // Logs only the exception message, and the previous image stays on screen.
                LogWhatsappDiagnostic("QR preview update failed", ex.Message);
            }
        }
        #endregion
    }
}
