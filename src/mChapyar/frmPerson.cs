/*
 * Shows a person record for creation or editing and gathers its contact lists, groups, credit
 * settings, opening balance and online-access details. When the form loads, it checks the user's
 * access and fills the lookup tables, then runs initializeBehaviorAndProperties. That method
 * applies configuration defaults and, if ID is not -1, overwrites them with the stored person's
 * data. It then merges in any caller-supplied mobiles, emails and credentials. The public fields
 * ID, pc, callNos, emailNos, userName, password and justForShow are read only during Load, so they
 * must be set before the form is shown. The add buttons check input and append entries to the list
 * views, keyed by their text so that duplicates can be found.
 */
using BELNOREL.ChapyarBT;
using mChapyar.database_classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using toolsSpace;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Newtonsoft.Json.Linq;
using mChapyar.utils_class;
using groupsClass = BELNOREL.ChapyarBT.BUS.groupsClass;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using BELNOREL.ChapyarForms;
using groupTypeEnum = BELNOREL.ChapyarBT.BUS.groupTypeEnum;

namespace mChapyar
{
    public partial class frmPerson : RadForm
    {
        private System.Windows.Forms.GroupBox gpxInfo;
        private RadPageView pageViewMain;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAddress;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTels;
        private System.Windows.Forms.Label label3;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private RadPageViewPage pageSMSMobiles;
        private RadPageViewPage pageCompany;
        private RadPageViewPage pageServices;
        private RadCheckBox chxMobileMain;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMobile;
        private System.Windows.Forms.Label label4;
        private RadListView rlvMobiles;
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
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtEmail;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPostalCode;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFax;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWebsite;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox gpxHoghooghi;
        private System.Windows.Forms.Label label10;
        private RadRadioButton rdbHoghooghi;
        private RadRadioButton rdbHaghighi;
        private System.Windows.Forms.Label label11;
        private chapYarDataSet chapYarDataSet;
        private RadRadioButton rdbManual;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtManualCredit;
        private RadRadioButton rdbAutomatic;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private RadCheckBox chxRoundToOneMeter;
        private System.Windows.Forms.ComboBox cmxDefaultPriceGroup;
        private RadButton btnAddPriceGroup;
        private RadButton btnAddMobile;
        private RadButton btnAddCompany;
        private RadThemeManager radThemeManager1;
        private RadButton btnSubmit;
        private RadButton btnCancel;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.Label label14;
        private RadPageViewPage pageViewGroups;
        private RadListView rlvGroups;
        private System.Windows.Forms.Label label15;
        private RadButton btnAddGroups;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private RadButton btnEditPriceGroup;
        private RadCheckBox chxIsSeller;
        private RadCheckBox chxIsPartner;
        private RadDropDownList cmxPishvand;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.BindingSource pishvandsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.pishvandsTableAdapter pishvandsTableAdapter;
        private RadButton btnShowPishvands;
        private RadDropDownList cmxResponsibility;
        private RadDropDownList cmxCompany;
        private System.Windows.Forms.BindingSource responsibilityBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.responsibilityTableAdapter responsibilityTableAdapter;
        private RadButton btnSearchResponsibility;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSubscriptionID;
        private System.Windows.Forms.Label label17;
        private RadButton btnAddMobileToFixedTel;
        private System.Windows.Forms.BindingSource companyBindingSource;
        private orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.companyTableAdapter companyTableAdapter;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDefaultFilePath;
        private System.Windows.Forms.Label label18;
        private RadButton btnOpenFile;
        private System.Windows.Forms.Label label19;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearchGroups;
        private System.Windows.Forms.Label label20;
        private RadPageViewPage pageViewTaraz;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTaraz;
        private System.Windows.Forms.Label label21;
        private RadDropDownList cmxBedBes;
        private System.Windows.Forms.Label label22;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtCurrentAccountYear;
        private System.Windows.Forms.Label lblTarazNotification;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtEghtesadiCode;
        private System.Windows.Forms.Label label23;
        private RadCheckBox chxSendOrderAddedSMS;
        private RadCheckBox chxSendOrderAddedEmail;
        private RadPageViewPage radPageViewPage1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPass;
        private System.Windows.Forms.Label label25;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtUserName;
        private System.Windows.Forms.Label label24;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtRePass;
        private System.Windows.Forms.Label label26;
        private RadCheckBox chxIsActive;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox30;
        private RadRadioButton rdbOnlineOrderShowType2;
        private RadRadioButton rdbOnlineorderShowType1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private RadButton btnDeleteTel;
        private RadButton btnDeleteEmail;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem اصلیToolStripMenuItem;
        private RadButton btnChangeMain_tel;
        private RadButton btnChangeMain_email;
        private System.Windows.Forms.ToolTip toolTip1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMelliCode;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label30;
        private RadButton btnDeleteFromTelegram;
        private System.Windows.Forms.Label lblTelegramError;
        private RadButton btnAddToTelegramYar;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// -1 means a new person is being entered; any other value loads that person and switches
        /// the access check from insert to edit.
        /// </summary>
        public int ID=-1;
        /// <summary>
        /// Set to false by Cancel; callers can read it after the dialog closes to tell whether the
        /// record was saved.
        /// </summary>
        public bool submitted=false;
        public long ChatID { get; set; } = -1;
        /// <summary>
        /// Holds the person being edited; if its ID is -2 when the form loads, its values are shown
        /// as they are instead of being reloaded by ID.
        /// </summary>
        public personClass pc = new personClass();
        private accYearClass ayc = new accYearClass();
        public string currentPersonName = "";
        /// <summary>
        /// Only affects the edit path, where it disables the submit button; a new-person form
        /// ignores it.
        /// </summary>
        public bool justForShow = false;
        public configurationClass config = new configurationClass();
        /// <summary>
        /// Starts true for every load and is turned off only when a stored person already has a
        /// non-zero opening balance for the current accounting year.
        /// </summary>
        public bool insertTarazAmount = false;
        /// <summary>
        /// Mobile numbers and emails to add as main entries when the form opens; entries already in
        /// the list, matched by exact text, are skipped.
        /// </summary>
        public List<string> callNos = new List<string>();
        public List<string> emailNos = new List<string>();

