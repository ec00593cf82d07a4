/*
 * Edits one accounting voucher (a sanad header plus its debit and credit lines) in a grid, for new
 * entry, edits, copies, restoring a deleted sanad, invoices and year opening or closing. Load
 * reads ID, SanadMode, CopyMode and MidYear, checks access, loads the lines into SanadItems, binds
 * them to the grid through transactionSanadlistClassBindingSource and clones them into _oldItems
 * as the baseline. Submit removes blank lines, validates the totals, then writes the header and
 * re-inserts every line inside one TransactionScope, and logs line changes only after that
 * succeeds. A set of row tests (cheque line, cheque counterparty, payment line, person line) feeds
 * ShouldBlockGridCellInteraction and NotifyBlockedGridInteraction; clicks, edit starts and the
 * account search all pass through them under ChequeLinesProtectedMode and
 * PaymentOrderLimitedEditMode. Callers set the public properties before the form is shown, because
 * Load reads them once.
 */
namespace BELNOREL.ChapyarForms
{
    using ChapyarHelper.ChapyarSystem.Enums;
    using BELNOREL.ChapyarBT;
    using BELNOREL.ChapyarBT.BUS;
    using BELNOREL.ChapyarBT.Utils;
    using BELNOREL.ChapyarForms.FormHelper;
    using BELNOREL.ChapyarForms.RelatedUserControls;
    using BELNOREL.ChapyarForms.UtilLib;
    using BELNOREL.Enums;
    using BELNOREL.ExceptionHandling;
    using BELNOREL.ExceptionManager;
    using BELNOREL.Tools;
    using BELNOREL.UserControls;
    using BELNOREL.UserControls.InheritedControls;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Transactions;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Data;
    using toolsSpace;
    using ToastNotification = ChapyarHelper.ToastNotification;

    /// <summary>
    /// Voucher editor form. The private constructor builds the controls and wires the handlers; the
    /// public constructor chains to it and then binds every data object to the caller's connection
    /// and sets the mode.
    /// </summary>
    public class FrmTransaction : MyRadForm
    {
        /// <summary>
        /// Set by Load when Sanad.select cannot find ID.Item1. Submit then inserts the sanad again
        /// under that id instead of updating it, and willBeEndedCheque turns false, so no change
        /// log is written for a restore.
        /// </summary>
        private bool _isSanadDeleted;
        /// <summary>
        /// Bound to the form connection and selected once in the constructor. Its ALWAYS_ATTACH
        /// value presets the attachment checkbox, and it is disposed in FormClosed.
        /// </summary>
        private readonly configurationClass _config = new configurationClass();
        /// <summary>
        /// Holds clones rather than the bound objects, so grid edits to SanadItems never reach it.
        /// It is empty for new sanads and copies, which makes every line count as added and makes
        /// IsSarfaslCodeChanged report a change whenever there are lines.
        /// </summary>
        private List<transactionSanad_listClass> _oldItems = new List<transactionSanad_listClass>();
        /// <summary>
        /// Shown by ShowLimitedPaymentWarningToast for any cell or account pick refused in limited
        /// payment edit.
        /// </summary>
        private const string LimitedEditWarningMessage = "برای ویرایش مبلغ سفارش یا فرد مرتبط از ویرایش سفارش استفاده کنید. برای ویرایش مبالغ دریافتی/پرداختی حذف رسید کرده و مجدد دریافتی/پرداختی ثبت کنید.";
        /// <summary>
        /// Shown by ShowChequeLineWarningToast when a cheque line is touched in protected mode.
        /// </summary>
        public const string ChequeLineEditWarningMessage = "برای حذف ردیف های چک به فرم مدیریت چک ها مراجعه کنید.";
        /// <summary>
        /// Shown when a protected counterparty line's account button or delete cell is used.
        /// </summary>
        private const string ChequeCounterpartyEditWarningMessage = "طرف حساب سند چک قابل تغییر یا حذف نیست. برای تغییر طرف حساب، چک را برگشت زده و دوباره ثبت کنید.";
        /// <summary>
        /// Created in the private constructor and used for every warning toast, including the
        /// renumbering notice in submit.
        /// </summary>
        private readonly ToastNotification.ToastManager toastHelper;

        /// <summary>
        /// Item1 is the sanad id, and -1 marks a new sanad. After an insert in submit the whole
        /// tuple is replaced with the value Sanad.insert returns, so later steps (line inserts,
        /// attachments, printing, logging) use the new id.
        /// </summary>
        public Tuple<int, long> ID { get; set; } = new Tuple<int, long>(-1, -1);

        /// <summary>
        /// New_Or_Modify is only a placeholder; Load turns it into Edit when ID.Item1 is set and
        /// Insert otherwise. Any other value given by the caller is kept as it is.
        /// </summary>
        public TransactionSanadMode SanadMode { get; set; } = TransactionSanadMode.New_Or_Modify;

        /// <summary>
        /// In copy mode Sanad.select is skipped and no lines are loaded, so the caller must fill
        /// Sanad (entry date, description) and SanadItems beforehand. The copy is saved as a new
        /// sanad with a new secondary number.
        /// </summary>
        public bool CopyMode { get; set; } = false;

        /// <summary>
        /// Header of the voucher. Its connection is set in the constructor; select, update, insert,
        /// delete and the secondary-number helpers all run on it.
        /// </summary>
        public transactionSanadClass Sanad { get; set; } = new transactionSanadClass();

        /// <summary>
        /// Used as the data-access helper for lines: it loads them by transaction id, deletes them
        /// and inserts them. It is not itself a line shown in the grid.
        /// </summary>
        public transactionSanad_listClass Tslc { get; set; } = new transactionSanad_listClass();

        /// <summary>
        /// The list behind the grid. Once Load sets it as the binding source's DataSource, grid
        /// adds, inserts and removals change this list, and submit validates and saves exactly what
        /// it holds.
        /// </summary>
        public List<transactionSanad_listClass> SanadItems { get; set; } = new List<transactionSanad_listClass>();

        /// <summary>
        /// With FinishOpening, MidYear loads lines only from ID.Item1 and passes that id to
        /// PureForOpening. It also skips the IsOpening flag, submits automatically at the end of
        /// Load and shows the cheque-specific success message.
        /// </summary>
        public bool MidYear { get; set; } = false;
        /// <summary>
        /// Handed to OpeningConclusionTools.PureForOpening when opening lines are prepared.
        /// </summary>
        public List<BELNOREL.ChapyarBT.BUS.ChequeClass> ChequeList { get; set; } = new List<BELNOREL.ChapyarBT.BUS.ChequeClass>();

        /// <summary>
        /// Becomes true the first time a spin editor is initialized, so tbElement_KeyDown is
        /// attached only once.
        /// </summary>
        bool tbSubscribed = false;

        /// <summary>
        /// Designer container, disposed in Dispose together with the components created with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before ManageEventSubscription, because the subscription
        /// dereferences the controls it creates.
        /// </summary>
        private FrmTransaction()
        {
            InitializeComponent();
            ManageEventSubscription(true);
            toastHelper = new ToastNotification.ToastManager();
        }

        /// <summary>
        /// سازنده دستی
        /// </summary>
        /// <param name="sanadMode"> مای سند </param>  
        /// <param name="formConnection"></param>
        public FrmTransaction(TransactionSanadMode sanadMode, System.Data.SqlClient.SqlConnection formConnection) : this()
        {
            // decimal(-1, -1, -1, false, 0) sets every mantissa bit with scale 0, which is
            // decimal.MaxValue. This lifts the smaller designer maximum so any stored secondary id
            // can be assigned to the control without an out-of-range exception.
            nudSecondaryId.Maximum = new decimal(-1, -1, -1, false, 0);

            // A failure here is logged and the form is still created, so Load can run with a
            // connection or config that was not fully set up.
            try
            {
                // Sanad, Tslc and _config share the caller's connection, so reads and writes from
                // this form go through it.
                FormConnection = formConnection;
                Sanad.con = FormConnection;
                Tslc.con = FormConnection;
                _config.con = FormConnection;


                SanadMode = sanadMode;
                // Runs after the connection is assigned, because select reads from the database
                // through it.
                _config.select();
                // اگر سند افتتاحیه است گسترده سال مالی به فرم اضافه شود
                if (SanadMode == TransactionSanadMode.FinishOpening)
                {
                    // The current global financial year is loaded and handed to ucAccYearInfo1.
                    // Submit later calls SaveData and updates this same AccYear object inside the
                    // transaction when opening.
                    var accYear = new accYearClass();
                    accYear.con = FormConnection;
                    accYear.select(mainDataBase.GlobalAccYearID, false);
                    ucAccYearInfo1.InitControl(accYear);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.moentGostar, subErrors.subWinForm, ex, true);
            }
        }

        #region events

        /// <summary>
        /// آیا سند ثبت شده است یا خیر؟
        /// </summary>
        public bool Submitted { get; set; }

        /// <summary>
        /// Assigned once in the constructor. The account lookup in openSarfasl_click and every line
        /// insert also use it.
        /// </summary>
        public System.Data.SqlClient.SqlConnection FormConnection { get; internal set; }

        /// <summary>
        /// Limited edit mode for payment orders: only line amounts can be edited.
        /// </summary>
        public bool PaymentOrderLimitedEditMode { get; set; }

        /// <summary>
        /// Protected mode means the transaction has Cheque lines (مشتقه / فرعی); those lines can only be
        /// changed by operating on the Cheque itself (from the Cheque form), never by editing the sanad.
        /// </summary>
        public bool ChequeLinesProtectedMode { get; set; }

        /// <summary>
        /// Returns true if the transaction lines contain any Cheque (مشتقه / فرعی) line.
        /// </summary>
        public static bool SanadItemsContainChequeLines(IEnumerable<transactionSanad_listClass> items)
        {
            // A null sequence returns false instead of throwing; an empty one returns false
            // through Any.
            return items != null && items.Any(x => x.REF_TYPE == refTypeEnum.formSanadFarei);
        }

        /// <summary>
        /// The position is clamped to 0..Count so the insert works on an empty list and when
        /// nothing is selected.
        /// </summary>
        private void InsertNewRowAtSelectedPosition()
        {
            int insertAt = transactionSanadlistClassBindingSource.Position;
            if (insertAt < 0) insertAt = 0;
            else if (insertAt > transactionSanadlistClassBindingSource.Count) insertAt = transactionSanadlistClassBindingSource.Count;

            var new_sanad = new transactionSanad_listClass();
            // Once Load has set the DataSource, the insert lands in SanadItems at the same index,
            // so the list order follows the binding-source position and not the grid's ID sort.
            transactionSanadlistClassBindingSource.Insert(insertAt, new_sanad);
        }

        /// <summary>
        /// The account search must always target a concrete transaction row; on the new row a line is added first.
        /// </summary>
        private bool TryPrepareRowForSarfaslSelection()
        {
            // A selected row is checked first, because the placeholder new row needs a real line
            // before an account can be written into it.
            if (this.dgvTransactions.SelectedRows.Count > 0)
            {
                var row = this.dgvTransactions.SelectedRows[0];
                // Limited payment edit cannot create lines, so the placeholder row refuses the
                // search there instead of adding one.
                if (row is GridViewNewRowInfo)
                {
                    if (PaymentOrderLimitedEditMode) return false;
                    transactionSanadlistClassBindingSource.AddNew();
                    FocusLastSanadRow();
                    return transactionSanadlistClassBindingSource.Current != null;
                }

                // Existing rows pass through the same block rules as a click on the account
                // column, so F3 cannot get around a protected line.
                if (ShouldBlockGridCellInteraction(row, "openSarfaslSearch"))
                {
                    NotifyBlockedGridInteraction(row, "openSarfaslSearch");
                    return false;
                }
                return transactionSanadlistClassBindingSource.Current != null;
            }
            // With no selection, limited edit may only use an existing current line. Other modes
            // append a blank line and focus it.
            if (PaymentOrderLimitedEditMode) return transactionSanadlistClassBindingSource.Current != null;
            transactionSanadlistClassBindingSource.AddNew();
            FocusLastSanadRow();
            return transactionSanadlistClassBindingSource.Current != null;
        }

        /// <summary>
        /// The grid is sorted, so the last list item may not be the last visible row. The matching
        /// grid row is looked up by its bound item.
        /// </summary>
        private void FocusLastSanadRow()
        {
            // With an empty list there is nothing to focus, and setting Position to -1 is avoided.
            if (transactionSanadlistClassBindingSource.Count == 0) return;
            // Position is moved first so Current is the last list item, which the loop then
            // matches to its grid row.
            transactionSanadlistClassBindingSource.Position = transactionSanadlistClassBindingSource.Count - 1;
            foreach (var row in this.dgvTransactions.Rows.OfType<GridViewDataRowInfo>())
            {
                if (row.DataBoundItem == transactionSanadlistClassBindingSource.Current)
                {
                    this.dgvTransactions.CurrentRow = row;
                    break;
                }
            }
        }

