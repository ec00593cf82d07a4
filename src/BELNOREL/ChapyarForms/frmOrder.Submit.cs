/*
 * Saves the order being edited on this form, by updating an existing order or inserting a new one,
 * and then reports, prints and closes. btnSubmit_Click picks the path from CurrentID: any value
 * other than -1 and -2 updates that order, while -1 and -2 insert a new one. Each path checks
 * totals and the account conflict guard, writes inside one RequiresNew transaction scope, checks
 * the guard again before completing it, and then starts a background task that stores cached
 * column values for the order items. IsAccountingUpdateRequired compares orderSnapshot with
 * CurrentOrderObject so the edit path rebuilds accounting transactions only when a relevant value
 * differs.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarBT;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.Pos;
using BELNOREL.ReportLib;
using BELNOREL.UserControls;
using System.Windows.Forms.DataVisualization.Charting;
using ExceptionManager = BELNOREL.ExceptionManager.ErrorManager;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using tools = toolsSpace.tools;
using static ChapyarHelper.SharedModels.AccountingSharedModels.Enums;
using OrderPartnerOn = ChapyarHelper.SharedModels.AccountingSharedModels.Enums.OrderPartnerOn;
using System.Transactions;
using System.Data.SqlClient;
using ChapyarHelper.ChapyarSystem;
using ChapyarHelper;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarForms.FormHelper;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.SharedControls;
using FastReport;
using System.Threading.Tasks;
using ChapyarHelper.ToastNotification;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.Enums;
using Telerik.WinControls.Data;
using WelsaNex.Business;

namespace BELNOREL.ChapyarForms
{
    public partial class frmOrder : MyRadForm, IOrderFormDiagnosticsHost
    {
        /// <summary>
        /// Handles the submit button. The button is disabled once validation passes so another
        /// click cannot start a second save while this one runs, and most early exits turn it back
        /// on. Flags declared below carry the outcome past the try block: success_edit with
        /// successfullyEdited selects the edit message, success_done the new-order messages, and
        /// save the printing step.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {

            // Validation fails before the button is touched, so nothing needs restoring on this
            // exit.
            if (!isValidOrderm())
                return;
            btnSubmit_main.Enabled = false;
            // When the memory guard returns false, the stage is logged, the button is re-enabled
            // and nothing is saved.
            if (!UtilLib.SystemMemoryGuard.ConfirmContinueIfLowMemory())
            {
                diagnostics?.LogSubmitStage("memoryGuard", "continued=false");
                btnSubmit_main.Enabled = true;
                return;
            }
            diagnostics?.LogSubmitStage("enter");
            diagnostics?.LogSubmitStage("memoryGuard", "continued=true");
            bool save = false;
            // Stays (-1, -1) unless a new real invoice is inserted. Both values then appear in the
            // confirmation message, and Item1 is checked for zero before insertPay.
            Tuple<int, long> sanadNumbers = new Tuple<int, long>(-1, -1);
            bool success_done = false;
            bool success_edit = false;
            bool successfullyEdited = false;
            bool isInserted = false;
            // Becomes true only when an existing invoice changes customer and the user answers
            // Yes. It later moves the stored transaction list rows to the new customer.
            bool customerChanged = false;
            try
            {
                // Any CurrentID other than -1 and -2 is an existing order, for which a changed
                // customer needs extra handling; pre-invoices skip the check.
                if (CurrentID != -1 && CurrentID != -2)
                {
                    if (!rdbIsPishFactor.IsChecked)
                    {
                        if (orderSnapshot.PERSON_ID != (int)cmxCustomer.SelectedValue)
                        {
                            // Reloads the stored order, so the comparison uses saved amounts
                            // rather than form values. When REMAIN_ACCOUNT equals OVERALL_PRICE,
                            // for example both 1,000,000, no prompt is shown and customerChanged
                            // stays false. With a remainder of 400,000 the existing transactions
                            // are examined.
                            var os = new orderClass();
                            os.select(CurrentID);
                            if (os.REMAIN_ACCOUNT != os.OVERALL_PRICE)
                            {
                                var db = new BELNOREL.ChapyarBT.mainDataBase();
                                int checkCount = (int)db.RunScalarQuery
                                    ("select count(*) from transactionSanad_list as ts INNER JOIN transactionSanad as t on (ts.transactionID=t.id) where ts.refType=3 AND " +
                                     " t.refID=@refID AND t.refType=0",
                                     new SqlParameter[] { new SqlParameter("@refID", CurrentID) });
                                // A nonzero count from the query above blocks the automatic move:
                                // the user only gets a warning and customerChanged stays false.
                                if (checkCount > 0)
                                {
                                    tools.showMessageBox("هشدار", "مشتری تغییر کرده است، تراکنش‌های حسابداری شامل چک هستند، لذا می‌بایست به صورت دستی تراکنش‌های خود را تصحیح کنید");
                                }
                                else
                                {
                                    // Only a Yes answer sets customerChanged. Any other answer
                                    // skips updateTransactionSanadListForNewCustomer later.
                                    if (tools.showMessageBox("سوال", "مشتری تغییر کرده است، آیا مایل به تغییر تراکنش‌های حسابداری دریافت و پرداخت به مشتری جدید هستید؟") == DialogResult.Yes)
                                    {
                                        customerChanged = true;
                                    }
                                }
                            }

                        }
                    }
                }

                // When formula changes were processed, the snapshot copies of the affected items
                // are pushed onto modifiedItems. Items returned as formulas are pushed first, then
                // those flagged NEED_UPDATE. UpsertSanadAnbar later receives this stack. An ID
                // with no snapshot item pushes null. If processing fails and showMessage is set,
                // the save is abandoned; otherwise it continues.
                if (FormulaChangeHelper.TryProcessOrderFormulaChanges(CurrentOrderObject, out List<IEvaluableFormula> formulas, out bool showMessage))
                {
                    foreach (var modifiedItem in formulas.Where(a => a is orderItemsClass).Cast<orderItemsClass>())
                    {
                        modifiedItems.Push(orderSnapshot.ORDER_ITEMS.FirstOrDefault(a => a.ID == modifiedItem.ID));
                    }

                    foreach (var modifiedItem in CurrentOrderObject.ORDER_ITEMS.Where(i => i.NEED_UPDATE))
                    {
                        modifiedItems.Push(orderSnapshot.ORDER_ITEMS.FirstOrDefault(i => i.ID == modifiedItem.ID));
                    }
                }
                else if (showMessage)
                {
                    btnSubmit_main.Enabled = true;
                    return;
                }

                if (CurrentID != -1 && CurrentID != -2)
                {
                    // For an existing order, a pending invoice merge that is no longer eligible
                    // stops the save before anything is written.
                    if (!ExistingInvoiceMergeStillEligible())
                    {
                        btnSubmit_main.Enabled = true;
                        return;
                    }
                    // Runs before the totals are recalculated on the next two lines.
                    RevertAbandonedMergeCharges();

                    CurrentOrderObject.CalcOveral_OrderItemPrice();
                    CurrentOrderObject.CalcOveral_ServicePrice();
                    // The guard is consulted twice. Here it runs with ID -1 before any write.
                    // Inside the transaction it runs again with the real CurrentID after the
                    // writes, where a refusal ends the scope without Complete.
                    var accountConflictGuard = new OrderAccountConflictGuard();
                    if (!accountConflictGuard.CanSubmit(CurrentOrderObject, -1, (int)(cmxCustomer.SelectedValue ?? -1), CurrentOrderObject.OVERALL_PRICE))
                    {
                        diagnostics?.LogSubmitStage("accountConflict", "allowed=false");
                        btnSubmit_main.Enabled = true;
                        return;
                    }
                    diagnostics?.LogSubmitStage("accountConflict", "allowed=true");
                    // On the edit path this check takes no displayed total, unlike the insert
                    // path, which compares against txtOverallOrderPrice.
                    if (!CurrentOrderObject.IsOverallPriceCalculationConsistent())
                    {
                        tools.showMessageBox("خطا", "اشکالی در محاسبه‌ی مبلغ کل سفارش وجود دارد. لطفا با پشتیبانی تماس بگیرید");
                        return;
                    }




                    orderKeyWordClass okwc = new orderKeyWordClass();
                    kalaLogClass klc = new kalaLogClass();
                    orderItemsClass oic = new orderItemsClass();
                    orderItemServicesClass oisc = new orderItemServicesClass();
                    orderItemFilesClass oifc = new orderItemFilesClass();
                    diagnostics?.LogSubmitStage("transactionStart");
                    // Every write from here to transaction.Complete commits together. Leaving the
                    // using block any other way, by return or exception, rolls them back.
                    // RequiresNew keeps this scope separate from any ambient transaction.
                    using (var transaction = dataBaseUtils.getTransaction(TransactionScopeOption.RequiresNew))
                    {

                        // Computed before CurrentOrderObject.update writes the header, and passed
                        // to updateOrderItems below.
                        var updateDefaultNeed = getUpdateDefaultNeed();
                        // isBargasht chooses between the two return order types and the two plain
                        // ones, and IsForosh picks within each pair. An empty round-until box is
                        // sent as 100, so "" becomes 100 and "1000" stays 1000; non-numeric text
                        // throws in Convert.ToInt32 and reaches the catch. The tax-as-expense
                        // checkbox is passed only when IsKharid is set.
                        CurrentOrderObject.update(CurrentID,
                            nudFactorID.Value.ToString(),
                            isBargasht ? (IsForosh ? orderTypeEnum.بازگشت_از_فروش : orderTypeEnum.بازگشت_از_خرید) : (IsForosh ? orderTypeEnum.فروش : orderTypeEnum.خرید),
                            rdbIsPishFactor.IsChecked,
                            txtOrderTitle.Text,
                            fadpFactorDate.SelectedDate.Value,
                            (int)cmxCustomer.SelectedValue,
                            txtExhibitiveName.Text,
                            txtDescriptionInOrder.Text,
                            getOverallDeliveryDate(),
                            txtDeliveryAddress.Text,
                            chxTransfeeItSelf.Checked,
                            txtDeliveryName.Text,
                            txtDeliveryTel.Text,
                            txtdeliverymoreDetails.Text,
                            0,//ezafe
                            false,
                            0,//kharid
                            CurrentOrderObject.EZAFAT_PRICE,
                            CurrentOrderObject.OVERALL_ITEMS_PPRICES,
                            CurrentOrderObject.ROUNDTO_PRICE,
                            CurrentOrderObject.OVERALL_ORDER_SERVICES_PRICE,
                            CurrentOrderObject.OVERALL_DISCOUNT,
                            CurrentOrderObject.OVERALL_PRICE, Convert.ToInt32(cmxRoundUntil.Text == "" ? "100" : cmxRoundUntil.Text),
                            (int)(cmxAcceptType.SelectedValue ?? -1),
                            (int)(cmxDeliveryType.SelectedValue ?? -1),
                            CurrentOrderObject.DISCOUNT_PERCENT,
                            CurrentOrderObject.PRINT_COUNT,
                            0,//admin percent
                            0,//admin number
                            CurrentOrderObject.IS_ONLINE,
                            CurrentOrderObject.VAT_PERCENT,
                            CurrentOrderObject.OVERALL_NEW_VAT_PRICE,
                            CurrentOrderObject.AVAREZ_PERCENT,
                            CurrentOrderObject.OVERALL_AVAREZ_PRICE,
                            IsKharid ? chxConsiderTaxAsHazine.Checked : false,
                            txtOrderPersonTel.Text,
                            GetEntryDate());

                        //Delete SavedKeyWord
                        okwc.deleteRelToColumn(orderKeyWordEnum.orderID.ToString(), CurrentID);
                        //Add KeyWords
                        insertOrderKeyWords(CurrentID);

                        //Update OrderItems
                        updateOrderItems(CurrentID, updateDefaultNeed);


                        updateOrderServices(CurrentID);

                        // Completes the invoice merge after items and services are saved and
                        // before deleted items are processed; that loop consults
                        // ExistingInvoiceMergeSourceOrderIds.
                        FinishExistingInvoiceMerge();

                        //OrderItemsWillDelete
                        foreach (int item in deletedItems)
                        {
                            // An ID that is a key of ExistingInvoiceMergeSourceOrderIds is removed
                            // from that map and skipped, so none of the three deletions below run
                            // for it.
                            if (ExistingInvoiceMergeSourceOrderIds.ContainsKey(item))
                            {
                                ExistingInvoiceMergeSourceOrderIds.Remove(item);
                                continue;
                            }
                            // For every other deleted item, the kala log rows tied to it are
                            // removed first, then the item row, then its partner transactions.
                            klc.deleteRelToUsingMaterial(item, refTypeEnum.orderItems);
                            oic.delete(item, false, true);
                            TransactionSanadBus.GetInstance().RemovePartnerTransactions(OrderPartnerOn.Item, item);
                        }

                        // Item services and overall services get the same row delete and
                        // partner-transaction removal, each with its own OrderPartnerOn value.
                        // Deleted files only lose their file row.
                        if (deletedOrderItemService.Any())
                        {
                            foreach (int item in deletedOrderItemService)
                            {
                                oisc.delete(item, false);
                                TransactionSanadBus.GetInstance().RemovePartnerTransactions(OrderPartnerOn.ItemService, item);
                            }
                        }

                        foreach (var deletedOverallService in deletedOverallServices)
                        {
                            oisc.delete(deletedOverallService, false);
                            TransactionSanadBus.GetInstance().RemovePartnerTransactions(OrderPartnerOn.OverallService, deletedOverallService);
                        }

                        if (deletedFiles.Any())
                        {
                            foreach (int item in deletedFiles)
                                oifc.delete(item, false);
                        }

                        //save function
                        if (!rdbIsPishFactor.IsChecked)
                        {
                            // Set before UpsertSanadAnbar so the warehouse document gets the same
                            // entry date that IsAccountingUpdateRequired compares with the
                            // snapshot.
                            CurrentOrderObject.ENTRY_DATE = GetEntryDate();
                            SanadAnbarBus.GetInstance().UpsertSanadAnbar(CurrentOrderObject, CurrentID, modifiedItems, switchToFactor);

                            // Moves the stored transaction list rows from the snapshot customer to
                            // the selected one. A changed customer also makes
                            // IsAccountingUpdateRequired return true, because PERSON_ID differs.
                            if (customerChanged)
                            {
                                orderClass os = new orderClass();
                                os.updateTransactionSanadListForNewCustomer(orderSnapshot.PERSON_ID, (int)cmxCustomer.SelectedValue, CurrentID);
                            }
                            // When nothing relevant changed, the existing transactions stay as
                            // they are. Otherwise the transactions for orderSnapshot are removed
                            // through SafeDeleteByOrder, and new ones are inserted from
                            // CurrentOrderObject.
                            if (IsAccountingUpdateRequired())
                            {
                                TransactionSanadBus.GetInstance().SafeDeleteByOrder(orderSnapshot);
                                TransactionSanadBus.GetInstance().InsertOrderTransaction(CurrentOrderObject, CurrentID, chxConsiderTaxAsHazine.Checked);
                            }
                        }
                        // Called with -1 on every edit, pre-invoice or not.
                        orderClass.NewEmptyClass.UpdateTasvye(CurrentID, -1);

                        // The category update happens only when switching to an invoice and
                        // CheckCategoryNeedBasedSetting allows it.
                        if (switchToFactor)
                        {
                            if (CheckCategoryNeedBasedSetting())
                            {
                                OrderItemBusBase.getInstance().UpdateOrderItemCategory(CurrentID);
                            }
                        }

                        // Runs after the item updates and deletions, so the order status is
                        // derived from the saved items.
                        OrderBusBase.GetInstance().UpdateOrderStatusBasedOnOrderItems(CurrentID, mainDataBase.GlobalUserID);
                        // Rechecked after all writes with the real ID. Returning here disposes the
                        // scope without Complete.
                        if (!accountConflictGuard.CanSubmit(CurrentOrderObject, CurrentID, (int)(cmxCustomer.SelectedValue ?? -1), CurrentOrderObject.OVERALL_PRICE))
                        {
                            btnSubmit_main.Enabled = true;
                            return; // Automatic rollback leads to retention of the old values
                        }
                        // Both flags are needed for the edit message shown after the try block.
                        success_edit = true;
                        successfullyEdited = true;
                        transaction.Complete();
                        diagnostics?.LogSubmitStage("transactionComplete");
                    }
                    // Started only after the scope commits, and not awaited, so a failure inside
                    // it does not reach the catch below. For each pair from TryGetProperties,
                    // Item1 is used as an order item ID and yields two cache rows,
                    // CheapestKalaPrice and FactorMarkazi_SupplierName; three pairs give six rows.
                    Task.Factory.StartNew(() =>
                    {
                        if (OrderBusBase.GetInstance().TryGetProperties(CurrentOrderObject.ID, out List<Tuple<int, int>> orderItemPairs))
                        {
                            List<CacheVO> caches = new List<CacheVO>();
                            caches.AddRange(orderItemPairs.Select(oi => new CacheVO
                            {
                                RefID = oi.Item1,
                                RefType = (int)refTypeEnum.orderItems,
                                KeyColumn = FactorColumnEnum.CheapestKalaPrice.ToString(),
                            }));
                            caches.AddRange(orderItemPairs.Select(oi => new CacheVO
                            {
                                RefID = oi.Item1,
                                RefType = (int)refTypeEnum.orderItems,
                                KeyColumn = FactorColumnEnum.FactorMarkazi_SupplierName.ToString(),
                            }));
                            // ValueColumn is filled only when the item is found in
                            // CurrentOrderObject. An unmatched row is still upserted without a
                            // value. Enum.Parse turns KeyColumn back into the FactorColumnEnum it
                            // was built from.
                            foreach (var cache in caches)
                            {
                                var item = CurrentOrderObject.ORDER_ITEMS.FirstOrDefault(i => i.ID == cache.RefID);
                                if (item != null)
                                    cache.ValueColumn = myPrintSetting.GetColumnValue(item, (FactorColumnEnum)Enum.Parse(typeof(FactorColumnEnum), cache.KeyColumn), 0, CurrentOrderObject, CurrentOrderObject.ORDER_TYPE);
                            }
                            CacheBus.GetInstance().UpsertCaches(caches);
                        }
                    });
                }
                else
                {

                    #region Insert a new order and its features

                    // After recalculating, EZAFAT_PRICE, OVERALL_AVAREZ_PRICE, OVERALL_DISCOUNT,
                    // ROUNDTO_PRICE and OVERALL_ORDER_SERVICES_PRICE are overwritten with the
                    // values shown in the form's text boxes.
                    CurrentOrderObject.CalcOveral_OrderItemPrice();
                    CurrentOrderObject.CalcOveral_ServicePrice();
                    CurrentOrderObject.EZAFAT_PRICE = txtEzafatPrice.decimal_number;
                    CurrentOrderObject.OVERALL_AVAREZ_PRICE = txtAvarezPrice.decimal_number;
                    CurrentOrderObject.OVERALL_DISCOUNT = txtDiscount.decimal_number;
                    CurrentOrderObject.ROUNDTO_PRICE = txtKasr100.decimal_number;
                    CurrentOrderObject.OVERALL_ORDER_SERVICES_PRICE = txtOverallOrderServicesPrice.decimal_number;
                    // With the VAT box hidden, every VAT and tax percent and amount is zeroed, and
                    // CalcOveral recomputes the overall price without them.
                    if (txtVatPrice.Visible)
                    {
                        CurrentOrderObject.OVERALL_NEW_VAT_PRICE = txtVatPrice.decimal_number;
                    }
                    else
                    {
                        CurrentOrderObject.NEW_VAT_PERCENT = 0;
                        CurrentOrderObject.OVERALL_NEW_VAT_PRICE = 0;
                        CurrentOrderObject.VAT_PERCENT = 0;
                        CurrentOrderObject.OVERALL_VAT_PRICE = 0;
                        CurrentOrderObject.TAX_PERCENT = 0;
                        CurrentOrderObject.OVERALL_TAX_PRICE = 0;
                        CurrentOrderObject.CalcOveral();
                    }




                    // Compares the recalculated total with txtOverallOrderPrice. A mismatch stops
                    // the save before the transaction opens.
                    if (!CurrentOrderObject.IsOverallPriceCalculationConsistent(txtOverallOrderPrice.decimal_number))
                    {
                        tools.showMessageBox("خطا", "اشکالی در محاسبه‌ی مبلغ کل سفارش وجود دارد. لطفا با پشتیبانی تماس بگیرید");
                        return;
                    }


                    var accountConflictGuard = new OrderAccountConflictGuard();
                    // As on the edit path, the guard runs here with ID -1 and again after the
                    // inserts with the new ID.
                    if (!accountConflictGuard.CanSubmit(CurrentOrderObject, -1, (int)(cmxCustomer.SelectedValue ?? -1), txtOverallOrderPrice.decimal_number))
                    {
                        diagnostics?.LogSubmitStage("accountConflict", "allowed=false");
                        btnSubmit_main.Enabled = true;
                        return;
                    }
                    diagnostics?.LogSubmitStage("accountConflict", "allowed=true");
                    diagnostics?.LogSubmitStage("transactionStart");
                    using (var transaction = dataBaseUtils.getTransaction(TransactionScopeOption.RequiresNew))
                    {

                        addRelategTags();

                        // Only the -2 start value sets isInserted. It changes how insertOrderItems
                        // runs, triggers the status and log rewrite below, and skips payment
                        // recording after the try block.
                        if (CurrentID == -2)
                        {
                            isInserted = true;
                        }
                        // Holds the -1 or -2 value so CurrentID can be restored if the insert
                        // fails or the guard refuses. A later submit then takes the insert path
                        // again.
                        int tempID = CurrentID;
                        // insertOrderSpecifications returns the new order ID. A value of zero or
                        // less is handled as a failed insert in the else branch.
                        CurrentID = insertOrderSpecifications();

                        if (CurrentID > 0)
                        {

                            insertOrderItems(CurrentID, isInserted);


                            insertOrderServices(CurrentID);





                            if (CheckCategoryNeedBasedSetting())
                            {
                                OrderItemBusBase.getInstance().UpdateOrderItemCategory(CurrentID);
                            }



                            if (!isInserted)
                            {

                            }
                            else
                            {
                                // For each item, STATUS and LAST_PROCESS_ID are written back by
                                // ID, and order log rows pointing at OLD_ID are moved to the
                                // item's new ID.
                                foreach (orderItemsClass oi in CurrentOrderObject.ORDER_ITEMS)
                                {
                                    oi.updateColumnRelateToColumn(orderItemsEnum.status.ToString(),
                                    orderItemsEnum.ID.ToString(),
                                    oi.STATUS, oi.ID);
                                    oi.updateColumnRelateToColumn(orderItemsEnum.lastProcessID.ToString(),
                                        orderItemsEnum.ID.ToString(),
                                        oi.LAST_PROCESS_ID, oi.ID);

                                    orderLogClass ol = new orderLogClass();
                                    ol.updateRefs(oi.OLD_ID, refTypeEnum.orderItems, oi.ID);
                                }



                            }

                            // Pre-invoices get no warehouse document or accounting transaction, so
                            // sanadNumbers keeps (-1, -1).
                            if (!rdbIsPishFactor.IsChecked)
                            {

                                SanadAnbarBus.GetInstance().UpsertSanadAnbar(CurrentOrderObject, CurrentID, modifiedItems, true);

                                // The returned numbers are shown to the user after commit, and
                                // Item1 decides whether insertPay runs.
                                sanadNumbers = TransactionSanadBus.GetInstance().InsertOrderTransaction(CurrentOrderObject, CurrentID, chxConsiderTaxAsHazine.Checked);

                            }

                            // A refusal restores the previous CurrentID before the scope is
                            // disposed without Complete.
                            if (!accountConflictGuard.CanSubmit(CurrentOrderObject, CurrentID, (int)(cmxCustomer.SelectedValue ?? -1), txtOverallOrderPrice.decimal_number))
                            {
                                CurrentID = tempID;
                                btnSubmit_main.Enabled = true;
                                return; // Automatic rollback leads to retention of the old values
                            }
                            // save and success_done are set together here. save drives printing,
                            // and success_done drives the new-order messages, SMS and payment.
                            success_edit = false;
                            save = true;
                            success_done = true;
                            transaction.Complete();
                            diagnostics?.LogSubmitStage("transactionComplete");
                        }
                        else
                        {
                            CurrentID = tempID;
                            tools.showMessageBox("خطا", "ثبت سفارش انجام نشد. لطفا دوباره امتحان کنید");
                            btnSubmit_main.Enabled = true;
                            return;
                        }

                    }

                    // For a new order the cache rows are inserted, not upserted. An ID missing
                    // from the form object gets no cache rows.
                    Task.Factory.StartNew(() =>
                    {
                        // The lambda reads the CurrentID field when the task runs, not when it is
                        // started. Unlike the edit path, each row gets its value when it is
                        // created.
                        if (OrderBusBase.GetInstance().TryGetProperties(CurrentID, out List<Tuple<int, int>> orderItemPairs))
                        {
                            List<CacheVO> caches = new List<CacheVO>();
                            foreach (var item in orderItemPairs)
                            {
                                var oi = CurrentOrderObject.ORDER_ITEMS.FirstOrDefault(o => o.ID == item.Item1);
                                if (oi == null)
                                    continue;
                                // Create cache objects based on filtered orderItems
                                var fc_cache = new CacheVO()
                                {
                                    RefID = oi.ID,
                                    RefType = (int)refTypeEnum.orderItems,
                                    KeyColumn = FactorColumnEnum.CheapestKalaPrice.ToString(),
                                    ValueColumn = myPrintSetting.GetColumnValue(oi, FactorColumnEnum.CheapestKalaPrice, 0, CurrentOrderObject, CurrentOrderObject.ORDER_TYPE)
                                };

                                var sname_cache = new CacheVO()
                                {
                                    RefID = oi.ID,
                                    RefType = (int)refTypeEnum.orderItems,
                                    KeyColumn = FactorColumnEnum.FactorMarkazi_SupplierName.ToString(),
                                    ValueColumn = myPrintSetting.GetColumnValue(oi, FactorColumnEnum.FactorMarkazi_SupplierName, 0, CurrentOrderObject, CurrentOrderObject.ORDER_TYPE)
                                };
                                caches.Add(fc_cache);
                                caches.Add(sname_cache);

                            }
                            CacheBus.GetInstance().Insert(caches);
                        }
                    });

                    #endregion
                }

                // Set on both paths only when no earlier return or exception happened. An
                // exception thrown before this line leaves them unset.
                submitted = true;
                changeSubmitted = true;
                // submitted and changeSubmitted are set once the edit or insert path has finished
                // without an early return.
                if (success_edit || success_done)
                    diagnostics?.LogSubmitStage("success", $"orderId={CurrentID}");
            }
            catch (Exception er)
            {
                // After logging, CurrentID is reset to -1 and the form is closed. Execution still
                // continues past the catch, so the message and print blocks below see any flags
                // set before the exception.
                diagnostics?.LogSubmitStage("catch", er.GetType().Name);

                CurrentID = -1;

                tools.showMessageBox("خطا", "خطا در روند سفارش \r\n این سفارش را حذف کنید \r\n لطفا بعد از رفع مشکل دوباره امتحان کنید");
                BELNOREL.ExceptionManager.ErrorManager.writeError
                    (classEnum.frmOrder,
                    subErrors.Unidentified,
                    er, true);
                Close();
            }

            // Only the edit path sets these flags, and only after its transaction completed.
            if (success_edit && successfullyEdited)
            {
                tools.showMessageBox("پیام", "سفارش به شماره  " + CurrentID.ToString() + "ویرایش شد.");
            }

            // A real invoice message includes CurrentID, nudFactorID.Text and both sanadNumbers
            // values. A pre-invoice message gives only CurrentID. sendOrderAddedSMS is called in
            // either case.
            if (success_done)
            {
                if (!rdbIsPishFactor.IsChecked)
                {
                    tools.showMessageBox
                            ("پیام",
                            "فاکتور جدید به مشخصات زیر به ثبت رسید",
                            false,
                            string.Join(Environment.NewLine, $"شناسه سفارش: {CurrentID}", $"شماره فاکتور: {nudFactorID.Text}", $"شماره سند: {sanadNumbers.Item2}", $"شماره اتوماتیک سند: {sanadNumbers.Item1}"));

                }
                else
                {
                    tools.showMessageBox("پیام", "پیش‌فاکتور به شماره  " + CurrentID.ToString() + " به ثبت رسید");
                }
                smsMessageClass sms = new smsMessageClass();
                sms.sendOrderAddedSMS(CurrentID);



                // Payment is recorded only for a new real invoice not created through the -2 path.
                // A zero automatic sanad number skips insertPay and is reported and logged instead.
                if (!isInserted && !rdbIsPishFactor.IsChecked)
                {
                    if (sanadNumbers.Item1 == 0)
                    {
                        var tErr = new Exception("خطا در ثبت تراکنش مالی - tID is 0");
                        tools.showMessageBox("خطا", tErr.Message);
                        BELNOREL.ExceptionManager.ErrorManager.writeError(classEnum.frmOrder, subErrors.Unidentified, tErr, true);
                    }
                    else
                        insertPay(CurrentID, txtOverallOrderPrice.decimal_number, sanadNumbers);
                }

            }
            // Printing follows only a saved new order. The order is reloaded from the database, so
            // the print uses stored values.
            if (save && CurrentID > 0)
            {
                orderClass o = new orderClass();
                o.select(CurrentID);

                bool resultOfPrint = false;

                if (chxPrintFactor.Checked)
                {
                    resultOfPrint = printfactor(o, false);
                }
                if (chxPrintGardeshKar.Checked)
                {
                    ReportProvider.prepareGardeshKar(o);
                }

                // The tax collector send is offered for a new real invoice only when printfactor
                // did not return true, including when no factor print was requested.
                if (success_done && !rdbIsPishFactor.IsChecked && !resultOfPrint)
                {
                    TaxCollectorSendHelper.TryAskAndSendOnOrderCreate(CurrentID, this);
                }
            }
            else if (success_done && !rdbIsPishFactor.IsChecked && CurrentID > 0)
            {
                TaxCollectorSendHelper.TryAskAndSendOnOrderCreate(CurrentID, this);
            }


            diagnostics?.LogSubmitStage("finalClose");
            // Closing here applies to every run that did not return early, including the catch
            // path, which has already called Close once.
            this.Close();
        }
        /// <summary>
        ///  Modify the code to reduce accounting processing and sanadService related queries.<br />
        /// تغییر کد به گونه ای که پردازش های حسابداری و کوئری های مربوط به سندServic کاهش یابد
        /// </summary>
        private bool IsAccountingUpdateRequired()
        {
            // Returns true at the first difference found. Header amounts, customer and entry date
            // are compared first. For example, changing only the description with no partner on
            // any item or service leaves every check false, so the existing transactions are kept.
            if (orderSnapshot.OVERALL_PRICE != CurrentOrderObject.OVERALL_PRICE) return true;
            if (orderSnapshot.OVERALL_NEW_VAT_PRICE != CurrentOrderObject.OVERALL_NEW_VAT_PRICE) return true;
            if (orderSnapshot.ROUNDTO_PRICE != CurrentOrderObject.ROUNDTO_PRICE) return true;
            if (orderSnapshot.OVERALL_DISCOUNT != CurrentOrderObject.OVERALL_DISCOUNT) return true;
            if (orderSnapshot.PERSON_ID != (int)cmxCustomer.SelectedValue) return true;
            if (orderSnapshot.ENTRY_DATE != GetEntryDate()) return true;
            if (orderSnapshot.OVERALL_AVAREZ_PRICE != CurrentOrderObject.OVERALL_AVAREZ_PRICE) return true;
            // Any partner on an item, item service or overall service, in either the snapshot or
            // the current order, forces a rebuild even when all amounts match.
            if (orderSnapshot.AnyItemHavePartner() || CurrentOrderObject.AnyItemHavePartner()) return true;
            if (orderSnapshot.AnyItemServiceHavePartner() || CurrentOrderObject.AnyItemServiceHavePartner()) return true;
            if (orderSnapshot.AnyServiceHavePartner() || CurrentOrderObject.AnyServiceHavePartner()) return true;
            // Turning a pre-invoice into an invoice also requires new transactions, since the
            // pre-invoice had none written.
            if (orderSnapshot.IS_PISH_FACTOR && !CurrentOrderObject.IS_PISH_FACTOR) return true; // if PISH_FACTOR was changed
            return false;
        }
    }
}