        /// <summary>
        /// Keeps the password loaded from the stored person so a later change can be compared
        /// against it.
        /// </summary>
        string currentPassword = "";
        /// <summary>
        /// When non-empty, these replace the loaded user name and both password boxes, because they
        /// are applied after the stored record.
        /// </summary>
        public string userName = "";
        public string password = "";

        public frmPerson()
        {
            InitializeComponent();
        }

        private void initializeBehaviorAndProperties()
        {
            // Handlers are attached before any record is loaded so that setting IsChecked below
            // also enables or disables the linked controls.
            rdbManual.ToggleStateChanged += (sender, e) => txtManualCredit.Enabled = e.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On;
            rdbHoghooghi.ToggleStateChanged += (sender, e) => gpxHoghooghi.Enabled = e.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On;
            cmxCompany.SelectedValue = -1;
            rlvMobiles.Items.Clear();
            rlvEmails.Items.Clear();
            txtDescription.Font = cmxResponsibility.Font = cmxDefaultPriceGroup.Font = new Font("Tahoma", 8.25f);
            tools.setFont(this, "Tahoma");

            fillGroups();

            // Configuration defaults are applied first; for an existing person the block below
            // overwrites most of them with stored values.
            config.select();

            cmxPishvand.Text = config.DEFAULTPISHVAND;
            chxSendEmailToMain.Checked = config.DEFAULTSENDEMAILTOMAINJUST;
            chxSendSmsToMain.Checked = config.DEFAULTSENDSMSTOMAINJUST;
            chxSendTransactionEmail.Checked = config.DEFAULTSENDTRANSACTIONEMAIL;
            chxSendTransactionSMS.Checked = config.DEFAULTSENDTRANSACTIONSMS;
            chxSendWelcomeEmail.Checked = config.DEFAULTSENDWELLCOMEEMAIL;
            chxSendWelcomeSMS.Checked = config.DEFAULTSENDWELLCOMESMS;
            chxSendOrderAddedSMS.Checked = config.DEFAULT_SEND_ORDER_ADDED_SMS;
            chxSendOrderAddedEmail.Checked = config.DEFAULT_SEND_ORDER_ADDED_EMAIL;

            cmxDefaultPriceGroup.SelectedValue = config.DEFAULTPRICEGROUPID;

            // Proposes the next subscription ID as the current maximum plus one, with an empty
            // maximum treated as 0: a maximum of "41" gives "42" and none gives "1". A non-numeric
            // maximum makes Convert.ToInt64 throw, which the Load handler catches before closing
            // the form.
            personClass newPC = new personClass();
            newPC.selectMaxSubscriptionID();
            txtSubscriptionID.Text = ((Convert.ToInt64(newPC.SUBSCRIPTION_ID == "" ? "0" : newPC.SUBSCRIPTION_ID)) + 1).ToString();

            lblTarazNotification.Text = "";
            insertTarazAmount = true;
            ayc.select(Properties.Settings.Default.accYearID);
            txtCurrentAccountYear.Text = ayc.NAME;
            
            if (ID != -1)
            {
                // With pc.ID equal to -2, pc is not reloaded, so whatever it already holds fills
                // the controls.
                if (pc.ID!=-2)
                    pc.select(ID);
               
                txtName.Text = currentPersonName = pc.NAME;
                txtWebsite.Text = pc.WEB_SITE;
                txtFax.Text = pc.FAX;
                txtTels.Text = pc.FIXED_TEL;
                txtAddress.Text = pc.ADDRESS;
                txtPostalCode.Text = pc.POSTAL_CODE;
                // A CREDIT_KIND of 1 selects automatic credit and any other value selects manual;
                // the handler above then enables the manual credit box only for manual.
                if (pc.CREDIT_KIND == 1)
                    rdbAutomatic.IsChecked = true;
                else
                    rdbManual.IsChecked = true;
                txtManualCredit.Text = pc.MANUAL_CREDIT.ToString();
                // PERSON_TYPE 2 selects rdbHoghooghi and restores the company and duty; any other
                // value selects rdbHaghighi, and the company fields keep their defaults.
                if (pc.PERSON_TYPE == 2)
                {
                    rdbHoghooghi.IsChecked = true;
                    cmxCompany.SelectedValue = pc.COMPANY_ID;
                    cmxResponsibility.Text = pc.COMPANY_DUTY;
                }
                else
                    rdbHaghighi.IsChecked = true;
                txtDescription.Text = pc.DESCRIPTION;
                chxRoundToOneMeter.Checked = pc.ROUND_TO_ONE_METER;
                cmxDefaultPriceGroup.SelectedValue = pc.PRICE_GROUP_ID;

                chxSendEmailToMain.Checked = pc.SEND_EMAIL_JUST_TO_MAIN;
                chxSendSmsToMain.Checked = pc.SEND_SMS_JUST_TO_MAIN;
                chxSendTransactionEmail.Checked = pc.SEND_TRANSACTIONE_MAIL;
                chxSendTransactionSMS.Checked = pc.SEND_TRANSACTION_SMS;
                // Welcome messages apply only to new people, so when editing they are cleared and
                // locked regardless of configuration.
                chxSendWelcomeEmail.Checked = chxSendWelcomeEmail.Enabled = false;
                chxSendWelcomeSMS.Checked = chxSendWelcomeSMS.Enabled = false;
                chxSendOrderAddedSMS.Checked = pc.SEND_ORDER_ADDED_SMS;
                chxSendOrderAddedEmail.Checked = pc.SEND_ORDER_ADDED_EMAIL;

                chxIsPartner.Checked = pc.IS_PARTNER;
                chxIsSeller.Checked = pc.IS_SELLER;

                cmxPishvand.Text = pc.PISHVAND;

                btnSubmit.Enabled = !justForShow;

                // A stored subscription ID replaces the proposed max+1 value; an empty one leaves
                // the proposal in place.
                if (pc.SUBSCRIPTION_ID!="")
                    txtSubscriptionID.Text = pc.SUBSCRIPTION_ID;

                txtDefaultFilePath.Text = pc.DEFAULT_FILE_PATH;
                txtEghtesadiCode.Text = pc.EGHTESADI_CODE;

                txtUserName.Text = pc.USER_NAME;
                txtRePass.Text = txtPass.Text = currentPassword = pc.PASSWORD;
                chxIsActive.Checked = pc.IS_ACTIVE;
                txtMelliCode.Text = pc.MELLI_CODE;

                // Only values 1 and 2 check a button; any other value leaves both unchecked, and
                // GetOnlineOrderShowType then returns -1.
                switch (pc.ONLINE_ORDER_SHOW_TYPE)
                {
                    case 1:
                        rdbOnlineorderShowType1.IsChecked = true;
                        break;
                    case 2:
                        rdbOnlineOrderShowType2.IsChecked = true;
                        break;
                }

                // A CHAT_ID of -1 is the no-chat case: removal is disabled and the error label is
                // shown.
                btnDeleteFromTelegram.Enabled = pc.CHAT_ID != -1;
                lblTelegramError.Visible = pc.CHAT_ID==-1;

                // Reads the opening balance for the current accounting year. Zero or negative
                // selects index 0 of cmxBedBes and positive selects index 1, and the box shows the
                // absolute value: -1500 gives index 0 and "1500". A non-zero balance locks both
                // controls and clears insertTarazAmount.
                transactionSanadClass tsc = new transactionSanadClass();
                decimal taraz = tsc.getTarazEftetahie(Properties.Settings.Default.accYearID, pc.SARFASL_CODE);
                insertTarazAmount = taraz == 0;
                cmxBedBes.SelectedIndex = taraz <= 0 ? 0 : 1;
                txtTaraz.Text = Math.Abs(taraz).ToString();
                if (taraz != 0)
                {
                    cmxBedBes.Enabled =   txtTaraz.Enabled = false;
                    lblTarazNotification.Text = "تراز اول دوره این فرد برای سال مالی کنونی ثبت شده است";
                }

                // For mobiles the Tag holds the main flag, and main numbers are drawn green; the
                // Key equals the number so that FindItemByKey can detect duplicates.
                foreach (PersonSMSMobilesClass item in pc.MOBILES)
                {
                    ListViewDataItem li = new ListViewDataItem();
                    li.Text = item.MOBILE;
                    li.Key = item.MOBILE;
                    li.Tag = item.MAIN;
                    li.Image = mChapyar.Properties.Resources.send3;
                    li.ForeColor = item.MAIN ? Color.Green : Color.Black;
                    rlvMobiles.Items.Add(li);
                }

                // Runs the selection handler once by hand, with null arguments, after the list is
                // filled.
                rlvMobiles_SelectedItemChanged(null, null);

                // For loaded emails the Tag holds the stored email's ID; the main flag is shown
                // only through the green colour.
                foreach (personEmailsClass item in pc.EMAILS)
                {
                    ListViewDataItem li = new ListViewDataItem();
                    li.Text = item.EMAIL;
                    li.Key = item.EMAIL;
                    li.Tag = item.ID;
                    li.Image = mChapyar.Properties.Resources.email1;
                    li.ForeColor = item.MAIN ? Color.Green : Color.Black;
                    rlvEmails.Items.Add(li);
                }

                rlvEmails_SelectedItemChanged(null, null);

                // Relies on fillGroups having already keyed each group item by its ID; groups that
                // are not in the current list are skipped without notice.
                foreach (groupsClass item in pc.GROUPS)
                {
                    ListViewDataItem li = rlvGroups.FindItemByKey(item.ID);
                    if (li!=null)
                        li.CheckState = Telerik.WinControls.Enumerations.ToggleState.On;
                }

            }

            // Runs for both new and existing people, after stored mobiles, so a caller-supplied
            // number that already exists keeps its stored main flag.
            foreach (var item in callNos)
            {
                if (rlvMobiles.FindItemByKey(item)==null)
                {
                    ListViewDataItem li = new ListViewDataItem();
                    li.Text = item;
                    li.Key = item;
                    li.Tag = true;
                    li.Image = mChapyar.Properties.Resources.send3;
                    li.ForeColor = Color.Green;
                    rlvMobiles.Items.Add(li);
                }                
            }

            foreach (var item in emailNos)
            {
                if (rlvEmails.FindItemByKey(item) == null)
                {
                    ListViewDataItem li = new ListViewDataItem();
                    li.Text = item;
                    li.Key = item;
                    li.Image = mChapyar.Properties.Resources.email1;
                    li.Tag = true;
                    li.ForeColor = Color.Green;
                    rlvEmails.Items.Add(li);
                }
            }

            if (userName != "")
                txtUserName.Text = userName;
            if (password != "")
            {
                txtPass.Text = password;
                txtRePass.Text = password;
            }

            pageViewMain.SelectedPage = pageSMSMobiles;
        }

