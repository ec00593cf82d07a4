/*
 * Builds one new sale invoice from order items gathered out of several existing factors, and keeps
 * a pending list of those items in step with the grid. Callers check each candidate row with
 * MergingItemIsValid before passing it to AddOrderItemToMerge. Grid deletions are split across
 * UserDeletingRow, which stashes the rows in _deletingRows, and UserDeletedRow, which drops them
 * from _mergingOrderItems. SubmitAsNewInvoice pre-fills an order form from the collected totals.
 * After the user submits that form, it deletes the old items in one transaction, reprices or
 * removes each source order, and refreshes item statuses. Every path shares _mergingOrderItems and
 * OrderPersonID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Transactions;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ExceptionManager;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmMergeFactors : RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Runs the whole merge: pre-fill and show the order form, then on submit rewrite the
        /// source data inside a transaction. If the user closes the order form without submitting,
        /// it returns early and this form stays open.
        /// </summary>
        private void SubmitAsNewInvoice() {
             // ایجاد فاکتور جدید

            using (var frmOrder = new frmOrder())
            {
                frmOrder.CurrentOrderObject.PERSON_ID = OrderPersonID;
                frmOrder.CurrentOrderObject.PERSON.select(OrderPersonID);

                var deliveryDate = fadpEntryDate.SelectedDateTime.Value;
                // Joins the short date string to the entry time with dashes stripped. This runs
                // outside the try block, so text that Convert.ToDateTime cannot parse throws
                // before the order form is shown.
                var factorDate = Convert.ToDateTime(deliveryDate.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));

                frmOrder.CurrentOrderObject.ENTRY_DATE = frmOrder.CurrentOrderObject.FACTOR_DATE =
                    factorDate;
                frmOrder.CurrentOrderObject.FACTOR_ID = nudFactorID.Value.ToString();
                frmOrder.CurrentOrderObject.CAPTION = txtOrderTitle.Text;
                frmOrder.CurrentOrderObject.OVERALL_DELIVERY_DATE = default(DateTime);
                frmOrder.CurrentOrderObject.OVERALL_ITEMS_PPRICES = frmOrder.CurrentOrderObject.OVERALL_PRICE = txtOverallPrice.decimal_number;
                frmOrder.CurrentOrderObject.EZAFAT_PRICE = txtOverallEzafat.decimal_number;
                frmOrder.CurrentOrderObject.OVERALL_DISCOUNT = txtOverallDiscount.decimal_number;
                frmOrder.CurrentOrderObject.OVERALL_AVAREZ_PRICE = txtOverallAvarez.decimal_number;
                frmOrder.CurrentOrderObject.ORDER_SERVICES = OrderServices;
                frmOrder.CurrentOrderObject.OVERALL_ORDER_SERVICES_PRICE = txtOverallOrderServicesPrice.decimal_number;
                // Because this assignment runs last, OVERALL_PRICE ends up with the order total,
                // while OVERALL_ITEMS_PPRICES keeps the items-only total from the chained
                // assignment above.
                frmOrder.CurrentOrderObject.OVERALL_PRICE = txtOverallOrderPrice.decimal_number;

                var orderItems = new List<orderItemsClass>();
                var clonedOrderItems = new List<orderItemsClass>(); // این آیتم‌ها کنترل حذف از دیتابیس پیدا می‌کنند

                var description = new StringBuilder();

                foreach(var each in _mergingOrderItems)
                {
                    var orderItem = new orderItemsClass();
                    orderItem.select(each.orderItemID);

                    // Duplicates are found by substring search. A source description that already
                    // appears anywhere in the builder text is skipped, so "Bolts" is not added
                    // again once "Bolts" is there.
                    if (!description.ToString().Contains(orderItem.ORDER.DESCRIPTION))
                        description.AppendLine(orderItem.ORDER.DESCRIPTION);

                    orderItems.Add(orderItem);
                    // The delete and regrouping steps below loop over clonedOrderItems, not the
                    // list handed to the order form as ORDER_ITEMS.
                    clonedOrderItems.Add(orderItem.Clone());
                }

                description.AppendLine("این فاکتور ادغام شده و شامل شماره فاکتورهای قدیمی زیر است:");
                // Lists each old factor number once. Items from factors 12, 12 and 15 produce "12,
                // 15".
                description.AppendLine(string.Join(", ", orderItems.Select(x => x.ORDER_FACTOR_ID).Distinct()));
                description.AppendLine(txtDescription.Text);

                frmOrder.CurrentOrderObject.DESCRIPTION = description.ToString();
                frmOrder.CurrentOrderObject.ORDER_ITEMS = orderItems;

                frmOrder.Open(InsertEditDeleteEum.Insert, -2, orderTypeEnum.sale);

                frmOrder.ShowDialog();

                if (!frmOrder.submitted)
                    return;
                
                var success = false;

                // The finally block kills this wait form on both success and failure.
                var wf = tools.showWaitingForm();

                try
                {
                    // If any step throws before Complete, disposing the scope rolls back
                    // everything done inside it. The new order saved by the order form is then
                    // removed separately by DeleteJunkOrder in finally.
                    using (var transactionScope = BELNOREL.ChapyarBT.dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted))
                    {
                        // حذف آیتم‌های قدیمی
                        foreach (var oicEach in clonedOrderItems)
                        {
                            // Each old item row and its material usage link are deleted before the
                            // source orders are reloaded, so the later reload sees the orders
                            // without these items.
                            oicEach.delete(oicEach.ID, false);

                            var kbus = new kalaLogClass();
                            kbus.deleteRelToUsingMaterial(oicEach.ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItem);
                        }

                        // آپدیت قیمت فاکتورهایی که یک آیتم از آن‌ها به نتیجه ادغام پیوست کرده‌اند
                        // و وقتی این آیتم‌های متعلق به یک فاکتور همگی منتقل می‌شوند
                        // کل آن فاکتور یکپارچه حذف می‌گردد

                        var contributingOrders = new List<orderClass>();

                        // Collects each source order once, even when several merged items came
                        // from it. Each order is loaded through the ORDER of its first clone.
                        foreach (var itemEach in clonedOrderItems)
                        {
                            if (contributingOrders.Any(x => x.ID == itemEach.ORDER_ID)) continue;

                            itemEach.ORDER.select(itemEach.ORDER_ID);
                            contributingOrders.Add(itemEach.ORDER);
                        }

                        foreach (var contributedOrder in contributingOrders)
                        {
                            // آیتم‌های حذف شده قدیمی
                            var oldItems = clonedOrderItems.Where(a => a.ORDER_ID == contributedOrder.ID);

                            // اگر فاکتور هنوز آیتم دارد
                            if (contributedOrder.ORDER_ITEMS.Any())
                            {
                                TransactionSanadBus.GetInstance().SafeDeleteByOrderItems(oldItems);

                                var redirectedOrder = OrderBusBase.GetInstance().UpdateOrderPrices(contributedOrder);
                            
                                TransactionSanadBus.GetInstance().InsertOrderTransaction(redirectedOrder, contributedOrder.ID);

                                SanadAnbarBus.GetInstance().UpsertSanadAnbar(redirectedOrder, contributedOrder.ID, oldItems, false);
                            }
                            else
                            {
                                // Unlike the branch above, this overload also receives the new
                                // order's ID before the empty source order is deleted.
                                TransactionSanadBus.GetInstance().SafeDeleteByOrderItems(oldItems, frmOrder.CurrentID);
                                contributedOrder.delete(contributedOrder.ID);
                            }
                        }

                        
                        // بروزرسانی وضعیت آیتم‌های فاکتور جدید
                        foreach (var item in frmOrder.CurrentOrderObject.ORDER_ITEMS) {
                             OrderBusBase.GetInstance().UpdateStatus(
                                                item.ID,
                                                ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItem,
                                                item.STATUS,
                                                item.LastFlowID,
                                                item.LAST_PROCESS_ID,
                                                false
                                            );
                        }

                        // بروزرسانی وضعیت آیتم‌های فاکتورهای مبدأ
                        foreach(var orderID in _mergingOrderItems.Select(oi => oi.orderID))
                        {
                            var oi = new orderItemsClass();

                            var innerItemsList = oi.getList(oi.selectRelToOrderID(orderID, orderStatusEnum.Unknown));

                            foreach (var innerItemEach in innerItemsList)
                            {
                                OrderBusBase.GetInstance().UpdateStatus(
                                                innerItemEach.ID,
                                                ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItem,
                                                innerItemEach.STATUS,
                                                innerItemEach.LastFlowID,
                                                innerItemEach.LAST_PROCESS_ID,
                                                false
                                            );
                            }   
                        }

                        // Cleared before Complete so the Close in finally does not trigger the
                        // unsaved-items prompt in FormClosing. On a failure before this line the
                        // list stays full and the prompt appears.
                        _mergingOrderItems.Clear();
                        
                        transactionScope.Complete();
                        success = true;
                    }

                }
                catch (Exception exc)
                {
                    ErrorManager.writeError(exc, false);
                    tools.showMessageBox("خطا", "مشکلی در فرآیند ادغام پیش آمد. دوباره امتحان کنید");
                }

                finally
                {
                    wf.Kill();

                    if (success)
                        tools.showMessageBox("پیام", "ادغام با موفقیت انجام شد");
                    else DeleteJunkOrder(frmOrder.CurrentID);

                    // Closes in every case once the order form was submitted, whether the merge
                    // succeeded or failed.
                    Close();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmMergeFactors_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare F2, with no Ctrl, Alt or Shift held, submits. It calls the button
            // handler directly with null arguments.
            if (e.KeyCode == Keys.F2 && !e.Control && !e.Alt && !e.Shift)
            {
                btnSubmit_Click(null, null);
            }
        }

        private void frmMergeFactors_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks for confirmation only while items are pending. Answering No cancels the close.
            if (_mergingOrderItems.Any())
            {
                if (tools.showMessageBox("سوال", "آیا مایل به خروج هستید؟ در پنجره ادغام فاکتور آیتم\u200Cهای تایید نشده وجود دارد. در صورت بستن فرم فاکتور ثبت نخواهد شد.") ==
                    DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Adds the row to both the pending list and the grid source before counting, so CountRows
        /// already includes it. When the pending count for its order equals that order's stored
        /// item count, the order's services and charges are added as well. For example, adding the
        /// third of three items from order 7 triggers this. Errors are logged instead of thrown.
        /// </summary>
        public void AddOrderItemToMerge(orderDataSet.manageOrderItemsRow mergingItem)
        {
            try {
                _mergingOrderItems.Add(mergingItem);
                _gridRows.Add(mergingItem);

                txtPersonName.Text = mergingItem.personName;

                var rowOrderID = mergingItem.orderID;

                var oi = new orderItemsClass();
                var originalRows = oi.selectCountRelToColumn(orderItemsEnum.orderID.ToString(), rowOrderID);

                var mergingItemsCount = CountRows(rowOrderID);

                if (originalRows == mergingItemsCount) // کل آیتم‌های فاکتور ادغام شده‌اند
                {
                    var originalOrder = new orderClass(0);
                    originalOrder.select(rowOrderID);

                    // اضافه شدن سرویس‌های فاکتور
                    foreach (var ois in originalOrder.ORDER_SERVICES)
                    {
                        orderItemServicesClassBindingSource.Add(ois);
                    }

                    AddOrderCharges(originalOrder, 1);
                }

                RefreshTotals();
                ReloadDestinationList();
            }
            catch (Exception exc)
            {
                ErrorManager.writeError(exc, true);
            }
        }

        /// <summary>
        /// ItemRejectReason returns null when the row is acceptable, otherwise a message that is
        /// shown to the user. A person ID that is not positive, such as the -1 set after clearing,
        /// is passed as 0. The first accepted row fixes OrderPersonID for all later rows.
        /// </summary>
        public bool MergingItemIsValid(orderDataSet.manageOrderItemsRow mergingItem)
        {
            var alreadyAdded = _mergingOrderItems.Select(row => row.orderItemID).ToList();
            var personID = OrderPersonID > 0 ? OrderPersonID : 0;

            var reason = ExistingInvoiceMergePlan.ItemRejectReason(
                ToCandidate(mergingItem),
                DestinationOrderId,
                personID,
                alreadyAdded
            );
            if (reason != null)
            {
                tools.showMessageBox("خطا", reason);
                return false;
            }

            if (OrderPersonID <= 0) OrderPersonID = mergingItem.personID;
            return true;
        }


        /// <summary>
        /// Counts pending rows from one source order. The add and delete handlers compare this
        /// count with the stored item count of that order.
        /// </summary>
        public int CountRows(int orderID)
        {
            return _mergingOrderItems.Count(oi => oi.orderID == orderID);
        }

        private void dgvOrderItems_UserDeletingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
        {
        
            if (e.Rows.Any(r => IsDestinationRow(r.DataBoundItem)))
            {
                // ردیف‌های فاکتور مقصد قابل حذف نیستند
                e.Cancel = true;
                return;
            }

            // The rows are kept here because UserDeletedRow fires after the grid has removed them.
            // OfType drops any bound item that is not an order-item row.
            _deletingRows.Clear();
            _deletingRows.AddRange(e.Rows.Select(r => r.DataBoundItem).OfType<orderDataSet.manageOrderItemsRow>());

            // The count is taken before removal, so a value of 1 means the last pending row is
            // going. Without a destination order, that frees the person choice for the next added
            // row.
            if (_mergingOrderItems.Count - 1 == 0 && DestinationOrderId <= 0)
            {
                OrderPersonID = -1;
                txtPersonName.Text = "";
            }

            // Only the first deleted row's order is examined, so whole-order amounts are adjusted
            // for that order alone.
            var orderID = Convert.ToInt32(e.Rows[0].Cells["orderID"].Value);

            var oi = new orderItemsClass();
            var orginalRows = oi.selectCountRelToColumn(orderItemsEnum.orderID.ToString(), orderID);

            var mergingItemsCount = CountRows(orderID);

            // The comparison uses the count before this deletion, while the row is still in the list.
            if (orginalRows == mergingItemsCount) // کل آیتم‌های فاکتور ادغام شده‌اند
            {
                var oic = new orderClass(0);
                oic.select(orderID);

                foreach (var oisc in oic.ORDER_SERVICES)
                {
                    try
                    {
                        // Removes the matching service by ID. First throws when the service is not
                        // in the list, and the empty catch skips it.
                        orderItemServicesClassBindingSource.Remove(
                            ((List<orderItemServicesClass>) orderItemServicesClassBindingSource.List).First(
                                x => x.ID == oisc.ID));
                    }
                    catch (Exception) { }
                }

                // Subtracts the order-level amounts from the running totals. An additions total of
                // 500 with an order EZAFAT_PRICE of 200 becomes 300.
                txtOverallEzafat.Text = (txtOverallEzafat.decimal_number - oic.EZAFAT_PRICE).ToString();
                txtOverallOrderServicesPrice.Text = (txtOverallOrderServicesPrice.decimal_number -
                                                     oic.OVERALL_ORDER_SERVICES_PRICE).ToString();
                txtOverallDiscount.Text = (txtOverallDiscount.decimal_number - oic.OVERALL_DISCOUNT).ToString();
                txtOverallAvarez.Text = (txtOverallAvarez.decimal_number - oic.OVERALL_AVAREZ_PRICE).ToString();
                txtOverallVat.Text = (txtOverallVat.decimal_number - oic.GetTotalVatPrice()).ToString();
            }
        }

        private void dgvOrderItems_UserDeletedRow(object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            // Completes the two-step delete. Only the rows stashed by UserDeletingRow are removed
            // from the pending list, and the stash is then emptied.
            foreach (var row in _deletingRows)
                _mergingOrderItems.Remove(row);
            _deletingRows.Clear();

            RefreshTotals();
            ReloadDestinationList();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container only during explicit disposal, not during
            // finalization.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
