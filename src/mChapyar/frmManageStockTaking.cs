/*
 * Runs a stock-taking count in a Telerik grid bound to the StockTaking table of a typed dataset.
 * On load it checks access, fills the lookup lists, sets store and enumeration from the registry
 * (in-progress mode) or from EnumerationID (completion mode), and runs the search handler, which
 * refills the table from the database only when the enumeration changed and otherwise only
 * re-applies grid filters. Bulk buttons send every leaf row through TraverseChildRows, awaiting
 * each row's work while the shared progress bar is on the form, and closing is cancelled
 * meanwhile. Temporary save validates the rows, writes each added, modified or deleted row through
 * StockTakingClass and accepts it, and ending the count opens a second instance of this form in
 * completion mode.
 */
using BELNOREL.Controls;
using BELNOREL.IChapyarBT.Enums;
using mChapyar.database_classes;
using mChapyar.database_classes.ViewClasses;
using mChapyar.user_control.DerivedControl;
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using toolsSpace;
using inventoryDataSet = BELNOREL.ChapyarBT.inventoryDataSet;
using kalaLogClass = BELNOREL.ChapyarBT.BUS.kalaLogClass;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using vahedTypeEnum = BELNOREL.ChapyarBT.BUS.vahedTypeEnum;

namespace mChapyar
{
    public partial class frmManageStockTaking : RadForm
    {
        /// <summary>
        /// Loaded by LoadDataSets with select(false, false) and then handed to ucSelectRasteGroup1.
        /// InitControls uses its DEFAULTSTOREID when the registry holds no store.
        /// </summary>
        private readonly configurationClass config = new configurationClass();
        System.Threading.CancellationTokenSource tokenSource = new System.Threading.CancellationTokenSource();
        /// <summary>
        /// StockTakingInProgress lets the counts, the goods and the buy price be edited and shows
        /// the bulk buttons; StockTakingCompletion shows the actual quantity and metraj columns,
        /// hides those buttons, shows btnAccept and leaves only buyPrice editable, as
        /// ChangeFormMode sets up.
        /// </summary>
        public enum FormModeEnum { StockTakingInProgress, StockTakingCompletion }
        public FormModeEnum FormMode { get; set; } = FormModeEnum.StockTakingInProgress;
        /// <summary>
        /// Read only in completion mode, by InitControls during Load, so it must be set between
        /// construction and ShowDialog, as btnEndStockTaking_Click does.
        /// </summary>
        public int EnumerationID { get; set; } = -1;
        /// <summary>
        /// Enumeration used by the last successful search. btnSearch_Click queries the database
        /// only when the combo differs from it, so at start both are -1 and, if no enumeration is
        /// restored, the table is never filled and only filters run. btnLoadAllStuff_Click sets it
        /// back to -1 to force a refill.
        /// </summary>
        int PreSelectedEnumerationID = -1;
        /// <summary>
        /// One progress bar shared by every bulk operation: each adds it to the form and removes it
        /// in a finally block, and FormClosing checks whether it is on the form.
        /// </summary>
        MyFormProgressBar progress = new MyFormProgressBar();

        /// <summary>
        /// سازنده فرم
        /// </summary>
        /// <param name="_formMode"></param>
        public frmManageStockTaking(FormModeEnum _formMode)
        {
            InitializeComponent();
            // The bar is given EnableForm as its enable callback, so the form's editing controls
            // can be switched through the bar.
            progress.EnableBehave = EnableForm;
            // Only stored here; ChangeFormMode is applied later by InitControls during Load, so
            // the mode is in effect before the first search.
            FormMode = _formMode;
        }
        
        /// <summary>
        /// بارگزاری لیست‌های داخل فرم
        /// </summary>
        public void LoadDataSets()
        {
            // The configuration is read before it is handed to the raste/group selector, whose own
            // LoadDataSet follows and relies on it.
            config.select(false, false);
            ucSelectRasteGroup1.config = config;
            ucSelectRasteGroup1.LoadDataSet();
            // The goods column starts with an unfiltered list (empty text, raste -1, group -1);
            // searchWithFilter reloads it later with the current filter values.
            StuffGridViewColumn stuffColumn = dgvStockTaking.Columns["stuffUniqueID"] as StuffGridViewColumn;
            stuffColumn.LoadDataSet("", -1, -1);
            cmxStockTakingEnumeration.LoadDataSet(0);
            cmxStore.LoadDataSet();
        }
        /// <summary>
        /// تنظیم مقادیر کنترل‌های با رجیستری داخل فرم
        /// </summary>
        private void InitControls()
        {
            //تعیین انبار جاری از رجیستری
            //تعیین دوره شمارش جاری از رجیستری
            ChangeFormMode(FormMode);
            // In progress mode the store and enumeration last saved by btnSaveTemporary_Click come
            // back from the registry; a missing store falls back to the configured default and a
            // missing enumeration to -1, meaning none chosen.
            if (FormMode == FormModeEnum.StockTakingInProgress)
            {
                cmxStore.SelectedInt = database_classes.GlobalRegisteryClass.GetInt(BELNOREL.Tools.RegistryVariables.ManageStockTakingStoreID) ?? config.DEFAULTSTOREID;
                cmxStockTakingEnumeration.SelectedInt = database_classes.GlobalRegisteryClass.GetInt(BELNOREL.Tools.RegistryVariables.ManageStockTakingEnumerationID) ?? -1;
            }
            else
            {
                // In completion mode the store is -1, so searchWithFilter adds no store filter,
                // and the enumeration is the one handed in through EnumerationID.
                cmxStore.SelectedInt = -1;
                cmxStockTakingEnumeration.SelectedInt = EnumerationID;
            }
        }
        /// <summary>
        /// جستجو
        /// </summary>
        public void search()
        {
            // Refills StockTaking through the adapter's stored-procedure search. The enumeration
            // is paired with a flag that is true only when none is chosen (-1); store, text, raste
            // and group are each passed with a constant true flag. The designer sets
            // ClearBeforeFill, so the fill replaces every row in the table, unsaved edits
            // included.
            stockTakingTableAdapter.FillBySP_Search(inventoryDataSet.StockTaking, cmxStockTakingEnumeration.SelectedInt, cmxStockTakingEnumeration.SelectedInt == -1, cmxStore.SelectedInt, true, txtSearch.Text, true, ucSelectRasteGroup1.SelectedRaste, true, ucSelectRasteGroup1.SelectedGroup, true);
        }