        /// <summary>
        /// Rebuilds the group list from groups related to persons whose names match
        /// txtSearchGroups. Both Key and Tag hold the group ID, which is what the check-state
        /// restore in initializeBehaviorAndProperties looks up. Clearing first drops any check
        /// marks already set.
        /// </summary>
        private void fillGroups()
        {
            rlvGroups.Items.Clear();
            groupsClass gc = new groupsClass();
            gc.openConnection();
            // The connection is opened and closed around the single query; an exception from
            // getList leaves it open, and the error propagates to the caller.
            List<groupsClass> groups = gc.getList(gc.selectRelToGroupType(groupTypeEnum.relateToPersons, txtSearchGroups.Text));
            gc.closeConnection();

            foreach (var item in groups)
            {
                ListViewDataItem li = new ListViewDataItem();
                li.Image = mChapyar.Properties.Resources.group3;
                li.Text = item.NAME;
                li.Key = item.ID;
                li.Tag = item.ID;
                rlvGroups.Items.Add(li);
            }
        }

        /// <summary>
        /// Maps the two radio buttons to 1 or 2, matching the values restored from
        /// ONLINE_ORDER_SHOW_TYPE, and returns -1 when neither is checked.
        /// </summary>
        private int GetOnlineOrderShowType()
        {
            if (rdbOnlineorderShowType1.IsChecked)
                return 1;
            if (rdbOnlineOrderShowType2.IsChecked)
                return 2;
            return -1;
        }

