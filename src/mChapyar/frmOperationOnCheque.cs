/*
 * Applies one operation to a batch of cheques that the caller provides, and records each change
 * both in the cheque's history and as an accounting document. On load, the form fills the cash box
 * and bank account lookups, sets the header and submit text from the operation, and fills in the
 * date and time from the server clock. On submit, every cheque goes through one switch. A forward
 * operation runs only for its own direction: it adds a log row linked to the cheque's previous
 * log, updates the cheque's status and last-log pointer, and posts a two-line document. A
 * correction steps back one link along that chain and posts a document with the amounts in the
 * opposite columns. The whole batch shares one TransactionScope, and the ids of the new documents
 * are listed in a message before the form closes.
 */
using dataBaseUtils = mChapyar.database_classes.dataBaseUtils;
using chequeLogsClass = BELNOREL.ChapyarBT.BUS.chequeLogsClass;
using bankAccountClass = BELNOREL.ChapyarBT.BUS.bankAccountClass;
using ChequeClass = BELNOREL.ChapyarBT.BUS.ChequeClass;
using BELNOREL.ChapyarBT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.Properties;
using mChapyar.utils_class;
using System.Transactions;
using toolsSpace;
using ChequeStatus = BELNOREL.ChapyarBT.BUS.ChequeStatus;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;

namespace mChapyar
{
    /// <summary>
    /// Applies one operation chosen by the caller to every cheque in a list, and shows the result
    /// as document numbers.
    /// </summary>
    public class frmOperationOnCheque : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set by the caller before the form loads. It decides which inputs are shown and which
        /// branch runs on submit.
        /// </summary>
        public opType operation;
        /// <summary>
        /// The designer binds this source to the ChequeClass type. InitializeForm swaps in the
        /// cheques list, and the grid reads its rows through it.
        /// </summary>
        public BindingSource ClassBindingSource;
        /// <summary>
        /// The grid binds each column to a ChequeClass property through AspectName, so a column
        /// shows data only if its aspect name matches a property name.
        /// </summary>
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
        /// Bound to the cash table with id as its value. It is hidden unless the operation is the
        /// transfer between cash boxes, and on submit it supplies the target box.
        /// </summary>
        private ComboBox cmxCash;
        private Label lblCash;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        /// <summary>
        /// Bound to the bankAccounts table with id as its value. It is shown only for laying
        /// cheques to an account, and on submit it supplies the account they are laid to.
        /// </summary>
        private ComboBox cmxBankAccount;
        private Label lblLaidAccount;
        /// <summary>
        /// Holds the two lookup tables, cash and bankAccounts, that InitializeForm fills and the
        /// two combos display.
        /// </summary>
        private chapYarDataSet chapYarDataSet;
        private BindingSource cashBindingSource;
        /// <summary>
        /// Refills the cash table for cmxCash. ClearBeforeFill is set in InitializeComponent, so
        /// each fill replaces the earlier rows.
        /// </summary>
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.cashTableAdapter cashTableAdapter;
        private BindingSource bankAccountsBindingSource;
        /// <summary>
        /// Refills the bankAccounts table for cmxBankAccount. ClearBeforeFill is also set, so rows
        /// are not duplicated.
        /// </summary>
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.bankAccountsTableAdapter bankAccountsTableAdapter;
        private BrightIdeasSoftware.OLVColumn cashNameColumn;
        private Label label13;
        /// <summary>
        /// Takes the time of day under the "00:00" mask. On submit its text is joined to the picked
        /// date to build the document timestamp.
        /// </summary>
        private MaskedTextBox txtEntryTime;
        /// <summary>
        /// Gives the date part of the document timestamp. InitializeForm sets it from the server
        /// clock, and the user may change it before submitting.
        /// </summary>
        private FarsiLibrary.Win.Controls.FADatePicker fadpEntryDate;
        /// <summary>
        /// When this box is not empty, its text is added as a suffix to the description of every
        /// document in the batch. It is not added to the entry lines or the log rows.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMemo;
        private Label label7;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Panel panel1;
        /// <summary>
        /// Set by the caller. These are the cheques shown in the grid and processed on submit.
        /// </summary>
        public List<ChequeClass> cheques = new List<ChequeClass>();
        /// <summary>
        /// True for received cheques and false for issued ones. Most operations act on only one of
        /// these directions.
        /// </summary>
        public bool isDaryafti = false;
        /// <summary>
        /// Created in InitializeComponent. The three binding sources are registered with it, and
        /// Dispose releases it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The constructor only builds the controls. The lookups, grid and header are filled on
        /// Load, so the caller must set operation, cheques and isDaryafti after constructing the
        /// form and before showing it.
        /// </summary>
        public frmOperationOnCheque()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form is first shown. It logs the open first and then prepares the
        /// form.
        /// </summary>
        private void frmOperationOnCheque_Load(object sender, EventArgs e)
        {
            // Each opening and closing of the form is recorded against the current user.
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");
            // Runs after the open row has been logged. Any exception from the fills or the server
            // date call therefore comes after that row is written.
            InitializeForm();
        }