        /// <summary>
        /// جستجو با استفاده از فیلتر تله‌ریک
        /// </summary>
        private void searchWithFilter()
        {
            // Filters are cleared first so they never pile up across calls. Each criterion is
            // added only when set: -1 and blank text mean no filter. Example: store 3, raste -1,
            // group 5 and empty text give two filters, storeID equal to 3 and stuffGroupID equal
            // to 5.
            dgvStockTaking.FilterDescriptors.Clear();
            if (cmxStore.SelectedInt != -1)
                dgvStockTaking.FilterWith(inventoryDataSet.StockTaking.storeIDColumn.ColumnName, FilterOperator.IsEqualTo, cmxStore.SelectedInt);
            if (ucSelectRasteGroup1.SelectedRaste != -1)
                dgvStockTaking.FilterWith(inventoryDataSet.StockTaking.stuffRasteColumn.ColumnName, FilterOperator.IsEqualTo, ucSelectRasteGroup1.SelectedRaste);
            if (ucSelectRasteGroup1.SelectedGroup != -1)
                dgvStockTaking.FilterWith(inventoryDataSet.StockTaking.stuffGroupIDColumn.ColumnName, FilterOperator.IsEqualTo, ucSelectRasteGroup1.SelectedGroup);
            // Text matches anywhere inside stuffName through a Contains filter, not only at the
            // start.
            if (!string.IsNullOrWhiteSpace(txtSearch.Text))
                dgvStockTaking.FilterWith(inventoryDataSet.StockTaking.stuffNameColumn.ColumnName, FilterOperator.Contains, txtSearch.Text);
            // The goods list offered in the stuff column is reloaded with the same text, raste and
            // group as the grid filter.
            StuffGridViewColumn stuffColumn = dgvStockTaking.Columns["stuffUniqueID"] as StuffGridViewColumn;
            stuffColumn.LoadDataSet(txtSearch.Text, ucSelectRasteGroup1.SelectedRaste, ucSelectRasteGroup1.SelectedGroup);
        }
        /// <summary>
        /// بارگزاری تمام کالا‌ها
        /// </summary>
        private async Task LoadAllStuff(MyFormProgressBar progress)
        {
            // The connection stays open only for the read of the goods list and is closed in the
            // finally block even if the read fails.
            var asc = new AllStuffClass();
            asc.openConnection();
            // The bar is split in two halves: getList receives 50 as its share while reading, and
            // the insert loop below spreads the other 50 over the goods.
            progress.Maximum = 100;
            List<AllStuffClass> ascList = new List<AllStuffClass>();
            try
            {
                // The read runs on a worker thread and is awaited, so the window keeps painting
                // during the read.
                await System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    ascList = asc.getList(asc.SelectStuffForStockTaking(cmxStockTakingEnumeration.SelectedInt), progress, 50);
                });
            }
            finally
            {
                asc.closeConnection();
            }

            // With no goods returned nothing is inserted and the bar is not moved to 100.
            if (ascList.Count > 0)
            {
                // Progress per good as a decimal so fractions add up. Example: 200 goods give 0.25
                // each; after all 200 the pace has risen by exactly 50, and Value1 receives the
                // truncated whole part at each step.
                decimal pacePerRow = 50 / (decimal)ascList.Count;
                decimal currentPace = progress.Value1;
                // The list of stores is read once, and its connection is closed before the insert
                // transaction starts.
                var sc = new storeClass();
                sc.openConnection();
                var sList = new List<storeClass>();
                try
                {
                    sList = sc.getList(sc.selectAll(), false);
                }
                finally
                {
                    sc.closeConnection();
                }

                bool Commited = false;
                try
                {
                    // All inserts share one read-committed transaction: each good is inserted once
                    // for every store with zero quantities, zero price and Added status. Example:
                    // 200 goods and 3 stores give 600 inserts. If any insert throws, Complete is
                    // never reached and disposing the scope rolls every insert back.
                    using (System.Transactions.TransactionScope transaction = dataBaseUtils.getTransaction(System.Transactions.TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted))
                    {
                        var stc = new StockTakingClass();
                        foreach (var v in ascList)
                        {
                            foreach (var s in sList)
                            {
                                // Each insert runs on a worker thread and is awaited before the
                                // next one starts, so inserts never overlap.
                                await System.Threading.Tasks.Task.Factory.StartNew(() =>
                                {
                                    stc.insert(cmxStockTakingEnumeration.SelectedInt, v.ID, v.STUFF_TYPE, s.ID, 0, 0, 0, 0, 0, 0, 0, 0, 0, StockTakingStatusEnum.Added);
                                });
                            }

                            currentPace += pacePerRow;
                            progress.Value1 = (int)currentPace;
                        }

                        // Called only after every insert has succeeded; the commit itself happens
                        // when the using block disposes the scope.
                        transaction.Complete();
                        Commited = true;
                    }
                }
                catch (Exception ex3)
                {
                    // Logged here and thrown again so that btnLoadAllStuff_Click's own catch and
                    // finally still run.
                    errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.LoadAllStuff_Transaction, ex3, false);
                    throw ex3;
                }