        private void frmPerson_Load(object sender, EventArgs e)
        {
           
           
            try
            {
                // Every open is logged, even one that the access check below rejects.
                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, mChapyar.database_classes.behaviourTypeEnum.open_form, this.Name);
                if (ID != -1)
                {                    
                    // Editing needs edit access and creating needs insert access. On failure,
                    // Close is posted with BeginInvoke so that it runs after Load returns instead
                    // of inside it.
                    if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_افراد, accessTypeEnum.edit))
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
                else
                {
                    if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_افراد, accessTypeEnum.insert))
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
                // Lookup tables are filled before initializeBehaviorAndProperties, which sets
                // selected values and text on the drop-downs that show them.
                this.responsibilityTableAdapter.Fill(this.chapYarDataSet.responsibility);
                pishvandsTableAdapter.Fill(this.chapYarDataSet.pishvands);
                groupsTableAdapter.FillByGroupType(this.chapYarDataSet.groups, 3);
                companyTableAdapter.FillByExtendedRow(this.orderDataSet.company, 0);
                initializeBehaviorAndProperties();
                tools.setFont(this, "Tahoma");
                cmxCompany.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;

                // The online-access page stays only when at least one of the two modules is
                // active.
                if (!(mySettingClass.isModuleActive(ModulesEnum.آنلاین) || mySettingClass.isModuleActive(ModulesEnum.Telegram)))
                {
                    this.pageViewMain.Pages.Remove(this.radPageViewPage1);
                }
            }
            catch (Exception exp)
            {                 
                errorHandler.writeError(classEnum.frmPerson, subErrors.formLoad, exp);
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        private void btnAddMobile_Click(object sender, EventArgs e)
        {

            // Only length and the leading zero are checked: "09121234567" passes, while
            // "9121234567" (10 characters) and "19121234567" fail.
            if (txtMobile.Text.Length != 11 || !txtMobile.Text.StartsWith("0"))
            {
                tools.showMessageBox("خطا", "فرمت شماره مورد نظر اشتباه است، می بایست با 0 شروع شده و دارای 11 رقم باشد", false);
                return;
            }

            // Duplicates are found by exact text, because each item's Key is the number it shows.
            if (rlvMobiles.FindItemByKey(txtMobile.Text)!=null)
            {
                tools.showMessageBox("خطا", "این شماره وجود دارد", false);
                return;
            }

            ListViewDataItem li = new ListViewDataItem();
            li.Text = txtMobile.Text;
            li.Key = txtMobile.Text;
            li.Image = mChapyar.Properties.Resources.send3;
            // The main checkbox is stored in the Tag and shown as green; other entries keep their
            // own flags, so several items can be marked main.
            li.Tag = chxMobileMain.Checked;
            li.ForeColor = chxMobileMain.Checked ? Color.Green : Color.Black;

            rlvMobiles.Items.Add(li);
            txtMobile.Text = "";
            txtMobile.Focus();
            txtMobile.SelectAll();
        }

        private void btnAddEmail_Click(object sender, EventArgs e)
        {
            // Only emptiness and an exact-text duplicate are checked; the address format is not
            // checked.
            if (txtEmail.Text == "")
            {
                tools.showMessageBox("خطا", "ایمیل را وارد نکرده‌اید", false);
                txtEmail.Focus();
                txtEmail.SelectAll();
                return;
            }

            if (rlvEmails.FindItemByKey(txtEmail.Text) != null)
            {
                tools.showMessageBox("خطا", "این ایمیل وجود دارد", false);
                return;
            }

            ListViewDataItem li = new ListViewDataItem();
            li.Text = txtEmail.Text;
            li.Key = txtEmail.Text;
            li.Image = mChapyar.Properties.Resources.email1;
            li.Tag = chxEmailMain.Checked;
            li.ForeColor = chxEmailMain.Checked ? Color.Green : Color.Black;

            rlvEmails.Items.Add(li);
            txtEmail.Text = "";
            txtEmail.Focus();
            txtEmail.SelectAll();
        }

        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            // After the company dialog closes, the company table is refilled so a newly added
            // company can be selected. The selection changes only when the dialog returns an ID
            // other than -1.
            using (frmManageCompany frm = new frmManageCompany())
            {
                frm.selectMode = true;
                frm.ShowDialog();
                companyTableAdapter.FillByExtendedRow(this.orderDataSet.company, 0);
                companyClass cc = new companyClass();
                if (frm.selectedID!=-1)
                    cmxCompany.SelectedValue = frm.selectedID;
            }         
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears the flag before closing so the form is treated as not saved.
            submitted = false;
            this.Close();
        }

       
    }
}
