/*
 * Runs a stock-taking screen in two modes on one grid bound to the StockTaking table of
 * inventoryDataSet. In progress mode staff pick a counting period and store, fill the table
 * through the table adapter, enter counted quantities, areas and buy prices, and save changed rows
 * one by one through StockTakingClass. Ending the count saves, then opens a second instance of
 * this form in completion mode for the same period, which fills the actual columns from current
 * store balances and, on accept, opens FrmEndStockTaking. Bulk actions walk only the visible leaf
 * rows and share one progress bar, whose presence on the form blocks closing. Submitted flags flow
 * back so each form closes after the next one succeeds.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.inventoryDataSetTableAdapters;
using BELNOREL.ChapyarBT.ViewClasses;
using BELNOREL.ChapyarBT;
using BELNOREL.Controls;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using toolsSpace;
using BELNOREL.ChapyarForms;
using System.Text;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using ChapyarHelper.ToastNotification;
using StoreStuffUniqueIDHelper = BELNOREL.ChapyarBT.BUS.StoreStuffUniqueIDHelper;

namespace BELNOREL.ChapyarForms
{
    public class FrmManageStockTaking : MyRadForm
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.MyRadCollapsiblePanel rcpSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Hidden in the designer. Searches run through the Load handler, through
        /// btnLoadAllStuff_Click calling btnSearch_Click directly, and through the Enter key, which
        /// calls PerformClick on this button.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.MyRadCollapsiblePanel rcpEspecialOperation;
        private System.Windows.Forms.Panel pnlFormOperation;
        private Telerik.WinControls.UI.RadButton btnEndStockTaking;
        private Telerik.WinControls.UI.RadButton btnLoadWithCurrentStuffBalance;
        private Telerik.WinControls.UI.RadButton btnZeroAll;
        private BELNOREL.UserControls.ucSelectRasteGroup ucSelectRasteGroup1;
        private Telerik.WinControls.UI.RadButton btnSaveTemporary;
        /// <summary>
        /// Bound through stockTakingBindingSource to inventoryDataSet.StockTaking. Its column names
        /// equal the table's column names, which is how the code finds a grid column from a dataset
        /// column.
        /// </summary>
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvStockTaking;
        /// <summary>
        /// Counting period selector, whose SelectedInt is -1 when no period is chosen. Searches,
        /// the load-all insert and new grid rows all take the period from here.
        /// </summary>
        private BELNOREL.UserControls.ucSelectItem cmxStockTakingEnumeration;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        /// <summary>
        /// Holds the StockTaking table that the grid edits. Its row states (Added, Modified,
        /// Deleted) drive SaveChanges, ValidateCells and the unsaved-change check in
        /// btnLoadAllStuff_Click.
        /// </summary>
        private BELNOREL.ChapyarBT.inventoryDataSet inventoryDataSet;
        /// <summary>
        /// Sits between the dataset and the grid. EndEdit on it pushes a pending cell edit into the
        /// table before changes are counted, and its List is read as a DataView to reach the whole
        /// table.
        /// </summary>
        private System.Windows.Forms.BindingSource stockTakingBindingSource;
        /// <summary>
        /// ClearBeforeFill is set in the designer, so each FillBySP_Search replaces the table
        /// contents and drops any unsaved edits.
        /// </summary>
        private BELNOREL.ChapyarBT.inventoryDataSetTableAdapters.StockTakingTableAdapter stockTakingTableAdapter;
        private Telerik.WinControls.UI.RadButton btnLoadAllStuff;
        /// <summary>
        /// Store selector, where -1 means no store. New rows and the store filter take their store
        /// from here.
        /// </summary>
        private BELNOREL.UserControls.ucSelectItem cmxStore;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        /// <summary>
        /// Made visible only while SaveChanges runs and collapsed again in its finally block.
        /// </summary>
        private Telerik.WinControls.UI.RadLabelElement lblStatusNotification;
        private Telerik.WinControls.UI.RadButton btnLoadAveragePrice;
        private Telerik.WinControls.UI.RadButton btnLoadLastPrice;
        private Telerik.WinControls.UI.RadButton btnZeoPrices;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Hidden in the designer and shown only in completion mode by ChangeFormMode.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnAccept;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Telerik.WinControls.UI.RadButton btnMakeZeroNegativeOnes;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private System.Windows.Forms.Label label3;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Loaded by select in LoadDataSets and shared with ucSelectRasteGroup1. InitControls reads
        /// DEFAULTSTOREID from it when no store was saved.
        /// </summary>
        private readonly configurationClass _config = new configurationClass();
        /// <summary>
        /// One progress bar shared by every long operation. Each operation adds it to the form and
        /// removes it in a finally block, and while it is on the form FormClosing cancels closing.
        /// The constructor hands it EnableForm so it can toggle the controls.
        /// </summary>
        private readonly MyFormProgressBar _progress = new MyFormProgressBar();
        /// <summary>
        /// Backing field for KalaStoreAveragePrice; null until the first average-price load.
        /// </summary>
        private List<kalaStorePrice> _kalaStoreAveragePrice;
        /// <summary>
        /// Backing field for KalaStoreLastPrice; null until the first last-price load.
        /// </summary>
        private List<kalaStorePrice> _kalaStoreLastPrice;
        /// <summary>
        /// Holds the period used for the last fill from the database. A value of -1 forces the next
        /// search to fill again.
        /// </summary>
        private int _preSelectedEnumerationID = -1;
        private CancellationTokenSource _tokenSource = new CancellationTokenSource();

        /// <summary>
        /// StockTakingInProgress edits counts. StockTakingCompletion shows actual values and leads
        /// to FrmEndStockTaking.
        /// </summary>
        public enum FormModeEnum
        {
            StockTakingInProgress,
            StockTakingCompletion
        }

        /// <summary>
        /// Chooses between counting goods and finishing the count. It is read by ChangeFormMode and
        /// by the Load handler.
        /// </summary>
        public FormModeEnum FormMode { get; set; } = FormModeEnum.StockTakingInProgress;

        /// <summary>
        /// Set only by the constructor. InitControls uses it only in completion mode to select the
        /// period; in progress mode the period comes from the registry.
        /// </summary>
        private int EnumerationID { get; set; } = -1;

        /// <summary>
        /// Opens the form in the given mode. enumerationID is used only in completion mode, where
        /// it fixes the counting period.
        /// </summary>
        public FrmManageStockTaking(FormModeEnum formMode, int enumerationID)
        {
            // Must run first, because every later line and the Load handler use the controls built
            // here.
            InitializeComponent();
            EnumerationID = enumerationID;
            // From here on the progress bar can disable and re-enable the form's controls through
            // EnableForm.
            _progress.EnableBehave = EnableForm;
            FormMode = formMode;
            // Every kalalog row that has no stuffID and a kalaID other than -1 gets stuffID set to
            // its kalaID and priceGroupRefType set to 1. The statement runs each time the form is
            // built.
            mainDataBase.MainDBEmptyClass.RunNonQuery(
                "update kalalog set stuffID=kalaID, priceGroupRefType=1 where kalaID <> -1 and stuffID is null");
        }

        /// <summary>
        /// Set to true only after FrmEndStockTaking was submitted. btnEndStockTaking reads it to
        /// decide whether the calling form should also close.
        /// </summary>
        public bool Submitted { get; set; }

        /// <summary>
        /// The last-price list is loaded from the database on first use and then kept for the life
        /// of the form. Prices changed while the form is open are not seen.
        /// </summary>
        private List<kalaStorePrice> KalaStoreLastPrice
        {
            get
            {
                var kalaLogClass = new kalaLogClass();
                // Only null triggers a load, so a null result from GetAllLastPrices would be
                // fetched again on the next read.
                if (_kalaStoreLastPrice == null)
                    _kalaStoreLastPrice = kalaLogClass.GetAllLastPrices();
                return _kalaStoreLastPrice;
            }
        }
        /// <summary>
        /// The average-price list is cached the same way as the last-price list: loaded once on
        /// first use and kept for the life of the form.
        /// </summary>
        private List<kalaStorePrice> KalaStoreAveragePrice
        {
            get
            {
                var kalaLogClass = new kalaLogClass();
                // As with the last price, a null result is fetched again on the next read.
                if (_kalaStoreAveragePrice == null)
                    _kalaStoreAveragePrice = kalaLogClass.GetAllAveragePrices();
                return _kalaStoreAveragePrice;
            }
        }

        /// <summary>
        /// ChangeFormMode runs first so the columns and buttons match the mode before any selection
        /// triggers a search.
        /// </summary>
        private void InitControls()
        {
            ChangeFormMode(FormMode);
            if (FormMode == FormModeEnum.StockTakingInProgress)
            {
                // When no counting period exists, one is created, named after the server date in
                // the Shamsi calendar, and the list is loaded again. The user then always has a
                // period to choose.
                if (cmxStockTakingEnumeration.DropDownList.Items.Count == 0)
                {
                    var stockTakingEnumerationClass = new StockTakingEnumerationClass();
                    var currentDate = dataBaseUtils.get_server_current_dateTime();
                    stockTakingEnumerationClass.insert("دوره شمارش " + toolsSpace.tools.miladiToShamsiString(currentDate),
                        StockTakingStatusEnum.InProgress, DateTime.MinValue, DateTime.MinValue);
                    // Reloading puts the new period into the list, so the SelectedInt assignment
                    // below can pick it.
                    cmxStockTakingEnumeration.LoadDataSet(0, null, false);
                }

                // Uses the store saved at the last save, or the configured default store when none
                // is saved.
                cmxStore.SelectedInt = GlobalRegisteryClass.GetInt(Tools.RegistryVariables.TARGET_STORE_ID) ??
                                       _config.DEFAULTSTOREID;
                // Falls back to -1 when nothing is saved. With -1 the first search in the Load
                // handler does not fill the table, because _preSelectedEnumerationID is also -1.
                cmxStockTakingEnumeration.SelectedInt =
                    GlobalRegisteryClass.GetInt(Tools.RegistryVariables.LAST_STOCK_TAKING_ENUMERATION_SELECTED_ID) ?? -1;
            }
            else
            {
                // With -1 here SearchWithFilter adds no store filter, so the grid shows the
                // period's rows for every store that the fill returns.
                cmxStore.SelectedInt = -1;
                // btnEndStockTaking_Click passes the period selected in its own form, so both
                // forms work on the same period.
                cmxStockTakingEnumeration.SelectedInt = EnumerationID;
            }
        }

        /// <summary>
        /// Fills the StockTaking table from the database for the selected period. When no period is
        /// selected (-1), the flag passed next to it tells the query to treat the period as not
        /// set.
        /// </summary>
        public void Search()
        {
            // The arguments come as value and flag pairs for period, store, search text, category
            // and group, and only the period's flag varies. Because ClearBeforeFill is set, the
            // table is emptied and refilled on each call.
            stockTakingTableAdapter.FillBySP_Search(inventoryDataSet.StockTaking, cmxStockTakingEnumeration.SelectedInt,
                cmxStockTakingEnumeration.SelectedInt == -1, cmxStore.SelectedInt, true, txtSearch.Text, true,
                ucSelectRasteGroup1.SelectedRaste, true, ucSelectRasteGroup1.SelectedGroup, true);
        }

        /// <summary>
        /// The grid filters are cleared and rebuilt from the search controls. A value of -1 or
        /// blank text adds no filter. The goods drop-down is then loaded again with the same text,
        /// category and group.
        /// </summary>
        private void SearchWithFilter()
        {
            /*filter datagridview*/
            dgvStockTaking.FilterDescriptors.Clear();
            // Each set control adds one descriptor. Example: store 3 with group 7 adds two
            // descriptors, one on storeID and one on stuffGroupID, and category and text add none.
            if (cmxStore.SelectedInt != -1)
                dgvStockTaking.FilterWith(inventoryDataSet.StockTaking.storeIDColumn.ColumnName,
                    FilterOperator.IsEqualTo, cmxStore.SelectedInt);
            if (ucSelectRasteGroup1.SelectedRaste != -1)
                dgvStockTaking.FilterWith(inventoryDataSet.StockTaking.stuffRasteColumn.ColumnName,
                    FilterOperator.IsEqualTo, ucSelectRasteGroup1.SelectedRaste);
            if (ucSelectRasteGroup1.SelectedGroup != -1)
                dgvStockTaking.FilterWith(inventoryDataSet.StockTaking.stuffGroupIDColumn.ColumnName,
                    FilterOperator.IsEqualTo, ucSelectRasteGroup1.SelectedGroup);
            // The name filter uses Contains, so any part of the goods name matches.
            if (!string.IsNullOrWhiteSpace(txtSearch.Text))
                dgvStockTaking.FilterWith(inventoryDataSet.StockTaking.stuffNameColumn.ColumnName,
                    FilterOperator.Contains, txtSearch.Text);
            // The goods drop-down used for new or edited rows is narrowed by the same text,
            // category and group as the grid.
            var stuffColumn = dgvStockTaking.Columns["stuffUniqueID"] as StuffGridViewColumn;
            stuffColumn.LoadDataSet(txtSearch.Text, ucSelectRasteGroup1.SelectedRaste,
                ucSelectRasteGroup1.SelectedGroup);
        }

        /// <summary>
        /// Copies the store and period chosen at the top of the form into the row. When a goods
        /// item is set, it also fills the goods details from AllStuffClass. These hidden columns
        /// are what the filters and SaveChanges read.
        /// </summary>
        private void UpdateRowAfterChange(GridViewRowInfo row)
        {
            // These two cells are written on every call, even when the goods cell is empty, so a
            // new row always carries the current store and period.
            row.Cells[inventoryDataSet.StockTaking.storeIDColumn.ColumnName].Value = cmxStore.SelectedInt;
            row.Cells[inventoryDataSet.StockTaking.enumerationIDColumn.ColumnName].Value =
                cmxStockTakingEnumeration.SelectedInt;
            var allStuffClass = new AllStuffClass();
            // Both null and DBNull mean no goods chosen, and the goods details are then left as
            // they are.
            if (row.Cells[inventoryDataSet.StockTaking.stuffUniqueIDColumn.ColumnName].Value != DBNull.Value &&
                row.Cells[inventoryDataSet.StockTaking.stuffUniqueIDColumn.ColumnName].Value != null)
            {
                int stuffUniqueID =
                    Convert.ToInt32(row.Cells[inventoryDataSet.StockTaking.stuffUniqueIDColumn.ColumnName].Value);
                // The unique goods ID is split into StuffID and StuffType, and the goods record is
                // looked up by that pair.
                var storeStuffUniqueIDHelper = new StoreStuffUniqueIDHelper(stuffUniqueID, false);
                allStuffClass.selectByStuffType(storeStuffUniqueIDHelper.StuffID, storeStuffUniqueIDHelper.StuffType);
                // These hidden cells feed the category and group filters in SearchWithFilter and
                // the stuffID used by the price and balance lookups.
                row.Cells[inventoryDataSet.StockTaking.stuffGroupIDColumn.ColumnName].Value = allStuffClass.GROUP_ID;
                row.Cells[inventoryDataSet.StockTaking.stuffIDColumn.ColumnName].Value = allStuffClass.ID;
                // The store name comes from the drop-down's display text, not from the goods
                // record.
                row.Cells[inventoryDataSet.StockTaking.storeNameColumn.ColumnName].Value = cmxStore.SelectedText;
                row.Cells[inventoryDataSet.StockTaking.stuffNameColumn.ColumnName].Value = allStuffClass.NAME;
                row.Cells[inventoryDataSet.StockTaking.stuffPriceCalcTypeColumn.ColumnName].Value =
                    allStuffClass.PRICE_CALC_TYPE;
                row.Cells[inventoryDataSet.StockTaking.stuffRasteColumn.ColumnName].Value = allStuffClass.RASTE;
                row.Cells[inventoryDataSet.StockTaking.stuffTypeColumn.ColumnName].Value = allStuffClass.STUFF_TYPE;
                row.Cells[inventoryDataSet.StockTaking.stuffVahedTypeColumn.ColumnName].Value = allStuffClass.VAHED_TYPE;
            }
        }

        /// <summary>
        /// Loads the lists the selectors and the goods column need. The Load handler calls it
        /// before InitControls, which selects values from these lists. Any error is logged and
        /// rethrown, so the Load handler's catch closes the form.
        /// </summary>
        public void LoadDataSets()
        {
            try
            {
                // The configuration is loaded before it is handed to the category and group
                // control, which then loads its own lists.
                _config.select(false, false);
                ucSelectRasteGroup1.config = _config;
                ucSelectRasteGroup1.LoadDataSet();

                var stuffColumn = dgvStockTaking.Columns["stuffUniqueID"] as StuffGridViewColumn;
                // Empty text and -1 for category and group are the same values SearchWithFilter
                // passes when nothing is chosen, so the goods column starts unrestricted.
                stuffColumn?.LoadDataSet("", -1, -1);

                cmxStockTakingEnumeration.LoadDataSet(0, null, false);
                cmxStore.LoadDataSet();
            }
            catch (Exception er)
            {
                ErrorHandler.writeError(er);
                throw er;
            }
        }

        /// <summary>
        /// Inserts rows for all goods into the selected period and store inside one transaction. If
        /// InsertAllStuff throws, Complete is never called and the transaction is rolled back.
        /// </summary>
        private void LoadAllStuff(MyFormProgressBar progress)
        {
            // The bar goes from empty straight to full at the end, because InsertAllStuff reports
            // no steps in between.
            progress.Maximum = 100;
            try
            {
                using (var sc = dataBaseUtils.getTransaction())
                {
                    var DBTool = new StockTakingClass();
                    // The rows go to the selected period and store. btnLoadAllStuff_Click has
                    // already checked that a period is selected.
                    DBTool.InsertAllStuff(cmxStockTakingEnumeration.SelectedInt, cmxStore.SelectedInt);
                    sc.Complete();
                }
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.cmxBank_KeyUp, er);
                // Rethrown so btnLoadAllStuff_Click skips the refresh and the success message.
                throw er;
            }

            // Reached only when the insert committed.
            progress.Value1 = 100;
        }

        /// <summary>
        /// Passed to the progress bar, which calls it to disable and then enable these controls
        /// around a long operation.
        /// </summary>
        private void EnableForm(bool enabled)
        {
            // Every control in this chain gets the same value. btnMakeZeroNegativeOnes, btnPrint
            // and btnAccept are not in it and keep their state.
            btnSearch.Enabled = btnEndStockTaking.Enabled =
                btnLoadAllStuff.Enabled = btnLoadWithCurrentStuffBalance.Enabled =
                    btnSaveTemporary.Enabled = btnZeroAll.Enabled = dgvStockTaking.Enabled =
                        cmxStockTakingEnumeration.Enabled = cmxStore.Enabled =
                            ucSelectRasteGroup1.Enabled = txtSearch.Enabled =
                                btnZeoPrices.Enabled =
                                    btnLoadLastPrice.Enabled = btnLoadAveragePrice.Enabled = enabled;
        }

        /// <summary>
        /// Sets the chosen columns to zero on every visible leaf row. With justNegative, only
        /// values below zero are changed. A cell that is already zero is not written, so it does
        /// not become a changed row.
        /// </summary>
        private void ZeroDGV(bool countColumn, bool buyPriceColumns, bool justNegative = false)
        {
            try
            {
                // Added before the walk so the bar shows and closing is blocked until the finally
                // block removes it.
                _progress.AddMeToForm(this);
                TraverseChildRows(r =>
                {
                    if (countColumn)
                    {
                        // Through GetNull, Convert.ToDecimal reads a DBNull cell as zero. Such a cell is
                        // never negative and is skipped as already zero.
                        if (!justNegative ||
                            (justNegative &&
                             Convert.ToDecimal(r.Cells[inventoryDataSet.StockTaking.countedQtyColumn.ColumnName].Value.GetNull()) <
                             decimal.Zero))
                        {
                            if (Convert.ToDecimal(r.Cells[inventoryDataSet.StockTaking.countedQtyColumn.ColumnName]
                                .Value.GetNull()) != decimal.Zero)
                                r.Cells[inventoryDataSet.StockTaking.countedQtyColumn.ColumnName].Value = 0;
                        }

                        // Area uses the same test as quantity. Example with justNegative: counted
                        // quantity -2 and area 5 give quantity 0 while area 5 stays as it is.
                        if (!justNegative ||
                            (justNegative &&
                             Convert.ToDecimal(r.Cells[inventoryDataSet.StockTaking.countedMetrajColumn.ColumnName]
                                 .Value.GetNull()) <
                             decimal.Zero))
                        {
                            if (Convert.ToDecimal(r.Cells[inventoryDataSet.StockTaking.countedMetrajColumn.ColumnName]
                                .Value.GetNull()) != decimal.Zero)
                                r.Cells[inventoryDataSet.StockTaking.countedMetrajColumn.ColumnName].Value = 0;
                        }
                    }

                    // Only btnZeoPrices_Click passes true here; the count buttons pass false, so
                    // they never touch prices.
                    if (buyPriceColumns)
                    {
                        if (!justNegative ||
                            (justNegative &&
                             Convert.ToDecimal(r.Cells[inventoryDataSet.StockTaking.buyPriceColumn.ColumnName].Value) <
                             decimal.Zero))
                        {
                            if (Convert.ToDecimal(r.Cells[inventoryDataSet.StockTaking.buyPriceColumn.ColumnName]
                                .Value) != decimal.Zero)
                            {
                                r.Cells[inventoryDataSet.StockTaking.buyPriceColumn.ColumnName].Value = 0;
                            }
                        }
                    }
                }, _progress);
                // Shown only when the walk finishes. An exception skips it and goes to the catch.
                DisplaySuccessNotification();
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.cell_value_changed, er);
                // Rethrown so the button handler also logs it under its own error code.
                throw er;
            }
            finally
            {
                _progress.RemoveMeFromForm(this);
            }
        }

        /// <summary>
        /// Shows a short information toast on this form after a bulk change has been applied.
        /// </summary>
        private void DisplaySuccessNotification()
        {
            new ToastManager().DisplayToastNotification(ToastNotificationType.Information, "پیام",
                "تغییرات مد نظر اعمال شد.", this, 3000, 3);
        }

        /// <summary>
        /// Fills the buy price of every visible leaf row from the cached price list for its goods
        /// item and store. A pair with no price entry gets zero, which overwrites any price typed
        /// by hand.
        /// </summary>
        private void LoadBuyPrice(LastOrAvgPriceTypeEnum lastOrAvgPriceType)
        {
            try
            {
                _progress.AddMeToForm(this);
                Action<GridViewRowInfo> action = (r) =>
                {
                    // Starts at zero, so a row whose goods and store pair is missing from the list
                    // writes zero.
                    var price = decimal.Zero;
                    var fromLog = new kalaLogClass();
                    // The stuffID cell is matched against KalaID and the storeID cell against
                    // StoreID; both are set by UpdateRowAfterChange or by the fill.
                    var kalaID = Convert.ToInt32(r.Cells[inventoryDataSet.StockTaking.stuffIDColumn.ColumnName].Value);
                    var storeId = Convert.ToInt32(r.Cells[inventoryDataSet.StockTaking.storeIDColumn.ColumnName].Value);
                    if (lastOrAvgPriceType == LastOrAvgPriceTypeEnum.AveragePrice)
                    {
                        // Example: a row with stuffID 12 and storeID 3 takes the price of the
                        // first average entry with KalaID 12 and StoreID 3, and gets 0 when there
                        // is none.
                        price = KalaStoreAveragePrice.FirstOrDefault(x => x.KalaID == kalaID && x.StoreID == storeId)
                                    ?.Price ?? decimal.Zero;
                    }
                    else if (lastOrAvgPriceType == LastOrAvgPriceTypeEnum.LastPrice)
                    {
                        price = KalaStoreLastPrice.FirstOrDefault(x => x.KalaID == kalaID && x.StoreID == storeId)
                                    ?.Price ?? decimal.Zero;
                    }

                    // Unlike ZeroDGV, no equality check is made before writing the price.
                    r.Cells[inventoryDataSet.StockTaking.buyPriceColumn.ColumnName].Value = price;
                };
                // The price list is read on the first row and then cached, so later rows and later
                // clicks reuse it.
                TraverseChildRows(action, _progress);

                DisplaySuccessNotification();
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.btnCmxCashItem_Click, er, false,
                    lastOrAvgPriceType.ToString());
                // Rethrown so the calling button handler also logs it.
                throw er;
            }
            finally
            {
                _progress.RemoveMeFromForm(this);
            }
        }

        /// <summary>
        /// Calls rowAction once for every leaf row of the grid, walking down through any group
        /// rows. The progress maximum is set first to the number of leaves, so each leaf adds
        /// exactly one step and the bar ends full. For example, two groups holding 3 and 4 rows
        /// give a maximum of 7.
        /// </summary>
        private void TraverseChildRows(Action<GridViewRowInfo> rowAction, MyFormProgressBar progress)
        {
            // The delegate is declared as null before it is assigned because the lambda calls
            // itself by name. A row with no child rows counts as one leaf, and a group counts as
            // the sum of its children.
            Func<GridViewRowInfo, int> countLeaves = null;
            countLeaves = (x) =>
            {
                // ToList takes a snapshot of the child rows before they are counted.
                var rs = x.ChildRows.ToList();
                if (rs.Count == 0) return 1;
                int rt = 0;
                foreach (var row in rs)
                {
                    rt += countLeaves(row);
                }

                return rt;
            };
            // Only rows the grid currently shows are visited, so every bulk action respects the
            // active filter descriptors. Hidden rows are left untouched.
            var firstTopRows = dgvStockTaking.ChildRows.ToList();
            progress.Maximum = firstTopRows.Sum(countLeaves);
            foreach (GridViewRowInfo cr in firstTopRows)
            {
                TraverseChildRowsRecursive(cr, rowAction, progress);
            }
        }

        /// <summary>
        /// Group rows are only descended into and never passed to rowAction. Only leaf rows, which
        /// are bound to data, are changed, and each one advances the progress bar by one.
        /// </summary>
        private void TraverseChildRowsRecursive(GridViewRowInfo cr, Action<GridViewRowInfo> rowAction,
            MyFormProgressBar progress)
        {
            if (cr.HasChildRows())
            {
                var childRows = cr.ChildRows.ToList();
                foreach (GridViewRowInfo cr1 in childRows)
                {
                    TraverseChildRowsRecursive(cr1, rowAction, progress);
                }
            }
            else
            {
                // rowAction may be null, in which case the leaf is only counted.
                rowAction?.Invoke(cr);
                // progress may also be null, in which case nothing is counted.
                if (progress != null)
                    progress.Value1 += 1;
            }
        }

        /// <summary>
        /// Returns true when any added or modified row has a missing value, and marks each such row
        /// with a RowError. Unchanged rows are not checked. Reading a typed column that holds
        /// DBNull throws, and that exception is how a missing value is found. Only the message of
        /// the last failing check stays on the row.
        /// </summary>
        private bool ValidateCells(bool validateZeroBuyPrice = false)
        {
            // The DataView's Table is the whole StockTaking table, so rows hidden by grid filters
            // are checked too.
            var dv = stockTakingBindingSource.List as DataView;
            var rows = dv.Table.Rows.Cast<inventoryDataSet.StockTakingRow>();
            bool hasError = false;
            foreach (inventoryDataSet.StockTakingRow row in rows)
            {
                // Only Added and Modified rows pass this test.
                if (row.RowState != DataRowState.Deleted &&
                    row.RowState != DataRowState.Detached &&
                    row.RowState != DataRowState.Unchanged)
                {
                    // Cleared first so a row that has been corrected since the last check no
                    // longer shows an error.
                    row.RowError = "";
                    /*check stuff name*/
                    try
                    {
                        // Reading the typed property is the test itself, and the value is not
                        // used.
                        int x = row.stuffUniqueID;
                    }
                    catch (Exception er)
                    {
                        hasError = true;
                        row.RowError = "نام کالا مشخص نشده است یا به اشتباه مشخص شده است.";
                    }

                    /*check height*/
                    try
                    {
                        decimal x = row.countedHeight;
                    }
                    catch (Exception er)
                    {
                        hasError = true;
                        row.RowError = "ارتفاع اندازه‌گیری شده مشخص نشده است";
                    }

                    /*check width*/
                    try
                    {
                        decimal x = row.countedWidth;
                    }
                    catch (Exception er)
                    {
                        hasError = true;
                        row.RowError = "عرض اندازه‌گیری شده مشخص نشده است";
                    }

                    /*check metraj*/
                    try
                    {
                        decimal x = row.countedMetraj;
                    }
                    catch (Exception er)
                    {
                        hasError = true;
                        row.RowError = "متراژ اندازه‌گیری شده مشخص نشده است";
                    }

                    /*check qty*/
                    try
                    {
                        decimal x = row.countedQty;
                    }
                    catch (Exception er)
                    {
                        hasError = true;
                        row.RowError = "تعداد شمارش شده مشخص نشده است";
                    }

                    /*check buy price*/
                    try
                    {
                        decimal x = row.buyPrice;
                        // The zero check runs only when the caller asks. ValidateControls calls
                        // this without the argument, so a zero price passes there.
                        if (validateZeroBuyPrice && x == decimal.Zero)
                        {
                            hasError = true;
                            row.RowError = "قیمت خرید نمی‌تواند صفر باشد";
                        }
                    }
                    catch (Exception er)
                    {
                        hasError = true;
                        row.RowError = "قیمت خرید مشخص نشده است";
                    }
                }
            }

            return hasError;
        }

        /// <summary>
        /// Completion mode shows the actual quantity and area columns, hides the editing buttons
        /// and makes every column read-only except buy price. In-progress mode does the opposite
        /// and opens only count, area, goods and buy price for editing.
        /// </summary>
        public void ChangeFormMode(FormModeEnum formMode)
        {
            if (formMode == FormModeEnum.StockTakingCompletion)
            {
                var clm = dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualMetrajColumn.ColumnName];
                var clm1 = dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualMetrajColumn.ColumnName];
                var clm2 = dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualQtyColumn.ColumnName];
                // The actual quantity and area columns become visible and selectable in the column
                // chooser, so the actual values filled at load can be compared with the counts.
                dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualQtyColumn.ColumnName].VisibleInColumnChooser =
                    clm2.IsVisible = true;
                clm1.VisibleInColumnChooser = clm.IsVisible = true;
                // These buttons change counts or rows, so they are hidden here. btnPrint stays
                // visible in both modes.
                btnMakeZeroNegativeOnes.Visible = btnEndStockTaking.Visible = btnSaveTemporary.Visible =
                    btnZeoPrices.Visible = btnZeroAll.Visible = btnLoadWithCurrentStuffBalance.Visible =
                        btnLoadAllStuff.Visible = false;
                btnAccept.Visible = true;
                // The period was fixed by the constructor and cannot be changed in this mode.
                cmxStockTakingEnumeration.Enabled = false;
                /*all are read only except buyPrice column*/
                foreach (GridViewDataColumn column in dgvStockTaking.Columns)
                {
                    if (column.Name != inventoryDataSet.StockTaking.buyPriceColumn.ColumnName)
                        column.ReadOnly = true;
                }
            }
            else
            {
                var clm = dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualMetrajColumn.ColumnName];
                var clm1 = dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualMetrajColumn.ColumnName];
                var clm2 = dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualQtyColumn.ColumnName];
                dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualQtyColumn.ColumnName].VisibleInColumnChooser =
                    clm2.IsVisible = false;
                clm1.VisibleInColumnChooser = clm.IsVisible = false;
                btnMakeZeroNegativeOnes.Visible = btnEndStockTaking.Visible = btnSaveTemporary.Visible =
                    btnZeoPrices.Visible = btnZeroAll.Visible = btnLoadWithCurrentStuffBalance.Visible =
                        btnLoadAllStuff.Visible = true;
                btnAccept.Visible = false;
                cmxStockTakingEnumeration.Enabled = true;
                // This loop only unlocks the four columns; every other column keeps the read-only
                // state set in the designer.
                foreach (GridViewDataColumn column in dgvStockTaking.Columns)
                {
                    if (column.Name == inventoryDataSet.StockTaking.countedMetrajColumn.ColumnName ||
                        column.Name == inventoryDataSet.StockTaking.countedQtyColumn.ColumnName
                        || column.Name == inventoryDataSet.StockTaking.stuffUniqueIDColumn.ColumnName
                        || column.Name == inventoryDataSet.StockTaking.buyPriceColumn.ColumnName)
                        column.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// The form needs both Show and Insert access. Close is posted with BeginInvoke because the
        /// form cannot be closed while its Load handler is still running.
        /// </summary>
        private bool FormAuthentication()
        {
            if (!(AuthorizationHelper.CheckAccess(programPartsEnum.stockInventory, accessTypeEnum.Show, true) &&
                  AuthorizationHelper.CheckAccess(programPartsEnum.stockInventory, accessTypeEnum.Insert, false)))
            {
                BeginInvoke(new MethodInvoker(Close));
                // Returning false makes the Load handler stop before pruning or loading any data.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Cell errors are checked before the period. Either failure stops the save and moves focus
        /// to the control that needs fixing.
        /// </summary>
        private bool ValidateControls()
        {
            // ValidateCells also sets a RowError on each bad row, and the message tells the user
            // to hover over those flags.
            if (ValidateCells())
            {
                tools.showMessageBox("خطا",
                    "سطرهایی که با پرچم قرمزرنگ مشخص شده‌اند مشکل دارند. ماوس را روی آن‌ها نگهداشته تا اشکال را دیده و حل کنید. سپس مجدد اقدام به ذخیره نمایید.");

                dgvStockTaking.Focus();
                return false;
            }
            else if (cmxStockTakingEnumeration.SelectedInt == -1)
            {
                // The search panel is expanded so the period selector can take focus.
                tools.showMessageBox("خطا", "دوره شمارش مشخص نشده است");
                rcpSearch.Expand();
                cmxStockTakingEnumeration.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the current store balance into the given columns. The columns are the counted
        /// ones when staff choose to fill counts, and the actual ones in completion mode. Only
        /// balance rows whose PAPER_ID and PERSON_ID are both -1 are used. Goods with no such
        /// balance row are left unchanged.
        /// </summary>
        private void FillDgvWithCurrentStoreRemaining(string qtyColumnName, string metrajColumnName)
        {
            try
            {
                _progress.AddMeToForm(this);
                var storeKalaQtyClass = new StoreKalaQtyClass();
                // The balance list is read once and searched in memory for each row.
                var storeRemainingList = storeKalaQtyClass.GetListRelToColumn();
                TraverseChildRows(r =>
                {
                    int stuffID = Convert.ToInt32(r.Cells[inventoryDataSet.StockTaking.stuffIDColumn.ColumnName].Value);
                    int storeID = Convert.ToInt32(r.Cells[inventoryDataSet.StockTaking.storeIDColumn.ColumnName].Value);
                    // Only the first match is used. Example: stuffID 12 in store 3 takes the entry
                    // with STORE_ID 3, KALA_ID 12, PAPER_ID -1 and PERSON_ID -1.
                    var stockTaking =
                        storeRemainingList.FirstOrDefault(x =>
                            x.STORE_ID == storeID && x.KALA_ID == stuffID && x.PAPER_ID == -1 && x.PERSON_ID == -1);
                    // Returning here only ends this row's action; TraverseChildRowsRecursive still
                    // advances the progress bar.
                    if (stockTaking == null)
                        return;
                    // Goods whose VAHED_TYPE is multi get a quantity. All other goods get an area
                    // value, SUM_QTY_MULTIPLY_METRAJ, in the metraj column.
                    if (stockTaking.VAHED_TYPE == vahedTypeEnum.multi)
                    {
                        r.Cells[qtyColumnName].Value = stockTaking.SUM_VAHED_QTY;
                    }
                    else
                    {
                        r.Cells[metrajColumnName].Value = stockTaking.SUM_QTY_MULTIPLY_METRAJ;
                    }
                }, _progress);
            }
            catch (Exception er)
            {
                // Logged and not rethrown, so the caller carries on after this method returns.
                ErrorManager.writeError(classEnum.profileControl, subErrors.StockTaking_FillDgvWithCurrentStoreRemaining,
                    er, true);
            }
            finally
            {
                _progress.RemoveMeFromForm(this);
            }
        }

        /// <summary>
        /// Writes every added, deleted and modified StockTaking row to the database, one row at a
        /// time. Returns the number of rows written, and returns 0 when GetChanges returns null.
        /// </summary>
        private int SaveChanges()
        {
            // Counts the rows actually written; btnSaveTemporary_Click uses it to choose its
            // message.
            var changedRowsCount = 0;
            try
            {
                // Commits a cell still being edited into the table, so that edit is counted as a
                // change.
                stockTakingBindingSource.EndEdit();
                lblStatusNotification.Visibility = ElementVisibility.Visible;

                // The inner finally hides the status label and removes the progress bar even when
                // a database call throws. The exception is still logged and rethrown by the outer
                // catch.
                try
                {
                    // The selected period and store are remembered before the save starts.
                    // InitControls reads these values back the next time the form opens in
                    // progress mode.
                    GlobalRegisteryClass.SetValue(Tools.RegistryVariables.LAST_STOCK_TAKING_ENUMERATION_SELECTED_ID,
                        cmxStockTakingEnumeration.SelectedInt);
                    GlobalRegisteryClass.SetValue(Tools.RegistryVariables.TARGET_STORE_ID,
                        cmxStore.SelectedInt);
                    var DBTool = new StockTakingClass();
                    // The rows written are the changed rows of the bound table itself, so
                    // AcceptChanges on each of them clears its pending change there.
                    var changedRows = inventoryDataSet.StockTaking.Rows.Cast<inventoryDataSet.StockTakingRow>()
                        .Where(r => r.RowState != DataRowState.Unchanged).ToList();
                    /*save new changes*/
                    if (changedRows.Any())
                    {
                        // One progress step per changed row.
                        _progress.Maximum = changedRows.Count;
                        for (int i = 0; i < changedRows.Count; i++)
                        {
                            var row = changedRows[i];
                            switch (row.RowState)
                            {
                                case DataRowState.Added:
                                    // The Id returned by the insert is stored in the row, so a
                                    // later edit of this row is saved as an update with that Id.
                                    // New rows are inserted with the InProgress status.
                                    row.Id = DBTool.insert(row.enumerationID, row.stuffID, (StuffTypeEnum) row.stuffType,
                                        row.storeID,
                                        (decimal) row.actualQty, (decimal) row.actualMetraj, (decimal) row.actualWidth,
                                        (decimal) row.actualHeight,
                                        (decimal) row.countedQty, (decimal) row.countedMetraj,
                                        (decimal) row.countedWidth, (decimal) row.countedHeight,
                                        row.buyPrice, StockTakingStatusEnum.InProgress);
                                    break;
                                // The fields of a deleted row cannot be read through the current
                                // version. The Id is therefore taken from the Original version.
                                case DataRowState.Deleted:
                                    DBTool.delete((int) row[
                                        inventoryDataSet.StockTaking.IdColumn
                                            .ColumnName,
                                        DataRowVersion.Original]);
                                    break;
                                case DataRowState.Modified:
                                    // Unlike insert, no status argument is passed on update.
                                    DBTool.update(row.Id, row.enumerationID, row.stuffID, (StuffTypeEnum) row.stuffType,
                                        row.storeID,
                                        (decimal) row.actualQty, (decimal) row.actualMetraj, (decimal) row.actualWidth,
                                        (decimal) row.actualHeight,
                                        (decimal) row.countedQty, (decimal) row.countedMetraj,
                                        (decimal) row.countedWidth, (decimal) row.countedHeight,
                                        row.buyPrice);
                                    break;
                            }

                            // Each row is accepted as soon as it has been written, so the bound
                            // table stays in step with the rows already sent to the database.
                            row.AcceptChanges();
                            // Deleted rows are counted too, so the returned number includes
                            // deletions.
                            _progress.Value1 += 1;
                            changedRowsCount += 1;
                        }
                    }
                }
                finally
                {
                    _progress.RemoveMeFromForm(this);
                    lblStatusNotification.Visibility = ElementVisibility.Collapsed;
                }

                // This clears the pending changes in the bound table. A later save then finds
                // nothing to write until the user edits again. It only runs when the loop finishes
                // without an exception.
                inventoryDataSet.StockTaking.AcceptChanges();
                return changedRowsCount;
            }
            catch (Exception er)
            {
                // Rethrown so each caller handles it; btnSaveTemporary_Click shows a general save
                // failure message.
                ErrorManager.writeError(classEnum.profileControl, subErrors.StockTaking_SaveChanges, er);
                throw er;
            }
        }

        /// <summary>
        /// The order matters. Layout is restored, then access is checked, then stale rows are
        /// removed, then the lists are loaded before InitControls selects values from them. The
        /// first search runs before the actual columns are filled in completion mode.
        /// </summary>
        private void frmManageStockTaking_Load(object sender, EventArgs e)
        {
            try
            {
                // The saved grid layout is applied first, before the authorization check can close
                // the form.
                LayoutHelper.loadLayout(Name, mainDataBase.GlobalUserID, dgvStockTaking);
                if (!FormAuthentication())
                    return;
                // Pruning runs before the first fill, so the removed rows never reach the table.
                PruneStockTakings();
                LoadDataSets();
                InitControls();
                // _preSelectedEnumerationID is still -1 here, so the table is filled whenever a
                // period is selected.
                btnSearch_Click(null, null);

                if (FormMode == FormModeEnum.StockTakingCompletion)
                {
                    // Runs after the first search so the loaded rows receive the current balances
                    // in their actual columns. These cell changes are written by the SaveChanges
                    // call in btnAccept_Click.
                    FillDgvWithCurrentStoreRemaining(
                        inventoryDataSet.StockTaking.actualQtyColumn.ColumnName,
                        inventoryDataSet.StockTaking.actualMetrajColumn.ColumnName);
                }
            }
            catch (Exception er)
            {
                // Any error while loading is logged and the form is closed.
                ErrorManager.writeError(classEnum.profileControl, subErrors.frmManageStockTaking_Load, er, true);
                SafeClose();
            }
        }

        /// <summary>
        /// Deletes stock-taking rows whose goods or store no longer exist, and tells the user with
        /// a toast when any rows were removed.
        /// </summary>
        private void PruneStockTakings()
        {
            var stockTakingClass = new StockTakingClass();
            var count = stockTakingClass.PruneStockTakings();
            if (count > 0)
            {
                new ToastManager().DisplayToastNotification(ToastNotificationType.Warning, "هشدار",
                    $"تعداد {count} سطر انبارگردانیِ قدیمی، با توجه به حذف‌شدن کالاها یا انبارها، حذف شد.", this, 6000, 1);
            }
        }

        /// <summary>
        /// The table is only filled again from the database when the period has changed since the
        /// last search. Otherwise only the grid filters are applied again, which keeps unsaved
        /// edits in the table.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Example: the period changes from 7 to 9, so the table is refilled for 9; a
                // second click with 9 still selected only applies the filters again.
                if (cmxStockTakingEnumeration.SelectedInt != _preSelectedEnumerationID)
                    Search();
                SearchWithFilter();

                // Set only after a successful search, so a failed fill is tried again on the next
                // click.
                _preSelectedEnumerationID = cmxStockTakingEnumeration.SelectedInt;
            }
            catch (ConstraintException cE)
            {
                // A ConstraintException during the fill leaves row errors in the table, and each
                // error is listed with its store and goods name.
                var errorText = new StringBuilder();
                if (inventoryDataSet.StockTaking.HasErrors)
                {
                    foreach (DataRow er in inventoryDataSet.StockTaking.GetErrors())
                    {
                        // The key is overwritten on each pass, so the exception keeps only the
                        // last row's error.
                        cE.Data["row-error"] = er.RowError;
                        // Rows that are not of the typed row class are listed by their error text
                        // alone.
                        var tErr = er as inventoryDataSet.StockTakingRow;
                        if (tErr != null)
                            errorText.AppendLine(tErr.storeName + " - " + tErr.stuffName + " - " + er.RowError);
                        else
                        {
                            errorText.AppendLine(er.RowError ?? "");
                        }
                    }
                }

                ErrorHandler.writeError(cE);
                tools.showMessageBox("خطا", "دادهای زیر مشکل دارند، لطفا تصحیح شود: ", false,
                    errorText.ToString());
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.btnSearch_Click, er, true);
                // Rows that carry error text are selected so they stand out in the grid.
                foreach (GridViewRowInfo inventoryDataSetDataRow in dgvStockTaking.Rows)
                {
                    if (inventoryDataSetDataRow.ErrorText != "")
                    {
                        inventoryDataSetDataRow.IsSelected = true;
                    }
                }
            }
        }

        private void frmManageStockTaking_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Saves the grid layout for this user, which the Load handler restores the next
                // time the form opens.
                LayoutHelper.saveLayout(Name, mainDataBase.GlobalUserID, dgvStockTaking);
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.frmManageStockTaking_FormClosed, er);
            }
        }


        /// <summary>
        /// Validates, saves and reports whether anything was written. Any save error is logged and
        /// shown as a message, and the form stays open.
        /// </summary>
        private void btnSaveTemporary_Click(object sender, EventArgs e)
        {
            try
            {
                // Invalid cells or a missing period stop the save before anything is written.
                if (!ValidateControls())
                    return;

                // SaveChanges removes the bar again in its own finally block.
                _progress.AddMeToForm(this);

                var changedRowsCount = SaveChanges();
                /*show a message if save was successfull*/
                if (changedRowsCount > 0)
                    tools.showMessageBox("پیام", "ذخیره با موفقیت انجام شد.");
                else
                    tools.showMessageBox("پیام", "تغییری انجام نشده است که نیاز به ذخیره سازی داشته باشد.");
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.dgvStockTaking_ValidatingRow, er);
                tools.showMessageBox("خطا", "مشکلی در ذخیره اطلاعات بوجود آمد، دوباره امتحان کنید");
                return;
            }
        }

        /// <summary>
        /// Inserts all goods into the selected period and store, then refills the grid. It refuses
        /// to run when no period is selected or the table has unsaved changes.
        /// </summary>
        private void btnLoadAllStuff_Click(object sender, EventArgs e)
        {
            if (cmxStockTakingEnumeration.SelectedInt == -1)
            {
                tools.showMessageBox("خطا", "دوره شمارش مشخص نشده است");
                rcpSearch.Expand();
                cmxStockTakingEnumeration.Focus();
                return;
            }
            // Adding all goods fills the table again from the database, so count edits that are
            // not saved yet would be lost.
            stockTakingBindingSource.EndEdit();
            // GetChanges returns null when no row is added, modified or deleted.
            if (inventoryDataSet.StockTaking.GetChanges() != null)
            {
                tools.showMessageBox("خطا", "تغییرات جدول ذخیره نشده است، ابتدا ذخیره موقت را انجام دهید");
                return;
            }
            try
            {
                _progress.AddMeToForm(this);
                // The progress bar added above is removed in the finally block even when the
                // insert fails.
                LoadAllStuff(_progress);
                // Resetting the remembered period forces btnSearch_Click to fill the table again,
                // so the goods just inserted in the database appear in the grid.
                _preSelectedEnumerationID = -1;
                btnSearch_Click(null, null);
                tools.showMessageBox("پیام", "کالاها با موفقیت افزوده شدند");
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.btnLoadAllStuff_Click, er, true);
            }
            finally
            {
                _progress.RemoveMeFromForm(this);
            }
        }

        /// <summary>
        /// Closing is blocked while the progress bar is still on the form, which means a long
        /// operation is running.
        /// </summary>
        private void frmManageStockTaking_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Contains checks whether the progress bar is currently a child control of this form.
            if (Contains(_progress))
            {
                e.Cancel = true;
            }
        }

        private void dgvStockTaking_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            // Runs when the user adds a row in the grid, so the new row gets the store and period
            // even before goods are chosen.
            UpdateRowAfterChange(e.Row);
        }

        /// <summary>
        /// Only changes to the goods column are checked here. A goods item may appear only once for
        /// each store and counting period.
        /// </summary>
        private void dgvStockTaking_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (e.Column.Name == inventoryDataSet.StockTaking.stuffUniqueIDColumn.ColumnName)
                {
                    // A null or DBNull value, including one written by the resets below, is
                    // ignored here.
                    if (e.Value != null && e.Value != DBNull.Value)
                    {
                        // A store must be chosen before a goods row can be filled, because
                        // UpdateRowAfterChange copies the selected store into the row.
                        if (cmxStore.SelectedInt == -1)
                        {
                            tools.showMessageBox("خطا", "انبار را در بالا مشخص کنید");
                            e.Row.Cells[e.Column.Name].Value = null;
                        }

                        var stuffUniqueIDColumnDataView = stockTakingBindingSource.List as DataView;

                        var rows = stuffUniqueIDColumnDataView.Table.Rows.Cast<inventoryDataSet.StockTakingRow>();
                        // This looks at every row in the underlying table that is not deleted, not
                        // just the filtered view. A duplicate is therefore caught even when the
                        // matching row is hidden by the search filters.
                        var validRows = rows.Where(x => x.RowState != DataRowState.Deleted).Where(x =>
                        {
                            bool isMatch = false;
                            // A row whose typed fields are still DBNull throws when it is read.
                            // Such a row counts as not matching instead of stopping the check.
                            try
                            {
                                // Example: choosing goods 5012 with store 3 and period 7 matches
                                // every table row that holds 5012, 3 and 7.
                                isMatch = x.stuffUniqueID == Convert.ToInt32(e.Value) && x.storeID == cmxStore.SelectedInt &&
                                     x.enumerationID == cmxStockTakingEnumeration.SelectedInt;
                            }
                            catch (Exception)
                            {
                            }

                            return isMatch;
                        }).ToList();
                        var hasError = false;
                        // When exactly one row matches, it is allowed only if it is this same row,
                        // compared by Id. A new row without an Id, or a row with a different Id,
                        // is a duplicate. Two or more matches are always a duplicate.
                        if (validRows.Count == 1)
                        {
                            if (e.Row.Cells[inventoryDataSet.StockTaking.IdColumn.ColumnName].Value != null)
                            {
                                if (e.Row.Cells[inventoryDataSet.StockTaking.IdColumn.ColumnName].Value.ToString() !=
                                    validRows[0].Id.ToString())
                                {
                                    hasError = true;
                                }
                            }
                            else hasError = true;
                        }
                        else if (validRows.Count > 1)
                        {
                            hasError = true;
                        }

                        if (hasError)
                        {
                            tools.showMessageBox("خطا", "کالا قبلا انتخاب شده است. نمی‌توانید مجدد اضافه کنید");
                            // The cell is reset to DBNull. UpdateRowAfterChange is then skipped,
                            // so no goods data is filled in for the rejected value.
                            e.Row.Cells[e.Column.Name].Value = DBNull.Value;
                        }
                        else
                        {
                            // Only an accepted value gets its goods details filled in.
                            UpdateRowAfterChange(e.Row);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.Cell_ValueChanged, er,
                    true);
            }
        }

        private void btnLoadWithCurrentStuffBalance_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes into the counted columns, so the counted values start as the current
                // store balance.
                FillDgvWithCurrentStoreRemaining(
                    inventoryDataSet.StockTaking.countedQtyColumn.ColumnName,
                    inventoryDataSet.StockTaking.countedMetrajColumn.ColumnName);
                DisplaySuccessNotification();
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.btnLoadWithCurrentStuffBalance_Click, er,
                    true);
            }
        }

        private void btnZeroAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Zeroes counted quantity and area only; buy prices are kept.
                ZeroDGV(true, false);
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.btnZeroAll_Click, er, true);
            }
        }

        /// <summary>
        /// Unsaved changes are saved first, so the completion form reads them from the database.
        /// This form closes only when the completion form reports that it was submitted.
        /// </summary>
        private void btnEndStockTaking_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateControls())
                    return;

                // Runs even when nothing changed, in which case it writes no rows.
                SaveChanges();
                // A second instance in completion mode; its own Load handler fills its own copy of
                // the table from the database.
                using (var frm = new FrmManageStockTaking(FormModeEnum.StockTakingCompletion,
                    cmxStockTakingEnumeration.SelectedInt))
                {
                    frm.ShowDialog();
                    // The completion form sets Submitted in its btnAccept_Click after
                    // FrmEndStockTaking was submitted.
                    if (frm.Submitted)
                    {
                        Close();
                    }
                }
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.btnEndStockTaking_Click, er, true);
            }
        }

        private void btnZeoPrices_Click(object sender, EventArgs e)
        {
            try
            {
                // Zeroes buy prices only and leaves counts as they are.
                ZeroDGV(false, true);
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.btnZeoPrices_Click, er, true);
            }
        }

        private void btnLoadLastPrice_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the cached last-price list, loaded from the database on the first price
                // load.
                LoadBuyPrice(LastOrAvgPriceTypeEnum.LastPrice);
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.btnLoadLastPrice_Click, er, true);
            }
        }

        private void btnLoadAveragePrice_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the cached average-price list, loaded from the database on the first price
                // load.
                LoadBuyPrice(LastOrAvgPriceTypeEnum.AveragePrice);
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.btnLoadAveragePrice_Click, er, true);
            }
        }

        /// <summary>
        /// Saves the changes, then opens FrmEndStockTaking only when at least one row has an actual
        /// value that differs from its counted value, either in quantity or in area.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            try
            {
                // In completion mode this writes the actual values filled at load before the
                // difference check below reads them.
                SaveChanges();
                var dv = stockTakingBindingSource.List as DataView;
                var rows = dv.Table.Rows.Cast<inventoryDataSet.StockTakingRow>();
                // This check covers every row in the table, including rows hidden by the filters.
                if (!rows.Where(x => x.actualQty - x.countedQty != 0 || x.actualMetraj - x.countedMetraj != 0).Any())
                {
                    tools.showMessageBox("خطا",
                        "هیچ گونه اختلافی وجود ندارد که نیاز به ثبت داشته باشید.");
                    return;
                }

                using (var frm = new FrmEndStockTaking())
                {
                    // The end form works on the same period as this one.
                    frm.EnumerationID = cmxStockTakingEnumeration.SelectedInt;
                    frm.ShowDialog();
                    if (frm.Submitted)
                    {
                        // Lets the in-progress form that opened this one close as well.
                        Submitted = true;
                        Close();
                    }
                }
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.btnAccept_Click, er, true);
            }
        }

        /// <summary>
        /// Escape closes the form, Ctrl+S saves, and Enter starts a search only when focus is
        /// inside the search panel.
        /// </summary>
        private void frmManageStockTaking_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape only asks to close; FormClosing still cancels it while the progress bar is on
            // the form.
            if (KeyTools.IsKey(Keys.Escape, e))
                Close();
            else if (KeyTools.IsControlKey(Keys.S, e))
            {
                // Goes through btnSaveTemporary_Click, so validation runs exactly as for a click.
                btnSaveTemporary.PerformClick();
            }
            else if (KeyTools.IsKey(Keys.Enter, e))
            {
                // Enter pressed anywhere else, such as in the grid, is left to that control.
                if (rcpSearch.PanelContainer.ContainsFocus)
                {
                    btnSearch.PerformClick();
                }
            }
        }

        private void btnMakeZeroNegativeOnes_Click(object sender, EventArgs e)
        {
            try
            {
                // Zeroes only negative counted quantities and areas; prices are untouched.
                ZeroDGV(true, false, true);
            }
            catch (Exception er)
            {
                ErrorManager.writeError(classEnum.profileControl, subErrors.btnZeroAll_Click, er, true);
            }
        }

        /// <summary>
        /// The grid shows the goods name column in place of the goods drop-down column while the
        /// table is printed, then switches back. The drop-down column would otherwise print its
        /// stored ID.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {         
            // Printing needs GraphicalPrint access; without it the grid is not changed at all.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.stockInventory, accessTypeEnum.GraphicalPrint,
                    mainDataBase.GlobalUserID, true))
            {
                return;
            }

            string optionalTitle = "";
            dgvStockTaking.Columns["stuffName"].IsVisible = true;
            dgvStockTaking.Columns["stuffUniqueID"].IsVisible = false;
            // The name column is moved to the goods column's position and given its width, so the
            // printout shows names where the goods column stood.
            dgvStockTaking.Columns.Move(dgvStockTaking.Columns["stuffName"].Index,
                dgvStockTaking.Columns["stuffUniqueID"].Index);
            dgvStockTaking.Columns["stuffName"].Width = dgvStockTaking.Columns["stuffUniqueID"].Width;
            ReportProvider.preparePrintTable(stockTakingBindingSource,
                dgvStockTaking, $"گزارش انبار گردانی", optionalTitle);
            // Only visibility is switched back; the name column keeps its moved position while
            // hidden.
            dgvStockTaking.Columns["stuffName"].IsVisible = false;
            dgvStockTaking.Columns["stuffUniqueID"].IsVisible = true;
        }

        /// <summary>
        /// Disposes the designer's components container together with the form.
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
        /// Builds the controls and 24 grid columns whose names match the StockTaking column names.
        /// It binds the grid through stockTakingBindingSource to the StockTaking table, sets
        /// ClearBeforeFill on the adapter, turns on KeyPreview so the form's KeyDown handler sees
        /// keys first, hides btnSearch and btnAccept, and wires the form and grid events used
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn colId = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colEnumerationID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colStuffID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colStuffType = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colStoreName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            BELNOREL.ChapyarForms.RelatedUserControls.StuffGridViewColumn colStuffUniqueID = new BELNOREL.ChapyarForms.RelatedUserControls.StuffGridViewColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colStuffName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colActualQty = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colCountedQty = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colActualWidth = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colCountedWidth = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colActualHeight = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colCountedHeight = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colActualMetraj = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colCountedMetraj = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colBuyPrice = new Telerik.WinControls.UI.GridViewDecimalColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageStockTaking));
            Telerik.WinControls.UI.GridViewDecimalColumn colStatus = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn colEntryDate = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn colModifyDate = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colStuffVahedType = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colStuffPriceCalcType = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colStoreID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colStuffRaste = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colStuffGroupID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvStockTaking = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.stockTakingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventoryDataSet = new BELNOREL.ChapyarBT.inventoryDataSet();
            this.rcpSearch = new BELNOREL.UserControls.InheritedControls.MyRadCollapsiblePanel();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.ucSelectRasteGroup1 = new BELNOREL.UserControls.ucSelectRasteGroup();
            this.cmxStore = new BELNOREL.UserControls.ucSelectItem();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxStockTakingEnumeration = new BELNOREL.UserControls.ucSelectItem();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.rcpEspecialOperation = new BELNOREL.UserControls.InheritedControls.MyRadCollapsiblePanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLoadAllStuff = new Telerik.WinControls.UI.RadButton();
            this.btnLoadWithCurrentStuffBalance = new Telerik.WinControls.UI.RadButton();
            this.btnZeroAll = new Telerik.WinControls.UI.RadButton();
            this.btnMakeZeroNegativeOnes = new Telerik.WinControls.UI.RadButton();
            this.btnZeoPrices = new Telerik.WinControls.UI.RadButton();
            this.btnLoadLastPrice = new Telerik.WinControls.UI.RadButton();
            this.btnLoadAveragePrice = new Telerik.WinControls.UI.RadButton();
            this.pnlFormOperation = new System.Windows.Forms.Panel();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSaveTemporary = new Telerik.WinControls.UI.RadButton();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.btnEndStockTaking = new Telerik.WinControls.UI.RadButton();
            this.btnAccept = new Telerik.WinControls.UI.RadButton();
            this.stockTakingTableAdapter = new BELNOREL.ChapyarBT.inventoryDataSetTableAdapters.StockTakingTableAdapter();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.lblStatusNotification = new Telerik.WinControls.UI.RadLabelElement();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTaking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTaking.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockTakingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcpSearch)).BeginInit();
            this.rcpSearch.PanelContainer.SuspendLayout();
            this.rcpSearch.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcpEspecialOperation)).BeginInit();
            this.rcpEspecialOperation.PanelContainer.SuspendLayout();
            this.rcpEspecialOperation.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadAllStuff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadWithCurrentStuffBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZeroAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMakeZeroNegativeOnes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZeoPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadLastPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadAveragePrice)).BeginInit();
            this.pnlFormOperation.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveTemporary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEndStockTaking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgvStockTaking, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.rcpSearch, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rcpEspecialOperation, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlFormOperation, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(842, 511);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dgvStockTaking
            // 
            this.dgvStockTaking.AddSelectUnSelectAllToContextMenu = false;
            this.dgvStockTaking.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockTaking.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvStockTaking.ChooseColumnName = "MyChooseColumn";
            this.dgvStockTaking.ChoosedColumnFieldName = "";
            this.dgvStockTaking.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvStockTaking.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvStockTaking.DeleteColumnCommandName = "";
            this.dgvStockTaking.DeleteColumnName = "isDelete";
            this.dgvStockTaking.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvStockTaking.ForeColor = System.Drawing.Color.Black;
            this.dgvStockTaking.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvStockTaking.IsColoringTheRows = false;
            this.dgvStockTaking.LoadDefaultTempalteAsStartup = true;
            this.dgvStockTaking.Location = new System.Drawing.Point(3, 272);
            // 
            // 
            // 
            this.dgvStockTaking.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgvStockTaking.MasterTemplate.AutoGenerateColumns = false;
            colId.DataType = typeof(int);
            colId.EnableExpressionEditor = false;
            colId.FieldName = "Id";
            colId.HeaderText = "شناسه";
            colId.IsAutoGenerated = true;
            colId.IsVisible = false;
            colId.Name = "Id";
            colId.ReadOnly = true;
            colId.VisibleInColumnChooser = false;
            colEnumerationID.DataType = typeof(int);
            colEnumerationID.EnableExpressionEditor = false;
            colEnumerationID.FieldName = "enumerationID";
            colEnumerationID.HeaderText = "دوره شمارش";
            colEnumerationID.IsAutoGenerated = true;
            colEnumerationID.IsVisible = false;
            colEnumerationID.Name = "enumerationID";
            colEnumerationID.ReadOnly = true;
            colEnumerationID.VisibleInColumnChooser = false;
            colEnumerationID.Width = 80;
            colStuffID.DataType = typeof(int);
            colStuffID.EnableExpressionEditor = false;
            colStuffID.FieldName = "stuffID";
            colStuffID.HeaderText = "شناسه جنس";
            colStuffID.IsAutoGenerated = true;
            colStuffID.IsVisible = false;
            colStuffID.Name = "stuffID";
            colStuffID.ReadOnly = true;
            colStuffID.VisibleInColumnChooser = false;
            colStuffID.Width = 71;
            colStuffType.DataType = typeof(int);
            colStuffType.EnableExpressionEditor = false;
            colStuffType.FieldName = "stuffType";
            colStuffType.HeaderText = "نوع جنس";
            colStuffType.IsAutoGenerated = true;
            colStuffType.IsVisible = false;
            colStuffType.Name = "stuffType";
            colStuffType.ReadOnly = true;
            colStuffType.VisibleInColumnChooser = false;
            colStoreName.EnableExpressionEditor = false;
            colStoreName.FieldName = "storeName";
            colStoreName.HeaderText = "نام انبار";
            colStoreName.Name = "storeName";
            colStoreName.ReadOnly = true;
            colStoreName.Width = 86;
            colStuffUniqueID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            colStuffUniqueID.DataType = typeof(int);
            colStuffUniqueID.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            colStuffUniqueID.EnableExpressionEditor = false;
            colStuffUniqueID.FieldName = "stuffUniqueID";
            colStuffUniqueID.FilteringMode = Telerik.WinControls.UI.GridViewFilteringMode.DisplayMember;
            colStuffUniqueID.HeaderText = "کالا";
            colStuffUniqueID.Name = "stuffUniqueID";
            colStuffUniqueID.Width = 138;
            colStuffName.EnableExpressionEditor = false;
            colStuffName.FieldName = "stuffName";
            colStuffName.HeaderText = "کالا";
            colStuffName.IsAutoGenerated = true;
            colStuffName.IsVisible = false;
            colStuffName.Name = "stuffName";
            colStuffName.ReadOnly = true;
            colStuffName.VisibleInColumnChooser = false;
            colActualQty.DataType = typeof(float);
            colActualQty.EnableExpressionEditor = false;
            colActualQty.FieldName = "actualQty";
            colActualQty.HeaderText = "تعداد واقعی";
            colActualQty.IsAutoGenerated = true;
            colActualQty.Name = "actualQty";
            colActualQty.ReadOnly = true;
            colActualQty.VisibleInColumnChooser = false;
            colActualQty.Width = 77;
            colCountedQty.DataType = typeof(float);
            colCountedQty.EnableExpressionEditor = false;
            colCountedQty.FieldName = "countedQty";
            colCountedQty.HeaderText = "تعداد شمارش شده";
            colCountedQty.IsAutoGenerated = true;
            colCountedQty.Name = "countedQty";
            colCountedQty.Width = 103;
            colActualWidth.DataType = typeof(float);
            colActualWidth.EnableExpressionEditor = false;
            colActualWidth.FieldName = "actualWidth";
            colActualWidth.HeaderText = "عرض واقعی";
            colActualWidth.IsAutoGenerated = true;
            colActualWidth.IsVisible = false;
            colActualWidth.Name = "actualWidth";
            colActualWidth.ReadOnly = true;
            colActualWidth.VisibleInColumnChooser = false;
            colActualWidth.Width = 80;
            colCountedWidth.DataType = typeof(float);
            colCountedWidth.EnableExpressionEditor = false;
            colCountedWidth.FieldName = "countedWidth";
            colCountedWidth.HeaderText = "عرض اندازه‌گیری شده";
            colCountedWidth.IsAutoGenerated = true;
            colCountedWidth.IsVisible = false;
            colCountedWidth.Name = "countedWidth";
            colCountedWidth.VisibleInColumnChooser = false;
            colCountedWidth.Width = 120;
            colActualHeight.DataType = typeof(float);
            colActualHeight.EnableExpressionEditor = false;
            colActualHeight.FieldName = "actualHeight";
            colActualHeight.HeaderText = "ارتفاع واقعی";
            colActualHeight.IsAutoGenerated = true;
            colActualHeight.IsVisible = false;
            colActualHeight.Name = "actualHeight";
            colActualHeight.ReadOnly = true;
            colActualHeight.VisibleInColumnChooser = false;
            colActualHeight.Width = 82;
            colCountedHeight.DataType = typeof(float);
            colCountedHeight.EnableExpressionEditor = false;
            colCountedHeight.FieldName = "countedHeight";
            colCountedHeight.HeaderText = "ارتفاع اندازه‌گیری شده";
            colCountedHeight.IsAutoGenerated = true;
            colCountedHeight.IsVisible = false;
            colCountedHeight.Name = "countedHeight";
            colCountedHeight.VisibleInColumnChooser = false;
            colCountedHeight.Width = 111;
            colActualMetraj.DataType = typeof(float);
            colActualMetraj.EnableExpressionEditor = false;
            colActualMetraj.FieldName = "actualMetraj";
            colActualMetraj.HeaderText = "متراژ واقعی";
            colActualMetraj.IsAutoGenerated = true;
            colActualMetraj.Name = "actualMetraj";
            colActualMetraj.ReadOnly = true;
            colActualMetraj.VisibleInColumnChooser = false;
            colActualMetraj.Width = 73;
            colCountedMetraj.DataType = typeof(float);
            colCountedMetraj.EnableExpressionEditor = false;
            colCountedMetraj.FieldName = "countedMetraj";
            colCountedMetraj.HeaderText = "متراژ اندازه گیری شده";
            colCountedMetraj.IsAutoGenerated = true;
            colCountedMetraj.Name = "countedMetraj";
            colCountedMetraj.Width = 114;
            colBuyPrice.EnableExpressionEditor = false;
            colBuyPrice.FieldName = "buyPrice";
            colBuyPrice.FormatString = "{0:#,##0.##}";
            colBuyPrice.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gridViewDecimalColumn51.HeaderImage")));
            colBuyPrice.HeaderText = "قیمت خرید";
            colBuyPrice.IsAutoGenerated = true;
            colBuyPrice.Name = "buyPrice";
            colBuyPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            colBuyPrice.Width = 101;
            colStatus.DataType = typeof(int);
            colStatus.EnableExpressionEditor = false;
            colStatus.FieldName = "status";
            colStatus.HeaderText = "وضعیت";
            colStatus.IsAutoGenerated = true;
            colStatus.IsVisible = false;
            colStatus.Name = "status";
            colStatus.ReadOnly = true;
            colStatus.VisibleInColumnChooser = false;
            colEntryDate.EnableExpressionEditor = false;
            colEntryDate.FieldName = "entryDate";
            colEntryDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            colEntryDate.HeaderText = "تاریخ ثبت";
            colEntryDate.IsAutoGenerated = true;
            colEntryDate.IsVisible = false;
            colEntryDate.Name = "entryDate";
            colEntryDate.ReadOnly = true;
            colEntryDate.VisibleInColumnChooser = false;
            colModifyDate.EnableExpressionEditor = false;
            colModifyDate.FieldName = "modifyDate";
            colModifyDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            colModifyDate.HeaderText = "تاریخ آخرین تغییر";
            colModifyDate.IsAutoGenerated = true;
            colModifyDate.IsVisible = false;
            colModifyDate.Name = "modifyDate";
            colModifyDate.ReadOnly = true;
            colModifyDate.VisibleInColumnChooser = false;
            colStuffVahedType.DataType = typeof(int);
            colStuffVahedType.EnableExpressionEditor = false;
            colStuffVahedType.FieldName = "stuffVahedType";
            colStuffVahedType.HeaderText = "stuffVahedType";
            colStuffVahedType.IsAutoGenerated = true;
            colStuffVahedType.IsVisible = false;
            colStuffVahedType.Name = "stuffVahedType";
            colStuffVahedType.ReadOnly = true;
            colStuffVahedType.VisibleInColumnChooser = false;
            colStuffPriceCalcType.DataType = typeof(int);
            colStuffPriceCalcType.EnableExpressionEditor = false;
            colStuffPriceCalcType.FieldName = "stuffPriceCalcType";
            colStuffPriceCalcType.HeaderText = "stuffPriceCalcType";
            colStuffPriceCalcType.IsAutoGenerated = true;
            colStuffPriceCalcType.IsVisible = false;
            colStuffPriceCalcType.Name = "stuffPriceCalcType";
            colStuffPriceCalcType.ReadOnly = true;
            colStuffPriceCalcType.VisibleInColumnChooser = false;
            colStoreID.DataType = typeof(int);
            colStoreID.EnableExpressionEditor = false;
            colStoreID.FieldName = "storeID";
            colStoreID.HeaderText = "شناسه انبار";
            colStoreID.IsAutoGenerated = true;
            colStoreID.IsVisible = false;
            colStoreID.Name = "storeID";
            colStoreID.ReadOnly = true;
            colStoreID.VisibleInColumnChooser = false;
            colStuffRaste.DataType = typeof(int);
            colStuffRaste.EnableExpressionEditor = false;
            colStuffRaste.FieldName = "stuffRaste";
            colStuffRaste.HeaderText = "رسته";
            colStuffRaste.IsAutoGenerated = true;
            colStuffRaste.IsVisible = false;
            colStuffRaste.Name = "stuffRaste";
            colStuffRaste.ReadOnly = true;
            colStuffRaste.VisibleInColumnChooser = false;
            colStuffGroupID.DataType = typeof(int);
            colStuffGroupID.EnableExpressionEditor = false;
            colStuffGroupID.FieldName = "stuffGroupID";
            colStuffGroupID.HeaderText = "گروه";
            colStuffGroupID.IsAutoGenerated = true;
            colStuffGroupID.IsVisible = false;
            colStuffGroupID.Name = "stuffGroupID";
            colStuffGroupID.ReadOnly = true;
            colStuffGroupID.VisibleInColumnChooser = false;
            this.dgvStockTaking.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            colId,
            colEnumerationID,
            colStuffID,
            colStuffType,
            colStoreName,
            colStuffUniqueID,
            colStuffName,
            colActualQty,
            colCountedQty,
            colActualWidth,
            colCountedWidth,
            colActualHeight,
            colCountedHeight,
            colActualMetraj,
            colCountedMetraj,
            colBuyPrice,
            colStatus,
            colEntryDate,
            colModifyDate,
            colStuffVahedType,
            colStuffPriceCalcType,
            colStoreID,
            colStuffRaste,
            colStuffGroupID});
            this.dgvStockTaking.MasterTemplate.DataSource = this.stockTakingBindingSource;
            this.dgvStockTaking.MasterTemplate.EnableFiltering = true;
            this.dgvStockTaking.MasterTemplate.ShowFilteringRow = false;
            this.dgvStockTaking.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvStockTaking.Name = "dgvStockTaking";
            this.dgvStockTaking.RedTheDeleteOne = false;
            this.dgvStockTaking.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvStockTaking.RowColoringColumnName = "color";
            this.dgvStockTaking.ShowChooseColumn = false;
            this.dgvStockTaking.ShowDeleteColumnCommand = false;
            this.dgvStockTaking.Size = new System.Drawing.Size(836, 192);
            this.dgvStockTaking.TabIndex = 0;
            this.dgvStockTaking.TableName = null;
            this.dgvStockTaking.Text = "radGridView1";
            this.dgvStockTaking.ThreeStateChooseColumn = false;
            this.dgvStockTaking.UniqueColumnName = "id";
            this.dgvStockTaking.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.dgvStockTaking_UserAddedRow);
            this.dgvStockTaking.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvStockTaking_CellValueChanged);
            // 
            // stockTakingBindingSource
            // 
            this.stockTakingBindingSource.DataMember = "StockTaking";
            this.stockTakingBindingSource.DataSource = this.inventoryDataSet;
            // 
            // inventoryDataSet
            // 
            this.inventoryDataSet.DataSetName = "inventoryDataSet";
            this.inventoryDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rcpSearch
            // 
            this.rcpSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rcpSearch.EnableAnimation = false;
            this.rcpSearch.HeaderText = "جستجو";
            this.rcpSearch.HorizontalHeaderAlignment = Telerik.WinControls.UI.RadHorizontalAlignment.Center;
            this.rcpSearch.Location = new System.Drawing.Point(3, 3);
            this.rcpSearch.Name = "rcpSearch";
            this.rcpSearch.OwnerBoundsCache = new System.Drawing.Rectangle(3, 3, 836, 144);
            // 
            // rcpSearch.PanelContainer
            // 
            this.rcpSearch.PanelContainer.Controls.Add(this.myTableLayoutPanel1);
            this.rcpSearch.PanelContainer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rcpSearch.PanelContainer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rcpSearch.PanelContainer.Size = new System.Drawing.Size(834, 133);
            this.rcpSearch.Size = new System.Drawing.Size(836, 156);
            this.rcpSearch.TabIndex = 1;
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.ColumnCount = 3;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.ucSelectRasteGroup1, 2, 2);
            this.myTableLayoutPanel1.Controls.Add(this.cmxStore, 2, 1);
            this.myTableLayoutPanel1.Controls.Add(this.txtSearch, 1, 2);
            this.myTableLayoutPanel1.Controls.Add(this.cmxStockTakingEnumeration, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.btnSearch, 1, 3);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 4;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(834, 133);
            this.myTableLayoutPanel1.TabIndex = 6;
            // 
            // label3
            // 
            this.myTableLayoutPanel1.SetColumnSpan(this.label3, 3);
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(7, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(824, 35);
            this.label3.TabIndex = 0;
            this.label3.Text = "توجه داشته باشید که این پنل، برای جستجو در بین کالاها و تغییر دوره شمارش استفاده می\u200Cشود، در نهایت انبارگردانی بر روی همه کالاهایی که در جدول پایین اضافه کرده\u200Cاید انجام خواهد شد.";
            // 
            // ucSelectRasteGroup1
            // 
            this.ucSelectRasteGroup1.AutoSize = true;
            this.ucSelectRasteGroup1.Caption = "رسته:";
            this.ucSelectRasteGroup1.CaptionWidth = 40;
            this.ucSelectRasteGroup1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucSelectRasteGroup1.Location = new System.Drawing.Point(264, 76);
            this.ucSelectRasteGroup1.MinimumSize = new System.Drawing.Size(323, 29);
            this.ucSelectRasteGroup1.Name = "ucSelectRasteGroup1";
            this.ucSelectRasteGroup1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectRasteGroup1.SelectedGroup = -1;
            this.ucSelectRasteGroup1.SelectedRaste = -1;
            this.ucSelectRasteGroup1.Size = new System.Drawing.Size(323, 29);
            this.ucSelectRasteGroup1.TabIndex = 3;
            // 
            // cmxStore
            // 
            this.cmxStore.AutoSize = true;
            this.cmxStore.Caption = "انبار:";
            this.cmxStore.CaptionWidth = 40;
            this.cmxStore.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxStore.HelperValue1 = null;
            this.cmxStore.HelperValue2 = null;
            this.cmxStore.ListType = BELNOREL.UserControls.ItemListType.Store;
            this.cmxStore.Location = new System.Drawing.Point(426, 38);
            this.cmxStore.MinimumSize = new System.Drawing.Size(161, 32);
            this.cmxStore.MultiSelect = false;
            this.cmxStore.Name = "cmxStore";
            this.cmxStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxStore.SearchManageFormRestricted = false;
            this.cmxStore.ShowSearchButton = false;
            this.cmxStore.Size = new System.Drawing.Size(161, 32);
            this.cmxStore.TabIndex = 5;
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.AllowedCharacter = "";
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ErrorMessage = null;
            this.txtSearch.IsRequired = false;
            this.txtSearch.Location = new System.Drawing.Point(593, 76);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(165, 21);
            this.txtSearch.TabIndex = 1;
            // 
            // cmxStockTakingEnumeration
            // 
            this.cmxStockTakingEnumeration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxStockTakingEnumeration.AutoSize = true;
            this.cmxStockTakingEnumeration.Caption = "دوره شمارش:";
            this.cmxStockTakingEnumeration.CaptionWidth = 50;
            this.myTableLayoutPanel1.SetColumnSpan(this.cmxStockTakingEnumeration, 2);
            this.cmxStockTakingEnumeration.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxStockTakingEnumeration.HelperValue1 = null;
            this.cmxStockTakingEnumeration.HelperValue2 = null;
            this.cmxStockTakingEnumeration.ListType = BELNOREL.UserControls.ItemListType.StockTakingEnumeration;
            this.cmxStockTakingEnumeration.Location = new System.Drawing.Point(593, 38);
            this.cmxStockTakingEnumeration.MinimumSize = new System.Drawing.Size(161, 32);
            this.cmxStockTakingEnumeration.MultiSelect = false;
            this.cmxStockTakingEnumeration.Name = "cmxStockTakingEnumeration";
            this.cmxStockTakingEnumeration.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxStockTakingEnumeration.SearchManageFormRestricted = false;
            this.cmxStockTakingEnumeration.ShowSearchButton = true;
            this.cmxStockTakingEnumeration.Size = new System.Drawing.Size(238, 32);
            this.cmxStockTakingEnumeration.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(764, 76);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "متن جستجو:";
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearch.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(685, 111);
            this.btnSearch.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Name = "btnSearch";
            // 
            // 
            // 
            this.btnSearch.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Size = new System.Drawing.Size(73, 24);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "شروع جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // rcpEspecialOperation
            // 
            this.rcpEspecialOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rcpEspecialOperation.EnableAnimation = false;
            this.rcpEspecialOperation.HeaderText = "عملیات خاص";
            this.rcpEspecialOperation.HorizontalHeaderAlignment = Telerik.WinControls.UI.RadHorizontalAlignment.Center;
            this.rcpEspecialOperation.Location = new System.Drawing.Point(3, 165);
            this.rcpEspecialOperation.Name = "rcpEspecialOperation";
            this.rcpEspecialOperation.OwnerBoundsCache = new System.Drawing.Rectangle(3, 3, 589, 62);
            // 
            // rcpEspecialOperation.PanelContainer
            // 
            this.rcpEspecialOperation.PanelContainer.Controls.Add(this.flowLayoutPanel1);
            this.rcpEspecialOperation.PanelContainer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rcpEspecialOperation.PanelContainer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rcpEspecialOperation.PanelContainer.Size = new System.Drawing.Size(834, 78);
            this.rcpEspecialOperation.Size = new System.Drawing.Size(836, 101);
            this.rcpEspecialOperation.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnLoadAllStuff);
            this.flowLayoutPanel1.Controls.Add(this.btnLoadWithCurrentStuffBalance);
            this.flowLayoutPanel1.Controls.Add(this.btnZeroAll);
            this.flowLayoutPanel1.Controls.Add(this.btnMakeZeroNegativeOnes);
            this.flowLayoutPanel1.Controls.Add(this.btnZeoPrices);
            this.flowLayoutPanel1.Controls.Add(this.btnLoadLastPrice);
            this.flowLayoutPanel1.Controls.Add(this.btnLoadAveragePrice);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(834, 78);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // btnLoadAllStuff
            // 
            this.btnLoadAllStuff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadAllStuff.AutoSize = true;
            this.btnLoadAllStuff.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLoadAllStuff.Image = global::BELNOREL.ChapyarForms.Properties.Resources.Load_32_1;
            this.btnLoadAllStuff.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadAllStuff.Location = new System.Drawing.Point(740, 3);
            this.btnLoadAllStuff.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnLoadAllStuff.Name = "btnLoadAllStuff";
            // 
            // 
            // 
            this.btnLoadAllStuff.RootElement.MinSize = new System.Drawing.Size(0, 32);
            this.btnLoadAllStuff.Size = new System.Drawing.Size(91, 32);
            this.btnLoadAllStuff.TabIndex = 3;
            this.btnLoadAllStuff.Text = "افزودن همه کالاها";
            this.btnLoadAllStuff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoadAllStuff.TextWrap = true;
            this.btnLoadAllStuff.Click += new System.EventHandler(this.btnLoadAllStuff_Click);
            // 
            // btnLoadWithCurrentStuffBalance
            // 
            this.btnLoadWithCurrentStuffBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadWithCurrentStuffBalance.AutoSize = true;
            this.btnLoadWithCurrentStuffBalance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLoadWithCurrentStuffBalance.Image = global::BELNOREL.ChapyarForms.Properties.Resources.Load_32_1;
            this.btnLoadWithCurrentStuffBalance.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadWithCurrentStuffBalance.Location = new System.Drawing.Point(585, 3);
            this.btnLoadWithCurrentStuffBalance.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnLoadWithCurrentStuffBalance.Name = "btnLoadWithCurrentStuffBalance";
            // 
            // 
            // 
            this.btnLoadWithCurrentStuffBalance.RootElement.MinSize = new System.Drawing.Size(0, 32);
            this.btnLoadWithCurrentStuffBalance.Size = new System.Drawing.Size(149, 32);
            this.btnLoadWithCurrentStuffBalance.TabIndex = 3;
            this.btnLoadWithCurrentStuffBalance.Text = "بارگزاری با موجودی کنونی انبار";
            this.btnLoadWithCurrentStuffBalance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoadWithCurrentStuffBalance.TextWrap = true;
            this.btnLoadWithCurrentStuffBalance.Click += new System.EventHandler(this.btnLoadWithCurrentStuffBalance_Click);
            // 
            // btnZeroAll
            // 
            this.btnZeroAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZeroAll.AutoSize = true;
            this.btnZeroAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnZeroAll.Image = global::BELNOREL.ChapyarForms.Properties.Resources.Zero_32_1;
            this.btnZeroAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZeroAll.Location = new System.Drawing.Point(474, 3);
            this.btnZeroAll.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnZeroAll.Name = "btnZeroAll";
            // 
            // 
            // 
            this.btnZeroAll.RootElement.MinSize = new System.Drawing.Size(0, 32);
            this.btnZeroAll.Size = new System.Drawing.Size(105, 32);
            this.btnZeroAll.TabIndex = 3;
            this.btnZeroAll.Text = "صفر کردن شمارش\u200Cها";
            this.btnZeroAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnZeroAll.TextWrap = true;
            this.btnZeroAll.Click += new System.EventHandler(this.btnZeroAll_Click);
            // 
            // btnMakeZeroNegativeOnes
            // 
            this.btnMakeZeroNegativeOnes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMakeZeroNegativeOnes.AutoSize = true;
            this.btnMakeZeroNegativeOnes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnMakeZeroNegativeOnes.Image = global::BELNOREL.ChapyarForms.Properties.Resources.Zero_32_1;
            this.btnMakeZeroNegativeOnes.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMakeZeroNegativeOnes.Location = new System.Drawing.Point(375, 3);
            this.btnMakeZeroNegativeOnes.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnMakeZeroNegativeOnes.Name = "btnMakeZeroNegativeOnes";
            // 
            // 
            // 
            this.btnMakeZeroNegativeOnes.RootElement.MinSize = new System.Drawing.Size(0, 32);
            this.btnMakeZeroNegativeOnes.Size = new System.Drawing.Size(93, 32);
            this.btnMakeZeroNegativeOnes.TabIndex = 3;
            this.btnMakeZeroNegativeOnes.Text = "صفر کردن منفی\u200Cها";
            this.btnMakeZeroNegativeOnes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMakeZeroNegativeOnes.TextWrap = true;
            this.btnMakeZeroNegativeOnes.Click += new System.EventHandler(this.btnMakeZeroNegativeOnes_Click);
            // 
            // btnZeoPrices
            // 
            this.btnZeoPrices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZeoPrices.AutoSize = true;
            this.btnZeoPrices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnZeoPrices.Image = global::BELNOREL.ChapyarForms.Properties.Resources.Zero_32_1;
            this.btnZeoPrices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZeoPrices.Location = new System.Drawing.Point(277, 3);
            this.btnZeoPrices.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnZeoPrices.Name = "btnZeoPrices";
            // 
            // 
            // 
            this.btnZeoPrices.RootElement.MinSize = new System.Drawing.Size(0, 32);
            this.btnZeoPrices.Size = new System.Drawing.Size(92, 32);
            this.btnZeoPrices.TabIndex = 3;
            this.btnZeoPrices.Text = "صفر کردن قیمت\u200Cها";
            this.btnZeoPrices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnZeoPrices.TextWrap = true;
            this.btnZeoPrices.Click += new System.EventHandler(this.btnZeoPrices_Click);
            // 
            // btnLoadLastPrice
            // 
            this.btnLoadLastPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadLastPrice.AutoSize = true;
            this.btnLoadLastPrice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLoadLastPrice.ForeColor = System.Drawing.Color.Blue;
            this.btnLoadLastPrice.Image = global::BELNOREL.ChapyarForms.Properties.Resources.priceTag_32_1;
            this.btnLoadLastPrice.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadLastPrice.Location = new System.Drawing.Point(142, 3);
            this.btnLoadLastPrice.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnLoadLastPrice.Name = "btnLoadLastPrice";
            // 
            // 
            // 
            this.btnLoadLastPrice.RootElement.MinSize = new System.Drawing.Size(0, 32);
            this.btnLoadLastPrice.Size = new System.Drawing.Size(129, 32);
            this.btnLoadLastPrice.TabIndex = 3;
            this.btnLoadLastPrice.Text = "بارگزاری آخرین قیمت خرید";
            this.btnLoadLastPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoadLastPrice.TextWrap = true;
            this.btnLoadLastPrice.Click += new System.EventHandler(this.btnLoadLastPrice_Click);
            // 
            // btnLoadAveragePrice
            // 
            this.btnLoadAveragePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadAveragePrice.AutoSize = true;
            this.btnLoadAveragePrice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLoadAveragePrice.ForeColor = System.Drawing.Color.Red;
            this.btnLoadAveragePrice.Image = global::BELNOREL.ChapyarForms.Properties.Resources.priceTag_32_1;
            this.btnLoadAveragePrice.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadAveragePrice.Location = new System.Drawing.Point(694, 41);
            this.btnLoadAveragePrice.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnLoadAveragePrice.Name = "btnLoadAveragePrice";
            // 
            // 
            // 
            this.btnLoadAveragePrice.RootElement.MinSize = new System.Drawing.Size(0, 32);
            this.btnLoadAveragePrice.Size = new System.Drawing.Size(137, 32);
            this.btnLoadAveragePrice.TabIndex = 3;
            this.btnLoadAveragePrice.Text = "بارگزاری قیمت خرید میانگین";
            this.btnLoadAveragePrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoadAveragePrice.TextWrap = true;
            this.btnLoadAveragePrice.Click += new System.EventHandler(this.btnLoadAveragePrice_Click);
            // 
            // pnlFormOperation
            // 
            this.pnlFormOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFormOperation.Controls.Add(this.btnHelp1);
            this.pnlFormOperation.Controls.Add(this.flowLayoutPanel2);
            this.pnlFormOperation.Location = new System.Drawing.Point(3, 470);
            this.pnlFormOperation.Name = "pnlFormOperation";
            this.pnlFormOperation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlFormOperation.Size = new System.Drawing.Size(836, 38);
            this.pnlFormOperation.TabIndex = 2;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.AutoSize = true;
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 3);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(42, 32);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnSaveTemporary);
            this.flowLayoutPanel2.Controls.Add(this.btnPrint);
            this.flowLayoutPanel2.Controls.Add(this.btnEndStockTaking);
            this.flowLayoutPanel2.Controls.Add(this.btnAccept);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(275, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(561, 38);
            this.flowLayoutPanel2.TabIndex = 10001;
            // 
            // btnSaveTemporary
            // 
            this.btnSaveTemporary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveTemporary.AutoSize = true;
            this.btnSaveTemporary.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSaveTemporary.Image = global::BELNOREL.ChapyarForms.Properties.Resources.save1;
            this.btnSaveTemporary.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaveTemporary.Location = new System.Drawing.Point(443, 3);
            this.btnSaveTemporary.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnSaveTemporary.Name = "btnSaveTemporary";
            // 
            // 
            // 
            this.btnSaveTemporary.RootElement.MinSize = new System.Drawing.Size(0, 32);
            this.btnSaveTemporary.Size = new System.Drawing.Size(115, 32);
            this.btnSaveTemporary.TabIndex = 0;
            this.btnSaveTemporary.Text = "ذخیره موقت (CTRL+S)";
            this.btnSaveTemporary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveTemporary.TextWrap = true;
            this.btnSaveTemporary.Click += new System.EventHandler(this.btnSaveTemporary_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.AutoSize = true;
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::BELNOREL.ChapyarForms.Properties.Resources.print3;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(411, 3);
            this.btnPrint.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnPrint.Name = "btnPrint";
            // 
            // 
            // 
            this.btnPrint.RootElement.MinSize = new System.Drawing.Size(0, 32);
            this.btnPrint.Size = new System.Drawing.Size(26, 32);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.TextWrap = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnEndStockTaking
            // 
            this.btnEndStockTaking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEndStockTaking.AutoSize = true;
            this.btnEndStockTaking.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEndStockTaking.Image = global::BELNOREL.ChapyarForms.Properties.Resources.Folder_32_1;
            this.btnEndStockTaking.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEndStockTaking.Location = new System.Drawing.Point(287, 3);
            this.btnEndStockTaking.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnEndStockTaking.Name = "btnEndStockTaking";
            // 
            // 
            // 
            this.btnEndStockTaking.RootElement.MinSize = new System.Drawing.Size(0, 32);
            this.btnEndStockTaking.Size = new System.Drawing.Size(118, 32);
            this.btnEndStockTaking.TabIndex = 3;
            this.btnEndStockTaking.Text = "پایان عملیات انبارگردانی";
            this.btnEndStockTaking.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEndStockTaking.TextWrap = true;
            this.btnEndStockTaking.Click += new System.EventHandler(this.btnEndStockTaking_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.AutoSize = true;
            this.btnAccept.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAccept.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnAccept.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAccept.Location = new System.Drawing.Point(139, 3);
            this.btnAccept.MinimumSize = new System.Drawing.Size(0, 32);
            this.btnAccept.Name = "btnAccept";
            // 
            // 
            // 
            this.btnAccept.RootElement.MinSize = new System.Drawing.Size(0, 32);
            this.btnAccept.Size = new System.Drawing.Size(142, 32);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = "اطلاعات بالا مورد تایید است\r\nشروع عملیات";
            this.btnAccept.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAccept.TextWrap = true;
            this.btnAccept.Visible = false;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // stockTakingTableAdapter
            // 
            this.stockTakingTableAdapter.ClearBeforeFill = true;
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.lblStatusNotification});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 511);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radStatusStrip1.Size = new System.Drawing.Size(842, 24);
            this.radStatusStrip1.TabIndex = 1;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // lblStatusNotification
            // 
            this.lblStatusNotification.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblStatusNotification.Image = global::BELNOREL.ChapyarForms.Properties.Resources.save1;
            this.lblStatusNotification.Name = "lblStatusNotification";
            this.radStatusStrip1.SetSpring(this.lblStatusNotification, false);
            this.lblStatusNotification.Text = "عملیات در حال انجام";
            this.lblStatusNotification.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblStatusNotification.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblStatusNotification.TextWrap = true;
            this.lblStatusNotification.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // FrmManageStockTaking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 535);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.radStatusStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "FrmManageStockTaking";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انبارگردانی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManageStockTaking_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManageStockTaking_FormClosed);
            this.Load += new System.EventHandler(this.frmManageStockTaking_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageStockTaking_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTaking.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTaking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockTakingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet)).EndInit();
            this.rcpSearch.PanelContainer.ResumeLayout(false);
            this.rcpSearch.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcpSearch)).EndInit();
            this.rcpSearch.ResumeLayout(false);
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.rcpEspecialOperation.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rcpEspecialOperation)).EndInit();
            this.rcpEspecialOperation.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadAllStuff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadWithCurrentStuffBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZeroAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMakeZeroNegativeOnes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZeoPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadLastPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadAveragePrice)).EndInit();
            this.pnlFormOperation.ResumeLayout(false);
            this.pnlFormOperation.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveTemporary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEndStockTaking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
