/*
 * Shows one account's transactions in a Telerik grid, with receipt and payment filters,
 * settlement-row highlighting and a running balance recalculated after the grid is filtered. All
 * three constructors run the first one, which builds the controls, wires every handler through
 * SubscribeEvents(true) and records the page type and reference id; the other two add a date range
 * or an order filter. On the account-review page type, picking a person loads that person's
 * settlement dates and queues a delayed auto-search that clicks the search button. Changing the
 * grid's filters queues a delayed updateMande call. Both delays share the one DebounceDispatcher
 * made in the first constructor. The settlementDates list is shared by the person handler,
 * SetLastSettlemet and the row formatter.
 */
#region Using Directives
using BELNOREL.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using BELNOREL.UserControls.InheritedControls;
using FarsiLibrary.Utils;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using WelsaNex.Business;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ReportLib;
using BELNOREL.UserControls;
using toolsSpace;
using chapYarDataSetTableAdapters = BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using orderDataSetTableAdapters = BELNOREL.ChapyarBT.orderDataSetTableAdapters;
using accountingDataSetTableAdapters = BELNOREL.ChapyarBT.accountingDataSetTableAdapters;
using BusinessObject = WelsaNex.Business.BusinessObject;
#endregion
namespace BELNOREL.ChapyarForms
{
    public partial class frmAccountReport : RelatedUserControls.MyRadForm
    {
        #region Properties
        public string InitialSarfaslCode { get; set; }
        public bool? InitialAllTransactions { get; set; }
        #endregion

        #region Fields
        //=========================================================================================
        // ثابت
        IEnumerable<transactionSanadClass> settlementDates;
        /// <summary>
        /// Only the order-filter constructor assigns these two, so in every other case they keep
        /// false and 0.
        /// </summary>
        readonly bool _filterByOrder;
        readonly int _orderId;
        /// <summary>
        /// Defaults to -1 through the optional parameter of the first constructor.
        /// </summary>
        readonly int refId;
        /// <summary>
        /// Stay null unless the date-range constructor supplied a range.
        /// </summary>
        System.DateTime? fromDate = null;
        System.DateTime? toDate = null;
        /// <summary>
        /// Every constructor overwrites this with its pageType argument. Several handlers compare
        /// against the account-review value and skip their work for any other value.
        /// </summary>
        AccountReportPageType pageType = AccountReportPageType.رسیدگی_به_حساب;
        bool isConcluded;
        /// <summary>
        /// Holds the confirmation prompt as a delegate. By default it forwards both strings
        /// unchanged to tools.showMessageBox and returns that call's DialogResult.
        /// </summary>
        Func<string, string, DialogResult> confirmDelete = (t, i) => tools.showMessageBox(t, i);
        /// <summary>
        /// Shared by the person auto-search (350 ms) and the balance update after filtering (300
        /// ms).
        /// </summary>
        readonly DebounceDispatcher debounce;
        
        //=========================================================================================
        // متغیر 
        bool _showMandeRecalculatedToastAfterFilter;
        List<string> _phrases = new List<string>();
        private decimal mande = 0;
        bool changeOK = true;
        string sarfaslCode = "";
        /// <summary>
        /// Starts as the text of the enum member's name. Together with sarfaslCode it is passed to
        /// updateMande on every filter-driven recalculation.
        /// </summary>
        string columnName = transactionSanad_listEnum.مانده.ToString();

