/*
 * Collects one finance entry in one of seven modes, chosen by seven radio buttons, and records it
 * as a transaction header plus line items. Load checks access, loads config and calls
 * InitializeForm, which fills the person and bank lists, applies caller presets and checks the
 * matching radio. Each radio toggle runs financeType_changed, which shows the one matching group
 * box, sets pageFinance and reloads that mode's lists. btnSubmit_Click validates the fields for
 * pageFinance and hands amount, parties, date and memo to frmPayType. If that dialog reports
 * submission, it writes the header, cheque records and lines inside one TransactionScope. The
 * public fields let a caller preset mode, person, amount, reference and date and read submitted
 * and tID back afterwards, while pageFinance, refID, refType and tID are shared state that the
 * handlers both read and rewrite.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using BELNOREL.IChapyarBT.Enums;
using System.ComponentModel;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionHandling;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Transactions;
using WelsaNex.Business.Accounting;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class frmPay : RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Sarfasl rows offered in the PayForHazine and PayForHazieDaramad modes, with a
        /// placeholder of ID -1 at index 0; rebuilt by initDataSource on each mode switch and
        /// searched by name in the F2 handler.
        /// </summary>
        BindingList<sarfaslClass> scs;

        /// <summary>
        /// Current mode. The caller may preset it before showing the form, and financeType_changed
        /// rewrites it on every radio toggle. GetDescription, initRemainAccount, printResid and
        /// btnSubmit_Click all branch on it.
        /// </summary>
        public financeType pageFinance = financeType.unKnown;
        /// <summary>
        /// Preset amount; InitializeForm copies it into the receive/pay amount box, and only when
        /// pageFinance was preset.
        /// </summary>
        public decimal overallAmount = 0;

        /// <summary>
        /// Reference stored on the transaction header. When it is -1, btnSubmit_Click fills it and
        /// refType from the selected person, sarfasl, bank or account. It is reset to -1 after each
        /// completed or abandoned submission.
        /// </summary>
        public int refID = -1; //اکسترنال
        /// <summary>
        /// When ORDER, initRemainAccount skips the balance queries and a successful submit calls
        /// UpdateTasvye on refID.
        /// </summary>
        public refTypeEnum refType = refTypeEnum.unKnown; //اکسترنال
        /// <summary>
        /// Set true only after the database scope has completed; btnCancel_Click sets it false, and
        /// InitializeForm reads it after an automatic submit.
        /// </summary>
        public bool submitted = false;//اکسترنال
        /// <summary>
        /// Header identity: Item1 is the header key passed to every line, cheque log and
        /// attachment, and both parts appear in the success message. (-1,-1) means no header yet;
        /// (-2,-2) is written after a failure in load or submit.
        /// </summary>
        public Tuple<int, long> tID = new Tuple<int, long>(-1, -1);

        /// <summary>
        /// When true, the form closes after a successful submit and tID keeps the new header's
        /// identity for the caller. Otherwise tID is reset so the next submit inserts a fresh
        /// header.
        /// </summary>
        public bool closeAfterSubmit = false; //اکسترنال
        /// <summary>
        /// Person preselected in both person selectors.
        /// </summary>
        public int personID = -1; //اکسترنال
        public bool disableThings = false; //اکسترنال
        public bool showThisDialog = true; //اکسترنال
        /// <summary>
        /// MinValue is replaced by server time in InitializeForm. btnSubmit_Click compares this
        /// value with the date frmPayType returns, and a different date forces a new header even
        /// when tID already holds one.
        /// </summary>
        public DateTime transactionDate = DateTime.MinValue; //اکسترنال
        public bool designMode = false;
        public string comment = "";
        /// <summary>
        /// Loaded in frmPay_Load, read for ALWAYS_PRINT_RESID, and disposed in frmPay_FormClosed.
        /// </summary>
        public configurationClass config = new configurationClass();
        refTypeEnumManager rtemc = new refTypeEnumManager();
        /// <summary>
        /// Filled by InitializeForm from rtemc.getList and bound to
        /// refTypeEnumManagerBindingSource.
        /// </summary>
        List<refTypeEnumManager> rtemcs = new List<refTypeEnumManager>();

        /// <summary>
        /// Passed to the frmPayType constructor; it stays -1 cast to the enum when the caller gives
        /// none.
        /// </summary>
        public orderTypeEnum OrderType { get; set; } = (orderTypeEnum)(-1);

        /// <summary>
        /// Last balances computed by initRemainAccount for the Havaleh box and the receive/pay box.
        /// Clicking the matching balance label copies the absolute value into that box's amount.
        /// </summary>
        decimal havaleRemainAccount = 0;
        decimal daryaftPardakhtRemainAccount = 0;

        /// <summary>
        /// Handlers are wired here, after InitializeComponent has created the controls. Load is
        /// wired here too, so frmPay_Load runs through this subscription.
        /// </summary>
        public frmPay(orderTypeEnum _orderType = (orderTypeEnum)(-1))
        {
            InitializeComponent();
            this.SubscribeEvents(true);
            this.OrderType = _orderType;
        }

        /// <summary>
        /// Picks the free-text description box that belongs to mode pf; btnSubmit_Click uses it for
        /// the 1000-character limit. Any value without a case yields an empty string.
        /// </summary>
        public string GetDescription(financeType pf)
        {
            switch (pf)
            {
                case financeType.PayToPerson:
                case financeType.ThisIsDaryaft:
                    return txtBabateInDaryaftPardakht.Text;

                case financeType.PayForHazine:
                case financeType.PayForHazieDaramad:
                    return txtDescInHazineDaramad.Text;

                case financeType.BankToBank:
                case financeType.SandooghToBank:
                    return txtDescInBankSandoogh.Text;

                case financeType.Havaleh:
                    return txtDescInHavale.Text;

                default:
                    return "";
            }
        }

        /// <summary>
        /// Runs once from frmPay_Load, and the order of steps matters. The person table is filled
        /// before the selectors are bound. Presets are applied before the radio is checked.
        /// changeFinanceType runs before initRemainAccount because the latter writes to the label
        /// chosen by pageFinance. Errors are logged and rethrown so that frmPay_Load's catch closes
        /// the form.
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                // Fills the person table of orderDataSet, which both personBindingSource and
                // personBindingSource1 read from, so it must come before the Bind calls below.
                BELNOREL.ChapyarForms.UtilLib.PersonSelectorDataProvider.Fill(this.orderDataSet.person, -1, -1, -1);
                personClass pc = new personClass();
                pc.select(this.personID, false, false);
                // اگر شخص نامعین انتخاب شده باشد باید در لیست اشخاص باشد تا به عنوان انتخاب شده نمایش داده شود
                if (!pc.IS_VISIBLE)
                    BELNOREL.ChapyarForms.UtilLib.PersonSelectorDataProvider.EnsureVisible(this.orderDataSet.person, this.personID);

                // The bank account list for Havaleh is loaded only here, because initDataSource
                // loads nothing for that mode.
                cmxBankAccountInHavale.LoadDataSet(null, null, false);

                // ResetBindings(false) tells bound controls that the list values changed but the
                // schema did not.
                this.rtemcs = rtemc.getList();
                this.refTypeEnumManagerBindingSource.DataSource = rtemcs;
                this.refTypeEnumManagerBindingSource.ResetBindings(false);

                // Each selector gets its own binding source over the same table, so moving the
                // position in one does not move the other.
                cmxPersonInDaryaftPardakht.Bind(this.personBindingSource1);
                cmxPersonsInHavale.Bind(this.personBindingSource);
                // Contains lets typed text match anywhere in a sarfasl name, not only at its
                // start.
                this.cmxSarfaslInHazineDaramad.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;

                // Each radio is shown only if the user has normal access to the matching program
                // part; the check only sets visibility.
                rdbDaryaft.Visible = AuthorizationHelper.CheckAccess(programPartsEnum.DaryaftBtn, accessTypeEnum.NormalAccess);
                rdbPardakht.Visible = AuthorizationHelper.CheckAccess(programPartsEnum.PardakhtBtn, accessTypeEnum.NormalAccess);
                rdbHavale.Visible = AuthorizationHelper.CheckAccess(programPartsEnum.HavaleBtn, accessTypeEnum.NormalAccess);
                rdbBankToBank.Visible = AuthorizationHelper.CheckAccess(programPartsEnum.BankToBankBtn, accessTypeEnum.NormalAccess);
                rdbDaramad.Visible = AuthorizationHelper.CheckAccess(programPartsEnum.DaramadBtn, accessTypeEnum.NormalAccess);
                rdbHazine.Visible = AuthorizationHelper.CheckAccess(programPartsEnum.HazineBtn, accessTypeEnum.NormalAccess);
                rdbSandooghToBank.Visible = AuthorizationHelper.CheckAccess(programPartsEnum.SandooghToBankBtn, accessTypeEnum.NormalAccess);

                // unKnown (999) means the caller preset no finance type. In that case the default is
                // receive-from-person, and the preset amount and comment are not copied into the
                // fields.
                if (this.pageFinance != financeType.unKnown)
                {
                    // With a preset mode and disableThings set, both person selectors, the mode
                    // group and the receive/pay amount are locked, and the rest stays editable.
                    if (disableThings)
                    {
                        cmxPersonInDaryaftPardakht.Enabled = false;
                        cmxPersonsInHavale.Enabled = false;
                        gpxFinanceType.Enabled = false;
                        txtAmountInDaryaftPardakht.ReadOnly = true;
                    }
                    // The preset amount and comment go into the receive/pay box whatever mode was
                    // preset.
                    txtAmountInDaryaftPardakht.Text = overallAmount.ToString();
                    txtBabateInDaryaftPardakht.Text = comment;
                }
                else
                    this.pageFinance = financeType.PayToPerson;
                // Both selectors start on personID, which stays -1 when the caller set none.
                cmxPersonInDaryaftPardakht.SelectedValue = this.personID;
                cmxPersonsInHavale.SelectedValue = this.personID;

                // MinValue means the caller gave no date, so the server's clock is used rather
                // than the local one.
                if (transactionDate == DateTime.MinValue)
                {
                    transactionDate = dataBaseUtils.get_server_current_dateTime();
                }

                ucDatePicker1.SelectedDate = transactionDate;

                // Setting IsChecked raises ToggleStateChanged, so financeType_changed runs from
                // here, shows the matching group box and loads its lists.
                changeFinanceType(pageFinance);
                // The balance is computed only for modes that show one. It comes after
                // changeFinanceType so it writes to the label for the final pageFinance.
                if (pageFinance == financeType.PayToPerson || pageFinance == financeType.ThisIsDaryaft || pageFinance == financeType.Havaleh)
                    this.initRemainAccount(this.personID);
                // The print-receipt checkbox starts from the stored configuration.
                chxPrintResid.Checked = config.ALWAYS_PRINT_RESID;

                // Silent mode: the form submits at once during Load. If that did not end with
                // submitted true, the close is queued with BeginInvoke so that it runs after Load
                // returns.
                if (!showThisDialog)
                {
                    btnSubmit_Click(null, null);
                    if (!submitted)
                    {
                        BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
                // The column layout is applied by form name, the same key that the Ctrl+Alt+W
                // handler writes under.
                cmxPersonInDaryaftPardakht.ApplyAccessGroupColumns(this.Name);
                cmxPersonsInHavale.ApplyAccessGroupColumns(this.Name);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.chapYarForms, subErrors.InitializeForm, ex);
                throw;
            }
        }

        /// <summary>
        /// Checks the radio for finance: PayToPerson maps to rdbDaryaft and ThisIsDaryaft to
        /// rdbPardakht, matching the reverse mapping in financeType_changed. Values with no case,
        /// such as unKnown, leave every radio as it is.
        /// </summary>
        private void changeFinanceType(financeType finance)
        {
            switch (finance)
            {
                case financeType.PayToPerson:
                    rdbDaryaft.IsChecked = true;
                    break;

                case financeType.PayForHazine:
                    rdbHazine.IsChecked = true;
                    break;

                case financeType.ThisIsDaryaft:
                    rdbPardakht.IsChecked = true;
                    break;

                case financeType.PayForHazieDaramad:
                    rdbDaramad.IsChecked = true;
                    break;

                case financeType.BankToBank:
                    rdbBankToBank.IsChecked = true;
                    break;

                case financeType.SandooghToBank:
                    rdbSandooghToBank.IsChecked = true;
                    break;

                case financeType.Havaleh:
                    rdbHavale.IsChecked = true;
                    break;
            }
        }

        /// <summary>
        /// Reloads the pick lists for mode finance on every mode change. Both sarfasl cases look up
        /// the mode's default sarfasl code, load its children and put a placeholder with ID -1
        /// first, which the submit check treats as no selection. The bank cases refill both
        /// bank/cash selectors, with list arguments that differ only for the right-hand one. Other
        /// modes load nothing here.
        /// </summary>
        private void initDataSource(financeType finance)
        {
            sarfaslClass sc = new sarfaslClass();
            SqlDataReader sdrSarFasl = null;
            switch (finance)
            {
                case financeType.PayForHazine:
                    try
                    {
                        // selectBySarfaslCode runs first because the child query below reads sc's
                        // COL_CODE, MOEIN_CODE and TAFZILI_CODE.
                        string myDefaultSarfaslCode = DefaultSarfasl.GetSarfaslCode(sarfasls.Hazine);
                        sc.selectBySarfaslCode(myDefaultSarfaslCode, false);
                        sc.openConnection();
                        sdrSarFasl = sc.selectSpecificChildren(sc.COL_CODE, sc.MOEIN_CODE, sc.TAFZILI_CODE, "", "", true);
                        scs = new BindingList<sarfaslClass>(sc.getList(sdrSarFasl));
                        // Index 0 holds the ID -1 entry so the drop-down has a no-choice row,
                        // which financeType_changed selects on each switch.
                        scs.Insert(0, new sarfaslClass() { ID = -1, NAME = "[نامعین]" });
                        sarfaslClassBindingSource.DataSource = scs;

                    }
                    finally
                    {
                        // Closed in finally so the connection is released even when the query or
                        // list building throws; the exception still propagates to the caller.
                        sc.closeConnection();
                    }
                    break;

                case financeType.PayForHazieDaramad:
                    try
                    {
                        string myDefaultSarfaslCode = DefaultSarfasl.GetSarfaslCode(sarfasls.Daramad);
                        sc.selectBySarfaslCode(myDefaultSarfaslCode, false);
                        sc.openConnection();
                        sdrSarFasl = sc.selectSpecificChildren(sc.COL_CODE, sc.MOEIN_CODE, sc.TAFZILI_CODE, "", "", true);
                        scs = new BindingList<sarfaslClass>(sc.getList(sdrSarFasl));
                        scs.Insert(0, new sarfaslClass() { ID = -1, NAME = "[نامعین]" });
                        sarfaslClassBindingSource.DataSource = scs;

                    }
                    finally
                    {
                        sc.closeConnection();
                    }
                    break;

                case financeType.BankToBank:
                    cmxBankSandooghRight.LoadDataSet(2, null);
                    cmxbankSandoghLeft.LoadDataSet(1, null);

                    break;

                case financeType.SandooghToBank:
                    cmxBankSandooghRight.LoadDataSet(3, null);
                    cmxbankSandoghLeft.LoadDataSet(1, null);
                    break;
            }
        }

        /// <summary>
        /// Prints a receipt only for PayToPerson and ThisIsDaryaft. It reloads the header to find
        /// its person and passes that person's sarfasl code.
        /// </summary>
        private void printResid(int _transactionID)
        {
            if (pageFinance == financeType.PayToPerson || pageFinance == financeType.ThisIsDaryaft)
            {
                transactionSanadClass transRecord = new transactionSanadClass();
                transRecord.select(_transactionID, true);
                UtilLib.ReportProvider.preparePrintResid(_transactionID, new List<string> { transRecord.PERSON.SARFASL_CODE }, transRecord.PERSON_ID);
            }
        }

        /// <summary>
        /// After a successful submit, resets all four amount boxes to 0 and all four descriptions
        /// whatever the mode, then focuses the amount box of the current mode.
        /// </summary>
        private void clearForm()
        {
            txtAmountInBankSandoogh.Text = "0";
            txtAmountInDaryaftPardakht.Text = "0";
            txtAmountInHavaleh.Text = "0";
            txtAmountInHazineDaramad.Text = "0";
            txtDescInBankSandoogh.Text = "";
            txtDescInHavale.Text = "";
            txtDescInHazineDaramad.Text = "";
            txtBabateInDaryaftPardakht.Text = "";
            FocusOnAmountControl();
        }

        /// <summary>
        /// Adds or removes the same set of handlers. It is called with true from the constructor
        /// and false from frmPay_FormClosed, so the two lists must stay in step or a handler stays
        /// attached.
        /// </summary>
        private void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                this.rdbPardakht.ToggleStateChanged += new StateChangedEventHandler(this.financeType_changed);
                this.rdbDaramad.ToggleStateChanged += new StateChangedEventHandler(this.financeType_changed);
                this.rdbHavale.ToggleStateChanged += new StateChangedEventHandler(this.financeType_changed);
                this.rdbSandooghToBank.ToggleStateChanged += new StateChangedEventHandler(this.financeType_changed);
                this.rdbBankToBank.ToggleStateChanged += new StateChangedEventHandler(this.financeType_changed);
                this.rdbHazine.ToggleStateChanged += new StateChangedEventHandler(this.financeType_changed);
                this.rdbDaryaft.ToggleStateChanged += new StateChangedEventHandler(this.financeType_changed);

                this.cmxPersonInDaryaftPardakht.SelectedValueChanged += new EventHandler(this.cmxPersonInDaryaftPardakht_SelectedValueChanged);
                this.lblAccount.Click += new EventHandler(this.lblAccount_Click);
                this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
                this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);

                this.cmxPersonsInHavale.SelectedValueChanged += new EventHandler(this.cmxPersonsInHavale_SelectedValueChanged);
                this.lblHavaelRemainAccount.Click += new EventHandler(this.lblHavaelRemainAccount_Click);

                this.FormClosed += new FormClosedEventHandler(this.frmPay_FormClosed);
                this.Load += new EventHandler(this.frmPay_Load);
                this.KeyDown += new KeyEventHandler(this.frmPay_KeyDown);
            }
            else
            {
                this.rdbPardakht.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);
                this.rdbDaramad.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);
                this.rdbHavale.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);
                this.rdbSandooghToBank.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);
                this.rdbBankToBank.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);
                this.rdbHazine.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);
                this.rdbDaryaft.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);

                this.cmxPersonInDaryaftPardakht.SelectedValueChanged -= new EventHandler(this.cmxPersonInDaryaftPardakht_SelectedValueChanged);
                this.lblAccount.Click -= new EventHandler(this.lblAccount_Click);
                this.btnCancel.Click -= new EventHandler(this.btnCancel_Click);
                this.btnSubmit.Click -= new EventHandler(this.btnSubmit_Click);

                this.cmxPersonsInHavale.SelectedValueChanged -= new EventHandler(this.cmxPersonsInHavale_SelectedValueChanged);
                this.lblHavaelRemainAccount.Click -= new EventHandler(this.lblHavaelRemainAccount_Click);

                this.FormClosed -= new FormClosedEventHandler(this.frmPay_FormClosed);
                this.Load -= new EventHandler(this.frmPay_Load);
                this.KeyDown -= new KeyEventHandler(this.frmPay_KeyDown);
            }
        }

        /// <summary>
        /// Shows the balance of person pID in the label of the current mode. A pID of 0 or less, or
        /// a refType of ORDER, skips the queries and leaves remAccount at 0, which shows 0 in
        /// black. A positive balance is green with one suffix, a negative one red with the other,
        /// and zero black with none.
        /// </summary>
        private void initRemainAccount(int pID)
        {
            try
            {
                decimal remAccount = 0;
                decimal unfinishedOrders = 0;
                decimal overall = 0;
                string remText;
                Color color;
                string s;
                if (pID > 0)
                {
                    personClass person = new personClass();
                    transactionSanad_listClass transItem = new transactionSanad_listClass();

                    // Suppress runs these reads outside any ambient transaction, so they do not
                    // join one that is already open.
                    using (TransactionScope scope = dataBaseUtils.getTransaction(TransactionScopeOption.Suppress))
                    {
                        person.select(pID, false);
                        if (refType != refTypeEnum.ORDER)
                        {
                            remAccount = transItem.getOverall(person.BothSarfaslCodeString);
                            unfinishedOrders = transItem.getOverallForUnDoneOrders(person.BothSarfaslCodeString);
                        }
                    }

                    overall = remAccount - unfinishedOrders;
                }

                remText = "";
                color = System.Drawing.Color.Black;
                if (remAccount > 0)
                {
                    color = System.Drawing.Color.Green;
                    remText = "بستانکار";
                }
                else if (remAccount < 0)
                {
                    color = System.Drawing.Color.Red;
                    remText = "بدهکار";
                }
                else
                {
                    color = System.Drawing.Color.Black;
                    remText = "";
                }

                // Math.Abs drops the sign because colour and suffix carry it. Example: remAccount
                // -1500 gives red, the second suffix and the money text for 1500.
                s = toolsSpace.tools.numberToMoney(Math.Abs(remAccount).ToString()) + " " + remText;
                // Only the label for pageFinance is updated, and in any other mode the result is
                // discarded, so pageFinance must be set before this is called.
                if (pageFinance == financeType.PayToPerson || pageFinance == financeType.ThisIsDaryaft)
                {
                    lblAccount.ForeColor = color;
                    lblAccount.Text = s;
                    daryaftPardakhtRemainAccount = remAccount;
                }
                else if (pageFinance == financeType.Havaleh)
                {
                    lblHavaelRemainAccount.ForeColor = color;
                    lblHavaelRemainAccount.Text = s;
                    havaleRemainAccount = remAccount;
                }
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.chapYarForms, subErrors.frmPayInitRemainAccount, ex);
                throw ex;
            }
        }

        #region Form Events
        /// <summary>
        /// Closes at once unless the user has both normal and add access to new transactions. The
        /// close goes through BeginInvoke so that it runs after Load returns.
        /// </summary>
        private void frmPay_Load(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.NewTransaction_Set, accessTypeEnum.NormalAccess, true) ||
                    !AuthorizationHelper.CheckAccess(programPartsEnum.NewTransaction_Set, accessTypeEnum.add))
                {
                    BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
                config.select(false, true);
                int defGroupID = ChapyarBT.ConfigWrapper.Instance.DefaultPayCommentGroupID;
                // Uses the configured comment group, or -1 when that value is not positive.
                this.txtBabateInDaryaftPardakht.DefaultGroupId = defGroupID > 0 ? defGroupID : -1;

                InitializeForm();
            }
            catch (Exception ex)
            {
                // (-2,-2) lets a caller see that the form failed during load.
                tID = new Tuple<int, long>(-2, -2);
                ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.chapYarForms, subErrors.frmPayLoad, ex, true, "", false);
                BeginInvoke(new MethodInvoker(this.Close));
            }
        }
        /// <summary>
        /// Hides all four group boxes, then reveals the one for the checked radio and sets
        /// pageFinance and the print option. For the two sarfasl modes it also resets the selection
        /// to the -1 entry. It reads the radios' current state rather than sender, so a call raised
        /// by a radio being unchecked gives the same result as the call from the newly checked one.
        /// initDataSource then reloads that mode's lists.
        /// </summary>
        private void financeType_changed(object sender, StateChangedEventArgs args)
        {
            this.gpxBakSandoogh.Visible = this.gpxHazineDaramad.Visible = this.gpxDaryaftPardakht.Visible = this.gpxHavale.Visible = false;
            if (rdbDaryaft.IsChecked)
            {
                this.gpxDaryaftPardakht.Visible = true;
                this.gpxDaryaftPardakht.Text = "دریافت از";
                this.gpxDaryaftPardakht.ForeColor = System.Drawing.Color.Green;
                pageFinance = financeType.PayToPerson;
                chxPrintResid.Visible = true;
            }
            else if (rdbPardakht.IsChecked)
            {
                this.gpxDaryaftPardakht.Visible = true;
                this.gpxDaryaftPardakht.Text = "پرداخت به";
                this.gpxDaryaftPardakht.ForeColor = System.Drawing.Color.Red;
                pageFinance = financeType.ThisIsDaryaft;
                chxPrintResid.Visible = true;
            }
            else if (rdbHazine.IsChecked)
            {
                this.gpxHazineDaramad.Visible = true;
                this.gpxHazineDaramad.Text = "هزینه";
                this.gpxHazineDaramad.ForeColor = System.Drawing.Color.Red;
                // Puts the sarfasl choice back on the placeholder so that a choice made in the
                // other sarfasl mode is not carried over.
                cmxSarfaslInHazineDaramad.SelectedValue = -1;
                pageFinance = financeType.PayForHazine;
                chxPrintResid.Visible = false;
            }
            else if (rdbDaramad.IsChecked)
            {
                this.gpxHazineDaramad.Visible = true;
                this.gpxHazineDaramad.Text = "درآمد";
                this.gpxHazineDaramad.ForeColor = System.Drawing.Color.Green;
                cmxSarfaslInHazineDaramad.SelectedValue = -1;
                pageFinance = financeType.PayForHazieDaramad;
                chxPrintResid.Visible = false;
            }
            else if (rdbBankToBank.IsChecked)
            {
                this.gpxBakSandoogh.Visible = true;
                this.gpxHazineDaramad.Text = "بانک به بانک/صندوق";
                this.gpxHazineDaramad.ForeColor = Color.Blue;
                lblBankSandooghRight.Text = "بانک:";
                pageFinance = financeType.BankToBank;
                chxPrintResid.Visible = false;
            }
            else if (rdbSandooghToBank.IsChecked)
            {
                this.gpxBakSandoogh.Visible = true;
                this.gpxHazineDaramad.Text = "صندوق به بانک/صندوق";
                this.gpxHazineDaramad.ForeColor = System.Drawing.Color.Indigo;
                lblBankSandooghRight.Text = "صندوق:";
                pageFinance = financeType.SandooghToBank;
                chxPrintResid.Visible = false;
            }
            else if (rdbHavale.IsChecked)
            {
                this.gpxHavale.Visible = true;
                this.gpxHazineDaramad.Text = "حواله";
                this.gpxHazineDaramad.ForeColor = System.Drawing.Color.Black;
                pageFinance = financeType.Havaleh;
                chxPrintResid.Visible = false;
            }
            initDataSource(pageFinance);
        }

        /// <summary>
        /// Leaves submitted false, so a caller reading it after the form closes sees no entry from
        /// this click.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.submitted = false;
            this.Close();
        }

        /// <summary>
        /// Validates the current mode's fields and opens frmPayType with them. If that dialog is
        /// submitted, it writes the header, cheques and lines in one TransactionScope. After
        /// success it notifies, optionally opens attachments, prints, resets state and refreshes
        /// the balance, and any failure sets tID to (-2,-2).
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            int pID;
            // A description over 1000 characters stops the submit before any dialog opens.
            if (GetDescription(pageFinance).Length > 1000)
            {
                tools.showMessageBox("خطا", "متن توضیح حداکثر ۱۰۰۰ کاراکتر می‌تواند باشد\r\nتعداد کاراکتر متن توضیح شما: " + GetDescription(pageFinance).Length);
                return;
            }
            // frmPayType is disposed when this block ends, after all of its results have been
            // read.
            using (frmPayType myFrmPayType = new frmPayType(OrderType))
            {
                string desc = "";
                try
                {
                    myFrmPayType.finance = this.pageFinance;

                    // Stays -1 in the sarfasl and bank modes, so the header insert gets no person
                    // for them.
                    int intPersonID = -1;

                    switch (pageFinance)
                    {
                        case financeType.PayForHazine:
                            // A null selection counts as the placeholder -1 and stops the submit
                            // with a message.
                            if ((int)(cmxSarfaslInHazineDaramad.SelectedValue ?? -1) == -1)
                            {
                                tools.showMessageBox("خطا", "مشخص کردن سرفصل هزینه یا درآمد اجباری است");
                                return;
                            }
                            myFrmPayType.overallAmount = txtAmountInHazineDaramad.decimal_number;
                            myFrmPayType.refName = "هزینه";
                            myFrmPayType.HazineOrDaramadSarFaslCode = (int)(cmxSarfaslInHazineDaramad.SelectedValue);
                            myFrmPayType.isDaryafti = false;
                            desc = txtDescInHazineDaramad.Text;
                            // refID is filled from the selection only when the caller did not
                            // preset one; a preset refID and refType pass through unchanged.
                            if (refID == -1)
                            {
                                this.refID = (int)(cmxSarfaslInHazineDaramad.SelectedValue);
                                this.refType = refTypeEnum.HAZINE;
                            }
                            break;

                        case financeType.PayForHazieDaramad:
                            if ((int)(cmxSarfaslInHazineDaramad.SelectedValue ?? -1) == -1)
                            {
                                tools.showMessageBox("خطا", "مشخص کردن سرفصل هزینه یا درآمد اجباری است");
                                return;
                            }
                            myFrmPayType.overallAmount = txtAmountInHazineDaramad.decimal_number;
                            myFrmPayType.refName = "درآمد";
                            myFrmPayType.HazineOrDaramadSarFaslCode = (int)(cmxSarfaslInHazineDaramad.SelectedValue);
                            desc = txtDescInHazineDaramad.Text;
                            if (refID == -1)
                            {
                                this.refID = (int)(cmxSarfaslInHazineDaramad.SelectedValue);
                                this.refType = refTypeEnum.HAZINE;
                            }
                            break;

                        case financeType.PayToPerson:
                            if ((int)(cmxPersonInDaryaftPardakht.SelectedValue ?? -1) == -1)
                            {
                                tools.showMessageBox("خطا", "مشخص کردن فرد مورد نظر اجباری است");
                                return;
                            }
                            myFrmPayType.overallAmount = txtAmountInDaryaftPardakht.decimal_number;
                            myFrmPayType.refName = "دریافت از";
                            myFrmPayType.personID = pID = (int)cmxPersonInDaryaftPardakht.SelectedValue;
                            intPersonID = pID;
                            myFrmPayType.isDaryafti = true;
                            // The prefix is added only when the user typed something, so an empty
                            // box gives an empty desc.
                            desc = (txtBabateInDaryaftPardakht.Text != "" ? "دریافت بابت: " + txtBabateInDaryaftPardakht.Text : "");
                            if (refID == -1)
                            {
                                this.refID = (int)cmxPersonInDaryaftPardakht.SelectedValue;
                                this.refType = refTypeEnum.PERSON;
                            }
                            break;

                        case financeType.ThisIsDaryaft:
                            if ((int)(cmxPersonInDaryaftPardakht.SelectedValue ?? -1) == -1)
                            { tools.showMessageBox("خطا", "مشخص کردن فرد مورد نظر اجباری است"); return; }
                            myFrmPayType.overallAmount = txtAmountInDaryaftPardakht.decimal_number;
                            myFrmPayType.refName = "پرداخت به";
                            myFrmPayType.personID = pID = (int)cmxPersonInDaryaftPardakht.SelectedValue;
                            intPersonID = pID;
                            myFrmPayType.isDaryafti = false;
                            desc = (txtBabateInDaryaftPardakht.Text != "" ? "پرداخت بابت: " + txtBabateInDaryaftPardakht.Text : "");
                            if (refID == -1)
                            {
                                this.refID = (int)(cmxPersonInDaryaftPardakht.SelectedValue);
                                this.refType = refTypeEnum.PERSON;
                            }
                            break;

                        case financeType.BankToBank:
                            if ((int)(cmxbankSandoghLeft.SelectedValue ?? -1) == -1 || (int)(cmxBankSandooghRight.SelectedValue ?? -1) == -1)
                            {
                                tools.showMessageBox("خطا", "مشخص کردن بانک و صندوق مورد نظر اجباری است");
                                return;
                            }
                            myFrmPayType.overallAmount = txtAmountInBankSandoogh.decimal_number;
                            myFrmPayType.refName = "بانک به بانک/صندوق";
                            // IDRight and IDLeft come from the selected bankSandoogh objects, and
                            // IS_BANK tells frmPayType whether the left side is a bank.
                            myFrmPayType.IDRight = ((bankSandoogh)cmxBankSandooghRight.SelectedObject).bankOrSandooghID;
                            myFrmPayType.isBankLeft = ((bankSandoogh)cmxbankSandoghLeft.SelectedObject).IS_BANK;
                            myFrmPayType.IDLeft = ((bankSandoogh)cmxbankSandoghLeft.SelectedObject).bankOrSandooghID;
                            myFrmPayType.isDaryafti = false;
                            desc = txtDescInBankSandoogh.Text;
                            if (refID == -1)
                            {
                                this.refID = ((bankSandoogh)cmxBankSandooghRight.SelectedObject).bankOrSandooghID;
                                this.refType = refTypeEnum.BANK;
                            }
                            break;

                        case financeType.SandooghToBank:
                            if ((int)(cmxbankSandoghLeft.SelectedValue ?? -1) == -1 || (int)(cmxBankSandooghRight.SelectedValue ?? -1) == -1)
                            {
                                tools.showMessageBox("خطا", "مشخص کردن بانک و صندوق مورد نظر اجباری است");
                                return;
                            }
                            myFrmPayType.overallAmount = txtAmountInBankSandoogh.decimal_number;
                            myFrmPayType.refName = "صندوق به بانک/صندوق";
                            myFrmPayType.IDRight = ((bankSandoogh)cmxBankSandooghRight.SelectedObject).bankOrSandooghID;
                            myFrmPayType.isBankLeft = ((bankSandoogh)cmxbankSandoghLeft.SelectedObject).IS_BANK;
                            myFrmPayType.IDLeft = ((bankSandoogh)cmxbankSandoghLeft.SelectedObject).bankOrSandooghID;
                            desc = txtDescInBankSandoogh.Text;
                            if (refID == -1)
                            {
                                this.refID = ((bankSandoogh)cmxBankSandooghRight.SelectedObject).bankOrSandooghID;
                                this.refType = refTypeEnum.SANDOOGH;
                            }
                            break;

                        case financeType.Havaleh:
                            // Havaleh needs both a person and a bank account. refID becomes the
                            // account with refType BANK, while the person reaches the header
                            // through intPersonID.
                            if ((int)(cmxPersonsInHavale.SelectedValue ?? -1) == -1 || (int)(cmxBankAccountInHavale.SelectedValue ?? -1) == -1)
                            {
                                tools.showMessageBox("خطا", "مشخص کردن فرد و بانک مورد نظر اجباری است");
                                return;
                            }
                            myFrmPayType.overallAmount = txtAmountInHavaleh.decimal_number;
                            myFrmPayType.refName = "حواله";
                            myFrmPayType.personID = pID = (int)cmxPersonsInHavale.SelectedValue;
                            intPersonID = pID;
                            myFrmPayType.accountID = (int)cmxBankAccountInHavale.SelectedValue;
                            desc = txtDescInHavale.Text;
                            if (refID == -1)
                            {
                                this.refID = (int)(cmxBankAccountInHavale.SelectedValue);
                                this.refType = refTypeEnum.BANK;
                            }
                            break;
                    }

                    // The memo and date are only starting values; the desc and entryDate read back
                    // from the dialog below are what gets stored.
                    myFrmPayType.memoFromPrevPage = desc;
                    myFrmPayType.dateFromPrevPage = this.ucDatePicker1.SelectedDate.Value;
                    myFrmPayType.ShowDialog();

                    // Thrown into the outer catch, which logs the error, sets tID to (-2,-2) and
                    // closes the form.
                    if (myFrmPayType.hasError)
                        throw new Exception("خطا در تراکنش، دوباره امتحان کنید");

                    if (myFrmPayType.submitted)
                    {
                        bool resultOk = false;
                        try
                        {
                            // Everything in this block commits together. If an insert throws or
                            // the code returns before Complete, the scope is disposed without
                            // Complete and its work is not committed.
                            using (TransactionScope scope = dataBaseUtils.getTransaction(TransactionScopeOption.Required))
                            {
                                desc = myFrmPayType.desc;
                                DateTime entryDate = myFrmPayType.entryDate;

                                var myTransactionList = myFrmPayType.transactionList;
                                // Entries that carry a cheque, or a line that references one, are
                                // refused while the current database awaits a permanent year
                                // conclusion. Returning here leaves the scope uncompleted and
                                // submitted unchanged.
                                if (AccYearConclusionHelper.IsCurrentDbPendingPermanentConclusion()
                                    && myTransactionList.Any(x => x.CHEQUE != null || x.REF_TYPE == refTypeEnum.CHEQUE))
                                {
                                    tools.showMessageBox("خطا", "در سال مالی موقت بسته شده امکان ثبت پرداخت یا دریافت چکی وجود ندارد.");
                                    return;
                                }
                                transactionSanadClass ts = new transactionSanadClass();

                                // A new header is inserted, and its key pair stored in tID, when
                                // none exists yet or the chosen date differs from transactionDate.
                                // Otherwise the existing header keeps its row and only its
                                // description is rewritten.
                                if (tID.Item1 == -1 || transactionDate != entryDate)
                                {
                                    tID = ts.insert(intPersonID, refID, refType, desc, entryDate);
                                }
                                else
                                {
                                    ts.updateColumnRelateToColumn(transactionSanadEnum.description.ToString(), transactionSanadEnum.ID.ToString(), desc, tID.Item1);
                                }

                                //ثبت تراکنش
                                foreach (ChapyarBT.BUS.transactionSanad_listClass item in myTransactionList)
                                {
                                    // A line with a cheque first updates or creates the cheque
                                    // record, so that REF_ID can point at a new cheque before the
                                    // line itself is inserted.
                                    if (item.CHEQUE != null)
                                    {
                                        //خرج چک
                                        if (item.CHEQUE.ID > 0)
                                        {
                                            chequeLogsClass log = new chequeLogsClass();
                                            // An existing cheque moves to Kharj only when its line
                                            // description contains the marker text. Its kharj
                                            // reference becomes the person in ThisIsDaryaft mode
                                            // and the selected sarfasl value otherwise.
                                            if (item.DESCRIPTION.Contains("چک خرج"))
                                            {
                                                int l = log.insert(item.CHEQUE.ID, ChequeStatus.Kharj, intPersonID, refTypeEnum.PERSON, "خرج چک", false, item.CHEQUE.LAST_LOG_ID, tID.Item1);
                                                item.CHEQUE.updatekharjID(item.CHEQUE.ID, pageFinance == financeType.ThisIsDaryaft ? intPersonID : Convert.ToInt32(cmxSarfaslInHazineDaramad.SelectedValue));
                                                item.CHEQUE.updateLastLogID(item.CHEQUE.ID, l);
                                                item.CHEQUE.updateChequeState(item.CHEQUE.ID, ChequeStatus.Kharj);
                                                item.CHEQUE.updateColumn(item.CHEQUE.ID, ChequeEnum.CHEQUE_NATURE.ToString(), pageFinance == financeType.ThisIsDaryaft ? 2 : 4);
                                            }
                                        }
                                        else
                                        {
                                            //ثبت چک
                                            item.CHEQUE.ID = item.CHEQUE.insert(item.CHEQUE.SERIAL, item.CHEQUE.ENTRY_DATE, item.CHEQUE.CHEQUE_DATE, item.CHEQUE.PERSON_ID, item.CHEQUE.IS_DARYAFTI,
                                                                                    item.CHEQUE.PRICE, item.CHEQUE.ACCOUNT_ID,
                                                                item.CHEQUE.BANK_ID, item.CHEQUE.BANK_ACCOUNT_NO, item.CHEQUE.BANK_BRANCH, item.CHEQUE.IS_DELETE, item.CHEQUE.STATUS,
                                                                item.CHEQUE.DESCRIPTION, item.CHEQUE.CASH_ID, item.CHEQUE.POSHT_NOMRE, item.CHEQUE.KHARJ_REF
                                                                , item.CHEQUE.ENTRY_SARFASL_CODE, item.FINANCE_TYPE, item.CHEQUE.CHEQUE_BAND_ID,
                                                item.CHEQUE.CHEQUE_SET_ID, false, item.CHEQUE.SAYAD_ID);
                                            // A line that refers to a cheque must carry the new
                                            // cheque ID, which exists only after the insert above.
                                            if (item.REF_TYPE == refTypeEnum.CHEQUE)
                                                item.REF_ID = item.CHEQUE.ID;

                                            chequeLogsClass logCheque = new chequeLogsClass();

                                            // Every new cheque gets a registration log entry tied
                                            // to header tID.Item1, and its last-log pointer is
                                            // moved to that entry.
                                            int l = logCheque.insert(item.CHEQUE.ID, ChequeStatus.SabtDarSystem, item.CHEQUE.ID, refTypeEnum.CHEQUE, "ثبت چک به شماره " + (item.CHEQUE.ID).ToString(), false, -1, tID.Item1);

                                            item.CHEQUE.updateLastLogID(item.CHEQUE.ID, l);

                                            //اعمال تغییرات در دسته چک در صورت پرداخت با چک
                                            if (!item.CHEQUE.IS_DARYAFTI)
                                            {
                                                //اعمال تغییرات در دسته چک در صورت پرداخت با چک
                                                chequeSetClass cs = new chequeSetClass();
                                                // A cheque that is not IS_DARYAFTI marks its
                                                // cheque-set entry as used and links it to the new
                                                // cheque.
                                                cs.updateColumn(item.CHEQUE.CHEQUE_SET_ID, chequeSetEnum.isUsed.ToString(), true);
                                                cs.updateColumn(item.CHEQUE.CHEQUE_SET_ID, chequeSetEnum.chequeID.ToString(), item.CHEQUE.ID);
                                            }

                                            //قرار دادن چک در جعبه وصول در صورت پرداخت بانک به بانک
                                            if (pageFinance == financeType.BankToBank)
                                            {
                                                // In BankToBank mode, a new cheque also gets a
                                                // second log entry that puts it straight into the
                                                // Vosool state.
                                                l = logCheque.insert(item.CHEQUE.ID, ChequeStatus.Vosool, item.CHEQUE.ACCOUNT_ID, refTypeEnum.BANK, "وصول آنی چک بانک به بانک", false, item.CHEQUE.LAST_LOG_ID, tID.Item1);

                                                item.CHEQUE.updateLastLogID(item.CHEQUE.ID, l);
                                                item.CHEQUE.updateChequeState(item.CHEQUE.ID, ChequeStatus.Vosool);
                                            }

                                            //ارسال پیام کوتاه چک
                                            if (item.CHEQUE.ID != -1)
                                            {
                                                // sendChequeSMS gets 1 or 0 from the cheque's
                                                // SEND_SMS flag.
                                                smsMessageClass sms = new smsMessageClass();
                                                sms.sendChequeSMS(item.CHEQUE.ID, item.CHEQUE.SEND_SMS ? 1 : 0);
                                            }
                                        }
                                    }

                                    // Every line is inserted under header tID.Item1 with the
                                    // BEDEHKAR, BESTANKAR, reference and finance type that
                                    // frmPayType prepared.
                                    int m = item.insert(tID.Item1, item.COL_CODE, item.MOEIN_CODE, item.TAFZILI_CODE, item.SARFASL_CODE, item.BEDEHKAR, item.BESTANKAR, item.REF_ID, item.REF_TYPE, item.DESCRIPTION, item.FINANCE_TYPE, false);
                                }

                                // When the caller passed an order reference, the order's
                                // settlement is updated inside the same scope.
                                if (refType == refTypeEnum.ORDER)
                                {
                                    orderClass.NewEmptyClass.UpdateTasvye(refID, -1);
                                }

                                // resultOk is set only after Complete, so the success steps below
                                // run only when the scope reached its end.
                                scope.Complete();
                                resultOk = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Inner failure: logs the error, marks tID as (-2,-2) and returns
                            // without closing the form, unlike the outer catch.
                            tID = new Tuple<int, long>(-2, -2);
                            tools.showMessageBox("خطا", "خطا در روند ثبت تراکنش \r\n این تراکنش را حذف کنید \r\n لطفا بعد از رفع مشکل دوباره امتحان کنید");
                            BELNOREL.ExceptionManager.ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.chapYarForms, subErrors.frmPayBtnSubmitTransaction, ex, true, "", false);
                            return;
                        }

                        if (resultOk)
                        {
                            this.submitted = true;
                            // The message shows tID.Item2, tID.Item1 and the payment kinds that
                            // frmPayType collected.
                            tools.showMessageBox("پیام", string.Format("تراکنش مالی به شماره سند {0} و شماره اتوماتیک {1} به صورت «", this.tID.Item2, this.tID.Item1) + myFrmPayType.PayTypeStrs + "» به ثبت رسید");
                            // When the user asked to attach files, the attachment form opens
                            // against the new header as a TRANSACTION reference.
                            if (myFrmPayType.Attach)
                            {
                                frmManageAttachments frmAttachment = new frmManageAttachments();
                                frmAttachment._refID = tID.Item1;
                                frmAttachment._refType = refTypeEnum.TRANSACTION;
                                frmAttachment.ShowDialog();
                            }

                            // The close is queued with BeginInvoke, so the SMS and receipt steps
                            // below still run first.
                            if (closeAfterSubmit)
                                BeginInvoke(new MethodInvoker(this.Close));
                            // Reset so that the next submit takes refID from the new selection;
                            // refType keeps its value.
                            refID = -1;

                            this.clearForm();
                        }
                    }
                    else
                    {
                        // Dialog cancelled: the reference chosen for this attempt is dropped so
                        // the next attempt derives it again.
                        refID = -1;
                        refType = refTypeEnum.NONE;
                        intPersonID = -1;
                    }
                }
                catch (Exception ex)
                {
                    // Outer failure, including a hasError dialog: logs and closes the form. With
                    // tID at (-2,-2), the post-commit block below is skipped.
                    tID = new Tuple<int, long>(-2, -2);
                    tools.showMessageBox("خطا", "خطا در روند ثبت تراکنش \r\n این تراکنش را حذف کنید \r\n لطفا بعد از رفع مشکل دوباره امتحان کنید");
                    ErrorManager.writeError(classEnum.chapYarForms, subErrors.frmPayBtnSubmit, ex, true);
                    Close();
                }

                // Post-commit work runs only with a real header key and submitted true: the pay
                // SMS, an optional receipt, and then, if the form stays open, a reset of tID and a
                // balance refresh.
                if (tID.Item1 > 0 && submitted)
                {
                    smsMessageClass sms = new smsMessageClass();
                    sms.sendPaySMS(myFrmPayType.personID, pageFinance, myFrmPayType.overallAmount, desc);

                    if (chxPrintResid.Checked)
                        printResid(this.tID.Item1);

                    if (!closeAfterSubmit)
                    {
                        // Back to (-1,-1) so that the next submit inserts a new header instead of
                        // rewriting this one.
                        tID = new Tuple<int, long>(-1, -1);

                        switch (pageFinance)
                        {
                            case financeType.PayToPerson:
                            case financeType.ThisIsDaryaft:
                                // Only the two person modes have their balance refreshed after a
                                // submit; Havaleh keeps the label it showed before.
                                initRemainAccount(myFrmPayType.personID);
                                break;

                            default:
                                break;
                        }
                    }
                }
            }
            // Reached only when no early return fired; validation failures and the inner catch
            // return before this line.
            FocusOnAmountControl();
        }

        /// <summary>
        /// Focuses the amount box of whichever radio is checked; with no radio checked, nothing
        /// gets focus.
        /// </summary>
        private void FocusOnAmountControl()
        {
            if (rdbDaryaft.IsChecked)
                txtAmountInDaryaftPardakht.Focus();
            else if (rdbSandooghToBank.IsChecked)
                txtAmountInBankSandoogh.Focus();
            else if (rdbHavale.IsChecked)
                txtAmountInHavaleh.Focus();
            else if (rdbHazine.IsChecked)
                txtAmountInHazineDaramad.Focus();
            else if (rdbBankToBank.IsChecked)
            {
                txtAmountInBankSandoogh.Focus();
            }
            else if (rdbPardakht.IsChecked)
            {
                txtAmountInDaryaftPardakht.Focus();
            }
            else if (rdbDaramad.IsChecked)
            {
                txtAmountInHazineDaramad.Focus();
            }
        }
        /// <summary>
        /// Disposes config and removes every handler SubscribeEvents added. A failure is logged and
        /// a close is queued.
        /// </summary>
        private void frmPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                config.Dispose();
                this.SubscribeEvents(false);
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.chapYarForms, subErrors.frmPayFormClosed, ex, true);
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
        }
        /// <summary>
        /// The form has KeyPreview set, so these shortcuts fire whichever child has focus. Each one
        /// checks its exact modifier set, so for example Ctrl+Shift+Alt+W does nothing.
        /// </summary>
        private void frmPay_KeyDown(object sender, KeyEventArgs e)
        {
            //  انتخاب ستون های مورد نظر در کارب فعلی ctrl + alt + w
            if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                // Stores the person grid's current columns under this form's name, the key
                // ApplyAccessGroupColumns reads in InitializeForm.
                BELNOREL.ChapyarBT.BUS.accessGroupUtils.writeColumnsData(this.Name, cmxPersonInDaryaftPardakht.EditorControl, "امور مالی", "افراد");
            }
            else if (e.KeyCode == Keys.M && !e.Shift && e.Alt && e.Control)
            {
                designMode = !designMode;
            }
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Control && !e.Shift)
            {
                if (rdbDaramad.IsChecked || rdbHazine.IsChecked)
                {
                    // Typed text that was never confirmed as a selection is matched against scs by
                    // exact name. No match selects -1, so the submit then stops and asks for a
                    // sarfasl.
                    var selectedItem = scs.FirstOrDefault(s => s.NAME == (cmxSarfaslInHazineDaramad?.Text ?? ""));
                    if (selectedItem != null)
                        cmxSarfaslInHazineDaramad.SelectedValue = selectedItem.ID;
                    else
                        cmxSarfaslInHazineDaramad.SelectedValue = -1;
                }

                // PerformClick goes through btnSubmit's Click handler, the same path as a mouse
                // click.
                btnSubmit.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                btnCancel.PerformClick();
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// A null selection is ignored. Otherwise the balance is recomputed, and initRemainAccount
        /// shows it only if pageFinance is Havaleh.
        /// </summary>
        private void cmxPersonsInHavale_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmxPersonsInHavale.SelectedValue == null)
                return;
            initRemainAccount((int)cmxPersonsInHavale.SelectedValue);
        }

        private void lblHavaelRemainAccount_Click(object sender, EventArgs e)
        {
            // Copies the absolute balance into the Havaleh amount, so -1500 becomes 1500.
            txtAmountInHavaleh.Text = Math.Abs(havaleRemainAccount).ToString();
        }

        private void lblAccount_Click(object sender, EventArgs e)
        {
            // Same rule for the receive/pay amount box, using the balance stored by the last
            // initRemainAccount call in a person mode.
            txtAmountInDaryaftPardakht.Text = Math.Abs(daryaftPardakhtRemainAccount).ToString();
        }

        /// <summary>
        /// Mirrors the Havaleh handler for the receive/pay selector; which label is written still
        /// depends on pageFinance.
        /// </summary>
        private void cmxPersonInDaryaftPardakht_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cmxPersonInDaryaftPardakht.SelectedValue == null)
                return;
            initRemainAccount((int)this.cmxPersonInDaryaftPardakht.SelectedValue);
        }
        #endregion
    }
}