        /// <summary>F3 opens account search before grid edit mode can consume the shortcut.</summary>
        private void dgvTransactions_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys with modifiers are left alone, so Ctrl+F3 and similar combinations reach the
            // grid unchanged.
            if (e.KeyCode == Keys.F3 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                openSarfasl_click();
            }
        }

        /// <summary>
        /// Called with true from the private constructor and with false from FormClosed. Removing
        /// works with new delegate instances because delegate equality compares the target and the
        /// method, so both branches must list the same handlers.
        /// </summary>
        private void ManageEventSubscription(bool subscribe)
        {
            if (subscribe)
            {
                // Keep this list and the removal list below in step; a handler added only here
                // stays attached after the form closes.
                txtDescription.KeyDown += new KeyEventHandler(txtDescription_KeyDown);
                this.Load += new EventHandler(frmTransaction_Load);
                this.KeyDown += new KeyEventHandler(frmTransaction_KeyDown);
                this.FormClosed += new FormClosedEventHandler(frmTransaction_FormClosed);
                dgvTransactions.ViewCellFormatting += new CellFormattingEventHandler(dgvTransactions_ViewCellFormatting);
                dgvTransactions.RowFormatting += new RowFormattingEventHandler(this.MasterTemplate_RowFormatting);
                this.dgvTransactions.ContextMenuOpening += new ContextMenuOpeningEventHandler(this.dgvTransactions_ContextMenuOpening);
                dgvTransactions.CellFormatting += new CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
                dgvTransactions.CellClick += new GridViewCellEventHandler(this.MasterTemplate_CellClick);
                btnSubmit.Click += new EventHandler(btnSubmit_Click);
                btnShowBalance.Click += new EventHandler(btnShowBalance_Click);
                btnRemoveAllRows.Click += new EventHandler(this.btnRemoveAllRows_Click);
                this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
                this.btnCopyToItems.Click += new EventHandler(this.btnCopyToItems_Click);
                this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
                dgvTransactions.CellEditorInitialized += new GridViewCellEventHandler(dgvTransactions_CellEditorInitialized);
                dgvTransactions.CellBeginEdit += new GridViewCellCancelEventHandler(dgvTransactions_CellBeginEdit);
                dgvTransactions.KeyDown += new KeyEventHandler(this.dgvTransactions_KeyDown);
            }
            else
            {
                txtDescription.KeyDown -= new KeyEventHandler(txtDescription_KeyDown);
                this.Load -= new EventHandler(frmTransaction_Load);
                this.KeyDown -= new KeyEventHandler(frmTransaction_KeyDown);
                this.FormClosed -= new FormClosedEventHandler(frmTransaction_FormClosed);
                dgvTransactions.ViewCellFormatting -= new CellFormattingEventHandler(dgvTransactions_ViewCellFormatting);
                dgvTransactions.RowFormatting -= new RowFormattingEventHandler(this.MasterTemplate_RowFormatting);
                this.dgvTransactions.ContextMenuOpening -= new ContextMenuOpeningEventHandler(this.dgvTransactions_ContextMenuOpening);
                dgvTransactions.CellFormatting -= new CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
                dgvTransactions.CellClick -= new GridViewCellEventHandler(this.MasterTemplate_CellClick);
                btnSubmit.Click -= new EventHandler(btnSubmit_Click);
                btnShowBalance.Click -= new EventHandler(btnShowBalance_Click);
                btnRemoveAllRows.Click -= new EventHandler(this.btnRemoveAllRows_Click);
                this.btnPrint.Click -= new EventHandler(this.btnPrint_Click);
                this.btnCopyToItems.Click -= new EventHandler(this.btnCopyToItems_Click);
                this.btnCancel.Click -= new EventHandler(this.btnCancel_Click);
                dgvTransactions.CellEditorInitialized -= new GridViewCellEventHandler(dgvTransactions_CellEditorInitialized);
                dgvTransactions.CellBeginEdit -= new GridViewCellCancelEventHandler(dgvTransactions_CellBeginEdit);
                dgvTransactions.KeyDown -= new KeyEventHandler(this.dgvTransactions_KeyDown);
            }
        }

