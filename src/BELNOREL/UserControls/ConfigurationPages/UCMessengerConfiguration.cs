/*
 * Provides the messenger settings page: it loads stored options from ConfigWrapper into the
 * designer's controls, shows the configured sending gateways in a grid, and writes the page values
 * back in SaveConfiguration. The gateway list lives in MessengerCollection, which is filled once
 * on Load, bound to the grid through _gatewaysBindingSource, and then changed in place by the
 * refresh, priority and active-flag handlers. Each of those handlers also persists its change
 * through MessengerGatewayBus at once, so gateway edits do not wait for SaveConfiguration. The
 * _isChanged flag is set by the credential and port fields and cleared after loading and after
 * each refresh; the refresh reads it to decide whether existing gateway payloads must be rebuilt.
 * Check box handlers keep each "ask before" option enabled only when its paired "send" option
 * allows it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using BELNOREL.ExceptionManager;
using BELNOREL.SMS;
using BELNOREL.SMS.Strategies.Abstraction;
using BELNOREL.UserControls.InheritedControls;
using BELNOREL.UserControls.DialogForms;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.ToastNotification;
using WelsaNex.ValueObject;
using FarsiLibrary.Utils;
using Newtonsoft.Json;
using PriorityHandler;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public partial class UCMessengerConfiguration : UserControl, ILoginInteractionMediator, IConfigurationPage
    {
        /// <summary>
        /// Wraps MessengerCollection for the grid. Because the collection is a BindingList, adds
        /// and removes made later by the handlers show up in the grid without rebinding.
        /// </summary>
        private BindingSource _gatewaysBindingSource;

        /// <summary>
        /// Assigned only after the designer-time early return in the constructor. The grid, load,
        /// refresh and FirstGatewayInfo code checks it before touching MessengerCollection.
        /// </summary>
        private readonly bool _isInDesignMode;
        /// <summary>
        /// Shown by TxtMobiles_Validated when a mobile field fails the IS_MobileNumber check.
        /// </summary>
        private const string InvalidMobileNumber = "فرمت شماره مورد نظر اشتباه است، می بایست با 0 شروع شده و دارای 11 رقم باشد";
        /// <summary>
        /// Dirty flag for the web credential, GSM number and port fields. It is exposed as
        /// StateModified and reset at the end of LoadConfigurations and after every refresh.
        /// </summary>
        private bool _isChanged;
        /// <summary>
        /// Cancelled when the control is disposed. The refresh handler checks its token between
        /// steps and passes it to GenerateGateway.
        /// </summary>
        private readonly CancellationTokenSource _cancellation;

        /// <summary>
        /// The {0} slot takes the name of the missing module. Each caller fills it through
        /// string.Format before showing it.
        /// </summary>
        private const string NotInstalledSmsModuleWarning =
            "افزونه ارسال پیامک از طریق {0} برای شما فعال نیست، برای فعالسازی آن با دفتر تماس بگیرید. 05100000000 - 05100000001";

        /// <summary>
        /// Shows the success and failure toasts of the refresh handler over ParentForm.
        /// </summary>
        private readonly ToastManager toastManager;

        /// <summary>
        /// Built in code rather than in the designer file, and appended to flowLayoutPanel1 next to
        /// the designer's channel check boxes.
        /// </summary>
        private readonly MyRadCheckBox chxBale;

        private readonly MyRadCheckBox chxRubika;

        /// <summary>
        /// Builds the two extra channel boxes, runs the designer setup, then wires events and
        /// creates the runtime state. In designer context it stops before any event is subscribed.
        /// </summary>
        public UCMessengerConfiguration()
        {
            // Created before InitializeComponent, but they can only be added to flowLayoutPanel1
            // after InitializeComponent has created that panel.
            chxBale = new MyRadCheckBox()
            {
                Name = "chxBale",
                Text = "بله",
                AutoSize = true,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                RightToLeft = RightToLeft.Yes
            };
            chxRubika = new MyRadCheckBox()
            {
                Name = "chxRubika",
                Text = "روبیکا",
                AutoSize = true,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                RightToLeft = RightToLeft.Yes
            };

            // Creates every designer control. The Controls.Add calls below depend on
            // flowLayoutPanel1 existing.
            InitializeComponent();

            // Add them to the Panel
            flowLayoutPanel1.Controls.Add(chxBale);
            // FlowLayoutPanel places controls in the order they are added, so these two boxes
            // follow chxEitaa.
            flowLayoutPanel1.Controls.Add(chxRubika);

            // In the designer, the constructor returns here. No events are wired, and
            // MessengerCollection, the binding source, the cancellation source and the toast
            // manager stay null.
            if (DesignMode || LicenseManager.CurrentContext.UsageMode.Equals(LicenseUsageMode.Designtime))
                return;

            // Events are subscribed before the collection exists. This only works because none of
            // the handlers can run until the constructor finishes.
            SubscribeEvents();

            // Evaluated only at runtime, after the early return above, so it holds the runtime
            // usage mode.
            _isInDesignMode = (LicenseManager.UsageMode == LicenseUsageMode.Designtime);
            // Starts empty; UCMessengerConfiguration_Load fills it only while it is still empty.
            MessengerCollection = new BindingList<MessengerGatewayVO>();
            _gatewaysBindingSource = new BindingSource();
            _cancellation = new CancellationTokenSource();
            toastManager = new ToastManager();
        }

        /// <summary>
        /// These read-only properties read the controls' current values directly, so callers always
        /// see unsaved edits.
        /// </summary>
        public string ManagerMobile => txtManagerMobile.Text;

        /// <summary>
        /// Converted through the ToInt extension. The designer's default text for this box is "0".
        /// </summary>
        public int SendSmsNDaysBeforeDueDate => txtSendCheueSMSBeforeDay.Text.ToInt();

        /// <summary>
        /// Holds the inverted meaning: SaveConfiguration and LoadConfigurations negate it against
        /// the SendAutomaticSMS setting.
        /// </summary>
        public bool NotSendAutomaticMessages => chxNotSendAutomaticSMS.Checked;

        public bool SendDailyReports => chxSendReportSMS.Checked;

        public string TimeOfSendingDailyReport => txtSendReportSMSTime.Text;

        public bool SendOrderAddedSMS => chxSendOrderAddedSMS.Checked;

        public bool SendPishfactorAddedSMS => chxSendPishfactorAdded.Checked;

        public bool AskBeforeSendPishfactorAddedSMS => chxAskBeforeSendPishfactorAddedSMS.Checked;

        /// <summary>
        /// Reads the order-added "ask before" box, despite the invoice wording in the property
        /// name.
        /// </summary>
        public bool AskToSendInvoiceRegistered => chxAskBeforeSendOrderAddedSMS.Checked;

        public bool SendTransactionAdded => chxSendTransactionSMS.Checked;

        public bool AskToSendTransactionAdded => chxAskBeforeSendTransactionSMS.Checked;

        public bool AskToSendWelcomeMessage => chxAskBeforeSendWelcomeSMS.Checked;

        public bool SendChequePaymentDay => chxSendChequeSMS.Checked;

        public bool AskToSendChequePaymentDay => chxAskBeforeSendChequeSMS.Checked;

        public bool SendThanksCallSMS => chxSendThanksCall.Checked;

        public bool SendWelcomeSMS => chxSendWelcomeSms.Checked;

        public bool AskToSendThanksForCall => chxAskBeforeSendThankCallSMS.Checked;

        public bool SendViaSms => chxSendType_SMS.Checked;

        public bool SendViaTelegramyar => chxSendType_Telegramyar.Checked;

        public bool SendViaWhatsapp => chxWhatsapp.Checked;

        public bool SendViaEitaa => chxEitaa.Checked;

        public bool SendViaBale => chxBale.Checked;

        public bool SendViaRubika => chxRubika.Checked;

        /// <summary>
        /// Constant false, so SaveConfiguration always writes false to SEND_TYPE_BOT.
        /// </summary>
        public bool SendViaTelegramBot => false;

        public string TelegramSignature => txtTelegramSignature.Text;

        public bool AlwaysAttachSocialSignature => chxAlwaysAttachSignature.Checked;

        public string WebSmsUserName => txtSMSUserName.Text;

        public string WebSmsPassword => txtSMSPassword.Text;

        /// <summary>
        /// Returns whatever text the port drop-down holds, which can be empty when no COM item is
        /// chosen.
        /// </summary>
        public string GsmPortNo => cmxPortNo.Text;

        /// <summary>
        /// The designer sets this box to "0". The refresh treats "0" the same as an empty GSM
        /// number.
        /// </summary>
        public string GsmMobileNumber => txtGSMNO.Text;
        /// <summary>
        /// Derived from the current gateway list by MessengerDeviceBus, so its value changes
        /// whenever gateways are added or removed.
        /// </summary>
        public SmsServiceType SmsSubmitType => MessengerDeviceBus.GetSmsSubmitType(MessengerCollection);

        /// <summary>
        /// Never returns null. It falls back to a new, empty MessengerGatewayVO when no gateway is
        /// active, or in designer mode.
        /// </summary>
        public MessengerGatewayVO FirstGatewayInfo
        {
            get
            {
                // Takes the first active gateway in the collection's current order, not sorted by
                // Priority. The test-send handler, by contrast, sorts by Priority before choosing.
                return !_isInDesignMode ? MessengerCollection.FirstOrDefault(g => g.IsActive) ?? new MessengerGatewayVO() : new MessengerGatewayVO();
            }
        }

        /// <summary>
        /// Get-only and assigned once in the constructor. Handlers change its contents, never the
        /// reference.
        /// </summary>
        public BindingList<MessengerGatewayVO> MessengerCollection { get; }

        /// <summary>
        /// Read by the refresh handler: true means the credential or port fields were edited since
        /// the last load or refresh.
        /// </summary>
        public bool StateModified => _isChanged;

        /// <summary>
        /// Copies each stored setting into its control. Setting Text and Checked fires the
        /// TextChanged, CheckStateChanged and ToggleStateChanged handlers. That is how the ask-box
        /// enabling and the signature visibility get synced on load.
        /// </summary>
        public void LoadConfigurations()
        {
            // تنظیمات پیش فرض پیامک­
            txtManagerMobile.Text = ConfigWrapper.Instance.ManagerMobile;

            txtSendCheueSMSBeforeDay.Text = ConfigWrapper.Instance.SendChequeSMSDayBefore.ToString();

            // Inverted on purpose: the check box means "send no automatic messages", while the
            // stored flag means the opposite.
            chxNotSendAutomaticSMS.Checked = !(ConfigWrapper.Instance.SendAutomaticSMS);

            chxSendReportSMS.Checked = ConfigWrapper.Instance.SendReportSMS;

            txtSendReportSMSTime.Text = ConfigWrapper.Instance.SendReportSMSTime;

            chxSendTransactionSMS.Checked = ConfigWrapper.Instance.SendTransactionSMS;

            chxAskBeforeSendTransactionSMS.Checked = ConfigWrapper.Instance.AskBeforeSendTransactionSMS;

            chxSendWelcomeSms.Checked = ConfigWrapper.Instance.SendWelcomeSMS;

            chxAskBeforeSendWelcomeSMS.Checked = ConfigWrapper.Instance.AskBeforeSendWelcomeSMS;

            chxSendChequeSMS.Checked = ConfigWrapper.Instance.SendChequePaymentDay;

            chxAskBeforeSendChequeSMS.Checked = ConfigWrapper.Instance.AskBeforeSendChequeSMS;

            chxSendOrderAddedSMS.Checked = ConfigWrapper.Instance.SendOrderAddedSMS;

            chxAskBeforeSendOrderAddedSMS.Checked = ConfigWrapper.Instance.AskBeforeSendOrderAddedSMS;

            chxSendPishfactorAdded.Checked = ConfigWrapper.Instance.SendPishfactorAddedSMS;

            chxAskBeforeSendPishfactorAddedSMS.Checked = ConfigWrapper.Instance.AskBeforeSendPishfactorAddedSMS;

            chxSendThanksCall.Checked = ConfigWrapper.Instance.SendThanksCallSMS;

            chxAskBeforeSendThankCallSMS.Checked = ConfigWrapper.Instance.AskBeforeSendThankCallSMS;

            txtSMSUserName.Text = ConfigWrapper.Instance.SmsUserName;

            txtSMSPassword.Text = ConfigWrapper.Instance.SmsPassword;

            // Assigning Text to the drop-down can name a port that is not in the COM1–COM22 item
            // list.
            cmxPortNo.Text = ConfigWrapper.Instance.PortNo;

            txtGSMNO.Text = ConfigWrapper.Instance.GsmNo;

            chxSendType_SMS.Checked = ConfigWrapper.Instance.SendType_SMS;

            chxSendType_Telegramyar.Checked = ConfigWrapper.Instance.SendType_Telegramyar;

            chxWhatsapp.Checked = ConfigWrapper.Instance.SendViaWhatsapp;

            chxEitaa.Checked = ConfigWrapper.Instance.SendViaEitaa;

            // chxBale and chxRubika have no designer default, so only this load gives them a
            // stored state.
            chxBale.Checked = ConfigWrapper.Instance.SendViaBale;

            chxRubika.Checked = ConfigWrapper.Instance.SendViaRubika;

            txtTelegramSignature.Text = ConfigWrapper.Instance.TelegramSignature;

            chxAlwaysAttachSignature.Checked = ConfigWrapper.Instance.AlwaysAttachSocialSignature;
            // Must stay last. The TextChanged handlers set the flag while the fields above are
            // filled, and this clears that noise so only user edits count as changes.
            _isChanged = false;
        }

        /// <summary>
        /// Lets outside code trigger the same refresh as the button. PerformClick runs
        /// btnRefreshSMSNumbers_Click synchronously.
        /// </summary>
        public void OnRefreshButtonClick()
        {
            btnRefreshSMSNumbers.PerformClick();
        }

        /// <summary>
        /// The IConfigurationPage entry point; it simply runs LoadConfigurations.
        /// </summary>
        public void LoadConfiguration()
        {
            LoadConfigurations();
        }

        /// <summary>
        /// Passes each setting to ConfigurationPageSaveHelper.SaveIfChanged with its stored value,
        /// the page value and a setter. Some setters target the config object from
        /// GetConfiguration, while the later ones assign ConfigWrapper.Instance properties
        /// directly.
        /// </summary>
        public void SaveConfiguration()
        {
            var config = ConfigurationPageSaveHelper.GetConfiguration();

            // Prefers the first active gateway's number. FirstGatewayInfo is never null, so the
            // null-conditional only guards the property itself.
            var smsNumber = FirstGatewayInfo?.SmsNumber;
            // With an empty gateway list, or a gateway without a number, the stored SMS_NUMBER is
            // kept. The SaveIfChanged call for it then compares the value with itself.
            if (MessengerCollection == null || !MessengerCollection.Any() || string.IsNullOrEmpty(smsNumber))
                smsNumber = config.SMS_NUMBER;

            // Cast to int here and back to SmsServiceType at the save call, so the fallback below
            // can take the stored type.
            var muttuallyExclusiveSendTypes = (int)SmsSubmitType;
            // An empty list would give a submit type derived from no gateways. Instead, the stored
            // SMS_SUBMIT_TYPE is written back unchanged.
            if (MessengerCollection == null || !MessengerCollection.Any())
                muttuallyExclusiveSendTypes = (int)config.SMS_SUBMIT_TYPE;
            ConfigurationPageSaveHelper.SaveIfChanged(config.MANAGERMOBILE, ManagerMobile, value => config.MANAGERMOBILE = value);

            ConfigurationPageSaveHelper.SaveIfChanged(config.SENDCHEQUESMSDAYBEFORE, SendSmsNDaysBeforeDueDate,
                value => config.SENDCHEQUESMSDAYBEFORE = value);

            // Negated because the check box holds the opposite of SENDAUTOMATICSMS.
            ConfigurationPageSaveHelper.SaveIfChanged(config.SENDAUTOMATICSMS, !NotSendAutomaticMessages,
                value => config.SENDAUTOMATICSMS = value);

            ConfigurationPageSaveHelper.SaveIfChanged(config.SENDREPORTSMS, SendDailyReports,
                value => config.SENDREPORTSMS = value);

            ConfigurationPageSaveHelper.SaveIfChanged(config.SENDREPORTSMSTIME, TimeOfSendingDailyReport, value => config.SENDREPORTSMSTIME = value);

            // The explicit type argument fixes SaveIfChanged to bool for these check box values.
            ConfigurationPageSaveHelper.SaveIfChanged<bool>(config.ASK_BEFORE_SEND_TRANSACTION_SMS, AskToSendTransactionAdded,
                value => config.ASK_BEFORE_SEND_TRANSACTION_SMS = value);

            ConfigurationPageSaveHelper.SaveIfChanged<bool>(config.ASK_BEFORE_SEND_WELCOME_SMS, AskToSendWelcomeMessage,
                value => config.ASK_BEFORE_SEND_WELCOME_SMS = value);

            ConfigurationPageSaveHelper.SaveIfChanged<bool>(config.ASK_BEFORE_SEND_CHEQUE_SMS, AskToSendChequePaymentDay,
                value => config.ASK_BEFORE_SEND_CHEQUE_SMS = value);

            ConfigurationPageSaveHelper.SaveIfChanged<bool>(config.ASK_BEFORE_SEND_ORDER_ADDED_SMS, AskToSendInvoiceRegistered,
                value => config.ASK_BEFORE_SEND_ORDER_ADDED_SMS = value);

            ConfigurationPageSaveHelper.SaveIfChanged<bool>(config.ASK_BEFORE_SEND_THANK_CALL_SMS, AskToSendThanksForCall,
                value => config.ASK_BEFORE_SEND_THANK_CALL_SMS = value);

            ConfigurationPageSaveHelper.SaveIfChanged(config.SMS_USER_NAME, WebSmsUserName, value => config.SMS_USER_NAME = value);

            ConfigurationPageSaveHelper.SaveIfChanged(config.SMS_PASSWORD, WebSmsPassword, value => config.SMS_PASSWORD = value);

            // Uses the smsNumber worked out above, not a control value.
            ConfigurationPageSaveHelper.SaveIfChanged(config.SMS_NUMBER, smsNumber, value => config.SMS_NUMBER = value);

            ConfigurationPageSaveHelper.SaveIfChanged(config.SMS_SUBMIT_TYPE, (SmsServiceType)muttuallyExclusiveSendTypes,
                value => config.SMS_SUBMIT_TYPE = value);

            ConfigurationPageSaveHelper.SaveIfChanged(config.PORT_NO, GsmPortNo, value => config.PORT_NO = value);

            ConfigurationPageSaveHelper.SaveIfChanged(config.GSM_NO, GsmMobileNumber, value => config.GSM_NO = value);
            ConfigurationPageSaveHelper.SaveIfChanged(config.SEND_TYPE_SMS, SendViaSms, value => config.SEND_TYPE_SMS = value);

            ConfigurationPageSaveHelper.SaveIfChanged(config.SEND_TYPE_TELEGRAMYAR, SendViaTelegramyar, value => config.SEND_TYPE_TELEGRAMYAR = value);

            // SendViaTelegramBot is a constant false, so SEND_TYPE_BOT ends up false after every
            // save.
            ConfigurationPageSaveHelper.SaveIfChanged(config.SEND_TYPE_BOT, SendViaTelegramBot, value => config.SEND_TYPE_BOT = value);

            ConfigurationPageSaveHelper.SaveIfChanged(config.TELEGRAM_SIGNATURE, TelegramSignature, value => config.TELEGRAM_SIGNATURE = value);

            // From here on, the stored side is a ConfigWrapper.Instance property, not a field of
            // config.
            ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.SendViaWhatsapp, SendViaWhatsapp, value => ConfigWrapper.Instance.SendViaWhatsapp = value);

            ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.SendViaEitaa, SendViaEitaa, value => ConfigWrapper.Instance.SendViaEitaa = value);

            ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.SendViaBale, SendViaBale, value => ConfigWrapper.Instance.SendViaBale = value);

            ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.SendViaRubika, SendViaRubika, value => ConfigWrapper.Instance.SendViaRubika = value);

            ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.AlwaysAttachSocialSignature, AlwaysAttachSocialSignature, value => ConfigWrapper.Instance.AlwaysAttachSocialSignature = value);

            ConfigurationPageSaveHelper.SaveIfChanged<bool>(ConfigWrapper.Instance.SendTransactionSMS, SendTransactionAdded,
                value => ConfigWrapper.Instance.SendTransactionSMS = value);

            ConfigurationPageSaveHelper.SaveIfChanged<bool>(ConfigWrapper.Instance.SendOrderAddedSMS, SendOrderAddedSMS,
                value => ConfigWrapper.Instance.SendOrderAddedSMS = value);

            ConfigurationPageSaveHelper.SaveIfChanged<bool>(ConfigWrapper.Instance.SendChequePaymentDay, SendChequePaymentDay,
                value => ConfigWrapper.Instance.SendChequePaymentDay = value);

            ConfigurationPageSaveHelper.SaveIfChanged<bool>(ConfigWrapper.Instance.SendPishfactorAddedSMS, SendPishfactorAddedSMS,
                value => ConfigWrapper.Instance.SendPishfactorAddedSMS = value);

            ConfigurationPageSaveHelper.SaveIfChanged<bool>(ConfigWrapper.Instance.AskBeforeSendPishfactorAddedSMS, AskBeforeSendPishfactorAddedSMS,
                value => ConfigWrapper.Instance.AskBeforeSendPishfactorAddedSMS = value);
        }

        /// <summary>
        /// Always reports success; none of the fields are checked at save time. Mobile numbers are
        /// only checked on Validated, and that check only shows a message.
        /// </summary>
        public bool ValidateConfiguration()
        {
            return true;
        }

        /// <summary>
        /// Subscribes all handlers when subscribe is true, and removes the same set otherwise. The
        /// two branches must stay in sync, or Disposed would leave handlers attached.
        /// </summary>
        private void SubscribeEvents(bool subscribe = true)
        {
            if (subscribe)
            {
                Load += UCMessengerConfiguration_Load;
                Disposed += UCMessengerConfiguration_Disposed;
                myTableLayoutPanel2.SizeChanged += MyTableLayoutPanel2_SizeChanged;

                btnRefreshSMSNumbers.Click += btnRefreshSMSNumbers_Click;
                btnTestSMSLogin.Click += btnTestSMSLogin_Click;
                // chxSendType_SMS is not subscribed here, because it has no effect on the
                // signature controls.
                chxSendType_Telegramyar.ToggleStateChanged += chxSendType_ToggleStateChanged;
                chxWhatsapp.ToggleStateChanged += chxSendType_ToggleStateChanged;
                chxEitaa.ToggleStateChanged += chxSendType_ToggleStateChanged;
                chxBale.ToggleStateChanged += chxSendType_ToggleStateChanged;
                chxRubika.ToggleStateChanged += chxSendType_ToggleStateChanged;

                btnLowerPriority.Click += BtnLowerPriority_Click;

                btnUpperPriority.Click += BtnUpperPriority_Click;

                // Fires on each check box click, since the designer sets the IsActive column to
                // EditMode.OnValueChange.
                dgvMessengerGateways.CellValueChanged += DgvMessengerGateways_CellValueChanged;

                // All four credential and port fields share this one handler, which only marks the
                // page as changed.
                txtSMSUserName.TextChanged += TxtSMSUserName_TextChanged;

                txtSMSPassword.TextChanged += TxtSMSUserName_TextChanged;

                txtGSMNO.TextChanged += TxtSMSUserName_TextChanged;

                cmxPortNo.TextChanged += TxtSMSUserName_TextChanged;

                // Validated runs after focus leaves the box. The handler can warn, but it cannot
                // keep focus in the box.
                txtManagerMobile.Validated += TxtMobiles_Validated;

                txtGSMNO.Validated += TxtMobiles_Validated;

                chxNotSendAutomaticSMS.CheckStateChanged += ChxNotSendAutomaticSMS_CheckStateChanged;

                // Only the five send boxes that have a paired "ask before" box are wired.
                // chxSendPishfactorAdded is not among them.
                chxSendOrderAddedSMS.CheckStateChanged += SendSMSConfig_CheckStateChanged;

                chxSendTransactionSMS.CheckStateChanged += SendSMSConfig_CheckStateChanged;

                chxSendChequeSMS.CheckStateChanged += SendSMSConfig_CheckStateChanged;

                chxSendThanksCall.CheckStateChanged += SendSMSConfig_CheckStateChanged;

                chxSendWelcomeSms.CheckStateChanged += SendSMSConfig_CheckStateChanged;

                // The EnabledChanged handlers let the master box's disabling cascade down to the
                // ask boxes.
                chxSendOrderAddedSMS.EnabledChanged += SendSMSConfig_EnabledChanged;

                chxSendTransactionSMS.EnabledChanged += SendSMSConfig_EnabledChanged;

                chxSendChequeSMS.EnabledChanged += SendSMSConfig_EnabledChanged;

                chxSendThanksCall.EnabledChanged += SendSMSConfig_EnabledChanged;

                chxSendWelcomeSms.EnabledChanged += SendSMSConfig_EnabledChanged;
            }
            else
            {
                Load -= UCMessengerConfiguration_Load;
                Disposed -= UCMessengerConfiguration_Disposed;
                myTableLayoutPanel2.SizeChanged -= MyTableLayoutPanel2_SizeChanged;

                btnRefreshSMSNumbers.Click -= btnRefreshSMSNumbers_Click;
                btnTestSMSLogin.Click -= btnTestSMSLogin_Click;
                chxSendType_Telegramyar.ToggleStateChanged -= chxSendType_ToggleStateChanged;
                chxWhatsapp.ToggleStateChanged -= chxSendType_ToggleStateChanged;
                chxEitaa.ToggleStateChanged -= chxSendType_ToggleStateChanged;
                chxBale.ToggleStateChanged -= chxSendType_ToggleStateChanged;
                chxRubika.ToggleStateChanged -= chxSendType_ToggleStateChanged;

                btnLowerPriority.Click -= BtnLowerPriority_Click;

                btnUpperPriority.Click -= BtnUpperPriority_Click;

                dgvMessengerGateways.CellValueChanged -= DgvMessengerGateways_CellValueChanged;

                txtSMSUserName.TextChanged -= TxtSMSUserName_TextChanged;

                txtSMSPassword.TextChanged -= TxtSMSUserName_TextChanged;

                txtGSMNO.TextChanged -= TxtSMSUserName_TextChanged;

                cmxPortNo.TextChanged -= TxtSMSUserName_TextChanged;

                txtManagerMobile.Validated -= TxtMobiles_Validated;

                txtGSMNO.Validated -= TxtMobiles_Validated;

                chxNotSendAutomaticSMS.CheckStateChanged -= ChxNotSendAutomaticSMS_CheckStateChanged;

                chxSendOrderAddedSMS.CheckStateChanged -= SendSMSConfig_CheckStateChanged;

                chxSendTransactionSMS.CheckStateChanged -= SendSMSConfig_CheckStateChanged;

                chxSendChequeSMS.CheckStateChanged -= SendSMSConfig_CheckStateChanged;

                chxSendThanksCall.CheckStateChanged -= SendSMSConfig_CheckStateChanged;

                chxSendWelcomeSms.CheckStateChanged -= SendSMSConfig_CheckStateChanged;

                chxSendOrderAddedSMS.EnabledChanged -= SendSMSConfig_EnabledChanged;

                chxSendTransactionSMS.EnabledChanged -= SendSMSConfig_EnabledChanged;

                chxSendChequeSMS.EnabledChanged -= SendSMSConfig_EnabledChanged;

                chxSendThanksCall.EnabledChanged -= SendSMSConfig_EnabledChanged;

                chxSendWelcomeSms.EnabledChanged -= SendSMSConfig_EnabledChanged;
            }
        }

        /// <summary>
        /// Enables the control that follows the sender in tab order inside sendSmsConfigPanel. The
        /// designer gives each ask box the send box's TabIndex plus one (11→12, 13→14, 15→16,
        /// 17→18, 19→20).
        /// </summary>
        private void SendSMSConfig_CheckStateChanged(object sender, EventArgs e)
        {
            var senderCheckBox = (MyRadCheckBox)sender;
            // The ask box is usable only when its send box is both checked and enabled. For
            // example, unchecking chxSendChequeSMS disables chxAskBeforeSendChequeSMS.
            sendSmsConfigPanel.GetNextControl(senderCheckBox, true).Enabled = senderCheckBox.Checked && senderCheckBox.Enabled;
        }

        /// <summary>
        /// Copies the sender's enabled state to its paired ask box, without looking at the sender's
        /// Checked value.
        /// </summary>
        private void SendSMSConfig_EnabledChanged(object sender, EventArgs e)
        {
            var senderCheckBox = (MyRadCheckBox)sender;
            sendSmsConfigPanel.GetNextControl(senderCheckBox, true).Enabled = senderCheckBox.Enabled;
        }

        /// <summary>
        /// Checking the master box disables the five send boxes. Through
        /// SendSMSConfig_EnabledChanged, their ask boxes are disabled as well.
        /// </summary>
        private void ChxNotSendAutomaticSMS_CheckStateChanged(object sender, EventArgs e)
        {
            chxSendOrderAddedSMS.Enabled = !chxNotSendAutomaticSMS.Checked;
            chxSendTransactionSMS.Enabled = !chxNotSendAutomaticSMS.Checked;
            chxSendChequeSMS.Enabled = !chxNotSendAutomaticSMS.Checked;
            chxSendThanksCall.Enabled = !chxNotSendAutomaticSMS.Checked;
            chxSendWelcomeSms.Enabled = !chxNotSendAutomaticSMS.Checked;
        }

        /// <summary>
        /// Shared by txtManagerMobile and txtGSMNO. A failed check only shows InvalidMobileNumber;
        /// the text is left as entered.
        /// </summary>
        private void TxtMobiles_Validated(object sender, EventArgs e)
        {
            // The sender is cast to farsiTextBox, so this handler only works for controls of that
            // type.
            if (!((farsiTextBox)sender).Text.IS_MobileNumber())
                tools.showMessageBox("خطا", InvalidMobileNumber);
        }

        /// <summary>
        /// Marks the page dirty for the refresh handler, which then rebuilds payloads of existing
        /// gateways.
        /// </summary>
        private void TxtSMSUserName_TextChanged(object sender, EventArgs e)
        {
            _isChanged = true;
        }

        /// <summary>
        /// Saves an IsActive toggle to the store right away instead of waiting for
        /// SaveConfiguration.
        /// </summary>
        private void DgvMessengerGateways_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            if (!_isInDesignMode)
            {
                if (e.Column.Name == "IsActive")
                {
                    using (var gatewayBus = new MessengerGatewayBus())
                    {
                        // Relies on the binding source's current item being the row whose cell
                        // changed. A null Current would throw on the next line.
                        var messenger = (_gatewaysBindingSource.Current as MessengerGatewayVO);
                        // Convert.ToBoolean turns the cell's boxed value into the flag stored on
                        // the bound object.
                        messenger.IsActive = Convert.ToBoolean(e.Value);
                        gatewayBus.Update(messenger);
                    }
                }
            }
        }

        /// <summary>
        /// Both priority buttons go through ChangePriorityByDirection; the GoToFirst and GoToLast
        /// cases are not reachable from them.
        /// </summary>
        private void BtnUpperPriority_Click(object sender, EventArgs e)
        {
            ChangePriorityByDirection(PriorityDirectionEnum.MoveUp);
        }

        private void BtnLowerPriority_Click(object sender, EventArgs e)
        {
            ChangePriorityByDirection(PriorityDirectionEnum.MoveDown);
        }

        /// <summary>
        /// Keeps the group box exactly as tall as its auto-sized table. For example, a table at Y
        /// 17 with height 854 has Bottom 871, and the group box becomes 871 plus its bottom
        /// padding.
        /// </summary>
        private void MyTableLayoutPanel2_SizeChanged(object sender, EventArgs e)
        {
            groupBox11.Height = myTableLayoutPanel2.Bottom + groupBox11.Padding.Bottom;
        }

        /// <summary>
        /// Cancels first, so a refresh still in progress stops at its next token check. Then it
        /// detaches every handler.
        /// </summary>
        private void UCMessengerConfiguration_Disposed(object sender, EventArgs e)
        {
            _cancellation.Cancel();
            SubscribeEvents(false);
        }

        /// <summary>
        /// Fills the grid once. A second Load with a non-empty collection leaves the existing list
        /// and binding untouched.
        /// </summary>
        private void UCMessengerConfiguration_Load(object sender, EventArgs e)
        {
            if (!_isInDesignMode && !MessengerCollection.Any())
            {
                using (var gatewayBus = new MessengerGatewayBus())
                {
                    // Loads gateways of every service type, then copies them into the existing
                    // BindingList instead of replacing it, so the property reference stays fixed.
                    var webMessengerCollection = gatewayBus.GetMessengerGateways(SmsServiceType.All).ToList();
                    webMessengerCollection.ForEach(gateway => { MessengerCollection.Add(gateway); });
                    // The data sources are set only in this branch. In designer mode, or with a
                    // pre-filled collection, the grid stays unbound here.
                    _gatewaysBindingSource.DataSource = MessengerCollection;
                    dgvMessengerGateways.DataSource = _gatewaysBindingSource;
                }
            }
        }

        /// <summary>
        /// Re-reads the web and GSM gateways from the current field values, adds new ones, rebuilds
        /// changed payloads, and deletes gateways whose numbers are gone. The web part runs only
        /// with both credentials filled, and the GSM part only with a port and a non-"0" number.
        /// </summary>
        private void btnRefreshSMSNumbers_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled for the whole run and re-enabled in finally, even when an exception
                // escapes.
                btnRefreshSMSNumbers.Enabled = false;
                using (var gatewayBus = new MessengerGatewayBus())
                {
                    // Collects the numbers that still exist for both branches. The GSM branch adds
                    // to the same list the web branch filled.
                    var validNumbers = new List<string>();

                    if (!string.IsNullOrEmpty(WebSmsUserName) && !string.IsNullOrEmpty(WebSmsPassword))
                    {
                        if (MessengerDeviceBus.WebSmsModuleIsActive())
                        {
                            // Passes this control as the ILoginInteractionMediator, so the web
                            // device's login can call RequestOtp and show the OTP dialog.
                            ISMS webDevice = SmsFactory.GetInstance().CreateMessenger(new SmsConfig()
                            {
                                Username = WebSmsUserName,
                                Password = WebSmsPassword
                            }, this);
                            _cancellation.Token.ThrowIfCancellationRequested();
                            var messageStatus = webDevice.Login();
                            // The stored credentials are overwritten only after a successful
                            // login.
                            if (messageStatus.STATUS == smsStatusEnum.بدونخطا)
                            {
                                ConfigWrapper.Instance.SmsUserName = WebSmsUserName;
                                ConfigWrapper.Instance.SmsPassword = WebSmsPassword;
                                _cancellation.Token.ThrowIfCancellationRequested();
                                validNumbers.AddRange(webDevice.GetNumbers().ToList());
                                // A number counts as known when any gateway's serialized Payload
                                // contains it as a substring. The update path below then looks the
                                // gateway up by exact SmsNumber, and does nothing if that finds
                                // none.
                                validNumbers.ForEach(number =>
                                {
                                    if (!MessengerCollection.Any(gateway => gateway.Payload.Contains(number)))
                                    {
                                        // GenerateGateway receives the token, so cancelling during
                                        // disposal can stop creation midway.
                                        var gateway = gatewayBus.GenerateGateway(webDevice, number, _cancellation.Token);
                                        MessengerCollection.Add(gateway);
                                    }
                                    else if (StateModified)
                                    {
                                        var gateway = MessengerCollection.FirstOrDefault(g => g.SmsNumber == number);
                                        if (gateway != null)
                                        {
                                            webDevice.SmsNumber = number;
                                            gateway.Payload = webDevice.GetPayload();
                                            gatewayBus.Update(gateway);
                                        }
                                    }
                                });

                                // Runs only after a successful login, so a failed or skipped web
                                // login never deletes web gateways.
                                RemoveRedundantGateways(gatewayBus, validNumbers, SmsServiceType.Web);
                                toastManager.DisplayToastNotification(ToastNotificationType.Success, "پیام",
                                    "نام کاربری و رمز عبور با موفقیت ثبت شد.", ParentForm);
                            }
                            else
                            {
                                toastManager.DisplayToastNotification(ToastNotificationType.Error, "خطا",
                                    "نام کاربری یا رمز عبور سامانه پیامک\u200C اینترنتی اشتباه است", ParentForm);
                                // Restores the last stored credentials. The TextChanged this fires
                                // sets _isChanged, which finally clears again.
                                txtSMSUserName.Text = ConfigWrapper.Instance.SmsUserName;
                                txtSMSPassword.Text = ConfigWrapper.Instance.SmsPassword;
                            }
                        }
                        else
                        {
                            tools.showMessageBox("خطا", string.Format(NotInstalledSmsModuleWarning, "اینترنت"));
                        }
                    }
                    // "0" is the designer's default GSM number and is treated as not configured.
                    if (!string.IsNullOrEmpty(GsmPortNo) && !string.IsNullOrWhiteSpace(GsmMobileNumber) && GsmMobileNumber != "0")
                    {
                        if (MessengerDeviceBus.GsmSmsModuleIsActive())
                        {
                            // No mediator is passed, because the GSM device is created from the
                            // port alone.
                            ISMS gsmDevice = SmsFactory.GetInstance().CreateMessenger(new SmsConfig()
                            {
                                PortNo = GsmPortNo
                            }, null);

                            // Added before the existence check, so RemoveRedundantGateways keeps
                            // the current GSM number in either case.
                            validNumbers.Add(GsmMobileNumber);

                            if (!MessengerCollection.Any(g => g.SmsNumber == GsmMobileNumber))
                            {
                                _cancellation.Token.ThrowIfCancellationRequested();
                                var gateway = gatewayBus.GenerateGateway(gsmDevice, GsmMobileNumber, _cancellation.Token);
                                // Looks for any existing Gsm-type gateway and, if found, gives the
                                // new gateway that gateway's Priority before storing it.
                                var webGateway = MessengerCollection.FirstOrDefault(g => g.MessengerDevice.DeviceType == SmsServiceType.Gsm);
                                if (webGateway != null)
                                {
                                    gateway.Priority = webGateway.Priority;
                                    gatewayBus.Update(gateway);
                                }

                                MessengerCollection.Add(gateway);
                            }
                            else if (StateModified)
                            {
                                var gateway = MessengerCollection.FirstOrDefault(g => g.MessengerDevice.DeviceType == SmsServiceType.Gsm);
                                if (gateway != null)
                                {
                                    // Deserializes the stored payload as DLinkGSM to read its
                                    // port. A payload that is not valid for that type would fail
                                    // here and land in the general catch.
                                    GSMBasedSMS gsmDeviceConfiguration = JsonConvert.DeserializeObject<DLinkGSM>(gateway.Payload);
                                    if (gsmDeviceConfiguration.PortNo != GsmPortNo)
                                    {
                                        gsmDevice.SmsNumber = GsmMobileNumber;
                                        gateway.Payload = gsmDevice.GetPayload();
                                        gatewayBus.Update(gateway);
                                    }
                                }
                            }

                            // Deletes Gsm gateways whose number is no longer in validNumbers. With
                            // one GSM number configured, at most that one survives.
                            RemoveRedundantGateways(gatewayBus, validNumbers, SmsServiceType.Gsm);
                        }
                        else
                        {
                            tools.showMessageBox("خطا", string.Format(NotInstalledSmsModuleWarning, "سیمکارت"));
                        }
                    }
                }
            }
            catch (System.Net.WebException webEx)
            {
                ErrorManager.writeError(webEx, false);
                if (!_cancellation.IsCancellationRequested)
                    tools.showMessageBox("خطا", "خطا در اتصال اینترنت! لطفا ارتباط اینترنتی خود را بررسی نمایید.");
            }
            catch (OperationCanceledException oce)
            {
                // Cancel token or prevent repetetive clicking
                ErrorManager.writeError(oce, false);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
            finally
            {
                // Runs on every path. Resetting _isChanged means the next refresh rebuilds
                // payloads only after new edits.
                btnRefreshSMSNumbers.Enabled = true;
                _isChanged = false;
            }
        }

        /// <summary>
        /// Deletes, from the store and from MessengerCollection, each gateway of the given type
        /// whose SmsNumber is not in validNumbers.
        /// </summary>
        private void RemoveRedundantGateways(MessengerGatewayBus gatewayBus, List<string> validNumbers, SmsServiceType serviceType)
        {
            // An empty web list leaves all web gateways in place. A Gsm call with an empty list
            // would still remove every Gsm gateway.
            if (validNumbers.Count == 0 && serviceType == SmsServiceType.Web)
                return;

            // Iterates over a ToList copy, so removing from MessengerCollection inside the loop
            // does not change the sequence being enumerated.
            MessengerCollection.ToList().ForEach(messenger =>
            {
                if (messenger.MessengerDevice.DeviceType == serviceType && !validNumbers.Contains(messenger.SmsNumber))
                {
                    gatewayBus.Delete(messenger);
                    MessengerCollection.Remove(messenger);
                }
            });
        }

        /// <summary>
        /// Stores the current page values and queues a test message to ManagerMobile. It needs at
        /// least one installed module, and does nothing, without any message, when no gateway is
        /// active.
        /// </summary>
        private void btnTestSMSLogin_Click(object sender, EventArgs e)
        {
            if (MessengerDeviceBus.WebSmsModuleIsActive() || MessengerDeviceBus.GsmSmsModuleIsActive())
            {
                try
                {
                    if (MessengerCollection.Any(m => m.IsActive))
                    {
                        // Picks the active gateway with the lowest Priority value. The Any check
                        // above guarantees First finds one.
                        var smsNumber = MessengerCollection.Where(g => g.IsActive).OrderBy(g => g.Priority).First().SmsNumber;
                        // These writes persist the unsaved page values to ConfigWrapper and
                        // dataBaseInfo before SaveConfiguration is ever called.
                        ConfigWrapper.Instance.SmsUserName = WebSmsUserName;
                        ConfigWrapper.Instance.SmsPassword = WebSmsPassword;
                        ConfigWrapper.Instance.SmsNumber = smsNumber;
                        ConfigWrapper.Instance.PortNo = GsmPortNo;
                        ConfigWrapper.Instance.SMSSubmitType = SmsSubmitType;
                        ConfigWrapper.Instance.GsmNo = GsmMobileNumber;
                        dataBaseInfo.SmsNo = smsNumber;
                        dataBaseInfo.Save();
                        // Inserts a message record with status smsStatusEnum.ارسالنشده. This page
                        // does not send it; the dialog that follows refers the user to the
                        // background program.
                        var smsMessageClass = new smsMessageClass();
                        smsMessageClass.insert("", ManagerMobile, @"تست ارسال پیامک
                        نرم‌افزار حرفه‌ای حسابداری و مدیریت سفارشات چاپی (چاپیار)
                        05100000000 - 05100000001", "", -1, refTypeEnum.Other, smsStatusEnum.ارسالنشده, 0, false, DateTime.Now);
                        tools.showMessageBox("پیام",
                            "پیامک تست در صف ارسال قرار گرفت. هم اکنون نرم افزار پشت زمینه را باز کرده و از درستی ارسال پیامک اطمینان حاصل کنید.\r\nدر صورتی که نرم‌افزار پشت زمینه از قبل باز بوده است. آن را بسته و مجدد باز کنید");
                    }
                }
                catch (Exception ex)
                {
                    ErrorManager.writeError(ex, true);
                }
            }
            else
            {
                tools.showMessageBox("خطا", string.Format(NotInstalledSmsModuleWarning, "اینترنت/سیمکارت"));
            }
        }

        /// <summary>
        /// Shows the signature box, its label and the always-attach check box whenever at least one
        /// non-SMS channel is checked, and hides all three otherwise.
        /// </summary>
        private void chxSendType_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            chxAlwaysAttachSignature.Visible = lblTelegramSignature.Visible = txtTelegramSignature.Visible = SendViaTelegramyar || SendViaWhatsapp || SendViaEitaa || SendViaBale || SendViaRubika;
        }

        /// <summary>
        /// Reorders gateways by Priority through PriorityManager. It then copies each returned
        /// gateway's Priority onto the matching collection item by Id and stores it.
        /// </summary>
        private void ChangePriorityByDirection(PriorityDirectionEnum direction)
        {
            // Needs a selected grid row; the position itself comes from the binding source's
            // Current.
            if (dgvMessengerGateways.SelectedRows.Any())
            {
                // Sorted by Priority, so the index matches the order the grid shows under its
                // Priority sort descriptor.
                var gatewayCollection = MessengerCollection.OrderBy(g => g.Priority).ToList();

                var gatewayPosition = gatewayCollection.IndexOf(_gatewaysBindingSource.Current as MessengerGatewayVO);
                // Ignores moves past either end. For example, with three gateways, MoveUp at index
                // 0 and MoveDown at index 2 both return without changes.
                if ((gatewayPosition == 0 && direction == PriorityDirectionEnum.MoveUp) || (gatewayPosition == MessengerCollection.Count - 1 && direction == PriorityDirectionEnum.MoveDown))
                {
                    return;
                }

                // PriorityManager works on a copy of the sorted list, not on MessengerCollection.
                var gateways = new BindingList<MessengerGatewayVO>(gatewayCollection);
                var priorityManager = new PriorityManager<MessengerGatewayVO>();
                List<MessengerGatewayVO> modifiedGateways;
                if (direction == PriorityDirectionEnum.MoveUp)
                    modifiedGateways = priorityManager.MoveUp(gateways, gatewayPosition);
                else if (direction == PriorityDirectionEnum.MoveDown)
                    modifiedGateways = priorityManager.MoveDown(gateways, gatewayPosition);
                else if (direction == PriorityDirectionEnum.GoToFirst)
                    modifiedGateways = priorityManager.GoToFirst(gateways, gatewayPosition);
                else if (direction == PriorityDirectionEnum.GoToLast)
                    modifiedGateways = priorityManager.GoToLast(gateways, gatewayPosition);
                else
                {
                    // Thrown for any direction value other than the four handled above.
                    throw new ArgumentException("direction was not defined");
                }

                using (var gatewayBus = new MessengerGatewayBus())
                {
                    foreach (var row in modifiedGateways)
                    {
                        var gateway = MessengerCollection.FirstOrDefault(x => x.Id == row.Id);
                        if (gateway != null)
                        {
                            // Updating the bound item lets the grid re-sort by the new Priority.
                            gateway.Priority = row.Priority;
                        }

                        // Stores the item PriorityManager returned, not the collection's own
                        // instance.
                        gatewayBus.Update(row);
                    }
                }
            }
        }

        /// <summary>
        /// Implements ILoginInteractionMediator. The call blocks until the modal FrmOtp closes,
        /// then returns whatever it holds in EnteredOtp.
        /// </summary>
        public string RequestOtp()
        {
            var otpForm = new FrmOtp();
            otpForm.ShowDialog();
            return otpForm.EnteredOtp;
        }
    }
}
