/*
 * Lists accounting conflicts in a grid and offers a fix action for each row. The form checks
 * access when it loads, binds the grid and person selector, and starts a search. A search copies
 * the filter into AccountConflictSearchArgs on the UI thread, then runs a BackgroundWorker that
 * deletes junk transactions and fills a fresh table. When the worker finishes, its rows are merged
 * into the form's bound table. Context-menu actions open order or transaction editors, delete a
 * transaction, or hide rows, and most of them trigger a new search afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.accountingDataSetTableAdapters;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionManager;
using Telerik.WinControls.UI;
using ChapyarHelper.ChapyarSystem.Enums;
using toolsSpace;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
namespace BELNOREL.ChapyarForms
{
    public partial class frmCheckAccountConflict : MyRadForm
    {
        /// <summary>
        /// Applied both to the form's own adapter and to each adapter the search worker creates.
        /// </summary>
        private const int AccountConflictCommandTimeoutSeconds = 180;
        /// <summary>
        /// Null while no search is running; search() creates it and the completion handler disposes
        /// it and sets it back to null.
        /// </summary>
        private BackgroundWorker _searchWorker;
        private refTypeEnumManager rtem = new refTypeEnumManager();
        /// <summary>
        /// Filled once in Load before the first search, because dgvMain_CellFormatting resolves
        /// refType names against this list.
        /// </summary>
        private List<refTypeEnumManager> rtems = new List<refTypeEnumManager>();

        public frmCheckAccountConflict()
        {
            InitializeComponent();
            // This timeout covers only the form's own adapter; the background search builds its
            // own adapter and sets the timeout again.
            this.checkAccountConflictTableAdapter.SetCommandTimeout(AccountConflictCommandTimeoutSeconds);
        }

        /// <summary>
        /// Reads the filter controls, so it must run on the UI thread; search() calls it before
        /// starting the worker.
        /// </summary>
        private AccountConflictSearchArgs GetSearchArgs()
        {
            // With no selection the person id falls back to -1. For example, an empty combo gives
            // PersonId -1, NcPersonId true, NcFromDate false and NcToDate false, with a date range
            // from a year ago to today. Selecting a person flips all three flags.
            int personId = (int)(this.cmxPerson.SelectedValue ?? -1);
            bool ncPersonId = personId == -1;

            return new AccountConflictSearchArgs
            {
                PersonId = personId,
                NcPersonId = ncPersonId,
                FromDate = DateTime.Today.AddYears(-1),
                NcFromDate = !ncPersonId,
                ToDate = DateTime.Today,
                NcToDate = !ncPersonId,
                ShowHidden = this.chxShowHidden.Checked,
            };
        }

        /// <summary>
        /// Passes the arguments to the query in the order the adapter's Fill expects. The value
        /// returned is whatever adapter.Fill reports.
        /// </summary>
        private static int FillConflicts(AccountConflictSearchArgs args, accountingDataSet.checkAccountConflictDataTable table, checkAccountConflictTableAdapter adapter)
        {
            return adapter.Fill(
                table,
                args.PersonId,
                args.NcPersonId,
                args.FromDate,
                args.NcFromDate,
                args.ToDate,
                args.NcToDate,
                args.ShowHidden);
        }

        private void search()
        {
            // Only one search runs at a time. A refresh requested while the worker is busy is
            // dropped, not queued.
            if (this._searchWorker != null && this._searchWorker.IsBusy)
                return;

            AccountConflictSearchArgs args = this.GetSearchArgs();
            // Disables the UI before the worker starts, so the user can't change filters or start
            // a second search. SearchWorker_RunWorkerCompleted re-enables it.
            SetSearchBusyState(true);

            // Each search uses a new worker. Its handlers are detached in the completion handler
            // so the old worker does not keep the form referenced.
            this._searchWorker = new BackgroundWorker();
            this._searchWorker.DoWork += this.SearchWorker_DoWork;
            this._searchWorker.RunWorkerCompleted += this.SearchWorker_RunWorkerCompleted;
            this._searchWorker.RunWorkerAsync(args);
        }

        /// <summary>
        /// Runs off the UI thread, so it uses only the passed arguments and its own dataset and
        /// adapter, never the form's bound components. Any exception ends up in e.Error for the
        /// completion handler.
        /// </summary>
        private void SearchWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            AccountConflictSearchArgs args = (AccountConflictSearchArgs)e.Argument;

            transactionSanadClass ts = new transactionSanadClass();
            // Junk transactions are removed before the conflict query runs, so the query result
            // reflects the cleaned data.
            ts.deleteJunkTransactions(true);

            accountingDataSet data = new accountingDataSet();
            using (checkAccountConflictTableAdapter adapter = new checkAccountConflictTableAdapter())
            {
                adapter.SetCommandTimeout(AccountConflictCommandTimeoutSeconds);
                FillConflicts(args, data.checkAccountConflict, adapter);
            }

            // The result is a separate table. The UI thread merges it into the bound dataset
            // instead of binding to the worker's dataset.
            e.Result = data.checkAccountConflict.Copy();
        }

        private void SearchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If the form closed during the search, nothing is touched, but the finally block
                // still releases the worker.
                if (this.IsDisposed || this.Disposing)
                    return;

                // Failures are logged and shown as a message, and the existing grid rows are left
                // in place.
                if (e.Error != null)
                {
                    ErrorManager.writeError(classEnum.general, subErrors.gui_mainForm, e.Error, true);
                    tools.showMessageBox("خطا", "بارگذاری تداخل حساب\u200Cها با خطا مواجه شد. لطفا دوباره تلاش کنید.", false, "", RightToLeft.Yes);
                    return;
                }

                accountingDataSet.checkAccountConflictDataTable result = e.Result as accountingDataSet.checkAccountConflictDataTable;
                if (result == null)
                    return;

                // Clearing before merging replaces the grid contents. Without it, rows from
                // earlier searches would stay or combine with the new ones.
                this.accountingDataSet.checkAccountConflict.Clear();
                this.accountingDataSet.checkAccountConflict.Merge(result);
                this.dgvMain.Refresh();

                if (this.checkAccountConflictBindingSource.Count > 0)
                {
                    // Stepping forward and back raises position-change notifications so the
                    // current row is refreshed. Starting at position 0 with two or more rows, it
                    // ends back at 0.
                    this.checkAccountConflictBindingSource.MoveNext();
                    this.checkAccountConflictBindingSource.MovePrevious();
                }
            }
            finally
            {
                // Re-enables the UI on every path out of the handler, including errors and empty
                // results, unless the form is already gone.
                if (!this.IsDisposed && !this.Disposing)
                    this.SetSearchBusyState(false);

                if (this._searchWorker != null)
                {
                    this._searchWorker.DoWork -= this.SearchWorker_DoWork;
                    this._searchWorker.RunWorkerCompleted -= this.SearchWorker_RunWorkerCompleted;
                    this._searchWorker.Dispose();
                    this._searchWorker = null;
                }
            }
        }

        /// <summary>
        /// groupBox1 holds the whole table layout, so disabling it also disables the person
        /// selector and the checkbox.
        /// </summary>
        private void SetSearchBusyState(bool busy)
        {
            this.UseWaitCursor = busy;
            this.dgvMain.Enabled = !busy;
            this.btnRefresh.Enabled = !busy;
            this.groupBox1.Enabled = !busy;
        }

        private void frmCheckAccountConflict_Load(object sender, EventArgs e)
        {
            // Both the view check and the edit check must pass. Otherwise the form closes before
            // any data is loaded.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.toolsMenu_accountConflict) ||
                !AuthorizationHelper.CheckAccess(programPartsEnum.toolsMenu_accountConflict, accessTypeEnum.edit, false))
            {
                // The close is deferred with BeginInvoke so it happens after the Load handler
                // returns, not during it.
                this.BeginInvoke((MethodInvoker)this.Close);
                return;
            }

            // Bindings must be set before search(), so that rows merged by the completion handler
            // appear in the grid.
            this.SetDataSourceOfControls();
            this.dgvMain.LoadLayout("");
            // Fills the person list that the combo's nested grid shows. The meaning of the three
            // -1 arguments is defined by PersonSelectorDataProvider.
            PersonSelectorDataProvider.Fill(this.orderDataSet.person, -1, -1, -1);
            PersonSelectorComboConfigurator.Configure(
                this.cmxPerson,
                new PersonSelectorComboOptions
                {
                    PreferredFilterPropertyName = "nameCompany",
                    UseDisplayMemberAsFallbackFilter = true,
                    MinWidth = 400
                });
            this.cmxPerson.EditorControl.AutoSize = false;
            // Must come before search(), because cell formatting for refType looks names up in
            // rtems.
            rtems = rtem.getList();
            this.search();
        }

        private void SetDataSourceOfControls()
        {
            // The designer already set the binding source's DataMember to the conflict table.
            // Pointing its DataSource at the dataset makes it resolve to that table.
            this.dgvMain.MasterTemplate.DataSource = this.checkAccountConflictBindingSource;
            this.checkAccountConflictBindingSource.DataSource = this.accountingDataSet;

            this.cmxPerson.DataSource = personBindingSource;
            this.cmxPerson.EditorControl.MasterTemplate.DataSource = personBindingSource;
            this.personBindingSource.DataSource = this.orderDataSet;
        }

        /// <summary>
        /// Replaces the displayed text of the refType and entryDate cells only; the underlying cell
        /// values are unchanged.
        /// </summary>
        private void dgvMain_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement.Value == null) return;

            // Cell elements can be reused for other rows, so any locally set DrawText value is
            // cleared before each cell is formatted.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);

            switch (e.CellElement.ColumnInfo.Name)
            {
                case "refType":
                    Int32 val;
                    // Skips values that don't parse as integers and leaves the raw value showing.
                    // The direct cast below then expects a boxed int.
                    if (!Int32.TryParse(e.CellElement.Value.ToString(), out val))
                        return;

                    e.CellElement.Text = rtem.getName((refTypeEnum)(int)e.CellElement.Value, rtems);

                    break;

                // Shows the date in the Shamsi calendar, or " --- " when GetNull reports the value
                // as null.
                case "entryDate":
                    if (e.CellElement != null && e.CellElement.Value != null && ObjectExtensions.GetNull(e.CellElement.Value) != null)
                        e.CellElement.Text = tools.miladiToShamsiString(Convert.ToDateTime(e.CellElement.Value));
                    else
                        e.CellElement.Text = " --- ";
                    break;
                default:
                    break;
            }
        }

        private void dgvMain_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // The menu is rebuilt only when at least one row is selected and the click lands on a
            // data cell. Otherwise the grid's default menu is left as it is.
            if (this.dgvMain.SelectedRows.Count > 0)
            {
                e.ContextMenu.Font = new Font("Tahoma", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, 0);

                if (e.ContextMenuProvider is GridDataCellElement)
                {
                    RadMenuItem itemEditOrder = new RadMenuItem();
                    itemEditOrder.Text = "ویرایش سفارش";
                    itemEditOrder.Click += new EventHandler(btnEditOrder_Click);
                    itemEditOrder.Image = Properties.Resources.edit4;

                    RadMenuItem itemDeleteTransaction = new RadMenuItem();
                    itemDeleteTransaction.Text = "حذف سند حسابداری";
                    itemDeleteTransaction.Click += new EventHandler(btnDeleteTransaction_Click);
                    itemDeleteTransaction.Image = Properties.Resources.delete;

                    RadMenuItem itemEditTransaction = new RadMenuItem();
                    itemEditTransaction.Text = "ویرایش سند حسابداری";
                    itemEditTransaction.Click += new EventHandler(itemEditTransaction_Click);
                    itemEditTransaction.Image = Properties.Resources.edit4;

                    RadMenuItem itemNotShow = new RadMenuItem();
                    itemNotShow.Text = "عدم نمایش در آینده";
                    itemNotShow.Click += new EventHandler(itemNotShow_Click);
                    itemNotShow.Image = Properties.Resources.hidden_16x16_1;

                    // Drops the grid's default items, so the menu offers only the action chosen
                    // below and the hide item.
                    e.ContextMenu.Items.Clear();

                    // The first selected row's conflictType picks at most one action. A missing
                    // value (-1) or an unlisted type adds no action, and only the hide item is
                    // shown.
                    switch ((int)(this.dgvMain.SelectedRows[0].Cells["conflictType"].Value ?? -1))
                    {
                        case (int)accountConflictTypeEnum.blankNameInTransactionAfterParvandeh:
                        case (int)accountConflictTypeEnum.emptyRialCurFarsiSubjectTotalMustBeZero:
                        case (int)accountConflictTypeEnum.finalTotalTransactionNot0:
                        case (int)accountConflictTypeEnum.foreignValueIsZeroButForeignSubjectTotalIsNot:
                        case (int)accountConflictTypeEnum.frgnCurDepositOrderDoesNotExist:
                        case (int)accountConflictTypeEnum.frgnCurTransactionCurvalOthMustHaveTakeFrgnCurTran:
                        case (int)accountConflictTypeEnum.frgnCurTransactionWithNoRialAndSubjectRial:
                        case (int)accountConflictTypeEnum.notExistedFrgnCurForForeignCurTransaction:
                        case (int)accountConflictTypeEnum.orderIDDoesNotExist:
                        case (int)accountConflictTypeEnum.orderValueNotEqualTransactionValue:
                        case (int)accountConflictTypeEnum.payDontMatchTransaction:
                        case (int)accountConflictTypeEnum.personIsDeleted:
                        case (int)accountConflictTypeEnum.personLacksCreditKind:
                        case (int)accountConflictTypeEnum.rialCurExistsOnlyOneSubject:
                        case (int)accountConflictTypeEnum.rialTransactionValueNotMatchSubjectTransaction:
                        case (int)accountConflictTypeEnum.transactionManualCredit_orderSKE_Notequal_transactionValue:
                        case (int)accountConflictTypeEnum.transactionRialValueNotEqualTotalValueOfTransactionSubjects:
                        case (int)accountConflictTypeEnum.transactionWithZeroValueFrgnCurDoesNotExist:
                        case (int)accountConflictTypeEnum.unequalRialValueWithSubjectRialValue:
                        case (int)accountConflictTypeEnum.noSubject:
                        case (int)accountConflictTypeEnum.tranDetailMedian100RecordMultipleTimes:
                            e.ContextMenu.Items.Add(itemEditOrder);
                            break;
                        case (int)accountConflictTypeEnum.transactionHasNoRefRecord:
                        case (int)accountConflictTypeEnum.deletedOrderExistsInAccountTransaction:
                        case (int)accountConflictTypeEnum.deletedTransactionExistsInTransactionSubjects:
                        case (int)accountConflictTypeEnum.rialTransactionsValueNot0:
                        case (int)accountConflictTypeEnum.transactionsMarkedInDetailedTranButNoDetailedTransactionFound:
                            e.ContextMenu.Items.Add(itemDeleteTransaction);
                            break;
                        case (int)accountConflictTypeEnum.areEditorAndValidaterNotEqual:
                            e.ContextMenu.Items.Add(itemEditTransaction);
                            break;
                    }

                    // Hiding is offered for every conflict type.
                    e.ContextMenu.Items.Add(itemNotShow);
                }
            }
        }

        /// <summary>
        /// Records every selected row as hidden, then removes those rows from the grid without
        /// running a new search.
        /// </summary>
        private void itemNotShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Selected rows are copied first because deleting them while iterating
                // SelectedRows would change that collection.
                GridViewRowInfo[] arr = new GridViewRowInfo[this.dgvMain.SelectedRows.Count];
                this.dgvMain.SelectedRows.CopyTo(arr, 0);

                foreach (GridViewRowInfo item in this.dgvMain.SelectedRows)
                {
                    // Missing cell values are stored as -1.
                    int refId = (int)(item.Cells["refID"].Value ?? -1);
                    int conflictType = (int)(item.Cells["conflictType"].Value ?? -1);
                    int refType = (int)(item.Cells["refType"].Value ?? -1);
                    int personId = (int)(item.Cells["personID"].Value ?? -1);

                    HiddenAccountConflictsClass h = new HiddenAccountConflictsClass();
                    int bint = h.insert(conflictType, refId, refType, personId);
                }

                // The grid rows are removed only after every insert succeeds. If an insert throws,
                // no rows are removed and the error is logged.
                this.dgvMain.BeginUpdate();
                for (int i = 0; i < arr.Length; i++)
                {
                    arr[i].Delete();
                }
                this.dgvMain.EndUpdate();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.general, subErrors.ChapyarForms_div, ex, true);
            }
        }

        /// <summary>
        /// Acts on the binding source's current row, not on SelectedRows. Its refID is passed as
        /// the first item of the editor's ID tuple.
        /// </summary>
        private void itemEditTransaction_Click(object sender, EventArgs e)
        {
            try
            {
                using (FrmTransaction ftrans = new FrmTransaction(BELNOREL.Enums.TransactionSanadMode.sanadIDInEdit, BELNOREL.ChapyarBT.mainDataBase.MainDBEmptyClass.con))
                {
                    accountingDataSet.checkAccountConflictRow cacr = (accountingDataSet.checkAccountConflictRow)
                        ((DataRowView)this.checkAccountConflictBindingSource.Current).Row;
                    ftrans.ID = new Tuple<int, long>(cacr.refID,0);
                    ftrans.ShowDialog();
                    // Searches again after the editor closes, whatever the user did in it.
                    search();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.general, subErrors.ChapyarForms_frmCheckAccountConflict, ex, true);
            }
        }

        private void btnDeleteTransaction_Click(object sender, EventArgs e)
        {
            // Deletion runs only after the user confirms. The row's conflictType is passed to the
            // delete call together with its refID.
            if (tools.showMessageBox("سوال", "آیا مایل به حذف هستید؟ حتما قبل از اجرای عملیات بررسی کامل را انجام دهید، زیرا این عملیات غیر قابل برگشت است", false, "", RightToLeft.Yes) == DialogResult.Yes)
            {
                transactionSanadClass ts = new transactionSanadClass();
                accountingDataSet.checkAccountConflictRow cacr = (accountingDataSet.checkAccountConflictRow)
                        ((DataRowView)this.checkAccountConflictBindingSource.Current).Row;
                ts.delete(cacr.refID, false,cacr.conflictType);
                search();
            }
        }

        /// <summary>
        /// Resolves the order behind the first selected row from its refType, then opens that order
        /// for editing.
        /// </summary>
        private void btnEditOrder_Click(object sender, EventArgs e)
        {
            int selectedOrderID = -1;
            // For a refType not handled below, these stay -1 and nullType and are passed to
            // frmOrder.Open unchanged.
            orderTypeEnum selectedOrderType = orderTypeEnum.nullType;

            // جزئیات تراکنش‌ها هستند که دنبال سفارش و نوع سفارش می‌گردیم
            //برای تراکنش سفارش‌ها
            if ((int)(this.dgvMain.SelectedRows[0].Cells["refType"].Value ?? -1) == (int)refTypeEnum.orderID)
            {
                // For the orderID case, refID is looked up through orderItemsClass, and the order
                // id and type come from that record.
                orderItemsClass oi = new orderItemsClass();
                oi.select((int)(this.dgvMain.SelectedRows[0].Cells["refID"].Value ?? -1), true, false);
                selectedOrderID = oi.ORDER_ID;
                selectedOrderType = oi.ORDER_TYPE;
            }
            //برای تراکنش مالیات و غیره است
            else if ((int)(this.dgvMain.SelectedRows[0].Cells["refType"].Value ?? -1) == (int)refTypeEnum.orderItemServices)
            {
                orderItemServicesClass ios = new orderItemServicesClass();
                ios.select((int)(this.dgvMain.SelectedRows[0].Cells["refID"].Value ?? -1));
                // A service row either refers directly to an order master, through REF_ID, or
                // belongs to an order item, whose order is used instead.
                if (ios.REF_TYPE == refTypeEnum.orderMasterID)
                {
                    selectedOrderID = ios.REF_ID;
                    selectedOrderType = ios.ORDER.ORDER_TYPE;
                }
                else
                {
                    selectedOrderID = ios.ORDER_ITEM.ORDER_ID;
                    selectedOrderType = ios.ORDER_ITEM.ORDER_TYPE;
                }
            }
            //برای تراکنش  فراخوان هستند
            else if ((int)(this.dgvMain.SelectedRows[0].Cells["refType"].Value ?? -1) == (int)refTypeEnum.orderMasterID)
            {
                orderClass orderClass = new orderClass(0);
                orderClass.select((int)(this.dgvMain.SelectedRows[0].Cells["refID"].Value ?? -1), true, false);
                selectedOrderID = orderClass.ID;
                selectedOrderType = orderClass.ORDER_TYPE;
            }

            using (frmOrder o = new frmOrder())
            {
                o.Open(InsertEditDeleteEum.Update, selectedOrderID, selectedOrderType, false);
                // The totals are recalculated before the dialog is shown.
                o.ReCalculateTotal();
                o.ShowDialog();

                // The grid is searched again only if the order form reports a submit.
                bool hasChangeInTransaction = o.submitted;

                if (hasChangeInTransaction)
                {
                    this.search();
                }

            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.search();
        }

        private void frmCheckAccountConflict_KeyDown(object sender, KeyEventArgs e)
        {
            // کنترل اخطار فشرده شدن کلید
            if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                // KeyPreview is set, so the form sees a plain Enter before its child controls.
                // Since groupBox1 holds every control, Enter refreshes from anywhere in the form.
                if (this.groupBox1.ContainsFocus) { this.btnRefresh_Click(null, null); }
            }
        }

        private void frmCheckAccountConflict_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved under the same key that Load passes to LoadLayout, so column layout changes
            // persist between openings.
            this.dgvMain.SaveLayout("");
        }

        /// <summary>
        /// A value snapshot of the filter, boxed as the worker argument, so the worker never reads
        /// controls from its own thread.
        /// </summary>
        private struct AccountConflictSearchArgs
        {
            public int PersonId;
            public bool NcPersonId;
            public DateTime FromDate;
            public bool NcFromDate;
            public DateTime ToDate;
            public bool NcToDate;
            public bool ShowHidden;
        }

    }
}
