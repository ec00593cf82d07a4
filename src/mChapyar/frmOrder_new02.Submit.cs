/*
 * Saves the order form's sell, buy or return order to the database and then runs the follow-up
 * actions. The submit handler first checks the user's permission, then validates the form, asking
 * for confirmation where needed. It then writes everything inside one transaction scope: the order
 * header, items, services, keywords, stock logs, accounting entries and partner purchase entries.
 * Work that must not undo a committed save runs after the scope: confirmation messages, SMS,
 * payment and printing. The helpers below it are called from that handler and rely on the form's
 * shared state: `ID`, `order.ORDER_ITEMS`, the service binding source and the lists of deleted
 * rows.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using BELNOREL;
using mChapyar.database_classes;
using mChapyar.utils_class;
using toolsSpace;

namespace mChapyar
{
    public partial class frmOrder_new02
    {
        /// <summary>
        /// `ID` decides which path runs: -1 inserts a new order, -2 inserts a merged order built
        /// from earlier invoices, and any other value edits that stored order. Every early `return`
        /// before the trailing item is removed leaves the form and its item list unchanged, so the
        /// user can correct the input and submit again.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Four order kinds (sell or buy, normal or return) each map to their own program part.
            // Within each kind, a new order (`ID == -1`) needs insert rights and anything else
            // needs edit rights. A merge (`ID == -2`) therefore also needs edit rights.
            if (IsSellOrder)
            {
                if (!isBargasht)
                {
                    if (ID != -1)
                    {
                        if (!accessGroupUtils.checkAccess(programPartsEnum.سفارش_فروش, accessTypeEnum.edit, true)) return;
                    }
                    else
                    {
                        if (!accessGroupUtils.checkAccess(programPartsEnum.سفارش_فروش, accessTypeEnum.insert, true)) return;
                    }
                }
                else
                {
                    if (ID != -1)
                    {
                        if (!accessGroupUtils.checkAccess(programPartsEnum.برگشت_از_فروش, accessTypeEnum.edit, true)) return;
                    }
                    else
                    {
                        if (!accessGroupUtils.checkAccess(programPartsEnum.برگشت_از_فروش, accessTypeEnum.insert, true)) return;
                    }
                }
            }
            else
            {
                if (!isBargasht)
                {
                    if (ID != -1)
                    {
                        if (!accessGroupUtils.checkAccess(programPartsEnum.سفارش_خرید, accessTypeEnum.edit, true)) return;
                    }
                    else
                    {
                        if (!accessGroupUtils.checkAccess(programPartsEnum.سفارش_خرید, accessTypeEnum.insert, true)) return;
                    }
                }
                else
                {
                    if (ID != -1)
                    {
                        if (!accessGroupUtils.checkAccess(programPartsEnum.برگشت_از_خرید, accessTypeEnum.edit, true)) return;
                    }
                    else
                    {
                        if (!accessGroupUtils.checkAccess(programPartsEnum.برگشت_از_خرید, accessTypeEnum.insert, true)) return;
                    }
                }
            }

            // A null `SelectedValue` is treated as -1, so both "nothing selected" and an explicit
            // -1 entry count as no customer.
            if ((int)(cmxCustomer.SelectedValue ?? (object)(-1)) == -1)
            {
                tools.showMessageBox("خطا", "مشتری مورد نظر را مشخص نکرده\u200Cاید", false);
                mainPageView.SelectedPage = pageOrderDetails;
                cmxCustomer.Focus();
                return;
            }

            if (config.ALWAYS_FILL_ORDER_CAPTION && txtOrderTitle.Text == "")
            {
                tools.showMessageBox("خطا", "پر کردن عنوان سفارش اجباری است", false);
                mainPageView.SelectedPage = pageOrderDetails;
                txtOrderTitle.Focus();
                txtOrderTitle.SelectAll();
                return;
            }

            // A date is rejected only when it equals `default(DateTime)`; both the entry and the
            // invoice date are checked together.
            if (fadpEntryDate.SelectedDate == default(DateTime) || fadpFactorDate.SelectedDate == default(DateTime))
            {
                tools.showMessageBox("خطا", "پر کردن تاریخ سفارش و فاکتور اجباری است", false);
                mainPageView.SelectedPage = pageOrderDetails;
                return;
            }

            // While an item is still in edit mode its changes have not been confirmed into
            // `order.ORDER_ITEMS`. The form switches to the price page that matches the offset or
            // non-offset mode, so the user can confirm the item there.
            if (InsertEditMode == InsertEditDeleteEum.edit)
            {
                tools.showMessageBox("خطا", "آخرین آیتمِ ویرایش شده، تایید نشده است. در قسمت آیتم\u200Cهای موجود، با کلیک بر روی دکمه\u200Cی «ویرایش»، آیتم را تایید کنید.", false);
                mainPageView.SelectedPage = pageItems;
                pageViewItems.SelectedPage = OrderPageMode == OrderPageModeEnum.NonOffsetOrder ? pagePriceCalc : pgOffsetPriceCalc;
                return;
            }

            // Pre-invoices skip the duplicate invoice number check. For an existing order, the
            // stored row is loaded so the check runs only when the number was changed. For
            // example, editing an order stored with invoice number "120" and still showing 120
            // skips the lookup.
            if (config.ALERT_DUPLICATE_FACTOR_IDS && !rdbIsPishFactor.IsChecked)
            {
                orderClass existingOrder = new orderClass();
                if (ID != -1)
                {
                    existingOrder.select(ID, true, false);
                }
                if (ID == -1 || nudFactorID.Value.ToString() != existingOrder.FACTOR_ID)
                {
                    if (existingOrder.selectRelToFactorIDOrderType(nudFactorID.Value.ToString(), getPageOrderTypeEnum()))
                    {
                        if (tools.showMessageBox("سوال", "این شماره فاکتور قبلا استفاده شده است، آیا باز هم مایل به ثبت هستید؟", false) == DialogResult.No)
                        {
                            // When the user declines, a fresh invoice number is placed in the
                            // field before it gets focus.
                            updateFactorID();
                            nudFactorID.Focus();
                            return;
                        }
                    }
                }
            }

            // The last entry of `ORDER_ITEMS` is removed before saving (see below), so a count of
            // one or zero leaves no real item to save.
            if (order.ORDER_ITEMS.Count <= 1)
            {
                tools.showMessageBox("خطا", "هیچی آیتمی برای این سفارش ثبت نکرده\u200Cاید", false);
                mainPageView.SelectedPage = pageItems;
                return;
            }

            if (ID == -2)
            {
                if (tools.showMessageBox("سوال", "توجه داشته باشید که با ثبت این فاکتور ادغامی، آیتم\u200Cهای قبلی از فاکتورهای قبلی حذف خواهند شد و فاکتورهای بدون آیتم از سیستم بطور کل حذف می\u200Cشوند. این عملیات غیرقابل برگشت است. با این وجود باز هم مایل به ادامه روند هستید؟", false) == DialogResult.No) return;
            }

            // The credit check runs only for new sell orders. It passes the negated overall price
            // to `HasCredit`, and a failed check only warns; the user may still continue.
            if (IsSellOrder && ID == -1)
            {
                personClass customer = new personClass();
                if (!customer.HasCredit((int)(cmxCustomer.SelectedValue ?? (object)(-1)), -txtOverallOrderPrice.decimal_number))
                {
                    if (tools.showMessageBox("سوال", "توجه داشته باشید که اعتبار این فرد تمام شده است، آیا باز هم مایل به ثبت سفارش هستید؟", false) == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            // The trailing entry is removed only after every validation has passed. From here on,
            // each loop over `ORDER_ITEMS` sees only the items that are to be saved.
            if (order.ORDER_ITEMS.Count > 0) order.ORDER_ITEMS.RemoveAt(order.ORDER_ITEMS.Count - 1);
            // Buy totals must be recomputed before the transaction, because the partner purchase
            // entries written later post `OVERALL_BUY_PRICE`.
            updateBuyPrices();

            // These flags carry the outcome of the transactional block into the post-commit block.
            // `transactionID` stays -1 on the edit path because only the insert path assigns it.
            bool isInserted = false;
            int transactionID = -1;
            bool transactionsDone = false;
            bool isMerged = false;
            try
            {
                // Every database write up to `scope.Complete()` belongs to this scope. If the
                // scope is disposed without completion, because of an exception or a failed
                // insert, all of them are rolled back together.
                using (TransactionScope scope = dataBaseUtils.getTransaction(TransactionScopeOption.RequiresNew, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    // Edit path. Keywords and stock logs are deleted and then rebuilt from the
                    // current form state instead of being diffed. Items and services are updated
                    // in place.
                    if (ID != -1 && ID != -2)
                    {
                        updateOrder(ID);
                        orderKeyWordClass keyWords = new orderKeyWordClass();
                        keyWords.deleteRelToColumn(orderKeyWordEnum.orderID.ToString(), ID);
                        insertOrderKeyWords(ID);
                        kalaLogClass kalaLog = new kalaLogClass();
                        kalaLog.deleteRelToRefID(ID, refTypeEnum.factorOrder);
                        insertKalaLogs(ID);
                        updateOrderItems(ID);
                        updateOrderServices(ID);

                        partnerClass partner = new partnerClass();
                        orderItemsClass orderItem = new orderItemsClass();
                        // The deleted-ID lists hold rows the user removed in the form. Each
                        // deleted item also loses its dependent rows, and each kind of deleted row
                        // has its partner transactions removed under its own numeric kind.
                        foreach (int deletedID in deletedItems)
                        {
                            orderItem.delete(deletedID, false, true);
                            orderItem.deleteDependancy(deletedID);
                            partner.removePartnerTransactions(1, deletedID);
                        }
                        orderItemServicesClass itemService = new orderItemServicesClass();
                        foreach (int deletedID in deletedItemServices)
                        {
                            itemService.delete(deletedID, false);
                            partner.removePartnerTransactions(2, deletedID);
                        }
                        foreach (int deletedID in deletedOverallServices)
                        {
                            itemService.delete(deletedID, false);
                            partner.removePartnerTransactions(3, deletedID);
                        }
                        orderItemFilesClass itemFile = new orderItemFilesClass();
                        foreach (int deletedID in deletedFiles)
                        {
                            itemFile.delete(deletedID, false);
                        }

                        // A pre-invoice has no accounting side, so the customer-change handling
                        // and the transaction repost are both skipped.
                        if (!rdbIsPishFactor.IsChecked)
                        {
                            // `curPersonID` holds the customer the order had when it was loaded.
                            // This block runs only when the user picked a different one.
                            if (curPersonID != (int)cmxCustomer.SelectedValue)
                            {
                                orderClass oldOrder = new orderClass();
                                oldOrder.select(ID, true, false);
                                // When the stored remaining amount equals the overall price, there
                                // is nothing to move and no prompt is shown.
                                if (oldOrder.REMAIN_ACCOUNT != oldOrder.OVERALL_PRICE)
                                {
                                    mainDataBase db = new mainDataBase();
                                    // The count query decides whether the lines can be moved
                                    // automatically. Any matching row makes the form only warn and
                                    // leave the lines untouched. With a count of zero, the user is
                                    // asked, and on Yes the lines are moved from the old customer
                                    // to the new one.
                                    int chequeCount = (int)db.RunScalarQuery("select count(*) from transactionSanad_list as ts INNER JOIN transactionSanad as t on (ts.transactionID=t.id) where ts.refType=3 AND  t.refID=@refID AND t.refType=0", new SqlParameter("@refID", ID));
                                    if (chequeCount > 0)
                                    {
                                        tools.showMessageBox("هشدار", "مشتری تغییر کرده است، تراکنش\u200Cهای حسابداری شامل چک هستند، لذا می\u200Cبایست به صورت دستی تراکنش\u200Cهای خود را تصحیح کنید", false);
                                    }
                                    else if (tools.showMessageBox("سوال", "مشتری تغییر کرده است، آیا مایل به تغییر تراکنش\u200Cهای حسابداری دریافت و پرداخت به مشتری جدید هستید؟", false) == DialogResult.Yes)
                                    {
                                        oldOrder.updateTransactionSanadListForNewCustomer(curPersonID, (int)cmxCustomer.SelectedValue, ID);
                                    }
                                }
                            }
                            DateTime entryDate = fadpEntryDate.SelectedDate.Value;
                            // The order's accounting transactions are reposted only when at least
                            // one of the seven header values differs from the snapshot taken at
                            // load. For example, if only the discount changed from 0 to 5000, the
                            // repost runs; if nothing changed, the existing entries are kept.
                            if (txtOverallOrderPrice.decimal_number != curOverallPrice
                                || txtKasr100.decimal_number != currondAmount
                                || txtDiscount.decimal_number != curDiscountAmount
                                || curPersonID != (int)cmxCustomer.SelectedValue
                                || curEntryDate != entryDate
                                || txtVatPrice.decimal_number != curOverallVat
                                || txtAvarezPrice.decimal_number != curOverallAvarez)
                            {
                                // The `true` argument marks this call as an edit. The item
                                // discount sum is computed over the items that remain after the
                                // trailing entry was removed.
                                insertOrderTransactions(ID, transactionID, txtOverallOrderPrice.decimal_number, txtKasr100.decimal_number, txtDiscount.decimal_number, true, order.ORDER_ITEMS.Sum(x => x.DISCOUNT_AMOUNT), txtVatPrice.decimal_number, txtAvarezPrice.decimal_number);
                            }
                        }
                        // This message appears before `scope.Complete()`, so the edit is still
                        // uncommitted while it is shown.
                        tools.showMessageBox("پیام", string.Concat("سفارش به شماره  ", ID, "ویرایش شد."), false);
                    }
                    else
                    {
                        // Insert path, used for both new and merged orders. `isMerged` must be set
                        // before `ID` is overwritten by the new order's ID, because -2 is lost
                        // after that.
                        addRelategTags();
                        if (ID == -2) isMerged = true;
                        ID = insertOrderSpecifications();
                        // A returned ID of -1 means the header insert failed. Then nothing else is
                        // written, the commit block below is skipped, the scope rolls back, and
                        // the form later closes without a message.
                        if (ID != -1)
                        {
                            insertOrderItems(ID, isMerged);
                            insertOrderServices(ID);
                            insertKalaLogs(ID);
                            // Only a fresh, non-merged sell order that is neither a return nor a
                            // pre-invoice is moved to the preparing status and the configured
                            // first process, and only when that config flag is set.
                            if (!isMerged)
                            {
                                if (config.ALWAYS_PREPARING_STATUS_AT_FIRST && IsSellOrder && !isBargasht && !rdbIsPishFactor.IsChecked)
                                {
                                    order.updateColumn(ID, orderEnum.status.ToString(), orderStatusEnum.preparing, false, false, true);
                                    order.updateColumn(ID, orderEnum.lastProcessID.ToString(), config.FIRST_PROCESS_ID, false, false, true);
                                }
                            }
                            else
                            {
                                // Merged items keep the status and process they had on their
                                // source invoices. Their order logs are moved from `OLD_ID` to the
                                // new item ID so the history follows them.
                                foreach (orderItemsClass item in order.ORDER_ITEMS)
                                {
                                    item.updateColumnRelateToColumn(orderItemsEnum.status.ToString(), orderItemsEnum.id.ToString(), item.STATUS, item.ID, true, false);
                                    item.updateColumnRelateToColumn(orderItemsEnum.lastProcessID.ToString(), orderItemsEnum.id.ToString(), item.LAST_PROCESS_ID, item.ID, true, false);
                                    orderLogClass orderLog = new orderLogClass();
                                    orderLog.updateRefs(item.OLD_ID, refTypeEnum.orderItems, item.ID, false);
                                }
                            }
                            if (!rdbIsPishFactor.IsChecked)
                            {
                                // The returned sanad ID is kept for the confirmation message and
                                // for `insertPay` after the commit.
                                transactionID = insertOrderTransactions(ID, transactionID, txtOverallOrderPrice.decimal_number, txtKasr100.decimal_number, txtDiscount.decimal_number, false, order.ORDER_ITEMS.Sum(x => x.DISCOUNT_AMOUNT), txtVatPrice.decimal_number, txtAvarezPrice.decimal_number);
                            }
                            transactionsDone = true;
                            isInserted = true;
                        }
                    }

                    // Partner purchase entries are rebuilt on both paths, for every item, item
                    // service and order-level service. Each entity first loses its earlier entries
                    // under the purchase account and gets a new one only if `HAVE_PARTNER` is set.
                    // Turning a partner off therefore removes its earlier entry.
                    if (ID != -1)
                    {
                        mainDataBase db = new mainDataBase();
                        string kharidSarfaslCode = defaultSarfasl.sarfaslCode(sarfasls.kharid);
                        foreach (orderItemsClass item in order.ORDER_ITEMS)
                        {
                            // The partner is reloaded so that the account codes used by
                            // `insertPartnerKharidTransaction` are current.
                            item.RELATED_PARTNER.select(item.RELATED_PARTNER_ID, true, false);
                            deletePartnerKharidTransactions(db, item.ID, 9, kharidSarfaslCode);
                            if (item.HAVE_PARTNER)
                            {
                                insertPartnerKharidTransaction(item.OVERALL_BUY_PRICE, item.ID, refTypeEnum.orderItems, item.RELATED_PARTNER, string.Concat("واسط سفارش شماره ", ID, " - مربوط به آیتم شماره ", item.ID));
                            }
                            foreach (orderItemServicesClass service in item.ORDER_ITEM_SERVICES)
                            {
                                service.RELATED_PARTNER.select(service.RELATED_PARTNER_ID, true, false);
                                deletePartnerKharidTransactions(db, service.ID, 1000, kharidSarfaslCode);
                                if (service.HAVE_PARTNER)
                                {
                                    insertPartnerKharidTransaction(service.OVERALL_BUY_PRICE, service.ID, refTypeEnum.orderItemServices, service.RELATED_PARTNER, string.Concat("واسط سفارش شماره ", ID, " - مربوط به آیتم شماره ", item.ID, " - مربوط به خدمت شماره ", service.ID));
                                }
                            }
                        }
                        // `orderItemServicesClassBindingSource1` holds the services attached to
                        // the whole order rather than to one item; they get the same
                        // delete-then-reinsert treatment.
                        foreach (orderItemServicesClass service in orderItemServicesClassBindingSource1)
                        {
                            service.RELATED_PARTNER.select(service.RELATED_PARTNER_ID, true, false);
                            deletePartnerKharidTransactions(db, service.ID, 1000, kharidSarfaslCode);
                            if (service.HAVE_PARTNER)
                            {
                                insertPartnerKharidTransaction(service.OVERALL_BUY_PRICE, service.ID, refTypeEnum.orderItemServices, service.RELATED_PARTNER, string.Concat("واسط سفارش شماره ", ID, " - مربوط به خدمت شماره ", service.ID));
                            }
                        }
                        // The commit happens only after every write above has succeeded. The
                        // `submitted` flags are set only after it.
                        scope.Complete();
                        submitted = true;
                        changeSubmitted = true;
                    }
                }
            }
            catch (Exception exp)
            {
                // A failure resets ID and transactionsDone so the post-save block cannot report,
                // charge or print a half-saved order. The form then closes, and the rolled-back
                // scope leaves nothing committed.
                ID = -1;
                transactionsDone = false;
                tools.showMessageBox("خطا", "خطا در روند سفارش \r\n این سفارش را حذف کنید \r\n لطفا بعد از رفع مشکل دوباره امتحان کنید", false);
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnSubmit_Click, exp, true, "", false, false);
                Close();
            }

            // Runs after the commit, so a failure here cannot undo the saved order. It is logged
            // under its own error code, and the form stays open because `Close()` is skipped.
            try
            {
                // Only the insert path sets `transactionsDone`, so edits get no message, SMS or
                // payment here.
                if (transactionsDone)
                {
                    if (!rdbIsPishFactor.IsChecked)
                    {
                        tools.showMessageBox("پیام", string.Concat("سفارش به شماره  ", ID, " طی سند حسابداری ", transactionID, " به ثبت رسید"), false);
                        smsMessageClass sms = new smsMessageClass();
                        sms.sendOrderAddedSMS(ID);
                    }
                    else
                    {
                        tools.showMessageBox("پیام", string.Concat("پیش\u200Cفاکتور به شماره  ", ID, " به ثبت رسید"), false);
                    }
                    if (!isMerged && !rdbIsPishFactor.IsChecked)
                    {
                        insertPay(ID, txtOverallOrderPrice.decimal_number, transactionID);
                        // The check runs after `insertPay` has already used the ID. Throwing sends
                        // control to the catch below, which logs the error and keeps the form
                        // open.
                        if (transactionID == 0) throw new Exception("خطا در ثبت تراکنش مالی - tID is 0");
                    }
                }
                // Printing happens only for newly inserted orders. The order is reloaded from the
                // database so the printout shows the stored values.
                if (isInserted && ID > 0)
                {
                    orderClass savedOrder = new orderClass();
                    savedOrder.select(ID, true, false);
                    if (chxPrintFactor.Checked)
                    {
                        using (frmPrinting frm = new frmPrinting())
                        {
                            frm.oc = savedOrder;
                            frm._personID = savedOrder.PERSON_ID;
                            frm.reportType = reportFilesEnum.factorOrder;
                            frm.ShowDialog();
                        }
                    }
                    if (chxPrintGardeshKar.Checked)
                    {
                        myPrintSetting.prepareGardeshKar(savedOrder);
                    }
                }
                Close();
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnSubmit_Click_AfterTransaction, exp, true, "", false, false);
            }
        }

        /// <summary>
        /// Finds the sanads tied to this `refID` and `refType` that have at least one line whose
        /// `sarfaslCode` contains the given code. Because of the `%` wildcards on both sides, a
        /// longer code that contains it also matches. The method deletes those sanads' lines and
        /// then runs the sanad delete with the same filter, all in one batch on the caller's
        /// connection.
        /// </summary>
        private static void deletePartnerKharidTransactions(mainDataBase db, int refID, int refType, string sarfaslCode)
        {
            db.RunNonQuery("DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM transactionSanad WHERE refID=@refID AND refType=@refType AND EXISTS(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE N'%' + @sarfaslCode + N'%')); DELETE FROM transactionSanad WHERE refID=@refID AND refType=@refType AND EXISTS(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE N'%' + @sarfaslCode + N'%');",
                new SqlParameter("@refID", refID),
                new SqlParameter("@refType", refType),
                new SqlParameter("@sarfaslCode", sarfaslCode ?? ""));
        }

        /// <summary>
        /// Writes one sanad for the partner, dated with the form's entry date, with two balancing
        /// lines. The purchase account gets `amount` in the first amount column and the partner's
        /// own account gets it in the second. For example, an amount of 250000 produces lines
        /// (250000, 0) and (0, 250000).
        /// </summary>
        public void insertPartnerKharidTransaction(decimal amount, int _refID, refTypeEnum _refType, personClass _relatedPartner, string _Desc)
        {
            DateTime entryDate = fadpEntryDate.SelectedDate.Value;
            transactionSanadClass sanad = new transactionSanadClass();
            int sanadID = sanad.insert(_relatedPartner.ID, _refID, _refType, _Desc, entryDate, 0, false, -1);
            string kharidSarfaslCode = defaultSarfasl.sarfaslCode(sarfasls.kharid);
            sarfaslClass kharidSarfasl = new sarfaslClass();
            kharidSarfasl.selectBySarfaslCode(kharidSarfaslCode, false);
            transactionSanad_listClass sanadList = new transactionSanad_listClass();
            sanadList.insert(sanadID, kharidSarfasl.COL_CODE, kharidSarfasl.MOEIN_CODE, kharidSarfasl.TAFZILI_CODE, kharidSarfaslCode, amount, decimal.Zero, _refID, _refType, _Desc, financeType.other, false, false);
            sanadList.insert(sanadID, _relatedPartner.SARFASL.COL_CODE, _relatedPartner.SARFASL.MOEIN_CODE, _relatedPartner.SARFASL.TAFZILI_CODE, _relatedPartner.SARFASL.SARFASL_CODE, decimal.Zero, amount, _refID, _refType, _Desc, financeType.other, false, false);
        }

        /// <summary>
        /// Recomputes each item's `OVERALL_BUY_PRICE` through the same pricing routine used for
        /// selling. It passes `BUY_PRICE` as the unit price and zeros for every extra cost
        /// argument. Every item uses the offset parameters of `CurrentOrderItem`, or a new default
        /// instance when there is none.
        /// </summary>
        private void updateBuyPrices()
        {
            foreach (orderItemsClass item in order.ORDER_ITEMS)
            {
                item.OVERALL_BUY_PRICE = order.getOverallPrice(item.KALA_ID, StuffTypeEnum.Kala, item.BUY_PRICE, item.IS_CM, item.WIDTH, item.HEIGHT, item.ROUND_TO_ONE_METER, item.QTY,
                    decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero,
                    item.OVERALL_PRICE, item.QTY, config, CurrentOrderItem != null ? CurrentOrderItem.OrderItemOffsetParameter : new OrderItemOffsetParameterClass());
            }
        }

        /// <summary>
        /// A service with ID -1 was added in the form and is inserted, and its new ID is written
        /// back. Any other service is updated under `refTypeEnum.factorOrder`. When a service has
        /// no partner, the call stores -1 as the partner and zero buy prices.
        /// </summary>
        private void updateOrderServices(int ID)
        {
            foreach (orderItemServicesClass service in orderItemServicesClassBindingSource1)
            {
                if (service.ID != -1)
                {
                    service.update(service.ID, ID, refTypeEnum.factorOrder, service.RASTE, service.GROUP_ID, service.SERVICE_ID, service.QTY, service.DESCRIPTION, service.VAHED_PRICE, service.VAHED_PERCENT, service.OVERALL_PRICE, service.HAVE_PARTNER ? service.RELATED_PARTNER_ID : -1, service.HAVE_PARTNER, service.HAVE_PARTNER ? service.BUY_PRICE : decimal.Zero, service.HAVE_PARTNER ? service.OVERALL_BUY_PRICE : decimal.Zero, service.IS_ONLINE, false);
                }
                else
                {
                    service.ID = service.insert(ID, refTypeEnum.factorOrder, service.RASTE, service.GROUP_ID, service.SERVICE_ID, service.QTY, service.DESCRIPTION, service.VAHED_PRICE, service.VAHED_PERCENT, service.OVERALL_PRICE, service.HAVE_PARTNER ? service.RELATED_PARTNER_ID : -1, service.HAVE_PARTNER, service.HAVE_PARTNER ? service.BUY_PRICE : decimal.Zero, service.HAVE_PARTNER ? service.OVERALL_BUY_PRICE : decimal.Zero, service.IS_ONLINE, false);
                }
            }
        }

        /// <summary>
        /// Every service is inserted under the new order with its own `REF_TYPE`. The new ID is
        /// written back because the partner purchase entries written later are keyed by
        /// `service.ID`.
        /// </summary>
        private void insertOrderServices(int _orderID)
        {
            foreach (orderItemServicesClass service in orderItemServicesClassBindingSource1)
            {
                int newID = service.insert(_orderID, service.REF_TYPE, service.RASTE, service.GROUP_ID, service.SERVICE_ID, service.QTY, service.DESCRIPTION, service.VAHED_PRICE, service.VAHED_PERCENT, service.OVERALL_PRICE, service.HAVE_PARTNER ? service.RELATED_PARTNER_ID : -1, service.HAVE_PARTNER, service.HAVE_PARTNER ? service.BUY_PRICE : decimal.Zero, service.HAVE_PARTNER ? service.OVERALL_BUY_PRICE : decimal.Zero, service.IS_ONLINE, false);
                service.ID = newID;
            }
        }

        /// <summary>
        /// The order type comes from the two form flags. For example, `IsSellOrder` true with
        /// `isBargasht` true gives `sellReturn`. Items with `NEED_INSERT` are inserted with status
        /// `added` and logged, items with `NEED_UPDATE` are updated, and untouched items are
        /// skipped.
        /// </summary>
        private void updateOrderItems(int ID)
        {
            orderTypeEnum orderType = !isBargasht
                ? (IsSellOrder ? orderTypeEnum.sellOrder : orderTypeEnum.buyOrder)
                : (IsSellOrder ? orderTypeEnum.sellReturn : orderTypeEnum.buyReturn);
            foreach (orderItemsClass item in order.ORDER_ITEMS)
            {
                if (!item.NEED_INSERT)
                {
                    if (item.NEED_UPDATE)
                    {
                        item.update(item.ID, ID, orderType, item.STORE_ID, item.DEVICE_ID, item.RASTE, item.GROUP_ID, item.KALA_ID, item.CAPTION, item.QTY, item.TIRAJ, item.QTY_IN_SANAD, item.DEFAULT_PAPER_SIZE_ID, item.WIDTH, item.HEIGHT, item.METRAJ_MORABA, item.IS_CM, item.ROO, item.GOOSHEHA, item.GHATE_KALA_ID, item.RELATED_DESIGNER, item.RELATE_TO_JELD, item.DESCRIPTION, item.DELIVERY_DATE, item.VAHED_PRICE, item.OVERALL_KALA_PRICE, item.OVERALL_SERVICES_PRICE, item.OVERALL_DESIGN_PRICE, item.OVERALL_PRICE, item.ROUND_TO_ONE_METER, item.HAVE_PARTNER ? item.RELATED_PARTNER_ID : -1, item.FORM_NUMBER, item.DISCOUNT_PERCENT, item.DISCOUNT_AMOUNT, item.HAVE_PARTNER, item.HAVE_PARTNER ? item.BUY_PRICE : decimal.Zero, item.HAVE_PARTNER ? item.OVERALL_BUY_PRICE : decimal.Zero, item.IS_ONLINE, item.OVERALL_OFFSET_PRICE, item.STUFF_TYPE, item.SELECTED_VAHED_ID, false);
                    }
                }
                else
                {
                    // The returned ID replaces the item's ID, so the child rows and the later
                    // partner entries refer to the stored row.
                    item.ID = item.insert(ID, orderType, item.STORE_ID, item.DEVICE_ID, item.RASTE, item.GROUP_ID, item.KALA_ID, item.CAPTION, item.QTY, item.TIRAJ, item.QTY_IN_SANAD, item.DEFAULT_PAPER_SIZE_ID, item.WIDTH, item.HEIGHT, item.METRAJ_MORABA, item.IS_CM, item.ROO, item.GOOSHEHA, item.GHATE_KALA_ID, item.RELATED_DESIGNER, item.RELATE_TO_JELD, item.DESCRIPTION, item.DELIVERY_DATE, item.VAHED_PRICE, item.OVERALL_KALA_PRICE, item.OVERALL_SERVICES_PRICE, item.OVERALL_DESIGN_PRICE, item.OVERALL_PRICE, orderStatusEnum.added, item.ROUND_TO_ONE_METER, item.HAVE_PARTNER ? item.RELATED_PARTNER_ID : -1, item.FORM_NUMBER, item.DISCOUNT_PERCENT, item.DISCOUNT_AMOUNT, item.HAVE_PARTNER, item.HAVE_PARTNER ? item.BUY_PRICE : decimal.Zero, item.HAVE_PARTNER ? item.OVERALL_BUY_PRICE : decimal.Zero, item.USER_ID, -1, false, item.OVERALL_OFFSET_PRICE, item.STUFF_TYPE, item.SELECTED_VAHED_ID, default(DateTime), -1, false);
                    orderLogClass.insertOrderLog(item.ID, refTypeEnum.orderItems, orderStatusEnum.added);
                    // With the config flag set, a new sell item that is not a return is moved
                    // straight to status 1 and the configured first process after its insert.
                    if (IsSellOrder && !isBargasht && config.ALWAYS_PREPARING_STATUS_AT_FIRST)
                    {
                        item.updateColumnRelateToColumn(orderItemsEnum.status.ToString(), orderItemsEnum.id.ToString(), 1, item.ID, false, false);
                        item.updateColumnRelateToColumn(orderItemsEnum.lastProcessID.ToString(), orderItemsEnum.id.ToString(), config.FIRST_PROCESS_ID, item.ID, false, false);
                    }
                }
                // Files, services, offset parameters and designs are synced only for items that
                // were inserted or updated. Designs are synced only when the item has any.
                if (item.NEED_INSERT || item.NEED_UPDATE)
                {
                    updateOrderItemFiles(item);
                    updateOrderItemServices(item);
                    UpdateOrderItemOffsetParameter(item);
                    if (item.ORDER_ITEM_DESIGNS.Count > 0)
                    {
                        updateOrderItemRelateDesigns(item);
                    }
                }
            }
        }
    }
}