        // جلوگیری از جستجوی پشت‌سرهم برای یک شخص در «حساب ردیفی».
        private int _lastAutoSearchedPersonId = -1;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gpxSearch;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCMS;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private chapYarDataSet chapYarDataSet;
        private farsiTextBox txtSarfaslCode;
        private System.Windows.Forms.BindingSource cashBindingSource;
        private chapYarDataSetTableAdapters.cashTableAdapter cashTableAdapter;
        private System.Windows.Forms.BindingSource bankAccountsBindingSource;
        private chapYarDataSetTableAdapters.bankAccountsTableAdapter bankAccountsTableAdapter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private farsiTextBox txtOverallBedehkari;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblTashkhis;
        private farsiTextBox txtOverallBestankari;
        private farsiTextBox txtOverallAmount;
        private System.Windows.Forms.GroupBox gpxFooter;
        private farsiTextBox txtOverallAmountOnDoneOrder;
        private System.Windows.Forms.Label lblTashkhisOnDoneOrder;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadCheckBox chxAsnadDaryaftaniNazdSandoogh;
        private Telerik.WinControls.UI.RadCheckBox chxAsnadPardakhtani;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage pgDetails;
        private Telerik.WinControls.UI.RadPageViewPage pgStatistics;
        private MyRadGridView dgvDataDetails;
        private System.Windows.Forms.BindingSource orderItemsClassBindingSource;
        private Telerik.WinControls.UI.RadCheckBox chxNotShowEslahat;
        private Telerik.WinControls.UI.RadButton btnShowChooser;
        private System.Windows.Forms.GroupBox gpxThisMonthSums;
        private farsiTextBox txtOverallAmountOnDoneOrder_thisMonth;
        private System.Windows.Forms.Label lblTashkhisOnDoneOrder_thisMonth;
        private System.Windows.Forms.Label label9;
        private farsiTextBox txtOverallAmount_thisMonth;
        private farsiTextBox txtOverallBestankari_thisMonth;
        private System.Windows.Forms.Label lblTashkhis_thisMonth;
        private System.Windows.Forms.Label label11;
        private farsiTextBox txtOverallBedehkari_thisMonth;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.BindingSource personBindingSource;
        private orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter personTableAdapter;
        private System.Windows.Forms.BindingSource companyBindingSource;
        private orderDataSetTableAdapters.companyTableAdapter companyTableAdapter;
        private System.Windows.Forms.BindingSource sarfaslBindingSource;
        private chapYarDataSetTableAdapters.sarfaslTableAdapter sarfaslTableAdapter;
        private Telerik.WinControls.UI.RadCheckBox chxNotShowDiscounts;
        private Telerik.WinControls.UI.RadCheckBox chxNotShowRounds;
        private Telerik.WinControls.UI.RadCheckBox chxPrintUserDescription;
        private System.Windows.Forms.Timer timer1;
        private Telerik.WinControls.UI.RadSplitButton btnSpecialPrints;
        private Telerik.WinControls.UI.RadMenuItem btnAdvancedPrint_noe1;
        private System.Windows.Forms.BindingSource dtAccountReportNoe1BindingSource;
        private accountingDataSet accountingDataSet;
        private accountingDataSetTableAdapters.AccountReportNoe1TableAdapter accountReportNoe1TableAdapter;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private Telerik.WinControls.UI.RadSplitButton btnOperations;
        private Telerik.WinControls.UI.RadMenuItem btnDaryaft;
        private Telerik.WinControls.UI.RadMenuItem btnPardakht;
        /// <summary>
        /// Every grid handler in this file works on this grid. Its FilterDescriptors drive both the
        /// receipt/payment filter and the balance recalculation.
        /// </summary>
        private MyRadGridView newDgvTransaction;
        private System.Windows.Forms.BindingSource selecttransactionSanadlistBindingSource;
        private accountingDataSetTableAdapters.select_transactionSanad_listTableAdapter select_transactionSanad_listTableAdapter;
        private btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadCheckBox chxSelectMandeBefore;
        private Telerik.WinControls.UI.RadDropDownList cmxPersonHeadings;
        private UCDatePicker fadpUntilDate;
        private UCDatePicker fadpFromDate;
        private MyTableLayoutPanel myTableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel headingsContainer;
        private MyTableLayoutPanel myTableLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MyTableLayoutPanel myTableLayoutPanel3;
        private MyTableLayoutPanel myTableLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private MyRadRadioButton chxAllTransaction;
        private MyRadRadioButton specificDate;
        private MyRadRadioButton sinceLastSettle;
        private Telerik.WinControls.UI.RadCheckBox chxMarkSettleRows;
        private System.Windows.Forms.FlowLayoutPanel headingSelectorsContainer;
        private System.Windows.Forms.ComboBox cmxCashOrBankAccount;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxCompany;
        private Telerik.WinControls.UI.RadDropDownList cmxSarfaslName;
        /// <summary>
        /// Its SelectedValue is the person id. A value of -1 is treated as no person and clears the
        /// account code box.
        /// </summary>
        private PersonSelectorComboBox cmxPerson;
        private System.Windows.Forms.Label lblSarfaslCode;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private MyRadCheckBox chxJustReceipts;
        private MyRadCheckBox chxJustPaids;
        #endregion

