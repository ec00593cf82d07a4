/*
 * Shows account conflict rows for a person filter and a date range in a read-only grid, and lets
 * the user act on them. Load checks access, fills the person list, sets a 30-day default range,
 * runs a cleanup of transactions, loads the reference-type names and then calls search. search
 * refills the conflict table from the current filter controls. Refresh, Enter in the filter box,
 * and every context-menu action that changes data all rerun search. The grid's column layout is
 * saved per user when the form closes and restored in the constructor from the same file path.
 */
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using toolsSpace;
using mChapyar.utils_class;
using mChapyar.database_classes;
using Telerik.WinControls;

namespace mChapyar
{
    public partial class frmCheckAccountConflict : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Looks up display names for refType values; CellFormatting uses it with rtems as the
        /// lookup list.
        /// </summary>
        refTypeEnumManager rtem = new refTypeEnumManager();
        /// <summary>
        /// Filled once in Load before the first search, so every refType cell the grid formats has
        /// a list to look names up in.
        /// </summary>
        List<refTypeEnumManager> rtems = new List<refTypeEnumManager>();

        public frmCheckAccountConflict()
        {
            InitializeComponent();

            // Called after InitializeComponent so the designer columns exist when a saved layout
            // is applied over them.
            LoadLayout();
        }

        private void LoadLayout()
        {
            // The path joins user ID, form name and grid name with no separator: user 5 gives
            // layouts\5frmCheckAccountConflictdgvMain. FormClosed writes to this same path.
            if (System.IO.File.Exists(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + dgvMain.Name))
            {
                dgvMain.LoadLayout(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + dgvMain.Name);
            }
        }

        private void frmCheckAccountConflict_Load(object sender, EventArgs e)
        {
            // Logs the open before the access check, so a user who is refused is still recorded as
            // opening the form.
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");

            if (!accessGroupUtils.checkAccess(programPartsEnum.تداخلـحسابها, accessTypeEnum.use, true) ||
                !accessGroupUtils.checkAccess(programPartsEnum.تداخلـحسابها, accessTypeEnum.askPassword))
            {
                // If either check fails, the form is closed. The close is queued with BeginInvoke,
                // so it runs after Load has returned rather than inside it.
                this.BeginInvoke(new MethodInvoker(this.Close));

                return;
            }


            this.personTableAdapter.FillByExtendedRow(this.orderDataSet.person, 0, -1, -1);

            Telerik.WinControls.Data.FilterDescriptor filter = new Telerik.WinControls.Data.FilterDescriptor();
            // The filter is on nameCompany, the combo's DisplayMember. With AutoFilter on, the
            // dropdown shows only people whose nameCompany contains the typed text.
            filter.PropertyName = cmxPerson.DisplayMember;
            filter.Operator = Telerik.WinControls.Data.FilterOperator.Contains;

            this.cmxPerson.EditorControl.MasterTemplate.FilterDescriptors.Add(filter);
            this.cmxPerson.EditorControl.AutoSize = false;


            // Both bounds come from the server clock, not the local one. For a server time on day
            // D, the range runs from day D-30 at zero time to day D at the 24 time.
            DateTime serverNow = dataBaseUtils.get_server_current_dateTime();
            ucdpFrom.SelectedDate = tools.getZeroTime(serverNow.AddDays(-30));
            ucdpTo.SelectedDate = tools.get24Time(serverNow);

            transactionSanadClass ts = new transactionSanadClass();
            // This runs before the first search, so the first list is built after the cleanup.
            ts.deleteJunkTransactions();


            rtems = rtem.getList();


            // search reads both pickers' SelectedDate.Value, so the dates set above must come
            // first.
            search();
            this.dgvMain.Refresh();
            // Steps forward and back; from the first row this ends on the same position it started
            // at.
            this.checkAccountConflictBindingSource.MoveNext();
            this.checkAccountConflictBindingSource.MovePrevious();
        }

