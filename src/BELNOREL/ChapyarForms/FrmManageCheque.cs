/*
 * Lists cheques from a local accounting data set in a grid, lets the user search them, mark some
 * as chosen, and add new received or paid cheques through a separate cheque dialog. Three page
 * types (Ordinary, AddingPayOrReceiveCheque and SelectingCheque) decide which buttons show,
 * whether the grid is filled by search or from the passed-in Cheques list, and whether the choose
 * column is editable. SelectedCheques drives both the CHOOSED cells in the grid and the
 * OverallAmount total, and every search refill re-marks the grid from it. InitControls reads
 * PageType, IsOpening, IsDaryafti, Cheques and SelectedCheques, so these are set before it runs. A
 * lock flag disables the fifteen cheque operation controls and shows a warning balloon when the
 * mouse rests on one of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Runtime;
using System.Collections;

using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Utils = BELNOREL.ChapyarBT.Utils;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmManageCheque : RelatedUserControls.MyRadForm, IObserver<RelatedUserControls.SelectionDetails>
    {
        private readonly string _chequeSerial;
        private readonly IDisposable unsubscriber;

        private const string SelectedChequesGroupTitle = "چکهای انتخاب شده";
        private const string SelectedChequesPreparingTitle = "چکهای انتخاب شده - در حال اضافه شدن ... لطفا صبر کنید...";

        /// <summary>
        /// Set while a toggle-all-check operation runs, so Search skips re-syncing the toggle
        /// button in the middle of it.
        /// </summary>
        private bool _toggleCheckOperationRunning;
        /// <summary>
        /// When true, RejectChequeOperationIfLocked blocks operations and ApplyChequeOperationsLock
        /// disables the operation controls and turns on the hover warning.
        /// </summary>
        private bool chequeOperationsLocked;
        /// <summary>
        /// The operation control whose lock balloon is currently shown, or null; it lets MouseMove
        /// avoid reshowing the same balloon and lets Hide know what to clear.
        /// </summary>
        private Control _chequeOperationLockTooltipControl;
        private System.Windows.Forms.ToolTip _chequeOperationLockStyledToolTip;

        private RadSplitButton btnSplitOperationOnChecked;
        private RadMenuItem btnVosoolCheque;
        private RadMenuItem btnEnteghalBeSandoogh;
        private RadMenuItem btnKhabandanBeHesab;
        private RadMenuItem btnVosoolKhabideShode;
        private RadMenuItem btnBargashtyToPerson;
        private RadMenuItem btnBargashtyToSandoogh;
        private RadMenuItem btnBargashtKharjShodeBeSandoogh;
        private RadMenuItem btnBargashtPardakhty;
        private RadMenuItem btnEslahie;
        private RadButton btnAddDaryafti;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPrice;
        private RadButton btnToggleCheck;
        private RadProgressBar prgToggleCheck;
        private RadButton btnCancel;
        private RadButton btnSubmit;
        private RadButton btnEdit;
        private RadButton btnDelete;
        private RadButton btnAddPardakhti;
        private System.Windows.Forms.GroupBox gpxSearch;
        private RadCheckBox chxJustShowIsNotDelete;
        private BELNOREL.UserControls.ucSelectItem cmxStatus;
        private RadRadioButton rdbPardakht;
        private RadRadioButton rdbDaryaft;
        private RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblDaryaftPardakht;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private RelatedUserControls.MyRadGridView dgvData;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowLog;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder3;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private ChapyarBT.accountingDataSet accountingDataSet;
        private System.Windows.Forms.BindingSource chequeBindingSource;
        private ChapyarBT.accountingDataSetTableAdapters.chequeTableAdapter chequeTableAdapter;
        private RadButton btnPrint;
        private FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtChequeID;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private BELNOREL.UserControls.UCDatePicker udpToDate;
        private BELNOREL.UserControls.UCDatePicker udpFromDate;
        private RadCheckBox chxNotConsiderToDate;
        private RadCheckBox chxNotConsiderFromDate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnClearCheque;
        private RadButton btnMoveToCashDesk;
        private RadButton btnLayToAccount;
        private RadButton btnClearLayedCheque;
        private RadButton btnReturnToPerson;
        private RadButton btnReturnLaidCheque;
        private RadButton btnReturnSpentChequeToCashDesk;
        private RadButton btnReturnPayableCheque;
        private RadButton btnCorrectLastOperation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gpxSelectedCheque;
        private RelatedUserControls.MyRadGridView dgvSelectedCheques;
        private System.Windows.Forms.Panel panel4;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtChequeSerial;
        private System.Windows.Forms.Label label4;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private RadRadioButton rdbEntryDate;
        private RadRadioButton rdbChequeDate;


        /// <summary>
        /// Built on first access and then reused, so every hover warning goes through one ToolTip
        /// instance with the same title and warning icon.
        /// </summary>
        private System.Windows.Forms.ToolTip ChequeOperationLockStyledToolTip
        {
            get => _chequeOperationLockStyledToolTip ??
                   (_chequeOperationLockStyledToolTip = GetBallonToolTip(
                       "اختتامیه موقت",
                       ToolTipIcon.Warning));
        }

        /// <summary>
        /// The grid is subscribed after InitializeComponent has created it, and the IDisposable it
        /// returns is kept in unsubscriber; SelectedCheques is get-only, so this is the only place
        /// the list is created.
        /// </summary>
        public FrmManageCheque(bool isConcluded)
        {
            InitializeComponent();
            SubscribeEvents(true);
            IsConcluded = isConcluded;
            unsubscriber = dgvData.Subscribe(this);
            SelectedCheques = new BindingList<ChequeClass>();
        }

        /// <summary>
        /// Chains to the first constructor, so the grid subscription and the SelectedCheques list
        /// exist before the serial is stored.
        /// </summary>
        public FrmManageCheque(bool isConcluded, string chequeSerial) : this(isConcluded)
        {
            _chequeSerial = chequeSerial;
        }

        public int SelectedID { get; set; } = -1;

        public bool SelectMode { get; set; } = false;

        public int PardakhtiChequeBankID { get; set; } = -1;

        public ChapyarBT.Utils.financeType Finance { get; set; } = Utils.financeType.NotValid;


        public List<ChequeClass> Cheques { get; set; } = new List<ChequeClass>();

        public ManageChequePageTypeEnum PageType { get; set; } = ManageChequePageTypeEnum.Ordinary;

        public bool HazineDaramad { get; set; } = false;

        /// <summary>
        /// -1 means no cash desk was given; AddChequeToGridWithButton then falls back to the user's
        /// default cash desk for received cheques.
        /// </summary>
        public int CashID { get; set; } = -1;
        public int PersonID { get; set; } = -1;
        public string SarfaslCode { get; set; } = "";

        public bool IsDaryafti { get; set; } = false;
        private bool _askQuestion = true;
        public bool IsOpening { get; set; } = false;
        public bool MidYear { get; set; } = false;

        private readonly ChequeStatusManager _csm = new ChequeStatusManager();
        private List<ChequeStatusManager> _csms = new List<ChequeStatusManager>();

        public BindingList<ChequeClass> SelectedCheques { get; }

        public decimal OverallAmount { get; set; }

        public bool IsConcluded { get; set; }

        /// <summary>
        /// متد مقدار دهی کنترل های صفحه
        /// </summary>
        void InitControls()
        {
            // The choose column is made editable here; the AddingPayOrReceiveCheque branch below
            // sets it back to read-only.
            var chKState = dgvData.Columns[dgvData.ChooseColumnName]; chKState.ReadOnly = false;
            // The choose column and the toggle button appear only outside opening mode and only on
            // Ordinary or SelectingCheque pages.
            var showChooseColumn = !IsOpening && (PageType == ManageChequePageTypeEnum.SelectingCheque || PageType == ManageChequePageTypeEnum.Ordinary);
            chKState.IsVisible = chKState.VisibleInColumnChooser = btnToggleCheck.Visible = showChooseColumn;
            if (showChooseColumn) dgvData.EnableSelectionRowsOnCellClick();


            // The default search range is the whole month that contains the approximate server
            // time, so the first Search below shows only that month's cheques.
            var now = dataBaseUtils.GetInstance().ApproximateServerDateTime;
            udpFromDate.SelectedDate = toolsSpace.tools.GetStartOfMonth(now);
            udpToDate.SelectedDate = toolsSpace.tools.GetEndOfMonth(now);

            // Only these two page types fill the grid from the database; AddingPayOrReceiveCheque
            // fills it from Cheques further down instead.
            if (PageType == ManageChequePageTypeEnum.Ordinary || PageType == ManageChequePageTypeEnum.SelectingCheque) Search();

            btnCancel.Visible = btnSubmit.Visible = (IsOpening && PageType == ManageChequePageTypeEnum.Ordinary) ||
                                      PageType == ManageChequePageTypeEnum.AddingPayOrReceiveCheque || PageType == ManageChequePageTypeEnum.SelectingCheque;

            if (PageType == ManageChequePageTypeEnum.Ordinary)
            {
                // On an Ordinary page, _askQuestion follows IsOpening; the other two page types
                // set it to true.
                _askQuestion = IsOpening;

                if (IsOpening) btnAddPardakhti.Enabled = btnAddDaryafti.Enabled = true;
            }

            if (PageType == ManageChequePageTypeEnum.AddingPayOrReceiveCheque)
            {
                // Dropping the primary key and the uniqueness of id lets AddToGrid add rows whose
                // ids repeat, which would otherwise raise a constraint error when the row is
                // added.
                accountingDataSet.cheque.PrimaryKey = null;
                accountingDataSet.cheque.idColumn.Unique = false;
                _askQuestion = true;
                chKState.ReadOnly = true;
                if (IsDaryafti)
                {
                    btnAddDaryafti.Enabled = true;
                    btnAddPardakhti.Enabled = false;
                }
                else
                {
                    btnAddDaryafti.Enabled = false;
                    btnAddPardakhti.Enabled = true;
                }

                btnDelete.Enabled = btnEdit.Enabled = true;
                btnSplitOperationOnChecked.Enabled = btnToggleCheck.Enabled = false;
                if (Cheques.Count > 0)
                {
                    foreach (ChequeClass v in Cheques)
                    {
                        AddToGrid(v);
                    }
                }

                // The search box is disabled here, so the grid keeps exactly the cheques passed in
                // and those added through the dialog.
                gpxSearch.Enabled = false;
            }

            if (PageType == ManageChequePageTypeEnum.SelectingCheque)
            {
                _askQuestion = true;
                btnSplitOperationOnChecked.Enabled = btnAddDaryafti.Enabled = btnAddPardakhti.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                rdbPardakht.Enabled = false;
                if (SelectedCheques.Count > 0)
                {
                    // Cheques handed in as already selected get their CHOOSED cells ticked and the
                    // total shown as soon as the page opens.
                    UpdateGridViewBySelectedCheque();
                }
            }

            

            // These two calls run last, so the lock can override any Enabled state set above. The
            // visibility rules also run after the Enabled settings.
            ApplyChequeAddButtonsVisibility();
            ApplyChequeOperationsLock();
        }

        /// <summary>
        /// Only one add button is visible in AddingPayOrReceiveCheque mode (received or paid, by
        /// IsDaryafti), both are visible for an opening Ordinary page, and neither is visible
        /// otherwise.
        /// </summary>
        private void ApplyChequeAddButtonsVisibility()
        {
            if (PageType == ManageChequePageTypeEnum.AddingPayOrReceiveCheque)
            {
                btnAddDaryafti.Visible = IsDaryafti;
                btnAddPardakhti.Visible = !IsDaryafti;
            }
            else if (PageType == ManageChequePageTypeEnum.Ordinary && IsOpening)
            {
                btnAddDaryafti.Visible = true;
                btnAddPardakhti.Visible = true;
            }
            else
            {
                btnAddDaryafti.Visible = false;
                btnAddPardakhti.Visible = false;
            }
        }

        /// <summary>
        /// Returns true after showing the fiscal-year-closed message when operations are locked;
        /// callers return at once on true, as AddChequeToGridWithButton does.
        /// </summary>
        private bool RejectChequeOperationIfLocked()
        {
            if (!chequeOperationsLocked) return false;

            toolsSpace.tools.showMessageBox("خطا",
                    "سال مالی فعلی به صورت موقت بسته شده است. عملیات چک فقط در سال مالی جدید مجاز است.");
            return true;
        }

        /// <summary>
        /// Disables the same fifteen controls that EnumerateChequeOperationControls yields and then
        /// wires the hover warning; with no lock it changes nothing.
        /// </summary>
        private void ApplyChequeOperationsLock()
        {
            if (!chequeOperationsLocked) return;

            btnAddDaryafti.Enabled = false;
            btnAddPardakhti.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnSubmit.Enabled = false;
            btnSplitOperationOnChecked.Enabled = false;
            btnClearCheque.Enabled = false;
            btnMoveToCashDesk.Enabled = false;
            btnLayToAccount.Enabled = false;
            btnClearLayedCheque.Enabled = false;
            btnReturnToPerson.Enabled = false;
            btnReturnLaidCheque.Enabled = false;
            btnReturnSpentChequeToCashDesk.Enabled = false;
            btnReturnPayableCheque.Enabled = false;
            btnCorrectLastOperation.Enabled = false;
            ApplyChequeOperationLockToolTips();
        }

        /// <summary>
        /// The set of controls that count as cheque operations for the hover warning; it must stay
        /// in step with the controls disabled in ApplyChequeOperationsLock.
        /// </summary>
        private IEnumerable<Control> EnumerateChequeOperationControls()
        {
            yield return btnAddDaryafti;
            yield return btnSplitOperationOnChecked;
            yield return btnEdit;
            yield return btnDelete;
            yield return btnAddPardakhti;
            yield return btnSubmit;
            yield return btnClearCheque;
            yield return btnMoveToCashDesk;
            yield return btnLayToAccount;
            yield return btnClearLayedCheque;
            yield return btnReturnToPerson;
            yield return btnReturnLaidCheque;
            yield return btnReturnSpentChequeToCashDesk;
            yield return btnReturnPayableCheque;
            yield return btnCorrectLastOperation;
        }

        /// <summary>
        /// Membership is tested by reference against the enumerated controls; a null control is
        /// never an operation control.
        /// </summary>
        private bool IsChequeOperationControl(Control control)
        {
            if (control == null) return false;

            foreach (var opControl in EnumerateChequeOperationControls())
            {
                if (ReferenceEquals(opControl, control)) return true;
            }

            return false;
        }

        private void ApplyChequeOperationLockToolTips()
        {
            if (!chequeOperationsLocked) return;

            WireChequeOperationLockToolTipHosts(true);
        }

        /// <summary>
        /// Disabled controls do not raise mouse events in WinForms, so the warning is driven from
        /// the panels that host the buttons; unwiring also hides any balloon still on screen.
        /// </summary>
        private void WireChequeOperationLockToolTipHosts(bool wire)
        {
            WireHostToolTipEvents(flowLayoutPanel1, wire);
            WireHostToolTipEvents(panel2, wire);
            WireHostToolTipEvents(panel3, wire);
            if (!wire) HideChequeOperationLockToolTip();
        }

        private void WireHostToolTipEvents(Control host, bool wire)
        {
            // Handlers are always removed first, so wiring twice never attaches them twice, and
            // removing a handler that was never attached does nothing.
            host.MouseMove -= ChequeOperationHost_MouseMove;
            host.MouseLeave -= ChequeOperationHost_MouseLeave;
            if (wire)
            {
                host.MouseMove += ChequeOperationHost_MouseMove;
                host.MouseLeave += ChequeOperationHost_MouseLeave;
            }
        }

        /// <summary>
        /// Shows the lock balloon only when the pointer is over a disabled operation control; an
        /// enabled control or empty space hides it instead.
        /// </summary>
        private void ChequeOperationHost_MouseMove(object sender, MouseEventArgs e)
        {
            if (!chequeOperationsLocked) return;

            Control host = (Control)sender;
            // The cursor position is turned into the host's client coordinates before the hit
            // test, so the same handler serves all three hosts.
            Control control = GetChequeOperationControlAtPoint(host, host.PointToClient(Cursor.Position));
            if (control == null || control.Enabled)
            {
                HideChequeOperationLockToolTip();
                return;
            }

            // While the pointer stays on the same control, each move returns here, so the balloon
            // is shown once rather than on every MouseMove.
            if (ReferenceEquals(_chequeOperationLockTooltipControl, control)) return;

            HideChequeOperationLockToolTip();
            _chequeOperationLockTooltipControl = control;
            // The balloon is anchored at the control's bottom-left corner, at offset (0,
            // control.Height), so it appears just below the button.
            ShowBalloonToolTipAt(
                ChequeOperationLockStyledToolTip,
                control,
                "سال مالی فعلی به صورت موقت بسته شده است. عملیات چک فقط در سال مالی جدید مجاز است.",
                new Point(0, control.Height),
                15000,
                12,
                16);
        }

        private void ChequeOperationHost_MouseLeave(object sender, EventArgs e)
        {
            HideChequeOperationLockToolTip();
        }

        /// <summary>
        /// GetChildAtPoint looks only at the host's direct children, so a control is found only
        /// when it sits directly inside the host that raised the event.
        /// </summary>
        private Control GetChequeOperationControlAtPoint(Control host, Point clientPoint)
        {
            Control child = host.GetChildAtPoint(clientPoint);
            return IsChequeOperationControl(child) ? child : null;
        }

        /// <summary>
        /// With no control recorded this returns at once, so repeated calls from MouseMove and
        /// MouseLeave do nothing extra.
        /// </summary>
        private void HideChequeOperationLockToolTip()
        {
            if (_chequeOperationLockTooltipControl == null) return;

            ChequeOperationLockStyledToolTip.Hide(_chequeOperationLockTooltipControl);
            // The tooltip text is cleared as well as hidden, so a plain hover on that control does
            // not show the lock text again.
            ChequeOperationLockStyledToolTip.SetToolTip(_chequeOperationLockTooltipControl, string.Empty);
            _chequeOperationLockTooltipControl = null;
        }

        /// <summary>
        ///  جست و جو
        /// </summary>
        void Search()
        {
            // In mid-year mode the grid is never filled from the database by search.
            if (MidYear) return;

            // An empty filter means all statuses. One status is passed straight to the query. Two
            // or more are fetched as all statuses and trimmed locally: for statuses {2, 5} the
            // query gets -1 with the all-statuses flag set, and FilterChequesByStatuses then drops
            // every row whose status is neither 2 nor 5.
            List<int> statusFilter = GetEffectiveStatusFilter();
            bool isAllStatuses = statusFilter.Count == 0;
            int singleStatusForQuery = statusFilter.Count == 1 ? statusFilter[0] : -1;
            bool shouldPostFilter = statusFilter.Count > 1;

            // A positive cheque id takes this branch, which searches only by id, the received/paid
            // choice and the deleted flag, and ignores text, dates, status and serial.
            if (txtChequeID.getNumber() > 0)
            {
                chequeTableAdapter.FillBySearchID_new(accountingDataSet.cheque, rdbDaryaft.IsChecked,
                    !chxJustShowIsNotDelete.Checked,
                    !chxJustShowIsNotDelete.Checked,
                    txtChequeID.Text);
            }
            else
            {
                // Each date bound is passed twice, each time with its own ignore flag built from
                // the date-type radio buttons and the matching not-consider box. An empty search
                // text or a blank or "0" cheque id turns that filter off.
                chequeTableAdapter.FillBy_sp_fillCheque_search(accountingDataSet.cheque,
                    rdbDaryaft.IsChecked,
                    IsOpening,
                    !chxJustShowIsNotDelete.Checked,
                    !chxJustShowIsNotDelete.Checked,
                    isAllStatuses ? -1 : singleStatusForQuery,
                    isAllStatuses || shouldPostFilter,
                    toolsSpace.tools.replaceACharWithPercent(txtSearch.Text, true),
                    txtSearch.Text == "",
                    udpFromDate.SelectedDate,
                    rdbEntryDate.IsChecked || chxNotConsiderFromDate.Checked,
                    udpToDate.SelectedDate,
                    rdbEntryDate.IsChecked || chxNotConsiderToDate.Checked,
                    udpFromDate.SelectedDate,
                    rdbChequeDate.IsChecked || chxNotConsiderFromDate.Checked,
                    udpToDate.SelectedDate,
                    rdbChequeDate.IsChecked || chxNotConsiderToDate.Checked,
                    toolsSpace.tools.replaceACharWithPercent(txtChequeID.Text, true),
                    string.IsNullOrWhiteSpace(txtChequeID.Text) || txtChequeID.Text == "0",
                    IsOpening,
                    !IsOpening,
                    txtChequeSerial.Text,
                    (int)PageType);
            }

            // Runs only when two or more statuses were chosen, since only then did the query
            // return every status.
            if (shouldPostFilter) FilterChequesByStatuses(statusFilter);

            // The cash desk column is shown only when received cheques are listed.
            var cashGridViewColumnDropDown =
                dgvData.Columns["cashID"] as RelatedUserControls.CashGridViewColumnDropDown;
            cashGridViewColumnDropDown.IsVisible = cashGridViewColumnDropDown.VisibleInColumnChooser =
                rdbDaryaft.IsChecked;

            // The refilled rows are re-marked from SelectedCheques, so chosen cheques stay ticked
            // across searches.
            UpdateGridViewBySelectedCheque();
            if (!_toggleCheckOperationRunning && btnToggleCheck.Visible) SyncToggleCheckButtonToGridState();
        }

        /// <summary>
        /// Drops -1 entries and duplicates; for example [-1, 3, 3] becomes [3], which Search then
        /// treats as a single-status query.
        /// </summary>
        private List<int> GetEffectiveStatusFilter()
        {
            return cmxStatus.SelectedInts.Where(s => s != -1).Distinct().ToList();
        }

        private void FilterChequesByStatuses(IEnumerable<int> statuses)
        {
            var allowed = new HashSet<int>(statuses);
            // The rows are copied with ToList first, so deleting rows does not disturb the loop.
            foreach (var row in accountingDataSet.cheque.ToList())
            {
                if (!allowed.Contains(row.status)) row.Delete();
            }

            // AcceptChanges removes the rows marked deleted from the table, so they leave the grid
            // and are not kept as pending deletions.
            accountingDataSet.cheque.AcceptChanges();
        }

        /// <summary>
        /// With no selected cheques this does nothing, so the total field is not reset here.
        /// BeginUpdate and EndUpdate batch the cell changes into one grid refresh.
        /// </summary>
        private void UpdateGridViewBySelectedCheque()
        {
            if (SelectedCheques.Any())
            {
                dgvData.BeginUpdate();
                foreach (ChequeClass cheque in SelectedCheques)
                {
                    Change_CHOOSED_State(cheque.ID, true);
                }

                dgvData.EndUpdate();
                UpdateTotalPrice();
            }
        }

        /// <summary>
        /// Finds the first grid row whose id cell equals id, skipping null and DBNull cells; if no
        /// row matches, nothing changes.
        /// </summary>
        private void Change_CHOOSED_State(int id, bool value)
        {
            GridViewRowInfo row = ((RadGridView)dgvData).Rows.FirstOrDefault(r =>
            {
                object idCellValue = r.Cells["id"].Value;
                return idCellValue != null && idCellValue != DBNull.Value && Convert.ToInt32(idCellValue) == id;
            });
            if (row == null) return;

            row.Cells["CHOOSED"].Value = value;
        }

        /// <summary>
        /// Sums PRICE over SelectedCheques; for example 1,000,000 and 250,000 give 1250000 in
        /// OverallAmount and in the text box.
        /// </summary>
        private void UpdateTotalPrice()
        {
            OverallAmount = SelectedCheques.Any()
                ? SelectedCheques.Sum(cheque => cheque.PRICE)
                : Decimal.Zero;

            txtOverallPrice.Text = OverallAmount.ToString();
        }

        /// <summary>
        /// به روزرسانی سطر    
        /// </summary>
        /// <param name="id"></param>
        void UpdateRow(int id)
        {
            try
            {
                ChequeClass cheque = new ChequeClass();
                cheque.select(id, true, false);

                accountingDataSet.chequeRow row =
                    (accountingDataSet.chequeRow)
                    ((DataRowView)chequeBindingSource[chequeBindingSource.Find("id", id)]).Row;

                cheque.initRowByClass(row, cheque);
            }
            catch (Exception ex)
            {
                ExceptionManager.ErrorManager.writeError(ex);
            }
        }

        /// <summary>
        /// Writes the cheque into the binding source's current row, so a current row must exist;
        /// with none, the cast yields null and the call fails.
        /// </summary>
        void UpdateRow(ChequeClass cc)
        {
            accountingDataSet.chequeRow row = ((chequeBindingSource.Current as DataRowView).Row as accountingDataSet.chequeRow);
            cc.initRowByClass(row, cc);
        }

        /// <summary>
        /// Arguments go to the typed AddchequeRow in the table's column order, so they must follow
        /// that order exactly. LAID_TO_ACCOUNT must not be null, and the status name is looked up
        /// through _csm with _csms.
        /// </summary>
        void AddToGrid(ChequeClass cc)
        {
            accountingDataSet.chequeRow row = accountingDataSet.cheque.AddchequeRow(cc.ID, cc.SERIAL, cc.ENTRY_DATE, cc.CHEQUE_DATE,
                                                                cc.PERSON_ID, cc.IS_DARYAFTI, cc.PRICE, cc.ACCOUNT_ID,
                                                                cc.BANK_ID, cc.BANK_ACCOUNT_NO, cc.BANK_BRANCH, cc.IS_DELETE,
                                                                (int)cc.STATUS, cc.DESCRIPTION, cc.CASH_ID,
                                                                cc.LAID_TO_ACCOUNT_ID, cc.KHARJ_ID, cc.LAST_LOG_ID,
                                                                cc.ACC_YEAR_ID, cc.USER_ID, cc.POSHT_NOMRE, cc.PERSON_NAME,
                                                                cc.CHEQUE_NAME, cc.DARYAFT_OR_PARDAKHTY, cc.BANK_NAME,
                                                                cc.CASH_NAME, cc.KHARJ_NAME, cc.USER_NAME,
                                                                cc.LAID_TO_ACCOUNT.BANK_NAME_PLUS_ACCOUNT_NO,
                                                                _csm.getName(cc.STATUS, _csms), (int)cc.KHARJ_REF,
                                                                cc.KHARJ_NAME, cc.ENTRY_SARFASL_CODE, cc.CHEQUE_SET_ID,
                                                                (int)cc.FINANCE, cc.CHEQUE_BAND_ID, cc.IS_OPENING, cc.OPENING_MID_YEAR, cc.SAYAD_ID);
        }



        /// <summary>
        /// اضافه کردن چک به جدول
        /// </summary>
        /// <param name="isDaryaftani">دریافتی بودن چک</param>
        void AddChequeToGridWithButton(bool isDaryaftani)
        {
            // Stops here, with a message, when cheque operations are locked.
            if (RejectChequeOperationIfLocked()) return;

            usersClass user = new usersClass();
            user.select(mainDataBase.GlobalUserID, false, false);
            cashClass cc = new cashClass();
            // The current user's default cash desk is loaded; for a received cheque with no valid
            // desk the user is asked, and answering No cancels before the dialog opens.
            bool cashIsValid = cc.select(user.DEFAULT_SANDOOGH, false);
            if (isDaryaftani && !cashIsValid)
            {
                var result = toolsSpace.tools.showMessageBox("سوال", "توجه داشته باشید که صندوق پیش فرض برای این کاربر مشخص نشده است. در این صورت چک ثبت شده بدون صندوق خواهد بود و باید پس از ثبت چک نسبت به تعیین صندوق آن اقدام نمایید. آیا با این حال باز هم مایل به ادامه روند ثبت چک دریافتی هستید؟");
                if (result == DialogResult.No) return;
            }


            using (FrmCheque frm = new FrmCheque())
            {
                frm.IsDaryafti = isDaryaftani;
                frm.PersonID = PersonID;
                // Precedence makes this (CashID == -1 & isDaryaftani) ? default : CashID; for
                // example with CashID -1, a received cheque gets the user's default desk and a
                // paid one keeps -1.
                frm.CashID = CashID == -1 & isDaryaftani ? user.DEFAULT_SANDOOGH : CashID;
                frm.SarfaslCode = SarfaslCode;
                frm.HazineDaramad = HazineDaramad;
                // The dialog is told how many rows the grid currently holds.
                frm.NumberOfTempCheque = chequeBindingSource.Count;
                frm.PardakhtiChequeBankID = PardakhtiChequeBankID;
                frm.Finance = Finance;
                frm.IsOpening = IsOpening;

                if (PageType == ManageChequePageTypeEnum.AddingPayOrReceiveCheque)
                {
                    // Only on the adding page does the dialog get the cheques already in the grid.
                    frm.PardakhtiCheques = GetCheques();
                }

                frm.ShowDialog();

                if (frm.Submitted)
                {
                    ChequeClass chequeBUS = frm.Cheque;
                    chequeBUS.PERSON.select(chequeBUS.PERSON_ID, false, false);
                    // An unsaved cheque with a negative id gets -(rows + 1); with 3 rows it
                    // becomes -4, which sets it apart from the rows already listed.
                    if (chequeBUS.ID < 0) chequeBUS.ID = -1 * (dgvData.Rows.Count + 1);
                    AddToGrid(chequeBUS);

                    // On the adding page a newly added cheque is ticked at once, because its
                    // choose column is read-only there.
                    if (PageType == ManageChequePageTypeEnum.AddingPayOrReceiveCheque)
                        Change_CHOOSED_State(chequeBUS.ID, true);
                }

                // Runs whether or not the dialog was submitted, and totals SelectedCheques rather
                // than the grid rows.
                UpdateTotalPrice();
            }
        }
    }
}