        #region Constructors
        
        /// <summary>
        /// InitializeComponent must run before SubscribeEvents, because the handlers attach to the
        /// controls it creates. settlementDates starts as an empty list, so SetLastSettlemet and
        /// the row formatter can call Any() on it before any person is chosen.
        /// </summary>
        public frmAccountReport(string formName, bool isConcluded, AccountReportPageType pageType, int refId = -1)//فراخوانی از بایگانی
        {
            InitializeComponent();
            SubscribeEvents(true);
            this.isConcluded = isConcluded;
            this.pageType = pageType;
            this.refId = refId;
            this.Name = formName;
            debounce = new DebounceDispatcher();
            settlementDates = new List<transactionSanadClass>();

        }

        /// <summary>
        /// Runs the first constructor, then stores the range. fromDate and toDate stay null for the
        /// other two constructors.
        /// </summary>
        public frmAccountReport(string formName, bool isConcluded, AccountReportPageType pageType, int refId, DateTime fromDate,DateTime toDate)//فراخوانی از سود و زیان(صورت عملکرد)
            : this(formName, isConcluded, pageType, refId)
        {
            this.fromDate = fromDate;
            this.toDate = toDate;
        }

        /// <summary>
        /// Runs the first constructor, then sets the two readonly order fields. This is allowed
        /// here only because it is a constructor.
        /// </summary>
        public frmAccountReport(string formName, bool isConcluded, AccountReportPageType pageType, int refId, bool filterByOrder, int orderId)//فراخوانی از مالی (موجودی سفارش)
            : this(formName, isConcluded, pageType, refId)
        {
            _filterByOrder = filterByOrder;
            _orderId = orderId;
        }

        //******************************************************************************************
        void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                //------------------------
                this.timer1.Tick += timer1_Tick;
                this.newDgvTransaction.ToolTipTextNeeded += newDgvTransaction_ToolTipTextNeeded;
                // Both RowFormatting handlers run for every formatted row, in the order they were
                // added. MarkSettlementRows therefore runs after SetRowColor and can overwrite its
                // back color on settlement rows.
                this.newDgvTransaction.RowFormatting += this.newDgvTransaction_SetRowColor;
                this.newDgvTransaction.RowFormatting += this.NewDgvTransaction_MarkSettlementRows;
                this.newDgvTransaction.CurrentRowChanged += newDgvTransaction_CurrentRowChanged;
                this.newDgvTransaction.ContextMenuOpening += newDgvTransaction_ContextMenuOpening;
                this.newDgvTransaction.CellFormatting += MasterTemplate_CellFormatting;
                this.newDgvTransaction.CellClick += newDgvTransaction_CellClick;
                this.newDgvTransaction.FilterChanged += NewDgvTransaction_FilterChanged;
                this.Load += this.frmPersonAccountReport_Load;
                this.KeyDown += frmAccountReport_KeyDown;
                this.FormClosed += this.frmAccountReport_FormClosed;