        private void dgvMain_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Null cells are left unformatted.
            if (e.CellElement.Value == null)
                return;

            // Telerik reuses cell elements while scrolling, so any text drawn locally for another
            // cell is cleared before this one is formatted.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);

            switch (e.Column.Name)
            {
                case "refType":
                    int x = 0;
                    // Values that do not parse as an int keep the grid's default text.
                    if (!int.TryParse(e.CellElement.Value.ToString(), out x))
                        return;
                    // Turns the numeric refType into its name through rtem, using the list loaded
                    // in Load.
                    e.CellElement.Text = rtem.getName((refTypeEnum)(int)e.CellElement.Value, rtems);
                    break;
                case "entryDate":
                    // Dates are shown as Shamsi text; a DBNull date shows " --- " instead.
                    if (e.CellElement.Value != null && e.CellElement.Value != DBNull.Value)
                        e.CellElement.Text = tools.miladiToShamsiString(Convert.ToDateTime(e.CellElement.Value), false, false, false);
                    else
                        e.CellElement.Text = " --- ";
                    break;
            }
        }
        private void dgvMain_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            // The custom menu appears only when a row is selected and the menu was opened on a
            // data cell; otherwise the grid's own menu is left as it is.
            if (this.dgvMain.SelectedRows.Count > 0)
            {
                e.ContextMenu.Font = new Font("Tahoma", 8.25f);

                if (e.ContextMenuProvider is Telerik.WinControls.UI.GridDataCellElement)
                {
                    RadMenuItem itemEditOrder = new RadMenuItem();
                    itemEditOrder.Text = "ویرایش سفارش";
                    itemEditOrder.Click += btnEditOrder_Click;
                    itemEditOrder.Image = Properties.Resources.edit4;

                    RadMenuItem itemDeleteTransaction = new RadMenuItem();
                    itemDeleteTransaction.Text = "حذف سند حسابداری";
                    itemDeleteTransaction.Click += btnDeleteTransaction_Click;
                    itemDeleteTransaction.Image = Properties.Resources.delete;

                    RadMenuItem itemEditTransaction = new RadMenuItem();
                    itemEditTransaction.Text = "ویرایش سند حسابداری";
                    itemEditTransaction.Click += itemEditTransaction_Click;
                    itemEditTransaction.Image = Properties.Resources.edit4;

                    RadMenuItem itemNotShow = new RadMenuItem();
                    itemNotShow.Text = "عدم نمایش در آینده";
                    itemNotShow.Click += itemNotShow_Click;
                    itemNotShow.Image = Properties.Resources.hidden_16x16_1;

                    // Removes the grid's default items, so only the actions chosen below are
                    // offered.
                    e.ContextMenu.Items.Clear();

                    // Actions depend only on the first selected row's conflictType. A null type
                    // becomes -1 and matches no case, which leaves only the hide item.
                    switch ((int?)this.dgvMain.SelectedRows[0].Cells["conflictType"].Value ?? -1)
                    {
                        case (int)transactionConflictTypeEnum.orderDateEntryDateMismatch:
                        case (int)transactionConflictTypeEnum.thisRowIsFactor_No_Transaction:
                        case (int)transactionConflictTypeEnum.factorAmountsMismatchInTransactionAndListCalc:
                        case (int)transactionConflictTypeEnum.kharidFactorTakhfifMismatch:
                        case (int)transactionConflictTypeEnum.badFactorPriceGroup:
                        case (int)transactionConflictTypeEnum.orderAmountMismatchInTransactionAndListCalc:
                        case (int)transactionConflictTypeEnum.personType:
                        case (int)transactionConflictTypeEnum.EstelamHazineMismatch:
                        case (int)transactionConflictTypeEnum.bargashtFactorWithKharidFactorMismatch:
                            e.ContextMenu.Items.Add(itemEditOrder);
                            break;
                        default:
                            break;
                    }

                    switch ((int?)this.dgvMain.SelectedRows[0].Cells["conflictType"].Value ?? -1)
                    {
                        case (int)transactionConflictTypeEnum.orderWithoutFactor_JustTransaction:
                        case (int)transactionConflictTypeEnum.thisRowIsTransaction_No_Factor:
                        case (int)transactionConflictTypeEnum.thisRowIsTransaction_No_Payment:
                        case (int)transactionConflictTypeEnum.bargashtAndSellBargashtMablaghMismatch:
                            e.ContextMenu.Items.Add(itemDeleteTransaction);
                            break;
                        case (int)transactionConflictTypeEnum.kharidEdareEtTojih_Estelam:
                            e.ContextMenu.Items.Add(itemEditTransaction);
                            break;
                        default:
                            break;
                    }


                    // Added for every conflict type.
                    e.ContextMenu.Items.Add(itemNotShow);
                }
            }
        }

        private void itemNotShow_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection is copied first because deleting a row removes it from
                // SelectedRows; deleting while looping over the live collection would change it
                // mid-loop.
                GridViewRowInfo[] rows = new GridViewRowInfo[this.dgvMain.SelectedRows.Count];
                this.dgvMain.SelectedRows.CopyTo(rows, 0);

                // Every selected row is recorded as hidden, not just the first. Null cells are
                // stored as -1.
                foreach (var row in this.dgvMain.SelectedRows)
                {
                    int refID = (int?)row.Cells["refID"].Value ?? -1;
                    int conflictType = (int?)row.Cells["conflictType"].Value ?? -1;
                    int refType = (int?)row.Cells["refType"].Value ?? -1;
                    int personID = (int?)row.Cells["personID"].Value ?? -1;

                    HiddenAccountConflictsClass acc = new HiddenAccountConflictsClass();

                    int result = acc.insert(conflictType, refID, refType, personID);
                }


                // Rows are removed only from the grid's data, and only after all inserts have
                // succeeded. An exception part-way through keeps the rows already stored and
                // removes nothing from the grid.
                this.dgvMain.BeginUpdate();
                for (int i = 0; i < rows.Length; i++)
                {
                    rows[i].Delete();
                }
                this.dgvMain.EndUpdate();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmCheckAccountConflict, subErrors.itemNotShow_Click, ex);
            }
        }
        private void itemEditTransaction_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmTransaction f = new frmTransaction())
                {
                    // Opens the transaction whose ID is the first selected row's refID. A null
                    // refID gives -1.
                    f.ID = (int?)this.dgvMain.SelectedRows[0].Cells["refID"].Value ?? -1;
                    f.ShowDialog();

                    // The list is reloaded whenever the dialog closes, whatever the user did in
                    // it.
                    search();
                    this.dgvMain.Refresh();
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmCheckAccountConflict, subErrors.itemEditTransaction_Click, ex);
            }
        }
        private void btnDeleteTransaction_Click(object sender, EventArgs e)
        {
            // Asks the user to confirm, because the delete cannot be undone. Only the first
            // selected row's transaction is deleted.
            if (tools.showMessageBox("سوال", "آیا مایل به حذف هستید؟ حتما قبل از اجرای عملیات بررسی کامل را انجام دهید، زیرا این عملیات غیر قابل برگشت است") == DialogResult.Yes)
            {
                transactionSanadClass ts = new transactionSanadClass();
                ts.delete((int?)this.dgvMain.SelectedRows[0].Cells["refID"].Value ?? -1, false);

                search();
                this.dgvMain.Refresh();
            }
        }
        private void btnEditOrder_Click(object sender, EventArgs e)
        {
            int ID = -1;
            orderTypeEnum type = orderTypeEnum.unKnown;

            // Finds the owning order from the row's refType. An order item gives its order; a
            // factor order row is the order itself.
            if ((int?)this.dgvMain.SelectedRows[0].Cells["refType"].Value == (int)refTypeEnum.orderItems)
            {
                orderItemsClass oic = new orderItemsClass();
                oic.select((int?)this.dgvMain.SelectedRows[0].Cells["refID"].Value ?? -1);
                ID = oic.ORDER_ID;
                type = oic.ORDER_TYPE;
            }
            else if ((int?)this.dgvMain.SelectedRows[0].Cells["refType"].Value == (int)refTypeEnum.orderItemServices)
            {
                orderItemServicesClass ois = new orderItemServicesClass();
                ois.select((int?)this.dgvMain.SelectedRows[0].Cells["refID"].Value ?? -1);
                // A service attached straight to a factor order takes that order. Otherwise it
                // takes the order of the item it belongs to.
                if (ois.REF_TYPE == refTypeEnum.factorOrder)
                {
                    ID = ois.REF_ID;
                    type = ois.ORDER.ORDER_TYPE;
                }
                else
                {
                    ID = ois.ORDER_ITEM.ORDER_ID;
                    type = ois.ORDER_ITEM.ORDER_TYPE;
                }
            }
            else if ((int?)this.dgvMain.SelectedRows[0].Cells["refType"].Value == (int)refTypeEnum.factorOrder)
            {
                orderClass o = new orderClass();
                o.select((int?)this.dgvMain.SelectedRows[0].Cells["refID"].Value ?? -1);
                ID = o.ID;
                type = o.ORDER_TYPE;
            }


            using (frmOrder f = new frmOrder())
            {
                // Buy and bargashtSell orders open with pageType 1 and every other type with
                // pageType 2. A refType that matched none of the branches leaves ID -1 and type
                // unKnown, which takes the pageType 2 path.
                if (type == orderTypeEnum.buy || type == orderTypeEnum.bargashtSell)
                {
                    f.pageType = 1;
                    f.ID = ID;
                }
                else
                {
                    f.pageType = 2;
                    f.ID = ID;
                }

                f.ShowDialog();
                var submit = f.submitted;
                // The list is refreshed only when the order dialog reports that it was submitted.
                if (submit)
                {
                    search();
                    this.dgvMain.Refresh();
                }
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            search();
        }

        private void search()
        {
            // A cleared picker makes .Value throw here. Load fills both pickers before the first
            // call.
            DateTime from = tools.getZeroTime(ucdpFrom.SelectedDate.Value).Value;
            DateTime to = tools.get24Time(ucdpTo.SelectedDate.Value).Value;


            // An empty person selection becomes -1, and the flag beside it is then true. Each date
            // bound is passed with chxNCDate's checked state as its flag, and chxShowHidden
            // decides whether hidden rows are included.
            this.checkAccountConflictTableAdapter.Fill(this.accountingDataSet.checkAccountConflict,
                (int?)cmxPerson.SelectedValue ?? -1,
                ((int?)cmxPerson.SelectedValue ?? -1) == -1,
                from,
                chxNCDate.Checked,
                to,
                chxNCDate.Checked,
                chxShowHidden.Checked);
        }

        private void frmCheckAccountConflict_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees the key first. A plain Enter with no modifier
            // refreshes only while focus is inside the filter group, leaving Enter free elsewhere.
            if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                if (groupBox1.ContainsFocus)
                {
                    btnRefresh_Click(null, null);
                }
            }
        }

        private void frmCheckAccountConflict_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name, "");

            // The layouts folder may not exist on first run, and SaveLayout needs it to be there.
            if (!System.IO.Directory.Exists(Application.StartupPath + @"\layouts"))
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + @"\layouts");
            }
            dgvMain.SaveLayout(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + dgvMain.Name);
        }

        private void chxNCDate_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Both date pickers are enabled only when chxNCDate is unchecked. The designer wires
            // chxShowHidden to this handler as well, but it reads only chxNCDate.
            ucdpFrom.Enabled = ucdpTo.Enabled = !chxNCDate.Checked;
        }
    }
}