                // Set explicitly so the bar ends full whatever the truncation of the per-good
                // steps left behind.
                progress.Value1 = 100;
            }
        }
        /// <summary>
        /// فعالسازی و غیرفعال سازی فرم
        /// </summary>
        /// <param name="_enabled"></param>
        private void EnableForm(bool _enabled)
        {
            // One chained assignment gives all fourteen listed controls the same value; btnAccept
            // and btnHelp1 are not in the chain and keep their state.
            this.btnSearch.Enabled = btnEndStockTaking.Enabled = btnLoadAllStuff.Enabled = btnLoadWithCurrentStuffBalance.Enabled =
                btnSaveTemporary.Enabled =
                btnZeroAll.Enabled = dgvStockTaking.Enabled = cmxStockTakingEnumeration.Enabled =
                cmxStore.Enabled = ucSelectRasteGroup1.Enabled = txtSearch.Enabled = btnZeoPrices.Enabled =
                btnLoadAveragePrice.Enabled = btnLoadLastPrice.Enabled = _enabled;
        }
        /// <summary>
        /// صفر کردن ستون‌های مجاز
        /// </summary>
        private async Task ZeroDGV(bool countColumn, bool buyPriceColumns)
        {
            try
            {
                // Work done on each leaf row: with countColumn, countedQty and countedMetraj are
                // zeroed; with buyPriceColumns, buyPrice is zeroed. A cell is written only when
                // its value is not already zero. A DBNull cell makes Convert.ToDecimal throw,
                // which ends the pass and is logged and rethrown below.
                Func<Telerik.WinControls.UI.GridViewRowInfo, System.Threading.Tasks.Task> zeroAction = async r =>
                {
                    await System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                    });
                    if (countColumn)
                    {
                        if (Convert.ToDecimal(r.Cells[inventoryDataSet.StockTaking.countedQtyColumn.ColumnName].Value) != 0)
                            r.Cells[inventoryDataSet.StockTaking.countedQtyColumn.ColumnName].Value = 0;
                        if (Convert.ToDecimal(r.Cells[inventoryDataSet.StockTaking.countedMetrajColumn.ColumnName].Value) != 0)
                            r.Cells[inventoryDataSet.StockTaking.countedMetrajColumn.ColumnName].Value = 0;
                    }

                    if (buyPriceColumns)
                    {
                        if (Convert.ToDecimal(r.Cells[inventoryDataSet.StockTaking.buyPriceColumn.ColumnName].Value) != 0)
                            r.Cells[inventoryDataSet.StockTaking.buyPriceColumn.ColumnName].Value = 0;
                    }
                };
                
                // The bar goes on the form before the pass starts and is removed in finally, so it
                // disappears even when a row fails.
                progress.AddMeToForm(this);
                await TraverseChildRows(zeroAction, progress);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.ZeroDGV, ex, false);
                // Thrown again so the calling button handler also logs it.
                throw ex;
            }
            finally
            {
                progress.RemoveMeFromForm(this);
            }
        }
        /// <summary>
        /// بارگزاری قیمت خرید به تمام ردیف‌ها
        /// </summary>
        /// <param name="LastOrAvgPriceType"></param>
        private async Task LoadBuyPrice(LastOrAvgPriceTypeEnum LastOrAvgPriceType)
        {
            try
            {
                Func<Telerik.WinControls.UI.GridViewRowInfo, System.Threading.Tasks.Task> zeroAction = async r =>
                {
                    // The price is looked up on a worker thread; the cell is written only after
                    // the await returns, on the calling context.
                    decimal price = 0;
                    await System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        kalaLogClass kalaLog = new kalaLogClass();
                        int stuffID = Convert.ToInt32(r.Cells[inventoryDataSet.StockTaking.stuffIDColumn.ColumnName].Value);
                        // Average price is looked up with the Vorood direction and last price with
                        // Initiator, both for the store selected in cmxStore rather than the row's
                        // own store. Any other enum value leaves price at 0, which is then written
                        // to the cell.
                        if (LastOrAvgPriceType == LastOrAvgPriceTypeEnum.AveragePrice)
                            price = kalaLog.getAveragePrice(this.cmxStore.SelectedInt, stuffID, -1, new DateTime(), new DateTime(), user_control.Kala.VoroodKhoroojEnum.Vorood);
                        else if (LastOrAvgPriceType == LastOrAvgPriceTypeEnum.LastPrice)
                            price = kalaLog.getLastPrice(this.cmxStore.SelectedInt, stuffID, -1, new DateTime(), new DateTime(), user_control.Kala.VoroodKhoroojEnum.Initiator);
                    });

                    r.Cells[inventoryDataSet.StockTaking.buyPriceColumn.ColumnName].Value = price;
                };

                progress.AddMeToForm(this);
                await TraverseChildRows(zeroAction, progress);
            }
            catch (Exception ex)
            {
                // The price type name is logged as extra detail so the two buttons' failures can
                // be told apart.
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.LoadBuyPrice, ex, false, LastOrAvgPriceType.ToString());
                throw ex;
            }
            finally
            {
                progress.RemoveMeFromForm(this);
            }
        }
        /// <summary>
        /// جمع کردن و ساخت آیندکس نسبی برای پروگرس
        /// </summary>
        /// <param name="RowAction"></param>
        /// <returns></returns>
        private async Task TraverseChildRows(Func<Telerik.WinControls.UI.GridViewRowInfo, System.Threading.Tasks.Task> RowAction, BELNOREL.Controls.MyFormProgressBar progress)
        {
            // Counts leaf rows: a row with no children counts 1, otherwise its count is the sum
            // over its children. It is declared as null first so the lambda can call itself.
            // Example: two group rows holding 3 and 4 data rows give 7.
            Func<Telerik.WinControls.UI.GridViewRowInfo, int> summer = null;
            summer = x =>
            {
                if (x.ChildRows.Count == 0) return 1;
                else
                {
                    int count = 0;
                    foreach (var childRow in x.ChildRows)
                    {
                        count += summer(childRow);
                    }
                    return count;
                }
            };

            // Maximum is the number of leaf rows, and each leaf adds 1 to Value1 in
            // TraverseChildRowsRecursive.
            progress.Maximum = dgvStockTaking.ChildRows.Sum(summer);
            // Top-level rows are handled one after another, and each subtree is awaited before the
            // next starts, so the row work of one pass never runs concurrently.
            foreach (Telerik.WinControls.UI.GridViewRowInfo r in dgvStockTaking.ChildRows)
            {
                await TraverseChildRowsRecursive(r, RowAction, progress);
            }
        }
        /// <summary>
        /// اجرا کننده عملیات خاص بر روی تمام ردیف ها
        /// </summary>
        /// <returns></returns>
        private async Task TraverseChildRowsRecursive(Telerik.WinControls.UI.GridViewRowInfo cr, Func<Telerik.WinControls.UI.GridViewRowInfo, System.Threading.Tasks.Task> RowAction, BELNOREL.Controls.MyFormProgressBar progress)
        {
            // Group rows are only descended into; the row action and the progress step happen on
            // leaf rows alone.
            if (cr.HasChildRows())
                foreach (Telerik.WinControls.UI.GridViewRowInfo childr in cr.ChildRows)
                    await TraverseChildRowsRecursive(childr, RowAction, progress);
            else
            {
                // The action is awaited before progress moves, so the bar reflects rows whose work
                // has finished.
                await RowAction?.Invoke(cr);

                // A null bar is allowed and simply skips the counting.
                if (progress != null)
                    progress.Value1 += 1;
            }
        }
        /// <summary>
        /// بهنگام سازی ردیف
        /// </summary>
        /// <param name="row"></param>
        private void UpdateRowAfterChange(Telerik.WinControls.UI.GridViewRowInfo row)
        {
            // Store and enumeration come from the combos on every call, even when no goods are
            // chosen yet in the row.
            row.Cells[inventoryDataSet.StockTaking.storeIDColumn.ColumnName].Value = cmxStore.SelectedInt;
            row.Cells[inventoryDataSet.StockTaking.enumerationIDColumn.ColumnName].Value = cmxStockTakingEnumeration.SelectedInt;
            AllStuffClass asc = new AllStuffClass();
            // The goods details are filled only when stuffUniqueID holds a value; both DBNull and
            // null are checked because CellValueChanged clears the cell with either.
            if (row.Cells[inventoryDataSet.StockTaking.stuffUniqueIDColumn.ColumnName].Value != DBNull.Value && row.Cells[inventoryDataSet.StockTaking.stuffUniqueIDColumn.ColumnName].Value != null)
            {
                int stuffUniqueID = Convert.ToInt32(row.Cells[inventoryDataSet.StockTaking.stuffUniqueIDColumn.ColumnName].Value);
                // The composite goods id is split into StuffID and StuffType, which select the
                // goods record that the next lines copy from.
                StoreStuffUniqueIDHelper idh = new StoreStuffUniqueIDHelper(stuffUniqueID, false);
                asc.selectByStuffType(idh.StuffID, idh.StuffType);
                // These hidden cells feed the rest of the form: storeID, stuffRaste, stuffGroupID
                // and stuffName are what searchWithFilter filters on, and stuffID and stuffType
                // are what btnSaveTemporary_Click writes.
                row.Cells[inventoryDataSet.StockTaking.stuffGroupIDColumn.ColumnName].Value = asc.GROUP_ID;
                row.Cells[inventoryDataSet.StockTaking.stuffIDColumn.ColumnName].Value = asc.ID;
                // The store name is the combo's display text, not a value read from the database.
                row.Cells[inventoryDataSet.StockTaking.storeNameColumn.ColumnName].Value = cmxStore.SelectedText;
                row.Cells[inventoryDataSet.StockTaking.stuffNameColumn.ColumnName].Value = asc.NAME;
                row.Cells[inventoryDataSet.StockTaking.stuffPriceCalcTypeColumn.ColumnName].Value = asc.PRICE_CALC_TYPE;
                row.Cells[inventoryDataSet.StockTaking.stuffRasteColumn.ColumnName].Value = asc.RASTE;
                row.Cells[inventoryDataSet.StockTaking.stuffTypeColumn.ColumnName].Value = asc.STUFF_TYPE;
                row.Cells[inventoryDataSet.StockTaking.stuffVahedTypeColumn.ColumnName].Value = asc.VAHED_TYPE;
            }
        }
        /// <summary>
        /// اعتبار سنجی سطرهای بعد از ویرایش
        /// </summary>
        /// <returns></returns>
        private bool ValidateCells(bool validateZeroBuyPrice=false)
        {
            // Every row of the underlying table is checked, not only rows the grid filter shows.
            System.Data.DataView currentView = stockTakingBindingSource.List as System.Data.DataView;
            IEnumerable<inventoryDataSet.StockTakingRow> changes = currentView.Table.Rows.Cast<inventoryDataSet.StockTakingRow>();
            bool validateError = false;
            foreach (inventoryDataSet.StockTakingRow r in changes)
            {
                // The old error is cleared first so a row fixed since the last check loses its
                // flag. Deleted and detached rows are skipped, since reading the fields of a
                // deleted row throws.
                r.RowError = "";
                if (r.RowState == System.Data.DataRowState.Deleted ||
                    r.RowState == System.Data.DataRowState.Detached)
                    continue;

                try
                {
                    // Reading a typed-dataset property throws when the stored value is DBNull, so
                    // the read alone is the check. Each later failing check overwrites RowError,
                    // so only the last failing field's message stays; example: both countedQty and
                    // buyPrice missing leave the buy price message.
                    int stuffUniqueID = r.stuffUniqueID;
                }
                catch (Exception)
                {
                    validateError = true;
                    r.RowError = "نام کالا مشخص نشده است یا به اشتباه مشخص شده است.";
                }

                try
                {
                    float actualHeight = r.countedHeight;
                }
                catch (Exception)
                {
                    validateError = true;
                    r.RowError = "ارتفاع اندازه‌گیری شده مشخص نشده است";
                }

                try
                {
                    float actualWidth = r.countedWidth;
                }
                catch (Exception)
                {
                    validateError = true;
                    r.RowError = "عرض اندازه‌گیری شده مشخص نشده است";
                }

                try
                {
                    float actualMetraj = r.countedMetraj;
                }
                catch (Exception)
                {
                    validateError = true;
                    r.RowError = "متراژ اندازه‌گیری شده مشخص نشده است";
                }

                try
                {
                    float countedQty = r.countedQty;
                }
                catch (Exception)
                {
                    validateError = true;
                    r.RowError = "تعداد شمارش شده مشخص نشده است";
                }

                try
                {
                    decimal buyPrice = r.buyPrice;
                    if (validateZeroBuyPrice)
                    {
                        validateError = true;
                        r.RowError = "قیمت خرید نمی‌تواند صفر باشد";
                    }
                }
                catch (Exception)
                {
                    validateError = true;
                    r.RowError = "قیمت خرید مشخص نشده است";
                }
            }

            // True means at least one row failed, which is why ValidateControls treats true as an
            // error.
            return validateError;
        }
        /// <summary>
        /// تغییر نمای فرم مدیریت انبار گردانی براساس وضعیت انبار گردانی یا اتمام آن
        /// </summary>
        /// <param name="formMode"></param>
        public void ChangeFormMode(FormModeEnum formMode)
        {
            if (formMode == FormModeEnum.StockTakingCompletion)
            {
                // Completion mode: actual quantity and metraj become visible and offered in the
                // column chooser, the bulk and save buttons are hidden, btnAccept is shown, the
                // enumeration combo is locked and every column except buyPrice becomes read-only.
                dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualMetrajColumn.ColumnName].IsVisible = dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualMetrajColumn.ColumnName].VisibleInColumnChooser = dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualQtyColumn.ColumnName].IsVisible = dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualQtyColumn.ColumnName].VisibleInColumnChooser = true;
                btnEndStockTaking.Visible = btnLoadAllStuff.Visible = btnLoadWithCurrentStuffBalance.Visible = btnZeoPrices.Visible = btnSaveTemporary.Visible = btnZeroAll.Visible = false;
                btnAccept.Visible = true;
                cmxStockTakingEnumeration.Enabled = false;
                foreach (GridViewDataColumn col in dgvStockTaking.Columns)
                    if(col.Name!=inventoryDataSet.StockTaking.buyPriceColumn.ColumnName)
                        col.ReadOnly = true;
            }
            else
            {
                // In-progress mode reverses the visibility and makes only countedMetraj,
                // countedQty, stuffUniqueID and buyPrice editable; every other column keeps the
                // ReadOnly value it already has.
                dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualMetrajColumn.ColumnName].IsVisible = dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualMetrajColumn.ColumnName].VisibleInColumnChooser = dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualQtyColumn.ColumnName].IsVisible = dgvStockTaking.Columns[inventoryDataSet.StockTaking.actualQtyColumn.ColumnName].VisibleInColumnChooser = false;
                btnEndStockTaking.Visible = btnLoadAllStuff.Visible = btnLoadWithCurrentStuffBalance.Visible = btnZeoPrices.Visible = btnSaveTemporary.Visible = btnZeroAll.Visible = true;
                btnAccept.Visible = false;
                cmxStockTakingEnumeration.Enabled = true;
                foreach (GridViewDataColumn col in dgvStockTaking.Columns)
                    if (col.Name == inventoryDataSet.StockTaking.countedMetrajColumn.ColumnName || col.Name == inventoryDataSet.StockTaking.countedQtyColumn.ColumnName || col.Name == inventoryDataSet.StockTaking.stuffUniqueIDColumn.ColumnName || col.Name == inventoryDataSet.StockTaking.buyPriceColumn.ColumnName)
                        col.ReadOnly = false;
            }
        }

        private bool FormAuthentication()
        {
            // Both checks must pass: the use permission on the stock-taking part (with true as
            // third argument) and the askPassword check.
            if (!accessGroupUtils.checkAccess(programPartsEnum.ManageStockTaking, accessTypeEnum.use, true)
                        || !accessGroupUtils.checkAccess(programPartsEnum.ManageStockTaking, accessTypeEnum.askPassword))
            {
                // Close is queued through BeginInvoke so it runs after the current handler
                // returns; false tells Load to stop before any data is loaded.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return false;
            }
            return true;
        }

        /// <summary>
        /// اعتبار سنجی کنترل‌های فرم پیش از ذخیره
        /// </summary>
        /// <returns></returns>
        private bool ValidateControls()
        {
            // Rows are checked first; the enumeration is checked only when every row passed. Each
            // failure shows a message and moves focus to what must be fixed, expanding the search
            // panel so the enumeration combo is visible.
            if (ValidateCells())
            {
                tools.showMessageBox("خطا", "سطرهایی که با پرچم قرمزرنگ مشخص شده‌اند مشکل دارند. ماوس را روی آن‌ها نگهداشته تا اشکال را دیده و حل کنید. سپس مجدد اقدام به ذخیره نمایید.");
                dgvStockTaking.Focus();
                return false;
            }
            else if (cmxStockTakingEnumeration.SelectedInt == -1)
            {
                tools.showMessageBox("خطا", "دوره شمارش مشخص نشده است");
                rcpSearch.Expand();
                cmxStockTakingEnumeration.Focus();
                return false;
            }
            return true;
        }

        private void frmManageStockTaking_Load(object sender, EventArgs e)
        {
            try
            {
                // The user's saved grid layout is restored first, before the access check;
                // FormClosed saves it back.
                BELNOREL.LayoutHelper.loadLayout(this.Name, Properties.Settings.Default.userID, dgvStockTaking);
                if (!FormAuthentication())
                    return;
                LoadDataSets();
                InitControls();
                // The search handler is called directly to fill and filter the grid with the
                // selections InitControls just made.
                btnSearch_Click(null, null);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.formLoad, ex);
                // On any load failure Close is queued and EndInvoke waits for the queued call to
                // finish.
                this.EndInvoke(this.BeginInvoke(new MethodInvoker(this.Close)));
                return;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A database refill happens only when the enumeration changed since the last
                // search; changes of store, text, raste or group only re-apply filters to rows
                // already loaded.
                if (cmxStockTakingEnumeration.SelectedInt != PreSelectedEnumerationID)
                    search();

                searchWithFilter();
                // Recorded only after filtering succeeded, so if search() throws, the next call
                // tries the database again.
                PreSelectedEnumerationID = cmxStockTakingEnumeration.SelectedInt;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.btnSearch_Click, ex);
            }
        }

        private void frmManageStockTaking_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                BELNOREL.LayoutHelper.saveLayout(this.Name, Properties.Settings.Default.userID, dgvStockTaking);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.formClose, ex, false);
            }
        }

        private void btnSaveTemporary_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateControls())
                    return;

                // The bar and the status label are shown for the save and are hidden again in the
                // inner finally, whether or not the save succeeds.
                progress.AddMeToForm(this);
                lblStatusNotification.Visibility = ElementVisibility.Visible;
                try
                {
                    // The registry is written before the rows, so InitControls restores this store
                    // and enumeration next time even if the row save fails.
                    GlobalRegisteryClass.SetValue(BELNOREL.Tools.RegistryVariables.ManageStockTakingEnumerationID, cmxStockTakingEnumeration.SelectedInt);
                    GlobalRegisteryClass.SetValue(BELNOREL.Tools.RegistryVariables.ManageStockTakingStoreID, cmxStore.SelectedInt);

                    var stc = new StockTakingClass();
                    // The changed rows of the bound table itself are written; when nothing was
                    // added, modified or deleted, nothing is sent.
                    List<inventoryDataSet.StockTakingRow> changesList = inventoryDataSet.StockTaking.Rows.Cast<inventoryDataSet.StockTakingRow>().Where(x => x.RowState != System.Data.DataRowState.Unchanged).ToList();
                    // The rows were copied into a list first, so accepting a deleted row, which
                    // removes it from the table, does not disturb the loop; the bar counts one
                    // step per changed row.
                    if (changesList.Any())
                    {
                        progress.Maximum = changesList.Count;
                        for (int i = 0; i < changesList.Count; i++)
                        {
                            var r = changesList[i];
                            switch (r.RowState)
                            {
                                case System.Data.DataRowState.Added:
                                    // The new id returned by insert is written back into the row,
                                    // so a later edit of the same row is sent as an update and not
                                    // as a second insert.
                                    r.Id = stc.insert(r.enumerationID, r.stuffID, (StuffTypeEnum)r.stuffType, r.storeID, (decimal)r.actualQty, (decimal)r.actualMetraj, (decimal)r.actualWidth, (decimal)r.actualHeight, (decimal)r.countedQty, (decimal)r.countedMetraj, (decimal)r.countedWidth, (decimal)r.countedHeight, r.buyPrice, StockTakingStatusEnum.Added);
                                    break;
                                case System.Data.DataRowState.Deleted:
                                    // A deleted row's fields can be read only through the Original
                                    // version, so the id is taken from there.
                                    stc.delete((int)r[inventoryDataSet.StockTaking.IdColumn.ColumnName, System.Data.DataRowVersion.Original]);
                                    break;
                                case System.Data.DataRowState.Modified:
                                    stc.update(r.Id, r.enumerationID, r.stuffID, (StuffTypeEnum)r.stuffType, r.storeID, (decimal)r.actualQty, (decimal)r.actualMetraj, (decimal)r.actualWidth, (decimal)r.actualHeight, (decimal)r.countedQty, (decimal)r.countedMetraj, (decimal)r.countedWidth, (decimal)r.countedHeight, r.buyPrice);
                                    break;
                            }
                            // Each row is accepted right after its write, so if a later row fails,
                            // rows already written are no longer marked changed and a retry does
                            // not send them again.
                            r.AcceptChanges();
                            progress.Value1++;
                        }
                    }
                }
                finally
                {
                    progress.RemoveMeFromForm(this);
                    lblStatusNotification.Visibility = ElementVisibility.Collapsed;
                }
                // Runs even when no row had changed, after which the success message is shown.
                inventoryDataSet.StockTaking.AcceptChanges();
                tools.showMessageBox("پیام", "ذخیره با موفقیت انجام شد.");
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.btnSaveTemporary_Click, ex, false);
                // Rows written before the failure remain saved and accepted; only the rest are
                // still pending.
                tools.showMessageBox("خطا", "مشکلی در ذخیره اطلاعات بوجود آمد، دوباره امتحان کنید");
            }
        }

        private async void btnLoadAllStuff_Click(object sender, EventArgs e)
        {
            // The enumeration is required because every inserted row is stamped with it.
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
            if (inventoryDataSet.StockTaking.GetChanges() != null)
            {
                tools.showMessageBox("خطا", "تغییرات جدول ذخیره نشده است، ابتدا ذخیره موقت را انجام دهید");
                return;
            }
            try
            {
                progress.AddMeToForm(this);
                await LoadAllStuff(progress);
                // The enumeration has not changed, so the remembered one is reset to force
                // btnSearch_Click to refill the table from the database and show the inserted
                // rows.
                PreSelectedEnumerationID = -1;
                btnSearch_Click(null, null);
                tools.showMessageBox("پیام", "کالاها با موفقیت افزوده شدند");
            }
            catch (Exception ex)
            {
                // Errors, including the one rethrown by LoadAllStuff, are logged here and the bar
                // is removed in finally.
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.btnLoadAllStuff_Click, ex);
            }
            finally
            {
                progress.RemoveMeFromForm(this);
            }
        }

        private void frmManageStockTaking_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The bar is on the form only while a bulk operation runs, since every operation
            // removes it in finally; closing is refused until then.
            if(this.Contains(progress))
            {
                e.Cancel = true; 
            }
        }
        #region Rad Gridview Events

        private void dgvStockTaking_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            //در مرحله‌ای که کاربر یک سطر تازه به سطر اضافه می‌کند تنظیمات اولیه داخل سطر تازه تنظیم میشوند
            UpdateRowAfterChange(e.Row);
        }

        private void dgvStockTaking_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            try
            {
                //اگر سلول جاری از ستون ردیف شناسه جنس ویرایش شده باشد مقادیر متاسب در دیگر ستون های سایر سلول های ردیف باید تغییر کند
                if (e.Column.Name == inventoryDataSet.StockTaking.stuffUniqueIDColumn.ColumnName)
                {
                    // Clearing the cell, as this handler itself does with null or DBNull, raises
                    // the event again and stops here, so the handler does not loop.
                    if (e.Value != null && e.Value != DBNull.Value)
                    {
                        // A store must be chosen before goods; the cell is cleared and a message
                        // is shown.
                        if (cmxStore.SelectedInt == -1)
                        {
                            tools.showMessageBox("خطا", "انبار را در بالا مشخص کنید");
                            e.Row.Cells[e.Column.Name].Value = null;
                        }
                        System.Data.DataView currentView = stockTakingBindingSource.List as System.Data.DataView;
                        // Duplicates are searched over the whole table, not only the filtered
                        // view. A match needs the same goods, the selected store and the selected
                        // enumeration; a row whose typed fields throw on read counts as no match.
                        // The edited row itself is in the table with its new value, so it may be
                        // one of the matches.
                        IEnumerable<inventoryDataSet.StockTakingRow> changes = currentView.Table.Rows.Cast<inventoryDataSet.StockTakingRow>();
                        var duplicatedRows = changes.Where(x => x.RowState != System.Data.DataRowState.Deleted).Where(x =>
                        {
                            bool res = false;
                            try
                            {
                                res = x.stuffUniqueID == Convert.ToInt32(e.Value) && x.storeID == cmxStore.SelectedInt && x.enumerationID == cmxStockTakingEnumeration.SelectedInt;
                            }
                            catch (Exception)
                            {
                            }
                            return res;
                        }).ToList();

                        bool error = false;
                        // A single match is accepted only when this row's Id cell is non-null and
                        // its text equals that match's Id. Example: editing row 12 whose only
                        // match is row 12 passes; a single match on row 15 fails; a row with a
                        // null Id cell always fails.
                        if (duplicatedRows.Count == 1)
                        {
                            if (e.Row.Cells[inventoryDataSet.StockTaking.IdColumn.ColumnName].Value != null)
                            {
                                if (e.Row.Cells[inventoryDataSet.StockTaking.IdColumn.ColumnName].Value.ToString() != duplicatedRows[0].Id.ToString())
                                {
                                    error = true;
                                }
                            }
                            else
                                error = true;
                        }
                        else if (duplicatedRows.Count > 1)
                        {
                            // Two or more matches always mean the goods are already in the list.
                            error = true;
                        }

                        if (error)
                        {
                            tools.showMessageBox("خطا", "کالا قبلا انتخاب شده است. نمی‌توانید مجدد اضافه کنید");
                            // Reset to DBNull, which raises the event again and stops at the null
                            // check above.
                            e.Row.Cells[e.Column.Name].Value = DBNull.Value;
                        }
                        else
                        {
                            // Accepted goods fill the hidden store, enumeration and goods columns
                            // through UpdateRowAfterChange.
                            UpdateRowAfterChange(e.Row);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.dgvStockTaking_CellValueChanged, ex);
            }
        }
        #endregion

        private async void btnLoadWithCurrentStuffBalance_Click(object sender, EventArgs e)
        {
            try
            {
                progress.AddMeToForm(this);
                
                // One instance is reused for every row, which is possible because
                // TraverseChildRows awaits each row before starting the next.
                StoreKalaQtyClass skqc = new StoreKalaQtyClass();
                await TraverseChildRows(async r =>
                    {
                        StoreStuffUniqueIDHelper idh = null;
                        await System.Threading.Tasks.Task.Factory.StartNew(() =>
                        {
                            // The store is read from the row's own storeID cell, not from the
                            // store combo.
                            int stuffUniqueID = Convert.ToInt32(r.Cells[this.inventoryDataSet.StockTaking.stuffUniqueIDColumn.ColumnName].Value);
                            idh = new StoreStuffUniqueIDHelper(stuffUniqueID, true);
                            int storeID = Convert.ToInt32(r.Cells[this.inventoryDataSet.StockTaking.storeIDColumn.ColumnName].Value);
                            skqc.select(storeID, -1, idh.KalaID, idh.PaperID);
                        });

                        // Quantity-based goods get the summed quantity in countedQty; all other
                        // goods get quantity times metraj in countedMetraj. The other count cell
                        // is left untouched. Cells are written after the await, back on the
                        // calling context.
                        if (idh.Stuff.VAHED_TYPE == vahedTypeEnum.quantity_based)
                            r.Cells[this.inventoryDataSet.StockTaking.countedQtyColumn.ColumnName].Value = skqc.SUM_VAHED_QTY;
                        else
                            r.Cells[this.inventoryDataSet.StockTaking.countedMetrajColumn.ColumnName].Value = skqc.SUM_QTY_MULTIPLY_METRAJ;
                    }, progress);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.btnLoadWithCurrentStuffBalance_Click, ex);
            }
            finally
            {
                progress.RemoveMeFromForm(this);
            }
        }

        private async void btnZeroAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the count columns are zeroed; prices stay.
                await ZeroDGV(true, false);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.btnZeroAll_Click, ex);
            }
        }

        private void btnEndStockTaking_Click(object sender, EventArgs e)
        {
            try
            {
                // The rows and the enumeration are validated but not saved before the completion
                // form opens.
                if (!ValidateControls())
                    return;
                
                // A second instance of this form opens modally in completion mode for the same
                // enumeration and is disposed when it closes.
                using (frmManageStockTaking frm = new frmManageStockTaking(FormModeEnum.StockTakingCompletion))
                {
                    frm.EnumerationID = cmxStockTakingEnumeration.SelectedInt;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.btnEndStockTaking_Click, ex);
            }
        }

        private async void btnZeoPrices_Click(object sender, EventArgs e)
        {
            try
            {
                // Only buyPrice is zeroed; the counts stay.
                await ZeroDGV(false, true);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.btnZeoPrices_Click, ex);
            }
        }

        private async void btnLoadLastPrice_Click(object sender, EventArgs e)
        {
            try
            {
                await LoadBuyPrice(LastOrAvgPriceTypeEnum.LastPrice);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.btnLoadLastPrice_Click, ex);
            }
        }

        private async void btnLoadAveragePrice_Click(object sender, EventArgs e)
        {
            try
            {
                await LoadBuyPrice(LastOrAvgPriceTypeEnum.AveragePrice);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.btnLoadAveragePrice_Click, ex);
            }
        }

        private void cmxStore_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // Every filter control reruns the search handler, so a store change only re-applies
            // filters to the loaded rows.
            btnSearch_Click(null, null);
        }

        private void ucSelectRasteGroup1_SelectedGroupChanged(object sender, PositionChangedEventArgs e)
        {
            btnSearch_Click(null, null);
        }

        private void ucSelectRasteGroup1_SelectedRasteChanged(object sender, PositionChangedEventArgs e)
        {
            btnSearch_Click(null, null);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Runs on each keystroke, re-applying the filters and reloading the goods list of the
            // stuff column each time.
            btnSearch_Click(null, null);
        }

        private void cmxStockTakingEnumeration_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // An enumeration change is the one filter change that makes the search handler refill
            // the table from the database.
            btnSearch_Click(null, null);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            try
            {
                // Only reachable in completion mode, where btnAccept is visible; the selected
                // enumeration is handed to frmEndStockTaking, shown modally and disposed by the
                // using block.
                using (frmEndStockTaking frm = new frmEndStockTaking())
                {
                    frm.EnumerationID = cmxStockTakingEnumeration.SelectedInt;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageStockTaking, subErrors.btnAccept_Click, ex);
            }
        }
    }
}