        /// <summary>
        /// Fills the lookup tables, binds the cheque list, and shows only the input the operation
        /// needs. Cash box selection is shown for transfers and bank account selection for laying.
        /// </summary>
        private void InitializeForm()
        {
            // Loads every bank account that cmxBankAccount can offer. The laying operation then
            // reads the selected id on submit.
            bankAccountsTableAdapter.FillByExtendedRow(chapYarDataSet.bankAccounts);
            // Loads the cash boxes that cmxCash offers. The arguments are passed as they stand and
            // set which rows the query returns.
            cashTableAdapter.FillByCashTypeExtendedRow(chapYarDataSet.cash, 1, false);
            // Swapping in the caller's list makes the grid show exactly the cheques that submit
            // will process, in the same order.
            ClassBindingSource.DataSource = cheques;
            // The list is a plain List, so the grid must be told to re-read it after the data
            // source is set.
            ClassBindingSource.ResetBindings(false);
            // The header states the direction and the operation. An operation not listed in the
            // switch keeps only the direction prefix.
            string title = "چک‌های " + (isDaryafti ? "دریافتی" : "پرداختی") + " - ";
            // This switch only changes which inputs are visible and what the labels say. The same
            // operation value chooses the processing branch in btnSubmit_Click, so a new operation
            // needs a case in both places.
            switch (operation)
            {
                // Only the transfer shows the cash box picker, because only its submit branch
                // reads the target box from cmxCash.
                case opType.jaBeJayee_bbeyn_sandoogh:
                    lblCash.Visible = cmxCash.Visible = true;
                    title += "انتقال به صندوق";
                    btnSubmit.Text = "انتقال به صندوق";
                    break;
                // Only laying shows the account picker. Its submit branch reads bankAcc from
                // cmxBankAccount and stores it on each cheque.
                case opType.khabandan_be_hesab:
                    lblLaidAccount.Visible = cmxBankAccount.Visible = true;
                    title += "خواباندن به حساب";
                    btnSubmit.Text = "خواباندن به حساب";
                    break;
                // Cash collection needs no extra input. Received cheques use their own cash box
                // and paid cheques use their own bank account.
                case opType.vosool_naghdy:
                    title += "وصول نقدی";
                    btnSubmit.Text = "اعلام وصول";
                    break;
                // No picker is shown here, because on submit each cheque's account comes from the
                // LAID_TO_ACCOUNT stored on that cheque.
                case opType.vosool_bad_az_khabidan:
                    title += "وصول بعد از خوابانده شدن به حساب";
                    btnSubmit.Text = "اعلام وصول";
                    break;
                case opType.bargasht_be_taraf_hesab:
                    title += "برگشت چک دریافتی به طرف حساب";
                    btnSubmit.Text = "اعلام برگشت";
                    break;
                case opType.bargasht_khabide_shode_be_sandoogh:
                    title += "برگشت چک خوابیده شده به صندوق";
                    btnSubmit.Text = "اعلام برگشت";
                    break;
                case opType.bargasht_kharj_shode_be_sandoogh:
                    title += "برگشت چک خرج‌شده به صندوق";
                    btnSubmit.Text = "اعلام برگشت";
                    break;
                case opType.bargasht_pardakhty:
                    title += "برگشت چک پرداختی وصول نشده";
                    btnSubmit.Text = "اعلام برگشت";
                    break;
                // Correction shows no picker. On submit, the accounts to reverse come from the
                // cheque's log chain and the accounts stored on the cheque.
                case opType.eslahie:
                    title += "اصلاح آخرین عملیات";
                    btnSubmit.Text = "اصلاح آخرین عملیات";
                    break;
            }
            // Replaces the designer's placeholder text, which still holds format markers.
            lblHeader.Text = title;
            //شاخص کردن تاریخ قید سند در صفحه
            DateTime dt = dataBaseUtils.get_server_current_dateTime("");
            // The default date and time come from the database server's clock, not from the local
            // machine.
            fadpEntryDate.SelectedDateTime = dt;
            // Hour and minute are zero-padded to two digits each to fill the "00:00" mask. For
            // example, 9:05 gives "0905", which is shown as 09:05.
            txtEntryTime.Text = (dt.Hour < 10 ? "0" + dt.Hour : dt.Hour.ToString())
                + (dt.Minute < 10 ? "0" + dt.Minute : dt.Minute.ToString());
        }

        /// <summary>
        /// Processes the whole batch inside one transaction. Each cheque gets a log row, a status
        /// update, and one balanced document with two lines.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Stays empty when the cheque list is empty, and the success message then shows no
            // document number.
            string docs = "";
            // Turns false when the correction operation rejects a cheque. It then blocks both
            // Complete and the success message for the whole batch.
            bool check = true;
            // Set true only when the try block runs to its end without an exception, whether or
            // not the scope was completed.
            bool state = false;
            // One scope covers the whole batch. Every log row, status change, document and entry
            // line for every cheque commits together when the scope is disposed after Complete. An
            // exception anywhere, or a rejected cheque, leaves none of them applied.
            using (TransactionScope myScope = new TransactionScope())
            {
                // Anything thrown inside, including a failed time parse or a failed database call,
                // skips Complete, so the scope rolls back on dispose.
                try
                {
                    // ایجاد ساختار سند
                    transactionSanad_listClass transaction_list = new transactionSanad_listClass();
                    // One instance writes the header of every document in the batch. Each insert
                    // returns the new document id, which is passed to transaction_list.insert so
                    // the two entry lines belong to that document.
                    transactionSanadClass transaction = new transactionSanadClass();

                    // One instance is reused for every cheque. In the correction branch, select
                    // loads rows into it, so STATUS and PREV_LOG_ID always describe the row loaded
                    // last.
                    chequeLogsClass chequeLog = new chequeLogsClass();
                    // Loaded once before the loop, so every cheque in a transfer batch moves to
                    // the same target box.
                    cashClass cash = new cashClass();
                    // A hidden or empty combo yields -1, so select runs with -1 for operations
                    // that never use the cash box or bank account.
                    cash.select(Convert.ToInt32(cmxCash.SelectedValue ?? -1), false);
                    // Loaded once from the combo. Collection after laying overwrites it per cheque
                    // with that cheque's LAID_TO_ACCOUNT, and it is read again only inside that
                    // same case.
                    bankAccountClass bankAcc = new bankAccountClass();
                    bankAcc.select(Convert.ToInt32(cmxBankAccount.SelectedValue ?? -1), false);

                    // Joins the picked date with the masked time text into one timestamp, which
                    // becomes the document date of every cheque in the batch. Convert throws when
                    // the time text does not parse, and the catch below then handles it.
                    DateTime regDateTime = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));

