/*
 * Drives a dialog that enters or edits one cheque, either received (isDaryafti true) or paid, and
 * hands the result back through public fields. The caller sets ID, isDaryafti, personID, Finance
 * and the related fields before showing the form. On Load, frmCheque_Load checks access and then
 * InitializeForm shows the controls for the chosen direction, fills the person and account lists,
 * sets default values and, when editing, copies the stored cheque into the controls. Choosing an
 * account reloads its cheque bands, and choosing a band reloads its cheque sets. On submit a
 * stored cheque is updated in a database transaction, together with its linked transactionSanad
 * rows; otherwise the inputs are built into a ChequeClass that is left in the cheque field, and
 * submitted is set to true.
 */
using refTypeEnum = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum;
using chequeLogsClass = BELNOREL.ChapyarBT.BUS.chequeLogsClass;
using ChequeStatus = BELNOREL.ChapyarBT.BUS.ChequeStatus;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using ChequeClass = BELNOREL.ChapyarBT.BUS.ChequeClass;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using mChapyar.database_classes;
using mChapyar.utils_class;
using toolsSpace;
using Telerik.WinControls.UI;
using BELNOREL.Tools;
using BELNOREL;
using System.Transactions;

namespace mChapyar
{
    public partial class frmCheque : RadForm
    {
        public frmCheque()
        {
            InitializeComponent();
        }
        /// <summary>
        /// -1 means a new cheque. -2 is handled as an edit without reading a stored record:
        /// InitializeForm skips the select, and submit builds a new object instead of calling
        /// update. Any other value is loaded and updated by that id.
        /// </summary>
        public int ID = -1;
        /// <summary>
        /// Chooses which group box is shown and which controls feed the cheque. When a stored
        /// cheque is loaded, its IS_DARYAFTI overwrites the value the caller set.
        /// </summary>
        public Boolean isDaryafti = true;
        /// <summary>
        /// Set to true only after a submit path finishes, just before Close. Cancel sets it to
        /// false, so the caller can tell whether cheque holds accepted input.
        /// </summary>
        public Boolean submitted = false;
        /// <summary>
        /// Applies only in edit mode (ID != -1): it disables btnSubmit and skips the warning based
        /// on the last log.
        /// </summary>
        public Boolean justForShow = false;
        /// <summary>
        /// Passed into a new cheque only when it is received; paid cheques get -1.
        /// </summary>
        public int cashID = -1;
        /// <summary>
        /// In edit mode, holds the loaded record that update is called on. In new or -2 mode, the
        /// submit step replaces it with the freshly built instance, which is what the caller reads.
        /// </summary>
        public ChequeClass cheque = new ChequeClass();
        /// <summary>
        /// Any value other than -1 preselects and locks the person combo. -2 then clears the
        /// selection and also removes the person-required check in btnSubmit_Click.
        /// </summary>
        public int personID = -1;
        public string sarfaslCode = "";
        /// <summary>
        /// When true, the caller's sarfaslCode is used for a newly built cheque instead of the
        /// selected person's SARFASL_CODE.
        /// </summary>
        public Boolean HazineDaramad = false;
        /// <summary>
        /// Loaded at the start of InitializeForm and disposed in frmCheque_FormClosed.
        /// </summary>
        public configurationClass config = new configurationClass();
        /// <summary>
        /// Posht nomre as it was loaded for editing. Submit runs the duplicate check only when the
        /// text differs from it.
        /// </summary>
        private string oldPoshtNomre = "";
        /// <summary>
        /// Sent to the cheque set search as the set id to keep listed whenever no stored cheque is
        /// being edited (ID &lt;= 0).
        /// </summary>
        private int exceptionOneSetID = -1;

        //Cheque :
        public int pageType_cheque = 1;
        /// <summary>
        /// Defaults to unKnown and takes the stored cheque's FINANCE in edit mode. banktoBank
        /// clears and locks the person and makes it optional on submit.
        /// </summary>
        public financeType Finance { get; set; } = financeType.unKnown;
        /// <summary>
        /// For a new paid cheque, a value other than -1 selects that account value in cmxAccounts
        /// and locks the combo.
        /// </summary>
        public int PardakhtiChequeBankID { get; set; } = -1;
        /// <summary>
        /// Added to the last stored posht nomre to suggest the next one. For example, a stored
        /// "120" with 2 here suggests "123".
        /// </summary>
        public int NumberOfTempCheque = 0;
        /// <summary>
        /// The SERIALs of these cheques are left out of the cheque set list, so sheets already used
        /// by pending paid cheques are not offered again.
        /// </summary>
        public List<ChequeClass> PardakhtiCheques { get; set; } = new List<ChequeClass>();

