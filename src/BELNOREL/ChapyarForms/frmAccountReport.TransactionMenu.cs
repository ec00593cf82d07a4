/*
 * Builds the right-click menu of the transaction grid and handles its actions. It also manages the
 * order-details page, the detail and attachment cells, and per-row tooltip and colour. Which menu
 * items appear depends on the current binding-source row, the isConcluded flag and the row's
 * reference type. Receipt detection uses the selected grid row instead. Deleting a sanad is
 * offered only when it points to an order that no longer exists, and that condition is checked
 * again when the item is clicked.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ChapyarHelper.ToastNotification;
using WelsaNex.UserControls;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionHandling;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.Utils;
using ChapyarHelper.ChapyarSystem;
using Telerik.WinControls.Data;
using WelsaNex.Business.BusinessObject;
using BELNOREL.ReportLib;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using BELNOREL.ChapyarForms.RelatedUserControls;
using Telerik.WinControls.Primitives;
using static BELNOREL.StringExtension;
using static BELNOREL.ChapyarBT.BUS.AuthorizationHelper;
using BELNOREL.ChapyarBT;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class frmAccountReport : MyRadForm
    {
        #region Context menus
        /// <summary>
        /// Opens the context menu when right clicking on a grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newDgvTransaction_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            // Filter cells keep their own default menu, because returning here leaves
            // e.ContextMenu untouched.
            if (e.ContextMenuProvider is GridFilterCellElement)
                return;
            // The menu is rebuilt only for data cells with a current bound row; any other provider
            // keeps the menu it was given.
            if (selecttransactionSanadlistBindingSource.Current != null && e.ContextMenuProvider is GridDataCellElement)
            {
                e.ContextMenu.Font = new Font("Tahoma", 8.25f);
                // Clearing removes the grid's built-in items so only the items added below are
                // shown.
                e.ContextMenu.Items.Clear();
                AddItemSanadDetails(e.ContextMenu);
                AddMenuItemSeprator(e.ContextMenu);

                // Editing is gated on isConcluded being false, and the same gate applies to the
                // delete, remaining-order and remove-receipt items.
                if (!isConcluded)
                    AddEditTransactionSanad(e.ContextMenu);

                // The null-conditional casts leave sanadRow null when Current is not a DataRowView
                // of this typed row, and every later check accepts null.
                var sanadRow = (selecttransactionSanadlistBindingSource.Current as DataRowView)
                    ?.Row as accountingDataSet.select_transactionSanad_listRow;

                // Computed once and reused: an orphaned order sanad gets the delete item, and the
                // order block below is then skipped.
                bool isOrphanOrderSanad = !isConcluded && IsOrphanOrderAccountingSanad(sanadRow);
                if (isOrphanOrderSanad)
                    AddMenuItem(e.ContextMenu, "حذف سند", itemDeleteOrphanOrderSanad_Click, Properties.Resources.delete);

                // -1 represents a null refType or a missing row, so such rows never match Order.
                int refType = sanadRow != null && !sanadRow.IsrefTypeNull() ? sanadRow.refType : -1;
                if (refType == (int)refTypeEnum.Order && !isOrphanOrderSanad)
                {
                    AddMenuItemSeprator(e.ContextMenu);
                    AddPrintOrder(e.ContextMenu);
                    AddCopyOrder(e.ContextMenu);

                    if (!isConcluded)
                        AddReceiveRemainOrder(e.ContextMenu);
                }

                // Receipt detection reads the first selected grid row, not the binding source, so
                // a selection is expected when the menu opens.
                if (IsReceiptRow(newDgvTransaction.SelectedRows[0]))
                {
                    AddMenuItemSeprator(e.ContextMenu);

                    AddPrintReceipt(e.ContextMenu);

                    if (!isConcluded)
                        AddRemoveReceipt(e.ContextMenu);
                }
            }
        }

        private void AddItemSanadDetails(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu,
                "مشاهده آیتم‌های سند",
                itemSanadDetails_Click,
                Properties.Resources.log1);
        }

        private void AddReceiveRemainOrder(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu,
                "مانده سفارش",
                itemReceiveRemainOrder_Click,
                Properties.Resources.havale1);
        }

        private void AddPrintOrder(RadDropDownMenu contxtMenu)
        {
            AddMenuItem(contxtMenu,
                "چاپ فاکتور",
                itemPrintFactor_Click,
                Properties.Resources.print1);
        }

        private void AddCopyOrder(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu,
                "ثبت مجدد سفارش",
                itemCopyOrder_Click,
                Properties.Resources.add);
        }

        /// <summary>
        /// Takes the order ID from tsRefType/tsRefID, and falls back to refType/refID only when
        /// tsRefType is null. A non-null tsRefType that is not a positive Order reference returns
        /// false without looking at refType. Example: tsRefType null, refType Order, refID 12 looks
        /// up order 12 and returns true only if it does not exist.
        /// </summary>
        private static bool IsOrphanOrderAccountingSanad(accountingDataSet.select_transactionSanad_listRow row)
        {
            if (row == null)
                return false;

            try
            {
                int orderID;
                if (!row.IstsRefTypeNull())
                {
                    if (!(row.tsRefType == (int)refTypeEnum.Order && !row.IstsRefIDNull() && row.tsRefID > 0))
                        return false;
                    orderID = row.tsRefID;
                }
                else if (!row.IsrefTypeNull() && row.refType == (int)refTypeEnum.Order
                         && !row.IsrefIDNull() && row.refID > 0)
                {
                    orderID = row.refID;
                }
                else
                {
                    return false;
                }
                return !OrderBusBase.GetInstance().OrderExists(orderID);
            }
            catch (Exception)
            {
                // Any failure, including the existence lookup, counts as not orphaned, so no
                // delete item is offered.
                return false;
            }
        }

        private void itemDeleteOrphanOrderSanad_Click(object sender, EventArgs e)
        {
            try
            {
                var sanadRow = (selecttransactionSanadlistBindingSource.Current as DataRowView)
                    ?.Row as accountingDataSet.select_transactionSanad_listRow;

                // The orphan state is evaluated again at click time, so the order is re-queried
                // between opening the menu and clicking.
                if (sanadRow == null || sanadRow.transactionID <= 0 || !IsOrphanOrderAccountingSanad(sanadRow))
                    return;

                // Full-control access on this program part is required for the global user; a
                // false result aborts without further action here.
                if (!CheckAccess(programPartsEnum.خروجی_نتیجه_مدارک_حسابداری, accessTypeEnum.کنترل_کامل, mainDataBase.GlobalUserID))
                    return;

                if (tools.showMessageBox("سوال", "سفارش این سند وجود ندارد. آیا مایل به حذف این سند حسابداری هستید؟") != DialogResult.Yes)
                    return;

                var bus = new transactionSanadClass();
                // A false result from delete skips the refresh and leaves the grid unchanged.
                if (!bus.delete(sanadRow.transactionID, false, -1))
                    return;

                // Data is reloaded only after a successful delete.
                RefreshData();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }

        /// <summary>
        /// On money pages, a row counts as a receipt only when its transaction has exactly one
        /// matching person line. On other pages, the row's own sarfasl code must start with the
        /// bedehkarBestankar prefix.
        /// </summary>
        private bool IsReceiptRow(GridViewRowInfo row)
        {
            // Receipt can be applied only for transaction which involves money
            // Not open inventory sanad or pohad, ...
            var rowFinanceType = (financeType)(row.Cells["financeT"].Value.GetNull() ?? -1);
            if (rowFinanceType != financeType.money && rowFinanceType != financeType.moneyDoreh)
                return false;

            if (pageType == AccountReportPageType.money || pageType == AccountReportPageType.moneyDai)
                return GetReceiptPersonLine(Convert.ToInt32(row.Cells["transactionID"].Value)) != null;

            return row.Cells["sarfaslCode"].Value.ToString().StartsWith(DefaultSarfasl.sarfaslCodeDic[sarfasls.bedehkarBestankar]);
        }

        /// <summary>
        /// Loads every list line of the transaction and keeps those whose REF_TYPE is
        /// fromTransactionToOtherSanad and whose sarfasl code starts with the bedehkarBestankar
        /// prefix; a null code is treated as empty. Zero or several matches return null.
        /// </summary>
        private transactionSanad_listClass GetReceiptPersonLine(int transactionId)
        {
            var manager = new transactionSanad_listClass();
            manager.openConnection();
            var list = manager.getList(manager.selectRelToColumn(transactionSanad_listEnum.transactionID.ToString(), transactionId))
                .Where(x => x.REF_TYPE == refTypeEnum.fromTransactionToOtherSanad
                            && (x.SARFASL_CODE ?? "").StartsWith(DefaultSarfasl.sarfaslCodeDic[sarfasls.bedehkarBestankar]))
                .ToList();
            // The connection is opened before getList and closed after the filtering has been
            // materialised by ToList.
            manager.closeConnection();

            if (list.Count != 1)
                return null;

            // The returned object is freshly loaded by select from the single match's ID, not the
            // list element itself.
            var person = new transactionSanad_listClass();
            person.select(list[0].ID);

            return person;
        }

        private void AddRemoveReceipt(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu,
                "حذف رسید",
                itemRemove_Click,
                Properties.Resources.delete);
        }
        private void AddEditTransactionSanad(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu,
                "ویرایش سند",
                btnEslahie_Click,
                Properties.Resources.edit4);
        }

        private void AddPrintReceipt(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu,
                "چاپ رسید",
                itemPrintResid_Click,
                Properties.Resources.print1);
        }

        #endregion

        #region Grid events

        /// <summary>
        /// Displays detailed transaction data in item list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newDgvTransaction_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            try
            {
                // Focus moving onto the filter row is ignored, so the details page keeps its
                // state.
                if (IsFilterRowFocused(newDgvTransaction))
                    return;

                if (e.CurrentRow == null)
                    return;

                // The exact type comparison lets through only rows whose runtime type is
                // GridViewDataRowInfo itself.
                if (e.CurrentRow.GetType() != typeof(GridViewDataRowInfo))
                    return;

                // The details page is shown only when changeOK is true and tsRefType is Order; a
                // null tsRefType maps to -1 and falls to the else branch.
                if (changeOK && (refTypeEnum)(e.CurrentRow.Cells["tsRefType"]?.Value.GetNull() ?? -1) == refTypeEnum.Order)
                {
                    pgDetails.Item.Visibility = ElementVisibility.Visible;
                    FillOrderItemsOfCurrentRow(e.CurrentRow);
                }
                else
                {
                    pgDetails.Item.Visibility = ElementVisibility.Collapsed;
                    // Selecting pgStatistics moves the view away from the page just collapsed, and
                    // clearing the binding drops the previous order's items.
                    radPageView1.SelectedPage = pgStatistics;
                    orderItemsClassBindingSource.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }

        private void newDgvTransaction_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Clicks on header, filter and other non-data rows are ignored.
                if (!(e.Row is GridViewDataRowInfo))
                    return;

                if (newDgvTransaction.SelectedRows.Count > 0)
                {
                    if (e.Column.Name == "detailsColumn")
                    {
                        // The details column passes the row's "id" cell, whereas attachments use
                        // its "transactionID" cell.
                        showTransactionDetail(Convert.ToInt32(e.Row.Cells["id"].Value));
                    }
                    else if (e.Column.Name == "attachColumn")
                    {
                        // The using block disposes the modal attachments dialog after it closes;
                        // attachments are keyed by transaction ID with refType transaction.
                        using (frmManageAttachments frm = new frmManageAttachments())
                        {
                            frm._refID = Convert.ToInt32(e.Row.Cells["transactionID"].Value);
                            frm._refType = refTypeEnum.transaction;
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmAccountReport, subErrors.newDgvTransaction_CellClick, ex);
            }
        }

        #endregion
        #region Format grid

        private void newDgvTransaction_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
        }
        /// <summary>
        /// Sets the tooltip of a row from its descriptions and its back color from its transaction color.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newDgvTransaction_SetRowColor(object sender, RowFormattingEventArgs e)
        {
            // The tooltip joins description and tsDescription with " // " through AddToSet, and
            // null cells become empty strings first.
            e.RowElement.ToolTipText = (e.RowElement.RowInfo.Cells["description"].Value ?? "").ToString()
                .AddToSet((e.RowElement.RowInfo.Cells["tsDescription"].Value ?? "").ToString(), " // ");
            // Transparent is the fallback colour when the stored colour cannot be parsed.
            Color color = Color.Transparent;

            try
            {
                color = ColorTranslator.FromHtml(Convert.ToString(e.RowElement.RowInfo.Cells["transactionColor"].Value ?? ""));
            }
            catch (Exception)
            {
            }

            // The back colour is assigned on every formatting pass, so a reused row element does
            // not keep another row's colour.
            e.RowElement.BackColor = color;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, while base.Dispose runs
            // in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
