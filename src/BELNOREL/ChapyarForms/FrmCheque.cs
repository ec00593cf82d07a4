/*
 * Shows a dialog for entering or editing one cheque, switching its controls between the IsDaryafti
 * layout and the pardakhti layout. The caller sets the public fields (ID, IsDaryafti, PersonID,
 * Finance, PardakhtiChequeBankID and others) before showing it. The Load handler checks access,
 * and then InitializeForm reads those fields to fill and lock controls. Picking a bank account
 * refills the band list, and picking a band refills the set list, so the three combos form a
 * chain. On submit, an ordinary ID is updated inside a transaction with its accounting rows
 * rebuilt, while ID -1 and ID -2 go to UpdateChequeInMultiChequeMode, which builds a ChequeClass
 * into the Cheque field.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using System.Transactions;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.Tools;
using ChapyarHelper.ChapyarSystem.Enums;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmCheque : MyRadForm
    {
        const int EXCEPTION_ONE_SET_ID = -1;

        /// <summary>
        /// SetControlDataSource runs before SubscribeEvents, so binding the combos here cannot
        /// reach the SelectedIndexChanged handlers, which are not attached yet. The Load handler
        /// attached by SubscribeEvents does the actual filling.
        /// </summary>
        public FrmCheque()
        {
            // This call is required by the designer.
            InitializeComponent();
            // Initially Control datasource binding must be set from this function
            SetControlDataSource();
            // subscribe events here
            SubscribeEvents(true);
        }

        /// <summary>
        /// Set to true just before a successful submit closes the form, and to false by the cancel
        /// button. Closing any other way leaves the value it already had.
        /// </summary>
        public bool Submitted;

        /// <summary>
        /// Holds txtPoshtNomre as it was loaded from the cheque being edited. btnSubmit compares
        /// against it so the duplicate check on edit runs only when the text was changed.
        /// </summary>
        private string _oldPoshtNomre = "";

        /// <summary>
        /// Passed into the built cheque only when IsDaryafti is true; the other layout passes -1
        /// instead.
        /// </summary>
        public int CashID = -1;

        /// <summary>
        /// Shared between load and submit. InitializeForm fills controls from it, btnSubmit updates
        /// it, and UpdateChequeInMultiChequeMode replaces it with a new instance, so a reference
        /// taken before the form was shown may not be the one holding the result.
        /// </summary>
        public ChequeClass Cheque = new ChequeClass();
        /// <summary>
        /// When true, UpdateChequeInMultiChequeMode uses SarfaslCode for the built cheque instead
        /// of the selected person's code.
        /// </summary>
        public bool HazineDaramad = false;
        // if the ID is different from -1 so the mode is edit mode.
        public int ID = -1;

        /// <summary>
        /// For an ordinary stored ID, InitializeForm overwrites this with the cheque's own
        /// IS_DARYAFTI, so the caller's value matters only for ID -1 and ID -2.
        /// </summary>
        public bool IsDaryafti = true; // dar soorate False boodan mantigh faghat pardakhti ast.
        /// <summary>
        /// Read only inside InitializeForm's branch for an ID other than -1, where it disables
        /// btnSubmit and skips the last-log status check.
        /// </summary>
        public bool JustForShow = false; // if it is just for show the submit button will be disabled

        /// <summary>
        /// Added to the suggested posht nomre for a new IsDaryafti cheque. If the last stored value
        /// is "120" and this is 2, the suggestion is "123".
        /// </summary>
        public int NumberOfTempCheque = 0;

        public int PageTypeCheque = 1;

        // agar -1 bood yani shakhs moshakhas nashodeh ast
        // Agar -2 bood yani shakhs ke shakhs moshakhas shodeh ast (manfi yek ) ke dar dakhele cheque hash ^ (value) mohasebe mishavad
        public int PersonID = -1;

        /// <summary>
        /// When this is not -1 and the cheque is new and not IsDaryafti, InitializeForm selects
        /// this bank account and locks cmxAccounts.
        /// </summary>
        public int PardakhtiChequeBankID { get; set; } = -1;
        /// <summary>
        /// For any ID other than -1, InitializeForm replaces this with the cheque's FINANCE.
        /// OpeningBalance acts like PersonID -2: the person combo is reset to -1 and locked, and
        /// btnSubmit no longer requires a person.
        /// </summary>
        public BELNOREL.ChapyarBT.Utils.financeType Finance { get; set; } = BELNOREL.ChapyarBT.Utils.financeType.Undefined;
        /// <summary>
        /// The serials of these cheques are quoted, joined and passed to FillBySPSearch each time
        /// the band changes.
        /// </summary>
        public List<ChequeClass> PardakhtiCheques { get; set; } = new List<ChequeClass>();

        public bool IsOpening { get; set; } = false;

        /// <summary>
        /// Used only when HazineDaramad is true; otherwise the selected person's code is used.
        /// </summary>
        public string SarfaslCode = "";

        /// <summary>
        /// Binds each combo to its binding source once, before any handler is attached. Giving
        /// bankAccountClassBindingSource a Type lets cmxAccounts resolve BANK_NAME_PLUS_ACCOUNT_NO
        /// and ID before InitializeAccounts adds rows. The set and band sources point at tables in
        /// chapYarDataSet that stay empty until the account and band handlers fill them.
        /// </summary>
        private void SetControlDataSource()
        {
            bankAccountClassBindingSource.DataSource = typeof(bankAccountClass);

            cmxAccounts.DataSource = bankAccountClassBindingSource;
            cmxAccounts.DisplayMember = "BANK_NAME_PLUS_ACCOUNT_NO";
            cmxAccounts.ValueMember = "ID";

            cmxPerson.DataSource = personBindingSource;
            // InitializePersons fills the person table of this dataset during load, and that is
            // how cmxPerson gets its rows.
            personBindingSource.DataSource = orderDataSet;

            chequeSetBindingSource.DataMember = "chequeSet";
            chequeSetBindingSource.DataSource = chapYarDataSet;
            cmxSets.DataSource = chequeSetBindingSource;
            cmxSets.DisplayMember = "setName";
            cmxSets.ValueMember = "ID";

            chequeBandBindingSource.DataMember = "chequeBand";
            chequeBandBindingSource.DataSource = chapYarDataSet;
            cmxBands.DataSource = chequeBandBindingSource;
            cmxBands.DisplayMember = "bandName";
            cmxBands.ValueMember = "ID";
        }

        /// <summary>
        /// Adds or removes the same set of handlers, so the two branches must be kept in step. A
        /// handler added in one branch but not removed in the other stays attached after close. It
        /// is called with true from the constructor and with false from frmCheque_FormClosed.
        /// </summary>
        private void SubscribeEvents(bool subscribe = true)
        {
            if (subscribe)
            {
                cmxAccounts.SelectedIndexChanged += cmxAccounts_SelectedIndexChanged;
                cmxAccounts.Validating += cmxRequired_Validating;
                cmxAccounts.Validated += control_validated;

                txtChequeAmount.Validating += objectRequired_Validating;
                txtChequeAmount.Validated += control_validated;

                cmxBands.SelectedIndexChanged += cmxBands_SelectedIndexChanged;

                txtChequeNo.Validating += txtChequeNo_Validating;
                txtChequeNo.Validated += control_validated;

                btnCancel.Click += btnCancel_Click;
                btnSubmit.Click += btnSubmit_Click;

                FormClosed += frmCheque_FormClosed;
                Load += FrmCheque_Load;
                KeyDown += FrmCheque_KeyDown;
            }
            else
            {
                cmxAccounts.SelectedIndexChanged -= cmxAccounts_SelectedIndexChanged;
                cmxAccounts.Validating -= cmxRequired_Validating;
                cmxAccounts.Validated -= control_validated;

                txtChequeAmount.Validating -= objectRequired_Validating;
                txtChequeAmount.Validated -= control_validated;

                cmxBands.SelectedIndexChanged -= cmxBands_SelectedIndexChanged;

                txtChequeNo.Validating -= txtChequeNo_Validating;
                txtChequeNo.Validated -= control_validated;

                btnCancel.Click -= btnCancel_Click;
                btnSubmit.Click -= btnSubmit_Click;

                FormClosed -= frmCheque_FormClosed;
                Load -= FrmCheque_Load;
                KeyDown -= FrmCheque_KeyDown;
            }
        }


        #region InitializeConstant

        /// <summary>
        /// Runs once from FrmCheque_Load, after the access check. The order matters. IsDaryafti is
        /// settled first, then the layout is chosen, defaults are set, and the person and account
        /// lists are filled. Only then are stored values copied in, so each SelectedValue finds its
        /// row. The PersonID rules run last so they override whatever person the cheque carried.
        /// </summary>
        private void InitializeForm()
        {
            cmxBanks.LoadDataSet(null, null, false);

            // An ID of -1 means a new cheque, and -2 keeps Cheque as the caller set it. Only other
            // ids load the stored cheque and take its IsDaryafti.
            if (ID != -1 && ID != -2)
            {
                Cheque.select(ID, true);

                IsDaryafti = Cheque.IS_DARYAFTI;
            }

            // Only one of the two group boxes is kept. The form's Height shrinks by the hidden
            // box's height so the form does not keep room for it.
            if (IsDaryafti)
            {
                gpxPardakhti.Visible = false;
                Height -= gpxPardakhti.Height;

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
                Height -= gpxDaryafti.Height;

                pnlChequeBand.Visible = true;
                lblChequeNoDaryafti.Visible = false;
                txtChequeNo.Visible = false;
                txtPoshtNomre.Visible = false;
                lblPoshtNomre.Visible = false;
                lblNotifyPoshtnomre.Visible = false;
            }

            // These are defaults for a new cheque: the entry date is the server time and the
            // cheque date is one month later. For any ID other than -1, both are overwritten
            // further down.
            fadpEntryDate.SelectedDate = dataBaseUtils.GetInstance().ApproximateServerDateTime;
            fadpChequeDate.SelectedDate = dataBaseUtils.GetInstance().ApproximateServerDateTime.AddMonths(1);
            // Both lists must be filled before the stored person and account are selected below,
            // or SelectedValue would find no matching row.
            InitializePersons();

            InitializeAccounts();

            // This branch covers both ordinary stored ids and ID -2.
            if (ID != -1)
            {
                Finance = Cheque.FINANCE;

                if (Cheque.IS_DARYAFTI)
                {
                    gpxPardakhti.Visible = false;

                    cmxBanks.SelectedInt = Cheque.BANK_ID;
                    // Select or Add band
                    cmxBands_SelectedIndexChanged(null, null);
                    txtBankBranch.Text = Cheque.BANK_BRANCH;
                    txtAccountNo.Text = Cheque.BANK_ACCOUNT_NO;
                    txtSayadId.Text = Cheque.SAYAD_ID;
                }
                else
                {
                    gpxDaryafti.Visible = false;

                    // The whole pardakhti group is disabled, so the account, band and set stay as
                    // stored. The handler call after setting the account refills the bands and
                    // selects the first one.
                    gpxPardakhti.Enabled = false;

                    cmxAccounts.SelectedValue = Cheque.ACCOUNT_ID;
                    cmxAccounts_SelectedIndexChanged(null, null);

                    lblAccountNo.Text = Cheque.BANK_ACCOUNT_NO;
                    lblBankBranch.Text = Cheque.BANK_BRANCH;
                    lblBankName.Text = Cheque.BANK_NAME;

                    // This replaces the first band, chosen by the accounts handler, with the
                    // stored band and refills the sets. Because ID is positive here,
                    // FillBySPSearch receives the stored CHEQUE_SET_ID before the set is selected.
                    if (Cheque.CHEQUE_BAND_ID != -1)
                    {
                        cmxBands.Enabled = false;
                        cmxBands.SelectedValue = Cheque.CHEQUE_BAND_ID;
                        cmxBands_SelectedIndexChanged(null, null);
                    }
                    else
                    {
                        cmxBands.Enabled = false;
                    }

                    // With no stored set, the serial is written back into cmxSets as typed text.
                    if (Cheque.CHEQUE_SET_ID != -1)
                    {
                        cmxSets.Enabled = false;
                        cmxSets.SelectedValue = Cheque.CHEQUE_SET_ID;
                    }
                    else
                    {
                        cmxSets.Enabled = true;
                        cmxSets.Text = Cheque.SERIAL;
                    }
                }

                // ID -2 has no stored id to check, so it skips this. For other ids, person and
                // amount stay editable only while HasOperationHistory returns false.
                if (ID != -2)
                {
                    using (WelsaNex.Business.BusinessObject.ChequeBUS chequeBus = new WelsaNex.Business.BusinessObject.ChequeBUS())
                    {
                        cmxPerson.Enabled = txtChequeAmount.Enabled = !chequeBus.HasOperationHistory(ID);
                    }
                }

                // Stored values overwrite the defaults set above. The posht nomre is also kept in
                // _oldPoshtNomre for the change check on submit.
                fadpEntryDate.SelectedDate = Cheque.ENTRY_DATE;
                fadpChequeDate.SelectedDate = Cheque.CHEQUE_DATE;
                txtChequeNo.Text = Cheque.SERIAL;
                txtChequeAmount.Text = Cheque.PRICE.ToString();
                cmxPerson.SelectedValue = Cheque.PERSON_ID;
                txtDescription.Text = Cheque.DESCRIPTION;
                txtPoshtNomre.Text = _oldPoshtNomre = Cheque.POSHT_NOMRE;

                btnSubmit.Enabled = !JustForShow;

                // This is a second lock on person and amount. If the last log's status is anything
                // but CHEQUE_HAS_NOT_BEEN_USED, or the entry code begins with the code mapped to
                // sarfasls.badi, a warning is shown and both controls are disabled.
                if (Cheque.LAST_LOG_ID != -1 && !JustForShow)
                {
                    chequeLogsClass chequeLog = new chequeLogsClass();
                    chequeLog.select(Cheque.LAST_LOG_ID);

                    if ((chequeLog.STATUS != ChequeStatus.CHEQUE_HAS_NOT_BEEN_USED)
                        || Cheque.ENTRY_SARFASL_CODE.StartsWith(DefaultSarfasl.sarfaslCodeDic[sarfasls.badi]))
                    {
                        tools.showMessageBox("هشدار",
                                             "شما قادر به تغییر مقدار چک و فرد آن نیستید، زیرا عملیات بر روی آن انجام شده است، برای این منظور این چک را حذف کرده و مجددا ثبت کنید",
                                             false);

                        txtChequeAmount.Enabled = false;
                        cmxPerson.Enabled = false;
                    }
                }
            }
            else
            {
                if (IsDaryafti)
                {
                    // Suggests the next posht nomre from the cheque returned by selectMaxID. A
                    // value that parses as int is raised by 1 plus NumberOfTempCheque, so "120"
                    // with two temp cheques gives "123". A value that does not parse, such as one
                    // containing letters, is copied unchanged.
                    ChequeClass lastCheque = new ChequeClass();
                    lastCheque.selectMaxID(false, 1);

                    int serial;
                    // if input is number automatically increment it
                    if (int.TryParse(lastCheque.POSHT_NOMRE, out serial))
                    {
                        txtPoshtNomre.Text = (serial + 1 + NumberOfTempCheque).ToString();
                    }
                    else // do not increment if it has string
                    {
                        txtPoshtNomre.Text = lastCheque.POSHT_NOMRE;
                    }
                }
                else
                {
                    // Fills the bands for whichever account is selected at this point. If
                    // PardakhtiChequeBankID is set, the account is then changed and locked, and
                    // that change raises SelectedIndexChanged again through the subscribed
                    // handler.
                    cmxAccounts_SelectedIndexChanged(null, null);
                    if (PardakhtiChequeBankID != -1)
                    {
                        cmxAccounts.Enabled = false;
                        cmxAccounts.SelectedValue = PardakhtiChequeBankID;
                    }
                }
            }

            // A fixed person from the caller is selected and locked. PersonID -2 also enters this
            // block and is then reset to -1 by the next one.
            if (PersonID != -1)
            {
                cmxPerson.SelectedValue = PersonID;
                cmxPerson.Enabled = false;
            }

            if (PersonID == -2 || Finance == ChapyarBT.Utils.financeType.OpeningBalance)
            {
                cmxPerson.SelectedValue = -1;
                cmxPerson.Enabled = false;
            }

            accessGroupUtils.setColumnVisible(-1, Name, cmxPerson.EditorControl, mainDataBase.GlobalUserID);
        }

        /// <summary>
        /// Reloads the bank accounts into bankAccountClassBindingSource, clearing it first so
        /// repeated calls do not duplicate entries. Any exception here reaches FrmCheque_Load's
        /// catch, which logs it and closes the form.
        /// </summary>
        private void InitializeAccounts()
        {
            bankAccountClass bankAccounts = new bankAccountClass();
            bankAccountClassBindingSource.Clear();
            bankAccounts.openConnection();
            List<bankAccountClass> accounts = bankAccounts.getList(bankAccounts.selectAll(0));
            foreach (var x in accounts)
            {
                bankAccountClassBindingSource.Add(x);
            }

            bankAccounts.closeConnection();
        }

        /// <summary>
        /// Fills orderDataSet.person, which personBindingSource reads from, and then sets
        /// cmxPerson's filter column and minimum width.
        /// </summary>
        private void InitializePersons()
        {
            UtilLib.PersonSelectorDataProvider.Fill(orderDataSet.person, -1, -1, -1);
            UtilLib.PersonSelectorComboConfigurator.Configure(cmxPerson, new UtilLib.PersonSelectorComboOptions
            {
                PreferredFilterPropertyName = "searchColumn",
                MinWidth = 400
            });
        }

        /// <summary>
        /// Builds a fresh ChequeClass with ID -1 from the current controls and stores it in Cheque;
        /// this method itself calls no update. Each IsDaryafti choice takes the text box for that
        /// layout and the labels or account data for the other: the serial from txtChequeNo or
        /// cmxSets.Text, the bank from cmxBanks or the current account's BANK_ID, and CashID or -1.
        /// Combos with no selection become -1 through the ?? fallbacks. The sarfasl code is
        /// SarfaslCode when HazineDaramad is set, and pcSarfaslCode otherwise, which btnSubmit
        /// passes as the person's code.
        /// </summary>
        private void UpdateChequeInMultiChequeMode(string pcSarfaslCode)
        {
            try
            {
                ChequeClass newCheque = new ChequeClass(
                    -1,
                    IsDaryafti ? txtChequeNo.Text : cmxSets.Text,
                    fadpEntryDate.SelectedDate.Value,
                    fadpChequeDate.SelectedDate.Value,
                    (int?)cmxPerson.SelectedValue ?? -1,
                    IsDaryafti,
                    txtChequeAmount.decimal_number,
                    IsDaryafti ? -1 : (int?)cmxAccounts.SelectedValue ?? -1,
                    IsDaryafti ? (int?)cmxBanks.SelectedValue ?? -1 : ((bankAccountClass)bankAccountClassBindingSource.Current).BANK_ID,
                    IsDaryafti ? txtAccountNo.Text : lblAccountNo.Text,
                    IsDaryafti ? txtBankBranch.Text : lblBankBranch.Text,
                    false,
                    ChequeStatus.CHEQUE_HAS_NOT_BEEN_USED,
                    txtDescription.Text,
                    IsDaryafti ? CashID : -1,
                    -1,
                    -1,
                    -1,
                    mainDataBase.GlobalAccYearID,
                    mainDataBase.GlobalUserID,
                    txtPoshtNomre.Text,
                    refTypeEnum.None,
                    HazineDaramad ? SarfaslCode : pcSarfaslCode,
                    (int?)cmxSets.SelectedValue ?? -1,
                    Finance,
                    (int?)cmxBands.SelectedValue ?? -1,
                    true,
                    txtSayadId.Text,
                    false);
                newCheque.SEND_SMS = chxSendSms.Checked;
                Cheque = newCheque;
            }
            catch (Exception ex)
            {
                // Logs the error and rethrows it. btnSubmit's catch then reports it too, and
                // Submitted and Close are skipped, so the form stays open.
                ErrorManager.writeError(classEnum.chequeClass, subErrors.insertIntotransactionPF, ex, false, string.Empty);
                throw ex;
            }
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Requires edit access for ID -1's opposite (a stored cheque or ID -2) and add access for
        /// a new cheque. On denial or any exception, Close is queued through BeginInvoke, so it
        /// runs after Load has returned instead of in the middle of it. The SMS option is offered
        /// only for new cheques.
        /// </summary>
        private void FrmCheque_Load(object sender, EventArgs e)
        {
            try
            {
                if (ID != -1)
                {
                    if (!AuthorizationHelper.CheckAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.notesCheques, BELNOREL.ChapyarBT.BUS.accessTypeEnum.edit, mainDataBase.GlobalUserID, true))
                    {
                        BeginInvoke(new MethodInvoker(Close));
                        return;
                    }

                    chxSendSms.Visible = false;
                }
                else
                {
                    if (!AuthorizationHelper.CheckAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.notesCheques, BELNOREL.ChapyarBT.BUS.accessTypeEnum.add, mainDataBase.GlobalUserID, true))
                    {
                        BeginInvoke(new MethodInvoker(Close));
                        return;
                    }
                }

                InitializeForm();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.general, subErrors.problemIntransactionRelationCombo, ex, true);
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        /// <summary>
        /// Checks run in a fixed order, and each failure shows a message and stops. The order is:
        /// child validation, account for pardakhti or bank for IsDaryafti, person unless PersonID
        /// is -2 or Finance is OpeningBalance, a non-zero amount, both dates, and for pardakhti
        /// with a band, a set picked from the list. After that it splits by ID: ordinary ids are
        /// updated in a transaction, -2 goes to UpdateChequeInMultiChequeMode, and -1 is checked
        /// for a duplicate posht nomre and then goes there too.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // ValidationConstraints.Enabled skips disabled controls, so a locked account combo or
            // amount box is not checked again.
            if (!ValidateChildren(ValidationConstraints.Enabled))
                return;

            if (((int?)cmxAccounts.SelectedValue ?? -1) == -1 && !IsDaryafti)
            {
                tools.showMessageBox("خطا", "حساب بانکی را مشخص نکرده‌اید", false);
                cmxAccounts.Focus();
            }
            else if (((int?)cmxBanks.SelectedValue ?? -1) == -1 && IsDaryafti)
            {
                tools.showMessageBox("خطا", "بانک مورد نظر باید حتما از لیست انتخاب شود، چنانچه بانک مورد نظر شما وجود ندارد آن را اضفه کنید", false);
                cmxBanks.Focus();
            }
            else
            {
                if (!(PersonID == -2 || Finance == ChapyarBT.Utils.financeType.OpeningBalance))
                {
                    if (cmxPerson.SelectedValue == null || (int)cmxPerson.SelectedValue == -1)
                    {
                        tools.showMessageBox("خطا", "نام شخص را وارد کنید", false);
                        return;
                    }
                }

                // A decimal_number equal to zero is rejected before any date or database work.
                if (txtChequeAmount.decimal_number == decimal.Zero)
                {
                    tools.showMessageBox("خطا", "مقداری برای چک انتخاب نشده است", false);
                    txtChequeAmount.Focus();
                    txtChequeAmount.SelectAll();
                }
                else if (!(fadpChequeDate.SelectedDate.HasValue && fadpEntryDate.SelectedDate.HasValue))
                {
                    tools.showMessageBox("خطا", "تاریخ ثبت و تاریخ چک حتما باید مشخص شده باشد", false);
                    if (!fadpChequeDate.SelectedDate.HasValue)
                        fadpChequeDate.Focus();
                    else if (!fadpEntryDate.SelectedDate.HasValue) fadpEntryDate.Focus();
                }
                else
                {
                    // When a band is chosen, cmxSets is a DropDownList and the set must come from
                    // it. With no band, the typed text is used as the serial.
                    if (!IsDaryafti)
                    {
                        if (((int?)cmxBands.SelectedValue ?? -1) != -1)
                        {
                            if (((int?)cmxSets.SelectedValue ?? -1) == -1)
                            {
                                tools.showMessageBox("خطا",
                                                     "شماره چک انتخاب شده معتبر نیست، حتما باید از برگه‌های دسته چک انتخاب شود",
                                                     false);
                                cmxSets.Focus();
                                return;
                            }
                        }
                    }

                    try
                    {
                        // person supplies the ID and sarfasl codes used by both the update and the
                        // new accounting rows.
                        personClass person = new personClass();
                        person.select((int?)cmxPerson.SelectedValue ?? -1, true);

                        if (ID != -1)
                        {
                            // Only a changed posht nomre on an IsDaryafti cheque is checked. A
                            // duplicate here only asks whether to continue, while for a new cheque
                            // the same finding is a hard stop.
                            if (_oldPoshtNomre != txtPoshtNomre.Text && IsDaryafti)
                            {
                                ChequeClass checkDupChequeClass = new ChequeClass();
                                checkDupChequeClass.openConnection();
                                SqlDataReader specialDataReader =
                                    checkDupChequeClass.selectRelToColumn(
                                                                          ChequeEnum.POSHT_NOMRE
                                                                              .ToString(),
                                                                          txtPoshtNomre.Text,
                                                                          "",
                                                                          "",
                                                                          0);

                                // HasRows is read before closeConnection, because the reader needs
                                // its connection open.
                                bool hasDuplicate = specialDataReader.HasRows;

                                checkDupChequeClass.closeConnection();

                                if (hasDuplicate)
                                {
                                    if (tools.showMessageBox("سوال",
                                                             "چک دیگری با این پشت نمره وجود دارد، آیا باز هم مایل به ادامه روند هستید؟",
                                                             false) ==
                                        DialogResult.No)
                                    {
                                        return;
                                    }
                                }
                            }

                            try
                            {
                                if (ID != -2)
                                {
                                    string cheque_no =
                                        IsDaryafti ? txtChequeNo.Text : cmxSets.Text;
                                    DateTime entryDate = fadpEntryDate.SelectedDate.Value;
                                    DateTime chequeDate = fadpChequeDate.SelectedDate.Value;
                                    decimal amount = txtChequeAmount.decimal_number;
                                    int accountId =
                                        IsDaryafti ? -1 : (int)cmxAccounts.SelectedValue;
                                    int bankId =
                                        IsDaryafti
                                        ? (int)cmxBanks.SelectedValue
                                        : ((bankAccountClass)bankAccountClassBindingSource.Current).BANK_ID;
                                    string accountNo =
                                        IsDaryafti
                                        ? txtAccountNo.Text
                                        : lblAccountNo.Text;
                                    string branch =
                                        IsDaryafti
                                        ? txtBankBranch.Text
                                        : lblBankBranch.Text;
                                    // If the stored entry code starts with "103", it is replaced
                                    // by the selected person's code; any other code is kept as
                                    // stored.
                                    string sarfaslCode =
                                        Cheque.ENTRY_SARFASL_CODE.StartsWith("103")
                                        ? person.SARFASL_CODE
                                        : Cheque.ENTRY_SARFASL_CODE;
                                    string sayad_id = txtSayadId.Text;
                                    banksClass bank = new banksClass();
                                    bank.select(bankId);

                                    // Everything from update through initRowByParams shares one
                                    // TransactionScope. If any call throws before Complete,
                                    // disposing the scope rolls the work back and the inner catch
                                    // reports the error.
                                    using (TransactionScope transaction = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted))
                                    {
                                        Cheque.update(
                                                      ID,
                                                      cheque_no,
                                                      entryDate,
                                                      chequeDate,
                                                      person.ID,
                                                      IsDaryafti,
                                                      amount,
                                                      accountId,
                                                      bankId,
                                                      bank.NAME,
                                                      accountNo,
                                                      branch,
                                                      false,
                                                      txtDescription.Text,
                                                      txtPoshtNomre.Text,
                                                      sarfaslCode,
                                                      sayad_id);

                                        // Compares the object's PERSON_ID and PRICE with the new
                                        // person and amount; initRowByParams, which writes the new
                                        // values into Cheque, runs only after this check. When
                                        // either one changed, the old accounting rows are
                                        // subtracted and removed, and a new sanad with two rows is
                                        // written.
                                        if ((Cheque.PERSON_ID != person.ID) || (Cheque.PRICE != amount))
                                        {
                                            Cheque.SubtractChequeValueFromTransactions(Cheque);
                                            Cheque.RemoveChequeTransactions(Cheque);
                                            transactionSanadClass transactionSanad = new transactionSanadClass();
                                            string descSanad = Cheque.IS_DARYAFTI ? "دریافت بابت: " + txtDescription.Text : "پرداخت بابت: " + txtDescription.Text;
                                            Tuple<int, long> insertResult = transactionSanad.insert(
                                                person.ID,
                                                person.ID,
                                                refTypeEnum.personList,
                                                descSanad,
                                                entryDate,
                                                0,
                                                false,
                                                -1,
                                                -1);
                                            // Item1 is the id of the new sanad, and both rows
                                            // below attach to it.
                                            int newTransactionSanadId = insertResult.Item1;


                                            transactionSanad_listClass transactionList = new transactionSanad_listClass();
                                            // For IsDaryafti, the cheque account row puts the
                                            // amount in its first money argument and the person
                                            // row puts it in its second. The pardakhti branch
                                            // swaps them and uses the account's
                                            // ASNAD_PARDAKHTANI_SARFASL_CODE instead of the cash
                                            // cheque code.
                                            if (Cheque.IS_DARYAFTI)
                                            {
                                                sarfaslClass chequeSarfasl = new sarfaslClass();
                                                chequeSarfasl.selectBySarfaslCode(Cheque.CASH.CHEQUE_SARFASL.SARFASL_CODE);
                                                transactionList.InsertItemsToSanad(
                                                    newTransactionSanadId,
                                                    false,
                                                    new transactionSanad_listClass(
                                                        -1,
                                                        -1,
                                                        chequeSarfasl.COL_CODE,
                                                        chequeSarfasl.MOEIN_CODE,
                                                        chequeSarfasl.TAFZILI_CODE,
                                                        chequeSarfasl.SARFASL_CODE,
                                                        amount,
                                                        decimal.Zero,
                                                        Cheque.ID,
                                                        refTypeEnum.chequeClass,
                                                        "دریافت چک " + Cheque.CHEQUE_NAME,
                                                        BELNOREL.ChapyarBT.Utils.financeType.Daryafti),
                                                    new transactionSanad_listClass(
                                                        -1,
                                                        -1,
                                                        person.SARFASL.COL_CODE,
                                                        person.SARFASL.MOEIN_CODE,
                                                        person.SARFASL.TAFZILI_CODE,
                                                        person.SARFASL_CODE,
                                                        decimal.Zero,
                                                        amount,
                                                        person.ID,
                                                        refTypeEnum.personList,
                                                        "دریافت به صورت چک " + txtDescription.Text,
                                                        BELNOREL.ChapyarBT.Utils.financeType.Daryafti));
                                            }
                                            else
                                            {
                                                transactionList.InsertItemsToSanad(
                                                    newTransactionSanadId,
                                                    false,
                                                    new transactionSanad_listClass(
                                                        -1,
                                                        -1,
                                                        Cheque.ACCOUNT.SC_PARDAKHTANI.COL_CODE,
                                                        Cheque.ACCOUNT.SC_PARDAKHTANI.MOEIN_CODE,
                                                        Cheque.ACCOUNT.SC_PARDAKHTANI.TAFZILI_CODE,
                                                        Cheque.ACCOUNT.ASNAD_PARDAKHTANI_SARFASL_CODE,
                                                        decimal.Zero,
                                                        amount,
                                                        Cheque.ID,
                                                        refTypeEnum.chequeClass,
                                                        "پرداخت چک  " + Cheque.CHEQUE_NAME,
                                                        BELNOREL.ChapyarBT.Utils.financeType.Pardakhti),
                                                    new transactionSanad_listClass(
                                                        -1,
                                                        -1,
                                                        person.SARFASL.COL_CODE,
                                                        person.SARFASL.MOEIN_CODE,
                                                        person.SARFASL.TAFZILI_CODE,
                                                        person.SARFASL_CODE,
                                                        amount,
                                                        decimal.Zero,
                                                        person.ID,
                                                        refTypeEnum.personList,
                                                        "پرداخت به صورت چک " +
                                                        txtDescription.Text,
                                                        BELNOREL.ChapyarBT.Utils.financeType.Pardakhti));
                                            }
                                        }

                                        // Cheque now holds the saved values. IS_DARYAFTI is taken
                                        // from the object, not from the IsDaryafti field.
                                        Cheque.initRowByParams(
                                                               ID,
                                                               cheque_no,
                                                               entryDate,
                                                               chequeDate,
                                                               person,
                                                               Cheque.IS_DARYAFTI,
                                                               amount,
                                                               accountId,
                                                               bank,
                                                               bankId,
                                                               accountNo,
                                                               branch,
                                                               false,
                                                               txtDescription.Text,
                                                               txtPoshtNomre.Text,
                                                               sarfaslCode,
                                                               sayad_id);

                                        transaction.Complete();
                                    }
                                }
                                else
                                {
                                    UpdateChequeInMultiChequeMode(person.SARFASL_CODE);
                                }

                                // Both the transactional update and the ID -2 path reach this
                                // point, and only here are Submitted set and the form closed.
                                Submitted = true;
                                Close();
                            }
                            catch (Exception ex)
                            {
                                // A failure leaves the form open with Submitted unchanged, so the
                                // user can submit again.
                                tools.showMessageBox("خطا",
                                                     "خطا در ویرایش چک. دوباره سعی کنید",
                                                     TopMost);
                                ErrorManager.writeError(classEnum.chequeClass, subErrors.subtractValueFromAsreMoshtari, ex, true);
                            }
                        }
                        else
                        {
                            ChequeClass checkDupChequeClass =
                                new ChequeClass();
                            checkDupChequeClass.openConnection();
                            SqlDataReader specialDataReader =
                                checkDupChequeClass.selectRelToColumn(
                                                                      ChequeEnum.POSHT_NOMRE
                                                                          .ToString(),
                                                                      txtPoshtNomre.Text,
                                                                      "",
                                                                      "",
                                                                      0);

                            bool hasDuplicate = specialDataReader.HasRows;

                            checkDupChequeClass.closeConnection();

                            // An empty posht nomre, and any pardakhti cheque, are let through even
                            // when matching rows exist.
                            if (hasDuplicate && IsDaryafti && !(txtPoshtNomre.Text == ""))
                            {
                                tools.showMessageBox("خطا",
                                                     "چکی با این پشت نمره وجود دارد، لطفا پشت نمره دیگری انتخاب کنید",
                                                     false);
                                return;
                            }

                            // New cheques also go through UpdateChequeInMultiChequeMode, with no
                            // TransactionScope in this method.
                            UpdateChequeInMultiChequeMode(person.SARFASL_CODE);
                            Submitted = true;
                            Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorManager.writeError(classEnum.chequeClass,
                                            subErrors.updateProblem,
                                            ex, true, string.Empty);
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Submitted = false;
            Close();
        }

        /// <summary>
        /// Attached to txtChequeAmount, so the cast needs that control to derive from TextBox.
        /// Setting e.Cancel keeps focus on the empty control and makes ValidateChildren in
        /// btnSubmit return false. control_validated clears the message once validation passes.
        /// </summary>
        private void objectRequired_Validating(object sender,
                                               System.ComponentModel.CancelEventArgs e)
        {
            bool hasError = false;
            if (string.IsNullOrEmpty(((TextBox)sender).Text))
            {
                errorProvider1.SetError(((Control)sender), "پر کردن این فیلد اجباری است");
                hasError = true;
            }

            e.Cancel = hasError;
        }

        /// <summary>
        /// Only pardakhti cheques need an account, so an empty combo is accepted for IsDaryafti.
        /// The cast needs cmxAccounts to be a ComboBox.
        /// </summary>
        private void cmxRequired_Validating(object sender,
                                            System.ComponentModel.CancelEventArgs e)
        {
            bool hasError = false;
            if (((ComboBox)sender).SelectedValue == null && !IsDaryafti)
            {
                errorProvider1.SetError(((ComboBox)sender), "خطا");
                hasError = true;
            }

            e.Cancel = hasError;
        }

        /// <summary>
        /// Refills cmxSets for the chosen band. The serials of PardakhtiCheques are quoted and
        /// joined, so 101 and 102 become '101', '102', and an empty list is sent as a pair of
        /// quotes. For ID greater than 0, the current CHEQUE_SET_ID is passed; for -1 and -2, -1 is
        /// passed. Afterwards the first set is selected or the text is cleared. The style is locked
        /// to the list when a band is chosen and left typeable when none is.
        /// </summary>
        private void cmxBands_SelectedIndexChanged(object sender, EventArgs e)
        {
            string pardakhtiSerials = string.Join(", ", PardakhtiCheques.Select(x => "'" + x.SERIAL + "'").ToList());
            // fill chequeSet for this chequeBand
            chequeSetTableAdapter.FillBySPSearch(
                chapYarDataSet.chequeSet,
                                (int?)cmxBands.SelectedValue ?? -1,
                                false,
                                false,
                                                   false,
                                                   ID > 0 ? Cheque.CHEQUE_SET_ID : -1,
                string.IsNullOrWhiteSpace(pardakhtiSerials) ? "''" : pardakhtiSerials,
                false);


            if (chequeSetBindingSource.Count > 0)
            {
                cmxSets.SelectedIndex = 0;
            }
            else
            {
                cmxSets.Text = "";
            }

            if (((int?)cmxBands.SelectedValue ?? -1) != -1)
            {
                cmxSets.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            else
            {
                cmxSets.DropDownStyle = ComboBoxStyle.DropDown;
            }
        }

        /// <summary>
        /// Required only for IsDaryafti, the only layout where txtChequeNo is visible; pardakhti
        /// takes the serial from cmxSets.
        /// </summary>
        private void txtChequeNo_Validating(object sender,
                                            System.ComponentModel.CancelEventArgs e)
        {
            bool hasError = false;
            if (string.IsNullOrEmpty(((TextBox)sender).Text) && IsDaryafti)
            {
                errorProvider1.SetError(((Control)sender), "پر کردن این فیلد اجباری است");
                hasError = true;
            }

            e.Cancel = hasError;
        }

        /// <summary>
        /// Fills the bands for the selected account, selects the first one and calls the band
        /// handler directly. Setting an index that is already 0 raises no SelectedIndexChanged, so
        /// without the direct call the sets would not be refilled. A cleared selection (index -1)
        /// leaves the bands as they are, and errors are logged without closing the form.
        /// </summary>
        private void cmxAccounts_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmxAccounts.SelectedIndex != -1)
                {
                    chequeBandTableAdapter.FillByAccountID_WithNoneRow(chapYarDataSet.chequeBand, (int?)cmxAccounts.SelectedValue ?? -1, true);

                    if (chequeBandBindingSource.Count > 0)
                    {
                        cmxBands.SelectedIndex = 0;
                        cmxBands_SelectedIndexChanged(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.chequeClass, subErrors.combofillProblem, ex, true);
            }
        }

        /// <summary>
        /// Clears the message set by any of the validating handlers.
        /// </summary>
        private void control_validated(object sender, EventArgs e)
        {
            errorProvider1.SetError(((Control)sender), "");
        }

        /// <summary>
        /// Ctrl+Alt+W without Shift saves cmxPerson's column data through accessGroupUtils. Escape
        /// and F2 go through PerformClick, so cancel and submit run their own handlers and checks.
        /// </summary>
        private void FrmCheque_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                accessGroupUtils.writeColumnsData(Name, cmxPerson.EditorControl, "ثبت چک", "افراد");
            }
            else if (KeyTools.IsKey(Keys.Escape, e))
            {
                btnCancel.PerformClick();
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnSubmit.PerformClick();
            }
        }

        /// <summary>
        /// Detaches every handler attached in the constructor, this one included.
        /// </summary>
        private void frmCheque_FormClosed(object sender, FormClosedEventArgs e)
        {
            SubscribeEvents(false);
        }
        #endregion
    }
}