        /// <summary>
        /// Any exception, including a failed value assignment to a control, is logged and the form
        /// closes itself through BeginInvoke.
        /// </summary>
        private void frmTransaction_Load(object sender, EventArgs e)
        {
            try
            {
                // A positive ID means editing, which needs special-type access. Otherwise a new
                // sanad needs write access. An explicit SanadMode other than New_Or_Modify is
                // kept.
                if (ID.Item1 != -1)
                {
                    if (SanadMode == TransactionSanadMode.New_Or_Modify)
                        SanadMode = TransactionSanadMode.Edit;

                    // Editing needs the Special_Type_2 access on ModifyTransaction. When the check
                    // fails the form closes before any data is read.
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.ModifyTransaction, accessTypeEnum.Special_Type_2, mainDataBase.GlobalUserID, true))
                    {
                        // The close is deferred with BeginInvoke so it runs after Load returns,
                        // not from inside the Load event.
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                    // Both the date picker and the time box follow one access check on
                    // TransactionEntryTimeChange, so a user without it keeps the stored entry
                    // time.
                    this.txtEntryTime.Enabled = this.fadpEntryDate.Enabled =
                    AuthorizationHelper.CheckAccess(programPartsEnum.TransactionEntryTimeChange, accessTypeEnum.Read, false);
                }
                else
                {
                    if (SanadMode == TransactionSanadMode.New_Or_Modify)
                        SanadMode = TransactionSanadMode.Insert;
                    // A new sanad needs Write access on ModifyTransaction instead of the special
                    // access used for editing.
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.ModifyTransaction, accessTypeEnum.Write, mainDataBase.GlobalUserID, true))
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                    // Print works on ID.Item1, which is still -1 for a new sanad, so the button is
                    // hidden until one has been saved.
                    btnPrint.Hide();
                }
                // Restores the saved grid layout. FormClosed saves it again with the same empty
                // name, except in invoice mode.
                dgvTransactions.LoadLayout("");
                // اطلاعات اولیه پر شود
                if (SanadMode != TransactionSanadMode.Invoices)
                {
                    // The server time is the default entry time for a new sanad, and also when a
                    // deleted sanad is being restored.
                    DateTime dt = dataBaseUtils.get_server_current_dateTime();
                    if (ID.Item1 != -1 || CopyMode)
                    {
                        // In copy mode the || short-circuits, so select is never called and the
                        // header fields are the ones the caller placed on Sanad.
                        if (CopyMode || Sanad.select(ID.Item1, true))
                        {
                            dt = Sanad.ENTRY_DATE;
                            txtDescription.Text = Sanad.DESCRIPTION;
                        }
                        else
                        {
                            // سند حذف شده
                            _isSanadDeleted = true;
                            // A failed select means the id no longer exists, so the form prepares
                            // to restore it with a fresh time and a fixed description.
                            dt = dataBaseUtils.get_server_current_dateTime();
                            txtDescription.Text = "بازگردانی سند حذف شده";
                        }


                        if (!CopyMode)
                        {
                            var ids = new List<int>();

                            // For a full-year opening, lines come from every sanad linked to the
                            // current year's opening reference, not just ID.Item1.
                            if (!MidYear && SanadMode == TransactionSanadMode.FinishOpening)
                            {
                                // A separate header object runs this query, with its own open and
                                // close around it, so Sanad keeps the header that was just loaded.
                                var sanads = new transactionSanadClass();
                                sanads.openConnection();
                                ids = sanads.getList(sanads.selectRelToRefID(mainDataBase.GlobalAccYearID, refTypeEnum.sanadFariSanadEftetahi), int.MaxValue).Select(x => x.ID).ToList();
                                sanads.closeConnection();
                            }
                            else
                            {
                                ids.Add(ID.Item1);
                            }
                            try
                            {
                                // Lines from every id are appended to SanadItems in id order. The
                                // finally closes the connection once after the loop, including
                                // when a query throws part-way.
                                foreach (var id in ids)
                                {
                                    this.Tslc.openConnection();
                                    // Selects the stored lines whose transactionID column equals
                                    // the current id.
                                    var dr = this.Tslc.selectRelToColumn(transactionSanad_listEnum.transactionID.ToString(), id);
                                    SanadItems.AddRange(this.Tslc.getList(dr, -1, 0, null, true));
                                }
                            }
                            finally
                            {
                                this.Tslc.closeConnection();
                            }
                        }
                        if (this.SanadMode == TransactionSanadMode.FinishOpening)
                        {
                            // Opening sanads replace the loaded lines with a version prepared for
                            // opening. A cheque without a cash box raises
                            // ChequeWithoutCashIDException, which is handled below and closes the
                            // form.
                            SanadItems = OpeningConclusionTools.PureForOpening(SanadItems, MidYear, ChequeList, this.MidYear ? ID.Item1 : -1);
                        }
                        // The red edit warning is shown for every loaded existing, restored or
                        // copied sanad, but not for a new one.
                        lblWarning.Visible = true;
                    }
                    // A copy always gets a new secondary number. An edit keeps its own unless it
                    // has none.
                    if (CopyMode)
                        Sanad.SecondaryId = Sanad.GetNewSecondaryId();
                    else if (Sanad.SecondaryId <= 0)
                        Sanad.SecondaryId = Sanad.GetNewSecondaryId();
                    // The value must lie within the control's Minimum of 1 and the Maximum raised
                    // in the constructor. Otherwise the assignment throws and the general catch
                    // closes the form.
                    nudSecondaryId.Value = Sanad.SecondaryId;
                    // The picker gets the stored entry date when editing, and the server time
                    // otherwise.
                    this.fadpEntryDate.SelectedDateTime = dt;
                    // The time is written as zero-padded HHmm to fit the "00:00" mask. For
                    // example, 9:05 becomes "0905" and shows as 09:05.
                    this.txtEntryTime.Text =
                        (dt.Hour < 10 ? "0" + dt.Hour.ToString() : dt.Hour.ToString())
                        +
                        (dt.Minute < 10 ? "0" + dt.Minute.ToString() : dt.Minute.ToString());
                }
                else
                {
                    // Invoice mode shows the lines read-only: no new row, no editing and no
                    // account button. The header group is hidden, because the date and secondary
                    // number are never filled in this branch.
                    this.dgvTransactions.AllowAddNewRow = false;
                    this.dgvTransactions.AllowEditRow = false;
                    dgvTransactions.MasterTemplate.Columns["openSarfaslSearch"].IsVisible = false;

                    // The chained assignment sets all four properties to false.
                    this.chxPrintTransaction.Visible = this.gpxTransactionDetails.Visible = this.btnPrint.Enabled = this.btnShowBalance.Enabled = false;
                    //سفارشات
                    this.btnRemoveAllRows.Visible = true;
                }
                // Payment order limited edit: lock grid structure but allow amount edits
                if (PaymentOrderLimitedEditMode)
                {
                    // Limited edit hides the delete column and the remove-all button as well as
                    // the new row, so lines cannot be added or removed from the grid.
                    this.dgvTransactions.AllowAddNewRow = false;
                    dgvTransactions.MasterTemplate.Columns["delete"].IsVisible = false;
                    this.btnRemoveAllRows.Visible = false;
                    // Keep BEDEHKAR and BESTANKAR columns editable
                    dgvTransactions.MasterTemplate.Columns["BEDEHKAR"].ReadOnly = false;
                    dgvTransactions.MasterTemplate.Columns["BESTANKAR"].ReadOnly = false;
                }
                // These settings run after LoadLayout, so they override whatever row and column
                // visibility the saved layout restored.
                if (SanadMode != TransactionSanadMode.Invoices && !PaymentOrderLimitedEditMode)
                {
                    this.dgvTransactions.AllowAddNewRow = true;
                    // The catch covers layouts where the delete column is missing.
                    try { dgvTransactions.MasterTemplate.Columns["delete"].IsVisible = true; } catch { }
                }

                // Cheque-owned lines (مشتقه / فرعی) are protected when editing an existing sanad: changes to them
                // must go through the Cheque itself.
                if (ID.Item1 != -1 && !CopyMode && SanadMode == TransactionSanadMode.Edit && SanadItemsContainChequeLines(SanadItems))
                    ChequeLinesProtectedMode = true;

                // The binding happens only after all loading. PureForOpening can return a new list
                // for SanadItems, and binding earlier would leave the grid on the old list.
                transactionSanadlistClassBindingSource.DataSource = SanadItems;
                // false tells the binding source that only values changed and not the schema, so
                // the grid redraws from the new list.
                transactionSanadlistClassBindingSource.ResetBindings(false);
                // The snapshot is cloned after loading but before the blank new row is added. It
                // is the baseline for change logging, the account-change check and the load-time
                // amount locks. Taking it later would count user edits as original values.
                _oldItems = SanadItems.Select(x => x.Clone() as transactionSanad_listClass).ToList();
                // A blank row is added for new entry and copies so typing can start at once.
                // Limited edit never gets one, because it cannot add lines.
                if (!PaymentOrderLimitedEditMode && (ID.Item1 == -1 || CopyMode))
                {
                    // The blank line goes into SanadItems. The blank-line filter at the start of
                    // submit drops it again if it is still empty.
                    this.transactionSanadlistClassBindingSource.AddNew();
                }

                // The attachment preset comes from configuration, although chxAttach itself is
                // hidden in the designer.
                chxAttach.Checked = this._config.ALWAYS_ATTACH;
                ((GridViewSummaryRowItem)this.dgvTransactions.MasterView.SummaryRows[0]).IsPinned = true;
                ((GridViewSummaryRowItem)this.dgvTransactions.MasterView.SummaryRows[0]).PinPosition = PinnedRowPosition.Bottom;
                // Runs only after binding and the snapshot, so the automatic submit validates and
                // saves the prepared opening lines exactly as they are in SanadItems.
                if (this.MidYear)
                {
                    // In mid-year mode the form submits itself straight after loading, so the
                    // lines prepared here are saved without user interaction.
                    btnSubmit_Click(this.btnSubmit, new EventArgs());
                }
            }
            catch (OpeningConclusionTools.ChequeWithoutCashIDException ex)
            {
                // The message names the cheque id carried by the exception, so the user can fix
                // that cheque's cash box.
                tools.showMessageBox("خطا", $"چک دریافتی شماره {ex.ChequeID} صندوق ندارد. به صفحه چک‌های افتتاحیه مراجعه کرده و صندوق آن را مشخص کنید. سپس مجدد اقدام کنید.");
                BeginInvoke(new MethodInvoker(Close));
            }
            catch (Exception ex)
            {
                // Other failures are logged. The close is deferred, as in the access checks,
                // because this is still inside Load.
                ErrorManager.writeError(classEnum.moentGostar, subErrors.subWinForm, ex, true);
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        #region Grid Events

        /// <summary>
        /// CellClick handles only clicks. Edits started any other way go through
        /// dgvTransactions_CellBeginEdit, which applies the same block rules.
        /// </summary>
        private void MasterTemplate_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Clicks on headers or outside data cells arrive without a row or column and are
            // ignored.
            if (e.Row == null || e.Column == null) return;
            // On the new row only the account button acts. Blocking and delete do not apply to a
            // line that does not exist yet.
            if (e.Row is GridViewNewRowInfo)
            {
                if (e.Column.Name == "openSarfaslSearch")
                    this.openSarfasl_click();
                return;
            }

            if (ShouldBlockGridCellInteraction(e.Row, e.Column.Name))
            {
                NotifyBlockedGridInteraction(e.Row, e.Column.Name);
                return;
            }
            // Cheque lines are never deletable here, even outside protected mode.
            if (!IsDeletableRow(e.Row))
                return;
            // For a cheque line the return above also skips the account button, so clicking there
            // does nothing even when the row is not blocked.
            if (e.Column.Name == "openSarfaslSearch")
            {
                this.openSarfasl_click();
            }
            // RemoveCurrent removes the binding source's current item, which drops the line from
            // SanadItems. The line is deleted from the database only when submit re-inserts the
            // remaining lines.
            if (e.Column.Name == "delete")
                if (transactionSanadlistClassBindingSource.Current != null)
                    if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟") == DialogResult.Yes)
                    {
                        transactionSanadlistClassBindingSource.RemoveCurrent();
                    }
        }

        /// <summary>
        /// باز کردن فرم انتخاب سرفصل
        /// </summary>
        public void openSarfasl_click()
        {
            // When no usable line can be prepared, or the row is blocked, the dialog is never
            // opened.
            if (!TryPrepareRowForSarfaslSelection()) return;
            using (var frmSearchSarfasl = new frmManageSarfasl())
            {
                frmSearchSarfasl.selectMode = true;
                frmSearchSarfasl.ShowDialog();
                // A cancelled dialog changes nothing on the line.
                if (!frmSearchSarfasl.submitted) return;
                if (this.transactionSanadlistClassBindingSource.Current != null)
                {
                    // In limited edit, only bank, fund or cheque accounts may be picked; others
                    // are refused with a warning.
                    if (PaymentOrderLimitedEditMode && !IsLimitedPaymentEditSarfaslCode(frmSearchSarfasl.searchCode))
                    {
                        ShowLimitedPaymentWarningToast();
                        return;
                    }
                    // Current is read again after the dialog closes, so the account goes to
                    // whatever line is current at that moment.
                    transactionSanad_listClass selected_transactionSanadclass = (transactionSanad_listClass)this.transactionSanadlistClassBindingSource.Current;
                    selected_transactionSanadclass.SARFASL_CODE = frmSearchSarfasl.searchCode;
                    selected_transactionSanadclass.SARFASL.con = this.FormConnection;
                    // The account is looked up on the form's connection, and its codes are copied
                    // onto the line so the save can use them directly.
                    selected_transactionSanadclass.SARFASL.selectBySarfaslCode(frmSearchSarfasl.searchCode);
                    selected_transactionSanadclass.COL_CODE = selected_transactionSanadclass.SARFASL.COL_CODE;
                    selected_transactionSanadclass.MOEIN_CODE = selected_transactionSanadclass.SARFASL.MOEIN_CODE;
                    selected_transactionSanadclass.TAFZILI_CODE = selected_transactionSanadclass.SARFASL.TAFZILI_CODE;
                    // The grid reads the new code and the account's other fields only after the
                    // bindings are reset.
                    transactionSanadlistClassBindingSource.ResetBindings(false);
                }
            }
        }
        #endregion

        #endregion Grid Events
        /// <summary>
        /// Closing without saving leaves Submitted false. FormClosed still runs, so the handlers
        /// are removed and the layout is saved.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Blank lines are ones with no account and both amounts zero, such as the trailing new
            // row. They are dropped before validation, or they would fail the account and
            // zero-amount checks below. The loop runs backwards so removing by index does not
            // shift rows still to be visited. Removal goes through the binding source, whose data
            // source is SanadItems, so the list and the grid stay in step.
            for (var i = SanadItems.Count - 1; i >= 0; i--)
            {
                var item = SanadItems[i];
                if (string.IsNullOrWhiteSpace(item.SARFASL_CODE)
                    && item.BESTANKAR == 0
                    && item.BEDEHKAR == 0)
                {
                    this.transactionSanadlistClassBindingSource.RemoveAt(i);
                }
            }
            // Sums are taken after the blank lines are removed. For example, lines of 1,000 debit
            // and 600 plus 400 credit balance and pass the first check.
            var sumbedehkar = SanadItems.Sum(x => x.BEDEHKAR);
            var sumbestankar = SanadItems.Sum(x => x.BESTANKAR);
            // Checks run in a fixed order: totals balance, every line has an account, no line is
            // all zero, no line is both debit and credit. Only the first failure is reported.
            if (sumbedehkar != sumbestankar)
                tools.showMessageBox("خطا", "مجموع بدهکاری و بستانکاری برابر نیست");
            else if (SanadItems.Where(x => string.IsNullOrWhiteSpace(x.SARFASL_CODE)).Any())
                tools.showMessageBox("خطا", "سرفصل بعضی از آیتم‌ها انتخاب نشده است. آن‌ها را تصحیح کرده و مجدد اقدام نمایید");
            else if (SanadItems.Where(x => x.BEDEHKAR == 0 && x.BESTANKAR == 0).Any())
                tools.showMessageBox("خطا", "بدهکار و بستانکار در بعضی از سطرها مشخص نشده است. آن‌ها را تصحیح کرده و مجدد اقدام نمایید");
            else if (SanadItems.Where(x => x.BEDEHKAR > 0 && x.BESTANKAR > 0).Any())
                tools.showMessageBox("خطا", "در یک سطر نمی توان هم بدهکار و هم بستانکار ثبت کرد . لطفا بعد از تصحیح مقادیر مجدد اقدام نمایید");
            else
            {
                //این در صورتی است که شما در حالت ثبت سند جدید هستید
                if ((ID.Item1 == -1 || CopyMode || (ID.Item1 != -1
                    && (decimal)Sanad.SecondaryId != this.nudSecondaryId.Value
                    )) && !(this.SanadMode == TransactionSanadMode.Invoices))
                {
                    // A clash is fixed silently: the chosen number is replaced with a new one, a
                    // toast tells the user, and the save continues. The check runs only for new
                    // sanads, copies, or edits whose number was changed by hand.
                    if (this.Sanad.ExistsSecondary(ID.Item1, (long)this.nudSecondaryId.Value))
                    {
                        this.nudSecondaryId.Value = (decimal)this.Sanad.GetNewSecondaryId();
                        this.toastHelper.DisplayToastNotification(
                            ToastNotification.ToastNotificationType.Warning,
                        "هشدار",
                        "شماره سند حسابداری تغییر یافت", this, 3000, 3);
                    }
                }

                // Changing accounts on a sanad that has a REF_ID can leave it out of step with its
                // reference, so the user must confirm. Answering No aborts before anything is
                // written.
                if (ID.Item1 != -1 && !CopyMode && Sanad.REF_ID > 0 && this.IsSarfaslCodeChanged())
                {
                    // Only edits of a stored sanad with a positive REF_ID ask this question. New
                    // sanads and copies never do.
                    var res =
                       tools.showMessageBox(
                           "سوال",
                           "با توجه به اینکه شما تغییری در سرفصل‌های این سند ایجاد کرده‌اید و این سند یک سند اتوماتیک بوده و دارای شماره مرجع می‌باشد، بعد از این تغییر احتمال عدم همخوانی شماره مرجع و سرفصل‌های انتخاب‌شده وجود دارد." +
                       "\r\nتوصیه می‌شود در این حالت، سند را حذف کرده و مجدد ثبت کنید." +
                       "\r\nبعد از این تغییر، در صورت عدم همخوانی شماره مرجع و آیتمهای سند، هرگونه اشتباهی با مسئولیت شماست، آیا با این حال باز هم مایل به ویرایش هستید؟");
                    if (res == DialogResult.No)
                    {
                        return;
                    }
                }

                // endly marks a year step that is finished without any sanad. It skips writing
                // lines, change logging and the attachment dialog.
                bool endly = false;
                // An empty new sanad is rejected, except in opening or closing modes. There,
                // confirming sets endly, which finishes the year step without writing a sanad.
                if (SanadItems.Count <= 0 && ID.Item1 == -1 && !(this.SanadMode == TransactionSanadMode.Invoices))
                {
                    if (SanadMode == TransactionSanadMode.FinishOpening || SanadMode == TransactionSanadMode.FinishOpeningAutomatic)
                    {
                        if (tools.showMessageBox("سوال", "هیچ آیتمی برای این سند زده نشده است. آیا مایل به اتمام اقتتاحیه بدون سند اقتتاحیه هستید؟") == DialogResult.Yes)
                        {
                            endly = true;
                        }
                        else return;
                    }
                    else if (SanadMode == TransactionSanadMode.FinishConclusion || SanadMode == TransactionSanadMode.FinishTempConclusion)
                    {
                        if (tools.showMessageBox("سوال", "هیچ آیتمی برای این سند زده نشده است. آیا مایل به اتمام اختتامیه بدون سند اختتامیه هستید؟") == DialogResult.Yes)
                        {
                            endly = true;
                        }
                        else return;
                    }
                    else
                    {
                        tools.showMessageBox("خطا", "هیچ آیتمی ثبت نشده است.");
                        return;
                    }
                }
                // successfull stays false when ID.Item1 is not positive after the writes, so no
                // success message is shown and Submitted stays false, although the form still
                // closes.
                bool successfull = false;
                string resultText = "";
                // This is computed before the save, because the save can replace ID (when a
                // deleted sanad is restored). It decides afterwards whether line changes are
                // logged. Logging happens only for real edits of an existing, non-deleted,
                // non-invoice sanad that is not being finished empty.
                var willBeEndedCheque = !endly && ID.Item1 != -1 && !CopyMode && !_isSanadDeleted && !(this.SanadMode == TransactionSanadMode.Invoices);
                // All writes share one TransactionScope. Complete is reached only when no
                // exception occurs; otherwise the scope is disposed without it and the changes are
                // not committed.
                using (var transScope = dataBaseUtils.getTransaction(TransactionScopeOption.Required))
                {
                    // Any exception inside, including one from the date parse below, reaches the
                    // catch. Complete is then never called and the form stays open.
                    try
                    {
                        // The year updates run inside the same scope as the sanad writes, so a
                        // failed sanad insert also rolls back the year being marked as started.
                        if (this.SanadMode == TransactionSanadMode.FinishOpening)
                        {
                            // For an opening sanad, the year info is saved and the year is marked
                            // as started with the current catalog name before the sanad itself is
                            // written.
                            this.ucAccYearInfo1.SaveData();
                            this.ucAccYearInfo1.AccYear.updateColumn(
                                this.ucAccYearInfo1.AccYear.ID,
                                accYearEnum.FIRSTYEAR_STARTED.ToString(),
                                true
                                );
                            this.ucAccYearInfo1.AccYear.updateColumn(
                                this.ucAccYearInfo1.AccYear.ID,
                                accYearEnum.FIRSTYEAR_DBNAME.ToString(),
                                dataBaseInfo.MsSqlCatalog
                                );
                            // An opening finished without lines counts as a success at this point,
                            // with only the year data written.
                            if (endly) successfull = true;
                        }
                        // Header and line writes are skipped when the step is finished empty or
                        // when in invoice mode; the else branch below then reports success without
                        // writing. Convert.ToDateTime uses the current culture, and text that
                        // cannot be parsed throws into the catch.
                        if (!endly && this.SanadMode != TransactionSanadMode.Invoices)
                        {
                            // The entry timestamp is built from the picked date plus the masked
                            // time text.
                            DateTime dt = Convert.ToDateTime(this.fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + this.txtEntryTime.Text.Replace("-", ""));
                            if (ID.Item1 != -1)
                            {
                                // A deleted sanad is restored by inserting it again under its original id.
                                if (!this._isSanadDeleted)
                                {
                                    // The update passes back the header's stored PERSON_ID, REF_ID
                                    // and REF_TYPE, so from this form only the date and
                                    // description change. The secondary number is written in a
                                    // separate column update.
                                    Sanad.update(ID.Item1, Sanad.PERSON_ID, Sanad.REF_ID,
                                        Sanad.REF_TYPE, dt, txtDescription.Text, 0, false);
                                    Sanad.updateColumn(ID.Item1, "secondaryId", this.nudSecondaryId.Value);
                                }
                                else
                                {
                                    // The restore passes ID.Item1 as the explicit id, and the
                                    // returned tuple replaces ID, so the lines below are inserted
                                    // under the id that was actually written.
                                    ID = Sanad.insert(-1, -1, refTypeEnum.User, txtDescription.Text, dt, 0, false,
                                        ID.Item1, (long)this.nudSecondaryId.Value);
                                }
                                // Existing lines are always deleted and then re-inserted from
                                // SanadItems, so the stored lines end up matching the grid
                                // exactly.
                                this.Tslc.deleteRelToColumn(transactionSanad_listEnum.transactionID.ToString(), ID.Item1);
                                if (Sanad.REF_TYPE == 0)
                                {
                                    orderClass.NewEmptyClass.UpdateTasvye(Sanad.REF_ID, -1);
                                }
                                resultText = " ویرایش شد";
                            }
                            // این هم در صورتی است که شما سند جدید را ثبت می‌نمایید
                            else if (this.SanadMode != TransactionSanadMode.Invoices)
                            {
                                // New sanads and copies are always inserted with the User
                                // reference type, whatever header the caller put on Sanad.
                                ID = Sanad.insert(-1, -1, refTypeEnum.User, txtDescription.Text, dt, 0, false, -1, (long)this.nudSecondaryId.Value);
                                if (this.SanadMode == TransactionSanadMode.FinishOpening)
                                {
                                    // Only a full-year opening sanad is marked IsOpening; a
                                    // mid-year cheque opening is not.
                                    if (!this.MidYear) Sanad.updateColumn(ID.Item1, transactionSanadEnum.IsOpening.ToString(), true);
                                }
                                resultText = " به ثبت رسید";
                            }
                            // A non-positive id after the insert is taken as a failure, and
                            // nothing further is written.
                            if (ID.Item1 > 0)
                            {
                                // Lines are written only when there are at least two. With one or
                                // none, a voucher cannot have both sides, so the sanad row itself
                                // is deleted and the message says so.
                                if (SanadItems.Count > 1)
                                {
                                    // Each line gets the form connection before insert, because
                                    // lines loaded from the database or added by the grid may
                                    // carry a different connection or none.
                                    foreach (var item in SanadItems)
                                    {
                                        item.con = this.FormConnection;
                                        // Stored codes are preferred; the account object fills any
                                        // that are empty, so lines that were loaded and never
                                        // re-picked still get full codes.
                                        ResolveAccountCodes(item, out var colCode, out var moeinCode, out var tafziliCode);
                                        Tslc.insert(ID.Item1, colCode, moeinCode, tafziliCode, item.SARFASL_CODE, item.BEDEHKAR, item.BESTANKAR,
                                            item.REF_ID, item.REF_TYPE, item.DESCRIPTION ?? "",
                                            item.FINANCE_TYPE, false, false);
                                    }
                                }
                                else
                                {
                                    // The header is deleted within the same scope, so an edit that
                                    // leaves one line or none removes the whole sanad.
                                    Sanad.delete(ID.Item1);
                                    resultText = " ، با توجه به حذف همه آیتمها، حذف شد.";
                                }
                                successfull = true;
                            }
                        }
                        else
                        {
                            // Invoice mode and an empty year step reach here and succeed without
                            // writing a header.
                            successfull = true;
                        }
                        // Complete is called only after every write above has returned.
                        transScope.Complete();
                    }
                    catch (Exception ex)
                    {
                        // On failure the form stays open with the user's lines intact, so the user
                        // can retry.
                        tools.showMessageBox("خطا", "خطا در اعمال تغییرات \r\n لطفا دوباره امتحان کنید");
                        // The error is logged without the extra flag used elsewhere; the message
                        // box above is what the user sees.
                        ErrorManager.writeError(classEnum.moentGostar, subErrors.subSystemIssue, ex, false);
                        return;
                    }
                }
                // Attachments are offered after the transaction has finished and use the final ID,
                // which may be a newly inserted one.
                if (chxAttach.Checked && !endly)
                {
                    // The dialog runs after the scope is disposed, so attachments are stored
                    // outside the sanad's transaction and against the final ID.Item1.
                    using (var frm = new frmManageAttachments())
                    {
                        frm._refID = ID.Item1;
                        frm._refType = refTypeEnum.transactionSanad;
                        frm.ShowDialog();
                    }
                }
                if (successfull)
                {
                    // Callers can read Submitted after the form closes to know whether the save
                    // went through.
                    Submitted = true;
                    // Line changes are logged only after a successful save, so failed attempts
                    // leave no log entry.
                    if (willBeEndedCheque) this.LogLineChanges();
                    if (this.SanadMode != TransactionSanadMode.Invoices)
                    {
                        if (this.SanadMode != TransactionSanadMode.FinishOpening)
                        {
                            // The message shows the secondary number from the control, which may
                            // have been renumbered during the clash check above.
                            tools.showMessageBox("پیام", "سند حسابداری به شماره تراکنش " + nudSecondaryId.Value.ToString() + resultText);
                            if (chxPrintTransaction.Checked)
                            {
                                // Printing uses ID.Item1, which by now holds the saved sanad's id,
                                // including a newly inserted one.
                                btnPrint.PerformClick();
                            }
                        }
                        else
                        {
                            if (this.MidYear)
                            {
                                // A mid-year run was started automatically from Load, so this
                                // message is its only visible result.
                                tools.showMessageBox("پیام", $"چک افتتاحیه به سند حسابداری {this.nudSecondaryId.Value} با موفقیت ثبت شد.");
                            }
                            else tools.showMessageBox("پیام", $"عملیات افتتاحیه با موفقیت انجام شد، نرم‌افزار بسته شده و مجدد باز می‌شود. چنانچه نرم‌افزار باز نشد مجددا آن را باز کنید.");
                        }
                    }
                }
                // The form closes once validation passes, whether or not the save succeeded. The
                // failure path returns earlier and keeps the form open.
                Close();
            }
        }

        /// <summary>
        /// Codes stored on the line win, and the account object only fills the gaps. For example, a
        /// line with an empty COL_CODE takes SARFASL.COL_CODE. If SARFASL is also null, the code
        /// becomes an empty string, so the insert never receives null.
        /// </summary>
        private static void ResolveAccountCodes(transactionSanad_listClass line, out string colCode, out string moeinCode, out string tafziliCode)
        {
            colCode = string.IsNullOrEmpty(line.COL_CODE) ? (line.SARFASL?.COL_CODE ?? string.Empty) : line.COL_CODE;
            moeinCode = string.IsNullOrEmpty(line.MOEIN_CODE) ? (line.SARFASL?.MOEIN_CODE ?? string.Empty) : line.MOEIN_CODE;
            tafziliCode = string.IsNullOrEmpty(line.TAFZILI_CODE) ? (line.SARFASL?.TAFZILI_CODE ?? string.Empty) : line.TAFZILI_CODE;
        }

        /// <summary>
        /// Runs only after a successful save of a real edit, as decided by willBeEndedCheque before
        /// the save.
        /// </summary>
        private void LogLineChanges()
        {
            try
            {
                // Compares the load-time clones with the saved lines. The empty-string check below
                // relies on BuildLineChangeLog returning "" when nothing differs.
                var changes = BuildLineChangeLog(_oldItems, SanadItems);
                // Logging failures are written to the error log and swallowed, because the sanad
                // has already been saved.
                if (changes.Length == 0) return;
                // The source is the last open form other than this one, taken as the form that
                // opened the edit; it is blank when there is none.
                var source = Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f != this)?.Name ?? "";
                // The log text names the secondary number, the automatic id and the form that
                // opened the edit, and is stored as an edit event on the sanad.
                new eventLogClass().insert(
                    $"ویرایش سند {nudSecondaryId.Value} (شماره اتوماتیک {ID.Item1}) از فرم {source}:\r\n{changes}",
                    ID.Item1, refTypeEnum.transactionSanad, eventTypeEnum.Edit, subEventTypeEnum.updateIssue);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.moentGostar, subErrors.subSystemIssue, ex, false);
            }
        }

        /// <summary>
        /// Lines are paired by ID. Old lines missing from the new set are logged as deleted. Lines
        /// whose account or reference changed are logged; amount-only changes are not. New lines
        /// with an ID of zero or below, or with an ID not in the old set, are logged as added.
        /// Returns an empty string when nothing differs.
        /// </summary>
        internal static string BuildLineChangeLog(IList<transactionSanad_listClass> oldItems, IList<transactionSanad_listClass> newItems)
        {
            // For example, old lines {5, 6} and new lines {5 with a new account, one unsaved line
            // with ID 0} give three entries: row 5 changed, row 6 deleted, and one new row.
            var changes = new List<string>();
            foreach (var o in oldItems)
            {
                // FirstOrDefault pairs each old line with the first new line that has the same ID.
                // An old line with ID 0 would pair with the first unsaved new line.
                var n = newItems.FirstOrDefault(x => x.ID == o.ID);
                if (n == null)
                    changes.Add($"حذف ردیف {o.ID}: سرفصل {o.SARFASL_CODE}، مرجع {o.REF_TYPE}:{o.REF_ID}، بدهکار {o.BEDEHKAR:N0}، بستانکار {o.BESTANKAR:N0}");
                else if (n.SARFASL_CODE != o.SARFASL_CODE || n.REF_ID != o.REF_ID || n.REF_TYPE != o.REF_TYPE)
                    changes.Add($"ردیف {o.ID}: سرفصل از {o.SARFASL_CODE} به {n.SARFASL_CODE}، مرجع از {o.REF_TYPE}:{o.REF_ID} به {n.REF_TYPE}:{n.REF_ID}");
            }
            // The ID <= 0 test makes every unsaved line count as added, even when an old line also
            // has ID 0 and was already paired with it above.
            foreach (var n in newItems.Where(x => x.ID <= 0 || oldItems.All(o => o.ID != x.ID)))
                changes.Add($"ردیف جدید: سرفصل {n.SARFASL_CODE}، مرجع {n.REF_TYPE}:{n.REF_ID}، بدهکار {n.BEDEHKAR:N0}، بستانکار {n.BESTANKAR:N0}");
            // Entries are joined with CRLF, and an empty list yields an empty string.
            return string.Join("\r\n", changes);
        }

        /// <summary>
        /// Returns true when the line count differs or any current account is missing from the old
        /// lines. Only membership is compared, so swapping accounts between lines, or duplicates,
        /// can go unnoticed.
        /// </summary>
        private bool IsSarfaslCodeChanged()
        {
            // A different count counts as a change on its own. For example, removing one of three
            // lines returns true even if every remaining account was already there.
            if (this._oldItems.Count != this.SanadItems.Count)
                return true;
            foreach (var item in this.SanadItems)
                if (!this._oldItems.Any(x => x.SARFASL_CODE == item.SARFASL_CODE))
                    return true;
            return false;
        }

        #region Keyboard Events

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form while the grid or a text
        /// box has focus.
        /// </summary>
        private void frmTransaction_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // The handlers ignore their arguments, so null is passed.
                btnCancel_Click(null, null);
            }
            else if (e.KeyCode == Keys.F2 && !e.Control && !e.Shift && !e.Alt)
            {
                // F2 runs the same validation and save as the button, including the close at the
                // end.
                btnSubmit_Click(null, null);
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                openSarfasl_click();
            }
            else if (KeyTools.IsKey(Keys.F12, e))
            {
                // PerformClick goes through the button, so F12 does nothing once btnShowBalance is
                // disabled in invoice mode.
                btnShowBalance.PerformClick();
            }
            else if (KeyTools.IsKey(Keys.Insert, e))
            {
                // Insert is ignored in limited edit, matching the hidden new row and delete column
                // there.
                if (!PaymentOrderLimitedEditMode) this.InsertNewRowAtSelectedPosition();
            }
        }

        /// <summary>
        /// The menu is cleared on every opening, so the grid's default items never appear and only
        /// the insert item is offered. Limited edit gets an empty menu.
        /// </summary>
        private void dgvTransactions_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            e.ContextMenu.Items.Clear();
            if (PaymentOrderLimitedEditMode) return;
            // A new item is built each time, so its Click handler belongs to that item only and
            // does not pile up across openings.
            var ItemInsertNewItem = new RadMenuItem();
            ItemInsertNewItem.Text = @"درج آیتم جدید(INS)";
            ItemInsertNewItem.Image = Properties.Resources.add;
            ItemInsertNewItem.Click += ItemInsertNew_Click;
            e.ContextMenu.Items.Add(ItemInsertNewItem);
        }

        /// <summary>
        /// The limited-edit check is repeated here in case the mode changes while a menu built
        /// earlier is still open.
        /// </summary>
        private void ItemInsertNew_Click(object sender, EventArgs e)
        {
            if (PaymentOrderLimitedEditMode) return;
            this.InsertNewRowAtSelectedPosition();
        }
        #endregion

        /// <summary>
        /// Handlers are removed on close, and the layout is saved only outside invoice mode, which
        /// alters columns at load.
        /// </summary>
        private void frmTransaction_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Handlers are removed first, so none of them fires while the layout is saved and the
            // config is disposed.
            ManageEventSubscription(false);
            if (this.SanadMode != TransactionSanadMode.Invoices)
                this.dgvTransactions.SaveLayout("");
            this._config.Dispose();
        }

        /// <summary>
        /// Every bound line is overwritten, including the blank new line. That line still counts as
        /// blank at submit, because only the account and amounts are checked there.
        /// </summary>
        private void btnCopyToItems_Click(object sender, EventArgs e)
        {
            foreach (transactionSanad_listClass item in transactionSanadlistClassBindingSource)
            {
                item.DESCRIPTION = txtDescription.Text;
            }
        }

        /// <summary>
        /// Every cell of the delete column gets the delete icon centred on its command button;
        /// other columns are untouched.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "delete")
            {
                if (e.CellElement is GridCommandCellElement cmd)
                {
                    cmd.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                    cmd.CommandButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                    cmd.CommandButton.Image = Properties.Resources.delete4;
                }
            }
        }

        /// <summary>
        /// Clearing the background shape on summary cells removes the default shape drawn behind
        /// the pinned totals.
        /// </summary>
        private void dgvTransactions_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is GridSummaryCellElement currentSummaryCellElement)
            {
                currentSummaryCellElement.BackgroundShape = null;
            }
        }

        /// <summary>
        /// The trial-balance form receives the live SanadItems list, so it shows unsaved edits and
        /// any blank line still present.
        /// </summary>
        private void btnShowBalance_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmTrialBalance())
            {
                frm.FormMode = FrmTrialBalance.FormModeEnum.ShowBalanceOfSanadList;
                frm.SanadList = this.SanadItems;
                frm.ShowDialog();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Uses ID.Item1, which is -1 until a new sanad has been saved; for that reason Load
            // hides the button for new entry.
            ReportProvider.prepareprintSanad(ID.Item1);
        }

        /// <summary>
        /// Runs for every visible row, including the new row and the summary row. The cell lookups
        /// below assume those rows also expose the named cells.
        /// </summary>
        private void MasterTemplate_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement.RowInfo is GridViewDataRowInfo)
            {
                // Enabled is reset on every pass because row elements are recycled. Without it,
                // state from another row could carry over.
                e.RowElement.Enabled = true;
                // Gray is applied or cleared on each pass; ResetValue removes only the locally set
                // fore color, so theme colors come back on recycled elements.
                if (IsRowVisuallyMuted(e.RowElement.RowInfo))
                    e.RowElement.ForeColor = System.Drawing.Color.DimGray;
                else
                    e.RowElement.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
            }
            // In copy mode, a row with no account and unequal amounts is tinted red.
            if (SanadItems.Any() && CopyMode)
            {
                // The cells are compared as strings. A null value compares as null, so a cell
                // holding 0 and an empty cell count as unequal.
                var sarfaslCode = e.RowElement.RowInfo.Cells["SARFASL_CODE"]?.Value?.ToString();
                if (string.IsNullOrEmpty(sarfaslCode)
                    && e.RowElement.RowInfo.Cells["BEDEHKAR"]?.Value?.ToString()
                    != e.RowElement.RowInfo.Cells["BESTANKAR"]?.Value?.ToString())
                {
                    e.RowElement.BackColor = System.Drawing.Color.IndianRed;
                }
            }
        }

        /// <summary>
        /// REF_TYPE may come from the bound item or from the cell as an enum, int, byte or text.
        /// Each form is compared with the cheque reference type.
        /// </summary>
        private bool IsChequeRow(GridViewRowInfo row)
        {
            // The bound item is checked first; the cell value is used only for rows that are not
            // bound to a line object.
            if (row is GridViewDataRowInfo dataRow && dataRow.DataBoundItem is transactionSanad_listClass sanadRow && sanadRow.REF_TYPE == refTypeEnum.formSanadFarei)
                return true;
            var refTypeValue = row?.Cells["REF_TYPE"]?.Value;
            if (refTypeValue == null || refTypeValue == DBNull.Value) return false;
            if (refTypeValue is refTypeEnum enumValue && enumValue == refTypeEnum.formSanadFarei) return true;
            if (refTypeValue is int intValue && intValue == (int)refTypeEnum.formSanadFarei) return true;
            if (refTypeValue is byte byteValue && byteValue == (byte)refTypeEnum.formSanadFarei) return true;
            // The last test catches the enum stored as text, such as "5"; text that is not a
            // number returns false.
            return int.TryParse(refTypeValue.ToString(), out var parsed) && parsed == (int)refTypeEnum.formSanadFarei;
        }

        /// <summary>
        /// Only cheque lines are refused, so every other line, including a protected counterparty
        /// line, reaches the block checks in CellClick.
        /// </summary>
        private bool IsDeletableRow(GridViewRowInfo row)
        {
            return !this.IsChequeRow(row);
        }

        /// <summary>
        /// In Cheque-protected mode a Cheque party line's account can only be changed by editing the cheque
        /// (شماره حساب in the cheque form); it must never be re-pickable from the sanad.
        /// </summary>
        private bool IsChequeCounterpartyRow(GridViewRowInfo row)
        {
            // Outside protected mode nothing is a counterparty row, and cheque lines are excluded
            // because the stronger cheque rule already covers them.
            if (!ChequeLinesProtectedMode || IsChequeRow(row)) return false;
            // Only stored lines (ID > 0) referring to a person, and not posted to a bank, fund or
            // receivable-cheque account, count as counterparty lines.
            if (row is GridViewDataRowInfo dataRow && dataRow.DataBoundItem is transactionSanad_listClass sanadRow)
                return sanadRow.ID > 0 && sanadRow.REF_TYPE == refTypeEnum.allRelatedPerson
                    && !IsLimitedPaymentEditSarfaslCode(sanadRow.SARFASL_CODE);
            return false;
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so a row is muted when it is a cheque line in
        /// protected mode, or when it is neither a payment nor a person line in limited edit.
        /// </summary>
        private bool IsRowVisuallyMuted(GridViewRowInfo row)
        {
            return ChequeLinesProtectedMode && IsChequeRow(row)
                || PaymentOrderLimitedEditMode && !IsLimitedAmountUnlockRow(row);
        }

        /// <summary>
        /// The checks run in order of priority. Cheque lines in protected mode are fully blocked.
        /// Counterparty lines lose only account selection and delete. Outside limited edit nothing
        /// else is blocked. In limited edit, payment lines may pick an account and fill zero
        /// amounts, person lines may only fill zero amounts, and every other line is blocked.
        /// </summary>
        private bool ShouldBlockGridCellInteraction(GridViewRowInfo row, string columnName)
        {
            if (row == null)
                return false;
            if (ChequeLinesProtectedMode && IsChequeRow(row))
                return true;
            if (IsChequeCounterpartyRow(row) && (columnName == "openSarfaslSearch" || columnName == "delete"))
                return true;
            if (!PaymentOrderLimitedEditMode)
                return false;
            // Example in limited edit: a payment line loaded with debit 1,000 and credit 0 may
            // pick an account, edit its description and fill the credit, but its debit cell is
            // blocked. A person line with the same amounts may only fill the credit.
            if (IsEditablePaymentRow(row))
            {
                if (columnName == "openSarfaslSearch")
                    return false;
                if (columnName == "BEDEHKAR" || columnName == "BESTANKAR")
                    return IsLoadTimeNonZeroAmountColumn(row, columnName);
                return false;
            }

            if (IsPersonLimitedAmountRow(row))
            {
                if (columnName == "BEDEHKAR" || columnName == "BESTANKAR")
                    return IsLoadTimeNonZeroAmountColumn(row, columnName);
                return true;
            }
            return true;
        }

        /// <summary>
        /// The warning follows the same priority as ShouldBlockGridCellInteraction. Locked amount
        /// cells on unlockable rows are refused silently, because the row itself can still be
        /// edited.
        /// </summary>
        private void NotifyBlockedGridInteraction(GridViewRowInfo row, string columnName)
        {
            // The warnings are checked in the same order as the block rules, so the message
            // matches the rule that refused the action.
            if (ChequeLinesProtectedMode && IsChequeRow(row))
            {
                ShowChequeLineWarningToast();
                return;
            }
            if (IsChequeCounterpartyRow(row) && (columnName == "openSarfaslSearch" || columnName == "delete"))
            {
                toastHelper.DisplayToastNotification(
                    ToastNotification.ToastNotificationType.Warning,
                    "هشدار", ChequeCounterpartyEditWarningMessage, this, 3000, 3);
                return;
            }
            // A locked amount on an editable row gets no toast, so moving through the grid with
            // Enter does not show a warning on every cell.
            if (IsSilentLockedAmountColumn(row, columnName))
                return;
            ShowLimitedPaymentWarningToast();
        }

        /// <summary>
        /// Payment lines are excluded first, so a row is never both a payment line and a person
        /// line.
        /// </summary>
        private bool IsPersonLimitedAmountRow(GridViewRowInfo row)
        {
            if (!PaymentOrderLimitedEditMode || row == null)
                return false;
            if (IsEditablePaymentRow(row))
                return false;
            return TryGetLineRefType(row, out var refType) && refType == refTypeEnum.allRelatedPerson;
        }

        /// <summary>
        /// These are the only rows that stay unmuted and partly editable in limited edit.
        /// </summary>
        private bool IsLimitedAmountUnlockRow(GridViewRowInfo row)
        {
            return IsEditablePaymentRow(row) || IsPersonLimitedAmountRow(row);
        }

        /// <summary>
        /// True only in limited edit, for an amount column on a payment or person line.
        /// </summary>
        private bool IsSilentLockedAmountColumn(GridViewRowInfo row, string columnName)
        {
            if (!PaymentOrderLimitedEditMode)
                return false;
            if (columnName != "BEDEHKAR" && columnName != "BESTANKAR")
                return false;
            return IsLimitedAmountUnlockRow(row);
        }

        /// <summary>
        /// Returns true when the row's amount in the given column (BEDEHKAR or BESTANKAR) was non-zero at load time;
        /// such cells stay read-only.
        /// </summary>
        private bool IsLoadTimeNonZeroAmountColumn(GridViewRowInfo row, string columnName)
        {
            // Any column other than the two amounts is never locked by this rule.
            if (columnName != "BEDEHKAR" && columnName != "BESTANKAR")
                return false;
            if (!TryGetLoadTimeAmounts(row, out var bedehkar, out var bestankar))
                return false;
            // For example, a line loaded with debit 0 and credit 750 locks BESTANKAR and leaves
            // BEDEHKAR open for filling.
            return columnName == "BEDEHKAR" ? bedehkar != 0m : bestankar != 0m;
        }

        /// <summary>
        /// Use the sanad-load snapshot when available, otherwise the current line's amounts.
        /// </summary>
        private bool TryGetLoadTimeAmounts(GridViewRowInfo row, out decimal bedehkar, out decimal bestankar)
        {
            // The outs start at zero, so a false return leaves both amounts at zero.
            bedehkar = 0m;
            bestankar = 0m;
            // The snapshot is preferred, so a value the user typed does not lock its own cell.
            var line = GetLoadTimeLine(row);
            if (line != null)
            {
                bedehkar = line.BEDEHKAR;
                bestankar = line.BESTANKAR;
                return true;
            }
            // Without a snapshot the current amounts decide, so a non-zero amount typed into such
            // a line locks that cell the next time it is checked.
            if (!(row is GridViewDataRowInfo dataRow && dataRow.DataBoundItem is transactionSanad_listClass current))
                return false;
            bedehkar = current.BEDEHKAR;
            bestankar = current.BESTANKAR;
            return true;
        }

        /// <summary>
        /// Finds the load-time copy of a line: by ID for stored lines, otherwise by position in
        /// SanadItems. The position match assumes rows have not been inserted or removed before it
        /// since load.
        /// </summary>
        private transactionSanad_listClass GetLoadTimeLine(GridViewRowInfo row)
        {
            // Rows not bound to a line, such as the new row, have no load-time copy.
            if (!(row is GridViewDataRowInfo dataRow && dataRow.DataBoundItem is transactionSanad_listClass line))
                return null;
            // Stored lines are matched by ID so that sorting or insertions do not matter for them.
            if (line.ID > 0)
            {
                var origById = _oldItems.FirstOrDefault(x => x != null && x.ID == line.ID);
                if (origById != null)
                    return origById;
            }
            // For example, an unsaved line at index 2 of SanadItems is matched with _oldItems[2]
            // when the snapshot has at least three entries.
            var idx = SanadItems.IndexOf(line);
            if (idx >= 0 && idx < _oldItems.Count)
                return _oldItems[idx];
            return null;
        }

        /// <summary>
        /// Same toast settings as the other warnings in this form.
        /// </summary>
        private void ShowLimitedPaymentWarningToast()
        {
            toastHelper.DisplayToastNotification(
                ToastNotification.ToastNotificationType.Warning,
                "هشدار",
                LimitedEditWarningMessage, this, 3000, 3);
        }

        private void ShowChequeLineWarningToast()
        {
            toastHelper.DisplayToastNotification(
                ToastNotification.ToastNotificationType.Warning,
                "هشدار",
                ChequeLineEditWarningMessage, this, 3000, 3);
        }

        /// <summary>
        /// A line counts as a payment line if its reference is a paid order or a prepayment, or if
        /// its account falls under bank, fund or receivable cheques. Without a readable REF_TYPE,
        /// only the account test is used.
        /// </summary>
        private bool IsEditablePaymentRow(GridViewRowInfo row)
        {
            // A null row is never a payment line.
            if (row == null) return false;
            // TryGetLineRefType always succeeds for bound rows, so this account-only fallback
            // applies only to unbound rows whose REF_TYPE cannot be read.
            if (!TryGetLineRefType(row, out var refType))
                return IsLimitedPaymentEditSarfaslCode(row.Cells["SARFASL_CODE"]?.Value?.ToString() ?? string.Empty);
            // The paid-order and prepayment types win outright; otherwise the account is tested on
            // the bound item first and then on the cell text.
            return refType == refTypeEnum.ordPayed || refType == refTypeEnum.ordPrePayment ||
                   ((row is GridViewDataRowInfo dataRow && dataRow.DataBoundItem is transactionSanad_listClass item && IsLimitedPaymentEditSarfaslCode(item.SARFASL_CODE))
                    || IsLimitedPaymentEditSarfaslCode(row.Cells["SARFASL_CODE"]?.Value?.ToString() ?? string.Empty));
        }

        /// <summary>
        /// When the row is unbound, the cell value is converted with the same tolerance as in
        /// IsChequeRow. Enum names are accepted without regard to case. It returns false only when
        /// the value is missing or cannot be parsed.
        /// </summary>
        private static bool TryGetLineRefType(GridViewRowInfo row, out refTypeEnum refType)
        {
            // User is the value left in the out parameter when false is returned.
            refType = refTypeEnum.User;
            // A bound row always reports its line's REF_TYPE and returns true.
            if (row is GridViewDataRowInfo dataRow && dataRow.DataBoundItem is transactionSanad_listClass line)
            {
                refType = line.REF_TYPE;
                return true;
            }

            var refTypeValue = row.Cells["REF_TYPE"]?.Value;
            if (refTypeValue == null || refTypeValue == DBNull.Value) return false;
            if (refTypeValue is refTypeEnum enumValue)
            {
                refType = enumValue;
                return true;
            }
            if (refTypeValue is int intValue)
            {
                // Casting an int to an enum accepts any number, even one that is not a defined
                // member, so such a value compares unequal to every named type.
                refType = (refTypeEnum)intValue;
                return true;
            }
            if (refTypeValue is byte byteValue)
            {
                refType = (refTypeEnum)byteValue;
                return true;
            }
            if (int.TryParse(refTypeValue.ToString(), out var intFromString))
            {
                refType = (refTypeEnum)intFromString;
                return true;
            }
            // Numeric text was handled above, so this last step accepts member names in any letter
            // case.
            return Enum.TryParse(refTypeValue.ToString(), true, out refType);
        }

        /// <summary>
        /// Matching is by prefix, so any sub-account under those heads counts. Blank codes never
        /// match.
        /// </summary>
        private bool IsLimitedPaymentEditSarfaslCode(string sarfaslCode)
        {
            // Null, empty or whitespace codes are rejected before the lookups.
            if (string.IsNullOrWhiteSpace(sarfaslCode)) return false;
            // The three head codes are read from DefaultSarfasl on each call, not cached in the
            // form.
            string bankAccountCode = DefaultSarfasl.sarfaslCodeDic[sarfasls.banks];
            string fundAccountCode = DefaultSarfasl.sarfaslCodeDic[sarfasls.sandooghGroup];
            string chequeAccountCode = DefaultSarfasl.sarfaslCodeDic[sarfasls.getableChecks];
            return sarfaslCode.StartsWith(bankAccountCode)
                   || sarfaslCode.StartsWith(fundAccountCode)
                   || sarfaslCode.StartsWith(chequeAccountCode);
        }
        /// <summary>
        /// Only the designer container is disposed here; the config is disposed earlier in
        /// FormClosed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Only spin editors are handled, which the decimal amount columns use; other editors are
        /// untouched.
        /// </summary>
        private void dgvTransactions_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            if (e.ActiveEditor is GridSpinEditor gse)
            {
                RadSpinEditorElement ele = gse.EditorElement as RadSpinEditorElement;
                // The editor is named after its column so tbElement_KeyDown can tell a debit cell
                // from a credit cell.
                ele.Name = dgvTransactions.CurrentCell.ColumnInfo.Name;
                // Zero decimal places makes the editor work in whole amounts, matching the N0
                // format of the amount columns.
                ele.DecimalPlaces = 0;
                // The handler is attached once for the life of the form. Without the flag, each
                // editor initialization could add another KeyDown handler, and one Space press
                // would run the fill several times.
                if (!tbSubscribed)
                {
                    tbSubscribed = true;
                    ele.KeyDown += new KeyEventHandler(tbElement_KeyDown);
                }
            }
        }

        /// <summary>
        /// Also covers edits started by typing or keyboard navigation, which never raise CellClick.
        /// </summary>
        private void dgvTransactions_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            if (e.Row == null || e.Column == null)
                return;
            if (!this.ShouldBlockGridCellInteraction(e.Row, e.Column.Name))
                return;
            // Cancelling keeps the editor closed, and the notification explains why unless the
            // cell is a silently locked amount.
            e.Cancel = true;
            this.NotifyBlockedGridInteraction(e.Row, e.Column.Name);
        }

        /// <summary>
        /// Attached only to the first spin editor initialized, through tbSubscribed in
        /// dgvTransactions_CellEditorInitialized.
        /// </summary>
        private void tbElement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // The sender is the spin element whose Name was set to its column name when the
                // editor was initialized.
                RadSpinEditorElement tb = (RadSpinEditorElement)sender;
                // The fill only happens when the editor rounds to zero, so an amount already typed
                // is never overwritten.
                if (Math.Round(tb.Value, 0) == 0)
                {
                    // Space in an empty amount editor fills in the figure that balances the
                    // voucher. Values are read from the grid cells, so the line being edited
                    // counts with its committed value. Example: debits 1,500 and credits 1,000
                    // give sub = 500. In BEDEHKAR that gives 0, because debits already lead; in
                    // BESTANKAR it gives 500. With debits 800 and credits 1,000, BEDEHKAR gets 200
                    // and BESTANKAR gets 0.
                    var sum_b = this.dgvTransactions.Rows.Sum(s => s.Cells["BEDEHKAR"].Value.ToDecimal());
                    var sum_s = this.dgvTransactions.Rows.Sum(s => s.Cells["BESTANKAR"].Value.ToDecimal());
                    // A positive sub means debits lead and a negative sub means credits lead; zero
                    // fills 0 in either column.
                    var sub = sum_b - sum_s;

                    // Any editor named after another column leaves the value unchanged.
                    switch (tb.Name)
                    {
                        case "BEDEHKAR":
                            tb.Value = sub < 0 ? Math.Abs(sub) : 0;
                            break;

                        case "BESTANKAR":
                            tb.Value = sub > 0 ? sub : 0;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The confirmation is asked in every mode, but the button is made visible only in invoice
        /// mode.
        /// </summary>
        private void btnRemoveAllRows_Click(object sender, EventArgs e)
        {
            if (tools.showMessageBox("سوال", "آیا مایل به حذف کلیه سطرهای در حال نمایش هستید؟") == DialogResult.Yes)
            {
                // The rows are cleared only in invoice mode; in other modes confirming does
                // nothing.
                if (SanadMode == TransactionSanadMode.Invoices)
                {
                    // Clearing through the binding source empties SanadItems as well, so a later
                    // submit sees no lines.
                    transactionSanadlistClassBindingSource.Clear();
                }
            }
        }
        /// <summary>
        /// Ctrl+C in the description copies it to every line instead of the clipboard.
        /// </summary>
        private void txtDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
                btnCopyToItems.PerformClick();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the grid with columns whose Name values (openSarfaslSearch, delete, SARFASL_CODE,
        /// BEDEHKAR, BESTANKAR, REF_TYPE) are looked up by string throughout the form, so renaming
        /// a column breaks those lookups. Rows are sorted by ID descending, built-in row deletion
        /// is off so lines leave only through the delete column, and the bottom summary row that
        /// Load pins sums the two amount columns. KeyPreview is set on the form here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTransaction));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject1 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject2 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject3 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn3 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinderLineItemRefType = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinderLineItemFinance = new Telerik.WinControls.UI.Data.EnumBinder();
            this.transactionSanadlistClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCopyToItems = new Telerik.WinControls.UI.RadButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gpxTransactionDetails = new System.Windows.Forms.GroupBox();
            this.nudSecondaryId = new System.Windows.Forms.NumericUpDown();
            this.lblSecondaryId = new System.Windows.Forms.Label();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtEntryTime = new System.Windows.Forms.MaskedTextBox();
            this.fadpEntryDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.panel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.chxPrintTransaction = new Telerik.WinControls.UI.RadCheckBox();
            this.btnShowBalance = new Telerik.WinControls.UI.RadButton();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.btnRemoveAllRows = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.chxAttach = new Telerik.WinControls.UI.RadCheckBox();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.dgvTransactions = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.lblWarning = new System.Windows.Forms.Label();
            this.gpxAccYear = new System.Windows.Forms.GroupBox();
            this.ucAccYearInfo1 = new BELNOREL.UserControls.UCAccYearInfo();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.transactionSanadlistClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyToItems)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.gpxTransactionDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecondaryId)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveAllRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAttach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions.MasterTemplate)).BeginInit();
            this.gpxAccYear.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(refTypeEnum);
            // 
            // enumBinderLineItemRefType
            // 
            this.enumBinderLineItemRefType.Source = typeof(refTypeEnum);
            gridViewComboBoxColumn1.DataSource = this.enumBinderLineItemRefType;
            gridViewComboBoxColumn1.DataType = typeof(refTypeEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.ValueMember = "Value";
            this.enumBinderLineItemRefType.Target = gridViewComboBoxColumn1;
            // 
            // enumBinderLineItemFinance
            // 
            this.enumBinderLineItemFinance.Source = typeof(BELNOREL.ChapyarBT.Utils.financeType);
            gridViewComboBoxColumn2.DataSource = this.enumBinderLineItemFinance;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.ChapyarBT.Utils.financeType);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.ValueMember = "Value";
            this.enumBinderLineItemFinance.Target = gridViewComboBoxColumn2;
            // 
            // transactionSanadlistClassBindingSource
            // 
            this.transactionSanadlistClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.transactionSanad_listClass);
            // 
            // btnCopyToItems
            // 
            this.btnCopyToItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopyToItems.Image = global::BELNOREL.ChapyarForms.Properties.Resources.copy1;
            this.btnCopyToItems.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCopyToItems.Location = new System.Drawing.Point(64, 60);
            this.btnCopyToItems.Name = "btnCopyToItems";
            this.btnCopyToItems.Size = new System.Drawing.Size(28, 20);
            this.btnCopyToItems.TabIndex = 4;
            this.btnCopyToItems.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnCopyToItems, "CTRL + C کپی توضیحات در همه سطرهای سند");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.gpxTransactionDetails, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnHelp1, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.dgvTransactions, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblWarning, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gpxAccYear, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(901, 464);
            this.tableLayoutPanel1.TabIndex = 10002;
            // 
            // gpxTransactionDetails
            // 
            this.gpxTransactionDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxTransactionDetails.AutoSize = true;
            this.gpxTransactionDetails.Controls.Add(this.myTableLayoutPanel1);
            this.gpxTransactionDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpxTransactionDetails.Location = new System.Drawing.Point(443, 3);
            this.gpxTransactionDetails.MinimumSize = new System.Drawing.Size(455, 101);
            this.gpxTransactionDetails.Name = "gpxTransactionDetails";
            this.gpxTransactionDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxTransactionDetails.Size = new System.Drawing.Size(455, 104);
            this.gpxTransactionDetails.TabIndex = 0;
            this.gpxTransactionDetails.TabStop = false;
            this.gpxTransactionDetails.Text = "اطلاعات اولیه";
            // 
            // nudSecondaryId
            // 
            this.nudSecondaryId.Location = new System.Drawing.Point(194, 3);
            this.nudSecondaryId.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudSecondaryId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSecondaryId.Name = "nudSecondaryId";
            this.nudSecondaryId.Size = new System.Drawing.Size(181, 21);
            this.nudSecondaryId.TabIndex = 0;
            this.nudSecondaryId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblSecondaryId
            // 
            this.lblSecondaryId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSecondaryId.AutoSize = true;
            this.lblSecondaryId.Location = new System.Drawing.Point(381, 0);
            this.lblSecondaryId.Name = "lblSecondaryId";
            this.lblSecondaryId.Size = new System.Drawing.Size(65, 13);
            this.lblSecondaryId.TabIndex = 13;
            this.lblSecondaryId.Text = "شماره سند:";
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = false;
            this.txtDescription.AllowedCharacter = "";
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel1.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.ErrorMessage = null;
            this.txtDescription.IsRequired = false;
            this.txtDescription.Location = new System.Drawing.Point(98, 60);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(277, 21);
            this.txtDescription.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(381, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "شرح سند:";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(381, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "تاریخ:";
            // 
            // txtEntryTime
            // 
            this.txtEntryTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEntryTime.Location = new System.Drawing.Point(98, 30);
            this.txtEntryTime.Mask = "00:00";
            this.txtEntryTime.Name = "txtEntryTime";
            this.txtEntryTime.Size = new System.Drawing.Size(90, 21);
            this.txtEntryTime.TabIndex = 2;
            this.txtEntryTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEntryTime.ValidatingType = typeof(System.DateTime);
            // 
            // fadpEntryDate
            // 
            this.fadpEntryDate.Location = new System.Drawing.Point(194, 30);
            this.fadpEntryDate.Name = "fadpEntryDate";
            this.fadpEntryDate.Size = new System.Drawing.Size(181, 24);
            this.fadpEntryDate.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.chxPrintTransaction);
            this.panel1.Controls.Add(this.btnShowBalance);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnRemoveAllRows);
            this.panel1.Controls.Add(this.chxAttach);
            this.panel1.Location = new System.Drawing.Point(46, 427);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(852, 34);
            this.panel1.TabIndex = 10001;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.AutoSize = true;
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(799, 3);
            this.btnSubmit.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnSubmit.Size = new System.Drawing.Size(50, 24);
            this.btnSubmit.TabIndex = 3;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(723, 3);
            this.btnCancel.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnCancel.Size = new System.Drawing.Size(70, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // chxPrintTransaction
            // 
            this.chxPrintTransaction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintTransaction.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintTransaction.Location = new System.Drawing.Point(596, 10);
            this.chxPrintTransaction.Name = "chxPrintTransaction";
            this.chxPrintTransaction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxPrintTransaction.Size = new System.Drawing.Size(121, 17);
            this.chxPrintTransaction.TabIndex = 6;
            this.chxPrintTransaction.Text = " چاپ سند بعد از تایید";
            // 
            // btnShowBalance
            // 
            this.btnShowBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowBalance.AutoSize = true;
            this.btnShowBalance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowBalance.Image = global::BELNOREL.ChapyarForms.Properties.Resources.column_16x16_1;
            this.btnShowBalance.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowBalance.Location = new System.Drawing.Point(470, 3);
            this.btnShowBalance.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnShowBalance.Name = "btnShowBalance";
            this.btnShowBalance.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnShowBalance.Size = new System.Drawing.Size(120, 24);
            this.btnShowBalance.TabIndex = 4;
            this.btnShowBalance.Text = "مشاهده تراز سند (F12)";
            this.btnShowBalance.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.AutoSize = true;
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::BELNOREL.ChapyarForms.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(361, 3);
            this.btnPrint.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnPrint.Size = new System.Drawing.Size(103, 24);
            this.btnPrint.TabIndex = 10001;
            this.btnPrint.Text = "چاپ سند حسابداری";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnRemoveAllRows
            // 
            this.btnRemoveAllRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveAllRows.AutoSize = true;
            this.btnRemoveAllRows.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRemoveAllRows.Image = global::BELNOREL.ChapyarForms.Properties.Resources.delete;
            this.btnRemoveAllRows.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemoveAllRows.Location = new System.Drawing.Point(261, 3);
            this.btnRemoveAllRows.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnRemoveAllRows.Name = "btnRemoveAllRows";
            this.btnRemoveAllRows.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnRemoveAllRows.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnRemoveAllRows.Size = new System.Drawing.Size(94, 24);
            this.btnRemoveAllRows.TabIndex = 10001;
            this.btnRemoveAllRows.Text = "حذف کلیه ردیف ها";
            this.btnRemoveAllRows.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnRemoveAllRows.Visible = false;
            // 
            // chxAttach
            // 
            this.chxAttach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chxAttach.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAttach.Location = new System.Drawing.Point(105, 10);
            this.chxAttach.Name = "chxAttach";
            this.chxAttach.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxAttach.Size = new System.Drawing.Size(150, 17);
            this.chxAttach.TabIndex = 5;
            this.chxAttach.Text = "مایل به ثبت ضمیمه هستم.";
            this.chxAttach.Visible = false;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 437);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // dgvTransactions
            // 
            this.dgvTransactions.AddSelectUnSelectAllToContextMenu = false;
            this.dgvTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTransactions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvTransactions.ChooseColumnName = "MyChooseColumn";
            this.dgvTransactions.ChoosedColumnFieldName = "";
            this.tableLayoutPanel1.SetColumnSpan(this.dgvTransactions, 3);
            this.dgvTransactions.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvTransactions.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvTransactions.DeleteColumnCommandName = "";
            this.dgvTransactions.DeleteColumnName = "isDelete";
            this.dgvTransactions.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextCell;
            this.dgvTransactions.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvTransactions.ForeColor = System.Drawing.Color.Black;
            this.dgvTransactions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvTransactions.IsColoringTheRows = false;
            this.dgvTransactions.LoadDefaultTempalteAsStartup = true;
            this.dgvTransactions.Location = new System.Drawing.Point(3, 132);
            // 
            // 
            // 
            this.dgvTransactions.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgvTransactions.MasterTemplate.AllowColumnChooser = false;
            this.dgvTransactions.MasterTemplate.AllowColumnReorder = false;
            this.dgvTransactions.MasterTemplate.AllowDeleteRow = false;
            this.dgvTransactions.MasterTemplate.AllowDragToGroup = false;
            this.dgvTransactions.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewDecimalColumn1.Width = 61;
            gridViewCommandColumn1.DefaultText = "F3";
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "انتخاب سرفصل(F3)";
            gridViewCommandColumn1.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn1.Image")));
            gridViewCommandColumn1.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewCommandColumn1.Name = "openSarfaslSearch";
            gridViewCommandColumn1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            gridViewCommandColumn1.UseDefaultText = true;
            gridViewCommandColumn1.Width = 79;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "SARFASL_CODE";
            gridViewTextBoxColumn1.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "SARFASL_CODE";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 82;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "SARFASL_NAME";
            gridViewTextBoxColumn2.HeaderText = "شرح سرفصل";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "SARFASL_NAME";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 150;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn3.HeaderText = "توضیحات";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "DESCRIPTION";
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn3.Width = 161;
            conditionalFormattingObject1.CellBackColor = System.Drawing.Color.Salmon;
            conditionalFormattingObject1.CellFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            conditionalFormattingObject1.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.ConditionType = Telerik.WinControls.UI.ConditionTypes.NotEqual;
            conditionalFormattingObject1.Name = "NewCondition";
            conditionalFormattingObject1.RowBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.RowFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject1.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.TValue1 = "0";
            gridViewDecimalColumn2.ConditionalFormattingObjectList.Add(conditionalFormattingObject1);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "BEDEHKAR";
            gridViewDecimalColumn2.FormatString = "{0:N0}";
            gridViewDecimalColumn2.HeaderText = "بدهکار";
            gridViewDecimalColumn2.Name = "BEDEHKAR";
            gridViewDecimalColumn2.Width = 120;
            conditionalFormattingObject2.CellBackColor = System.Drawing.Color.LightGreen;
            conditionalFormattingObject2.CellFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            conditionalFormattingObject2.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.ConditionType = Telerik.WinControls.UI.ConditionTypes.NotEqual;
            conditionalFormattingObject2.Name = "NewCondition";
            conditionalFormattingObject2.RowBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.RowFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject2.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.TValue1 = "0";
            gridViewDecimalColumn3.ConditionalFormattingObjectList.Add(conditionalFormattingObject2);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "BESTANKAR";
            gridViewDecimalColumn3.FormatString = "{0:N0}";
            gridViewDecimalColumn3.HeaderText = "بستانکار";
            gridViewDecimalColumn3.Name = "BESTANKAR";
            gridViewDecimalColumn3.Width = 120;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "TRANSACTION_ID";
            gridViewDecimalColumn4.HeaderText = "TRANSACTION_ID";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "TRANSACTION_ID";
            gridViewDecimalColumn4.VisibleInColumnChooser = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "COL_CODE";
            gridViewTextBoxColumn4.HeaderText = "COL_CODE";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "COL_CODE";
            gridViewTextBoxColumn4.VisibleInColumnChooser = false;
            gridViewTextBoxColumn4.Width = 54;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "MOEIN_CODE";
            gridViewTextBoxColumn5.HeaderText = "MOEIN_CODE";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "MOEIN_CODE";
            gridViewTextBoxColumn5.VisibleInColumnChooser = false;
            gridViewTextBoxColumn5.Width = 59;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "TAFZILI_CODE";
            gridViewTextBoxColumn6.HeaderText = "TAFZILI_CODE";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "TAFZILI_CODE";
            gridViewTextBoxColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn6.Width = 65;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "TRANSACTION_REF_ID";
            gridViewDecimalColumn5.HeaderText = "شماره مرجع";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "TRANSACTION_REF_ID";
            gridViewDecimalColumn5.VisibleInColumnChooser = false;
            gridViewDecimalColumn5.Width = 68;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn7.HeaderText = "نوع مرجع";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn7.Width = 83;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "REF_ID";
            gridViewDecimalColumn6.HeaderText = "شناسه مرجع";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "REF_ID";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewDecimalColumn6.Width = 83;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "REF_TYPE_STRING";
            gridViewTextBoxColumn8.HeaderText = "نوع مرجع";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "REF_TYPE_STRING";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.VisibleInColumnChooser = false;
            gridViewTextBoxColumn8.Width = 86;
            conditionalFormattingObject3.CellBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            conditionalFormattingObject3.CellForeColor = System.Drawing.Color.Green;
            conditionalFormattingObject3.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject3.Name = "NewCondition";
            conditionalFormattingObject3.RowBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.RowFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject3.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.TValue1 = "تمام";
            gridViewTextBoxColumn9.ConditionalFormattingObjectList.Add(conditionalFormattingObject3);
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "TRANSACTION_REF_STRING";
            gridViewTextBoxColumn9.HeaderText = "شرح مرجع";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "TRANSACTION_REF_STRING";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.VisibleInColumnChooser = false;
            gridViewTextBoxColumn9.Width = 133;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "REF_STRING";
            gridViewTextBoxColumn10.HeaderText = "شرح مرجع";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "REF_STRING";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.VisibleInColumnChooser = false;
            gridViewTextBoxColumn10.Width = 81;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "جزییات";
            gridViewCommandColumn2.IsVisible = false;
            gridViewCommandColumn2.Name = "DetailsColumn";
            gridViewCommandColumn2.VisibleInColumnChooser = false;
            gridViewCommandColumn2.Width = 58;
            gridViewTextBoxColumn11.DataType = typeof(BELNOREL.ChapyarBT.BUS.transactionSanadClass);
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "TRANSACTION";
            gridViewTextBoxColumn11.HeaderText = "TRANSACTION";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "TRANSACTION";
            gridViewTextBoxColumn11.VisibleInColumnChooser = false;
            gridViewTextBoxColumn11.Width = 124;
            gridViewTextBoxColumn12.DataType = typeof(BELNOREL.ChapyarBT.BUS.sarfaslClass);
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "SARFASL";
            gridViewTextBoxColumn12.HeaderText = "SARFASL";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "SARFASL";
            gridViewTextBoxColumn12.VisibleInColumnChooser = false;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "BEDEHKAR_MONEY";
            gridViewTextBoxColumn13.HeaderText = "BEDEHKAR_MONEY";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "BEDEHKAR_MONEY";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.VisibleInColumnChooser = false;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "BESTANKAR_MONEY";
            gridViewTextBoxColumn14.HeaderText = "BESTANKAR_MONEY";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "BESTANKAR_MONEY";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.VisibleInColumnChooser = false;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "TASHKHIS";
            gridViewTextBoxColumn15.HeaderText = "TASHKHIS";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "TASHKHIS";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.VisibleInColumnChooser = false;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn16.HeaderText = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.VisibleInColumnChooser = false;
            gridViewComboBoxColumn1.DataType = typeof(refTypeEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "REF_TYPE";
            gridViewComboBoxColumn1.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.IsVisible = false;
            gridViewComboBoxColumn1.Name = "REF_TYPE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            gridViewComboBoxColumn1.VisibleInColumnChooser = false;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.ChapyarBT.Utils.financeType);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.EnableExpressionEditor = false;
            gridViewComboBoxColumn2.FieldName = "FINANCE_TYPE";
            gridViewComboBoxColumn2.HeaderText = "FINANCE_TYPE";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "FINANCE_TYPE";
            gridViewComboBoxColumn2.ValueMember = "Value";
            gridViewComboBoxColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "FINANCE_TYPE_STRING";
            gridViewTextBoxColumn17.HeaderText = "FINANCE_TYPE_STRING";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "FINANCE_TYPE_STRING";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn17.VisibleInColumnChooser = false;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "ACC_YEAR_ID";
            gridViewDecimalColumn7.HeaderText = "ACC_YEAR_ID";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "ACC_YEAR_ID";
            gridViewDecimalColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn18.DataType = typeof(BELNOREL.ChapyarBT.BUS.ChequeClass);
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "CHEQUE";
            gridViewTextBoxColumn18.HeaderText = "CHEQUE";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "CHEQUE";
            gridViewTextBoxColumn18.VisibleInColumnChooser = false;
            gridViewTextBoxColumn19.DataType = typeof(BELNOREL.ChapyarBT.BUS.personClass);
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "PERSON";
            gridViewTextBoxColumn19.HeaderText = "PERSON";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "PERSON";
            gridViewTextBoxColumn19.VisibleInColumnChooser = false;
            gridViewTextBoxColumn20.DataType = typeof(BELNOREL.ChapyarBT.BUS.orderClass);
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "ORDER";
            gridViewTextBoxColumn20.HeaderText = "ORDER";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "ORDER";
            gridViewTextBoxColumn20.VisibleInColumnChooser = false;
            gridViewComboBoxColumn3.DataSource = this.enumBinder1;
            gridViewComboBoxColumn3.DataType = typeof(refTypeEnum);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.EnableExpressionEditor = false;
            gridViewComboBoxColumn3.FieldName = "TRANSACTION_REF_TYPE";
            gridViewComboBoxColumn3.HeaderText = "TRANSACTION_REF_TYPE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.IsVisible = false;
            gridViewComboBoxColumn3.Name = "TRANSACTION_REF_TYPE";
            gridViewComboBoxColumn3.ReadOnly = true;
            gridViewComboBoxColumn3.ValueMember = "Value";
            gridViewComboBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "TRANSACTION_Fa_ENTRY_DATE";
            gridViewTextBoxColumn21.HeaderText = "TRANSACTION_Fa_ENTRY_DATE";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "TRANSACTION_Fa_ENTRY_DATE";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn21.VisibleInColumnChooser = false;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "BEDEHKAR_PLUS_BESTANKAR_REAL";
            gridViewDecimalColumn8.HeaderText = "BEDEHKAR_PLUS_BESTANKAR_REAL";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "BEDEHKAR_PLUS_BESTANKAR_REAL";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn8.VisibleInColumnChooser = false;
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "BEDEHKAR_PLUS_BESTANKAR_ABS";
            gridViewDecimalColumn9.HeaderText = "BEDEHKAR_PLUS_BESTANKAR_ABS";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "BEDEHKAR_PLUS_BESTANKAR_ABS";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn9.VisibleInColumnChooser = false;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "TS_DESCRIPTION";
            gridViewTextBoxColumn22.HeaderText = "TS_DESCRIPTION";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "TS_DESCRIPTION";
            gridViewTextBoxColumn22.ReadOnly = true;
            gridViewTextBoxColumn22.VisibleInColumnChooser = false;
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "DESCRIPTION_PLUS_PLUS";
            gridViewTextBoxColumn23.HeaderText = "DESCRIPTION_PLUS_PLUS";
            gridViewTextBoxColumn23.IsAutoGenerated = true;
            gridViewTextBoxColumn23.IsVisible = false;
            gridViewTextBoxColumn23.Name = "DESCRIPTION_PLUS_PLUS";
            gridViewTextBoxColumn23.ReadOnly = true;
            gridViewTextBoxColumn23.VisibleInColumnChooser = false;
            gridViewTextBoxColumn24.DataType = typeof(BELNOREL.ChapyarBT.BUS.companyClass);
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "COMPANY";
            gridViewTextBoxColumn24.HeaderText = "COMPANY";
            gridViewTextBoxColumn24.IsAutoGenerated = true;
            gridViewTextBoxColumn24.IsVisible = false;
            gridViewTextBoxColumn24.Name = "COMPANY";
            gridViewTextBoxColumn24.VisibleInColumnChooser = false;
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "MANDE";
            gridViewDecimalColumn10.HeaderText = "MANDE";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "MANDE";
            gridViewDecimalColumn10.VisibleInColumnChooser = false;
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "MANDE_STRING";
            gridViewTextBoxColumn25.HeaderText = "MANDE_STRING";
            gridViewTextBoxColumn25.IsAutoGenerated = true;
            gridViewTextBoxColumn25.IsVisible = false;
            gridViewTextBoxColumn25.Name = "MANDE_STRING";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "NOT_CONSIDER";
            gridViewCheckBoxColumn1.HeaderText = "NOT_CONSIDER";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "NOT_CONSIDER";
            gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn3.EnableExpressionEditor = false;
            gridViewCommandColumn3.HeaderText = "حذف";
            gridViewCommandColumn3.Name = "delete";
            this.dgvTransactions.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewCommandColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn7,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewCommandColumn2,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewComboBoxColumn1,
            gridViewComboBoxColumn2,
            gridViewTextBoxColumn17,
            gridViewDecimalColumn7,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewComboBoxColumn3,
            gridViewTextBoxColumn21,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewTextBoxColumn22,
            gridViewTextBoxColumn23,
            gridViewTextBoxColumn24,
            gridViewDecimalColumn10,
            gridViewTextBoxColumn25,
            gridViewCheckBoxColumn1,
            gridViewCommandColumn3});
            this.dgvTransactions.MasterTemplate.DataSource = this.transactionSanadlistClassBindingSource;
            this.enumBinder1.Target = gridViewComboBoxColumn3;
            this.dgvTransactions.MasterTemplate.EnableGrouping = false;
            this.dgvTransactions.MasterTemplate.EnableSorting = false;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "ID";
            this.dgvTransactions.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:N0}";
            gridViewSummaryItem1.Name = "BEDEHKAR";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:N0}";
            gridViewSummaryItem2.Name = "BESTANKAR";
            this.dgvTransactions.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1,
                gridViewSummaryItem2}));
            this.dgvTransactions.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvTransactions.Name = "dgvTransactions";
            this.dgvTransactions.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.dgvTransactions.RedTheDeleteOne = false;
            this.dgvTransactions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvTransactions.RowColoringColumnName = "color";
            this.dgvTransactions.ShowChooseColumn = false;
            this.dgvTransactions.ShowDeleteColumnCommand = false;
            this.dgvTransactions.ShowGroupPanel = false;
            this.dgvTransactions.Size = new System.Drawing.Size(895, 289);
            this.dgvTransactions.TabIndex = 2;
            this.dgvTransactions.TableName = null;
            this.dgvTransactions.Text = "radGridView1";
            this.dgvTransactions.ThreeStateChooseColumn = false;
            this.dgvTransactions.UniqueColumnName = "id";
            // 
            // lblWarning
            // 
            this.lblWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWarning.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblWarning, 3);
            this.lblWarning.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(3, 113);
            this.lblWarning.Margin = new System.Windows.Forms.Padding(3);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblWarning.Size = new System.Drawing.Size(895, 13);
            this.lblWarning.TabIndex = 1;
            this.lblWarning.Text = "در ویرایش اسناد حسابداری حتما دقت کافی را داشته باشید، هرگونه تداخل حسابی که به دلیل اشتباه ویرایشی پیش بیاید بر عهده خودتان است.";
            this.lblWarning.Visible = false;
            // 
            // gpxAccYear
            // 
            this.gpxAccYear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.gpxAccYear, 2);
            this.gpxAccYear.Controls.Add(this.ucAccYearInfo1);
            this.gpxAccYear.Location = new System.Drawing.Point(3, 3);
            this.gpxAccYear.Name = "gpxAccYear";
            this.gpxAccYear.Size = new System.Drawing.Size(434, 104);
            this.gpxAccYear.TabIndex = 10002;
            this.gpxAccYear.TabStop = false;
            this.gpxAccYear.Text = "اطلاعات سال مالی";
            this.gpxAccYear.Visible = false;
            // 
            // ucAccYearInfo1
            // 
            this.ucAccYearInfo1.AccYear = null;
            this.ucAccYearInfo1.AccYearName = "";
            this.ucAccYearInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccYearInfo1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucAccYearInfo1.FromDate = null;
            this.ucAccYearInfo1.Location = new System.Drawing.Point(3, 17);
            this.ucAccYearInfo1.Name = "ucAccYearInfo1";
            this.ucAccYearInfo1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAccYearInfo1.Size = new System.Drawing.Size(428, 84);
            this.ucAccYearInfo1.TabIndex = 0;
            this.ucAccYearInfo1.ToDate = null;
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.ColumnCount = 4;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.btnCopyToItems, 3, 2);
            this.myTableLayoutPanel1.Controls.Add(this.txtDescription, 1, 2);
            this.myTableLayoutPanel1.Controls.Add(this.lblSecondaryId, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.label13, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.fadpEntryDate, 1, 1);
            this.myTableLayoutPanel1.Controls.Add(this.nudSecondaryId, 1, 0);
            this.myTableLayoutPanel1.Controls.Add(this.txtEntryTime, 2, 1);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 3;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(449, 84);
            this.myTableLayoutPanel1.TabIndex = 14;
            // 
            // FrmTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 464);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "FrmTransaction";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سند دستی حسابداری";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.transactionSanadlistClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyToItems)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gpxTransactionDetails.ResumeLayout(false);
            this.gpxTransactionDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecondaryId)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveAllRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAttach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).EndInit();
            this.gpxAccYear.ResumeLayout(false);
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Bound to transactionSanadlistClassBindingSource; its layout is loaded in Load and saved
        /// in FormClosed.
        /// </summary>
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvTransactions;
        private System.Windows.Forms.GroupBox gpxTransactionDetails;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Uses the "00:00" mask; Load writes HHmm digits into it and submit reads the text back to
        /// build the entry time.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtEntryTime;
        private FarsiLibrary.Win.Controls.FADatePicker fadpEntryDate;
        /// <summary>
        /// The designer binds it to the line type only; Load replaces the DataSource with
        /// SanadItems, after which grid changes reach that list.
        /// </summary>
        private System.Windows.Forms.BindingSource transactionSanadlistClassBindingSource;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinderLineItemRefType;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinderLineItemFinance;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        /// <summary>
        /// Hidden in the designer and shown by Load for loaded, restored or copied sanads.
        /// </summary>
        private System.Windows.Forms.Label lblWarning;
        private Telerik.WinControls.UI.RadButton btnCopyToItems;
        /// <summary>
        /// Hidden in the designer; Load checks it from configuration, and submit opens the
        /// attachment dialog when it is checked.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox chxAttach;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.FlowLayoutPanel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox gpxAccYear;
        /// <summary>
        /// Receives the current year in the constructor for opening mode, and is saved and updated
        /// inside the submit transaction.
        /// </summary>
        private BELNOREL.UserControls.UCAccYearInfo ucAccYearInfo1;
        private Telerik.WinControls.UI.RadButton btnShowBalance;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private System.Windows.Forms.Label lblSecondaryId;
        /// <summary>
        /// Shows the secondary voucher number; its Maximum is raised in the constructor, and submit
        /// may replace its value when the number clashes.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSecondaryId;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnRemoveAllRows;
        /// <summary>
        /// When checked, a successful non-opening submit prints the saved sanad through btnPrint.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox chxPrintTransaction;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
    }
}
