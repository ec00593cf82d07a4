/*
 * Dialog for creating or editing one person record: contact mobiles and emails, company link,
 * credit settings, price groups, groups, online credentials and the opening balance for the
 * current accounting year. The constructor builds the controls, wires the event handlers and takes
 * the shared config wrapper. The Load handler checks access for the mode implied by ID and
 * JustForShow, fills the lookup tables and then calls InitializeBehaviorAndProperties. That method
 * fills the controls from config defaults, overwrites them from Pc when a record is being edited,
 * reads the opening balance, and finally applies the caller-supplied CallNos, EmailNos, UserName
 * and Password. Callers must set these public fields before the form loads.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ExceptionManager;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using WelsaNex.Business.Accounting;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmPerson : RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Accounting year record, loaded with the global year ID during initialization so its name
        /// can be shown in txtCurrentAccountYear.
        /// </summary>
        private readonly accYearClass _ayc = new accYearClass();
        /// <summary>
        /// Holds Pc.PASSWORD for an edited record and stays empty for a new one.
        /// </summary>
        private string _currentPassword = "";
        private bool _onlineIsActive = false;
        private string _onlineUserName = "";
        /// <summary>
        /// Online order display mode; initialization only ever stores 1 or 2 here, with 1 as the
        /// default.
        /// </summary>
        private int _onlineOrderShowType = 1;
        /// <summary>
        /// Set only from the public Password field when it is non-empty; otherwise it stays null.
        /// </summary>
        private string _passwordForNewInsertPlain;
        /// <summary>
        /// Assigned once in the constructor and read during initialization to supply defaults for a
        /// new record.
        /// </summary>
        private readonly ChapyarBT.ConfigWrapper configWrapper;

        /// <summary>
        /// Set to true when the opening balance read for the person is exactly zero; the fields
        /// that hold it stay editable only in that case.
        /// </summary>
        public bool InsertTarazAmount;
        public bool Submitted;

        private GroupBox gpxInfo;
        private RadPageView pageViewMain;
        private farsiTextBox txtAddress;
        private farsiTextBox txtTels;
        private Label label3;
        private farsiTextBox txtName;
        private Label label2;
        private Label label1;
        private RadPageViewPage pageSMSMobiles;
        private RadPageViewPage pageCompany;
        private RadPageViewPage pageServices;
        private RadCheckBox chxMobileMain;
        private farsiTextBox txtMobile;
        private Label label4;
        private RadCheckBox chxSendSmsToMain;
        private RadPageViewPage pageEmails;
        private RadCheckBox chxSendTransactionSMS;
        private RadCheckBox chxSendWelcomeSMS;
        private RadListView rlvEmails;
        private RadButton btnAddEmail;
        private RadCheckBox chxSendTransactionEmail;
        private RadCheckBox chxSendWelcomeEmail;
        private RadCheckBox chxSendEmailToMain;
        private RadCheckBox chxEmailMain;
        private farsiTextBox txtEmail;
        private Label label5;
        private Label label9;
        private farsiTextBox txtPostalCode;
        private farsiTextBox txtFax;
        private farsiTextBox txtWebsite;
        private Label label8;
        private Label label7;
        private Label label6;
        private GroupBox gpxHoghooghi;
        private Label label10;
        private RadRadioButton rdbHoghooghi;
        private RadRadioButton rdbHaghighi;
        private Label label11;
        private chapYarDataSet chapYarDataSet;
        private RadRadioButton rdbManual;
        private farsiTextBox txtManualCredit;
        private RadRadioButton rdbAutomatic;
        private Label label12;
        private Label label13;
        private RadCheckBox chxRoundToOneMeter;
        private UCSelectItem2 cmxDefaultPriceGroup;
        private RadButton btnAddPriceGroup;
        private RadButton btnAddMobile;
        private RadButton btnAddCompany;
        private Telerik.WinControls.RadThemeManager radThemeManager1;
        private RadButton btnSubmit;
        private RadButton btnCancel;
        private farsiTextBox txtDescription;
        private Label label14;
        private RadPageViewPage pageViewGroups;
        private BindingSource groupsBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private RadButton btnEditPriceGroup;
        private RadCheckBox chxIsSeller;
        private RadCheckBox chxIsPartner;
        private RadDropDownList cmxPishvand;
        private Label label16;
        private BindingSource pishvandsBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.pishvandsTableAdapter pishvandsTableAdapter;
        private RadButton btnShowPishvands;
        private RadDropDownList cmxResponsibility;
        private RadDropDownList cmxCompany;
        private BindingSource responsibilityBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.responsibilityTableAdapter responsibilityTableAdapter;
        private RadButton btnSearchResponsibility;
        private farsiTextBox txtSubscriptionID;
        private Label label17;
        private RadButton btnAddMobileToFixedTel;
        private BindingSource companyBindingSource;
        private orderDataSet orderDataSet;
        private ChapyarBT.orderDataSetTableAdapters.companyTableAdapter companyTableAdapter;
        private farsiTextBox txtDefaultFilePath;
        private Label label18;
        private RadButton btnOpenFile;
        private RadPageViewPage pageViewTaraz;
        private farsiTextBox txtTaraz;
        private Label label21;
        private UCSelectItem2 cmxBedBes;
        private Label label22;
        private farsiTextBox txtCurrentAccountYear;
        private Label lblTarazNotification;
        private farsiTextBox txtEghtesadiCode;
        private Label label23;
        private RadCheckBox chxSendOrderAddedSMS;
        private RadCheckBox chxSendOrderAddedEmail;
        private RadPageViewPage radPageViewPage1;
        private FormHelper.btnHelp btnHelp1;
        private RadButton btnDeleteTel;
        private RadButton btnDeleteEmail;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem اصلیToolStripMenuItem;
        private RadButton btnChangeMain_tel;
        private RadButton btnChangeMain_email;
        private System.Windows.Forms.ToolTip toolTip1;
        private farsiTextBox txtMelliCode;
        private Label label28;
        private GroupBox groupBox2;
        private Label label29;
        private RadButton btnDeleteFromTelegram;
        private Label lblTelegramError;
        private RadButton btnAddToTelegramYar;
        private UCGroupSelector ucGroupSelector1;
        private RadButton btnAddAllContactsToTelegramyar;
        private farsiTextBox txtTitle;
        private Label label15;
        private RelatedUserControls.MyRadGridView dgvMobiles;
        private ucSelectPicture ucProfilePhoto;
        private UCSelectItem2 cmxOnlinePriceGroup;
        private Label label19;
        private RadButton btnEditPriceGroupOnline;
        private RadButton btnAddPriceGroupOnline;
        private BindingSource onlineGroupbindingSource;
        private MyTableLayoutPanel myTableLayoutPanel1;
        private MyTableLayoutPanel myTableLayoutPanel2;
        private MyTableLayoutPanel myTableLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel3;
        private MyTableLayoutPanel myTableLayoutPanel4;
        private MyTableLayoutPanel myTableLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel4;
        private MyTableLayoutPanel myTableLayoutPanel6;
        private MyTableLayoutPanel myTableLayoutPanel7;
        private Label label20;
        private farsiTextBox txtBranchCode;

        /// <summary>
        /// Numbers passed in by the caller. Each one not already in Pc.MOBILES, compared by exact
        /// string, is appended to that list during initialization.
        /// </summary>
        public List<string> CallNos = new List<string>();
        public string CurrentPersonName = "";
        /// <summary>
        /// Addresses passed in by the caller. Each one whose key is not already in rlvEmails is
        /// added as a new list item.
        /// </summary>
        public List<string> EmailNos = new List<string>();
        /// <summary>
        /// -1 means a new insert; any other value makes initialization load the record. With -2,
        /// the welcome SMS checkbox is left enabled.
        /// </summary>
        public int ID = -1;
        /// <summary>
        /// When true, access is checked in show mode and the submit button stays disabled.
        /// </summary>
        public bool JustForShow = false;
        /// <summary>
        /// A non-empty value becomes _passwordForNewInsertPlain; UserName likewise replaces the
        /// loaded online user name when non-empty.
        /// </summary>
        public string Password = "";
        /// <summary>
        /// Record shown in the form. Its connection is opened during initialization and also serves
        /// the title auto-complete query. If Pc.ID is already -2, the database select is skipped
        /// and whatever Pc holds is displayed.
        /// </summary>
        public personClass Pc = new personClass();
        public string UserName = "";

        /// <summary>
        /// Passed to SelectByChatID when editing; that result enables the remove-from-Telegram
        /// button and hides lblTelegramError.
        /// </summary>
        public long ChatID { get; set; } = -1;


        /// <summary>
        /// Controls must exist before SubscribeEvents attaches handlers to them, so
        /// InitializeComponent runs first.
        /// </summary>
        public FrmPerson()
        {
            InitializeComponent();
            SubscribeEvents();
            configWrapper = ChapyarBT.ConfigWrapper.Instance;
        }

        /// <summary>
        /// Called once from the constructor; calling it again would attach every handler a second
        /// time, so each event would fire its handler twice.
        /// </summary>
        private void SubscribeEvents()
        {
            dgvMobiles.ToolTipTextNeeded += DgvMobiles_ToolTipTextNeeded;
            btnShowPishvands.Click += btnShowPishvands_Click;
            btnOpenFile.Click += btnOpenFile_Click;
            btnAddMobileToFixedTel.Click += btnAddMobileToFixedTel_Click;
            dgvMobiles.CreateRow += dgvMobiles_CreateRow;
            dgvMobiles.CellValidating += dgvMobiles_CellValidating;
            dgvMobiles.SelectionChanged += dgvMobiles_SelectionChanged;
            btnAddAllContactsToTelegramyar.Click += btnAddAllContactsToTelegramyar_Click;
            btnAddToTelegramYar.Click += btnAddToTelegramYar_Click;
            btnChangeMain_tel.Click += btnChangeMain_tel_Click;
            btnDeleteTel.Click += btnDeleteTel_Click;
            btnAddMobile.Click += btnAddMobile_Click;
            rlvEmails.SelectedItemChanged += rlvEmails_SelectedItemChanged;
            btnChangeMain_email.Click += btnChangeMain_email_Click;
            btnDeleteEmail.Click += btnDeleteEmail_Click;
            btnAddEmail.Click += btnAddEmail_Click;
            btnSearchResponsibility.Click += btnSearchResponsibility_Click;
            btnAddCompany.Click += btnAddCompany_Click;
            btnEditPriceGroupOnline.Click += btnEditPriceGroupOnline_Click;
            btnAddPriceGroupOnline.Click += btnAddPriceGroupOnline_Click;
            btnEditPriceGroup.Click += btnEditPriceGroup_Click;
            btnAddPriceGroup.Click += btnAddPriceGroup_Click;
            pageViewGroups.Enter += pageViewGroups_Enter;
            btnDeleteFromTelegram.Click += btnDeleteFromTelegram_Click;
            btnCancel.Click += btnCancel_Click;
            btnSubmit.Click += btnSubmit_Click;
            this.Load += frmPerson_Load;
            this.KeyDown += frmPerson_KeyDown;
        }
        /// <summary>
        /// Runs from frmPerson_Load only after the lookup tables are filled and access has been
        /// granted. Any exception it throws reaches Load's catch block, which logs it and closes
        /// the form.
        /// </summary>
        private void InitializeBehaviorAndProperties()
        {
            // These handlers are attached before the record's values are applied. Setting
            // rdbManual or rdbHoghooghi below therefore also sets the enabled state of
            // txtManualCredit and gpxHoghooghi to match the record.
            rdbManual.ToggleStateChanged += delegate (object sender, StateChangedEventArgs e)
            {
                txtManualCredit.Enabled = (e.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On);
            };

            rdbHoghooghi.ToggleStateChanged += delegate (object sender, StateChangedEventArgs e)
            {
                gpxHoghooghi.Enabled = (e.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On);
            };

            // -1 leaves no company selected, which is the state a new record starts from.
            cmxCompany.SelectedValue = -1;

            // Grid and email list are emptied before any record or caller data is put into them.
            dgvMobiles.AllowDeleteRow = false;
            dgvMobiles.Rows.Clear();
            rlvEmails.Items.Clear();

            ucGroupSelector1.LoadDataSet();

            // Defaults for a new record; in the edit branch most of these are overwritten from Pc.
            cmxPishvand.Text = configWrapper.DefaultPishvand;
            chxSendEmailToMain.Checked = configWrapper.DefaultSendEmailToMainJust;
            chxSendSmsToMain.Checked = configWrapper.DefaultSendSMSToMainJust;
            chxSendTransactionEmail.Checked = configWrapper.defaultSendTransactionEmail;
            chxSendTransactionSMS.Checked = configWrapper.DefaultSendTransactionSMS;
            chxSendWelcomeEmail.Checked = configWrapper.DefaultSendWellcomeEmail;
            chxSendWelcomeSMS.Checked = configWrapper.DefaultSendWellcomeSMS;
            chxSendOrderAddedSMS.Checked = configWrapper.DefaultSendOrderAddedSMS;
            chxSendOrderAddedEmail.Checked = configWrapper.DefaultSendOrderAddedEmail;

            cmxDefaultPriceGroup.SelectedKey = configWrapper.DefaultPriceGroupID;
            cmxOnlinePriceGroup.SelectedKey = configWrapper.DefaultOnlinePriceGroupId;
            // The config value is nullable; null is treated as unchecked.
            chxRoundToOneMeter.Checked = configWrapper.RoundToOneMeter ?? false;

            // Proposes the next subscription ID as the current maximum plus one. An empty maximum
            // counts as 0, giving "1"; a maximum of "157" gives "158". A non-numeric maximum makes
            // Convert.ToInt64 throw, which ends in Load's catch block.
            var pc = new personClass();
            pc.selectMaxSubscriptionID(initDetail: false);
            txtSubscriptionID.Text = (Convert.ToInt64(pc.SUBSCRIPTION_ID == "" ? "0" : pc.SUBSCRIPTION_ID) + 1).ToString();

            lblTarazNotification.Text = "";
            _ayc.select(mainDataBase.GlobalAccYearID, false);
            txtCurrentAccountYear.Text = _ayc.NAME;

            // The connection must be open before RunReaderQuery is called below.
            Pc.openConnection();

            // auto-complete titles
            var data = new AutoCompleteStringCollection();
            // Distinct non-null titles already stored for mobiles become the auto-complete
            // suggestions of txtTitle. The reader is disposed by the using block.
            using (var reader = Pc.RunReaderQuery("select distinct title from PersonSMSMobiles where title is not null"))
            {
                if (reader.HasRows)
                    while (reader.Read())
                        data.Add(reader.GetString(0));
            }

            this.txtTitle.AutoCompleteCustomSource = data;
            // Provisional side; the opening balance code below sets it again from the actual
            // amount.
            cmxBedBes.SelectedIndex = 0;

            //باز کردن فرم ویرایش
            // load information
            if (ID != -1)
            {
                if (Pc.ID != -2)
                    Pc.select(ID, true, false);

                CurrentPersonName = this.txtName.Text = Pc.NAME;
                this.txtWebsite.Text = Pc.WEB_SITE;
                this.txtFax.Text = Pc.FAX;
                this.txtTels.Text = Pc.FIXED_TEL;
                this.txtAddress.Text = Pc.ADDRESS;
                this.txtPostalCode.Text = Pc.POSTAL_CODE;
                this.ucProfilePhoto.LoadBlobByID(Pc.ProfileImageID);
                this.ucProfilePhoto.Tag = Pc.ProfileImageID;
                // CREDIT_KIND 1 selects automatic credit; any other value selects manual, which
                // enables txtManualCredit through the handler above.
                if (Pc.CREDIT_KIND == 1)
                    this.rdbAutomatic.IsChecked = true;
                else
                    this.rdbManual.IsChecked = true;
                this.txtManualCredit.Text = Pc.MANUAL_CREDIT.ToString();
                // PERSON_TYPE 2 checks rdbHoghooghi, which enables gpxHoghooghi, and restores the
                // company and duty. Any other value checks rdbHaghighi.
                if (Pc.PERSON_TYPE == 2)
                {
                    this.rdbHoghooghi.IsChecked = true;
                    this.cmxCompany.SelectedValue = Pc.COMPANY_ID;
                    this.cmxResponsibility.Text = Pc.COMPANY_DUTY;
                }
                else
                    this.rdbHaghighi.IsChecked = true;

                txtDescription.Text = Pc.DESCRIPTION;
                chxRoundToOneMeter.Checked = Pc.ROUND_TO_ONE_METER;
                cmxDefaultPriceGroup.SelectedKey = Pc.PRICE_GROUP_ID;
                cmxOnlinePriceGroup.SelectedKey = Pc.ONLINE_PRICE_GROUP_ID;
                chxSendEmailToMain.Checked = Pc.SEND_EMAIL_JUST_TO_MAIN;
                chxSendSmsToMain.Checked = Pc.SEND_SMS_JUST_TO_MAIN;
                chxSendTransactionEmail.Checked = Pc.SEND_TRANSACTIONE_MAIL;
                chxSendTransactionSMS.Checked = Pc.SEND_TRANSACTION_SMS;
                // For an existing record the welcome email is always disabled and cleared. The
                // welcome SMS is disabled and cleared too unless ID is -2.
                chxSendWelcomeEmail.Enabled = false;
                chxSendWelcomeEmail.Checked = false;
                if (ID != -2)
                {
                    chxSendWelcomeSMS.Enabled = false;
                    chxSendWelcomeSMS.Checked = false;
                }
                chxSendOrderAddedSMS.Checked = Pc.SEND_ORDER_ADDED_SMS;
                chxSendOrderAddedEmail.Checked = Pc.SEND_ORDER_ADDED_EMAIL;
                chxIsPartner.Checked = Pc.IS_PARTNER;
                chxIsSeller.Checked = Pc.IS_SELLER;
                cmxPishvand.Text = Pc.PISHVAND;
                // Submit is enabled only when the form is not show-only and the accounting-year
                // conclusion lock check for edit mode returns false.
                btnSubmit.Enabled = (!JustForShow && !AccYearConclusionHelper.IsTemporaryConclusionMutationLocked(programPartsEnum.frmPerson, accessTypeEnum.editMode));
                // Keeps the proposed next subscription ID when the stored record has none.
                if (Pc.SUBSCRIPTION_ID != "")
                    txtSubscriptionID.Text = Pc.SUBSCRIPTION_ID;
                txtDefaultFilePath.Text = Pc.DEFAULT_FILE_PATH;
                txtEghtesadiCode.Text = Pc.EGHTESADI_CODE;

                _onlineUserName = Pc.USER_NAME;
                _currentPassword = Pc.PASSWORD;
                _onlineIsActive = Pc.IS_ACTIVE;
                // Values outside 1 and 2 fall back to 1; for example 3 becomes 1 and 2 stays 2.
                _onlineOrderShowType = Pc.ONLINE_ORDER_SHOW_TYPE is 1 or 2
                    ? Pc.ONLINE_ORDER_SHOW_TYPE
                    : 1;

                txtMelliCode.Text = Pc.MELLI_CODE;
                txtBranchCode.Text = Pc.BranchCode;

                var smsMobilesClass = new PersonSMSMobilesClass();
                var isLinkedToTelegramApp = smsMobilesClass.SelectByChatID(ChatID);

                btnDeleteFromTelegram.Enabled = isLinkedToTelegramApp;
                lblTelegramError.Visible = !isLinkedToTelegramApp;

                // The grid is bound directly to Pc.MOBILES. Calling the selection handler with
                // nulls brings the dependent buttons in line with the initial selection.
                dgvMobiles.DataSource = Pc.MOBILES;
                dgvMobiles_SelectionChanged(null, null);

                // Each stored email becomes an item whose key is the address, so the EmailNos loop
                // can detect duplicates with FindItemByKey. The row ID goes in Tag, and the main
                // address is shown in green.
                foreach (personEmailsClass p in Pc.EMAILS)
                {
                    var folan = new ListViewDataItem();
                    folan.Text = p.EMAIL;
                    folan.Key = p.EMAIL;
                    folan.Tag = p.ID;
                    folan.Image = BELNOREL.ChapyarForms.Properties.Resources.email1;
                    folan.ForeColor = p.MAIN ? Color.Green : Color.Black;
                    rlvEmails.Items.Add(folan);
                }
                // Brings the email buttons in line with the initial selection, as is done for the
                // mobiles grid.
                rlvEmails_SelectedItemChanged(null, null);

                // Checks each group the person belongs to in the group selector.
                foreach (groupsClass p in Pc.GROUPS)
                {
                    ucGroupSelector1.CheckItem(p.ID, true);
                }
            }

            // Reads the opening balance for the person's SARFASL_CODE in the global accounting
            // year; a null code is sent as an empty string. A negative or zero amount selects
            // index 0 and a positive one index 1, so -500 gives index 0 with text 500 and 300
            // gives index 1 with text 300.
            using (var tsc = new transactionSanadClass())
            {
                var taraz =
                    tsc.getTarazEftetahie(mainDataBase.GlobalAccYearID, Pc?.SARFASL_CODE ?? "");
                InsertTarazAmount = taraz == 0;
                cmxBedBes.SelectedIndex = taraz <= 0 ? 0 : 1;


                // Only the magnitude is shown; the sign is carried by the selected side in
                // cmxBedBes.
                txtTaraz.Text = Math.Abs(taraz).ToString(AppConfiguration.DecimalFormat);

                // A balance that is already non-zero cannot be entered again, so both the amount
                // and side fields are locked and a notice is shown.
                if (taraz != 0)
                {
                    cmxBedBes.Enabled = txtTaraz.Enabled = false;
                    lblTarazNotification.Text = "تراز اول دوره این فرد برای سال مالی کنونی ثبت شده است";
                }
            }

            // Each caller-supplied number missing from Pc.MOBILES is appended as a new
            // PersonSMSMobilesClass with only MOBILE set.
            foreach (var s in CallNos)
            {
                if (!Pc.MOBILES.Any(x => x.MOBILE == s))
                {
                    var newItem = new ListViewDataItem();
                    {
                        newItem.Text = s;
                        newItem.Key = s;
                        newItem.Tag = true;
                        newItem.Image = Properties.Resources.send3;
                        newItem.ForeColor = Color.Green;
                        Pc.MOBILES.Add(new PersonSMSMobilesClass() { MOBILE = s });
                    };
                }
            }

            // Caller-supplied addresses go straight into rlvEmails. Their Tag is true, whereas
            // loaded emails carry their row ID.
            foreach (string emailNo in EmailNos)
            {
                if (rlvEmails.FindItemByKey(emailNo) == null)
                {
                    var newItem = new ListViewDataItem();
                    {
                        newItem.Text = emailNo;
                        newItem.Key = emailNo;
                        newItem.Image = Properties.Resources.email1;
                        newItem.Tag = true;
                        newItem.ForeColor = Color.Green;
                    };
                    rlvEmails.Items.Add(newItem);
                }
            }

            // Caller credentials replace the loaded user name. The password goes to
            // _passwordForNewInsertPlain, leaving _currentPassword untouched.
            if (UserName != "") _onlineUserName = UserName;

            if (Password != "") _passwordForNewInsertPlain = Password;

            // The form always opens on the mobiles page, whatever page the designer selected.
            pageViewMain.SelectedPage = pageSMSMobiles;
        }


        /// <summary>
        /// Only header cells match the cast; data cells give null and get no tooltip. The tooltip
        /// applies only to the header whose text equals the isDeleted column's header.
        /// </summary>
        private void DgvMobiles_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            var folan = sender as GridHeaderCellElement;
            if (folan != null)
            {
                if (folan.Text == dgvMobiles.Columns["isDeleted"].HeaderText)
                {
                    e.ToolTipText =
                        "چنانچه سمت سایت مشتری موبایلش را حذف کرده باشد. توجه داشته باشید که فعلا این ستون سمت نرم‌افزار قابل ویرایش نیست.";
                }
            }
        }


        #region online order functios

        /// <summary>
        /// Returns the mode stored during initialization, which is 1 or 2.
        /// </summary>
        private int GetOnlineOrderShowType()
        {
            return _onlineOrderShowType;
        }

        #endregion online order functios

        /// <summary>
        /// Access is checked with showMode or editMode for an existing ID and with newInsert for ID
        /// -1. When access is denied, Close is deferred with BeginInvoke so it runs after Load
        /// returns, and the return skips all data loading.
        /// </summary>
        private void frmPerson_Load(object sender, EventArgs e)
        {
            try
            {
                if (ID != -1)
                {
                    var accessType = JustForShow ? accessTypeEnum.showMode : accessTypeEnum.editMode;
                    if (
                        !AuthorizationHelper.CheckAccess(
                            programPartsEnum.frmPerson,
                            accessType, true)
                    )
                    {
                        BeginInvoke((MethodInvoker)Close);
                        return;
                    }
                }
                else
                {
                    if (
                        !AuthorizationHelper.CheckAccess(
                            programPartsEnum.frmPerson,
                            accessTypeEnum.newInsert, true)
                    )
                    {
                        BeginInvoke((MethodInvoker)Close);
                        return;
                    }
                }

                // Lookup tables are filled before initialization, which sets selections and text
                // on the controls that show them. Groups are filtered to group type 3, and
                // companies are filled with argument 0.
                responsibilityTableAdapter.Fill(chapYarDataSet.responsibility);
                pishvandsTableAdapter.Fill(chapYarDataSet.pishvands);
                groupsTableAdapter.FillByGroupType(chapYarDataSet.groups, 3);
                this.companyTableAdapter.FillByExtendedRow(this.orderDataSet.company, 0);
                InitializeBehaviorAndProperties();

                // Company suggestions match text anywhere in an item, not only at its start.
                cmxCompany.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
            }
            catch (Exception folan)
            {
                // Any failure during loading, including one from initialization, is logged under
                // the form-load code and the form is closed after Load finishes.
                ErrorManager.writeError(
                    BELNOREL.ExceptionHandling.classEnum.frmPerson,
                    BELNOREL.ExceptionHandling.subErrors._Form_Load, folan);
                BeginInvoke((MethodInvoker)Close);
            }
        }
    }
}
