/*
 * Posts one chosen operation on a batch of cheques that the caller supplies through Cheques,
 * Operation and IsDaryafti before the form is shown. Load runs InitializeForm, which fills the
 * cash and bank account lists, binds the cheques to the grid, shows the selector the operation
 * needs and defaults the date and time from the server clock. Submit checks the selections, then
 * runs each cheque through the chosen branch inside one TransactionScope, posting a document
 * header, two balancing ledger lines, a chained cheque log and status updates. Eslahie steps the
 * log chain back one entry and posts mirror lines, and ResolveTransferSourceCashHeading supplies a
 * transfer's credit heading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using toolsSpace;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using ChapyarHelper.ChapyarSystem.Enums;




namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// The caller must set Cheques, Operation and IsDaryafti before the form loads, because
    /// InitializeForm and btnSubmit_Click read them and nothing is bound in the constructor.
    /// KeyPreview is set in the designer, so the form's KeyDown handler sees Escape before any
    /// child control does.
    /// </summary>
    public class FrmOperationOnCheque : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
      #region Models
        /// <summary>
        /// Each ChequeClass here needs its related objects reachable, because the posting branches
        /// read CASH, ACCOUNT, PERSON, LAID_TO_ACCOUNT and KHARJ_ACCOUNT straight off it without
        /// checking for null; only the transfer resolver handles a null CASH. With an empty list
        /// the loop never runs, the scope completes with nothing written, and the success message
        /// shows an empty document list before the form closes.
        /// </summary>
        public List<ChequeClass> Cheques { get; set; } = new List<ChequeClass>();
        #endregion
        
        /// <summary>
        /// The designer points this at the ChequeClass type, which only gives dataListView1 the
        /// property shape for its AspectName columns. InitializeForm swaps in the Cheques list at
        /// load.
        /// </summary>
        public BindingSource ClassBindingSource;
        private BrightIdeasSoftware.DataListView dataListView1;
        private BrightIdeasSoftware.OLVColumn personNameColumn;
        private BrightIdeasSoftware.OLVColumn idColumn;
        private BrightIdeasSoftware.OLVColumn serialColumn;
        private BrightIdeasSoftware.OLVColumn bankBranchColumn;
        private BrightIdeasSoftware.OLVColumn accountNoColumn;
        private BrightIdeasSoftware.OLVColumn banknameColumn;
        private BrightIdeasSoftware.OLVColumn priceColumn;
        private GroupBox groupBox1;
        private Label lblHeader;
        /// <summary>
        /// Bound to the cash table through cashBindingSource, with ValueMember id. Submit always
        /// passes its value to cash.select, but only JaBeJayeeBbeynSandoogh posts with the loaded
        /// cash.
        /// </summary>
        private ComboBox cmxCash;
        private Label lblCash;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        /// <summary>
        /// Bound to bankAccounts with ValueMember id. Its value feeds acc.select on every submit.
        /// KhabandanBeHesab is the only branch that posts with it, and VosoolBadAzKhabidan replaces
        /// acc for each cheque.
        /// </summary>
        private ComboBox cmxBankAccount;
        private Label lblLaidAccount;
        /// <summary>
        /// Holds the cash and bankAccounts tables that InitializeForm fills. Both adapters have
        /// ClearBeforeFill set, so a second fill replaces the rows instead of appending to them.
        /// </summary>
        private chapYarDataSet chapYarDataSet;
        private BindingSource cashBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.cashTableAdapter cashTableAdapter;
        private BindingSource bankAccountsBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.bankAccountsTableAdapter bankAccountsTableAdapter;
        private BrightIdeasSoftware.OLVColumn cashNameColumn;
        private Label label13;
        /// <summary>
        /// Masked to 00:00. On submit its text is joined to the picker's date, so the entered hours
        /// and minutes become the time of every document in the batch.
        /// </summary>
        private MaskedTextBox txtEntryTime;
        /// <summary>
        /// SelectedDateTime is nullable. Submit refuses to post when it is null and uses only its
        /// date part, taking the time from txtEntryTime.
        /// </summary>
        private FarsiLibrary.Win.Controls.FADatePicker fadpEntryDate;
        private UserControls.InheritedControls.farsiTextBox txtMemo;
        private Label label7;
        private FormHelper.btnHelp btnHelp1;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Received or paid. Most operations act only when this is true. BargashtPardakhty requires
        /// it false, and VosoolNaghdy has a branch for each.
        /// </summary>
        public bool IsDaryafti { get; set; } = false;
        /// <summary>
        /// Designer container for the binding sources. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls. Data loading and binding wait for Load, so properties set
        /// after construction still take effect.
        /// </summary>
        public FrmOperationOnCheque()
        {
            InitializeComponent();
        }
      #region PublicProperties
        /// <summary>
        /// Chosen by the caller before showing the form. It decides the visible selectors, the
        /// captions and the posting branch.
        /// </summary>
        public OpType Operation { get; set; }
        /// <summary>
        /// True only after a batch committed, so the caller knows whether to refresh.
        /// </summary>
        public bool Submittd { get; set; }
        #endregion


        /// <summary>
        /// Runs once, from Load. Both tables are filled before anything else so the combo boxes
        /// already have rows by the time one of them is made visible.
        /// </summary>
        private void InitializeForm()
        {
            
            // Refills bankAccounts. The adapter clears the table first because ClearBeforeFill is
            // true.
            bankAccountsTableAdapter.FillByExtendedRow(chapYarDataSet.bankAccounts);
            cashTableAdapter.FillByCashTypeExtendedRow(chapYarDataSet.cash, -1, true);

            // Cheques must be filled in before the form loads. The list is bound here, not in the
            // constructor.
            ClassBindingSource.DataSource = Cheques;
            // ResetBindings(false) makes the grid reread the list while keeping its column schema,
            // since the item type is still ChequeClass.
            ClassBindingSource.ResetBindings(false);
            // The header starts with received or paid cheques, then the operation name. Unknown
            // operations keep only the prefix and the designer's button text.
            string title = "چک‌های " + (IsDaryafti ? "دریافتی" : "پرداختی") + " - ";
            switch (Operation)
            {
                case OpType.JaBeJayeeBbeynSandoogh:
                    // Only the selector the operation needs is shown. Both are hidden by default
                    // in the designer.
                    lblCash.Visible = cmxCash.Visible = true;
                    title += "انتقال به صندوق";
                    btnSubmit.Text = "انتقال به صندوق";
                    break;
                // KhabandanBeHesab is the only operation that shows the bank account selector. The
                // target account comes from the user here, and later steps for that cheque read it
                // back from the cheque.
                case OpType.KhabandanBeHesab:
                    lblLaidAccount.Visible = cmxBankAccount.Visible = true;
                    title += "خواباندن به حساب";
                    btnSubmit.Text = "خواباندن به حساب";
                    break;
                // No selector is shown from here on. These operations post against accounts
                // already stored on each cheque: its cash, its issuing account, its person, or its
                // laid-to or spent account.
                case OpType.VosoolNaghdy:
                    title += "وصول نقدی";
                    btnSubmit.Text = "اعلام وصول";
                    break;
                case OpType.VosoolBadAzKhabidan:
                    title += "وصول بعد از خوابانده شدن به حساب";
                    btnSubmit.Text = "اعلام وصول";
                    break;
                case OpType.BargashtBeTarafHesab:
                    title += "برگشت چک دریافتی به طرف حساب";
                    btnSubmit.Text = "اعلام برگشت";
                    break;
                case OpType.BargashtKhabideShodeBeSandoogh:
                    title += "برگشت چک خوابیده شده به صندوق";
                    btnSubmit.Text = "اعلام برگشت";
                    break;
                case OpType.BargashtKharjShodeBeSandoogh:
                    title += "برگشت چک خرج‌شده به صندوق";
                    btnSubmit.Text = "اعلام برگشت";
                    break;
                case OpType.BargashtPardakhty:
                    title += "برگشت چک پرداختی وصول نشده";
                    btnSubmit.Text = "اعلام برگشت";
                    break;
                // Eslahie also shows no selector. Its branch on submit does not test IsDaryafti,
                // so it runs for received and paid cheques alike.
                case OpType.Eslahie:
                    title += "اصلاح آخرین عملیات";
                    btnSubmit.Text = "اصلاح آخرین عملیات";
                    break;
                // An unknown operation leaves both selectors hidden. On submit its cheques fall to
                // the loop's default branch and post nothing.
                default:
                    break;
            }
            // The designer's placeholder text with {0} and {1} is replaced whole and is never
            // passed to string.Format.
            lblHeader.Text = title;

            // The default entry date and time come from the database server clock, not the local
            // machine.
            DateTime dt = dataBaseUtils.get_server_current_dateTime("", 30);
            // Because the picker is filled here, the null check on submit only fires when the user
            // has cleared the date.
            fadpEntryDate.SelectedDateTime = dt;
            // Hour and minute are zero-padded to fill the "00:00" mask. For example, 9:05 gives
            // "0905", which is shown as 09:05.
            txtEntryTime.Text = (dt.Hour < 10 ? ("0" + dt.Hour.ToString()) : dt.Hour.ToString()) + (dt.Minute < 10 ? ("0" + dt.Minute.ToString()) : dt.Minute.ToString());
        }
        /// <summary>
        /// Wired to Load in InitializeComponent. It is the only caller of InitializeForm.
        /// </summary>
        private void frmOperationOnCheque_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        /// <summary>
        /// Validation runs in a fixed order: the bank account for received deposits, then the date,
        /// then the cash for received transfers. The first failure shows a message, moves the focus
        /// and returns without opening a transaction. Otherwise the whole batch is posted in one
        /// scope, and the form reports and closes only when no exception occurred and no Eslahie
        /// cheque was rejected.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
         
            // Collects each cheque's document number, Item2 of ts1.insert, in list order.
            string docIds = "";
            // Cleared only by the two Eslahie rejections. While it is false, ts.Complete is
            // skipped, so the batch rolls back.
            bool success = true;
            // Set only when the try block ends without an exception. The catch leaves it false.
            bool transactionSuccessfull = false;
            // A null SelectedValue is treated as -1, meaning nothing is chosen. The bank account
            // is required only when depositing received cheques, and the cash only when
            // transferring them.
            if (Operation == OpType.KhabandanBeHesab && IsDaryafti && int.Parse((cmxBankAccount.SelectedValue ?? -1).ToString()) == -1)
            {
                tools.showMessageBox("خطا", "بانکی که قرار است به آن خوابانده شود را مشخص نکرده‌اید.");
                cmxBankAccount.Focus();
            }
            else if (fadpEntryDate.SelectedDateTime == null)
            {
                tools.showMessageBox("خطا", "تاریخ مشخص نشده است");
                fadpEntryDate.Focus();
            }
            else if (Operation == OpType.JaBeJayeeBbeynSandoogh && IsDaryafti && int.Parse((cmxCash.SelectedValue ?? -1).ToString()) == -1)
            {
                tools.showMessageBox("خطا", "صندوق مشخص نشده است");
                cmxCash.Focus();
            }
            else
            {
                // Every cheque in the batch is posted inside one TransactionScope. ts.Complete is
                // reached only when the loop finishes without an exception or a rejected cheque. If any cheque throws,
                // the scope is disposed without Complete, so no document, ledger line, log or
                // status change from the batch is kept.
                using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope())
                {
                    // The try sits inside the using, so after a caught exception the scope is
                    // still disposed without Complete.
                    try
                    {

                        // These four helper objects are created once and reused for every cheque.
                        // ts1.insert returns a pair: Item1 is passed to each tsl.insert and
                        // cls.insert as the owning document, and Item2 goes into docIds. The
                        // Eslahie branch also loads log rows into cls, so its fields change from
                        // cheque to cheque.
                        transactionSanad_listClass tsl = new transactionSanad_listClass();
                        transactionSanadClass ts1 = new transactionSanadClass();
                        chequeLogsClass cls = new chequeLogsClass();
                        cashClass cash = new cashClass();
                        // -1 is passed when no cash is chosen. cash is used only by the transfer
                        // case, which checks the choice above.
                        cash.select((int.Parse((cmxCash.SelectedValue ?? -1).ToString()) == -1 ? -1 : int.Parse(cmxCash.SelectedValue.ToString())), false);
                        bankAccountClass acc = new bankAccountClass();
                        // acc is loaded whatever the operation. Only KhabandanBeHesab uses this
                        // selection.
                        acc.select(int.Parse((cmxBankAccount.SelectedValue ?? -1).ToString()), false);
                        // The date part of the picker is joined to the masked time text. For
                        // example, the date plus "09:05" is parsed with the current culture into a
                        // DateTime at 09:05.
                        DateTime dt = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));

                        //main proccess for submit reference of cheque info
                        foreach (ChequeClass cheque in Cheques)
                        {
                            // (-1, -1) means no document was posted for this cheque. It stays that
                            // way when IsDaryafti rules out the chosen operation, or when an
                            // Eslahie branch posts nothing.
                            Tuple<int, long> doc = new Tuple<int, long>(-1, -1);
                            switch (Operation)
                            {
                                // Unlike the other branches, VosoolNaghdy acts for both received
                                // and paid cheques and picks the accounts by IsDaryafti.
                                case OpType.VosoolNaghdy:
                                    // For a received cheque of PRICE 5,000,000, the cash's
                                    // SARFASL1 line gets 5,000,000 in the first amount column and
                                    // 0 in the second, and the cash's CHEQUE_SARFASL line gets the
                                    // reverse. The log is tied to the cheque's own CASH_ID, not to
                                    // the cash combo.
                                    if (IsDaryafti)
                                    {
                                        // Every operation below follows the same pattern. One
                                        // header document, then two lines for the same PRICE: one
                                        // line has the amount in the first amount column and zero
                                        // in the second, the other line the reverse, so the
                                        // document balances. After that, a cheque log chained to
                                        // LAST_LOG_ID, the new status, and a pointer to the new
                                        // log.
                                        doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "وصول نقدی چک " + cheque.CHEQUE_NAME + " به صندوق " + cheque.CASH.CASH_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                        /*insert cheque_cash code_column*/
                                        tsl.insert(doc.Item1, cheque.CASH.SARFASL1.COL_CODE, cheque.CASH.SARFASL1.MOEIN_CODE, cheque.CASH.SARFASL1.TAFZILI_CODE, cheque.CASH.SARFASL1.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.ChequeEntry, "وصول نقدی چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        /*insert cheque_cash cheque_sarfasl*/
                                        tsl.insert(doc.Item1, cheque.CASH.CHEQUE_SARFASL.COL_CODE, cheque.CASH.CHEQUE_SARFASL.MOEIN_CODE, cheque.CASH.CHEQUE_SARFASL.TAFZILI_CODE
                                            , cheque.CASH.CHEQUE_SARFASL.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.ChequeEntry, "وصول نقدی چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        //insert cheque_logs
                                        int logId = cls.insert(cheque.ID, ChequeStatus.ReceivedInCash, cheque.CASH_ID, refTypeEnum.Cash,
                                            "وصول نقدی چک " + cheque.CHEQUE_NAME + " به صندوق " + cheque.CASH.CASH_NAME, false, cheque.LAST_LOG_ID, doc.Item1);
                                        //update cheque rowstatus
                                        cheque.updateChequeState(cheque.ID, ChequeStatus.ReceivedInCash);
                                        //update lastlogid in cheque
                                        cheque.updateLastLogID(cheque.ID, logId);
                                    }
                                    else
                                    {
                                        // Paid cheques go through the issuing ACCOUNT instead.
                                        // SC_PARDAKHTANI takes the amount in the first column and
                                        // SC_BANK in the second. The status becomes
                                        // PayableReceived, and the log refers to ACCOUNT_ID with
                                        // refTypeEnum.account.
                                        doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "وصول چک پرداختی " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                        /*insert cheque_cash code_column*/
                                        tsl.insert(doc.Item1, cheque.ACCOUNT.SC_PARDAKHTANI.COL_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.MOEIN_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.TAFZILI_CODE
                                            , cheque.ACCOUNT.SC_PARDAKHTANI.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.ChequeEntry, "وصول چک پرداختی " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        /*insert cheque_cash cheque_sarfasl*/
                                        tsl.insert(doc.Item1, cheque.ACCOUNT.SC_BANK.COL_CODE, cheque.ACCOUNT.SC_BANK.MOEIN_CODE, cheque.ACCOUNT.SC_BANK.TAFZILI_CODE
                                            , cheque.ACCOUNT.SC_BANK.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.ChequeEntry, "وصول چک پرداختی " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        //insert cheque_logs
                                        int logId = cls.insert(cheque.ID, ChequeStatus.PayableReceived, cheque.ACCOUNT_ID, refTypeEnum.account,
                                            "وصول چک پرداختی " + cheque.CHEQUE_NAME, false, cheque.LAST_LOG_ID, doc.Item1);
                                        //update cheque rowstatus
                                        cheque.updateChequeState(cheque.ID, ChequeStatus.PayableReceived);
                                        //update lastlogid in cheque
                                        cheque.updateLastLogID(cheque.ID, logId);
                                    }

                                    break;
                                // The destination is the cash picked in cmxCash and checked during
                                // validation. The source is whatever cash the cheque currently
                                // holds.
                                case OpType.JaBeJayeeBbeynSandoogh:
                                    // Only received cheques are moved between cash boxes. For paid
                                    // cheques this case posts nothing.
                                    if (IsDaryafti)
                                    {
                                        // Resolved before the document header is inserted, so a
                                        // cheque whose source heading cannot be found fails before
                                        // anything is written for it.
                                        SarfaslCodeWrapper sourceCashHeading = ResolveTransferSourceCashHeading(cheque);
                                        // The header names the destination cash, while the first
                                        // line's memo names the cheque's old CASH_NAME, so both
                                        // ends of the move appear in the document.
                                        doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "انتقال چک " + cheque.CHEQUE_NAME + " به صندوق " + cash.CASH_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                        /*insert cheque_cash cheque_sarfasl*/
                                        tsl.insert(doc.Item1, cash.CHEQUE_SARFASL.COL_CODE, cash.CHEQUE_SARFASL.MOEIN_CODE, cash.CHEQUE_SARFASL.TAFZILI_CODE, cash.CHEQUE_SARFASL.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.ChequeEntry, "انتقال چک " + cheque.CHEQUE_NAME + " از " + cheque.CASH_NAME, financeType.transactionFinance);
                                        // The source heading takes the amount in the second
                                        // column, balancing the destination's CHEQUE_SARFASL line.
                                        // For example, moving a 2,000,000 cheque puts 2,000,000 in
                                        // the first column on the destination and 2,000,000 in the
                                        // second column on the source.
                                        tsl.insert(doc.Item1, sourceCashHeading.ColCode, sourceCashHeading.MoeinCode, sourceCashHeading.TafziliCode, sourceCashHeading.SarfaslCode, 0, cheque.PRICE, cheque.ID, refTypeEnum.ChequeEntry, "انتقال چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        //insert cheque_logs
                                        int logId = cls.insert(cheque.ID, ChequeStatus.Transfered, cash.ID, refTypeEnum.Cash,
                                            "انتقال چک " + cheque.CHEQUE_NAME + " به صندوق " + cash.CASH_NAME, false, cheque.LAST_LOG_ID, doc.Item1);
                                        //update cheque rowstatus
                                        cheque.updateChequeState(cheque.ID, ChequeStatus.Transfered);
                                        // The cheque is moved to the new cash only after both
                                        // ledger lines are posted. The credit line must use the
                                        // source heading read from the cheque's old cash.
                                        cheque.updateCashID(cheque.ID, cash.ID);
                                        //update lastlogid in cheque
                                        cheque.updateLastLogID(cheque.ID, logId);
                                    }

                                    break;
                                case OpType.KhabandanBeHesab:
                                    if (IsDaryafti)
                                    {
                                        // acc is the account picked in cmxBankAccount, which
                                        // validation requires for received cheques. Its
                                        // SC_DARYAFTANI line takes the amount in the first column,
                                        // and the cheque's cash CHEQUE_SARFASL line takes it in
                                        // the second.
                                        doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "به حساب خواباندن چک " + cheque.CHEQUE_NAME + " به حساب " + acc.BANK_NAME_PLUS_ACCOUNT_NO + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);

                                        //insert money cheque_sarfasl
                                        tsl.insert(doc.Item1, acc.SC_DARYAFTANI.COL_CODE, acc.SC_DARYAFTANI.MOEIN_CODE, acc.SC_DARYAFTANI.TAFZILI_CODE, acc.SC_DARYAFTANI.SARFASL_CODE,
                                            cheque.PRICE, 0, cheque.ID, refTypeEnum.ChequeEntry, "به حساب خواباندن چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        //insert cheque_cash cheque_sarfasl
                                        tsl.insert(doc.Item1, cheque.CASH.CHEQUE_SARFASL.COL_CODE, cheque.CASH.CHEQUE_SARFASL.MOEIN_CODE, cheque.CASH.CHEQUE_SARFASL.TAFZILI_CODE, cheque.CASH.CHEQUE_SARFASL.SARFASL_CODE, 0,
                                            cheque.PRICE, cheque.ID, refTypeEnum.ChequeEntry, "به حساب خواباندن چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);

                                        //insert cheque_logs
                                        int logId = cls.insert(cheque.ID, ChequeStatus.LaidToAccount, acc.ID, refTypeEnum.account,
                                            "به حساب خواباندن چک " + cheque.CHEQUE_NAME + "به حساب " + acc.BANK_NAME_PLUS_ACCOUNT_NO, false, cheque.LAST_LOG_ID, doc.Item1);
                                        //update cheque rowstatus
                                        cheque.updateChequeState(cheque.ID, ChequeStatus.LaidToAccount);
                                        // The deposit account is stored on the cheque. Later
                                        // collection, return and correction steps read it back
                                        // through LAID_TO_ACCOUNT.
                                        cheque.updateLaidToAccountID(cheque.ID, acc.ID);
                                        //update lastlogid in cheque
                                        cheque.updateLastLogID(cheque.ID, logId);
                                    }

                                    break;
                                case OpType.VosoolBadAzKhabidan:
                                    // Received cheques only. The acc loaded from cmxBankAccount
                                    // before the loop is ignored here.
                                    if (IsDaryafti)
                                    {
                                        {
                                            // The bank account comes from the cheque itself, not
                                            // from the combo box. Each cheque is collected into
                                            // the account it was deposited to, and acc is
                                            // reassigned for each one.
                                            acc = cheque.LAID_TO_ACCOUNT;
                                            // The account's SC_BANK line takes the amount in the
                                            // first column and SC_DARYAFTANI in the second. This
                                            // puts SC_DARYAFTANI on the side opposite to the one
                                            // KhabandanBeHesab used.
                                            doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, " وصول چک " + cheque.CHEQUE_NAME + " به حساب  " + acc.BANK_NAME_PLUS_ACCOUNT_NO + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);

                                            //insert  cheque_sarfasl
                                            tsl.insert(doc.Item1, acc.SC_BANK.COL_CODE, acc.SC_BANK.MOEIN_CODE, acc.SC_BANK.TAFZILI_CODE, acc.SC_BANK.SARFASL_CODE,
                                                cheque.PRICE, 0, cheque.ID, refTypeEnum.ChequeEntry, " وصول چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                            //insert darayftani
                                            tsl.insert(doc.Item1, acc.SC_DARYAFTANI.COL_CODE, acc.SC_DARYAFTANI.MOEIN_CODE, acc.SC_DARYAFTANI.TAFZILI_CODE, acc.SC_DARYAFTANI.SARFASL_CODE, 0,
                                                cheque.PRICE, cheque.ID, refTypeEnum.ChequeEntry, "وصول چک  " + cheque.CHEQUE_NAME, financeType.transactionFinance);

                                            // The status here is PayableReceived, the same value
                                            // that paid-cheque collection uses. Eslahie tells the
                                            // two apart by the state it restores, which is
                                            // LaidToAccount for this one.
                                            int logId = cls.insert(cheque.ID, ChequeStatus.PayableReceived, acc.ID, refTypeEnum.account,
                                            " وصول چک " + cheque.CHEQUE_NAME + " به حساب " + acc.BANK_NAME_PLUS_ACCOUNT_NO, false, cheque.LAST_LOG_ID, doc.Item1);
                                            //update cheque rowstatus
                                            cheque.updateChequeState(cheque.ID, ChequeStatus.PayableReceived);
                                            //update lastlogid in cheque
                                            cheque.updateLastLogID(cheque.ID, logId);
                                        }
                                    }

                                    break;
                                // Like most branches below, this acts for received cheques only. A
                                // paid cheque posts nothing and adds -1 to docIds.
                                case OpType.BargashtBeTarafHesab:
                                    if (IsDaryafti)
                                    {
                                        // The person's SARFASL line takes the amount in the first
                                        // column and the cash's CHEQUE_SARFASL in the second. The
                                        // log refers to PERSON_ID with refTypeEnum.person.
                                        doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "برگشت چک " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                        /*insert cheque_cash person's code_column*/
                                        tsl.insert(doc.Item1, cheque.PERSON.SARFASL.COL_CODE, cheque.PERSON.SARFASL.MOEIN_CODE, cheque.PERSON.SARFASL.TAFZILI_CODE, cheque.PERSON.SARFASL.SARFASL_CODE, cheque.PRICE, 0,
                                            cheque.ID, refTypeEnum.ChequeEntry, "برگشت چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        /*insert cheque_cash cheque_sarfasl*/
                                        tsl.insert(doc.Item1, cheque.CASH.CHEQUE_SARFASL.COL_CODE, cheque.CASH.CHEQUE_SARFASL.MOEIN_CODE, cheque.CASH.CHEQUE_SARFASL.TAFZILI_CODE, cheque.CASH.CHEQUE_SARFASL.SARFASL_CODE, 0, cheque.PRICE
                                            , cheque.ID, refTypeEnum.ChequeEntry, "برگشت چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        //insert cheque_logs
                                        ChequeClass.LogCounterpartyMismatch(cheque.ID, ChequeStatus.AddedToPersonRecord,
                                            "برگشت چک به طرف حساب", cheque.PERSON.SARFASL.SARFASL_CODE);
                                        // The mismatch check is called before the Returned log is
                                        // written. It is passed AddedToPersonRecord and the
                                        // person's heading code.
                                        int logId = cls.insert(cheque.ID, ChequeStatus.Returned, cheque.PERSON_ID, refTypeEnum.person,
                                            " برگشت چک " + cheque.CHEQUE_NAME, false, cheque.LAST_LOG_ID, doc.Item1);
                                        //update cheque rowstatus
                                        cheque.updateChequeState(cheque.ID, ChequeStatus.Returned);
                                        //update lastlogid in cheque
                                        cheque.updateLastLogID(cheque.ID, logId);
                                    }
                                    break;
                                case OpType.BargashtKhabideShodeBeSandoogh:
                                    if (IsDaryafti)
                                    {
                                        // Mirrors KhabandanBeHesab: the cash's CHEQUE_SARFASL
                                        // takes the amount in the first column and the laid-to
                                        // account's SC_DARYAFTANI in the second. The cheque
                                        // returns to InCash with its log tied to CASH_ID. The
                                        // stored laid-to account id is not changed here.
                                        doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "برگشت چک " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                        /*insert cheque_cash cheque_sarfasl*/
                                        tsl.insert(doc.Item1, cheque.CASH.CHEQUE_SARFASL.COL_CODE, cheque.CASH.CHEQUE_SARFASL.MOEIN_CODE, cheque.CASH.CHEQUE_SARFASL.TAFZILI_CODE, cheque.CASH.CHEQUE_SARFASL.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.ChequeEntry, "برگشت چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        /*insert cheque_cash person's code_column*/
                                        tsl.insert(doc.Item1, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.COL_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.MOEIN_CODE,
                                            cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.TAFZILI_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.SARFASL_CODE,
                                            0, cheque.PRICE
                                            , cheque.ID, refTypeEnum.ChequeEntry, "برگشت چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        //insert cheque_logs
                                        int logId = cls.insert(cheque.ID, ChequeStatus.InCash, cheque.CASH_ID, refTypeEnum.Cash,
                                            " برگشت چک " + cheque.CHEQUE_NAME, false, cheque.LAST_LOG_ID, doc.Item1);
                                        //update cheque rowstatus
                                        cheque.updateChequeState(cheque.ID, ChequeStatus.InCash);
                                        //update lastlogid in cheque
                                        cheque.updateLastLogID(cheque.ID, logId);
                                    }
                                    break;
                                case OpType.BargashtKharjShodeBeSandoogh:
                                    if (IsDaryafti)
                                    {
                                        // The cash's CHEQUE_SARFASL takes the amount in the first
                                        // column and the cheque's KHARJ_ACCOUNT heading in the
                                        // second, and the status goes back to InCash.
                                        doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "برگشت چک خرجی " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                        /*insert cheque_cash cheque_sarfasl*/
                                        tsl.insert(doc.Item1, cheque.CASH.CHEQUE_SARFASL.COL_CODE, cheque.CASH.CHEQUE_SARFASL.MOEIN_CODE, cheque.CASH.CHEQUE_SARFASL.TAFZILI_CODE, cheque.CASH.CHEQUE_SARFASL.SARFASL_CODE, cheque.PRICE, 0
                                            , cheque.ID, refTypeEnum.ChequeEntry, "برگشت چک خرجی " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        /*insert cheque_cash's Kharj_Account's code_column*/
                                        tsl.insert(doc.Item1, cheque.KHARJ_ACCOUNT.COL_CODE, cheque.KHARJ_ACCOUNT.MOEIN_CODE, cheque.KHARJ_ACCOUNT.TAFZILI_CODE, cheque.KHARJ_ACCOUNT.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.ChequeEntry, "برگشت چک خرجی " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        //insert cheque_logs
                                        ChequeClass.LogCounterpartyMismatch(cheque.ID, ChequeStatus.Spent,
                                            "برگشت چک خرجی به صندوق", cheque.KHARJ_ACCOUNT.SARFASL_CODE);
                                        // The mismatch check receives Spent and the KHARJ_ACCOUNT
                                        // code that the credit line just used.
                                        int logId = cls.insert(cheque.ID, ChequeStatus.InCash, cheque.CASH_ID, refTypeEnum.Cash,
                                            " برگشت چک " + cheque.CHEQUE_NAME, false, cheque.LAST_LOG_ID, doc.Item1);
                                        //update cheque rowstatus
                                        cheque.updateChequeState(cheque.ID, ChequeStatus.InCash);
                                        //update lastlogid in cheque
                                        cheque.updateLastLogID(cheque.ID, logId);
                                    }

                                    break;
                                case OpType.BargashtPardakhty:
                                    // The only branch that acts for paid cheques alone. For
                                    // received cheques it posts nothing, and -1 is added to
                                    // docIds.
                                    if (!IsDaryafti)
                                    {

                                        // The counter account for a returned paid cheque is the
                                        // heading stored as the cheque's ENTRY_SARFASL_CODE. Its
                                        // codes are read fresh for each cheque.
                                        sarfaslClass collectedProfitLossSarfasl = new sarfaslClass();
                                        // Loads the heading whose code is stored on the cheque.
                                        // Its COL_CODE, MOEIN_CODE and TAFZILI_CODE are then used
                                        // for the second line.
                                        collectedProfitLossSarfasl.selectBySarfaslCode(cheque.ENTRY_SARFASL_CODE, false);
                                        // The issuing ACCOUNT's SC_PARDAKHTANI takes the amount in
                                        // the first column and the ENTRY_SARFASL_CODE heading in
                                        // the second. The log refers to cheque.ACCOUNT.ID.
                                        doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "برگشت چک  " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                        /*insert bank acc*/
                                        tsl.insert(doc.Item1, cheque.ACCOUNT.SC_PARDAKHTANI.COL_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.MOEIN_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.TAFZILI_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.SARFASL_CODE,
                                            cheque.PRICE, 0
                                            , cheque.ID, refTypeEnum.ChequeEntry, "برگشت چک پرداختی  " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        /*insert cheque cash heading sarcheshme heading sarfasl*/
                                        tsl.insert(doc.Item1, collectedProfitLossSarfasl.COL_CODE, collectedProfitLossSarfasl.MOEIN_CODE, collectedProfitLossSarfasl.TAFZILI_CODE, collectedProfitLossSarfasl.SARFASL_CODE,
                                          0, cheque.PRICE
                                            , cheque.ID, refTypeEnum.ChequeEntry, "برگشت چک پرداختی  " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                        //insert cheque_logs
                                        int logId = cls.insert(cheque.ID, ChequeStatus.PayableReturned, cheque.ACCOUNT.ID, refTypeEnum.account,
                                            " برگشت چک " + cheque.CHEQUE_NAME, false, cheque.LAST_LOG_ID, doc.Item1);
                                        //update cheque rowstatus
                                        cheque.updateChequeState(cheque.ID, ChequeStatus.PayableReturned);
                                        //update lastlogid in cheque
                                        cheque.updateLastLogID(cheque.ID, logId);
                                        // After the return, two chequeSet columns for this cheque
                                        // are written: TRY_AGAIN_IF_FAILED is set to false and
                                        // PAYABLE_PAID is set to -1.
                                        chequeSetClass s = new chequeSetClass();
                                        s.updateColumn(chequeSetEnum.PAYABLE_PAID.ToString(), cheque.ID, chequeSetEnum.TRY_AGAIN_IF_FAILED.ToString(), false);
                                        s.updateColumn(chequeSetEnum.PAYABLE_PAID.ToString(), cheque.ID, chequeSetEnum.PAYABLE_PAID.ToString(), -1);
                                    }
                                    break;
                                // Eslahie undoes the cheque's last step. Order matters here. First
                                // the last log is flagged as corrected. Then the cheque points
                                // back to the previous log. That log is loaded into cls, and its
                                // status becomes the cheque's status again. After the reload,
                                // cls.STATUS is the state being restored.
                                case OpType.Eslahie:
                                    // Loads the current last log into cls before anything changes,
                                    // so its PREV_LOG_ID names the step to return to.
                                    cls.select(cheque.LAST_LOG_ID);
                                    // AddedToPersonRecord is the first registration of the cheque.
                                    // There is no earlier log to go back to, so it is rejected.
                                    if (cheque.STATUS != ChequeStatus.AddedToPersonRecord)
                                    {
                                        //Set it as corrected
                                        cls.updateFlag(cheque.LAST_LOG_ID, true);
                                        //update lastlogid in cheque
                                        cheque.updateLastLogID(cheque.ID, cls.PREV_LOG_ID);
                                        // PREV_LOG_ID has already been used for the cheque's
                                        // pointer, and only now is cls overwritten with that
                                        // earlier log. With these two lines swapped, the cheque
                                        // would point at the log before the intended one.
                                        cls.select(cls.PREV_LOG_ID);
                                        cheque.updateChequeState(cheque.ID, cls.STATUS);
                                        // Each case reverses the posting of one operation by
                                        // swapping which account gets the amount in which column.
                                        // For example, ReceivedInCash swaps the SARFASL1 and
                                        // CHEQUE_SARFASL sides used by VosoolNaghdy, and Returned
                                        // does the same for BargashtBeTarafHesab.
                                        switch (cheque.STATUS)
                                        {
                                            case ChequeStatus.InCash:
                                                // A return to cash can come from a spent cheque or
                                                // from a deposited one. The restored state tells
                                                // which counter account the original posting used:
                                                // KHARJ_ACCOUNT or the laid-to account's
                                                // SC_DARYAFTANI.
                                                switch (cls.STATUS)
                                                {
                                                    // Reverses BargashtKharjShodeBeSandoogh:
                                                    // KHARJ_ACCOUNT now takes the amount in the first
                                                    // column and the cash's CHEQUE_SARFASL in the
                                                    // second.
                                                    case ChequeStatus.Spent:
                                                        doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه برگشت به صندوق چک " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                                        tsl.insert(doc.Item1, cheque.CASH.CHEQUE_SARFASL.COL_CODE, cheque.CASH.CHEQUE_SARFASL.MOEIN_CODE, cheque.CASH.CHEQUE_SARFASL.TAFZILI_CODE, cheque.CASH.CHEQUE_SARFASL.SARFASL_CODE,
                                                            0, cheque.PRICE, cheque.ID, refTypeEnum.ChequeEntry,
                                                             "اصلاحیه برگشت به صندوق چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);

                                                        tsl.insert(doc.Item1, cheque.KHARJ_ACCOUNT.COL_CODE, cheque.KHARJ_ACCOUNT.MOEIN_CODE, cheque.KHARJ_ACCOUNT.TAFZILI_CODE, cheque.KHARJ_ACCOUNT.SARFASL_CODE,
                                                            cheque.PRICE, 0, cheque.ID, refTypeEnum.ChequeEntry,
                                                            "اصلاحیه برگشت به صندوق چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                        ChequeClass.LogCounterpartyMismatch(cheque.ID, ChequeStatus.Spent,
                                                            "اصلاحیه برگشت به صندوق چک خرجی", cheque.KHARJ_ACCOUNT.SARFASL_CODE);

                                                        break;
                                                    // Reverses BargashtKhabideShodeBeSandoogh: the
                                                    // laid-to account's SC_DARYAFTANI takes the amount
                                                    // in the first column and the cash's CHEQUE_SARFASL
                                                    // in the second.
                                                    case ChequeStatus.LaidToAccount:
                                                        doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه برگشت به صندوق چک " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                                        tsl.insert(doc.Item1, cheque.CASH.CHEQUE_SARFASL.COL_CODE, cheque.CASH.CHEQUE_SARFASL.MOEIN_CODE, cheque.CASH.CHEQUE_SARFASL.TAFZILI_CODE, cheque.CASH.CHEQUE_SARFASL.SARFASL_CODE,
                                                            0, cheque.PRICE, cheque.ID, refTypeEnum.ChequeEntry,
                                                             "اصلاحیه برگشت به صندوق چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);

                                                        tsl.insert(doc.Item1, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.COL_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.MOEIN_CODE,
                                                            cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.TAFZILI_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.SARFASL_CODE,
                                                            cheque.PRICE, 0, cheque.ID, refTypeEnum.ChequeEntry,
                                                            "اصلاحیه برگشت به صندوق چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                        break;
                                                    // Any other restored state posts nothing. doc stays
                                                    // (-1, -1), so no correction document is linked,
                                                    // while the log flag, pointer and status changes
                                                    // above still commit with the batch.
                                                    default:
                                                        break;
                                                }
                                                break;


                                            // Reverses BargashtBeTarafHesab: the cash's
                                            // CHEQUE_SARFASL takes the amount in the first column
                                            // and the person's SARFASL in the second.
                                            case ChequeStatus.Returned:
                                                
                                                doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه برگشت به فرد چک " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                                /*insert cheque_cash person's code_column*/
                                                tsl.insert(doc.Item1, cheque.PERSON.SARFASL.COL_CODE, cheque.PERSON.SARFASL.MOEIN_CODE, cheque.PERSON.SARFASL.TAFZILI_CODE, cheque.PERSON.SARFASL.SARFASL_CODE, 0, cheque.PRICE,
                                                    cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه برگشت به فرد چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                /*insert cheque_cash cheque_sarfasl*/
                                                tsl.insert(doc.Item1, cheque.CASH.CHEQUE_SARFASL.COL_CODE, cheque.CASH.CHEQUE_SARFASL.MOEIN_CODE, cheque.CASH.CHEQUE_SARFASL.TAFZILI_CODE, cheque.CASH.CHEQUE_SARFASL.SARFASL_CODE, cheque.PRICE, 0
                                                    , cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه برگشت به فرد چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                // Called with the same status and heading as the
                                                // forward return. Only the label differs.
                                                ChequeClass.LogCounterpartyMismatch(cheque.ID, ChequeStatus.AddedToPersonRecord,
                                                    "اصلاحیه برگشت چک به طرف حساب", cheque.PERSON.SARFASL.SARFASL_CODE);
                                                break;


                                            // Uses the same ENTRY_SARFASL_CODE heading as
                                            // BargashtPardakhty, with the amounts on the opposite
                                            // sides.
                                            case ChequeStatus.PayableReturned:
                                                sarfaslClass  returnProfitLossSarfasl = new sarfaslClass();
                                                // The heading is looked up by code at correction
                                                // time, so the lines use its current codes rather
                                                // than any kept from the return.
                                                returnProfitLossSarfasl.selectBySarfaslCode(cheque.ENTRY_SARFASL_CODE, false);
                                                doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه برگشت چک پرداختی  " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                                /*insert bank acc*/
                                                tsl.insert(doc.Item1, cheque.ACCOUNT.SC_PARDAKHTANI.COL_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.MOEIN_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.TAFZILI_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.SARFASL_CODE,
                                                    0, cheque.PRICE
                                                    , cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه برگشت چک پرداختی  " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                /*insert cheque cash heading sarcheshme heading sarfasl*/
                                                tsl.insert(doc.Item1, returnProfitLossSarfasl.COL_CODE, returnProfitLossSarfasl.MOEIN_CODE, returnProfitLossSarfasl.TAFZILI_CODE, returnProfitLossSarfasl.SARFASL_CODE,
                                                  cheque.PRICE, 0
                                                    , cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه برگشت چک پرداختی  " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                break;
                                            // Reverses KhabandanBeHesab using the account stored
                                            // on the cheque, not the combo. The cash's
                                            // CHEQUE_SARFASL takes the amount in the first column
                                            // and SC_DARYAFTANI in the second.
                                            case ChequeStatus.LaidToAccount:
                                                doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه به حساب خواباندن چک " + cheque.CHEQUE_NAME + " به حساب " + cheque.LAID_TO_ACCOUNT.BANK_NAME_PLUS_ACCOUNT_NO + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);

                                                //insert money cheque_sarfasl
                                                tsl.insert(doc.Item1, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.COL_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.MOEIN_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.TAFZILI_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.SARFASL_CODE,
                                                    0, cheque.PRICE, cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه به حساب خواباندن چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                //insert cheque_cash cheque_sarfasl
                                                tsl.insert(doc.Item1, cheque.CASH.CHEQUE_SARFASL.COL_CODE, cheque.CASH.CHEQUE_SARFASL.MOEIN_CODE, cheque.CASH.CHEQUE_SARFASL.TAFZILI_CODE, cheque.CASH.CHEQUE_SARFASL.SARFASL_CODE,
                                                    cheque.PRICE, 0,
                                                    cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه به حساب خواباندن چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                break;
                                            // Spent is undone with KHARJ_ACCOUNT taking the amount
                                            // in the second column and the cash's CHEQUE_SARFASL
                                            // in the first. The mismatch check runs between the
                                            // two line inserts.
                                            case ChequeStatus.Spent:
                                                doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه خرج چک " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                                //insert cheque_cash's Kharj_Account's code_column
                                                tsl.insert(doc.Item1, cheque.KHARJ_ACCOUNT.COL_CODE, cheque.KHARJ_ACCOUNT.MOEIN_CODE, cheque.KHARJ_ACCOUNT.TAFZILI_CODE, cheque.KHARJ_ACCOUNT.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه خرج چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                ChequeClass.LogCounterpartyMismatch(cheque.ID, ChequeStatus.Spent,
                                                    "اصلاحیه خرج چک", cheque.KHARJ_ACCOUNT.SARFASL_CODE);
                                                /*insert cheque_cash cheque_sarfasl*/
                                                tsl.insert(doc.Item1, cheque.CASH.CHEQUE_SARFASL.COL_CODE, cheque.CASH.CHEQUE_SARFASL.MOEIN_CODE, cheque.CASH.CHEQUE_SARFASL.TAFZILI_CODE, cheque.CASH.CHEQUE_SARFASL.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.ChequeEntry, "اصلاحیه خرج چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                break;
                                            // Transfers are not reversed here and no document is
                                            // posted, so doc stays (-1, -1). The log and status
                                            // changes made above still stand unless the scope
                                            // rolls back.
                                            case ChequeStatus.Transfered:
                                                tools.showMessageBox("خطا", "برای اصلاح جابجایی بین صندوق‌ها،‌از عملیات انتقال استفاده کنید و صندوق قبلی را انتخاب نمایید");
                                                // The loop continues with later cheques. Because
                                                // success stays false, Complete is never called, and
                                                // everything from the batch, including this cheque's
                                                // log flag and status change, is rolled back when
                                                // the scope is disposed.
                                                success = false;
                                                break;
                                            case ChequeStatus.PayableReceived:
                                                // A collected paid cheque is reversed through its
                                                // laid-to account when it had been deposited.
                                                // Otherwise it is reversed through the issuing
                                                // ACCOUNT's SC_PARDAKHTANI and SC_BANK.
                                                switch (cls.STATUS)
                                                {
                                                    // Reverses VosoolBadAzKhabidan: SC_DARYAFTANI takes
                                                    // the amount in the first column and SC_BANK in the
                                                    // second.
                                                    case ChequeStatus.LaidToAccount:

                                                        doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, " اصلاح وصول چک " + cheque.CHEQUE_NAME + " به حساب  " + cheque.LAID_TO_ACCOUNT.BANK_NAME_PLUS_ACCOUNT_NO + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);

                                                        //insert  cheque_sarfasl
                                                        tsl.insert(doc.Item1, cheque.LAID_TO_ACCOUNT.SC_BANK.COL_CODE, cheque.LAID_TO_ACCOUNT.SC_BANK.MOEIN_CODE, cheque.LAID_TO_ACCOUNT.SC_BANK.TAFZILI_CODE, cheque.LAID_TO_ACCOUNT.SC_BANK.SARFASL_CODE,
                                                            0, cheque.PRICE, cheque.ID, refTypeEnum.ChequeEntry, " اصلاح وصول چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                        //insert darayftani
                                                        tsl.insert(doc.Item1, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.COL_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.MOEIN_CODE,
                                                            cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.TAFZILI_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.SARFASL_CODE,
                                                            cheque.PRICE, 0,
                                                            cheque.ID, refTypeEnum.ChequeEntry, "اصلاح وصول چک  " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                        break;
                                                    // Reverses paid-cheque VosoolNaghdy when the
                                                    // restored state is AddedToPersonRecord or
                                                    // Transfered. SC_BANK takes the amount in the first
                                                    // column and SC_PARDAKHTANI in the second.
                                                    case ChequeStatus.AddedToPersonRecord:
                                                    case ChequeStatus.Transfered:

                                                        doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "اصلاح وصول چک پرداختی " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                                        /*insert cheque_cash code_column*/
                                                        tsl.insert(doc.Item1, cheque.ACCOUNT.SC_PARDAKHTANI.COL_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.MOEIN_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.TAFZILI_CODE
                                                            , cheque.ACCOUNT.SC_PARDAKHTANI.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.ChequeEntry, "اصلاح وصول چک پرداختی " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                        /*insert cheque_cash cheque_sarfasl*/
                                                        tsl.insert(doc.Item1, cheque.ACCOUNT.SC_BANK.COL_CODE, cheque.ACCOUNT.SC_BANK.MOEIN_CODE, cheque.ACCOUNT.SC_BANK.TAFZILI_CODE
                                                            , cheque.ACCOUNT.SC_BANK.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.ChequeEntry, "اصلاح وصول چک پرداختی " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                        break;
                                                    // Other restored states post nothing and leave doc
                                                    // at (-1, -1).
                                                    default:
                                                        break;
                                                }

                                                break;
                                            // Reverses received-cheque VosoolNaghdy:
                                            // CHEQUE_SARFASL takes the amount in the first column
                                            // and SARFASL1 in the second.
                                            case ChequeStatus.ReceivedInCash:
                                                doc = ts1.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.ChequeEntry, "اصلاح وصول نقدی چک " + cheque.CHEQUE_NAME + " به صندوق " + cheque.CASH.CASH_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), dt);
                                                /*insert cheque_cash code_column*/
                                                tsl.insert(doc.Item1, cheque.CASH.SARFASL1.COL_CODE, cheque.CASH.SARFASL1.MOEIN_CODE, cheque.CASH.SARFASL1.TAFZILI_CODE, cheque.CASH.SARFASL1.SARFASL_CODE, 0
                                                    , cheque.PRICE, cheque.ID, refTypeEnum.ChequeEntry, "اصلاح وصول نقدی چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                /*insert cheque_cash cheque_sarfasl*/
                                                tsl.insert(doc.Item1, cheque.CASH.CHEQUE_SARFASL.COL_CODE, cheque.CASH.CHEQUE_SARFASL.MOEIN_CODE, cheque.CASH.CHEQUE_SARFASL.TAFZILI_CODE
                                                    , cheque.CASH.CHEQUE_SARFASL.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.ChequeEntry, "اصلاح وصول نقدی چک " + cheque.CHEQUE_NAME, financeType.transactionFinance);
                                                break;

                                        }
                                        // The correction document is linked to the log only when
                                        // one was actually posted. Branches with no matching
                                        // restored state leave Item1 at -1.
                                        if (doc.Item1 != -1)
                                        {
                                            cls.UpdateCorrectionDocumentId(cheque.LAST_LOG_ID, doc.Item1);
                                        }
                                    }
                                    else
                                    {
                                        tools.showMessageBox("خطا", "چک با حالت ثبت شده قابل اصلاح نمی‌باشد");
                                        // Only cls.select has run for this cheque, so nothing has
                                        // been written for it. The cleared flag keeps the whole
                                        // batch from committing.
                                        success = false;
                                    }
                                    break;
                                // Unknown operations post nothing, and -1 still goes into docIds.
                                default:
                                    break;
                            }
                            // Item2 is appended for every cheque, including the -1 from a cheque
                            // that posted nothing. Each id is followed by a comma. For example,
                            // documents 1201 and 1202 give "1201,1202,".
                            docIds += doc.Item2.ToString() + ",";
                        }
                        if (success)
                        {
                            ts.Complete();
                            // Commit here so the outcome is known before it is reported.
                            ts.Dispose();
                        }
                        // Set even when success is false, because it records only that no
                        // exception escaped. The report below needs both flags.
                        transactionSuccessfull = true;
                    }
                    catch (Exception er)
                    {
                        // The error is written to the error log and no message is shown here.
                        // transactionSuccessfull stays false, so the form stays open and Submittd
                        // is not set.
                        ExceptionManager.ErrorManager.writeError(ExceptionHandling.classEnum.chequeBargashtForm, ExceptionHandling.subErrors.chequeCombine_changeCheques, er);
                    }
                    // Both flags must hold before the form reports the document numbers and
                    // closes. success is cleared by the Eslahie rejections, which show their own
                    // message.
                    if (success && transactionSuccessfull)
                    {
                        // docIds is shown as built, with its trailing comma and any -1 entries.
                        tools.showMessageBox("پیام", "طی سند شماره " + docIds + " صورت پذیرفت");
                        // Set only on this path. Every other way out of the form leaves it false.
                        Submittd = true;
                        // The form closes only after the document numbers have been shown, so a
                        // failed batch leaves the selection open for another try.
                        this.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Finds the ledger heading that currently holds the cheque, which is the credit side of a
        /// transfer. The current cash's CHEQUE_SARFASL is used first when all its codes are filled
        /// in. If that fails, it uses the newest ChequeEntry line for this cheque with a positive
        /// bedehkar amount. The ordering is transactionID then line id, both descending, so the
        /// most recent posting wins.
        /// </summary>
        private static SarfaslCodeWrapper ResolveTransferSourceCashHeading(ChequeClass cheque)
        {
            // A cheque with no CASH skips straight to the ledger search.
            sarfaslClass currentCashHeading = cheque.CASH == null ? null : cheque.CASH.CHEQUE_SARFASL;
            if (currentCashHeading != null)
            {
                SarfaslCodeWrapper heading = new SarfaslCodeWrapper(currentCashHeading);
                // A cash heading with a blank column or heading code, or a null middle code, is
                // not used, and the search below runs instead.
                if (IsUsableAccountingHeading(heading))
                {
                    return heading;
                }
            }

            // A fresh query object, separate from the one the submit loop posts with.
            transactionSanad_listClass tsl = new transactionSanad_listClass();
            // Lines are matched on refID equal to the cheque's id and sorted newest first by the
            // given ordering text. The two default dates, the -1, 0 and -1 values and the empty
            // string are passed through as they stand.
            List<transactionSanad_listClass> sourceLines = tsl.GetListRelToColumn(
                "tsl.refID",
                cheque.ID,
                default(DateTime),
                default(DateTime),
                -1,
                0,
                "tsl.transactionID DESC, tsl.id DESC",
                "",
                -1,
                new List<string>()
                {
                    "tsl.refType=" + (int)refTypeEnum.ChequeEntry,
                    "tsl.bedehkar>0"
                });

            // The first usable line wins. For example, if the newest line has a null MoeinCode, it
            // is skipped and the next newest is tried. If none passes, the method throws below.
            foreach (transactionSanad_listClass sourceLine in sourceLines)
            {
                SarfaslCodeWrapper heading = new SarfaslCodeWrapper(
                    sourceLine.COL_CODE,
                    sourceLine.MOEIN_CODE,
                    sourceLine.TAFZILI_CODE);
                if (!IsUsableAccountingHeading(heading))
                {
                    continue;
                }

                // Logged only on the fallback path, so the log shows which earlier transaction
                // supplied the heading.
                GlobalLogHelper.AddLog(
                    "[ChequeTransfer] Recovered source heading " + heading.SarfaslCode +
                    " from transaction " + sourceLine.TRANSACTION_ID.ToString() +
                    " for cheque " + cheque.ID.ToString() +
                    " because cash " + cheque.CASH_ID.ToString() + " no longer exists.");
                return heading;
            }

            // Throws when no usable heading is found. The exception reaches the catch in
            // btnSubmit_Click, so the whole batch is rolled back rather than posting a one-sided
            // transfer.
            throw new InvalidOperationException("سرفصل حسابداری صندوق فعلی چک " + cheque.ID.ToString() + " قابل تشخیص نیست. شناسه صندوق: " + cheque.CASH_ID.ToString());
        }

        /// <summary>
        /// A heading is usable only when ColCode and SarfaslCode are non-blank and MoeinCode and
        /// TafziliCode are non-null. An empty string counts as set for the two middle codes.
        /// </summary>
        private static bool IsUsableAccountingHeading(SarfaslCodeWrapper heading)
        {
            // Evaluation stops at the first failing test, so the codes of a null heading are never
            // read.
            return heading != null &&
                !string.IsNullOrWhiteSpace(heading.ColCode) &&
                heading.MoeinCode != null &&
                heading.TafziliCode != null &&
                !string.IsNullOrWhiteSpace(heading.SarfaslCode);
        }

        /// <summary>
        /// Clears Submittd before closing, so a caller that checks it after an abandoned or failed
        /// submit sees false.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing through cancel or Escape reports that nothing was posted.
            this.Submittd = false;
            this.Close();
        }

        private void frmOperationOnCheque_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        /// <summary>
        /// Because KeyPreview is true, this handler sees Escape even while a child control has the
        /// focus.
        /// </summary>
        private void frmOperationOnCheque_KeyDown(object sender, KeyEventArgs e)
        {
            if (BELNOREL.Tools.KeyTools.IsKey(Keys.Escape, e))
            {
                // Escape goes through the cancel handler so Submittd is cleared the same way.
                btnCancel_Click(btnCancel, new EventArgs());
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer container, which holds the three binding sources, then lets the
        /// base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid columns read ChequeClass properties by AspectName, both
        /// selectors and their labels start hidden, and the Load, KeyDown, FormClosed and button
        /// Click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOperationOnCheque));
            dataListView1 = new BrightIdeasSoftware.DataListView();
            personNameColumn = new BrightIdeasSoftware.OLVColumn();
            idColumn = new BrightIdeasSoftware.OLVColumn();
            serialColumn = new BrightIdeasSoftware.OLVColumn();
            bankBranchColumn = new BrightIdeasSoftware.OLVColumn();
            accountNoColumn = new BrightIdeasSoftware.OLVColumn();
            banknameColumn = new BrightIdeasSoftware.OLVColumn();
            priceColumn = new BrightIdeasSoftware.OLVColumn();
            cashNameColumn = new BrightIdeasSoftware.OLVColumn();
            ClassBindingSource = new BindingSource(components);
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblCash = new Label();
            label7 = new Label();
            txtMemo = new UserControls.InheritedControls.farsiTextBox();
            cmxCash = new ComboBox();
            cashBindingSource = new BindingSource(components);
            chapYarDataSet = new chapYarDataSet();
            lblLaidAccount = new Label();
            txtEntryTime = new MaskedTextBox();
            label13 = new Label();
            fadpEntryDate = new FarsiLibrary.Win.Controls.FADatePicker();
            cmxBankAccount = new ComboBox();
            bankAccountsBindingSource = new BindingSource(components);
            lblHeader = new Label();
            btnCancel = new Telerik.WinControls.UI.RadButton();
            btnSubmit = new Telerik.WinControls.UI.RadButton();
            cashTableAdapter = new ChapyarBT.chapYarDataSetTableAdapters.cashTableAdapter();
            bankAccountsTableAdapter = new ChapyarBT.chapYarDataSetTableAdapters.bankAccountsTableAdapter();
            btnHelp1 = new FormHelper.btnHelp();
            panel1 = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)dataListView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ClassBindingSource).BeginInit();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cashBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chapYarDataSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bankAccountsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSubmit).BeginInit();
            panel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            //
            // dataListView1
            //
            dataListView1.AllColumns.Add(personNameColumn);
            dataListView1.AllColumns.Add(idColumn);
            dataListView1.AllColumns.Add(serialColumn);
            dataListView1.AllColumns.Add(bankBranchColumn);
            dataListView1.AllColumns.Add(accountNoColumn);
            dataListView1.AllColumns.Add(banknameColumn);
            dataListView1.AllColumns.Add(priceColumn);
            dataListView1.AllColumns.Add(cashNameColumn);
            dataListView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataListView1.AutoGenerateColumns = false;
            dataListView1.CellEditUseWholeCell = false;
            dataListView1.Columns.AddRange(new ColumnHeader[] { personNameColumn, idColumn, serialColumn, bankBranchColumn, accountNoColumn, banknameColumn, priceColumn, cashNameColumn });
            dataListView1.Cursor = Cursors.Default;
            dataListView1.DataSource = ClassBindingSource;
            dataListView1.EmptyListMsg = "هیچ چکی وجود ندارد";
            dataListView1.FullRowSelect = true;
            dataListView1.GridLines = true;
            dataListView1.Location = new Point(3, 26);
            dataListView1.Name = "dataListView1";
            dataListView1.RightToLeft = RightToLeft.Yes;
            dataListView1.RightToLeftLayout = true;
            dataListView1.Size = new Size(780, 246);
            dataListView1.TabIndex = 1;
            dataListView1.UseCompatibleStateImageBehavior = false;
            dataListView1.View = View.Details;
            //
            // personNameColumn
            //
            personNameColumn.AspectName = "PERSON_NAME";
            personNameColumn.DisplayIndex = 1;
            personNameColumn.HeaderTextAlign = HorizontalAlignment.Right;
            personNameColumn.Text = "نام فرد";
            personNameColumn.Width = 90;
            //
            // idColumn
            //
            idColumn.AspectName = "ID";
            idColumn.DisplayIndex = 0;
            idColumn.HeaderTextAlign = HorizontalAlignment.Right;
            idColumn.Text = "کد";
            idColumn.TextAlign = HorizontalAlignment.Right;
            idColumn.Width = 38;
            //
            // serialColumn
            //
            serialColumn.AspectName = "SERIAL";
            serialColumn.HeaderTextAlign = HorizontalAlignment.Right;
            serialColumn.Text = "شماره چک";
            serialColumn.TextAlign = HorizontalAlignment.Right;
            serialColumn.Width = 69;
            //
            // bankBranchColumn
            //
            bankBranchColumn.AspectName = "BANK_BRANCH ";
            bankBranchColumn.HeaderTextAlign = HorizontalAlignment.Right;
            bankBranchColumn.Text = "شعبه";
            bankBranchColumn.TextAlign = HorizontalAlignment.Right;
            bankBranchColumn.Width = 85;
            //
            // accountNoColumn
            //
            accountNoColumn.AspectName = "BANK_ACCOUNT_NO";
            accountNoColumn.HeaderTextAlign = HorizontalAlignment.Right;
            accountNoColumn.Text = "شماره حساب";
            accountNoColumn.TextAlign = HorizontalAlignment.Right;
            accountNoColumn.Width = 117;
            //
            // banknameColumn
            //
            banknameColumn.AspectName = "BANK_NAME";
            banknameColumn.HeaderTextAlign = HorizontalAlignment.Right;
            banknameColumn.Text = "نام بانک";
            banknameColumn.TextAlign = HorizontalAlignment.Right;
            banknameColumn.Width = 115;
            //
            // priceColumn
            //
            priceColumn.AspectName = "PRICE";
            priceColumn.HeaderTextAlign = HorizontalAlignment.Right;
            priceColumn.Text = "قیمت";
            priceColumn.TextAlign = HorizontalAlignment.Right;
            priceColumn.Width = 90;
            //
            // cashNameColumn
            //
            cashNameColumn.AspectName = "CASH_NAME";
            cashNameColumn.HeaderTextAlign = HorizontalAlignment.Right;
            cashNameColumn.Text = "صندوق";
            cashNameColumn.TextAlign = HorizontalAlignment.Right;
            //
            // ClassBindingSource
            //
            ClassBindingSource.DataSource = typeof(ChequeClass);
            //
            // groupBox1
            //
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Location = new Point(3, 278);
            groupBox1.Name = "groupBox1";
            groupBox1.RightToLeft = RightToLeft.Yes;
            groupBox1.Size = new Size(780, 132);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "اطلاعات عملیات";
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 185F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 64F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 422F));
            tableLayoutPanel1.Controls.Add(lblCash, 0, 0);
            tableLayoutPanel1.Controls.Add(cmxCash, 1, 0);
            tableLayoutPanel1.Controls.Add(lblLaidAccount, 0, 1);
            tableLayoutPanel1.Controls.Add(txtEntryTime, 2, 2);
            tableLayoutPanel1.Controls.Add(label13, 0, 2);
            tableLayoutPanel1.Controls.Add(fadpEntryDate, 1, 2);
            tableLayoutPanel1.Controls.Add(cmxBankAccount, 1, 1);
            tableLayoutPanel1.Controls.Add(label7, 0, 3);
            tableLayoutPanel1.Controls.Add(txtMemo, 1, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 17);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(774, 112);
            tableLayoutPanel1.TabIndex = 23;
            //
            // lblCash
            //
            lblCash.Anchor = AnchorStyles.Right;
            lblCash.AutoSize = true;
            lblCash.Location = new Point(674, 7);
            lblCash.Name = "lblCash";
            lblCash.Size = new Size(97, 13);
            lblCash.TabIndex = 0;
            lblCash.Text = "جابجایی به صندوق:";
            lblCash.Visible = false;
            //
            // label7
            //
            label7.Anchor = AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Location = new Point(674, 86);
            label7.Name = "label7";
            label7.Size = new Size(51, 13);
            label7.TabIndex = 21;
            label7.Text = "توضیحات:";
            //
            // txtMemo
            //
            txtMemo.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtMemo.ALLOW_NEGATIVE = false;
            txtMemo.AllowedCharacter = "";
            txtMemo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtMemo.BackColor = Color.FromArgb(234, 242, 255);
            txtMemo.BorderStyle = BorderStyle.FixedSingle;
            tableLayoutPanel1.SetColumnSpan(txtMemo, 2);
            txtMemo.Location = new Point(425, 83);
            txtMemo.MaxScaleDigits = 4;
            txtMemo.MONEY = false;
            txtMemo.Name = "txtMemo";
            txtMemo.NUMERIC = false;
            txtMemo.ON_FOCUS_COLOR = Color.White;
            txtMemo.ON_NOT_FOCUS_COLOR = Color.FromArgb(234, 242, 255);
            txtMemo.SELECT_ALL_ON_FOCUS = true;
            txtMemo.Size = new Size(243, 20);
            txtMemo.TabIndex = 22;
            //
            // cmxCash
            //
            cmxCash.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(cmxCash, 2);
            cmxCash.DataSource = cashBindingSource;
            cmxCash.DisplayMember = "cashName";
            cmxCash.FormattingEnabled = true;
            cmxCash.Location = new Point(425, 3);
            cmxCash.Name = "cmxCash";
            cmxCash.Size = new Size(243, 21);
            cmxCash.TabIndex = 0;
            cmxCash.ValueMember = "id";
            cmxCash.Visible = false;
            //
            // cashBindingSource
            //
            cashBindingSource.DataMember = "cash";
            cashBindingSource.DataSource = chapYarDataSet;
            //
            // chapYarDataSet
            //
            chapYarDataSet.DataSetName = "chapYarDataSet";
            chapYarDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            //
            // lblLaidAccount
            //
            lblLaidAccount.Anchor = AnchorStyles.Right;
            lblLaidAccount.AutoSize = true;
            lblLaidAccount.Location = new Point(674, 34);
            lblLaidAccount.Name = "lblLaidAccount";
            lblLaidAccount.Size = new Size(94, 13);
            lblLaidAccount.TabIndex = 0;
            lblLaidAccount.Text = "خواباندن به حساب:";
            lblLaidAccount.Visible = false;
            //
            // txtEntryTime
            //
            txtEntryTime.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtEntryTime.Location = new Point(425, 57);
            txtEntryTime.Mask = "00:00";
            txtEntryTime.Name = "txtEntryTime";
            txtEntryTime.Size = new Size(58, 20);
            txtEntryTime.TabIndex = 19;
            txtEntryTime.TextAlign = HorizontalAlignment.Center;
            txtEntryTime.ValidatingType = typeof(DateTime);
            //
            // label13
            //
            label13.Anchor = AnchorStyles.Right;
            label13.AutoSize = true;
            label13.Location = new Point(674, 60);
            label13.Name = "label13";
            label13.Size = new Size(95, 13);
            label13.TabIndex = 20;
            label13.Text = "تاریخ انجام عملیات:";
            //
            // fadpEntryDate
            //
            fadpEntryDate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            fadpEntryDate.Location = new Point(489, 57);
            fadpEntryDate.Name = "fadpEntryDate";
            fadpEntryDate.Size = new Size(179, 20);
            fadpEntryDate.TabIndex = 18;
            //
            // cmxBankAccount
            //
            cmxBankAccount.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(cmxBankAccount, 2);
            cmxBankAccount.DataSource = bankAccountsBindingSource;
            cmxBankAccount.DisplayMember = "nameNumber";
            cmxBankAccount.FormattingEnabled = true;
            cmxBankAccount.Location = new Point(425, 30);
            cmxBankAccount.Name = "cmxBankAccount";
            cmxBankAccount.Size = new Size(243, 21);
            cmxBankAccount.TabIndex = 1;
            cmxBankAccount.ValueMember = "id";
            cmxBankAccount.Visible = false;
            //
            // bankAccountsBindingSource
            //
            bankAccountsBindingSource.DataMember = "bankAccounts";
            bankAccountsBindingSource.DataSource = chapYarDataSet;
            //
            // lblHeader
            //
            lblHeader.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblHeader.BorderStyle = BorderStyle.FixedSingle;
            lblHeader.ForeColor = Color.Red;
            lblHeader.Location = new Point(3, 0);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new Size(780, 23);
            lblHeader.TabIndex = 0;
            lblHeader.Text = "چک‌های {0} - عملیات: {1} ";
            lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btnCancel
            //
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Font = new Font("Tahoma", 8.25F);
            btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
            btnCancel.ImageAlignment = ContentAlignment.MiddleCenter;
            btnCancel.Location = new Point(571, 4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(58, 24);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "انصراف";
            btnCancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            //
            // btnSubmit
            //
            btnSubmit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSubmit.Font = new Font("Tahoma", 8.25F);
            btnSubmit.Image = (Image)resources.GetObject("btnSubmit.Image");
            btnSubmit.ImageAlignment = ContentAlignment.MiddleCenter;
            btnSubmit.Location = new Point(635, 4);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new Size(142, 24);
            btnSubmit.TabIndex = 3;
            btnSubmit.Text = "اعلام وصول نقدی";
            btnSubmit.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            //
            // cashTableAdapter
            //
            cashTableAdapter.ClearBeforeFill = true;
            //
            // bankAccountsTableAdapter
            //
            bankAccountsTableAdapter.ClearBeforeFill = true;
            //
            // btnHelp1
            //
            btnHelp1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnHelp1.BTNText = "آموزش این بخش";
            btnHelp1.FormName = "";
            btnHelp1.FormTypeName = "";
            btnHelp1.Location = new Point(3, 4);
            btnHelp1.Name = "btnHelp1";
            btnHelp1.RelatedForm = null;
            btnHelp1.ShowTranslateButton = false;
            btnHelp1.Size = new Size(37, 24);
            btnHelp1.TabIndex = 10000;
            //
            // panel1
            //
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.Controls.Add(btnHelp1);
            panel1.Controls.Add(btnSubmit);
            panel1.Controls.Add(btnCancel);
            panel1.Location = new Point(3, 416);
            panel1.Name = "panel1";
            panel1.Size = new Size(780, 31);
            panel1.TabIndex = 10001;
            //
            // tableLayoutPanel2
            //
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(lblHeader, 0, 0);
            tableLayoutPanel2.Controls.Add(panel1, 0, 3);
            tableLayoutPanel2.Controls.Add(groupBox1, 0, 2);
            tableLayoutPanel2.Controls.Add(dataListView1, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new Size(786, 450);
            tableLayoutPanel2.TabIndex = 10002;
            //
            // frmOperationOnCheque
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(786, 450);
            Controls.Add(tableLayoutPanel2);
            Font = new Font("Tahoma", 8.25F);
            KeyPreview = true;
            Name = "frmOperationOnCheque";
            RootElement.ApplyShapeToControl = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "عملیات چک";
            ThemeName = "ControlDefault";
            FormClosed += new FormClosedEventHandler(frmOperationOnCheque_FormClosed);
            Load += new EventHandler(frmOperationOnCheque_Load);
            KeyDown += new KeyEventHandler(frmOperationOnCheque_KeyDown);
            ((System.ComponentModel.ISupportInitialize)dataListView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ClassBindingSource).EndInit();
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cashBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)chapYarDataSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)bankAccountsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSubmit).EndInit();
            panel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
