/*
 * Runs a balance sheet report up to a chosen date. BalanceSheetBus computes assets, debts and
 * equities on a worker task, and the form lays the two sides next to each other in a read-only
 * grid with totals, printing and per-account statements. A submit click clears the bound rows,
 * subscribes the form to a ProgressTracker that the bus reports into, and disables the inputs.
 * After the await, the results are paired row by row into a BindingList and a print snapshot is
 * kept. OnNext marshals progress to the bar, while OnCompleted binds the grid, shows the summary
 * rows and enables printing. One CancellationTokenSource per run is shared by the cancel button,
 * the worker and form closing, and all event handlers are attached in the constructor and removed
 * on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BELNOREL.Enums;
using BELNOREL.ExceptionManager;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.Tools;
using BELNOREL.UserControls.InheritedControls;
using WelsaNex.Business.BusinessObject;
using WelsaNex.Business.BusinessObject.Accounting;
using WelsaNex.ValueObject;
using WelsaNex.ValueObject.Accounting;
using NLog;
using toolsSpace;
using Telerik.WinControls.UI;
using System.Drawing;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ChapyarBT.BUS;
namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Balance sheet form. It computes both sides on a worker thread and observes a ProgressTracker
    /// for progress and completion.
    /// </summary>
    public class FrmBalanceSheet : RelatedUserControls.MyRadForm, IObserver<ProgressBarVO>
    {
        /// <summary>
        /// Used only by OnError, to log errors reported by the progress tracker.
        /// </summary>
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();


        /// <summary>
        /// Wraps _balanceSheetTable. It gets its data source in FillBalanceSheetTable, is bound to
        /// the grid in OnCompleted, and is handed to table printing.
        /// </summary>
        private readonly BindingSource _balanceSheetBindingSource;
        /// <summary>
        /// Each index pairs one asset line with one debt or equity line. The list is cleared at the
        /// start of every run in PrepareForWork and refilled only after the worker pass succeeds.
        /// </summary>
        private readonly BindingList<BalanceSheetGridColumnsVO> _balanceSheetTable;
        /// <summary>
        /// One tracker serves the whole form lifetime: each run's BalanceSheetBus reports into it,
        /// and the form subscribes to it as an observer.
        /// </summary>
        private readonly ProgressTracker _progressProvider = new ProgressTracker();
        /// <summary>
        /// Subscription handle from the tracker. A new one is taken in every PrepareForWork, and
        /// the current one is disposed when the form closes.
        /// </summary>
        private IDisposable _observerProgress;
        /// <summary>
        /// Null until the first submit. A new source is created for each run and is read by the
        /// cancel button and by FormClosing.
        /// </summary>
        private CancellationTokenSource _cts;

        /// <summary>
        /// Null until a run finishes its worker pass. Standard printing passes it to the report
        /// form, and the print button is enabled only in OnCompleted.
        /// </summary>
        private BalanceSheetGeneralPrintVO _printingParams;

        /// <summary>
        /// Set at the end of each successful run; false reveals the diagnostics button.
        /// </summary>
        private bool _balanceSheetIsValid;
        /// <summary>
        /// Copied from BalanceSheetBus after the three side queries. When false, the report counts
        /// as invalid whatever the totals are.
        /// </summary>
        private bool _inventoryGoodsIsPositive;

        /// <summary>
        /// Shown both as the progress bar caption and in a warning message box when stock is
        /// negative.
        /// </summary>
        private const string InvalidValueAlert = "بدلیل وجود موجودی منفی در انبار، گزارش ترازنامه صحیح نمی باشد.";
        /// <summary>
        /// Each group constant serves as both the group's key and its visible title. The indexers
        /// in InitDgvData_ViewDefinition look groups up by it.
        /// </summary>
        private const string AssetsGroup = "دارایی ها";
        private const string DebtsAndEquityGroup = "بدهی ها و حقوق صاحبان سهام";
        /// <summary>
        /// These six names serve as grid column names, summary item names and FieldName values, so
        /// each must match a property of BalanceSheetGridColumnsVO for binding to work.
        /// GetColCodeForColumn also branches on them.
        /// </summary>
        private const string AssetsSarfaslName = "AssetsSarfaslName";
        private const string Debit = "Debit";
        private const string Creadit = "Creadit";
        private const string DebtsSarfaslName = "DebtsSarfaslName";
        private const string Debit2 = "Debit2";
        private const string Creadit2 = "Creadit2";

        private MyTableLayoutPanel myTableLayoutPanel1;
        private MyRadButton btnSubmit;
        private RadSplitButton btnPrintModes;
        private RadMenuItem btnPrintTableMode;
        private RadMenuItem btnPrintGeneralMode;
        private MyRadButton btnCancel;
        private MyLabel lblDate;
        private BELNOREL.UserControls.UCDatePicker ucToDate;
        private MyRadButton btnTroubleshooting;
        private BELNOREL.Controls.MyFormProgressBar calculationProgress;
        private RelatedUserControls.MyRadGridView dgvData;
        private FormHelper.btnHelp btnHelp1;
        /// <summary>
        /// Price type choice. Its SelectedValue is cast to LastOrAvgPriceTypeEnum for each of the
        /// three side queries, so the list set in Load must hold values of that enum.
        /// </summary>
        private RadDropDownList cmxBuyTypePrice;
        private IContainer components = null;

        public FrmBalanceSheet()
        {
            // Must run first, because every following step reads controls and grid columns that it
            // creates.
            InitializeComponent();
            KeyPreview = true;
            // Handlers are attached here and detached in FormClosing, so they are attached only
            // once per form instance.
            PublishEvents(true);
            // Configures the grid before any data exists; binding waits for OnCompleted.
            InitDgvDataView();

            // The source starts empty and unattached until FillBalanceSheetTable gives it the
            // list.
            _balanceSheetBindingSource = new BindingSource();
            _balanceSheetTable = new BindingList<BalanceSheetGridColumnsVO>();
        }

        private void InitDgvDataView()
        {
            // Each step works on columns InitializeComponent already added, in this order:
            // grouping, then header texts and summary visibility, then field bindings.
            InitDgvData_ViewDefinition();
            InitDgvData_Columns();
            InitDgvData_DataSource();
        }

        private void FrmBalanceSheet_Load(object sender, EventArgs e)
        {
            // The form opens only with both list and display-data access. Otherwise Close is
            // posted with BeginInvoke, because the form is still inside its Load handler.
            if (AuthorizationHelper.CheckAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.Balance_Sheet_Report_Accounting, BELNOREL.ChapyarBT.BUS.accessTypeEnum.list)
                && AuthorizationHelper.CheckAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.Balance_Sheet_Report_Accounting, BELNOREL.ChapyarBT.BUS.accessTypeEnum.DisplayData, false))
            {
                // Defaults the end date to today, so a run can start at once with F2.
                ucToDate.SelectedDate = DateTime.Today;
                // Fills the price type list whose selected value each run passes to
                // BalanceSheetBus.
                cmxBuyTypePrice.DataSource = LastOrAvgPriceTypeEnumManager.GetLastOrAvgPriceTypeEnums();
            }
            else
                BeginInvoke(new MethodInvoker(Close));
        }

        private bool IsDateValid()
        {
            // A date is required for a run. The time part is handled later by get24Time.
            if (ucToDate.SelectedDate != null)
            {
                return true;
            }
            else
                return false;
        }

        //Await async task
        private async void btnSubmit_ClickAsync(object sender, EventArgs e)
        {
            // An async void handler has no caller to observe exceptions, so the run is wrapped in
            // a try with catch blocks for cancellation and for all other failures.
            if (IsDateValid())
            {
                try
                {
                    // Runs before the token exists. It clears old rows, resets the bar colors,
                    // subscribes to the tracker, disables submit, the date and printing, and
                    // enables cancel.
                    PrepareForWork(true);
                    // Both lists are filled inside the worker and read only after the await, which
                    // guarantees the worker has finished writing them.
                    List<BalanceSheetVO> assets = new List<BalanceSheetVO>();
                    List<BalanceSheetVO> debts = new List<BalanceSheetVO>();
                    _cts = new CancellationTokenSource();

                    // The end date is computed once on the UI thread and captured by the worker
                    // and the print parameters.
                    var toDate = tools.get24Time(ucToDate.SelectedDate.Value).Value;
                    // Captured by the worker lambda, which assigns them; they are read only after
                    // the await.
                    decimal totalAssets = 0, totalDebts = 0;

                    // The heavy work runs off the UI thread. Passing the token to StartNew also
                    // lets a cancel before start surface as OperationCanceledException.
                    await Task.Factory.StartNew(() =>
                    {
                        // One bus per run, sharing the form's tracker and this run's token across
                        // all three side queries.
                        var balanceSheetBus = new BalanceSheetBus(_progressProvider, _cts.Token);

                        // The three queries differ only by side type. They run one after another,
                        // so asset results are complete before debts and equities are fetched.
                        assets.AddRange(balanceSheetBus.GetBalanceSheets(toDate, (LastOrAvgPriceTypeEnum)cmxBuyTypePrice.SelectedValue, BalanceSheetSideType.Assets));
                        debts.AddRange(balanceSheetBus.GetBalanceSheets(toDate, (LastOrAvgPriceTypeEnum)cmxBuyTypePrice.SelectedValue, BalanceSheetSideType.Debts));
                        // Equities go into the same list as debts, after them, so the right-hand
                        // side of the grid lists debts first and then equities. totalDebts
                        // therefore includes equity.
                        debts.AddRange(balanceSheetBus.GetBalanceSheets(toDate, (LastOrAvgPriceTypeEnum)cmxBuyTypePrice.SelectedValue, BalanceSheetSideType.Equities));

                        // Totals use Amount, while the grid shows RemainBedehkar and
                        // RemainBestankar. For example, asset amounts 700 and 300 give totalAssets
                        // 1000.
                        totalAssets = assets.Sum(s => s.Amount);
                        totalDebts = debts.Sum(s => s.Amount);

                        _inventoryGoodsIsPositive = balanceSheetBus.InventoryGoodsIsPositive;
                    }, _cts.Token);

                    // This runs after the await, back on the UI thread, so the bound list can be
                    // changed here. The grid is only bound to this source in OnCompleted, together
                    // with showing the summary rows and enabling printing.
                    FillBalanceSheetTable(assets, debts);
                    // Called only after FillBalanceSheetTable has given the binding source its
                    // rows; OnCompleted binds the grid to that same source.
                    _progressProvider.EndOfProgress();

                    // Snapshot of the computed lists and totals for standard printing. It is
                    // replaced on each successful run, and the date is passed as a formatted
                    // string.
                    _printingParams = new BalanceSheetGeneralPrintVO(toDate.miladiToShamsiString(false, true),
                                                                     assets,
                                                                     debts,
                                                                     totalAssets,
                                                                     totalDebts);

                    // The report counts as balanced only when stock is not negative and total
                    // assets exactly equal total debts plus equity. The comparison is exact
                    // decimal equality, so any rounding difference of even 0.01 marks it
                    // unbalanced and shows the diagnostics button.
                    _balanceSheetIsValid = _inventoryGoodsIsPositive && totalAssets == totalDebts;
                    // BeginInvoke needs a created handle, so the reset is skipped when the bar has
                    // none. IsWorking(false) in the finally block repeats the same reset.
                    if (calculationProgress.IsHandleCreated)
                    {
                        calculationProgress.BeginInvoke(new Action(() =>
                        {
                            calculationProgress.Value1 = 0;
                        }));
                    }
                    // Unbalanced has two causes. Negative stock also gets the red caption and a
                    // message box, while unequal totals only reveal the diagnostics button. For
                    // example, totals 1000 and 999.99 with positive stock show just the button.
                    if (!_balanceSheetIsValid)
                    {
                        if (!_inventoryGoodsIsPositive)
                        {
                            // These colors stay until the next run, whose PrepareForWork resets
                            // them.
                            calculationProgress.ForeColor = Color.Red;
                            calculationProgress.BackColor = Color.LightGoldenrodYellow;
                            calculationProgress.Text = InvalidValueAlert;
                            tools.showMessageBox("هشدار", InvalidValueAlert);
                        }

                        btnTroubleshooting.Visible = true;
                    }
                }
                catch (OperationCanceledException)
                {
                    // On cancel the progress caption is reset to its initial text, and the
                    // partially cleared table stays empty.
                    calculationProgress.Text = "پیشرفت عملیات";
                }
                catch (Exception exp)
                {
                    // Logged and swallowed. If the worker threw, the table stays empty, because
                    // FillBalanceSheetTable runs only after the await.
                    ErrorManager.writeError(exp);
                }
                finally
                {
                    // Runs on every path, including cancel and error, so that the date and submit
                    // controls are always re-enabled.
                    IsWorking(false);
                }
            }
            else
                tools.showMessageBox("خطا", "لطفا یک تاریخ معتبر انتخاب کنید");
        }

        private void PrepareForWork(bool isWorking)
        {
            // On a disposed form, nothing is cleared or subscribed.
            if (IsDisposed)
                return;
            // Clearing the bound list first means a new run never shows rows from the previous
            // date.
            _balanceSheetTable.Clear();
            // default(Color) is Color.Empty, which clears the red and yellow warning colors set by
            // a previous negative-stock run.
            calculationProgress.BackColor = default(Color); //background-color
            calculationProgress.ForeColor = default(Color); //text or %
            // Progress notifications from the tracker reach this form through OnNext and
            // OnCompleted.
            _observerProgress = _progressProvider.Subscribe(this);
            IsWorking(isWorking);
            // Hidden at each start, so it appears only for the result of the current run.
            btnTroubleshooting.Visible = false;
        }

        private void FillBalanceSheetTable(List<BalanceSheetVO> assets, List<BalanceSheetVO> debts)
        {
            // Row count is the longer of the two sides. For example, 5 assets and 3 debts give 5
            // rows, and rows 3 and 4 leave the debt-side cells empty.
            var allData = assets.Count >= debts.Count ? assets.Count : debts.Count;

            // Rows are created first so that both loops below can write by index into the same
            // row. Asset i and debt i share row i.
            for (var i = 0; i < allData; i++)
                _balanceSheetTable.AddNew();


            // Writes the left-hand columns of rows 0 to assets.Count - 1. The code is kept in
            // AssetsColCode for the statement menu, even though no column shows it.
            for (var i = 0; i < assets.Count; i++)
            {
                _balanceSheetTable[i].AssetsSarfaslName = assets[i].SarfaslName;
                _balanceSheetTable[i].AssetsColCode = assets[i].ColCode;
                _balanceSheetTable[i].Debit = assets[i].RemainBedehkar;
                _balanceSheetTable[i].Creadit = assets[i].RemainBestankar;
            }

            // Fills the right-hand side; DebtsColCode feeds the statement menu the same way.
            for (var i = 0; i < debts.Count; i++)
            {
                _balanceSheetTable[i].DebtsSarfaslName = debts[i].SarfaslName;
                _balanceSheetTable[i].DebtsColCode = debts[i].ColCode;
                _balanceSheetTable[i].Debit2 = debts[i].RemainBedehkar;
                _balanceSheetTable[i].Creadit2 = debts[i].RemainBestankar;
            }
            // Each run assigns the same list object, which was cleared and refilled in place.
            _balanceSheetBindingSource.DataSource = _balanceSheetTable;

        }


        private void IsWorking(bool isWorking)
        {
            if (isWorking)
            {
                // Printing is disabled while working and is re-enabled only in OnCompleted, not by
                // IsWorking(false). A cancelled or failed run therefore leaves printing off until
                // a later run completes.
                btnPrintModes.Enabled = ucToDate.Enabled = btnSubmit.Enabled = false;
                btnCancel.Enabled = true;
            }
            else
            {
                ucToDate.Enabled = btnSubmit.Enabled = true;
                btnCancel.Enabled = false;
                // The same guarded reset as after a successful run, so the bar returns to 0 after
                // a cancel or an error too.
                if (calculationProgress.IsHandleCreated)
                {
                    calculationProgress.BeginInvoke(new Action(() =>
                    {
                        calculationProgress.Value1 = 0;
                    }));
                }
            }
        }

        private void FrmBalanceSheet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing while a run is active cancels it, so the worker stops instead of finishing
            // against a closed form.
            if (_cts != null && _cts.Token.CanBeCanceled)
            {
                // A token from a CancellationTokenSource always reports CanBeCanceled, so this
                // cancels whenever any run has started, including one that already finished.
                _cts.Cancel();
            }

            // Removes the same set of handlers that the constructor attached.
            PublishEvents(false);

            // Ends the progress subscription so that the tracker no longer calls into this form
            // after closing.
            if (_observerProgress != null)
                _observerProgress.Dispose();
        }

        /// <summary>
        /// Each += has a matching -= in the other branch. A handler added to one branch but not the
        /// other would either never attach or stay attached after closing.
        /// </summary>
        private void PublishEvents(bool publish)
        {
            if (publish)
            {
                Load += FrmBalanceSheet_Load;
                KeyDown += FrmBalanceSheet_KeyDown;
                btnSubmit.Click += btnSubmit_ClickAsync;
                btnCancel.Click += btnCancel_Click;
                FormClosing += FrmBalanceSheet_FormClosing;

                btnTroubleshooting.Click += BtnTroubleshooting_Click;
                dgvData.ViewCellFormatting += DgvData_ViewCellFormatting;
                dgvData.ContextMenuOpening += dgvData_ContextMenuOpening;

                btnPrintGeneralMode.Click += btnPrintGeneralMode_Click;
                btnPrintTableMode.Click += btnPrintTableMode_Click;
            }
            else
            {
                Load -= FrmBalanceSheet_Load;
                KeyDown -= FrmBalanceSheet_KeyDown;
                btnSubmit.Click -= btnSubmit_ClickAsync;
                btnCancel.Click -= btnCancel_Click;
                FormClosing -= FrmBalanceSheet_FormClosing;

                btnTroubleshooting.Click -= BtnTroubleshooting_Click;
                dgvData.ViewCellFormatting -= DgvData_ViewCellFormatting;
                dgvData.ContextMenuOpening -= dgvData_ContextMenuOpening;

                btnPrintGeneralMode.Click -= btnPrintGeneralMode_Click;
                btnPrintTableMode.Click -= btnPrintTableMode_Click;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button is enabled only during a run, in the same synchronous click step that
            // creates _cts, so _cts is set here.
            if (_cts.Token.CanBeCanceled)
            {
                // Cancel(true) stops at the first registered callback that throws and rethrows
                // that exception here.
                _cts.Cancel(true);
            }
        }

        private void BtnTroubleshooting_Click(object sender, EventArgs e)
        {
            // The diagnostics form opens through the MDI parent cast to IViewForm, so this form
            // must be hosted in such a parent for the button to work.
            var frm = new FrmImbalanceDiagnostics();
            ((IViewForm)MdiParent).ShowForm(frm, "مشکلات عدم تراز شدن ترازنامه", false);
        }

        #region "Methods"
        private void InitDgvData_ViewDefinition()
        {
            // Three groups of one row each: assets, the blank FreeSpace divider, and debts with
            // equity.
            var viewTemplate = new ColumnGroupsViewDefinition();

            viewTemplate.ColumnGroups.Add(new GridViewColumnGroup(AssetsGroup, AssetsGroup));
            // A blank-titled group holding the narrow FreeSpace column visually separates the
            // assets side from the debts and equity side.
            viewTemplate.ColumnGroups.Add(new GridViewColumnGroup("", "FreeSpace"));
            viewTemplate.ColumnGroups.Add(new GridViewColumnGroup(DebtsAndEquityGroup, DebtsAndEquityGroup));

            viewTemplate.ColumnGroups[AssetsGroup].Rows.Add(new GridViewColumnGroupRow());
            viewTemplate.ColumnGroups["FreeSpace"].Rows.Add(new GridViewColumnGroupRow());
            viewTemplate.ColumnGroups[DebtsAndEquityGroup].Rows.Add(new GridViewColumnGroupRow());

            // Columns are looked up by the name constants, which must match the names given in
            // InitializeComponent. Otherwise the indexer finds no column.
            viewTemplate.ColumnGroups[AssetsGroup].Rows[0].ColumnNames.Add(dgvData.MasterTemplate.Columns[AssetsSarfaslName].Name);
            viewTemplate.ColumnGroups[AssetsGroup].Rows[0].ColumnNames.Add(dgvData.MasterTemplate.Columns[Debit].Name);
            viewTemplate.ColumnGroups[AssetsGroup].Rows[0].ColumnNames.Add(dgvData.MasterTemplate.Columns[Creadit].Name);

            viewTemplate.ColumnGroups["FreeSpace"].Rows[0].ColumnNames.Add(dgvData.MasterTemplate.Columns["FreeSpace"].Name);

            viewTemplate.ColumnGroups[DebtsAndEquityGroup].Rows[0].ColumnNames.Add(dgvData.MasterTemplate.Columns[DebtsSarfaslName].Name);
            viewTemplate.ColumnGroups[DebtsAndEquityGroup].Rows[0].ColumnNames.Add(dgvData.MasterTemplate.Columns[Debit2].Name);
            viewTemplate.ColumnGroups[DebtsAndEquityGroup].Rows[0].ColumnNames.Add(dgvData.MasterTemplate.Columns[Creadit2].Name);


            // Replaces the TableViewDefinition set in InitializeComponent with these grouped
            // headers.
            dgvData.ViewDefinition = viewTemplate;
        }

        private void InitDgvData_Columns()
        {
            // The configured default currency's name is appended to every debit and credit header
            // on both sides.
            var currencyTitle = tools.getCurrencyName((int)ChapyarBT.ConfigWrapper.Instance.DefaultProgramCurrency);

            dgvData.MasterTemplate.Columns[Debit2].HeaderText =
            dgvData.MasterTemplate.Columns[Debit].HeaderText = "بدهکار (" + currencyTitle + ")";

            dgvData.MasterTemplate.Columns[Creadit2].HeaderText =
            dgvData.MasterTemplate.Columns[Creadit].HeaderText = "بستانکار (" + currencyTitle + ")";

            // Both summary rows stay hidden until OnCompleted, so no totals show over an empty
            // grid.
            dgvData.MasterView.SummaryRows[0].IsVisible = false;
            dgvData.MasterView.SummaryRows[1].IsVisible = false;
        }

        private void InitDgvData_DataSource()
        {
            // FieldName ties each column to the BalanceSheetGridColumnsVO property of the same
            // name. FreeSpace gets none, so it stays empty, and the code properties have no column
            // at all.
            dgvData.MasterTemplate.Columns[AssetsSarfaslName].FieldName = AssetsSarfaslName;
            dgvData.MasterTemplate.Columns[Debit].FieldName = Debit;
            dgvData.MasterTemplate.Columns[Creadit].FieldName = Creadit;
            dgvData.MasterTemplate.Columns[DebtsSarfaslName].FieldName = DebtsSarfaslName;
            dgvData.MasterTemplate.Columns[Debit2].FieldName = Debit2;
            dgvData.MasterTemplate.Columns[Creadit2].FieldName = Creadit2;
        }

        private void DgvData_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Only summary cells are restyled: right-to-left, with a tooltip for long totals and
            // no background shape.
            if (e.CellElement is GridSummaryCellElement rowSummaryElement)
            {
                rowSummaryElement.Font = new System.Drawing.Font("Tahoma", 9.5f);
                rowSummaryElement.AutoToolTip = true;
                rowSummaryElement.RightToLeft = true;
                rowSummaryElement.BackgroundShape = null;
            }
        }

        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (e.ContextMenuProvider is GridDataCellElement cell && !(e.ContextMenuProvider is GridFilterCellElement))
            {
                // A row with no bound item, or with an item of another type, gives null, which
                // GetColCodeForColumn turns into no menu item.
                var rowVM = (cell).RowInfo?.DataBoundItem as BalanceSheetGridColumnsVO;
                var colCode = GetColCodeForColumn(cell.ColumnInfo?.Name, rowVM);
                if (string.IsNullOrWhiteSpace(colCode)) return;

                // A fresh item and handler are built on every menu opening, bound to the code
                // resolved at that moment.
                var showAccountReport = new RadMenuItem
                {
                    Text = "مشاهده صورتحساب",
                    HintText = "Ctrl+Enter",
                    Image = Properties.Resources.account_report_20x20_1
                };
                // The lambda captures the code resolved when the menu opened, not the cell that is
                // current when the item is clicked.
                showAccountReport.Click += (s, args) => ShowAccountReport(colCode);
                // A separator is added only when other menu items already exist.
                if (e.ContextMenu.Items.Count > 0)
                    e.ContextMenu.Items.Add(new SeparatorElement());
                e.ContextMenu.Items.Add(showAccountReport);
            }
        }

        /// <summary>
        /// Shared by the context menu and by Ctrl+Enter; both pass a code already resolved by
        /// GetColCodeForColumn.
        /// </summary>
        private void ShowAccountReport(string colCode)
        {
            // Nothing opens without an account code or a selected date.
            if (string.IsNullOrWhiteSpace(colCode) || ucToDate.SelectedDate == null) return;

            // The statement starts from 1900-01-01 so that it covers all history up to the balance
            // sheet date.
            DateTime fromDate = new DateTime(1900, 01, 01);
            // Reads the picker now rather than the date of the last run, so changing the date
            // after a run shifts the statement's end date.
            DateTime toDate = tools.get24Time(ucToDate.SelectedDate.Value).Value;
            // The statement opens as a modal dialog with the account code set as
            // InitialSarfaslCode, and the using block disposes it when the dialog closes.
            using (var frmAccountReport = new frmAccountReport("", false, AccountReportPageType.AccountReport, -1, fromDate, toDate) { InitialSarfaslCode = colCode, InitialAllTransactions = false })
            {
                frmAccountReport.ShowDialog();
            }
        }

        private void ShowAccountReportForColumn(string columnName)
        {
            // Uses the grid's current row, so keyboard navigation decides the account, not the
            // mouse position.
            var rowVM = dgvData.CurrentRow?.DataBoundItem as BalanceSheetGridColumnsVO;
            var colCode = GetColCodeForColumn(columnName, rowVM);
            ShowAccountReport(colCode);
        }

        /// <summary>
        /// Maps a grid column and row to an account code. For example, a row with AssetsColCode
        /// "101" and DebtsColCode "-1" returns "101" for Debit, and null for Creadit2 or FreeSpace.
        /// </summary>
        private string GetColCodeForColumn(string columnName, BalanceSheetGridColumnsVO row)
        {
            if (row == null) return null;

            string colCode = null;
            // Each side's name, debit and credit columns map to that side's account code. Any
            // other column, such as FreeSpace, yields null, so no statement menu item is offered.
            if (columnName == AssetsSarfaslName || columnName == Debit || columnName == Creadit)
                colCode = row.AssetsColCode;
            else if (columnName == DebtsSarfaslName || columnName == Debit2 || columnName == Creadit2)
                colCode = row.DebtsColCode;

            // An empty code or "-1" is treated as no account, for example on the unused side of a
            // padding row.
            if (string.IsNullOrWhiteSpace(colCode) || colCode == "-1")
                return null;

            return colCode;
        }

        private void FrmBalanceSheet_KeyDown(object sender, KeyEventArgs e)
        {
            // These shortcuts reach the form even when a child control has focus, because
            // KeyPreview is set in the constructor.
            if (KeyTools.IsKey(Keys.F2, e))
            {
                btnSubmit.PerformClick();
            }
            else if (KeyTools.IsControlKey(Keys.P, e))
            {
                // Ctrl+P runs the split button's default item, which is standard printing.
                btnPrintModes.DefaultItem.PerformClick();
            }
            else if (KeyTools.IsControlKey(Keys.Enter, e))
            {
                // Ctrl+Enter opens a statement only while the grid has focus, using the current
                // row and column.
                if (dgvData.ContainsFocus) ShowAccountReportForColumn(this.dgvData.CurrentColumn?.Name);
            }
        }

        #endregion

        #region ProgressDialog

        /// <summary>
        /// Touches controls directly without BeginInvoke, so it has to run on the UI thread.
        /// </summary>
        public void OnCompleted()
        {
            dgvData.DataSource = _balanceSheetBindingSource;
            calculationProgress.Text = "پایان محاسبات";
            btnPrintModes.Enabled = true;

            // The second summary row holds the net totals: assets as debit minus credit, and debts
            // with equity as credit minus debit. It is pinned to the bottom so it stays visible
            // while scrolling.
            dgvData.MasterView.SummaryRows[0].IsVisible = true;
            dgvData.MasterView.SummaryRows[1].IsVisible = true;
            dgvData.MasterView.SummaryRows[1].IsPinned = true;
            dgvData.MasterView.SummaryRows[1].PinPosition = PinnedRowPosition.Bottom;
            dgvData.BottomPinnedRowsMode = GridViewBottomPinnedRowsMode.Fixed;
        }

        /// <summary>
        /// Tracker errors are only logged; the form's controls and the run are left as they are.
        /// </summary>
        public void OnError(Exception error)
        {
            _logger.Error(error);
        }

        /// <summary>
        /// Progress arrives from the worker thread, so the bar is updated through BeginInvoke on
        /// its own thread.
        /// </summary>
        public void OnNext(ProgressBarVO value)
        {
            calculationProgress.BeginInvoke(new Action(() =>
            {
                calculationProgress.Text = value.Text;
                calculationProgress.Value1 = value.Value1;
            }));
        }
        #endregion

        #region Print
        private void PrintBalanceSheet([CallerMemberName] string callerName = "")
        {
            // Both print modes need the show-print-form access, and a denied check just returns.
            if (!AuthorizationHelper.CheckAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.Balance_Sheet_Report_Accounting, BELNOREL.ChapyarBT.BUS.accessTypeEnum.showprintForm))
                return;

            // The print mode is chosen by the calling method's name through CallerMemberName.
            // Renaming btnPrintGeneralMode_Click would send it to table printing.
            if (callerName == nameof(btnPrintGeneralMode_Click))
            {
                // Standard printing uses the snapshot of the last completed worker pass, not the
                // grid contents.
                using (var printingForm = new frmPrinting(BELNOREL.ChapyarBT.BUS.reportFilesEnum.balanceSheet, _printingParams))
                {
                    printingForm.ShowDialog();
                }
            }
            else
            {
                string s = "";
                // Column printing works from the binding source and the grid itself, so it follows
                // the grid's current layout.
                ReportProvider.preparePrintTable(this._balanceSheetBindingSource, this.dgvData, "گزارش ترازنامه", s, null);
            }
        }
        #endregion

        /// <summary>
        /// Called without an argument, so CallerMemberName supplies this handler's name, which
        /// selects standard printing.
        /// </summary>
        private void btnPrintGeneralMode_Click(object sender, EventArgs e)
        {
            PrintBalanceSheet();
        }


        /// <summary>
        /// Here the supplied name is btnPrintTableMode_Click, which falls to the table branch.
        /// </summary>
        private void btnPrintTableMode_Click(object sender, EventArgs e)
        {
            PrintBalanceSheet();
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base form release its
        /// controls.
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
        /// Builds seven columns in display order, with FreeSpace placed between the two sides, and
        /// two bottom summary rows. The first row sums each debit and credit column under a label.
        /// The second shows net assets as SUM(Debit) - SUM(Creadit) and net debts with equity as
        /// SUM(Creadit2) - SUM(Debit2); for example, debits 1200 and credits 200 give 1000. Other
        /// code indexes these rows as SummaryRows[0] and [1].
        /// </summary>
        private void InitializeComponent()
        {
            GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn1 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn2 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn3 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn4 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn3 = new GridViewTextBoxColumn();
            GridViewSummaryItem gridViewSummaryItem1 = new GridViewSummaryItem();
            GridViewSummaryItem gridViewSummaryItem2 = new GridViewSummaryItem();
            GridViewSummaryItem gridViewSummaryItem3 = new GridViewSummaryItem();
            GridViewSummaryItem gridViewSummaryItem4 = new GridViewSummaryItem();
            GridViewSummaryItem gridViewSummaryItem5 = new GridViewSummaryItem();
            GridViewSummaryItem gridViewSummaryItem6 = new GridViewSummaryItem();
            GridViewSummaryItem gridViewSummaryItem7 = new GridViewSummaryItem();
            GridViewSummaryItem gridViewSummaryItem8 = new GridViewSummaryItem();
            GridViewSummaryItem gridViewSummaryItem9 = new GridViewSummaryItem();
            GridViewSummaryItem gridViewSummaryItem10 = new GridViewSummaryItem();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            this.myTableLayoutPanel1 = new MyTableLayoutPanel();
            this.btnTroubleshooting = new MyRadButton();
            this.calculationProgress = new BELNOREL.Controls.MyFormProgressBar();
            this.btnSubmit = new MyRadButton();
            this.btnPrintModes = new RadSplitButton();
            this.btnPrintGeneralMode = new RadMenuItem();
            this.btnPrintTableMode = new RadMenuItem();
            this.btnCancel = new MyRadButton();
            this.dgvData = new RelatedUserControls.MyRadGridView();
            this.lblDate = new MyLabel();
            this.ucToDate = new BELNOREL.UserControls.UCDatePicker();
            this.btnHelp1 = new FormHelper.btnHelp();
            this.cmxBuyTypePrice = new RadDropDownList();
            this.myTableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.btnTroubleshooting)).BeginInit();
            ((ISupportInitialize)(this.calculationProgress)).BeginInit();
            ((ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((ISupportInitialize)(this.btnPrintModes)).BeginInit();
            ((ISupportInitialize)(this.btnCancel)).BeginInit();
            ((ISupportInitialize)(this.dgvData)).BeginInit();
            ((ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((ISupportInitialize)(this.cmxBuyTypePrice)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.ColumnCount = 7;
            this.myTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.btnTroubleshooting, 1, 0);
            this.myTableLayoutPanel1.Controls.Add(this.calculationProgress, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.btnSubmit, 3, 0);
            this.myTableLayoutPanel1.Controls.Add(this.btnPrintModes, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.btnCancel, 2, 0);
            this.myTableLayoutPanel1.Controls.Add(this.dgvData, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.lblDate, 6, 0);
            this.myTableLayoutPanel1.Controls.Add(this.ucToDate, 5, 0);
            this.myTableLayoutPanel1.Controls.Add(this.btnHelp1, 0, 3);
            this.myTableLayoutPanel1.Controls.Add(this.cmxBuyTypePrice, 4, 0);
            this.myTableLayoutPanel1.Dock = DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new Point(0, 0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 4;
            this.myTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.myTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.myTableLayoutPanel1.Size = new Size(1059, 452);
            this.myTableLayoutPanel1.TabIndex = 0;
            // 
            // btnTroubleshooting
            // 
            this.btnTroubleshooting.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnTroubleshooting.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold);
            this.btnTroubleshooting.Image = Properties.Resources.system_diagnostic_24;
            this.btnTroubleshooting.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnTroubleshooting.Location = new Point(145, 3);
            this.btnTroubleshooting.Name = "btnTroubleshooting";
            this.btnTroubleshooting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnTroubleshooting.Size = new Size(170, 24);
            this.btnTroubleshooting.TabIndex = 17;
            this.btnTroubleshooting.Text = "بررسی اشکالات ترازنامه";
            this.btnTroubleshooting.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnTroubleshooting.Visible = false;
            // 
            // calculationProgress
            // 
            this.calculationProgress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.myTableLayoutPanel1.SetColumnSpan(this.calculationProgress, 7);
            this.calculationProgress.EnableBehave = null;
            this.calculationProgress.Location = new Point(3, 33);
            this.calculationProgress.Name = "calculationProgress";
            this.calculationProgress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.calculationProgress.Size = new Size(1053, 24);
            this.calculationProgress.TabIndex = 1;
            this.calculationProgress.Text = "پیشرفت عملیات";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new Point(657, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSubmit.Size = new Size(111, 24);
            this.btnSubmit.TabIndex = 13;
            this.btnSubmit.Text = "تهیه گزارش  (F2)";
            this.btnSubmit.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // btnPrintModes
            // 
            this.btnPrintModes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPrintModes.DefaultItem = this.btnPrintGeneralMode;
            this.btnPrintModes.Enabled = false;
            this.btnPrintModes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrintModes.Image = Properties.Resources.print1;
            this.btnPrintModes.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnPrintModes.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnPrintGeneralMode,
            this.btnPrintTableMode});
            this.btnPrintModes.Location = new Point(3, 3);
            this.btnPrintModes.Name = "btnPrintModes";
            this.btnPrintModes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrintModes.Size = new Size(136, 24);
            this.btnPrintModes.TabIndex = 14;
            this.btnPrintModes.Text = "چاپ  (CTRL + P)";
            this.btnPrintModes.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // btnPrintGeneralMode
            // 
            this.btnPrintGeneralMode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrintGeneralMode.HintText = "CTRL + P";
            this.btnPrintGeneralMode.Image = Properties.Resources.print1;
            this.btnPrintGeneralMode.Name = "btnPrintGeneralMode";
            this.btnPrintGeneralMode.Text = "چاپ استاندارد";
            // 
            // btnPrintTableMode
            // 
            this.btnPrintTableMode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrintTableMode.Image = Properties.Resources.print1;
            this.btnPrintTableMode.Name = "btnPrintTableMode";
            this.btnPrintTableMode.Text = "چاپ ستونی";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Enabled = false;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new Point(540, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCancel.Size = new Size(111, 24);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "لغو عملیات";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // dgvData
            // 
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvData.BackColor = Color.FromArgb(191, 219, 255);
            this.dgvData.ChooseColumnName = "MyChooseColumn";
            this.dgvData.ChoosedColumnFieldName = "";
            this.myTableLayoutPanel1.SetColumnSpan(this.dgvData, 7);
            this.dgvData.Cursor = Cursors.Default;
            this.dgvData.DeleteColor = Color.PaleVioletRed;
            this.dgvData.DeleteColumnCommandName = "";
            this.dgvData.DeleteColumnName = "isDelete";
            this.dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvData.ForeColor = Color.Black;
            this.dgvData.ImeMode = ImeMode.NoControl;
            this.dgvData.IsColoringTheRows = false;
            this.dgvData.LoadDefaultTempalteAsStartup = true;
            this.dgvData.Location = new Point(3, 63);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowColumnChooser = false;
            this.dgvData.MasterTemplate.AllowColumnReorder = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            this.dgvData.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "نام سرفصل";
            gridViewTextBoxColumn1.Name = AssetsSarfaslName;
            gridViewTextBoxColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn1.Width = 260;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn1.HeaderText = "بدهکار";
            gridViewDecimalColumn1.Name = Debit;
            gridViewDecimalColumn1.VisibleInColumnChooser = false;
            gridViewDecimalColumn1.Width = 138;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn2.HeaderText = "بستانکار";
            gridViewDecimalColumn2.Name = Creadit;
            gridViewDecimalColumn2.VisibleInColumnChooser = false;
            gridViewDecimalColumn2.Width = 127;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.HeaderText = "نام سرفصل";
            gridViewTextBoxColumn2.Name = DebtsSarfaslName;
            gridViewTextBoxColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.Width = 214;
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn3.HeaderText = "بدهکار";
            gridViewDecimalColumn3.Name = Debit2;
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn3.Width = 155;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn4.HeaderText = "بستانکار";
            gridViewDecimalColumn4.Name = Creadit2;
            gridViewDecimalColumn4.VisibleInColumnChooser = false;
            gridViewDecimalColumn4.Width = 143;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.HeaderText = "";
            gridViewTextBoxColumn3.Name = "FreeSpace";
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn3.Width = 10;
            gridViewTextBoxColumn3.AllowResize = false;
            this.dgvData.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4});
            this.dgvData.MasterTemplate.EnableAlternatingRowColor = true;
            this.dgvData.MasterTemplate.EnableGrouping = false;
            this.dgvData.MasterTemplate.EnableSorting = false;
            this.dgvData.MasterTemplate.ReadOnly = true;
            gridViewSummaryItem1.Aggregate = GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem1.Name = Debit;
            gridViewSummaryItem2.Aggregate = GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem2.Name = Creadit;
            gridViewSummaryItem3.Aggregate = GridAggregateFunction.Sum;
            gridViewSummaryItem3.AggregateExpression = null;
            gridViewSummaryItem3.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem3.Name = Debit2;
            gridViewSummaryItem4.Aggregate = GridAggregateFunction.Sum;
            gridViewSummaryItem4.AggregateExpression = null;
            gridViewSummaryItem4.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem4.Name = Creadit2;
            gridViewSummaryItem5.Aggregate = GridAggregateFunction.First;
            gridViewSummaryItem5.AggregateExpression = null;
            gridViewSummaryItem5.FormatString = "مجموع:";
            gridViewSummaryItem5.Name = AssetsSarfaslName;
            gridViewSummaryItem6.Aggregate = GridAggregateFunction.First;
            gridViewSummaryItem6.AggregateExpression = null;
            gridViewSummaryItem6.FormatString = "مجموع:";
            gridViewSummaryItem6.Name = DebtsSarfaslName;
            gridViewSummaryItem7.Aggregate = GridAggregateFunction.First;
            gridViewSummaryItem7.AggregateExpression = null;
            gridViewSummaryItem7.FormatString = "مجموع دارایی ها:";
            gridViewSummaryItem7.Name = AssetsSarfaslName;
            gridViewSummaryItem8.AggregateExpression = "SUM(Debit) - SUM(Creadit)";
            gridViewSummaryItem8.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem8.Name = Debit;
            gridViewSummaryItem9.Aggregate = GridAggregateFunction.First;
            gridViewSummaryItem9.AggregateExpression = null;
            gridViewSummaryItem9.FormatString = "مجموع بدهی ها و حقوق صاحبان سهام:";
            gridViewSummaryItem9.Name = DebtsSarfaslName;
            gridViewSummaryItem10.AggregateExpression = "SUM(Creadit2) - SUM(Debit2)";
            gridViewSummaryItem10.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem10.Name = Creadit2;
            this.dgvData.MasterTemplate.SummaryRowsBottom.Add(new GridViewSummaryRowItem(new GridViewSummaryItem[] {
                gridViewSummaryItem1,
                gridViewSummaryItem2,
                gridViewSummaryItem3,
                gridViewSummaryItem4,
                gridViewSummaryItem5,
                gridViewSummaryItem6}));
            this.dgvData.MasterTemplate.SummaryRowsBottom.Add(new GridViewSummaryRowItem(new GridViewSummaryItem[] {
                gridViewSummaryItem7,
                gridViewSummaryItem8,
                gridViewSummaryItem9,
                gridViewSummaryItem10}));
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RedTheDeleteOne = false;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = false;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.Size = new Size(1053, 354);
            this.dgvData.TabIndex = 15;
            this.dgvData.TableName = null;
            this.dgvData.Text = "myRadGridView1";
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "id";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(978, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDate.Size = new Size(78, 30);
            this.lblDate.TabIndex = 1;
            this.lblDate.Text = "منتهی به تاریخ:";
            this.lblDate.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // ucToDate
            // 
            this.ucToDate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.ucToDate.DefaultTime = "00:00";
            this.ucToDate.ErrorMessage = null;
            this.ucToDate.Hour = 0;
            this.ucToDate.IsRequired = true;
            this.ucToDate.Location = new Point(774, 3);
            this.ucToDate.MinimumSize = new Size(80, 24);
            this.ucToDate.Minute = 0;
            this.ucToDate.Name = "ucToDate";
            this.ucToDate.ShowDate = true;
            this.ucToDate.ShowTime = false;
            this.ucToDate.Size = new Size(198, 24);
            this.ucToDate.TabIndex = 16;
            this.ucToDate.Title = "";
            this.ucToDate.Value = null;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new Point(3, 423);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new Size(42, 26);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // cmxBuyTypePrice
            // 
            this.cmxBuyTypePrice.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmxBuyTypePrice.AutoCompleteDisplayMember = "name";
            this.cmxBuyTypePrice.AutoCompleteValueMember = "id";
            this.cmxBuyTypePrice.AutoSize = false;
            this.cmxBuyTypePrice.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxBuyTypePrice.DisplayMember = "name";
            this.cmxBuyTypePrice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxBuyTypePrice.Location = new Point(616, 33);
            this.cmxBuyTypePrice.Name = "cmxBuyTypePrice";
            this.cmxBuyTypePrice.Size = new Size(145, 19);
            this.cmxBuyTypePrice.TabIndex = 8;
            this.cmxBuyTypePrice.ValueMember = "id";
            this.cmxBuyTypePrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // FrmBalanceSheet
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1059, 452);
            this.Controls.Add(this.myTableLayoutPanel1);
            this.EnableKeyMap = true;
            this.Name = "FrmBalanceSheet";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ترازنامه";
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.btnTroubleshooting)).EndInit();
            ((ISupportInitialize)(this.calculationProgress)).EndInit();
            ((ISupportInitialize)(this.btnSubmit)).EndInit();
            ((ISupportInitialize)(this.btnPrintModes)).EndInit();
            ((ISupportInitialize)(this.btnCancel)).EndInit();
            ((ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((ISupportInitialize)(this.dgvData)).EndInit();
            ((ISupportInitialize)(this.cmxBuyTypePrice)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
