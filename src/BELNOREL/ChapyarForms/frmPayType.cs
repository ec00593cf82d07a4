/*
 * Splits one overall amount into five parts (txtNaghd, txtCheque, txtKharjCheque, txtDiscount,
 * txtVarizToAccount) and turns a split that adds up exactly into transactionSanad_listClass
 * entries. Load runs InitializeForm, which fills the combos from two datasets, loads the person
 * into pc and hides inputs through changeFinanceType. btnSubmit_Click validates, calls
 * addTransaction once for each part above zero in a fixed order, then appends the counter entries
 * for the finance type. The cheques and kharjCheques lists are shared by the cheque dialogs,
 * addTransaction, submit and FormClosed. A combo SelectedValue of -1 is the common "none chosen"
 * marker.
 */
using ChequeClass = BELNOREL.ChapyarBT.BUS.ChequeClass;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using BELNOREL.ChapyarBT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using ChapyarHelper.ChapyarSystem.Enums;
using mChapyar.database_classes;
using Telerik.WinControls;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Dialog that splits one amount into cash, cheques, endorsed cheques, card transfer and
    /// discount, checks the split, and builds the ledger entries. The caller sets the public fields
    /// before ShowDialog. Afterwards it reads submitted, transactionList, desc, entryDate, Attach
    /// and PayTypeStrs.
    /// </summary>
    public class frmPayType : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set from txtMemo only on a successful submit, so it keeps its default null after a
        /// cancel or a failed check.
        /// </summary>
        public string desc;
        /// <summary>
        /// Set from ucDatePicker1 only on a successful submit. It holds default(DateTime)
        /// otherwise.
        /// </summary>
        public DateTime entryDate;
        private System.Windows.Forms.GroupBox gpxMain;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDiscount;
        private System.Windows.Forms.Label label4;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtKharjCheque;
        private System.Windows.Forms.Label label3;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtCheque;
        private System.Windows.Forms.Label label2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtNaghd;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton btnAddKharjCheque;
        private Telerik.WinControls.UI.RadButton btnAddCheque;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gpxDetails;
        /// <summary>
        /// Read-only and filled from overallAmount in InitializeForm. The submit sum check compares
        /// the parts against this box, not against the field.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallAmount;
        private Telerik.WinControls.UI.RadButton btnAddOverallAmountToNaghd;
        private System.Windows.Forms.Label lblDesc;
        private Telerik.WinControls.UI.RadButton btnDeleteKharjCheques;
        private Telerik.WinControls.UI.RadButton btnDeleteCheque;
        private System.Windows.Forms.BindingSource naghdSandooghBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.cashTableAdapter cashTableAdapter;
        private System.Windows.Forms.BindingSource kharjChequeSandooghBindingSource;
        private System.Windows.Forms.BindingSource chequeSandooghBindingSource;
        /// <summary>
        /// Holds the bank account for the txtVarizToAccount part. It starts at the user's
        /// DEFAULT_ACCOUNT_ID and is hidden for the transfer and havale types.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList cmxAccounts;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVarizToAccount;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Box for the txtNaghd part. It is bound to the cash table with id as the value member,
        /// and addTransaction reads its SARFASL_CODE into sNaghd2.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList cmxSandooghNaghd;
        /// <summary>
        /// Box for received cheques. addTransaction copies its value into each cheque's CASH_ID for
        /// daryaft and daramad.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList cmxSandooghCheque;
        private Telerik.WinControls.UI.RadDropDownList cmxSandooghKharjCheque;
        private System.Windows.Forms.BindingSource bankAccountsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.bankAccountsTableAdapter bankAccountsTableAdapter;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMemo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label13;
        private Telerik.WinControls.UI.RadCheckBox chxAttach;
        private chapYarDataSet chapYarDataSet1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.UCDatePicker ucDatePicker1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton btnQuickAddToBank;
        /// <summary>
        /// Becomes true only on the submit path just before Close. Cancel, Escape, the window close
        /// box and every failed check leave it false.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// Shown in lblDesc ahead of the person's name. When it contains the word that also begins
        /// the daryaft prefix in btnSubmit_Click, the label turns green.
        /// </summary>
        public string refName = "";
        /// <summary>
        /// changeFinanceType and addTransaction switch on this field. unKnown matches no case.
        /// </summary>
        public financeType finance = financeType.unKnown;
        /// <summary>
        /// Target that the parts must sum to, through txtOverallAmount. It is also the single
        /// amount used by every counter entry that btnSubmit_Click writes.
        /// </summary>
        public decimal overallAmount = 0;
        /// <summary>
        /// Loaded into pc in InitializeForm. It is also passed as PersonID to the cheque dialog,
        /// except for banktoBank.
        /// </summary>
        public int personID = -1;
        /// <summary>
        /// Only forwarded to FrmManageCheque.IsDaryafti. The column each entry uses here follows
        /// finance, not this flag.
        /// </summary>
        public bool isDaryafti = true;
        /// <summary>
        /// -1 means no expense or income sarfasl. The cheque dialog flag follows it.
        /// </summary>
        public int HazineOrDaramadSarFaslCode = -1;
        /// <summary>
        /// Read as a bank account id for banktoBank, where it is also given to the cheque dialog,
        /// and as a cash box id for sandooghtoBank.
        /// </summary>
        public int IDRight = -1;
        /// <summary>
        /// For transfers, IDLeft is a bank account when this is true and a cash box otherwise.
        /// </summary>
        public bool isBankLeft = false;
        /// <summary>
        /// Read as a bank account or cash box id according to isBankLeft. Only banktoBank and
        /// sandooghtoBank read it.
        /// </summary>
        public int IDLeft = -1;
        public int accountID = -1;
        /// <summary>
        /// This list is appended to on every submit and never cleared here.
        /// </summary>
        public List<transactionSanad_listClass> transactionList = new List<transactionSanad_listClass>();
        /// <summary>
        /// Copied into txtMemo on load. The caller gets back in desc whatever txtMemo holds at
        /// submit, limited to 1000 characters by the memo check.
        /// </summary>
        public string memoFromPrevPage = "";
        /// <summary>
        /// The initializer asks the server for its time when the form is built. InitializeForm puts
        /// this value in the date picker.
        /// </summary>
        public DateTime dateFromPrevPage = dataBaseUtils.get_server_current_dateTime("");
        /// <summary>
        /// Mirrors chxAttach at submit. chxAttach starts from config.ALWAYS_ATTACH and is created
        /// hidden, and nothing in this class shows it.
        /// </summary>
        public bool Attach = false;
        /// <summary>
        /// Loaded in InitializeForm before ALWAYS_ATTACH is read, and disposed in FormClosed.
        /// </summary>
        public configurationClass config = new configurationClass();
        /// <summary>
        /// Set by every catch block here and never reset. Once true it stays true for the life of
        /// this instance.
        /// </summary>
        public bool hasError = false;
        public bankAccountClass account = new bankAccountClass();
        /// <summary>
        /// Loaded from personID in InitializeForm. It supplies the name, ID and SARFASL for person
        /// entries in addTransaction and for the daryaft, pardakht and havale counter entries.
        /// </summary>
        personClass pc = new personClass();
        /// <summary>
        /// Cheques registered through FrmManageCheque for the txtCheque part. The reference is
        /// replaced by the dialog's list after each visit, and FormClosed deletes whatever is still
        /// listed.
        /// </summary>
        List<ChequeClass> cheques = new List<ChequeClass>();
        /// <summary>
        /// Existing cheques picked for the txtKharjCheque part. They are handed to the dialog as
        /// its preselection and are only dropped from the list on close, never deleted.
        /// </summary>
        List<ChequeClass> kharjCheques = new List<ChequeClass>();
        /// <summary>
        /// Stays empty until a submit reaches the point where the labels are joined.
        /// </summary>
        public string PayTypeStrs = "";
        /// <summary>
        /// Container that owns the binding sources, error provider and tool tip made in
        /// InitializeComponent. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only. Data loading waits for Load, so InitializeForm sees whatever
        /// public fields the caller set between construction and ShowDialog. The dateFromPrevPage
        /// initializer has already run by this point.
        /// </summary>
        public frmPayType(orderTypeEnum orderType = orderTypeEnum.Initiator)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads lists and defaults, then applies changeFinanceType. Any exception is logged, sets
        /// hasError and is rethrown so that the Load handler closes the dialog.
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                // Loaded first because ALWAYS_ATTACH is read further down.
                config.select(false, true);
                // Checked before any list is loaded. The message says zero is not a valid amount
                // for a financial transaction.
                if (overallAmount == 0)
                {
                    tools.showMessageBox("خطا", "مقدار صفر برای یک تراکنش مالی مقدار معتبری نیست.", false);
                    Close();
                }
                // Two datasets are filled with different arguments. chapYarDataSet feeds the cash
                // box combo and the bank accounts, and chapYarDataSet1 feeds both cheque box
                // combos.
                cashTableAdapter.FillByCashTypeExtendedRow(chapYarDataSet.cash, -1, true);
                // cashTableAdapter has ClearBeforeFill set, but each fill targets the cash table
                // of a different dataset, so this second fill leaves the first one intact.
                cashTableAdapter.FillByCashTypeExtendedRow(chapYarDataSet1.cash, 1, false);
                // Fills the bankAccounts table in chapYarDataSet, which bankAccountsBindingSource
                // puts into cmxAccounts.
                bankAccountsTableAdapter.FillByExtendedRow(this.chapYarDataSet.bankAccounts);
                usersClass uc = new usersClass();
                // uc is the signed-in user, read through mainDataBase.GlobalUserID. Its defaults
                // and its CHANGE_SANDOOGH flag drive the combo setup below.
                uc.select(mainDataBase.GlobalUserID, false, false);

                // All box combos start at the user's default. When CHANGE_SANDOOGH is false, the
                // user cannot change them.
                cmxSandooghCheque.SelectedValue = uc.DEFAULT_SANDOOGH;
                cmxSandooghKharjCheque.SelectedValue = uc.DEFAULT_SANDOOGH;
                cmxSandooghNaghd.SelectedValue = uc.DEFAULT_SANDOOGH;
                cmxAccounts.SelectedValue = uc.DEFAULT_ACCOUNT_ID;
                bool status = uc.CHANGE_SANDOOGH;
                cmxSandooghKharjCheque.Enabled = cmxSandooghCheque.Enabled = cmxSandooghNaghd.Enabled = cmxAccounts.Enabled = status;

                chxAttach.Checked = config.ALWAYS_ATTACH;
                // Because txtOverallAmount is read-only, this copy is the value the submit sum
                // check uses for the rest of the dialog.
                txtOverallAmount.Text = overallAmount.ToString();
                // pc must be loaded here, before lblDesc is built and before any entry is created,
                // because both read pc.NAME.
                pc.select(personID, true, false);
                lblDesc.Text = refName + " - " + pc.NAME;
                if (refName.Contains("دریافت"))
                    lblDesc.ForeColor = Color.Green;

                // This must run after the defaults are set, because it resets the combos it hides
                // to -1.
                changeFinanceType(finance);
                // account is loaded only when the caller gave an id. The havale entries in
                // btnSubmit_Click read from it.
                if (accountID != -1)
                {
                    account.select(accountID, false);
                }
                txtMemo.Text = memoFromPrevPage;
                // Replaces the fixed date set in InitializeComponent with the caller's date or the
                // server time.
                ucDatePicker1.SelectedDate = dateFromPrevPage;
                toolsSpace.tools.setFont(this, "Tahoma");
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmPayType, subErrors.initializeForm, ex, false, "", false);
                hasError = true;
                // Rethrown so that frmPayType_Load marks the error and closes.
                throw ex;
            }

        }

        /// <summary>
        /// Appends the entries for one payment part to transactionList. A failure is logged and
        /// sets hasError but is not rethrown, so btnSubmit_Click goes on with the remaining parts
        /// and the counter entry.
        /// </summary>
        private void addTransaction(payTypeEnum payTypeE, financeType finType, decimal amount)
        {
            try
            {
                // Both discount sarfasls are looked up on every call, whatever the part.
                // takhfifSarfasl (takhfifat_hazine) serves daryaft discounts and takhfifSarfasl1
                // (takhfifat_daramad) serves pardakht discounts.
                sarfaslClass takhfifSarfasl = new sarfaslClass();
                takhfifSarfasl.selectBySarfaslCode(DefaultSarfasl.GetSarfaslCode(sarfasls.takhfifat_hazine), false);
                sarfaslClass takhfifSarfasl1 = new sarfaslClass();
                takhfifSarfasl1.selectBySarfaslCode(DefaultSarfasl.GetSarfaslCode(sarfasls.takhfifat_daramad), false);

                cashClass cc = new cashClass();
                bankAccountClass ba = new bankAccountClass();
                sarfaslClass sNaghd = new sarfaslClass();
                sarfaslClass sNaghd2 = new sarfaslClass();
                sarfaslClass sCheque = new sarfaslClass();
                sarfaslClass sCheque2 = new sarfaslClass();
                sarfaslClass sKharjCheque = new sarfaslClass();
                sarfaslClass sKharjCheque2 = new sarfaslClass();
                sarfaslClass sAccount = new sarfaslClass();
                // Each combo left at -1 or null means "none chosen", and its sarfasl objects then
                // stay unloaded. cc is reused for all three boxes, so only the last selected box
                // remains in cc afterwards. The "2" objects are loaded from SARFASL_CODE and the
                // others from SARFASL_CODE2.
                if (cmxSandooghNaghd.SelectedValue != null && (int)cmxSandooghNaghd.SelectedValue != -1)
                {
                    cc.select((int)cmxSandooghNaghd.SelectedValue, false);
                    sNaghd2.selectBySarfaslCode(cc.SARFASL_CODE, false);
                    sNaghd.selectBySarfaslCode(cc.SARFASL_CODE2, false);
                }
                if (cmxSandooghCheque.SelectedValue != null && (int)cmxSandooghCheque.SelectedValue != -1)
                {
                    cc.select((int)cmxSandooghCheque.SelectedValue, false);
                    sCheque2.selectBySarfaslCode(cc.SARFASL_CODE, false);
                    sCheque.selectBySarfaslCode(cc.SARFASL_CODE2, false);
                }
                if (cmxSandooghKharjCheque.SelectedValue != null && (int)cmxSandooghKharjCheque.SelectedValue != -1)
                {
                    cc.select((int)cmxSandooghKharjCheque.SelectedValue, false);
                    sKharjCheque2.selectBySarfaslCode(cc.SARFASL_CODE, false);
                    sKharjCheque.selectBySarfaslCode(cc.SARFASL_CODE2, false);
                }
                if (cmxAccounts.SelectedValue != null && (int)cmxAccounts.SelectedValue != -1)
                {
                    // ba supplies the id and the BANK_NAME_PLUS_ACCOUNT_NO text for every kartKhan
                    // entry below.
                    ba.select((int)cmxAccounts.SelectedValue, false);
                    sAccount.selectBySarfaslCode(ba.BANK_SARFASL_CODE, false);
                }

                // In each branch the part's entry carries the amount in the column opposite to the
                // counter entry that btnSubmit_Click adds. For example, on a receipt cash goes in
                // the first amount column and the person in the second, so a balanced split gives
                // a balanced voucher.
                switch (finType)
                {
                    // sandooghtoBank and havale have no case in this switch, so their parts add
                    // nothing here. btnSubmit_Click writes all of their entries.
                    case financeType.daryaft:
                        switch (payTypeE)
                        {
                            // The entry uses the box's sarfasl but names the person pc as its
                            // reference.
                            case payTypeEnum.naghd:
                                transactionList.Add(new transactionSanad_listClass(-1, -1, sNaghd2.COL_CODE, sNaghd2.MOEIN_CODE, sNaghd2.TAFZILI_CODE, sNaghd2.SARFASL_CODE, amount, 0, pc.ID, refTypeEnum.person, "دریافت نقد از " + pc.NAME, finance));
                                break;
                            case payTypeEnum.cheque:

                                // The amount argument is not used for cheques. Each cheque adds
                                // its own PRICE, and txtCheque holds the dialog's OverallAmount,
                                // so the sum check and these entries agree as long as the field
                                // came from the dialog.
                                foreach (ChequeClass cheque in cheques)
                                {
                                    // Received cheques are tied to the chosen cheque box, or to -1
                                    // when there is none.
                                    cheque.CASH_ID = (int)(cmxSandooghCheque.SelectedValue ?? -1);
                                    transactionList.Add(new transactionSanad_listClass(-1, -1, sCheque.COL_CODE, sCheque.MOEIN_CODE, sCheque.TAFZILI_CODE, sCheque.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "دریافت چک " + cheque.CHEQUE_NAME, finance, cheque));
                                }
                                break;
                            case payTypeEnum.takhfif:
                                // A discount on a receipt goes in the first column on
                                // takhfifSarfasl, against the person's counter entry.
                                transactionList.Add(new transactionSanad_listClass(-1, -1, takhfifSarfasl.COL_CODE, takhfifSarfasl.MOEIN_CODE, takhfifSarfasl.TAFZILI_CODE, takhfifSarfasl.SARFASL_CODE, amount, 0, pc.ID, refTypeEnum.person, "پرداخت تخفیف به " + pc.NAME, finance));
                                break;
                            case payTypeEnum.kartKhan:
                                // The card part is posted to the chosen account's bank sarfasl
                                // with the account as reference, while the description names the
                                // person.
                                transactionList.Add(new transactionSanad_listClass(-1, -1, sAccount.COL_CODE, sAccount.MOEIN_CODE, sAccount.TAFZILI_CODE, sAccount.SARFASL_CODE, amount, 0, ba.ID, refTypeEnum.bankAccount, "واریز از طریق کارتخوان به حساب " + ba.BANK_NAME_PLUS_ACCOUNT_NO.ToString() + " از طرف " + pc.NAME, finance));
                                break;
                        }
                        break;
                    // Mirror of daryaft: every part goes in the second column, and the person's
                    // counter entry in btnSubmit_Click takes the first.
                    case financeType.pardakht:
                        switch (payTypeE)
                        {
                            case payTypeEnum.naghd:
                                transactionList.Add(new transactionSanad_listClass(-1, -1, sNaghd2.COL_CODE, sNaghd2.MOEIN_CODE, sNaghd2.TAFZILI_CODE, sNaghd2.SARFASL_CODE, 0, amount, pc.ID, refTypeEnum.person, "پرداخت نقد به " + pc.NAME, finance));
                                break;
                            case payTypeEnum.cheque:

                                foreach (ChequeClass cheque in cheques)
                                {
                                    // Paid cheques are posted per cheque to the payable sarfasl of
                                    // each cheque's own ACCOUNT. For pardakht the cheque box combo
                                    // was set to -1, so sCheque is not used here.
                                    transactionList.Add(new transactionSanad_listClass(-1, -1, cheque.ACCOUNT.SC_PARDAKHTANI.COL_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.MOEIN_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.TAFZILI_CODE, cheque.ACCOUNT.ASNAD_PARDAKHTANI_SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "پرداخت چک  " + cheque.CHEQUE_NAME, finance, cheque));
                                }
                                break;
                            case payTypeEnum.kharjCheque:

                                foreach (ChequeClass cheque in kharjCheques)
                                {
                                    // Endorsed cheques are credited to SARFASL2 of the box each
                                    // cheque already sits in (cheque.CASH), not to any box chosen
                                    // in this form.
                                    transactionList.Add(new transactionSanad_listClass(-1, -1, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "چک خرجی " + cheque.CHEQUE_NAME + " به " + pc.NAME, finance, cheque));
                                }
                                break;
                            case payTypeEnum.takhfif:
                                // A discount received on a payment is credited to takhfifSarfasl1.
                                transactionList.Add(new transactionSanad_listClass(-1, -1, takhfifSarfasl1.COL_CODE, takhfifSarfasl1.MOEIN_CODE, takhfifSarfasl1.TAFZILI_CODE, takhfifSarfasl1.SARFASL_CODE, 0, amount, pc.ID, refTypeEnum.person, "دریافت تخفیف از " + pc.NAME, finance));
                                break;
                            case payTypeEnum.kartKhan:
                                transactionList.Add(new transactionSanad_listClass(-1, -1, sAccount.COL_CODE, sAccount.MOEIN_CODE, sAccount.TAFZILI_CODE, sAccount.SARFASL_CODE, 0, amount, ba.ID, refTypeEnum.bankAccount, "پرداخت از طریق کارتخوان از حساب " + ba.BANK_NAME_PLUS_ACCOUNT_NO.ToString() + " به " + pc.NAME, finance));
                                break;
                        }
                        break;
                    case financeType.hazine:
                        // HazineOrDaramadSarFaslCode is passed to select, the same call
                        // btnSubmit_Click uses for sarfasl2. The entries below then name sHazine
                        // as their sarfasl reference.
                        sarfaslClass sHazine = new sarfaslClass();
                        sHazine.select(HazineOrDaramadSarFaslCode, false);
                        // There is no takhfif case because changeFinanceType disables txtDiscount
                        // for hazine.
                        switch (payTypeE)
                        {
                            case payTypeEnum.naghd:
                                // Cash paid for an expense is credited from the box. The hazine
                                // counter entry in btnSubmit_Click takes the matching first
                                // column.
                                transactionList.Add(new transactionSanad_listClass(-1, -1, sNaghd2.COL_CODE, sNaghd2.MOEIN_CODE, sNaghd2.TAFZILI_CODE, sNaghd2.SARFASL_CODE, 0, amount, sHazine.ID, refTypeEnum.sarfasl, "کسر هزینه از طریق " + sHazine.NAME, finance));
                                break;
                            case payTypeEnum.cheque:
                                // Worked example for one cheque of 500: person 500 | 0, payable 0
                                // | 500, person 0 | 500. The person nets to zero, and the 500
                                // payable credit balances against the hazine counter entry.
                                foreach (ChequeClass cheque in cheques)
                                {
                                    // Three entries are written per cheque. The first and third
                                    // cancel each other on the cheque person's sarfasl, and the
                                    // middle one records the payable cheque against the account.
                                    transactionList.Add(new transactionSanad_listClass(-1, -1, cheque.PERSON.SARFASL.COL_CODE, cheque.PERSON.SARFASL.MOEIN_CODE, cheque.PERSON.SARFASL.TAFZILI_CODE, cheque.PERSON.SARFASL.SARFASL_CODE, cheque.PRICE, 0, cheque.PERSON.ID, refTypeEnum.person, "پرداخت چک " + cheque.CHEQUE_NAME + " به " + pc.NAME + " - بابت " + sHazine.NAME, finance));
                                    transactionList.Add(new transactionSanad_listClass(-1, -1, cheque.ACCOUNT.SC_PARDAKHTANI.COL_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.MOEIN_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.TAFZILI_CODE, cheque.ACCOUNT.ASNAD_PARDAKHTANI_SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "پرداخت چک " + cheque.CHEQUE_NAME + " به " + pc.NAME + " - بابت " + sHazine.NAME, finance, cheque));
                                    transactionList.Add(new transactionSanad_listClass(-1, -1, cheque.PERSON.SARFASL.COL_CODE, cheque.PERSON.SARFASL.MOEIN_CODE, cheque.PERSON.SARFASL.TAFZILI_CODE, cheque.PERSON.SARFASL.SARFASL_CODE, 0, cheque.PRICE, cheque.PERSON.ID, refTypeEnum.person, " بابت " + sHazine.NAME, finance));
                                }
                                break;
                            case payTypeEnum.kharjCheque:

                                foreach (ChequeClass cheque in kharjCheques)
                                {
                                    // As for pardakht, each endorsed cheque is credited through
                                    // its own box's SARFASL2, with the expense named only in the
                                    // description.
                                    transactionList.Add(new transactionSanad_listClass(-1, -1, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "چک خرجی " + cheque.CHEQUE_NAME + " برای " + sHazine.NAME, finance, cheque));
                                }
                                break;
                            case payTypeEnum.kartKhan:
                                // The card part is credited to the chosen account against the
                                // expense.
                                transactionList.Add(new transactionSanad_listClass(-1, -1, sAccount.COL_CODE, sAccount.MOEIN_CODE, sAccount.TAFZILI_CODE, sAccount.SARFASL_CODE, 0, amount, ba.ID, refTypeEnum.bankAccount, "کسر هزینه از حساب " + ba.BANK_NAME_PLUS_ACCOUNT_NO.ToString() + " برای " + sHazine.NAME, finance));
                                break;
                        }
                        break;
                    // There are no kharjCheque or takhfif cases. changeFinanceType disables both
                    // of those inputs for daramad.
                    case financeType.daramad:
                        sarfaslClass sDaramad = new sarfaslClass();
                        sDaramad.select(HazineOrDaramadSarFaslCode, false);
                        switch (payTypeE)
                        {
                            case payTypeEnum.naghd:
                                // Cash received as income is debited to the box with the income
                                // sarfasl as reference. The daramad counter entry credits the same
                                // total.
                                transactionList.Add(new transactionSanad_listClass(-1, -1, sNaghd2.COL_CODE, sNaghd2.MOEIN_CODE, sNaghd2.TAFZILI_CODE, sNaghd2.SARFASL_CODE, amount, 0, sDaramad.ID, refTypeEnum.sarfasl, "حصول در آمد از " + sDaramad.NAME, finance));
                                break;
                            case payTypeEnum.cheque:

                                foreach (ChequeClass cheque in cheques)
                                {
                                    // Worked example for one cheque of 400: person 0 | 400, box
                                    // 400 | 0, person 400 | 0. The person nets to zero, and the
                                    // box debit balances the income credit.
                                    transactionList.Add(new transactionSanad_listClass(-1, -1, cheque.PERSON.SARFASL.COL_CODE, cheque.PERSON.SARFASL.MOEIN_CODE, cheque.PERSON.SARFASL.TAFZILI_CODE, cheque.PERSON.SARFASL.SARFASL_CODE, 0, cheque.PRICE, cheque.PERSON.ID, refTypeEnum.person, "دریافت چک " + cheque.CHEQUE_NAME + " از " + pc.NAME + " - بابت " + sDaramad.NAME, finance));
                                    cheque.CASH_ID = (int)(cmxSandooghCheque.SelectedValue ?? -1);
                                    transactionList.Add(new transactionSanad_listClass(-1, -1, sCheque.COL_CODE, sCheque.MOEIN_CODE, sCheque.TAFZILI_CODE, sCheque.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "دریافت چک " + cheque.CHEQUE_NAME + " از " + pc.NAME + " - بابت " + sDaramad.NAME, finance, cheque));

                                    transactionList.Add(new transactionSanad_listClass(-1, -1, cheque.PERSON.SARFASL.COL_CODE, cheque.PERSON.SARFASL.MOEIN_CODE, cheque.PERSON.SARFASL.TAFZILI_CODE, cheque.PERSON.SARFASL.SARFASL_CODE, cheque.PRICE, 0, cheque.PERSON.ID, refTypeEnum.person, " بابت " + sDaramad.NAME, finance));
                                }
                                break;
                            case payTypeEnum.kartKhan:
                                // The card part is debited to the chosen account against the
                                // income.
                                transactionList.Add(new transactionSanad_listClass(-1, -1, sAccount.COL_CODE, sAccount.MOEIN_CODE, sAccount.TAFZILI_CODE, sAccount.SARFASL_CODE, amount, 0, ba.ID, refTypeEnum.bankAccount, "حصول درآمد از " + sDaramad.NAME + " و پرداخت به حساب " + ba.BANK_NAME_PLUS_ACCOUNT_NO.ToString() + " از طریق کارتخوان", finance));
                                break;
                        }
                        break;
                    // Transfers build both sides here, one pair per part, and each pair balances
                    // by itself. That is why btnSubmit_Click adds no counter entry for banktoBank.
                    case financeType.banktoBank:
                        // baRight is the side credited in every pair below, and the left side is
                        // the one debited.
                        bankAccountClass baRight = new bankAccountClass();
                        baRight.select(IDRight, false);
                        bankAccountClass baLeft = new bankAccountClass();
                        cashClass cLeft = new cashClass();
                        string leftSarfaslCode = "";
                        // The left side is either a bank account or a cash box, chosen by
                        // isBankLeft. The reference id and reference type of the entry follow the
                        // same choice.
                        if (isBankLeft)
                        {
                            baLeft.select(IDLeft, false);
                            leftSarfaslCode = baLeft.BANK_SARFASL_CODE;
                        }
                        else
                        {
                            cLeft.select(IDLeft, false);
                            leftSarfaslCode = cLeft.SARFASL_CODE;
                        }
                        switch (payTypeE)
                        {
                            // Worked example with amount 1000: left side 1000 | 0, then baRight's
                            // bank sarfasl 0 | 1000.
                            case payTypeEnum.naghd:
                                transactionList.Add(transactionSanad_listClass.CloneNewClass(leftSarfaslCode, amount, 0, isBankLeft ? baLeft.ID : cLeft.ID, isBankLeft ? refTypeEnum.bankAccount : refTypeEnum.cash, "واریزی از " + baRight.BANK_NAME_PLUS_ACCOUNT_NO, finance, null, false, 0, "#FAFAFA"));
                                transactionList.Add(transactionSanad_listClass.CloneNewClass(baRight.SC_BANK.SARFASL_CODE, 0, amount, baRight.ID, refTypeEnum.bankAccount, "واریزی به " + (isBankLeft ? baLeft.BANK_NAME_PLUS_ACCOUNT_NO : cLeft.CASH_NAME), finance, null, false, 0, "#FAFAFA"));
                                break;
                            case payTypeEnum.cheque:
                                // Only naghd and cheque cases exist for transfers.
                                // changeFinanceType and the card rule disable the endorsed cheque,
                                // discount and card inputs for banktoBank.
                                foreach (ChequeClass cheque in cheques)
                                {
                                    string chequeDesc = "واریزی به " + (isBankLeft ? baLeft.BANK_NAME_PLUS_ACCOUNT_NO : cLeft.CASH_NAME) + " طی چک " + cheque.CHEQUE_NAME;
                                    // The description is also written onto the cheque, so the
                                    // cheque record shows the same text as the entry.
                                    cheque.DESCRIPTION = chequeDesc;
                                    transactionList.Add(transactionSanad_listClass.CloneNewClass(leftSarfaslCode, cheque.PRICE, 0, isBankLeft ? baLeft.ID : cLeft.ID, isBankLeft ? refTypeEnum.bankAccount : refTypeEnum.cash, "واریزی از " + baRight.BANK_NAME_PLUS_ACCOUNT_NO + " طی چک " + cheque.CHEQUE_NAME, finance, null, false, 0, "#FAFAFA"));
                                    // The credit uses baRight's bank sarfasl but names the cheque
                                    // as its reference and passes the cheque object along with the
                                    // entry.
                                    transactionList.Add(transactionSanad_listClass.CloneNewClass(baRight.SC_BANK.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, chequeDesc, finance, cheque, false, 0, "#FAFAFA"));
                                }
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmPayType, subErrors.addTransaction, ex, true, "", false);
                hasError = true;
            }
        }

        /// <summary>
        /// Each removal builds a fresh delegate. That still detaches the attached handler, because
        /// delegates compare equal by target and method.
        /// </summary>
        private void unregisterEvents()
        {
            btnDeleteKharjCheques.Click -= new System.EventHandler(btnDeleteKharjCheques_Click);
            btnAddKharjCheque.Click -= new System.EventHandler(btnAddKharjCheque_Click);
            btnDeleteCheque.Click -= new System.EventHandler(btnDeleteCheque_Click);
            btnAddCheque.Click -= new System.EventHandler(btnAddCheque_Click);
            btnCancel.Click -= new System.EventHandler(btnCancel_Click);
            btnSubmit.Click -= new System.EventHandler(btnSubmit_Click);
            btnAddOverallAmountToNaghd.Click -= new System.EventHandler(btnAddOverallAmountToNaghd_Click);
            this.FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.frmPayType_FormClosed);
            this.Load -= new System.EventHandler(this.frmPayType_Load);
            this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.frmPayType_KeyDown);
        }

        /// <summary>
        /// Adds all five part fields, including disabled ones, and subtracts the total from
        /// overallAmount. Used by the F6 and F7 buttons and their keys.
        /// </summary>
        private decimal GetRemaining()
        {
            // The remainder is clamped at zero. With an overall amount of 1000 and parts summing
            // to 1200, the quick-fill buttons write 0 rather than -200.
            decimal remain = (overallAmount - (txtNaghd.decimal_number + txtCheque.decimal_number + txtKharjCheque.decimal_number + txtDiscount.decimal_number + txtVarizToAccount.decimal_number));
            remain = remain < 0 ? 0 : remain;
            return remain;
        }

        private void frmPayType_Load(object sender, EventArgs e)
        {
            try
            {
                // The open is logged before loading, so it is recorded even when InitializeForm
                // fails.
                userBehaviourLogStatic.insert(mainDataBase.GlobalUserID, behaviourTypeEnum.open_form, this.Name, "");
                InitializeForm();
            }
            catch (Exception)
            {
                hasError = true;
                // Close is posted with BeginInvoke, so it runs after Load returns instead of
                // inside it.
                this.BeginInvoke(new MethodInvoker(base.Close));
            }
        }

        /// <summary>
        /// Enables or hides inputs by finance type. A hidden combo is skipped by the box checks in
        /// btnSubmit_Click, so each hidden combo is set to -1 here.
        /// </summary>
        private void changeFinanceType(financeType finance)
        {
            // The parameter shares its name with the field. InitializeForm passes the field, so
            // the two always match here.
            switch (finance)
            {
                // Receipts keep the cash, cheque, discount and card parts. Only the
                // endorsed-cheque row is switched off.
                case financeType.daryaft:
                    txtKharjCheque.Enabled = cmxSandooghKharjCheque.Visible = btnAddKharjCheque.Enabled = btnDeleteKharjCheques.Enabled = false;
                    cmxSandooghKharjCheque.SelectedValue = -1;
                    break;
                // Cheques stay enterable here, but their box combo is hidden without being reset.
                // btnDeleteCheque starts disabled here, yet btnAddCheque_Click enables it again
                // once the list holds cheques.
                case financeType.hazine:
                    txtKharjCheque.Enabled = btnAddKharjCheque.Enabled = true;
                    cmxSandooghKharjCheque.Visible = btnDeleteKharjCheques.Enabled = false;
                    cmxSandooghKharjCheque.SelectedValue = -1;
                    txtCheque.Enabled = btnAddCheque.Enabled = true;
                    cmxSandooghCheque.Visible = btnDeleteCheque.Enabled = false;
                    txtDiscount.Enabled = false;
                    break;
                // Income takes only the cash and card parts through the inputs. Both cheque rows
                // and the discount are disabled.
                case financeType.daramad:
                    txtKharjCheque.Enabled = cmxSandooghKharjCheque.Visible = btnAddKharjCheque.Enabled = btnDeleteKharjCheques.Enabled = false;
                    cmxSandooghKharjCheque.SelectedValue = -1;
                    cmxSandooghCheque.SelectedValue = -1;
                    txtCheque.Enabled = cmxSandooghCheque.Visible = btnAddCheque.Enabled = false;
                    btnDeleteCheque.Enabled = false;
                    txtDiscount.Enabled = false;
                    break;
                // Payments keep every part. Only the two cheque box combos are hidden and cleared,
                // since paid and endorsed cheques take their sarfasls from each cheque.
                case financeType.pardakht:
                    cmxSandooghCheque.Visible = cmxSandooghKharjCheque.Visible = false;
                    cmxSandooghKharjCheque.SelectedValue = cmxSandooghCheque.SelectedValue = -1;
                    break;
                // The cheque part stays open for transfers, but its box combo is hidden, because
                // the entries use baRight and the left side instead.
                case financeType.banktoBank:
                    cmxSandooghNaghd.Visible = false;
                    cmxAccounts.Visible = false;
                    txtKharjCheque.Enabled = cmxSandooghKharjCheque.Visible = btnAddKharjCheque.Enabled = btnDeleteKharjCheques.Enabled = false;
                    cmxSandooghKharjCheque.SelectedValue = -1;
                    cmxSandooghCheque.Visible = false;
                    cmxSandooghCheque.SelectedValue = -1;
                    txtDiscount.Enabled = false;
                    break;
                // Together with the card rule below, this leaves only txtNaghd enabled. The sum
                // check then forces txtNaghd to equal the overall amount.
                case financeType.sandooghtoBank:
                    cmxSandooghNaghd.Visible = false;
                    cmxAccounts.Visible = false;
                    txtKharjCheque.Enabled = cmxSandooghKharjCheque.Visible = btnAddKharjCheque.Enabled = btnDeleteKharjCheques.Enabled = false;
                    cmxSandooghKharjCheque.SelectedValue = -1;
                    txtCheque.Enabled = btnAddCheque.Enabled = btnDeleteCheque.Enabled = false;
                    cmxSandooghCheque.Visible = false;
                    cmxSandooghCheque.SelectedValue = -1;
                    txtDiscount.Enabled = false;
                    break;
                // Only the cash and card parts stay open, matching the two bank entries that
                // btnSubmit_Click writes for havale.
                case financeType.havale:
                    cmxSandooghNaghd.Visible = false;
                    cmxAccounts.Visible = false;
                    txtKharjCheque.Enabled = cmxSandooghKharjCheque.Visible = btnAddKharjCheque.Enabled = btnDeleteKharjCheques.Enabled = false;
                    cmxSandooghKharjCheque.SelectedValue = -1;
                    txtCheque.Enabled = cmxSandooghCheque.Visible = btnAddCheque.Enabled = btnDeleteCheque.Enabled = false;
                    cmxSandooghCheque.SelectedValue = -1;
                    txtDiscount.Enabled = false;
                    break;
            }
            // Transfers between accounts take no card-transfer part.
            if (finance == financeType.banktoBank || finance == financeType.sandooghtoBank)
            {
                txtVarizToAccount.Enabled = btnQuickAddToBank.Enabled = false;
            }
        }

        /// <summary>
        /// Close raises FormClosed, which deletes any cheques registered during this visit.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            Close();
        }

        private void frmPayType_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts fire only without Alt, Ctrl or Shift. KeyPreview lets the form see the
            // keys before the focused control does.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                btnCancel_Click(null, null);
            }
            else if (e.KeyCode == Keys.Space && !e.Alt && !e.Control && !e.Shift)
            {
                // This is the same remainder as GetRemaining, computed inline.
                decimal remain = (overallAmount - (txtNaghd.decimal_number + txtCheque.decimal_number + txtKharjCheque.decimal_number + txtDiscount.decimal_number + txtVarizToAccount.decimal_number));
                // The focused field's own value is part of the sum, so it is replaced, not topped
                // up.
                remain= remain < 0 ? 0 : remain;
                // Space fills only the focused field with the remainder. The cheque fields are
                // read-only and get their totals from the cheque dialogs, so they are left alone.
                if (txtNaghd.Focused)
                {
                    txtNaghd.Text = remain.ToString();
                }
                else if (txtDiscount.Focused)
                {
                    txtDiscount.Text = remain.ToString();
                }
                else if (txtCheque.Focused)
                {
                }
                else if (txtKharjCheque.Focused)
                {
                }
                else if (txtVarizToAccount.Focused)
                {
                    txtVarizToAccount.Text = remain.ToString();
                }
            }
            else if (e.KeyCode == Keys.F6 && !e.Alt && !e.Control && !e.Shift)
            {
                btnAddOverallAmountToNaghd_Click(null, null);
            }
            else if (e.KeyCode == Keys.F7 && !e.Alt && !e.Control && !e.Shift)
            {
                btnQuickAddToBank_Click(null, null);
            }
            else if (e.KeyCode == Keys.F4 && !e.Alt && !e.Control && !e.Shift)
            {
                // F4 and F5 call the click handlers directly. The cheque dialogs open even when
                // changeFinanceType has disabled their buttons.
                btnAddCheque_Click(null, null);
            }
            else if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                btnAddKharjCheque_Click(null, null);
            }
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Control && !e.Shift)
            {
                // F2 runs the full submit, with all its checks, the same as the button.
                btnSubmit_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the cheque entry dialog for the cheque part. It is used both on confirm and on
        /// cancel: the list is taken back from the dialog in both cases, so cheques registered
        /// before a cancel stay listed and are deleted on close.
        /// </summary>
        private void btnAddCheque_Click(object sender, EventArgs e)
        {
            // The dialog is disposed by the using block after its results are read back.
            using (FrmManageCheque frmCheque = new FrmManageCheque(false))
            {
                // HazineDaramad is true only when the caller set a sarfasl code.
                frmCheque.HazineDaramad = HazineOrDaramadSarFaslCode == -1 ? false : true;
                sarfaslClass sarfasl = new sarfaslClass();
                sarfasl.select(HazineOrDaramadSarFaslCode, false);
                frmCheque.SarfaslCode = sarfasl.SARFASL_CODE;
                frmCheque.PageType = FrmManageCheque.ManageChequePageTypeEnum.AddingPayOrReceiveCheque;
                int person = personID;
                // For bank-to-bank transfers the person is -2, and the paying bank account is
                // IDRight.
                if(finance==financeType.banktoBank)
                {
                    person = -2;
                    frmCheque.PardakhtiChequeBankID = IDRight;
                }
                frmCheque.PersonID = person;
                frmCheque.IsDaryafti = isDaryafti;
                // The dialog gets this same list instance, and the reference is replaced with the
                // dialog's list when it closes.
                frmCheque.Cheques = cheques;
                // CashID gets the combo's value, which is -1 wherever changeFinanceType reset it.
                // The cast needs the combo to hold a value.
                frmCheque.CashID = (int)cmxSandooghCheque.SelectedValue;
                frmCheque.Finance = finance;
                frmCheque.ShowDialog();
                if (frmCheque.DialogResult == DialogResult.OK)
                {
                    // txtCheque is read-only. Apart from the cancel branch and
                    // btnDeleteCheque_Click, this is how its amount changes.
                    txtCheque.Text = frmCheque.OverallAmount.ToString();
                    cheques = frmCheque.Cheques;
                    btnDeleteCheque.Enabled = cheques.Count > 0;
                }
                else
                {
                    // On cancel the amount field is reset to 0 while the list is kept as the
                    // dialog left it.
                    decimal val = 0;
                    txtCheque.Text = val.ToString();
                    cheques = frmCheque.Cheques;
                    btnDeleteCheque.Enabled = cheques.Count > 0;
                }
            }
        }

        /// <summary>
        /// Picks existing cheques to endorse. Only a confirmed dialog changes the amount or the
        /// list.
        /// </summary>
        private void btnAddKharjCheque_Click(object sender, EventArgs e)
        {
            using (FrmManageCheque frmCheque = new FrmManageCheque(false))
            {
                // Unlike btnAddCheque_Click, HazineDaramad is always true here, whether or not a
                // sarfasl code was given.
                frmCheque.HazineDaramad = true;
                sarfaslClass sarfasl = new sarfaslClass();
                sarfasl.select(HazineOrDaramadSarFaslCode, false);
                frmCheque.SarfaslCode = sarfasl.SARFASL_CODE;
                frmCheque.PageType = FrmManageCheque.ManageChequePageTypeEnum.SelectingCheque;
                // The current picks are preselected, so reopening the dialog edits the existing
                // selection instead of starting empty.
                kharjCheques.ForEach(frmCheque.SelectedCheques.Add);
                frmCheque.Finance = finance;
                // An exception from the dialog is swallowed. The submitted check then decides
                // whether anything changes.
                try
                {
                    frmCheque.ShowDialog();
                }
                catch (Exception)
                {
                }
                // On cancel or a swallowed exception, both txtKharjCheque and kharjCheques keep
                // their earlier values.
                if (frmCheque.DialogResult == DialogResult.OK)
                {
                    txtKharjCheque.Text = frmCheque.OverallAmount.ToString();
                    kharjCheques = frmCheque.Cheques;
                    if (kharjCheques.Count > 0)
                        btnDeleteKharjCheques.Enabled = true;
                    else
                        btnDeleteKharjCheques.Enabled = false;
                }
            }
        }

        private void btnAddOverallAmountToNaghd_Click(object sender, EventArgs e)
        {
            // Example: overall 1000, txtNaghd 200, txtDiscount 300. GetRemaining returns 500, and
            // txtNaghd becomes 500, leaving the split at 800, not 1000.
            txtNaghd.Text = GetRemaining().ToString();
        }

        /// <summary>
        /// Deletes every listed cheque record, then empties the list and the amount field. Endorsed
        /// cheques are never deleted, only unlisted.
        /// </summary>
        private void btnDeleteCheque_Click(object sender, EventArgs e)
        {
            // Each cheque record is deleted by its own ID. A new list is then assigned instead of
            // calling Clear on the old one.
            foreach (ChequeClass cheque in cheques)
            {
                cheque.delete(cheque.ID);
            }
            cheques = new List<ChequeClass>();
            btnDeleteCheque.Enabled = false;
            // Resetting the amount to 0 keeps the sum check in line with the now empty list.
            txtCheque.Text = "0";
        }

        private void btnDeleteKharjCheques_Click(object sender, EventArgs e)
        {
            // Also runs from FormClosed when the dialog closes with picks still listed.
            kharjCheques = new List<ChequeClass>();
            btnDeleteKharjCheques.Enabled = false;
            txtKharjCheque.Text = "0";
        }

        /// <summary>
        /// Checks run in order: box choices, exact sum, then memo length. A failed check returns
        /// with the form open and nothing added to transactionList. The transfer warning only
        /// informs and does not stop the submit.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // These checks apply only to visible combos with a positive amount in their part.
                // A hidden combo never blocks submission.
                if ((int)cmxSandooghNaghd.SelectedValue == -1 && txtNaghd.decimal_number > 0 && cmxSandooghNaghd.Visible)
                {
                    tools.showMessageBox("خطا", "صندوق نقد را مشخص کنید", false);
                    return;
                }
                if ((int)cmxSandooghCheque.SelectedValue == -1 && txtCheque.decimal_number > 0 && cmxSandooghCheque.Visible)
                {
                    tools.showMessageBox("خطا", "صندوق چک را مشخص کنید", false);
                    return;
                }
                if ((int)cmxSandooghKharjCheque.SelectedValue == -1 && txtKharjCheque.decimal_number > 0 && cmxSandooghKharjCheque.Visible)
                {
                    tools.showMessageBox("خطا", "صندوق خرج چک را مشخص کنید", false);
                    return;
                }
                if ((int)cmxAccounts.SelectedValue == -1 && txtVarizToAccount.decimal_number > 0 && cmxAccounts.Visible)
                {
                    tools.showMessageBox("خطا", "حساب کارت به کارت را مشخص کنید", false);
                    return;
                }
                // The parts must add up exactly to the overall amount, or nothing is built. For
                // example, 1000 = 600 cash + 300 cheque + 100 discount passes, but 600 + 300
                // fails. The message suggests entering the shortfall as a discount.
                if (txtNaghd.decimal_number + txtCheque.decimal_number + txtKharjCheque.decimal_number + txtVarizToAccount.decimal_number + txtDiscount.decimal_number != txtOverallAmount.decimal_number)
                {
                    tools.showMessageBox("خطا", "جمع مقادیر وارد شده با مقدار اصلی برابر نیست \r\n میتوانید مابقی مبلغ را به عنوان تخفیف وارد کنید", false);
                    txtDiscount.Focus();
                    txtDiscount.SelectAll();
                    return;
                }
                // The memo is capped at 1000 characters, and the message shows the current length.
                if (txtMemo.Text.Length > 1000)
                {
                    tools.showMessageBox("خطا", "متن توضیح حداکثر ۱۰۰۰ کاراکتر می\u200Cتواند باشد\r\nتعداد کاراکتر متن توضیح شما: " + txtMemo.Text.Length.ToString(), false);
                    return;
                }
                // Only for bank-to-bank transfers: the user is told that the cheques entered will
                // be cashed at once.
                if (txtCheque.decimal_number > 0)
                {
                    if (finance == financeType.banktoBank)
                    {
                        tools.showMessageBox("هشدار", "توجه داشته باشید که چک\u200Cهای ثبت شده بلافاصله وصول خواهند شد", false);
                    }
                }
                // pro starts with a prefix only for the four person and sarfasl types. The payment
                // words are appended after it in part order.
                string pro = "";
                // banktoBank, sandooghtoBank and havale get no prefix here, and their entries use
                // fixed descriptions, so pro is written only into the four counter entries below.
                switch (finance)
                {
                    case financeType.daryaft:
                        pro += "دریافت به صورت ";
                        break;
                    case financeType.pardakht:
                        pro += "پرداخت به صورت ";
                        break;
                    case financeType.hazine:
                        pro += "ثبت هزینه به صورت ";
                        break;
                    case financeType.daramad:
                        pro += "ثبت درامد به صورت ";
                        break;
                }
                
                List<string> ls = new List<string>();
                // Parts are handled in a fixed order: cash, cheque, endorsed cheque, discount,
                // card. Entries and labels follow that order, for example PayTypeStrs "نقد، تخفیف"
                // for cash plus discount.
                string pto = "";
                // A part is written only when its amount is above zero, so an empty or zero field
                // adds no entry.
                if (txtNaghd.decimal_number > 0)
                {
                    pto = "نقد";
                    pro += pto + " ";
                    ls.Add(pto);
                    // addTransaction reads the combos, pc and the cheque lists itself. Only the
                    // part kind and amount are passed in.
                    addTransaction(payTypeEnum.naghd, finance, txtNaghd.decimal_number);
                }
                if (txtCheque.decimal_number > 0)
                {
                    pto = "چک";
                    pro += pto + " ";
                    ls.Add(pto);
                    addTransaction(payTypeEnum.cheque, finance, txtCheque.decimal_number);
                }
                if (txtKharjCheque.decimal_number > 0)
                {
                    pto = "خرج چک";
                    pro += pto + " ";
                    ls.Add(pto);
                    addTransaction(payTypeEnum.kharjCheque, finance, txtKharjCheque.decimal_number);
                }
                if (txtDiscount.decimal_number > 0)
                {
                    pto = "تخفیف";
                    pro += pto + " ";
                    ls.Add(pto);
                    addTransaction(payTypeEnum.takhfif, finance, txtDiscount.decimal_number);
                }
                if (txtVarizToAccount.decimal_number > 0)
                {
                    pto = "[کارت به کارت]";
                    pro += pto + " ";
                    ls.Add(pto);
                    addTransaction(payTypeEnum.kartKhan, finance, txtVarizToAccount.decimal_number);
                }
                // Labels are joined with the Persian comma. The result is empty when no part is
                // above zero.
                PayTypeStrs = String.Join("، ", ls);
                // Loaded for every finance type, but only the hazine and daramad counter entries
                // read it.
                sarfaslClass sarfasl2 = new sarfaslClass();
                sarfasl2.select(HazineOrDaramadSarFaslCode, false);
                // Adds the single counter entry for the full overall amount, on the opposite side
                // from the parts.
                switch (finance)
                {
                    // Worked example, a daryaft of 1000 split as 600 txtNaghd and 400 discount:
                    // box 600 | 0, discount sarfasl 400 | 0, then person 0 | 1000.
                    case financeType.daryaft:

                        transactionList.Add(new transactionSanad_listClass(-1, -1, pc.SARFASL.COL_CODE, pc.SARFASL.MOEIN_CODE, pc.SARFASL.TAFZILI_CODE, pc.SARFASL.SARFASL_CODE, 0, overallAmount, pc.ID, refTypeEnum.person, pro, finance));

                        break;
                    // The person takes the full amount in the first column, against the parts that
                    // addTransaction wrote in the second.
                    case financeType.pardakht:

                        transactionList.Add(new transactionSanad_listClass(-1, -1, pc.SARFASL.COL_CODE, pc.SARFASL.MOEIN_CODE, pc.SARFASL.TAFZILI_CODE, pc.SARFASL.SARFASL_CODE, overallAmount, 0, pc.ID, refTypeEnum.person , pro, finance));

                        break;
                    // The expense sarfasl takes the first column. The hazine parts were all
                    // written in the second.
                    case financeType.hazine:
                        transactionList.Add(new transactionSanad_listClass(-1, -1, sarfasl2.COL_CODE, sarfasl2.MOEIN_CODE, sarfasl2.TAFZILI_CODE, sarfasl2.SARFASL_CODE, overallAmount,0 , sarfasl2.ID, refTypeEnum.sarfasl, pro, finance));

                        break;
                    // The income sarfasl takes the second column. The daramad parts were all
                    // written in the first.
                    case financeType.daramad:
                        transactionList.Add(new transactionSanad_listClass(-1, -1, sarfasl2.COL_CODE, sarfasl2.MOEIN_CODE, sarfasl2.TAFZILI_CODE, sarfasl2.SARFASL_CODE, 0, overallAmount , sarfasl2.ID, refTypeEnum.sarfasl, pro, finance));

                        break;
                    // Both sides were written in addTransaction.
                    case financeType.banktoBank:
                        break;
                    // The cash box IDRight is credited through its SARFASL1. The left side is
                    // debited with a code joined from three parts. For example, col "1", moein
                    // "01" and tafzili "003" give "101003".
                    case financeType.sandooghtoBank:
                        // Both entries use overallAmount and never read txtNaghd. Only txtNaghd is
                        // enabled for this type, and the sum check has already made it equal to
                        // the overall amount.
                        cashClass cSand = new cashClass();
                        cSand.select(IDRight, false);
                        bankAccountClass ba = new bankAccountClass();
                        cashClass cash = new cashClass();
                        string colC = "";
                        string molC = "";
                        string tolC = "";
                        if (isBankLeft)
                        {
                            ba.select(IDLeft, false);
                            colC = ba.SC_BANK.COL_CODE;
                            molC = ba.SC_BANK.MOEIN_CODE;
                            tolC = ba.SC_BANK.TAFZILI_CODE;
                        }
                        else
                        {
                            cash.select(IDLeft, false);
                            sarfaslClass cashSarfasl = new sarfaslClass();
                            // A cash box's col, moein and tafzili codes come from looking up its
                            // SARFASL_CODE. A bank account supplies them directly through SC_BANK.
                            cashSarfasl.selectBySarfaslCode(cash.SARFASL_CODE, false);
                            colC = cashSarfasl.COL_CODE;
                            molC = cashSarfasl.MOEIN_CODE;
                            tolC = cashSarfasl.TAFZILI_CODE;
                        }
                        transactionList.Add(new transactionSanad_listClass(-1, -1, cSand.SARFASL1.COL_CODE, cSand.SARFASL1.MOEIN_CODE, cSand.SARFASL1.TAFZILI_CODE, cSand.SARFASL1.SARFASL_CODE, 0, overallAmount, cSand.ID, refTypeEnum.cash, "واریزی از " + cSand.CASH_NAME, finance));
                        transactionList.Add(new transactionSanad_listClass(-1, -1, colC, molC, tolC, colC + molC + tolC, overallAmount, 0, isBankLeft ? ba.ID : cash.ID, isBankLeft ? refTypeEnum.bankAccount : refTypeEnum.cash, "واریزی به " + (isBankLeft ? ba.BANK_NAME_PLUS_ACCOUNT_NO : cash.CASH_NAME), finance));
                        break;
                    // The person is credited with the full amount. Only the cash and card parts
                    // are then debited to account, so other parts of a havale add no bank entry.
                    case financeType.havale:
                        transactionList.Add(new transactionSanad_listClass(-1, -1, pc.SARFASL.COL_CODE, pc.SARFASL.MOEIN_CODE, pc.SARFASL.TAFZILI_CODE, pc.SARFASL_CODE, 0, overallAmount, pc.ID, refTypeEnum.person, "دریافت حواله از " + pc.NAME, finance));
                        // Worked example, a havale of 1000 as 700 txtNaghd and 300 card: person 0
                        // | 1000, account 700 | 0, account 300 | 0.
                        if (txtNaghd.decimal_number > 0)
                        {
                            transactionList.Add(new transactionSanad_listClass(-1, -1, account.SC_BANK.COL_CODE, account.SC_BANK.MOEIN_CODE, account.SC_BANK.TAFZILI_CODE, account.SC_BANK.SARFASL_CODE, txtNaghd.decimal_number, 0, account.ID, refTypeEnum.bankAccount, "دریافت حواله از " + pc.NAME + " نقد", finance));
                        }
                        if (txtVarizToAccount.decimal_number > 0)
                        {
                            transactionList.Add(new transactionSanad_listClass(-1, -1, account.SC_BANK.COL_CODE, account.SC_BANK.MOEIN_CODE, account.SC_BANK.TAFZILI_CODE, account.SC_BANK.SARFASL_CODE, txtVarizToAccount.decimal_number, 0, account.ID, refTypeEnum.bankAccount, "دریافت حواله از " + pc.NAME + " کارت به کارت", finance));
                        }
                        break;
                }
                // The cheque lists are cleared before Close because FormClosed deletes any cheques
                // still listed. Without this step, a submitted voucher would lose the cheques its
                // entries refer to. The entries keep their own references to the cheque objects,
                // so clearing the lists leaves those objects alone.
                submitted = true;
                // cheques is cleared only when txtCheque is above zero. A listed cheque with a
                // zero amount field is left for FormClosed to delete.
                if (txtCheque.decimal_number > 0)
                    cheques.Clear();
                // Endorsed picks are always cleared here, so FormClosed has nothing to drop.
                kharjCheques.Clear();
                // Results are copied into public fields only on success, for the caller to read
                // after the dialog closes.
                desc = txtMemo.Text;
                // The date comes from the picker as the user left it, not from dateFromPrevPage.
                entryDate = ucDatePicker1.SelectedDate.Value;
                Attach = chxAttach.Checked;
                // Raises FormClosed, which logs the close and detaches handlers. The cleared lists
                // make its cheque steps do nothing.
                this.Close();
            }
            catch (Exception ex)
            {
                // The form stays open. Entries appended before the failure remain in
                // transactionList, which is never cleared in this class.
                ErrorManager.writeError(classEnum.frmPayType, subErrors.btnSubmit_Click, ex, true, "", false);
                hasError = true;
            }
        }

        private void cmxSandooghNaghd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Logs the close, undoes pending cheque work, and detaches handlers. A failure is logged,
        /// and another Close is posted.
        /// </summary>
        private void frmPayType_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                userBehaviourLogStatic.insert(mainDataBase.GlobalUserID, behaviourTypeEnum.close_form, this.Name, "");
                // Closing without submitting undoes the cheque work. Cheques registered here are
                // deleted one by one, while endorsed cheques are only dropped from their list.
                if (cheques.Count > 0)
                {
                    btnDeleteCheque_Click(null, null);
                }
                if (kharjCheques.Count > 0)
                {
                    btnDeleteKharjCheques_Click(null, null);
                }
                // config was filled in InitializeForm and is disposed together with the form.
                config.Dispose();
                // Removes the handlers added in InitializeComponent, including Load, KeyDown and
                // this one.
                unregisterEvents();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmPayType, subErrors.formClose, ex, true, "", false);
                hasError = true;
                this.BeginInvoke(new MethodInvoker(Close));
            }
        }

        /// <summary>
        /// Clears any error mark on the combo that raised the event, and expects sender to be a
        /// RadDropDownList. The form's AutoValidate is Disable, so validation events do not fire on
        /// focus changes alone.
        /// </summary>
        private void cmxSandooghNaghd_Validated(object sender, EventArgs e)
        {
            errorProvider1.SetError((Telerik.WinControls.UI.RadDropDownList)sender, "");
        }

        private void cmxSandooghCheque_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void cmxSandooghKharjCheque_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void cmxAccounts_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Example: overall 1000, txtNaghd 600, txtVarizToAccount 100. GetRemaining returns 300,
        /// and txtVarizToAccount becomes 300, because its own 100 was already counted in the sum.
        /// </summary>
        private void btnQuickAddToBank_Click(object sender, EventArgs e)
        {
            txtVarizToAccount.Text=GetRemaining().ToString();
        }

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Releases only the items created with components. The child controls are disposed
                // by base.Dispose through the form's control tree.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and binds cmxSandooghNaghd and cmxAccounts to chapYarDataSet and
        /// both cheque box combos to chapYarDataSet1, each with id as the value member. It sets
        /// KeyPreview for the shortcuts and attaches the click, Load, KeyDown and FormClosed
        /// handlers. The part boxes start at "0", txtCheque, txtKharjCheque and txtOverallAmount
        /// are read-only, and chxAttach is created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpxMain = new System.Windows.Forms.GroupBox();
            this.ucDatePicker1 = new BELNOREL.UserControls.UCDatePicker();
            this.chxAttach = new Telerik.WinControls.UI.RadCheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMemo = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmxSandooghNaghd = new Telerik.WinControls.UI.RadDropDownList();
            this.naghdSandooghBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new chapYarDataSet();
            this.cmxSandooghCheque = new Telerik.WinControls.UI.RadDropDownList();
            this.chequeSandooghBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet1 = new chapYarDataSet();
            this.cmxSandooghKharjCheque = new Telerik.WinControls.UI.RadDropDownList();
            this.kharjChequeSandooghBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxAccounts = new Telerik.WinControls.UI.RadDropDownList();
            this.bankAccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnDeleteKharjCheques = new Telerik.WinControls.UI.RadButton();
            this.btnAddKharjCheque = new Telerik.WinControls.UI.RadButton();
            this.btnDeleteCheque = new Telerik.WinControls.UI.RadButton();
            this.btnAddCheque = new Telerik.WinControls.UI.RadButton();
            this.txtDiscount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtVarizToAccount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtKharjCheque = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCheque = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNaghd = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.label5 = new System.Windows.Forms.Label();
            this.gpxDetails = new System.Windows.Forms.GroupBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.btnAddOverallAmountToNaghd = new Telerik.WinControls.UI.RadButton();
            this.txtOverallAmount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cashTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.cashTableAdapter();
            this.bankAccountsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.bankAccountsTableAdapter();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnQuickAddToBank = new Telerik.WinControls.UI.RadButton();
            this.gpxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxAttach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSandooghNaghd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.naghdSandooghBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSandooghCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeSandooghBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSandooghKharjCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kharjChequeSandooghBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteKharjCheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKharjCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.gpxDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddOverallAmountToNaghd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuickAddToBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gpxMain
            // 
            this.gpxMain.Controls.Add(this.ucDatePicker1);
            this.gpxMain.Controls.Add(this.chxAttach);
            this.gpxMain.Controls.Add(this.label13);
            this.gpxMain.Controls.Add(this.txtMemo);
            this.gpxMain.Controls.Add(this.label7);
            this.gpxMain.Controls.Add(this.cmxSandooghNaghd);
            this.gpxMain.Controls.Add(this.cmxSandooghCheque);
            this.gpxMain.Controls.Add(this.cmxSandooghKharjCheque);
            this.gpxMain.Controls.Add(this.cmxAccounts);
            this.gpxMain.Controls.Add(this.btnDeleteKharjCheques);
            this.gpxMain.Controls.Add(this.btnAddKharjCheque);
            this.gpxMain.Controls.Add(this.btnDeleteCheque);
            this.gpxMain.Controls.Add(this.btnAddCheque);
            this.gpxMain.Controls.Add(this.txtDiscount);
            this.gpxMain.Controls.Add(this.label4);
            this.gpxMain.Controls.Add(this.txtVarizToAccount);
            this.gpxMain.Controls.Add(this.label6);
            this.gpxMain.Controls.Add(this.txtKharjCheque);
            this.gpxMain.Controls.Add(this.label3);
            this.gpxMain.Controls.Add(this.txtCheque);
            this.gpxMain.Controls.Add(this.label9);
            this.gpxMain.Controls.Add(this.label8);
            this.gpxMain.Controls.Add(this.label2);
            this.gpxMain.Controls.Add(this.txtNaghd);
            this.gpxMain.Controls.Add(this.label1);
            this.gpxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxMain.Location = new System.Drawing.Point(0, 72);
            this.gpxMain.Name = "gpxMain";
            this.gpxMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxMain.Size = new System.Drawing.Size(584, 260);
            this.gpxMain.TabIndex = 0;
            this.gpxMain.TabStop = false;
            this.gpxMain.Text = "نحوه دریافت یا پرداخت";
            // 
            // ucDatePicker1
            // 
            this.ucDatePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDatePicker1.DefaultTime = "00:00";
            this.ucDatePicker1.Hour = 0;
            this.ucDatePicker1.Location = new System.Drawing.Point(9, 208);
            this.ucDatePicker1.Minute = 0;
            this.ucDatePicker1.Name = "ucDatePicker1";
            this.ucDatePicker1.SelectedDate = new System.DateTime(2017, 2, 10, 0, 0, 0, 0);
            this.ucDatePicker1.ShowDate = true;
            this.ucDatePicker1.ShowTime = true;
            this.ucDatePicker1.Size = new System.Drawing.Size(495, 20);
            this.ucDatePicker1.TabIndex = 18;
            // 
            // chxAttach
            // 
            this.chxAttach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxAttach.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAttach.Location = new System.Drawing.Point(354, 234);
            this.chxAttach.Name = "chxAttach";
            this.chxAttach.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxAttach.Size = new System.Drawing.Size(150, 17);
            this.chxAttach.TabIndex = 18;
            this.chxAttach.Text = "مایل به ثبت ضمیمه هستم.";
            this.chxAttach.Visible = false;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(510, 211);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 13);
            this.label13.TabIndex = 17;
            this.label13.Text = "تاریخ:";
            // 
            // txtMemo
            // 
            this.txtMemo.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtMemo.ALLOW_NEGATIVE = false;
            this.txtMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMemo.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMemo.Location = new System.Drawing.Point(9, 182);
            this.txtMemo.MaxScaleDigits = 4;
            this.txtMemo.MONEY = false;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.NUMERIC = false;
            this.txtMemo.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtMemo.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtMemo.SELECT_ALL_ON_FOCUS = true;
            this.txtMemo.Size = new System.Drawing.Size(495, 20);
            this.txtMemo.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(510, 184);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "توضیحات:";
            // 
            // cmxSandooghNaghd
            // 
            this.cmxSandooghNaghd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxSandooghNaghd.AutoCompleteDisplayMember = "cashName";
            this.cmxSandooghNaghd.AutoCompleteValueMember = "id";
            this.cmxSandooghNaghd.DataSource = this.naghdSandooghBindingSource;
            this.cmxSandooghNaghd.DisplayMember = "cashName";
            this.cmxSandooghNaghd.DropDownMinSize = new System.Drawing.Size(250, 0);
            this.cmxSandooghNaghd.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxSandooghNaghd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxSandooghNaghd.Location = new System.Drawing.Point(174, 20);
            this.cmxSandooghNaghd.Name = "cmxSandooghNaghd";
            this.cmxSandooghNaghd.Size = new System.Drawing.Size(174, 19);
            this.cmxSandooghNaghd.TabIndex = 1;
            this.cmxSandooghNaghd.Text = "انتخاب کنید";
            this.cmxSandooghNaghd.ValueMember = "id";
            // 
            // naghdSandooghBindingSource
            // 
            this.naghdSandooghBindingSource.DataMember = "cash";
            this.naghdSandooghBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmxSandooghCheque
            // 
            this.cmxSandooghCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxSandooghCheque.AutoCompleteDisplayMember = "cashName";
            this.cmxSandooghCheque.AutoCompleteValueMember = "id";
            this.cmxSandooghCheque.DataSource = this.chequeSandooghBindingSource;
            this.cmxSandooghCheque.DisplayMember = "cashName";
            this.cmxSandooghCheque.DropDownMinSize = new System.Drawing.Size(250, 0);
            this.cmxSandooghCheque.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxSandooghCheque.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxSandooghCheque.Location = new System.Drawing.Point(174, 62);
            this.cmxSandooghCheque.Name = "cmxSandooghCheque";
            this.cmxSandooghCheque.Size = new System.Drawing.Size(174, 19);
            this.cmxSandooghCheque.TabIndex = 3;
            this.cmxSandooghCheque.Text = "انتخاب کنید";
            this.cmxSandooghCheque.ValueMember = "id";
            // 
            // chequeSandooghBindingSource
            // 
            this.chequeSandooghBindingSource.DataMember = "cash";
            this.chequeSandooghBindingSource.DataSource = this.chapYarDataSet1;
            // 
            // chapYarDataSet1
            // 
            this.chapYarDataSet1.DataSetName = "chapYarDataSet";
            this.chapYarDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmxSandooghKharjCheque
            // 
            this.cmxSandooghKharjCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxSandooghKharjCheque.AutoCompleteDisplayMember = "cashName";
            this.cmxSandooghKharjCheque.AutoCompleteValueMember = "id";
            this.cmxSandooghKharjCheque.DataSource = this.kharjChequeSandooghBindingSource;
            this.cmxSandooghKharjCheque.DisplayMember = "cashName";
            this.cmxSandooghKharjCheque.DropDownMinSize = new System.Drawing.Size(250, 0);
            this.cmxSandooghKharjCheque.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxSandooghKharjCheque.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxSandooghKharjCheque.Location = new System.Drawing.Point(174, 104);
            this.cmxSandooghKharjCheque.Name = "cmxSandooghKharjCheque";
            this.cmxSandooghKharjCheque.Size = new System.Drawing.Size(174, 19);
            this.cmxSandooghKharjCheque.TabIndex = 7;
            this.cmxSandooghKharjCheque.Text = "انتخاب کنید";
            this.cmxSandooghKharjCheque.ValueMember = "id";
            // 
            // kharjChequeSandooghBindingSource
            // 
            this.kharjChequeSandooghBindingSource.DataMember = "cash";
            this.kharjChequeSandooghBindingSource.DataSource = this.chapYarDataSet1;
            // 
            // cmxAccounts
            // 
            this.cmxAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxAccounts.AutoCompleteDisplayMember = "nameNumber";
            this.cmxAccounts.AutoCompleteValueMember = "id";
            this.cmxAccounts.DataSource = this.bankAccountsBindingSource;
            this.cmxAccounts.DisplayMember = "nameNumber";
            this.cmxAccounts.DropDownMinSize = new System.Drawing.Size(250, 0);
            this.cmxAccounts.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxAccounts.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxAccounts.Location = new System.Drawing.Point(174, 130);
            this.cmxAccounts.Name = "cmxAccounts";
            this.cmxAccounts.Size = new System.Drawing.Size(174, 19);
            this.cmxAccounts.TabIndex = 11;
            this.cmxAccounts.Text = "انتخاب کنید";
            this.cmxAccounts.ValueMember = "id";
            // 
            // bankAccountsBindingSource
            // 
            this.bankAccountsBindingSource.DataMember = "bankAccounts";
            this.bankAccountsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // btnDeleteKharjCheques
            // 
            this.btnDeleteKharjCheques.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteKharjCheques.Enabled = false;
            this.btnDeleteKharjCheques.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteKharjCheques.Image = Properties.Resources.delete;
            this.btnDeleteKharjCheques.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteKharjCheques.Location = new System.Drawing.Point(9, 104);
            this.btnDeleteKharjCheques.Name = "btnDeleteKharjCheques";
            this.btnDeleteKharjCheques.Size = new System.Drawing.Size(76, 20);
            this.btnDeleteKharjCheques.TabIndex = 9;
            this.btnDeleteKharjCheques.Text = "حذف چکها";
            this.btnDeleteKharjCheques.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDeleteKharjCheques.Click += new System.EventHandler(this.btnDeleteKharjCheques_Click);
            // 
            // btnAddKharjCheque
            // 
            this.btnAddKharjCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddKharjCheque.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddKharjCheque.Image = Properties.Resources.add;
            this.btnAddKharjCheque.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddKharjCheque.Location = new System.Drawing.Point(91, 104);
            this.btnAddKharjCheque.Name = "btnAddKharjCheque";
            this.btnAddKharjCheque.Size = new System.Drawing.Size(76, 20);
            this.btnAddKharjCheque.TabIndex = 8;
            this.btnAddKharjCheque.Text = "انتخاب F5";
            this.btnAddKharjCheque.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddKharjCheque.Click += new System.EventHandler(this.btnAddKharjCheque_Click);
            // 
            // btnDeleteCheque
            // 
            this.btnDeleteCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteCheque.Enabled = false;
            this.btnDeleteCheque.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteCheque.Image = Properties.Resources.delete;
            this.btnDeleteCheque.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteCheque.Location = new System.Drawing.Point(9, 61);
            this.btnDeleteCheque.Name = "btnDeleteCheque";
            this.btnDeleteCheque.Size = new System.Drawing.Size(76, 21);
            this.btnDeleteCheque.TabIndex = 5;
            this.btnDeleteCheque.Text = "حذف چکها";
            this.btnDeleteCheque.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDeleteCheque.Click += new System.EventHandler(this.btnDeleteCheque_Click);
            // 
            // btnAddCheque
            // 
            this.btnAddCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddCheque.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddCheque.Image = Properties.Resources.add;
            this.btnAddCheque.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddCheque.Location = new System.Drawing.Point(91, 61);
            this.btnAddCheque.Name = "btnAddCheque";
            this.btnAddCheque.Size = new System.Drawing.Size(76, 21);
            this.btnAddCheque.TabIndex = 4;
            this.btnAddCheque.Text = "معرفی F4";
            this.btnAddCheque.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddCheque.Click += new System.EventHandler(this.btnAddCheque_Click);
            // 
            // txtDiscount
            // 
            this.txtDiscount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDiscount.ALLOW_NEGATIVE = false;
            this.txtDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscount.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.Location = new System.Drawing.Point(354, 156);
            this.txtDiscount.MaxScaleDigits = 4;
            this.txtDiscount.MONEY = true;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.NUMERIC = true;
            this.txtDiscount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDiscount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtDiscount.SELECT_ALL_ON_FOCUS = true;
            this.txtDiscount.Size = new System.Drawing.Size(150, 20);
            this.txtDiscount.TabIndex = 12;
            this.txtDiscount.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(510, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "تخفیف:";
            // 
            // txtVarizToAccount
            // 
            this.txtVarizToAccount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVarizToAccount.ALLOW_NEGATIVE = false;
            this.txtVarizToAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVarizToAccount.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtVarizToAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVarizToAccount.Location = new System.Drawing.Point(354, 130);
            this.txtVarizToAccount.MaxScaleDigits = 4;
            this.txtVarizToAccount.MONEY = true;
            this.txtVarizToAccount.Name = "txtVarizToAccount";
            this.txtVarizToAccount.NUMERIC = true;
            this.txtVarizToAccount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVarizToAccount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtVarizToAccount.SELECT_ALL_ON_FOCUS = true;
            this.txtVarizToAccount.Size = new System.Drawing.Size(150, 20);
            this.txtVarizToAccount.TabIndex = 10;
            this.txtVarizToAccount.Text = "0";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(510, 132);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "کارت به کارت:";
            // 
            // txtKharjCheque
            // 
            this.txtKharjCheque.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtKharjCheque.ALLOW_NEGATIVE = false;
            this.txtKharjCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKharjCheque.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtKharjCheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKharjCheque.Location = new System.Drawing.Point(354, 104);
            this.txtKharjCheque.MaxScaleDigits = 4;
            this.txtKharjCheque.MONEY = true;
            this.txtKharjCheque.Name = "txtKharjCheque";
            this.txtKharjCheque.NUMERIC = true;
            this.txtKharjCheque.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtKharjCheque.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtKharjCheque.ReadOnly = true;
            this.txtKharjCheque.SELECT_ALL_ON_FOCUS = true;
            this.txtKharjCheque.Size = new System.Drawing.Size(150, 20);
            this.txtKharjCheque.TabIndex = 6;
            this.txtKharjCheque.Text = "0";
            this.toolTip1.SetToolTip(this.txtKharjCheque, "برای ثبت خرج چک از دکمه انتخاب استفاده کنید");
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(510, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "خرج چک:";
            // 
            // txtCheque
            // 
            this.txtCheque.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtCheque.ALLOW_NEGATIVE = false;
            this.txtCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheque.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtCheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCheque.Location = new System.Drawing.Point(354, 62);
            this.txtCheque.MaxScaleDigits = 4;
            this.txtCheque.MONEY = true;
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.NUMERIC = true;
            this.txtCheque.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtCheque.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtCheque.ReadOnly = true;
            this.txtCheque.SELECT_ALL_ON_FOCUS = true;
            this.txtCheque.Size = new System.Drawing.Size(150, 20);
            this.txtCheque.TabIndex = 2;
            this.txtCheque.Text = "0";
            this.toolTip1.SetToolTip(this.txtCheque, "برای ثبت چک از دکمه معرفی چک استفاده کنید");
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(177, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(330, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "برای ثبت خرج چک از دکمه انتخاب استفاده کرده و چک\u200Cها را انتخاب کنید.";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(207, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(300, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "برای ثبت چک از دکمه معرفی استفاده کرده و چک\u200Cها را ثبت کنید.";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(510, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "چک:";
            // 
            // txtNaghd
            // 
            this.txtNaghd.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtNaghd.ALLOW_NEGATIVE = false;
            this.txtNaghd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNaghd.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtNaghd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNaghd.Location = new System.Drawing.Point(354, 20);
            this.txtNaghd.MaxScaleDigits = 4;
            this.txtNaghd.MONEY = true;
            this.txtNaghd.Name = "txtNaghd";
            this.txtNaghd.NUMERIC = true;
            this.txtNaghd.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtNaghd.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtNaghd.SELECT_ALL_ON_FOCUS = true;
            this.txtNaghd.Size = new System.Drawing.Size(150, 20);
            this.txtNaghd.TabIndex = 0;
            this.txtNaghd.Text = "0";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(510, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نقد:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(407, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(504, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(74, 24);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(510, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "مقدار کل:";
            // 
            // gpxDetails
            // 
            this.gpxDetails.Controls.Add(this.lblDesc);
            this.gpxDetails.Controls.Add(this.label5);
            this.gpxDetails.Controls.Add(this.btnQuickAddToBank);
            this.gpxDetails.Controls.Add(this.btnAddOverallAmountToNaghd);
            this.gpxDetails.Controls.Add(this.txtOverallAmount);
            this.gpxDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxDetails.Location = new System.Drawing.Point(0, 0);
            this.gpxDetails.Name = "gpxDetails";
            this.gpxDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxDetails.Size = new System.Drawing.Size(584, 72);
            this.gpxDetails.TabIndex = 0;
            this.gpxDetails.TabStop = false;
            // 
            // lblDesc
            // 
            this.lblDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDesc.ForeColor = System.Drawing.Color.Red;
            this.lblDesc.Location = new System.Drawing.Point(6, 15);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(572, 23);
            this.lblDesc.TabIndex = 0;
            this.lblDesc.Text = "[توضیح مختصر]";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAddOverallAmountToNaghd
            // 
            this.btnAddOverallAmountToNaghd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddOverallAmountToNaghd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddOverallAmountToNaghd.Image = Properties.Resources.down2;
            this.btnAddOverallAmountToNaghd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddOverallAmountToNaghd.Location = new System.Drawing.Point(232, 43);
            this.btnAddOverallAmountToNaghd.Name = "btnAddOverallAmountToNaghd";
            this.btnAddOverallAmountToNaghd.Size = new System.Drawing.Size(117, 23);
            this.btnAddOverallAmountToNaghd.TabIndex = 1;
            this.btnAddOverallAmountToNaghd.Text = "اضافه به نقد F6";
            this.btnAddOverallAmountToNaghd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddOverallAmountToNaghd.Click += new System.EventHandler(this.btnAddOverallAmountToNaghd_Click);
            // 
            // txtOverallAmount
            // 
            this.txtOverallAmount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallAmount.ALLOW_NEGATIVE = false;
            this.txtOverallAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallAmount.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallAmount.Location = new System.Drawing.Point(354, 44);
            this.txtOverallAmount.MaxScaleDigits = 4;
            this.txtOverallAmount.MONEY = true;
            this.txtOverallAmount.Name = "txtOverallAmount";
            this.txtOverallAmount.NUMERIC = true;
            this.txtOverallAmount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallAmount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallAmount.ReadOnly = true;
            this.txtOverallAmount.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallAmount.Size = new System.Drawing.Size(150, 20);
            this.txtOverallAmount.TabIndex = 0;
            this.txtOverallAmount.Text = "0";
            // 
            // cashTableAdapter
            // 
            this.cashTableAdapter.ClearBeforeFill = true;
            // 
            // bankAccountsTableAdapter
            // 
            this.bankAccountsTableAdapter.ClearBeforeFill = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 6);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 332);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 33);
            this.panel1.TabIndex = 10001;
            // 
            // btnQuickAddToBank
            // 
            this.btnQuickAddToBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuickAddToBank.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnQuickAddToBank.Image = Properties.Resources.down2;
            this.btnQuickAddToBank.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQuickAddToBank.Location = new System.Drawing.Point(109, 43);
            this.btnQuickAddToBank.Name = "btnQuickAddToBank";
            this.btnQuickAddToBank.Size = new System.Drawing.Size(117, 23);
            this.btnQuickAddToBank.TabIndex = 1;
            this.btnQuickAddToBank.Text = "اضافه به بانک F7";
            this.btnQuickAddToBank.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnQuickAddToBank.Click += new System.EventHandler(this.btnQuickAddToBank_Click);
            // 
            // frmPayType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(584, 365);
            this.Controls.Add(this.gpxMain);
            this.Controls.Add(this.gpxDetails);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(565, 395);
            this.Name = "frmPayType";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سند دریافت یا پرداخت";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPayType_FormClosed);
            this.Load += new System.EventHandler(this.frmPayType_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPayType_KeyDown);
            this.gpxMain.ResumeLayout(false);
            this.gpxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxAttach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSandooghNaghd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.naghdSandooghBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSandooghCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeSandooghBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSandooghKharjCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kharjChequeSandooghBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteKharjCheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKharjCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.gpxDetails.ResumeLayout(false);
            this.gpxDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddOverallAmountToNaghd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnQuickAddToBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
