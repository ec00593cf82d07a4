/*
 * Handles the quick order form's submit button. Access rights are checked first, then the
 * customer, total, item, title, date, factor number and text lengths are validated, and formula
 * changes and totals are reconciled before anything is saved. A new order is written inside one
 * transaction: header, items and services, plus, when chxPishFactor is unchecked, the store
 * document, the accounting transaction and optional item categorising. After commit, a background
 * task fills print cache rows, messages and payment follow, and printing and tax sending run last.
 * ID is the shared state: -1 marks an unsaved order, and a positive value after saving lets the
 * print stage run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;
using BELNOREL.ChapyarForms.UtilLib;
using WelsaNex.Business.BusinessObject;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.IChapyarForms;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.ReportLib;
using WelsaNex.ValueObject;
using toolsSpace;
namespace BELNOREL.ChapyarForms
{
    public partial class frmQuickOrder : IPrewarmRefreshable, IPrewarmReplacementRequester, IPrewarmHiddenLoadAware, IPrewarmHiddenStateAware, IOrderFormDiagnosticsHost
    {
        /// <summary>
        /// Each validation failure shows a message, usually focuses the offending control, and
        /// returns with the form still open; only the edit path and the final print stage close it.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {

            // An ID of -1 means a new order and needs New access; any other value is treated as
            // editing and needs Edit access.
            if (ID != -1) //edit mode
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.orderForm, accessTypeEnum.Edit, mainDataBase.GlobalUserID))
                    return;
            }
            else
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.orderForm, accessTypeEnum.New, mainDataBase.GlobalUserID))
                    return;
            }

            // orderWillBeRestarted is set by TryProcessOrderFormulaChanges below and decides
            // whether submission stops there.
            RestartOrderForm = false;
            bool orderWillBeRestarted = false;
            /** 
             * بخش اصلاح شی سفارش با پارامتر های جدید فرمول محاسبات است
             * */
            personClass person;

            // Receives the changed formula values as an out argument of
            // TryProcessOrderFormulaChanges.
            List<IEvaluableFormula> Changevalue = null;

            // ============ شروع ثبت سفارش =============
            if (Convert.ToInt32(cmxPerson.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "مشتری مورد نظر را مشخص نکرده‌اید");
                cmxPerson.Focus();
                return;
            }

            // A negative total is always rejected; a zero total passes only when
            // AllowSubmitOrderWithZeroPrice is true, with a null setting counted as false.
            if (txtOverallOrderPrice.decimal_number <= 0)
            {
                // منفی همیشه خطا؛ صفر فقط وقتی که CH-4497 درست در محدوده
                if (txtOverallOrderPrice.decimal_number < 0)
                {
                    tools.showMessageBox("خطا", "مبلغ سفارش کمتر از صفر مجاز نیست");
                    ucAdvancedPricing.Focus();
                    return;
                }
                if (!(ConfigWrapper.Instance.AllowSubmitOrderWithZeroPrice ?? false))
                {
                    tools.showMessageBox("خطا", "مبلغ سفارش برابر با صفر مجاز نیست");
                    ucAdvancedPricing.Focus();
                    return;
                }
            }

            // Validates the store, item and partner selections; see checkItemConstraint.
            if (!checkItemConstraint()) return;

            if (config.ALWAYS_FILL_ORDER_CAPTION && txtOrderTitle.Text == "")
            {
                tools.showMessageBox("خطا", "پر کردن عنوان سفارش اجباری است");
                txtOrderTitle.Focus();
                txtOrderTitle.SelectAll();
                return;
            }
            if (!fadpEntryDate.SelectedDateTime.HasValue)
            {
                tools.showMessageBox("خطا", "پر کردن تاریخ سفارش و فاکتور اجباری است");
                fadpEntryDate.Focus();
                return;
            }
            // The duplicate factor number check is skipped for pro-forma orders; answering No
            // calls updateFactorID and stops, while Yes continues with the repeated number.
            if (config.ALERT_DUPLICATE_FACTOR_IDS && !chxPishFactor.Checked)
            {
                orderClass order = new orderClass();
                if (order.selectRelToFactorIDOrderType(nudFactorID.Value.ToString(), CurrentOrderObject.ORDER_TYPE))
                {
                    if (tools.showMessageBox("سوال", "این شماره فاکتور قبلا استفاده شده است، آیا باز هم مایل به ثبت هستید؟") == DialogResult.No)
                    {
                        updateFactorID();
                        nudFactorID.Focus();
                        return;
                    }
                }
            }

            // ============ بررسی موجودی ============
            if (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder && ID == -1)//حالت ثبت جدید - بررسی موجودی قبل از ثبت سفارش فروش
            {
                // The credit check runs only for new sell orders and passes the order total
                // negated to HasCredit; the user may still continue when credit is exhausted.
                person = new personClass();
                if (!person.HasCredit(Convert.ToInt32(cmxPerson.SelectedValue ?? -1), -txtOverallOrderPrice.decimal_number))
                {
                    if (tools.showMessageBox("سوال", "توجه داشته باشید که اعتبار این فرد تمام شده است، آیا باز هم مایل به ثبت سفارش هستید؟") == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            // ============ شروع ثبت سفارش اصلی =============
            if (nudFactorID.Value > 2147483645)
            {
                // The limit sits two below Int32.MaxValue (2147483647), so a value such as
                // 2147483646 is refused here.
                tools.showMessageBox("خطا", "شماره فاکتور وارد شده خیلی بزرگ است. شماره فاکتور کمتری انتخاب کنید");
                nudFactorID.Focus();
                return;
            }

            // The checks run in order and stop at the first field over its limit; the last three
            // fields come from CurrentOrderObject and pass no control to focus.
            if (!EnsureOrderTextMaxLength(txtOrderTitle.Text, "عنوان سفارش", 200, txtOrderTitle)) return;
            if (!EnsureOrderTextMaxLength(txtExhibitiveName.Text, "نام نمایشی", 200, txtExhibitiveName)) return;
            if (!EnsureOrderTextMaxLength(txtOrderPersonTel.Text, "موبایل", 20, txtOrderPersonTel)) return;
            if (!EnsureOrderTextMaxLength(CurrentOrderObject.TRANSFEREE_NAME, "نام تحویل گیرنده", 500)) return;
            if (!EnsureOrderTextMaxLength(CurrentOrderObject.TRANSFEREE_TEL, "تلفن تحویل گیرنده", 500)) return;
            if (!EnsureOrderTextMaxLength(CurrentOrderObject.DELIVERY_ADDRESS, "آدرس تحویل", 1000)) return;
            // Item and buy prices are refreshed first so the copied buy prices are current; when
            // CurrentOrderItem is null the earlier vahedBuyPrice and overallBuyPrice stay
            // unchanged.
            updateOrderItem();
            updateBuyPrice();
            if (CurrentOrderItem != null)
            {
                vahedBuyPrice = CurrentOrderItem.BUY_PRICE;
                overallBuyPrice = CurrentOrderItem.OVERALL_BUY_PRICE;
            }

            // Records the form state just before formula changes are processed, for comparison
            // with later submit stages.
            AddQuickOrderDiagLog("SubmitBeforeFormulaCheck");
            AddQuickOrderDiagSummary();

            /**
             * چک کردن تغییرات پارامترهای فرمول
             * 
             * */


            FormulaChangeHelper.TryProcessOrderFormulaChanges(CurrentOrderObject, out Changevalue, out orderWillBeRestarted);
            // When the helper decides the order must restart, nothing is saved; otherwise totals
            // and the item list are redrawn from the possibly changed model.
            if (orderWillBeRestarted) return;
            RefreshQuickOrderTotalsUi();
            RefreshQuickShowOrderItemsForm(true);
            // پس از تصمیم کاربر (ادامه) مدل ترمینال را به UI همسان می‌کنیم؛ در غیر این صورت حفاظ ۴۴۹۴ در ثبت نهایی همان ناسازگاری قدیمی را می‌بیند.
            if (CurrentOrderItem != null && Convert.ToInt32(cmxKala.SelectedValue ?? -1) != -1)
                SyncCurrentOrderItemUiFromModel(CurrentOrderItem);
            /**
             * حالت ویرایش
             * */
            if (ID != -1)
            {
                // Edit mode never saves here: after the formula check it warns that the order
                // already exists and force-closes the form.
                tools.showMessageBox("هشدار", "این سفارش قبلا ثبت شده است. نیازی به ثبت مجدد یا ویرایش نیست");
                forceClose = true;
                SafeClose();
                return;
            }
            /**
             * حالت ثبت جدید
             * */
            else
            {
                // Any exception in the save path resets ID to -1, so the later print and tax stage
                // is skipped, and the error is shown and logged.
                try
                {
                    /**
                     * ثبت سفارش و تراکنش مربوطه
                     * */
                    diagnostics?.LogSubmitStage("enter");
                    // Declining on low memory returns before any database write.
                    if (!BELNOREL.ChapyarForms.UtilLib.SystemMemoryGuard.ConfirmContinueIfLowMemory())
                    {
                        diagnostics?.LogSubmitStage("memoryGuard", "continued=false");
                        return;
                    }
                    diagnostics?.LogSubmitStage("memoryGuard", "continued=true");
                    // Stays (-1, -1) for pro-forma orders, because only the non pro-forma path
                    // replaces it; Item2 is shown as the document number and Item1 as the
                    // automatic document number.
                    Tuple<int, long> orderTransactionFactorContainer = new Tuple<int, long>(-1, -1);
                    bool insertCompletedSuccessfully = false;
                    // Item and service totals are recalculated on the model and compared with the
                    // displayed total; a mismatch blocks the save.
                    CurrentOrderObject.CalcOveral_OrderItemPrice();
                    CurrentOrderObject.CalcOveral_ServicePrice();
                    if (!CurrentOrderObject.IsOverallPriceCalculationConsistent(txtOverallOrderPrice.decimal_number))
                    {
                        tools.showMessageBox("خطا", "اشکالی در محاسبه‌ی مبلغ کل سفارش وجود دارد. لطفا با پشتیبانی تماس بگیرید");
                        return;
                    }
                    // The conflict guard runs once with order ID -1 before the transaction and
                    // again with the new ID after the inserts.
                    OrderAccountConflictGuard accountConflictGuard = new OrderAccountConflictGuard();
                    if (!accountConflictGuard.CanSubmit(CurrentOrderObject, -1, Convert.ToInt32(cmxPerson.SelectedValue ?? -1), txtOverallOrderPrice.decimal_number))
                    {
                        diagnostics?.LogSubmitStage("accountConflict", "allowed=false");
                        return;
                    }
                    diagnostics?.LogSubmitStage("accountConflict", "allowed=true");
                    diagnostics?.LogSubmitStage("transactionStart");
                    // Writes become permanent only when ts.Complete is reached; any return or
                    // exception before it disposes the scope and rolls everything back.
                    using (System.Transactions.TransactionScope ts = dataBaseUtils.getTransaction(System.Transactions.TransactionScopeOption.RequiresNew,
                                                                                                    System.Transactions.IsolationLevel.ReadCommitted,
                                                                                                    default(TimeSpan)))
                    {
                        // Kept so ID can be restored when the second conflict check rejects the
                        // order, whose rows are then rolled back.
                        int previousOrderId = ID;
                        // A non-positive result skips every other insert;
                        // insertCompletedSuccessfully stays false and the scope is not completed.
                        ID = insertOrderSpecifications();
                        if (ID > 0)
                        {
                            insertOrderItems(ID);
                            insertOrderServices(ID);
                            if (!chxPishFactor.Checked)
                            {
                                // Only items flagged NEED_UPDATE are passed to the store document.
                                SanadAnbarBus.GetInstance().UpsertSanadAnbar(CurrentOrderObject, ID, CurrentOrderObject.ORDER_ITEMS.Where(i => i.NEED_UPDATE), false, false);
                                orderTransactionFactorContainer = TransactionSanadBus.GetInstance().InsertOrderTransaction(CurrentOrderObject, ID, false);
                                // With the Question setting, this can show a dialog while the
                                // transaction is still open.
                                if (CheckCategoryNeedBasedSetting())
                                {
                                    OrderItemBusBase.getInstance().UpdateOrderItemCategory(ID);
                                }
                            }
                            // Rechecks with the inserted order in place; rejection restores ID and
                            // returns without completing the transaction.
                            if (!accountConflictGuard.CanSubmit(CurrentOrderObject, ID, Convert.ToInt32(cmxPerson.SelectedValue ?? -1), txtOverallOrderPrice.decimal_number))
                            {
                                ID = previousOrderId;
                                return;
                            }
                            insertCompletedSuccessfully = true;
                            ts.Complete();
                            diagnostics?.LogSubmitStage("transactionComplete");
                        }
                    }
                    if (insertCompletedSuccessfully) diagnostics?.LogSubmitStage("success", "orderId=" + ID);
                    List<Tuple<int, int>> itemsHaveProperties;
                    // Property lookup uses ID as it stands after the transaction block.
                    if (OrderBusBase.GetInstance().TryGetProperties(ID, out itemsHaveProperties))
                    {
                        // The cache is filled on a background task, so the save does not wait for
                        // it; an item ID from the database that is not found in
                        // CurrentOrderObject.ORDER_ITEMS gets no cache rows.
                        System.Threading.Tasks.Task.Factory.StartNew(() =>
                            {
                                List<CacheVO> vos = new List<CacheVO>();
                                foreach (var item in itemsHaveProperties)
                                {
                                    // Items are matched by ID against the in-memory order, since
                                    // only those objects can supply print column values.
                                    BELNOREL.ChapyarBT.BUS.orderItemsClass Oi = CurrentOrderObject.ORDER_ITEMS.FirstOrDefault(o => o.ID == item.Item1);
                                    if (Oi == null)
                                        continue;
                                    // Each matched item yields two rows with RefType 9, keyed by
                                    // the KalaName and Qty column names, with values taken from
                                    // myPrintSetting.GetColumnValue.
                                    CacheVO keyCell = new CacheVO
                                    {
                                        RefID = Oi.ID,
                                        RefType = 9,
                                        KeyColumn = FactorColumnEnum.KalaName.ToString(),
                                        ValueColumn = myPrintSetting.GetColumnValue(Oi, FactorColumnEnum.KalaName, 0, CurrentOrderObject, CurrentOrderObject.ORDER_TYPE)
                                    };
                                    CacheVO qtyCell = new CacheVO
                                    {
                                        RefID = Oi.ID,
                                        RefType = 9,
                                        KeyColumn = FactorColumnEnum.Qty.ToString(),
                                        ValueColumn = myPrintSetting.GetColumnValue(Oi, FactorColumnEnum.Qty, 0, CurrentOrderObject, CurrentOrderObject.ORDER_TYPE)
                                    };
                                    vos.Add(keyCell);
                                    vos.Add(qtyCell);
                                }
                                // All rows are inserted in one call after the loop, even when no
                                // item matched.
                                CacheBus.GetInstance().Insert(vos);
                            });
                    }
                    if (insertCompletedSuccessfully)
                    {
                        // Raises PrewarmReplacementRequested once the order is committed.
                        RequestPrewarmReplacement();
                        if (!chxPishFactor.Checked)
                        {
                            // Shows the order ID, factor number and both document numbers;
                            // insertPay then receives the total and the same transaction tuple.
                            tools.showMessageBox("پیام", "فاکتور جدید به مشخصات زیر به ثبت رسید", false,
                                                          string.Join(Environment.NewLine,
                                                            $"شناسه سفارش: {ID}",
                                                            $"شماره فاکتور: {nudFactorID.Text}",
                                                            $"شماره سند: {orderTransactionFactorContainer.Item2}",
                                                            $"شماره اتوماتیک سند: {orderTransactionFactorContainer.Item1}"));

                            insertPay(ID, txtOverallOrderPrice.decimal_number, orderTransactionFactorContainer);


                        }
                        else
                        {
                            // A pro-forma order gets only a confirmation with its ID; no payment
                            // is recorded.
                            tools.showMessageBox("پیام", "پیش‌فاکتور به شماره  " + ID.ToString() + " به ثبت رسید");
                        }
                        // The order SMS is sent for both final and pro-forma orders.
                        new smsMessageClass().sendOrderAddedSMS(ID);
                    }
                }
                catch (System.Exception ex)
                {
                    diagnostics?.LogSubmitStage("catch", ex.GetType().Name);
                    // Clearing ID keeps the print stage below from treating a failed save as
                    // success.
                    ID = -1;
                    tools.showMessageBox("خطا", "خطا در روند سفارش \r\n این سفارش را حذف کنید \r\n لطفا بعد از رفع مشکل دوباره امتحان کنید");
                    ExceptionManager.ErrorManager.writeError(ex);
                }
            }
            try
            {
                // Reached after a save attempt; a positive ID means the order was committed and
                // can be reloaded.
                if (ID > 0)//بعد از بودن ID سفارش يعنی سفارش ثبت شده است
                {
                    orderClass order = new orderClass();
                    bool dartPayMessageShown = false;
                    if (chxPrintFactor.Checked)
                    {
                        order.select(ID);
                        // printfactor reports whether the printing dialog already handled the tax
                        // prompt, so the prompt is not shown twice.
                        dartPayMessageShown = printfactor(order);
                    }
                    if (chxPrintGardeshKar.Checked)
                    {
                        order.select(ID);
                        ReportProvider.prepareGardeshKar(order);
                    }
                    /**
                     * ارسال به مودیان مالیاتی
                     * */
                    // CH-4745: ارسال به سامانه امور مالیاتی
                    if (!chxPishFactor.Checked && !dartPayMessageShown)
                    {
                        // Tax sending is offered only for final orders whose tax prompt was not
                        // handled during printing.
                        TaxCollectorSendHelper.TryAskAndSendOnOrderCreate(ID, this);
                    }
                }
            }
            catch(Exception ex)
            {
                // Errors in printing or tax sending are only logged, because the order is already
                // saved.
                ExceptionHandling.ErrorHandler.writeError(ex);
            }
            finally
            {
                // Closes the form after the print stage whether or not it threw.
                diagnostics?.LogSubmitStage("finalClose");
                forceClose = true;
                SafeClose();
            }
        }
        /// <summary>
        /// Copying the event to a local before the null check means an unsubscribe between the
        /// check and the call cannot leave a null delegate.
        /// </summary>
        private void RequestPrewarmReplacement()
        {
            EventHandler handler = PrewarmReplacementRequested;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Returns false unless the PackagerForOrder module is active, the item count is not
        /// exactly one, and the order is not pro-forma. For Categorize or Question without
        /// category-tree access, it shows a message and returns false. Otherwise the setting
        /// decides: DoNotCategorize gives false, Categorize gives true, Question asks the user, and
        /// any other value gives false. Example: module active, three items, Question, access
        /// granted, user answers Yes, result true.
        /// </summary>
        private bool CheckCategoryNeedBasedSetting()
        {
            if (!(mySettingClass.isModuleActive(ModulesEnum.PackagerForOrder) &&
                   CurrentOrderObject.ORDER_ITEMS.Count != 1) ||
                chxPishFactor.Checked)
            {
                return false;
            }
            if (ConfigWrapper.Instance.ItemCategorizeOnCreateOrder == ConfigWrapper.ItemCategorySettingEnum.Categorize
                || ConfigWrapper.Instance.ItemCategorizeOnCreateOrder == ConfigWrapper.ItemCategorySettingEnum.Question)
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.orderItemCategoryTree, accessTypeEnum.None, false))
                {
                    tools.showMessageBox("خطا", "با توجه به عدم دسترسی به گروه‌بندی، امکان گروه‌بندی آیتمها وجود نداشت، این عملیات را بصورت دستی انجام دهید، یا اجازه دسترسی مرتبط را از مدیر دریافت کنید.");
                    return false;
                }
            }

            switch (ConfigWrapper.Instance.ItemCategorizeOnCreateOrder)
            {
                case ConfigWrapper.ItemCategorySettingEnum.DoNotCategorize:
                    return false;
                case ConfigWrapper.ItemCategorySettingEnum.Categorize:
                    return true;
                case ConfigWrapper.ItemCategorySettingEnum.Question:
                    return tools.showMessageBox("سوال", "آیا مایل به گروه بندی آیتم ها می باشید؟") == DialogResult.Yes;
            }
            return false;
        }

        /// <summary>
        /// The store is required only when ALWAYS_FILL_STORE is set, the item always, and the
        /// partner only when chxHavePartner is checked; a null selection counts as -1.
        /// </summary>
        private bool checkItemConstraint()
        {
            if (config.ALWAYS_FILL_STORE)
            {
                if (Convert.ToInt32(cmxStore.SelectedValue ?? -1) == -1)
                {
                    tools.showMessageBox("خطا", "انبار مشخص نشده است");
                    cmxStore.DropDownListElement.Focus();
                    return false;
                }
            }
            if (Convert.ToInt32(cmxKala.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "کالا مشخص نشده است");
                cmxKala.DropDownListElement.Focus();
                return false;
            }
            if (chxHavePartner.Checked && Convert.ToInt32(cmxPartner.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "برای این آیتم هیچ واسطه‌ای مشخص نکرده‌اید");
                cmxPartner.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// پرینت فاکتور
        /// </summary>
        /// <param name="_order">سفارش</param>
        /// <param name="orderPreview">پیش‌نمایش سفارش</param>
        private bool printfactor(orderClass _order, bool orderPreview = false)
        {
            // Only these four order types need a print permission; any other type prints without a
            // check, and a denial returns false.
            switch (_order.ORDER_TYPE)
            {
                case orderTypeEnum.MostAdedCostService:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.mostAddedCostserviceForm, accessTypeEnum.Print, mainDataBase.GlobalUserID)) return false;
                    break;
                case orderTypeEnum.فاکتور_صدور_خدمت:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.serviceForm, accessTypeEnum.Print, mainDataBase.GlobalUserID)) return false;
                    break;
                case orderTypeEnum.bargashtSell:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.returnForm, accessTypeEnum.Print, mainDataBase.GlobalUserID)) return false;
                    break;
                case orderTypeEnum.Exit:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.orderForm, accessTypeEnum.Print, mainDataBase.GlobalUserID)) return false;
                    break;
            }
            // The printing dialog is shown modally, so the result read afterwards reflects what
            // the user did in it.
            using (frmPrinting frm = new frmPrinting())
            {
                frm.oc = _order;
                frm._personID = _order.PERSON_ID;
                frm.orderPreview = orderPreview;
                frm.reportType = default(reportFilesEnum);
                frm.ShowDialog();
                return frm.TaxCollectorSendPromptHandled;
            }
        }
    }
}