        /// <summary>
        /// Order matters here: the direction and visibility are settled first, then defaults are
        /// set, then the lists are filled, and only then are stored values assigned, because
        /// SelectedValue can only match items that are already loaded.
        /// </summary>
        private void InitializeForm()
        {
            //
            // Initialize the configuration data
            //
            config.select(false, true);

            //
            // Initialize cmxBanks
            //
            cmxBanks.LoadDataSet(null, null, false);

            //
            // برای حالت ویرایش چک
            //
            if (ID != -1)
            {
                // For -2 nothing is read, so isDaryafti and cheque stay as the caller set them.
                if (ID != -2)
                {
                    cheque.select(ID, true, false);
                    isDaryafti = cheque.IS_DARYAFTI;
                }

            }
            // Received cheques type their serial into txtChequeNo and show posht nomre. Paid
            // cheques take the serial from the cheque set combo inside pnlChequeBand.
            if (isDaryafti)
            {
                gpxPardakhti.Visible = false;
                // The form shrinks only here, once. The edit block below hides the same group
                // again without resizing.
                this.Height = this.Height - gpxPardakhti.Height;

                pnlChequeBand.Visible = false;
                lblChequeNoDaryafti.Visible = true;
                txtChequeNo.Visible = true;
                txtPoshtNomre.Visible = true;
                lblPoshtNomre.Visible = true;
                lblNotifyPoshtnomre.Visible = true;
            }
            else
            {
                gpxDaryafti.Visible = false;
                this.Height = this.Height - gpxDaryafti.Height;

                pnlChequeBand.Visible = true;
                lblChequeNoDaryafti.Visible = false;
                txtChequeNo.Visible = false;
                txtPoshtNomre.Visible = false;
                lblPoshtNomre.Visible = false;
                lblNotifyPoshtnomre.Visible = false;
            }

            // Defaults come from server time: entry date now and cheque date one month later. The
            // edit block overwrites both.
            fadpEntryDate.SelectedDate = dataBaseUtils.get_server_current_dateTime("");
            fadpChequeDate.SelectedDate = dataBaseUtils.get_server_current_dateTime("").AddMonths(1);

            initializePersons();
            initializeAccounts();

            //
            // برای حالت ویرایش چک
            //
            if (ID != -1)
            {
                // This block also runs for -2, reading whatever fields the caller put on cheque.
                Finance = cheque.FINANCE;
                if (cheque.IS_DARYAFTI)
                {
                    gpxPardakhti.Visible = false;
                    cmxBanks.SelectedInt = cheque.BANK_ID;
                    cmxBands_SelectedIndexChanged(null, null);
                    txtBankBranch.Text = cheque.BANK_BRANCH;
                    txtAccountNo.Text = cheque.BANK_ACCOUNT_NO;
                }
                else
                {
                    gpxDaryafti.Visible = false;
                    // A paid cheque cannot change its account once entered, so the whole account
                    // group is locked.
                    gpxPardakhti.Enabled = false;

                    // The handler is called explicitly to load the account's bands. The labels are
                    // then set from the cheque's stored values rather than from the account's
                    // current data.
                    cmxAccounts.SelectedValue = cheque.ACCOUNT_ID;
                    cmxAccounts_SelectedIndexChanged(null, null);
                    lblAccountNo.Text = cheque.BANK_ACCOUNT_NO;
                    lblBankBranch.Text = cheque.BANK_BRANCH;
                    lblBankName.Text = cheque.BANK_NAME;

                    // Whether or not a band is stored, the band combo ends up disabled. When one
                    // is stored, the set list is refilled with the stored set id as its exception,
                    // so the sheet already used stays selectable.
                    if (cheque.CHEQUE_BAND_ID != -1)
                    {
                        cmxBands.Enabled = false;
                        cmxBands.SelectedValue = cheque.CHEQUE_BAND_ID;
                        cmxBands_SelectedIndexChanged(null, null);
                    }
                    else cmxBands.Enabled = false;
                    // Without a stored set, the combo stays editable and shows the stored serial
                    // as free text.
                    if (cheque.CHEQUE_SET_ID != -1)
                    {
                        cmxSets.Enabled = false;
                        cmxSets.SelectedValue = cheque.CHEQUE_SET_ID;
                    }
                    else { cmxSets.Enabled = true; cmxSets.Text = cheque.SERIAL; }
                }
                // A stored cheque keeps its person and amount locked; a -2 cheque leaves them
                // editable.
                if (ID != -2)
                    cmxPerson.Enabled =
                           txtChequeAmount.Enabled = false;
                fadpEntryDate.SelectedDate = cheque.ENTRY_DATE;
                fadpChequeDate.SelectedDate = cheque.CHEQUE_DATE;
                txtChequeNo.Text = cheque.SERIAL;
                txtChequeAmount.Text = cheque.PRICE.ToString();
                cmxPerson.SelectedValue = cheque.PERSON_ID;
                txtDescription.Text = cheque.DESCRIPTION;

                txtPoshtNomre.Text = oldPoshtNomre = cheque.POSHT_NOMRE;

                btnSubmit.Enabled = !justForShow;

                // If the last log status is anything other than added, work has already been done
                // on the cheque, so amount and person are locked after a warning.
                if (cheque.LAST_LOG_ID != -1 && !justForShow)
                {
                    chequeLogsClass cl = new chequeLogsClass();
                    cl.select(cheque.LAST_LOG_ID);
                    if (cl.STATUS != ChequeStatus.added)
                    {
                        tools.showMessageBox("هشدار", "شما قادر به تغییر مقدار چک و فرد آن نیستید، زیرا عملیات بر روی آن انجام شده است، برای این منظور این چک را حذف کرده و مجددا ثبت کنید", false);
                        txtChequeAmount.Enabled = false;
                        cmxPerson.Enabled = false;
                    }
                }


            }
            else
            {
                // For a new received cheque, the posht nomre suggestion comes from the record
                // returned by selectMaxID.
                if (isDaryafti)
                {
                    ChequeClass cdmn = new ChequeClass();
                    cdmn.selectMaxID(false, 1);
                    int tmp = 0;
                    // A numeric value is incremented past both that record and the pending
                    // temporary cheques. A non-numeric value is copied unchanged for the user to
                    // edit.
                    if (int.TryParse(cdmn.POSHT_NOMRE, out tmp))
                    {
                        txtPoshtNomre.Text = (tmp + 1 + NumberOfTempCheque).ToString();
                    }
                    else
                    {
                        txtPoshtNomre.Text = cdmn.POSHT_NOMRE;
                    }

                }
                else
                {
                    // Loads bands for the account selected by default. Setting
                    // PardakhtiChequeBankID afterwards fires SelectedIndexChanged again through
                    // the designer wiring, which reloads the bands for the forced account.
                    cmxAccounts_SelectedIndexChanged(null, null);
                    if (PardakhtiChequeBankID != -1)
                    {
                        cmxAccounts.Enabled = false;
                        cmxAccounts.SelectedValue = PardakhtiChequeBankID;
                    }

                }
            }
            // For personID -2 this block runs first, and the next block then resets the selection
            // to -1. The net result is an empty, locked combo.
            if (personID != -1)
            {
                cmxPerson.SelectedValue = personID;
                cmxPerson.Enabled = false;
            }
            if (personID == -2 || Finance == financeType.banktoBank)
            {
                cmxPerson.SelectedValue = -1;
                cmxPerson.Enabled = false;
            }

            // Applies the per-user column visibility to the person drop-down grid.
            accessGroupUtils.setColumnVisible(-1, this.Name, cmxPerson.EditorControl, Properties.Settings.Default.userID);

        }
        /// <summary>
        /// Clears first so that a repeated call does not duplicate entries. cmxAccounts is bound to
        /// this binding source, so its Current item is the selected account.
        /// </summary>
        private void initializeAccounts()
        {
            bankAccountClass b = new bankAccountClass();
            bankAccountClassBindingSource.Clear();
            b.openConnection();
            foreach (var item in b.getList(b.selectAll(0)))
            {
                bankAccountClassBindingSource.Add(item);
            }
            b.closeConnection();
        }
        /// <summary>
        /// Fills the person table, then adds a Contains filter on searchColumn so that text typed
        /// with AutoFilter matches against that column. The drop-down height is fixed at 200.
        /// </summary>
        private void initializePersons()
        {
            personTableAdapter.FillByExtendedRow(orderDataSet.person, 0, -1, -1);
            Telerik.WinControls.Data.FilterDescriptor searchFilter = new Telerik.WinControls.Data.FilterDescriptor();
            searchFilter.PropertyName = "searchColumn";
            searchFilter.Operator = Telerik.WinControls.Data.FilterOperator.Contains;

            cmxPerson.EditorControl.MasterTemplate.FilterDescriptors.Add(searchFilter);

            cmxPerson.MultiColumnComboBoxElement.AutoSizeDropDownHeight = false;
            cmxPerson.MultiColumnComboBoxElement.DropDownHeight = 200;
            cmxPerson.DropDownSizingMode =
                SizingMode.UpDownAndRightBottom;
        }
        // این تابع چک مشخص شده را آپدیت و یا ایجاد می کند
        //چک های مد موقت نیز در این قسمت مدیریت می شوند
        private void UpdateChequeINMultiChequeMode(string pcSarfaslCode)
        {
            try
            {
                // The bank id of a paid cheque comes from the account currently selected through
                // the binding source. The sarfasl code comes from the caller when HazineDaramad is
                // set, and otherwise from the person passed in.
                ChequeClass c = new ChequeClass(-1, 
                    isDaryafti ? txtChequeNo.Text : cmxSets.Text,
                    fadpEntryDate.SelectedDate.Value,
                    fadpChequeDate.SelectedDate.Value,
                    (int)(cmxPerson.SelectedValue ?? -1),
                    isDaryafti,
                    txtChequeAmount.decimal_number,
                    isDaryafti ? -1 : (int)(cmxAccounts.SelectedValue ?? -1),
                    isDaryafti ? (int)(cmxBanks.SelectedValue ?? -1) : ((bankAccountClass)bankAccountClassBindingSource.Current).BANK_ID,
                    isDaryafti ? txtAccountNo.Text : lblAccountNo.Text,
                    isDaryafti ? txtBankBranch.Text : lblBankBranch.Text,
                    false, 
                    ChequeStatus.added, 
                    txtDescription.Text,
                    isDaryafti ? cashID : -1,
                    -1,
                    -1,
                    -1,
                    Properties.Settings.Default.accYearID,
                    Properties.Settings.Default.userID,
                    txtPoshtNomre.Text,
                    refTypeEnum.Initiator,
                    HazineDaramad == true ? sarfaslCode : pcSarfaslCode,
                    (int)(cmxSets.SelectedValue ?? -1),
                    this.Finance,
                    (int)(cmxBands.SelectedValue ?? -1),
                    true);

                // Any answer other than No turns SEND_SMS on.
                DialogResult q = tools.showMessageBox("سوال", "آیا مایل به ارسال پیامک سررسید چک‌ هستید؟", false);
                if (q == DialogResult.No)
                {
                    c.SEND_SMS = false;
                }
                else
                {
                    c.SEND_SMS = true;
                }
                this.cheque = c;
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so the calling submit handler's catch decides
                // what the user sees.
                errorHandler.writeError(classEnum.frmCheque, subErrors.UpdateChequeINMultiChequeMode, ex, false, "",false,false);
                throw ex;
            }

        }
        /// <summary>
        /// Called from frmCheque_FormClosed to detach this form's handlers from its controls and
        /// from the form itself.
        /// </summary>
        private void unregisterEvents()
        {
            #region bank
            cmxAccounts.SelectedIndexChanged -= new System.EventHandler(this.cmxAccounts_SelectedIndexChanged);
            cmxAccounts.Validating -= new System.ComponentModel.CancelEventHandler(this.cmxRequired_Validating);
            cmxAccounts.Validated -= new System.EventHandler(this.control_validated);
            #endregion

            #region عمومی

            cmxBanks.Validating -= new System.ComponentModel.CancelEventHandler(this.cmxRequired_Validating);
            cmxBanks.Validated -= new System.EventHandler(this.control_validated);

            cmxSets.Validating -= new System.ComponentModel.CancelEventHandler(this.cmxRequired_Validating);
            cmxSets.Validated -= new System.EventHandler(this.control_validated);

            cmxBands.SelectedIndexChanged -= new System.EventHandler(this.cmxBands_SelectedIndexChanged);
            cmxBands.Validating -= new System.ComponentModel.CancelEventHandler(this.cmxRequired_Validating);
            cmxBands.Validated -= new System.EventHandler(this.control_validated);
            
            txtChequeAmount.Validating -= new System.ComponentModel.CancelEventHandler(this.objectRequired_Validating);
            txtChequeAmount.Validated -= new System.EventHandler(this.control_validated);
            
            txtChequeNo.Validating -= new System.ComponentModel.CancelEventHandler(this.txtChequeNo_Validating);
            txtChequeNo.Validated -= new System.EventHandler(this.control_validated);

            btnCancel.Click -= new System.EventHandler(this.btnCancel_Click);

            btnSubmit.Click -= new System.EventHandler(this.btnSubmit_Click);

            this.FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.frmCheque_FormClosed);
            this.Load -= new System.EventHandler(this.frmCheque_Load);
            
            
            this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.frmCheque_KeyDown);
            #endregion
        }

        #region events
        private void frmCheque_Load(object sender, EventArgs e)
        {
            // Logs the open before the access check, so denied attempts are recorded too.
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, 
                behaviourTypeEnum.open_form, this.Name, "");

            try
            {
                // Editing needs edit access and creating needs insert access. Close is queued with
                // BeginInvoke so it runs after the Load handler has returned.
                if (ID != -1)
                {
                    if (accessGroupUtils.checkAccess(programPartsEnum.مدیریت_چک, accessTypeEnum.edit, true) == false)
                    {
                        this.BeginInvoke(new MethodInvoker(Close));
                        return;
                    }
                }
                else
                {
                    if (accessGroupUtils.checkAccess(programPartsEnum.مدیریت_چک, accessTypeEnum.insert, true) == false)
                    {
                        this.BeginInvoke(new MethodInvoker(Close));
                        return;
                    }
                }
                InitializeForm();

            }
            catch (Exception ex)
            {
                // Any failure while initializing is logged, and the form closes instead of staying
                // half filled.
                errorHandler.writeError(classEnum.frmInserCheque, subErrors.formLoad, ex, true, "", false, false);
                this.BeginInvoke(new MethodInvoker(Close));
            }
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The form's AutoValidate is Disable, so the Validating handlers run only here, when
            // submit asks for them.
            if (!this.ValidateChildren(ValidationConstraints.Enabled))
                return;
            // A paid cheque needs an account, and a received cheque needs a bank picked from the
            // list.
            if (((int)(cmxAccounts.SelectedValue ?? -1)) == -1 && !isDaryafti)
            {
                tools.showMessageBox("خطا", "حساب بانکی را مشخص نکرده‌اید", false);
                cmxAccounts.Focus();
                return;
            }
            if (((int)(cmxBanks.SelectedValue ?? -1)) == -1 && isDaryafti)
            {
                tools.showMessageBox("خطا", "بانک مورد نظر باید حتما از لیست انتخاب شود، چنانچه بانک مورد نظر شما وجود ندارد آن را اضفه کنید", false);
                cmxBanks.Focus();
                return;
            }
            // personID -2, or a bank-to-bank entry, needs no person, as the setup locks the
            // combo empty for either; every other case does.
            if (personID == -2 ||
                Finance == financeType.banktoBank)
            {

            }
            else
            {
                if (cmxPerson.SelectedValue == null || (int)cmxPerson.SelectedValue == -1)
                {
                    tools.showMessageBox("خطا", "نام شخص را وارد کنید", false);
                    return;
                }
            }
            // Rejects a zero amount and puts focus back in the amount field to correct it.
            if (txtChequeAmount.getNumber() == 0)
            {
                tools.showMessageBox("خطا", "مقداری برای چک انتخاب نشده است", false);
                txtChequeAmount.Focus();
                txtChequeAmount.SelectAll();
                return;
            }
            // Both dates are required, and the cheque date gets focus first when both are missing.
            if (!fadpChequeDate.SelectedDate.HasValue || !fadpEntryDate.SelectedDate.HasValue)
            {
                tools.showMessageBox("خطا", "تاریخ ثبت و تاریخ چک حتما باید مشخص شده باشد", false);
                if (!fadpChequeDate.SelectedDate.HasValue) fadpChequeDate.Focus();
                else if (!fadpEntryDate.SelectedDate.HasValue) fadpEntryDate.Focus();
                return;
            }
            if (isDaryafti == false)
            {
                // Once a band is chosen the serial must be one of its sheets. With no band (-1), a
                // free-typed serial is allowed.
                if ((int)(cmxBands.SelectedValue ?? -1) != -1 && (int)(cmxSets.SelectedValue ?? -1) == -1)
                {
                    tools.showMessageBox("خطا", "شماره چک انتخاب شده معتبر نیست، حتما باید از برگه‌های دسته چک انتخاب شود", false);
                    cmxSets.Focus();
                    return;
                }
            }

            try
            {
                // p1 provides the SARFASL codes and the name used below; when no person is
                // selected it is selected with -1.
                personClass p1 = new personClass();
                p1.select((int)(cmxPerson.SelectedValue ?? -1),true, false);

                if (ID != -1)//فرم در حالت ویرایشی قرار دارد
                {
                    // When a changed posht nomre on a received cheque already exists, the user is
                    // asked; only answering No stops the save.
                    if (oldPoshtNomre != txtPoshtNomre.Text && isDaryafti)
                    {
                        ChequeClass check = new ChequeClass();
                        check.openConnection();
                        SqlDataReader dr = check.selectRelToColumn(ChequeEnum.poshtNomre.ToString(), txtPoshtNomre.Text, "", "");
                        bool HasRows = dr.HasRows;
                        check.closeConnection();
                        if (HasRows)
                        {
                            if (tools.showMessageBox("سوال", "چک دیگری با این پشت نمره وجود دارد، آیا باز هم مایل به ادامه روند هستید؟", false) == DialogResult.No)
                                return;
                        }
                    }

                    try
                    {
                        if (ID != -2)
                        {
                            // c holds the stored state from before the update, and it is compared
                            // with the inputs to decide which linked rows to rewrite.
                            using (var scope = dataBaseUtils.getTransaction())
                            {
                                ChequeClass c = new ChequeClass();
                                c.select(ID, true, false);
                                // When the stored ENTRY_SARFASL_CODE starts with "103", the
                                // selected person's code replaces it; otherwise the stored code is
                                // kept.
                                cheque.update(
                                    ID,
                                    isDaryafti ? txtChequeNo.Text : cmxSets.Text,
                                    fadpEntryDate.SelectedDate.Value,
                                    fadpChequeDate.SelectedDate.Value,
                                    (int)(cmxPerson.SelectedValue ?? -1),
                                    isDaryafti,
                                    txtChequeAmount.decimal_number,
                                    isDaryafti ?
                                    -1 : (int)cmxAccounts.SelectedValue,
                                    isDaryafti ?
                                    (int)cmxBanks.SelectedValue :
                                    ((bankAccountClass)bankAccountClassBindingSource.Current).BANK_ID,
                                    isDaryafti ? txtAccountNo.Text : lblAccountNo.Text,
                                    isDaryafti ? txtBankBranch.Text : lblBankBranch.Text,
                                    false, 
                                    txtDescription.Text, 
                                    txtPoshtNomre.Text, 
                                    refTypeEnum.Initiator,
                                    c.ENTRY_SARFASL_CODE.StartsWith("103") ? p1.SARFASL_CODE : c.ENTRY_SARFASL_CODE);


                                mainDataBase db = new mainDataBase();
                                // On a person change, transactionSanad headers are found through
                                // their list rows with refType Initiator and refID equal to this
                                // cheque. Headers of type Person are repointed to the new person.
                                // List rows carrying the old person's sarfasl code get the new
                                // person's codes, and the old name is replaced by the new name in
                                // descriptions.
                                if (c.PERSON_ID != (int)(cmxPerson.SelectedValue ?? -1))
                                {
                                    db.RunNonQuery(
@"update transactionSanad set personID=@personID WHERE id in (select t.id from transactionSanad as t LEFT OUTER JOIN transactionSanad_list as ts on (t.id=ts.transactionID) where ts.refID=@chequeID AND ts.refType=" + (int)refTypeEnum.Initiator + @")
update transactionSanad set refID=@personID, refTYpe=" + (int)refTypeEnum.Person + " WHERE id in (select t.id from transactionSanad as t LEFT OUTER JOIN transactionSanad_list as ts on (t.id=ts.transactionID) where ts.refID=@chequeID AND ts.refType="+(int)refTypeEnum.Initiator+" and t.refType="+(int)refTypeEnum.Person+@")
update transactionSanad_list set refID=@personID, refTYpe=" + (int)refTypeEnum.Person + ", colCode=@colCode, moeinCode=@moeinCode,tafziliCode=@tafziliCode,sarfaslCode=@sarfaslCode WHERE transactionID in (select t.id from transactionSanad as t LEFT OUTER JOIN transactionSanad_list as ts on (t.id=ts.transactionID) where ts.refID=@chequeID AND ts.refType=" + (int)refTypeEnum.Initiator + " and t.refType="+(int)refTypeEnum.Person+") AND refType="+(int)refTypeEnum.Person+@" AND sarfaslCode=@oldSarfaslCode;
update transactionSanad_list set colCode=@colCode, moeinCode=@moeinCode,tafziliCode=@tafziliCode,sarfaslCode=@sarfaslCode,description=REPLACE(description,@oldName,@newName) where transactionID in (select id from transactionSanad where id in (select transactionID from transactionSanad_list where refType=" + (int)refTypeEnum.Initiator + @" AND refID=@chequeID)) AND sarfaslCode=@oldSarfaslCode;
update transactionSanad set description=REPLACE(description,@oldName,@newName) where id in (select id from transactionSanad where id in (select transactionID from transactionSanad_list where refType=" + (int)refTypeEnum.Initiator + @" AND refID=@chequeID));
update transactionSanad_list set description=REPLACE(description,@oldName,@newName) where transactionID in (select id from transactionSanad where id in (select transactionID from transactionSanad_list where refType=" + (int)refTypeEnum.Initiator + " AND refID=@chequeID));",
                                        new SqlParameter("@personID", (int)(cmxPerson.SelectedValue ?? -1)),
                                        new SqlParameter("@chequeID", ID),
                                        new SqlParameter("@colCode", (object)p1.SARFASL.COL_CODE ?? ""),
                                        new SqlParameter("@moeinCode", (object)p1.SARFASL.MOEIN_CODE ?? ""),
                                        new SqlParameter("@tafziliCode", (object)p1.SARFASL.TAFZILI_CODE ?? ""),
                                        new SqlParameter("@sarfaslCode", (object)p1.SARFASL_CODE ?? ""),
                                        new SqlParameter("@oldSarfaslCode", (object)c.PERSON.SARFASL_CODE ?? ""),
                                        new SqlParameter("@oldName", (object)c.PERSON.NAME ?? ""),
                                        new SqlParameter("@newName", (object)p1.NAME ?? ""));
                                }

                                // This runs after the person rewrite, so the second statement
                                // finds the other side's rows already under the new person's
                                // sarfasl code. The first statement resets the Initiator rows; for
                                // example, a received cheque (isdaryafti 1) at 5000 gets bedehkar
                                // 5000 and bestankar 0. The second adds the difference to the
                                // person rows: 4000 changed to 5000 adds 1000 to bestankar for a
                                // received cheque, or to bedehkar for a paid one.
                                if (c.PRICE != txtChequeAmount.decimal_number)
                                {
                                    db.RunNonQuery(@"update transactionSanad_list set bedehkar = (CASE WHEN bedehkar <> 0 THEN Convert(int, (select isdaryafti from cheque where id=@chequeID))*@price ELSE 0 END), bestankar= (CASE WHEN bestankar <> 0 THEN (1-(Convert(int, (select isdaryafti from cheque where id=@chequeID))))*@price ELSE 0 END) from transactionSanad_list where refType=" + (int)refTypeEnum.Initiator + @" AND refID=@chequeID;
update transactionSanad_list set bestankar = (CASE WHEN bestankar <> 0 THEN bestankar + Convert(int, (select isdaryafti from cheque where id=@chequeID))*@priceDiff ELSE 0 END), bedehkar= (CASE WHEN bedehkar <> 0 THEN bedehkar +(1-(Convert(int, (select isdaryafti from cheque where id=@chequeID))))*@priceDiff ELSE 0 END) from transactionSanad_list where transactionID in (select id from transactionSanad where id in (select transactionID from transactionSanad_list where refType=" + (int)refTypeEnum.Initiator + @" AND refID=@chequeID)) AND sarfaslCode=@sarfaslCode;",
                                        new SqlParameter("@chequeID", ID),
                                        new SqlParameter("@price", txtChequeAmount.decimal_number),
                                        new SqlParameter("@priceDiff", txtChequeAmount.decimal_number - c.PRICE),
                                        new SqlParameter("@sarfaslCode", (object)p1.SARFASL_CODE ?? ""));
                                }
                                // Complete is reached only after every statement above has
                                // succeeded. An exception skips it and lands in the catch below.
                                transactionSanadClass ts = new transactionSanadClass();
                                ts.deleteJunkTransactions();
                                scope.Complete();

                            }
                        }
                        else
                        {
                            // A -2 cheque is not read from the database, so it is built the same
                            // way as a new one.
                            UpdateChequeINMultiChequeMode(p1.SARFASL_CODE);
                        }
                        submitted = true;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        // The form stays open after a failed edit, so the user can retry.
                        tools.showMessageBox("خطا", "خطا در ویرایش چک. دوباره سعی کنید", this.TopMost);
                        errorHandler.writeError(classEnum.frmCheque, subErrors.btnSubmit_Click_Update, ex, true,"",false,false);
                        return;
                    }

                }
                else// ایجاد چک جدید
                {
                    // For a new received cheque with a posht nomre, a duplicate is a hard stop,
                    // unlike the yes/no question asked when editing.
                    ChequeClass db = new ChequeClass();
                    db.openConnection();
                    bool hasRows = db.selectRelToColumn(ChequeEnum.poshtNomre.ToString(), txtPoshtNomre.Text, "", "").HasRows;
                    db.closeConnection();
                    if (hasRows && isDaryafti && txtPoshtNomre.Text != "")
                    {
                        tools.showMessageBox("خطا", "چکی با این پشت نمره وجود دارد، لطفا پشت نمره دیگری انتخاب کنید", false);
                        return;
                    }
                    UpdateChequeINMultiChequeMode(p1.SARFASL_CODE);
                    submitted = true;
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                // Any other failure in submit is logged and leaves the form open with submitted
                // unchanged.
                errorHandler.writeError(classEnum.frmCheque, subErrors.btnSubmit_Click, ex, true,"",false,false);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            this.Close();
        }
        private void objectRequired_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Boolean cancel = false;
            // Only emptiness is checked here. The zero amount is caught later in btnSubmit_Click.
            if (string.IsNullOrEmpty((sender as TextBox).Text))
            {
                errorProvider1.SetError(sender as TextBox, "پر کردن این فیلد اجباری است");
                cancel = true;
            }
            e.Cancel = cancel;
        }
        private void cmxRequired_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Boolean cancel = false;
            // Applies only to paid cheques; a null SelectedValue marks the combo and cancels
            // validation.
            if ((sender as ComboBox).SelectedValue == null && !isDaryafti)
            {
                errorProvider1.SetError(sender as ComboBox, "خطا");
                cancel = true;
            }
            e.Cancel = cancel;
        }
        private void cmxBands_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each serial is wrapped in quotes and the list is joined with commas. For example, A1
            // and B2 become 'A1', 'B2', and an empty list is sent as ''.
            var allOldPardakhtiCheques = PardakhtiCheques.Select(x => "'" + x.SERIAL + "'").ToList();
            string exceptSerials = String.Join(", ", allOldPardakhtiCheques);

            // When a stored cheque is edited (ID > 0), its own set id is passed as the exception
            // so the sheet it already uses is still listed.
            chequeSetTableAdapter.FillBySPSearch(renveRiaDataSet.chequeSet,
                (int)(cmxBands.SelectedValue ?? -1),
                false,
                false,
                false,
                ID > 0 ? cheque.CHEQUE_SET_ID : exceptionOneSetID,
                String.IsNullOrWhiteSpace(exceptSerials) ? "''" : exceptSerials, false);

            if (chequeSetBindingSource.Count > 0)
                cmxSets.SelectedIndex = 0;
            else
                cmxSets.Text = "";

            // With a band chosen, the list is drop-down only, so a sheet must be picked. With no
            // band, the user can type a serial freely.
            if ((int)(cmxBands.SelectedValue ?? -1) != -1)
                cmxSets.DropDownStyle = ComboBoxStyle.DropDownList;
            else
                cmxSets.DropDownStyle = ComboBoxStyle.DropDown;
        }
        private void txtChequeNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Boolean cancel = false;
            // Only received cheques need a typed serial; paid ones take it from cmxSets.
            if (string.IsNullOrEmpty((sender as TextBox).Text) && isDaryafti)
            {
                errorProvider1.SetError(sender as TextBox, "پر کردن این فیلد اجباری است");
                cancel = true;
            }
            e.Cancel = cancel;
        }
        private void cmxAccounts_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Selecting index 0 may not raise SelectedIndexChanged when it is already 0, so
                // the band handler is called directly to refresh the sets every time.
                if (cmxAccounts.SelectedIndex != -1)
                {
                    chequeBandTableAdapter.FillByAccountID_WithNoneRow(renveRiaDataSet.chequeBand, (int)(cmxAccounts.SelectedValue??-1), true);
                    if (chequeBandBindingSource.Count > 0)
                    {
                        cmxBands.SelectedIndex = 0;
                        cmxBands_SelectedIndexChanged(null, null);
                    }
                }

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmCheque, subErrors.cmxAccounts_SelectedIndexChanged, ex, true,"",false,false);
            }
        }
        private void control_validated(object sender, EventArgs e)
        {
            // Clears the error icon set by the Validating handlers once the control passes.
            errorProvider1.SetError((sender as Control), "");
        }
        private void frmCheque_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview is on, so these keys work from any child control. Ctrl+Alt+W
            // saves the person grid's column layout, Escape cancels and F2 submits.
            if (e.KeyCode == Keys.W && e.Shift == false && e.Alt == true && e.Control == true)
            {
                accessGroupUtils.writeColumnsData(this.Name, cmxPerson.EditorControl, "ثبت چک", "افراد");
            }
            else if (KeyTools.IsKey(Keys.Escape, e))
            {
                btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnSubmit_Click(null, null);
            }
        }
        private void frmCheque_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Logs the close, disposes the configuration loaded in InitializeForm and detaches the
            // event handlers.
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name, "");
            config.Dispose();
            unregisterEvents();
        }
        private void frmCheque_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        #endregion

    }
}