                //-------------------------
                this.cmxSarfaslName.SelectedIndexChanged += this.cmxSarfaslName_SelectedIndexChanged;
                this.cmxCashOrBankAccount.SelectedIndexChanged += this.cmxCash_SelectedIndexChanged;
                //------------------rdo btns && chk btns
                this.chxSelectMandeBefore.ToggleStateChanged += this.chxAsnadDaryaftaniNazdSandoogh_ToggleStateChanged;
                this.chxNotShowRounds.ToggleStateChanged += this.chxAsnadDaryaftaniNazdSandoogh_ToggleStateChanged;
                this.chxNotShowEslahat.ToggleStateChanged += this.chxAllTransaction_ToggleStateChanged;
                this.chxNotShowDiscounts.ToggleStateChanged += this.chxAsnadDaryaftaniNazdSandoogh_ToggleStateChanged;
                this.chxAsnadPardakhtani.ToggleStateChanged += this.chxAsnadPardakhtani_ToggleStateChanged;
                this.chxAsnadDaryaftaniNazdSandoogh.ToggleStateChanged += this.chxAsnadDaryaftaniNazdSandoogh_ToggleStateChanged;
                this.chxAllTransaction.ToggleStateChanged += this.chxAllTransaction_ToggleStateChanged;
                // Settlement marking listens to CheckStateChanged, not ToggleStateChanged, and
                // only redraws rows; it runs no search.
                chxMarkSettleRows.CheckStateChanged += ChxSettleRows_CheckStateChanged;
                this.sinceLastSettle.ToggleStateChanged += this.SinceLastSettlement_ToggleStateChanged;
                //-------------------------
                btnShowChooser.Click += this.btnShowChooser_Click;
                this.btnSearch.Click += this.btnSearch_Click;
                this.btnPrint.Click += this.btnPrint_Click;
                this.btnPardakht.Click += btnPardakht_Click;
                this.btnDaryaft.Click += btnDaryaftAz_Click;
                this.btnCancel.Click += this.btnCancel_Click;
                this.btnAdvancedPrint_noe1.Click += btnAdvancedPrint_noe1_click;
                //-------------------------
                this.cmxCompany.SelectedIndexChanged += this.CmxCompany_SelectedIndexChanged;
                // The value change drives settlement loading and auto-search. The editor's
                // CellClick only writes debug output.
                cmxPerson.SelectedValueChanged += CmxPerson_SelectedValueChanged;
                cmxPerson.EditorControl.CellClick += CmxPersonEditorControl_CellClick;
                this.chxJustPaids.CheckStateChanged += this.ChxJustPaids_CheckStateChanged;
                this.chxJustReceipts.CheckStateChanged += this.ChxJustReceipts_CheckStateChanged;

            }
            else
            {
                //------------------------
                this.timer1.Tick -= this.timer1_Tick;
                this.newDgvTransaction.ToolTipTextNeeded -= newDgvTransaction_ToolTipTextNeeded;
                this.newDgvTransaction.RowFormatting -= this.newDgvTransaction_SetRowColor;
                this.newDgvTransaction.RowFormatting -= this.NewDgvTransaction_MarkSettlementRows;
                this.newDgvTransaction.CurrentRowChanged -= newDgvTransaction_CurrentRowChanged;
                this.newDgvTransaction.ContextMenuOpening -= newDgvTransaction_ContextMenuOpening;
                this.newDgvTransaction.CellFormatting -= MasterTemplate_CellFormatting;
                this.newDgvTransaction.CellClick -= this.newDgvTransaction_CellClick;
                this.newDgvTransaction.FilterChanged -= this.NewDgvTransaction_FilterChanged;
                this.Load -= frmPersonAccountReport_Load;
                this.KeyDown -= frmAccountReport_KeyDown;
                this.FormClosed -= frmAccountReport_FormClosed;

                //-------------------------
                this.cmxSarfaslName.SelectedIndexChanged -= this.cmxSarfaslName_SelectedIndexChanged;
                this.cmxCashOrBankAccount.SelectedIndexChanged -= this.cmxCash_SelectedIndexChanged;
                //------------------radio btns && chk btns
                this.chxSelectMandeBefore.ToggleStateChanged -= this.chxAsnadDaryaftaniNazdSandoogh_ToggleStateChanged;
                this.chxNotShowRounds.ToggleStateChanged -= this.chxAsnadDaryaftaniNazdSandoogh_ToggleStateChanged;
                this.chxNotShowEslahat.ToggleStateChanged -= this.chxAllTransaction_ToggleStateChanged;
                this.chxNotShowDiscounts.ToggleStateChanged -= this.chxAsnadDaryaftaniNazdSandoogh_ToggleStateChanged;
                this.chxAsnadPardakhtani.ToggleStateChanged -= this.chxAsnadPardakhtani_ToggleStateChanged;
                this.chxAsnadDaryaftaniNazdSandoogh.ToggleStateChanged -= this.chxAsnadDaryaftaniNazdSandoogh_ToggleStateChanged;
                this.chxAllTransaction.ToggleStateChanged -= this.chxAllTransaction_ToggleStateChanged;
                this.sinceLastSettle.ToggleStateChanged -= this.SinceLastSettlement_ToggleStateChanged;
                //-------------------------
                this.btnShowChooser.Click -= this.btnShowChooser_Click;
                this.btnSearch.Click -= this.btnSearch_Click;
                this.btnPrint.Click -= this.btnPrint_Click;
                this.btnPardakht.Click -= btnPardakht_Click;
                this.btnDaryaft.Click -= btnDaryaftAz_Click;
                this.btnCancel.Click -= this.btnCancel_Click;
                this.btnAdvancedPrint_noe1.Click -= btnAdvancedPrint_noe1_click;
                //-------------------------
                this.cmxCompany.SelectedIndexChanged -= this.CmxCompany_SelectedIndexChanged;
                cmxPerson.SelectedValueChanged -= CmxPerson_SelectedValueChanged;
                cmxPerson.EditorControl.CellClick -= CmxPersonEditorControl_CellClick;
                this.chxJustPaids.CheckStateChanged -= this.ChxJustPaids_CheckStateChanged;
                this.chxJustReceipts.CheckStateChanged -= this.ChxJustReceipts_CheckStateChanged;
            }
        }

        /// <summary>
        /// Both "just" checkboxes go through FilterWithUserRequest, so the filter is always rebuilt
        /// from the state of both boxes together.
        /// </summary>
        private void ChxJustReceipts_CheckStateChanged(object sender, EventArgs e)
        {
            this.FilterWithUserRequest();
        }

        private void ChxJustPaids_CheckStateChanged(object sender, EventArgs e)
        {
            this.FilterWithUserRequest();
        }

        /// <summary>
        /// Clears every descriptor first, including any the user typed in the filter row, then
        /// rebuilds. Neither box checked leaves no filter. Both checked keep only
        /// accounting-document rows. Only payments adds bedehkar &gt; 0. Only receipts adds
        /// bestankar &gt; 0.
        /// </summary>
        private void FilterWithUserRequest()
        {
            //فیلتر مفاهیم پرداخت و دریافت  
            this.newDgvTransaction.FilterDescriptors.Clear();
            if (chxJustPaids.Checked || chxJustReceipts.Checked)
            {
                this.newDgvTransaction.FilterWith("refType", FilterOperator.IsEqualTo, refTypeEnum.سند_حسابداری);
                if (chxJustPaids.Checked != chxJustReceipts.Checked)
                {
                    if (chxJustPaids.Checked)
                        this.newDgvTransaction.FilterWith("bedehkar", FilterOperator.IsGreaterThan, 0);
                    else
                        this.newDgvTransaction.FilterWith("bestankar", FilterOperator.IsGreaterThan, 0);
                }
            }
        }

        /// <summary>
        /// The local font is reset on every call because the grid reuses row elements while
        /// scrolling; without the reset, a bold font would stay on rows that are not settlements.
        /// Matched rows get a light green back color, RGB(210, 248, 210), and bold text.
        /// </summary>
        private void NewDgvTransaction_MarkSettlementRows(object sender, RowFormattingEventArgs e)
        {
            e.RowElement.ResetValue(VisualElement.FontProperty, ValueResetFlags.Local);
            if (chxMarkSettleRows.Checked && settlementDates.Any(a => a.ID.Equals(e.RowElement.RowInfo.Cells["transactionID"].Value)))
            {
                e.RowElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                e.RowElement.BackColor = Color.FromArgb(210, 248, 210);
                e.RowElement.Font = new Font(e.RowElement.Font, FontStyle.Bold);
            }
        }
        /// <summary>
        /// Update with StateChanged makes the visible rows run their formatting again, so the
        /// highlight appears or disappears without a new search. The choice is also written to the
        /// MarkSettleRow user setting.
        /// </summary>
        private void ChxSettleRows_CheckStateChanged(object sender, EventArgs e)
        {
            newDgvTransaction.TableElement.Update(GridUINotifyAction.StateChanged);
            Properties.Settings.Default.MarkSettleRow = chxMarkSettleRows.Checked;
        }
        /// <summary>
        /// Acts only when the option becomes checked; unchecking does nothing here. PerformClick
        /// runs the search handler right away, after the from-date has been moved.
        /// </summary>
        private void SinceLastSettlement_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (sinceLastSettle.IsChecked)
            {
                this.SetLastSettlemet();
                this.btnSearch.PerformClick();
            }

        }
        /// <summary>
        /// A null value returns at once, and -1 clears the account code and stops. Otherwise, on
        /// the review page type, it reloads the person's settlement dates, so both the highlighting
        /// and the since-last-settlement date follow the new person. The auto-search is queued for
        /// every page type, but the queued callback returns unless the page type is the review one.
        /// </summary>
        private void CmxPerson_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmxPerson.SelectedValue is null) return;
            if (cmxPerson.SelectedValue.Equals(-1))
            {
                this.txtSarfaslCode.Text = "";
                LogPersonComboState("SelectedValueChanged(-1)");
                return;
            }

            if (pageType == AccountReportPageType.رسیدگی_به_حساب)
            {
                settlementDates = BusinessObject.TransactionSanadBus.GetInstance().GetSettlementDates(GetPersonOfCmxPerson());
                if (sinceLastSettle.IsChecked)
                    SetLastSettlemet();
            }
            LogPersonComboState("SelectedValueChanged");
            QueuePersonAutoSearch();
        }

        /// <summary>
        /// Only writes diagnostics through Debug.WriteLine, which .NET drops from builds without
        /// the DEBUG symbol. Clicks on other page types, or clicks without a row, return first.
        /// </summary>
        private void CmxPersonEditorControl_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (pageType != AccountReportPageType.رسیدگی_به_حساب || e.Row == null) return;

            var clickedId = e.Row.Cells["id"]?.Value;
            var clickedName = e.Row.Cells["nameCompany"]?.Value;
            Debug.WriteLine($"[frmAccountReport][cmxPerson][CellClick] clickedId={clickedId}, clickedName={clickedName}");
            LogPersonComboState("CellClick");
        }

        /// <summary>
        /// Logs the combo's selected value, its text and the editor's current row, so a mismatch
        /// between the selection and the highlighted row can be seen in the debug output.
        /// </summary>
        private void LogPersonComboState(string source)
        {
            if (pageType != AccountReportPageType.رسیدگی_به_حساب) return;

            var selectedValue = cmxPerson.SelectedValue;
            var selectedText = cmxPerson.Text;
            var currentRow = cmxPerson.EditorControl?.CurrentRow;
            var currentRowId = currentRow?.Cells["id"]?.Value;
            var currentRowName = currentRow?.Cells["nameCompany"]?.Value;
            Debug.WriteLine($"[frmAccountReport][cmxPerson][{source}] SelectedValue={selectedValue}, Text={selectedText}, CurrentRowId={currentRowId}, CurrentRowName={currentRowName}");
        }
        /// <summary>
        /// After 350 ms it runs the search, but it queues itself again while the drop-down is open,
        /// so the search waits until the popup closes. Ids of 0 or less and the last auto-searched
        /// id are skipped. For example, choosing 12 searches, choosing 12 again does nothing, and
        /// choosing 15 and then 12 searches both times. The id is stored before PerformClick.
        /// Manual searches do not change it.
        /// </summary>
        private void QueuePersonAutoSearch()
        {
            debounce.Debounce(350, _ =>
            {
                // جلوگیری از دسترسی به کنترل‌های نیمه‌تخریب‌شده هنگام بسته‌شدن فرم.
                if (pageType != AccountReportPageType.رسیدگی_به_حساب || IsDisposed || !IsHandleCreated) return;

                // تا وقتی ComboBox باز است جستجو اجرا نمی‌شود.
                if (cmxPerson.MultiColumnComboBoxElement.IsPopupOpen)
                {
                    QueuePersonAutoSearch();
                    return;
                }

                var selectedPersonId = (int)(cmxPerson.SelectedValue ?? -1);
                if (selectedPersonId <= 0 || selectedPersonId == _lastAutoSearchedPersonId) return;
                _lastAutoSearchedPersonId = selectedPersonId;
                LogPersonComboState("AutoSearch");
                this.btnSearch.PerformClick();
            });
        }

        /// <summary>
        /// The local fromDate hides the field of the same name, so the field is not changed. With
        /// no settlement dates the date picker gets the approximate server time. Otherwise it gets
        /// the ENTRY_DATE of the last element in the order the business call returned them, not
        /// necessarily the latest date.
        /// </summary>
        private void SetLastSettlemet()
        {
            var fromDate = dataBaseUtils.GetInstance().ApproximateServerDateTime;
            if (settlementDates.Any())
                fromDate = settlementDates.Last().ENTRY_DATE;
            this.fadpFromDate.SelectedDate = fromDate;

        }
        //******************************************************************************************
        //Methods
        //******************************************************************************************
        #endregion

        #region deleteBuy
        //******************************************************************************************
        private void NewDgvTransaction_FilterChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // Records whether a filter is active at the moment of the change; the debounced
            // callback reads the flag later.
            _showMandeRecalculatedToastAfterFilter = HasActiveGridFilter(newDgvTransaction);
            this.ScheduleUpdateMandeAfterFilter();
        }
        /// <summary>
        /// While focus sits in a filter cell, the callback queues itself again every 300 ms. The
        /// balance is therefore recalculated only after the user leaves the filter row, not on each
        /// keystroke.
        /// </summary>
        private void ScheduleUpdateMandeAfterFilter()
        {
            debounce.Debounce(300, _ =>
            {
                if (IsFilterRowFocused(newDgvTransaction)) // در حال تایپ روی فیلتر
                {
                    this.ScheduleUpdateMandeAfterFilter();
                    return;
                }

                // The balance is recalculated on every filter change, even when no rows remain or
                // the visible count matches the last one.
                // The flag is read and then reset before updating, so at most one toast shows per
                // filter change.
                var showToast = _showMandeRecalculatedToastAfterFilter;
                _showMandeRecalculatedToastAfterFilter = false;
                this.updateMande(sarfaslCode, columnName, showToast);
            });
        }

        /// <summary>
        /// Focus counts as being in the filter row when the focused element has a
        /// GridFilterCellElement ancestor. A null grid or a null focused element gives false
        /// through the null-conditional chain.
        /// </summary>
        private static bool IsFilterRowFocused(RadGridView grid)
        {
            return grid?.FocusedElement?.FindAncestor<GridFilterCellElement>() != null;
        }
        
        /// <summary>
        /// Returns true at the first descriptor for which FilterDescriptorHasValue is true. A null
        /// grid or an empty descriptor collection gives false.
        /// </summary>
        private static bool HasActiveGridFilter(RadGridView grid)
        {
            if (grid == null) return false;
            foreach (var filter in grid.FilterDescriptors)
            {
                if (FilterDescriptorHasValue(filter)) return true;
            }
            return false;
        }
        #endregion

    }
}