                    // Declared outside the loop so that transaction_id can be reset at the top of
                    // each pass and read after the switch.
                    int newLogID, transaction_id;
                    // Cheques are processed in list order, and their document ids are added to
                    // docs in that same order.
                    foreach (var cheque in cheques)
                    {
                        // Reset for each cheque so that a cheque which posts no document adds 0 to
                        // the list instead of repeating the previous cheque's id.
                        transaction_id = 0;
                        // An operation with no case here writes nothing for the cheque, and 0 is
                        // added to docs.
                        switch (operation)
                        {
                            // This is the only forward operation with a branch for each direction,
                            // so it handles both received and paid cheques.
                            case opType.vosool_naghdy:
                                // Every case runs only for the direction it is written for. A
                                // cheque of the other direction gets no log, status change or
                                // document.
                                if (isDaryafti)
                                {
                                    // The cheque's current LAST_LOG_ID is stored as the new log's
                                    // predecessor. Undo later walks back along this link.
                                    newLogID = chequeLog.insert(cheque.ID, ChequeStatus.vosool_nazd_sandoogh, cheque.CASH_ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.cash, "وصول نقدی چک " + cheque.CHEQUE_NAME + " به صندوق " + cheque.CASH.CASH_NAME, false, cheque.LAST_LOG_ID);
                                    cheque.updateChequeState(cheque.ID, ChequeStatus.vosool_nazd_sandoogh);
                                    // The new log id becomes the cheque's last log, so a later
                                    // undo starts from this step.
                                    cheque.updateLastLogID(cheque.ID, newLogID);

                                    // Every document header carries the person, the cheque id and
                                    // the batch timestamp. With an empty memo, the description
                                    // ends after the cheque and box names.
                                    transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "وصول نقدی چک " + cheque.CHEQUE_NAME + " به صندوق " + cheque.CASH.CASH_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);

                                    // Each operation posts two lines of cheque.PRICE in opposite
                                    // amount columns, so every document balances. For example, a
                                    // price of 5,000,000 gives 5,000,000 on the first line and
                                    // 5,000,000 on the second, in the other column.
                                    transaction_list.insert(transaction_id, cheque.CASH.SARFASL1.COL_CODE, cheque.CASH.SARFASL1.MOEIN_CODE, cheque.CASH.SARFASL1.TAFZILI_CODE, cheque.CASH.SARFASL1.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "وصول نقدی چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                    // The same cash box gives both lines, SARFASL1 first and
                                    // SARFASL2 second. The correction for cash collection posts
                                    // this same pair with the columns swapped.
                                    transaction_list.insert(transaction_id, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "وصول نقدی چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                }
                                else
                                {
                                    // A paid cheque is collected at the bank, so its log
                                    // references the cheque's own account rather than a cash box.
                                    newLogID = chequeLog.insert(cheque.ID, ChequeStatus.vosool_nazd_bank, cheque.ACCOUNT_ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.bankAccount, "وصول چک پرداختی " + cheque.CHEQUE_NAME, false, cheque.LAST_LOG_ID);
                                    // A paid cheque that is cashed moves to the bank-collected
                                    // status, the same status that collection after laying sets
                                    // for received cheques.
                                    cheque.updateChequeState(cheque.ID, ChequeStatus.vosool_nazd_bank);
                                    cheque.updateLastLogID(cheque.ID, newLogID);

                                    // The description names only the cheque. The account involved
                                    // is visible only through the entry lines.
                                    transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "وصول چک پرداختی " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);

                                    // Both lines come from the cheque's own bank account:
                                    // SC_PARDAKHTANI takes the first amount column and SC_BANK the
                                    // second.
                                    transaction_list.insert(transaction_id, cheque.ACCOUNT.SC_PARDAKHTANI.COL_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.MOEIN_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.TAFZILI_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "وصول چک پرداختی " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                    transaction_list.insert(transaction_id, cheque.ACCOUNT.SC_BANK.COL_CODE, cheque.ACCOUNT.SC_BANK.MOEIN_CODE, cheque.ACCOUNT.SC_BANK.TAFZILI_CODE, cheque.ACCOUNT.SC_BANK.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "وصول چک پرداختی " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                }
                                break;
                            // Runs only for received cheques. An issued cheque in a transfer batch
                            // writes nothing and adds 0 to docs.
                            case opType.jaBeJayee_bbeyn_sandoogh:
                                if (isDaryafti)
                                {
                                    // The chosen target cash box is logged and stored on the
                                    // cheque. The entries move the amount from the cheque's
                                    // current box to the target box.
                                    newLogID = chequeLog.insert(cheque.ID, ChequeStatus.transfer, cash.ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.cash, "انتقال چک " + cheque.CHEQUE_NAME + " به صندوق " + cash.CASH_NAME, false, cheque.LAST_LOG_ID);
                                    // The transfer status is set on the cheque. A later correction
                                    // of this status is rejected and directs the user to run
                                    // another transfer back to the previous box.
                                    cheque.updateChequeState(cheque.ID, ChequeStatus.transfer);
                                    // The cash box id is updated after the entries are built from
                                    // cheque.CASH, whose loading is not part of this form.
                                    cheque.updateCashID(cheque.ID, cash.ID);
                                    cheque.updateLastLogID(cheque.ID, newLogID);
                                    
                                    // The description names the target box, which was picked once
                                    // for the whole batch.
                                    transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "انتقال چک " + cheque.CHEQUE_NAME + " به صندوق " + cash.CASH_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);

                                    // The target box's SARFASL2 takes the first amount column. The
                                    // second line uses the cheque's CASH, so the amount moves from
                                    // one box's code to the other's.
                                    transaction_list.insert(transaction_id, cash.SARFASL2.COL_CODE, cash.SARFASL2.MOEIN_CODE, cash.SARFASL2.TAFZILI_CODE, cash.SARFASL2.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "انتقال چک " + cheque.CHEQUE_NAME + " از " + cheque.CASH_NAME, financeType.other, false, false);
                                    transaction_list.insert(transaction_id, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "انتقال چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                }
                                break;
                            case opType.khabandan_be_hesab:
                                if (isDaryafti)
                                {
                                    // The log refers to the bank account chosen in the combo, with
                                    // bankAccount as its reference type.
                                    newLogID = chequeLog.insert(cheque.ID, ChequeStatus.khabide_shode_be_hesab, bankAcc.ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.bankAccount, "به حساب خواباندن چک " + cheque.CHEQUE_NAME + "به حساب " + bankAcc.BANK_NAME_PLUS_ACCOUNT_NO, false, cheque.LAST_LOG_ID);
                                    cheque.updateChequeState(cheque.ID, ChequeStatus.khabide_shode_be_hesab);
                                    // The laid-to account is stored on the cheque. Later
                                    // collection and bounce operations read it back from
                                    // LAID_TO_ACCOUNT.
                                    cheque.updateLaidToAccountID(cheque.ID, bankAcc.ID);
                                    cheque.updateLastLogID(cheque.ID, newLogID);

                                    // The description names the chosen account through
                                    // BANK_NAME_PLUS_ACCOUNT_NO, followed by the memo if one is
                                    // given.
                                    transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "به حساب خواباندن چک " + cheque.CHEQUE_NAME + " به حساب " + bankAcc.BANK_NAME_PLUS_ACCOUNT_NO + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);

                                    // The chosen account's SC_DARYAFTANI takes the first amount
                                    // column and the cheque's cash box SARFASL2 the second.
                                    // Bouncing a laid cheque to the cash box posts this pair with
                                    // the columns swapped.
                                    transaction_list.insert(transaction_id, bankAcc.SC_DARYAFTANI.COL_CODE, bankAcc.SC_DARYAFTANI.MOEIN_CODE, bankAcc.SC_DARYAFTANI.TAFZILI_CODE, bankAcc.SC_DARYAFTANI.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "به حساب خواباندن چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                    transaction_list.insert(transaction_id, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "به حساب خواباندن چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                }
                                break;
                            case opType.vosool_bad_az_khabidan:
                                if (isDaryafti)
                                {
                                    // Collection after laying uses the account stored on each
                                    // cheque, not the combo. Different cheques in one batch may go
                                    // to different accounts.
                                    bankAcc = cheque.LAID_TO_ACCOUNT;
                                    // The log refers to the laid-to account, so each cheque
                                    // records the account it was actually collected through.
                                    newLogID = chequeLog.insert(cheque.ID, ChequeStatus.vosool_nazd_bank, bankAcc.ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.bankAccount, " وصول چک " + cheque.CHEQUE_NAME + " به حساب " + bankAcc.BANK_NAME_PLUS_ACCOUNT_NO, false, cheque.LAST_LOG_ID);
                                    cheque.updateChequeState(cheque.ID, ChequeStatus.vosool_nazd_bank);
                                    cheque.updateLastLogID(cheque.ID, newLogID);

                                    transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, " وصول چک " + cheque.CHEQUE_NAME + " به حساب  " + bankAcc.BANK_NAME_PLUS_ACCOUNT_NO + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);

                                    // The amount moves between the laid-to account's SC_DARYAFTANI
                                    // code, which laying posted to, and its SC_BANK code.
                                    transaction_list.insert(transaction_id, bankAcc.SC_BANK.COL_CODE, bankAcc.SC_BANK.MOEIN_CODE, bankAcc.SC_BANK.TAFZILI_CODE, bankAcc.SC_BANK.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, " وصول چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                    transaction_list.insert(transaction_id, bankAcc.SC_DARYAFTANI.COL_CODE, bankAcc.SC_DARYAFTANI.MOEIN_CODE, bankAcc.SC_DARYAFTANI.TAFZILI_CODE, bankAcc.SC_DARYAFTANI.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "وصول چک  " + cheque.CHEQUE_NAME, financeType.other, false, false);

                                }
                                break;
                            case opType.bargasht_be_taraf_hesab:
                                if (isDaryafti)
                                {
                                    // The log refers to the person on the cheque, with person as
                                    // its reference type.
                                    newLogID = chequeLog.insert(cheque.ID, ChequeStatus.bargashti_be_Person, cheque.PERSON_ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.person, " برگشت چک " + cheque.CHEQUE_NAME, false, cheque.LAST_LOG_ID);
                                    cheque.updateChequeState(cheque.ID, ChequeStatus.bargashti_be_Person);
                                    cheque.updateLastLogID(cheque.ID, newLogID);

                                    transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "برگشت چک " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);

                                    // The person's SARFASL takes the first amount column and the
                                    // cheque's cash box the second. The correction for this status
                                    // posts the same pair with the columns swapped.
                                    transaction_list.insert(transaction_id, cheque.PERSON.SARFASL.COL_CODE, cheque.PERSON.SARFASL.MOEIN_CODE, cheque.PERSON.SARFASL.TAFZILI_CODE, cheque.PERSON.SARFASL.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "برگشت چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                    transaction_list.insert(transaction_id, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "برگشت چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                }
                                break;
                            case opType.bargasht_khabide_shode_be_sandoogh:
                                if (isDaryafti)
                                {
                                    // The log refers to the cheque's own cash box, because the
                                    // cheque goes back there from the account it was laid to.
                                    newLogID = chequeLog.insert(cheque.ID, ChequeStatus.bargashti_be_Cash, cheque.CASH_ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.cash, " برگشت چک " + cheque.CHEQUE_NAME, false, cheque.LAST_LOG_ID);
                                    cheque.updateChequeState(cheque.ID, ChequeStatus.bargashti_be_Cash);
                                    cheque.updateLastLogID(cheque.ID, newLogID);

                                    transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "برگشت چک " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);

                                    transaction_list.insert(transaction_id, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "برگشت چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                    // This bounce reverses the laying entry, so it credits the
                                    // receivable account of the account the cheque was laid to.
                                    transaction_list.insert(transaction_id, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.COL_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.MOEIN_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.TAFZILI_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "برگشت چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                }
                                break;
                            case opType.bargasht_kharj_shode_be_sandoogh:
                                if (isDaryafti)
                                {
                                    // This writes the same bargashti_be_Cash status as bouncing a
                                    // laid cheque. The correction can tell the two apart only by
                                    // the status in the previous log row.
                                    newLogID = chequeLog.insert(cheque.ID, ChequeStatus.bargashti_be_Cash, cheque.CASH_ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.cash, " برگشت چک " + cheque.CHEQUE_NAME, false, cheque.LAST_LOG_ID);
                                    cheque.updateChequeState(cheque.ID, ChequeStatus.bargashti_be_Cash);
                                    cheque.updateLastLogID(cheque.ID, newLogID);

                                    transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "برگشت چک خرجی " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);
                                    
                                    transaction_list.insert(transaction_id, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "برگشت چک خرجی " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                    // This reverses against the expense account the cheque was
                                    // spent on, taken from cheque.KHARJ.
                                    transaction_list.insert(transaction_id, cheque.KHARJ.SARFASL.COL_CODE, cheque.KHARJ.SARFASL.MOEIN_CODE, cheque.KHARJ.SARFASL.TAFZILI_CODE, cheque.KHARJ.SARFASL.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "برگشت چک خرجی " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                }
                                break;
                            case opType.bargasht_pardakhty:
                                if (!isDaryafti)
                                {
                                    // Runs only for paid cheques. The log refers to the cheque's
                                    // own bank account.
                                    newLogID = chequeLog.insert(cheque.ID, ChequeStatus.bargashti_pardakhty, cheque.ACCOUNT.ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.bankAccount, " برگشت چک " + cheque.CHEQUE_NAME, false, cheque.LAST_LOG_ID);
                                    cheque.updateChequeState(cheque.ID, ChequeStatus.bargashti_pardakhty);
                                    cheque.updateLastLogID(cheque.ID, newLogID);

                                    // The offsetting account is looked up from the code stored
                                    // when the cheque was entered, not from a cash box or bank
                                    // account.
                                    sarfaslClass SARFASL_CHEQUE = new sarfaslClass();
                                    // Loads the column, moein, tafzili and sarfasl parts of the
                                    // stored entry code into SARFASL_CHEQUE for the second line.
                                    SARFASL_CHEQUE.selectBySarfaslCode(cheque.ENTRY_SARFASL_CODE, false);
                                    
                                    transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "برگشت چک  " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);

                                    // The cheque account's SC_PARDAKHTANI takes the first amount
                                    // column, and the code found from ENTRY_SARFASL_CODE takes the
                                    // second.
                                    transaction_list.insert(transaction_id, cheque.ACCOUNT.SC_PARDAKHTANI.COL_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.MOEIN_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.TAFZILI_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "برگشت چک پرداختی  " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                    transaction_list.insert(transaction_id, SARFASL_CHEQUE.COL_CODE, SARFASL_CHEQUE.MOEIN_CODE, SARFASL_CHEQUE.TAFZILI_CODE, SARFASL_CHEQUE.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "برگشت چک پرداختی  " + cheque.CHEQUE_NAME, financeType.other, false, false);

                                }
                                break;
                            case opType.eslahie:
                                // Undo works on the cheque's log chain. It loads the current last
                                // log so that PREV_LOG_ID is known before anything is changed.
                                chequeLog.select(cheque.LAST_LOG_ID);
                                // cheque.STATUS is the status being undone. A cheque in the added
                                // state has nothing to go back to.
                                if (cheque.STATUS != ChequeStatus.added)
                                {
                                    // Order matters here. The current log is flagged, the cheque
                                    // is pointed back at the previous log, and only then is the
                                    // previous log loaded. After that, chequeLog.STATUS holds the
                                    // status being restored, while cheque.STATUS is still read as
                                    // the status being undone.
                                    chequeLog.updateFlag(cheque.LAST_LOG_ID, true);
                                    // From here the cheque's last log is the previous row. The
                                    // flagged row stays in storage but is no longer the head of
                                    // the chain.
                                    cheque.updateLastLogID(cheque.ID, chequeLog.PREV_LOG_ID);
                                    // Reloading replaces the current row in chequeLog, so
                                    // PREV_LOG_ID and STATUS now come from the row being restored.
                                    chequeLog.select(chequeLog.PREV_LOG_ID);
                                    // The restored status is taken from the previous log row, so a
                                    // cheque is always rolled back exactly one step.
                                    cheque.updateChequeState(cheque.ID, chequeLog.STATUS);
                                    // Each case posts the same two accounts that the matching
                                    // forward operation above posts, with the price moved to the
                                    // opposite amount column. This cancels the earlier document
                                    // instead of deleting it.
                                    switch (cheque.STATUS)
                                    {
                                        case ChequeStatus.bargashti_be_Cash:
                                            // A cash-box bounce can come from a spent cheque or
                                            // from one laid to an account. The restored status
                                            // picks which account to reverse against. Any other
                                            // previous status posts nothing, and transaction_id
                                            // stays 0.
                                            switch (chequeLog.STATUS)
                                            {
                                                // Reverses the bounce of a spent cheque: the cash
                                                // box takes the second column and KHARJ.SARFASL the
                                                // first, swapped from the forward bounce.
                                                case ChequeStatus.kharj_shode:
                                                    transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "اصلاحیه برگشت به صندوق چک " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);
                                                    transaction_list.insert(transaction_id, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "اصلاحیه برگشت به صندوق چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                                    transaction_list.insert(transaction_id, cheque.KHARJ.SARFASL.COL_CODE, cheque.KHARJ.SARFASL.MOEIN_CODE, cheque.KHARJ.SARFASL.TAFZILI_CODE, cheque.KHARJ.SARFASL.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "اصلاحیه برگشت به صندوق چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                                    break;
                                                // Reverses the bounce of a laid cheque: the cash box
                                                // takes the second column and the laid-to account's
                                                // SC_DARYAFTANI the first.
                                                case ChequeStatus.khabide_shode_be_hesab:
                                                    transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "اصلاحیه برگشت به صندوق چک " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);
                                                    transaction_list.insert(transaction_id, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "اصلاحیه برگشت به صندوق چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                                    transaction_list.insert(transaction_id, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.COL_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.MOEIN_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.TAFZILI_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "اصلاحیه برگشت به صندوق چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                                    break;
                                            }
                                            break;
                                        // Reverses a bounce to the person by posting the person
                                        // and cash box codes in swapped columns.
                                        case ChequeStatus.bargashti_be_Person:
                                            transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "اصلاحیه برگشت به فرد چک " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);
                                            transaction_list.insert(transaction_id, cheque.PERSON.SARFASL.COL_CODE, cheque.PERSON.SARFASL.MOEIN_CODE, cheque.PERSON.SARFASL.TAFZILI_CODE, cheque.PERSON.SARFASL.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "اصلاحیه برگشت به فرد چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                            transaction_list.insert(transaction_id, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "اصلاحیه برگشت به فرد چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                            break;
                                        // The entry code is looked up again from
                                        // ENTRY_SARFASL_CODE, so the reversal uses the same code
                                        // as the forward bounce of a paid cheque.
                                        case ChequeStatus.bargashti_pardakhty:
                                            sarfaslClass SARFASL_CHEQUE = new sarfaslClass();
                                            SARFASL_CHEQUE.selectBySarfaslCode(cheque.ENTRY_SARFASL_CODE, false);
                                            transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "اصلاحیه برگشت چک پرداختی  " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);
                                            transaction_list.insert(transaction_id, cheque.ACCOUNT.SC_PARDAKHTANI.COL_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.MOEIN_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.TAFZILI_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "اصلاحیه برگشت چک پرداختی  " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                            transaction_list.insert(transaction_id, SARFASL_CHEQUE.COL_CODE, SARFASL_CHEQUE.MOEIN_CODE, SARFASL_CHEQUE.TAFZILI_CODE, SARFASL_CHEQUE.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "اصلاحیه برگشت چک پرداختی  " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                            break;
                                        // Reverses laying with the LAID_TO_ACCOUNT stored on the
                                        // cheque, not the combo, because the account chosen in the
                                        // original batch is not available here.
                                        case ChequeStatus.khabide_shode_be_hesab:
                                            transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "اصلاحیه به حساب خواباندن چک " + cheque.CHEQUE_NAME + " به حساب " + cheque.LAID_TO_ACCOUNT.BANK_NAME_PLUS_ACCOUNT_NO + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);
                                            transaction_list.insert(transaction_id, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.COL_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.MOEIN_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.TAFZILI_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "اصلاحیه به حساب خواباندن چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                            transaction_list.insert(transaction_id, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "اصلاحیه به حساب خواباندن چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                            break;
                                        // Reverses a spend: KHARJ.SARFASL takes the second column
                                        // and the cash box the first.
                                        case ChequeStatus.kharj_shode:
                                            transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "اصلاحیه خرج چک " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);
                                            transaction_list.insert(transaction_id, cheque.KHARJ.SARFASL.COL_CODE, cheque.KHARJ.SARFASL.MOEIN_CODE, cheque.KHARJ.SARFASL.TAFZILI_CODE, cheque.KHARJ.SARFASL.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "اصلاحیه خرج چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                            transaction_list.insert(transaction_id, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "اصلاحیه خرج چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                            break;
                                        case ChequeStatus.transfer:
                                            // No entries are posted for an undone transfer. The
                                            // flag, log pointer and status changes above have
                                            // already run for this cheque. check turns false, so the
                                            // batch is not committed and no success message shows.
                                            tools.showMessageBox("خطا", "برای اصلاح جابجایی بین صندوق‌ها،‌از عملیات انتقال استفاده کنید و صندوق قبلی را انتخاب نمایید", false);
                                            check = false;
                                            break;
                                        case ChequeStatus.vosool_nazd_bank:
                                            // A bank collection can follow a laid received cheque,
                                            // which reverses against the laid-to account. It can
                                            // also be a paid cheque collected from the added or
                                            // transfer state, which reverses against the cheque's
                                            // own account.
                                            switch (chequeLog.STATUS)
                                            {
                                                // Undoes collection after laying. Both lines use the
                                                // laid-to account, SC_BANK in the second column and
                                                // SC_DARYAFTANI in the first.
                                                case ChequeStatus.khabide_shode_be_hesab:
                                                    transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, " اصلاح وصول چک " + cheque.CHEQUE_NAME + " به حساب  " + cheque.LAID_TO_ACCOUNT.BANK_NAME_PLUS_ACCOUNT_NO + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);
                                                    transaction_list.insert(transaction_id, cheque.LAID_TO_ACCOUNT.SC_BANK.COL_CODE, cheque.LAID_TO_ACCOUNT.SC_BANK.MOEIN_CODE, cheque.LAID_TO_ACCOUNT.SC_BANK.TAFZILI_CODE, cheque.LAID_TO_ACCOUNT.SC_BANK.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, " اصلاح وصول چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                                    transaction_list.insert(transaction_id, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.COL_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.MOEIN_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.TAFZILI_CODE, cheque.LAID_TO_ACCOUNT.SC_DARYAFTANI.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "اصلاح وصول چک  " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                                    break;
                                                // Undoes the bank collection of a paid cheque. Both
                                                // lines use the cheque's own account: SC_PARDAKHTANI
                                                // in the second column and SC_BANK in the first.
                                                case ChequeStatus.added:
                                                case ChequeStatus.transfer:
                                                    transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "اصلاح وصول چک پرداختی " + cheque.CHEQUE_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);
                                                    transaction_list.insert(transaction_id, cheque.ACCOUNT.SC_PARDAKHTANI.COL_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.MOEIN_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.TAFZILI_CODE, cheque.ACCOUNT.SC_PARDAKHTANI.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "اصلاح وصول چک پرداختی " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                                    transaction_list.insert(transaction_id, cheque.ACCOUNT.SC_BANK.COL_CODE, cheque.ACCOUNT.SC_BANK.MOEIN_CODE, cheque.ACCOUNT.SC_BANK.TAFZILI_CODE, cheque.ACCOUNT.SC_BANK.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "اصلاح وصول چک پرداختی " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                                    break;
                                            }
                                            // Any other restored status posts nothing here. The
                                            // log flag, last-log pointer and status have still
                                            // been rolled back, and transaction_id stays 0.
                                            break;
                                        // Undoes cash collection. SARFASL1 and SARFASL2 of the
                                        // cheque's cash box take the columns opposite to the
                                        // forward collection.
                                        case ChequeStatus.vosool_nazd_sandoogh:
                                            transaction_id = transaction.insert(cheque.PERSON_ID, cheque.ID, refTypeEnum.cheque, "اصلاح وصول نقدی چک " + cheque.CHEQUE_NAME + " به صندوق " + cheque.CASH.CASH_NAME + (txtMemo.Text != "" ? " - توضیح: " + txtMemo.Text : ""), regDateTime, 0, false, -1);
                                            transaction_list.insert(transaction_id, cheque.CASH.SARFASL1.COL_CODE, cheque.CASH.SARFASL1.MOEIN_CODE, cheque.CASH.SARFASL1.TAFZILI_CODE, cheque.CASH.SARFASL1.SARFASL_CODE, 0, cheque.PRICE, cheque.ID, refTypeEnum.cheque, "اصلاح وصول نقدی چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                            transaction_list.insert(transaction_id, cheque.CASH.SARFASL2.COL_CODE, cheque.CASH.SARFASL2.MOEIN_CODE, cheque.CASH.SARFASL2.TAFZILI_CODE, cheque.CASH.SARFASL2.SARFASL_CODE, cheque.PRICE, 0, cheque.ID, refTypeEnum.cheque, "اصلاح وصول نقدی چک " + cheque.CHEQUE_NAME, financeType.other, false, false);
                                            break;
                                    }
                                }
                                else
                                {
                                    // A cheque still in the added state has no earlier log to
                                    // return to, so nothing is changed for it.
                                    tools.showMessageBox("خطا", "چک با حالت ثبت شده قابل اصلاح نمی‌باشد", false);
                                    // The loop goes on with the remaining cheques, so one message
                                    // may show for each rejected cheque. All of their writes are
                                    // then discarded with the rest of the batch.
                                    check = false;
                                }
                                // A status not listed in the inner switch is rolled back one step
                                // without a document, and 0 is added to docs.
                                break;

                        }
                        // Collects the document ids shown in the final message. It keeps a
                        // trailing comma and a 0 for each skipped cheque. For example, ids 41 and
                        // 42 with one skipped cheque between them give "41,0,42,".
                        docs += transaction_id + ",";
                    }

                    // Complete is reached only when no exception was thrown and no cheque was
                    // rejected.
                    if (check)
                    {
                        // Marks the scope as ready to commit. Without this call, disposing the
                        // scope rolls back every write made in the loop.
                        myScope.Complete();
                        // Commit here so the outcome is known before it is reported.
                        myScope.Dispose();
                    }
                    // Reached even when check is false. A rejected batch then shows only its error
                    // messages and leaves the form open.
                    state = true;
                }
                catch (Exception ex)
                {
                    // Errors are only logged here. The form stays open, and the uncompleted scope
                    // discards the work.
                    utils_class.errorHandler.writeError(utils_class.classEnum.frmOperationOnCheque, utils_class.subErrors.btnSubmit_Click, ex, true, "", false, false);
                }
                // The success message and closing the form need both a committed scope and no
                // rejected cheque. On any other outcome the form stays open.
                if (check && state)
                {
                    // Shows the collected ids exactly as built, trailing comma and any zeros
                    // included.
                    tools.showMessageBox("پیام", "طی سند شماره " + docs + " صورت پذیرفت", false);
                    // Closing raises FormClosed, which writes the close row for the current user.
                    Close();
                }
            }
        }

        /// <summary>
        /// Closes the form without writing anything for the cheques. Only the close row is logged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Pairs with the open row written on Load, so every close path, including Cancel and a
        /// successful submit, writes one close row.
        /// </summary>
        private void frmOperationOnCheque_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.close_form, this.Name, "");

        }

        /// <summary>
        /// Releases the components that own the binding sources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                // Releases the binding sources registered with the container in
                // InitializeComponent.
                components.Dispose();
            }
            // The base form then releases its own controls and the Telerik resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, the input group and the button panel, and connects Load, FormClosed and
        /// both button clicks. The cash and bank pickers and their labels start hidden until
        /// InitializeForm shows the one the operation needs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dataListView1 = new BrightIdeasSoftware.DataListView();
            this.personNameColumn = new BrightIdeasSoftware.OLVColumn();
            this.idColumn = new BrightIdeasSoftware.OLVColumn();
            this.serialColumn = new BrightIdeasSoftware.OLVColumn();
            this.bankBranchColumn = new BrightIdeasSoftware.OLVColumn();
            this.accountNoColumn = new BrightIdeasSoftware.OLVColumn();
            this.banknameColumn = new BrightIdeasSoftware.OLVColumn();
            this.priceColumn = new BrightIdeasSoftware.OLVColumn();
            this.cashNameColumn = new BrightIdeasSoftware.OLVColumn();
            this.ClassBindingSource = new BindingSource(this.components);
            this.groupBox1 = new GroupBox();
            this.txtMemo = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label7 = new Label();
            this.label13 = new Label();
            this.txtEntryTime = new MaskedTextBox();
            this.fadpEntryDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.cmxBankAccount = new ComboBox();
            this.bankAccountsBindingSource = new BindingSource(this.components);
            this.chapYarDataSet = new chapYarDataSet();
            this.lblLaidAccount = new Label();
            this.cmxCash = new ComboBox();
            this.cashBindingSource = new BindingSource(this.components);
            this.lblCash = new Label();
            this.lblHeader = new Label();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.cashTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.cashTableAdapter();
            this.bankAccountsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.bankAccountsTableAdapter();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new Panel();
            ((ISupportInitialize)this.dataListView1).BeginInit();
            ((ISupportInitialize)this.ClassBindingSource).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.bankAccountsBindingSource).BeginInit();
            ((ISupportInitialize)this.chapYarDataSet).BeginInit();
            ((ISupportInitialize)this.cashBindingSource).BeginInit();
            ((ISupportInitialize)this.btnCancel).BeginInit();
            ((ISupportInitialize)this.btnSubmit).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            // 
            // dataListView1
            // 
            this.dataListView1.AllColumns.Add(this.personNameColumn);
            this.dataListView1.AllColumns.Add(this.idColumn);
            this.dataListView1.AllColumns.Add(this.serialColumn);
            this.dataListView1.AllColumns.Add(this.bankBranchColumn);
            this.dataListView1.AllColumns.Add(this.accountNoColumn);
            this.dataListView1.AllColumns.Add(this.banknameColumn);
            this.dataListView1.AllColumns.Add(this.priceColumn);
            this.dataListView1.AllColumns.Add(this.cashNameColumn);
            this.dataListView1.AutoGenerateColumns = false;
            this.dataListView1.CellEditUseWholeCell = false;
            this.dataListView1.Columns.AddRange(new ColumnHeader[] {
                this.personNameColumn,
                this.idColumn,
                this.serialColumn,
                this.bankBranchColumn,
                this.accountNoColumn,
                this.banknameColumn,
                this.priceColumn,
                this.cashNameColumn});
            this.dataListView1.Cursor = Cursors.Default;
            this.dataListView1.DataSource = this.ClassBindingSource;
            this.dataListView1.Dock = DockStyle.Fill;
            this.dataListView1.EmptyListMsg = "هیچ چکی وجود ندارد";
            this.dataListView1.FullRowSelect = true;
            this.dataListView1.GridLines = true;
            this.dataListView1.Location = new Point(0, 23);
            this.dataListView1.Name = "dataListView1";
            this.dataListView1.RightToLeft = RightToLeft.Yes;
            this.dataListView1.RightToLeftLayout = true;
            this.dataListView1.Size = new Size(718, 199);
            this.dataListView1.TabIndex = 1;
            this.dataListView1.UseCompatibleStateImageBehavior = false;
            this.dataListView1.View = View.Details;
            // 
            // personNameColumn
            // 
            this.personNameColumn.AspectName = "PERSON_NAME";
            this.personNameColumn.DisplayIndex = 1;
            this.personNameColumn.HeaderTextAlign = HorizontalAlignment.Right;
            this.personNameColumn.Text = "نام فرد";
            this.personNameColumn.Width = 90;
            // 
            // idColumn
            // 
            this.idColumn.AspectName = "ID";
            this.idColumn.DisplayIndex = 0;
            this.idColumn.HeaderTextAlign = HorizontalAlignment.Right;
            this.idColumn.Text = "کد";
            this.idColumn.TextAlign = HorizontalAlignment.Right;
            this.idColumn.Width = 38;
            // 
            // serialColumn
            // 
            this.serialColumn.AspectName = "SERIAL";
            this.serialColumn.HeaderTextAlign = HorizontalAlignment.Right;
            this.serialColumn.Text = "شماره چک";
            this.serialColumn.TextAlign = HorizontalAlignment.Right;
            this.serialColumn.Width = 69;
            // 
            // bankBranchColumn
            // 
            this.bankBranchColumn.AspectName = "BANK_BRANCH ";
            this.bankBranchColumn.HeaderTextAlign = HorizontalAlignment.Right;
            this.bankBranchColumn.Text = "شعبه";
            this.bankBranchColumn.TextAlign = HorizontalAlignment.Right;
            this.bankBranchColumn.Width = 85;
            // 
            // accountNoColumn
            // 
            this.accountNoColumn.AspectName = "BANK_ACCOUNT_NO";
            this.accountNoColumn.HeaderTextAlign = HorizontalAlignment.Right;
            this.accountNoColumn.Text = "شماره حساب";
            this.accountNoColumn.TextAlign = HorizontalAlignment.Right;
            this.accountNoColumn.Width = 117;
            // 
            // banknameColumn
            // 
            this.banknameColumn.AspectName = "BANK_NAME";
            this.banknameColumn.HeaderTextAlign = HorizontalAlignment.Right;
            this.banknameColumn.Text = "نام بانک";
            this.banknameColumn.TextAlign = HorizontalAlignment.Right;
            this.banknameColumn.Width = 115;
            // 
            // priceColumn
            // 
            this.priceColumn.AspectName = "PRICE";
            this.priceColumn.HeaderTextAlign = HorizontalAlignment.Right;
            this.priceColumn.Text = "قیمت";
            this.priceColumn.TextAlign = HorizontalAlignment.Right;
            this.priceColumn.Width = 90;
            // 
            // cashNameColumn
            // 
            this.cashNameColumn.AspectName = "CASH_NAME";
            this.cashNameColumn.HeaderTextAlign = HorizontalAlignment.Right;
            this.cashNameColumn.Text = "صندوق";
            this.cashNameColumn.TextAlign = HorizontalAlignment.Right;
            // 
            // ClassBindingSource
            // 
            this.ClassBindingSource.DataSource = typeof(ChequeClass);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtEntryTime);
            this.groupBox1.Controls.Add(this.fadpEntryDate);
            this.groupBox1.Controls.Add(this.cmxBankAccount);
            this.groupBox1.Controls.Add(this.lblLaidAccount);
            this.groupBox1.Controls.Add(this.cmxCash);
            this.groupBox1.Controls.Add(this.lblCash);
            this.groupBox1.Dock = DockStyle.Bottom;
            this.groupBox1.Location = new Point(0, 222);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(718, 132);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات عملیات";
            // 
            // txtMemo
            // 
            this.txtMemo.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtMemo.ALLOW_NEGATIVE = false;
            this.txtMemo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtMemo.BackColor = Color.FromArgb(234, 242, 255);
            this.txtMemo.BorderStyle = BorderStyle.FixedSingle;
            this.txtMemo.Location = new Point(359, 100);
            this.txtMemo.MaxScaleDigits = 4;
            this.txtMemo.MONEY = false;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.NUMERIC = false;
            this.txtMemo.ON_FOCUS_COLOR = Color.White;
            this.txtMemo.ON_NOT_FOCUS_COLOR = Color.FromArgb(234, 242, 255);
            this.txtMemo.SELECT_ALL_ON_FOCUS = true;
            this.txtMemo.Size = new Size(251, 20);
            this.txtMemo.TabIndex = 22;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(616, 102);
            this.label7.Name = "label7";
            this.label7.Size = new Size(51, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "توضیحات:";
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(616, 77);
            this.label13.Name = "label13";
            this.label13.Size = new Size(95, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "تاریخ انجام عملیات:";
            // 
            // txtEntryTime
            // 
            this.txtEntryTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtEntryTime.Location = new Point(359, 74);
            this.txtEntryTime.Mask = "00:00";
            this.txtEntryTime.Name = "txtEntryTime";
            this.txtEntryTime.Size = new Size(58, 20);
            this.txtEntryTime.TabIndex = 19;
            this.txtEntryTime.TextAlign = HorizontalAlignment.Center;
            this.txtEntryTime.ValidatingType = typeof(DateTime);
            // 
            // fadpEntryDate
            // 
            this.fadpEntryDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.fadpEntryDate.Location = new Point(423, 74);
            this.fadpEntryDate.Name = "fadpEntryDate";
            this.fadpEntryDate.Size = new Size(187, 20);
            this.fadpEntryDate.TabIndex = 18;
            // 
            // cmxBankAccount
            // 
            this.cmxBankAccount.DataSource = this.bankAccountsBindingSource;
            this.cmxBankAccount.DisplayMember = "nameNumber";
            this.cmxBankAccount.FormattingEnabled = true;
            this.cmxBankAccount.Location = new Point(335, 47);
            this.cmxBankAccount.Name = "cmxBankAccount";
            this.cmxBankAccount.Size = new Size(251, 21);
            this.cmxBankAccount.TabIndex = 1;
            this.cmxBankAccount.ValueMember = "id";
            this.cmxBankAccount.Visible = false;
            // 
            // bankAccountsBindingSource
            // 
            this.bankAccountsBindingSource.DataMember = "bankAccounts";
            this.bankAccountsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // lblLaidAccount
            // 
            this.lblLaidAccount.AutoSize = true;
            this.lblLaidAccount.Location = new Point(592, 50);
            this.lblLaidAccount.Name = "lblLaidAccount";
            this.lblLaidAccount.Size = new Size(94, 13);
            this.lblLaidAccount.TabIndex = 0;
            this.lblLaidAccount.Text = "خواباندن به حساب:";
            this.lblLaidAccount.Visible = false;
            // 
            // cmxCash
            // 
            this.cmxCash.DataSource = this.cashBindingSource;
            this.cmxCash.DisplayMember = "cashName";
            this.cmxCash.FormattingEnabled = true;
            this.cmxCash.Location = new Point(335, 20);
            this.cmxCash.Name = "cmxCash";
            this.cmxCash.Size = new Size(251, 21);
            this.cmxCash.TabIndex = 0;
            this.cmxCash.ValueMember = "id";
            this.cmxCash.Visible = false;
            // 
            // cashBindingSource
            // 
            this.cashBindingSource.DataMember = "cash";
            this.cashBindingSource.DataSource = this.chapYarDataSet;
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Location = new Point(592, 23);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new Size(97, 13);
            this.lblCash.TabIndex = 0;
            this.lblCash.Text = "جابجایی به صندوق:";
            this.lblCash.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.BorderStyle = BorderStyle.FixedSingle;
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.ForeColor = Color.Red;
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(718, 23);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "چک‌های {0} - عملیات: {1} ";
            this.lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Tahoma", 8.25F);
            this.btnCancel.Image = Resources.cancel2;
            this.btnCancel.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new Point(509, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(58, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSubmit.Font = new Font("Tahoma", 8.25F);
            this.btnSubmit.Image = Resources.ok;
            this.btnSubmit.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new Point(573, 4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(142, 24);
            this.btnSubmit.TabIndex = 3;
            this.btnSubmit.Text = "اعلام وصول نقدی";
            this.btnSubmit.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // cashTableAdapter
            // 
            this.cashTableAdapter.ClearBeforeFill = true;
            // 
            // bankAccountsTableAdapter
            // 
            this.bankAccountsTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new Point(3, 4);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 354);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(718, 31);
            this.panel1.TabIndex = 10001;
            // 
            // frmOperationOnCheque
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(718, 385);
            this.Controls.Add(this.dataListView1);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 8.25F);
            this.Name = "frmOperationOnCheque";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "عملیات چک";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new FormClosedEventHandler(this.frmOperationOnCheque_FormClosed);
            this.Load += new EventHandler(this.frmOperationOnCheque_Load);
            ((ISupportInitialize)this.dataListView1).EndInit();
            ((ISupportInitialize)this.ClassBindingSource).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.bankAccountsBindingSource).EndInit();
            ((ISupportInitialize)this.chapYarDataSet).EndInit();
            ((ISupportInitialize)this.cashBindingSource).EndInit();
            ((ISupportInitialize)this.btnCancel).EndInit();
            ((ISupportInitialize)this.btnSubmit).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
