/*
 * Saves an order form's items, their designs and its order-level services to the store, and
 * handles items moved into this order from other existing orders. AppendExistingInvoiceMerge
 * records the source order of each moved item in ExistingInvoiceMergeSourceOrderIds and adds the
 * source's charges to the form totals. RevertAbandonedMergeCharges undoes charges whose items were
 * later taken off the form, and ExistingInvoiceMergeStillEligible re-validates the recorded moves
 * against stored rows. updateOrderItems reassigns moved items to the saved order and inserts or
 * updates the rest. FinishExistingInvoiceMerge then deletes emptied source orders or recalculates
 * the others; it counts stored items, so it only sees a move once updateOrderItems has rewritten
 * orderID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class frmOrder
    {
        /// <summary>
        /// Decides whether the order's items should be grouped by category. It returns false unless
        /// the self-service module is active, the order does not have exactly one item, and the
        /// order type is Sale; it also returns false whenever the pro-forma option is checked.
        /// Otherwise the ItemCategorizeOnCreateOrder setting decides, after the access check below.
        /// </summary>
        private bool CheckCategoryNeedBasedSetting()
        {
            if (!(BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.SELFServicesModule) && CurrentOrderObject.ORDER_ITEMS.Count != 1 && CurrentOrderType == BELNOREL.ChapyarBT.BUS.orderTypeEnum.Sale) || this.rdbIsPishFactor.IsChecked)
                return false;
            // Both Categorize and Question need access to the category-setting button. Without
            // that access the user gets an error message and no grouping happens, even when the
            // setting is Categorize.
            if (BELNOREL.ChapyarBT.ConfigWrapper.Instance.ItemCategorizeOnCreateOrder == BELNOREL.ChapyarBT.ConfigWrapper.ItemCategorySettingEnum.Categorize ||
                BELNOREL.ChapyarBT.ConfigWrapper.Instance.ItemCategorizeOnCreateOrder == BELNOREL.ChapyarBT.ConfigWrapper.ItemCategorySettingEnum.Question)
            {
                if (!BELNOREL.ChapyarBT.BUS.AuthorizationHelper.CheckAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.OrdersOrderItemSelfServiceItemsCategorySettingButton, BELNOREL.ChapyarBT.BUS.accessTypeEnum.access))
                {
                    tools.showMessageBox("خطا", "با توجه به عدم دسترسی به گروه\u200Cبندی، امکان گروه\u200Cبندی آیتمها وجود نداشت، این عملیات را بصورت دستی انجام دهید، یا اجازه دسترسی مرتبط را از مدیر دریافت کنید.");
                    return false;
                }
            }
            // DoNotCategorize gives false and Categorize gives true. Question asks the user and
            // gives true only on Yes, so No or closing the box gives false. Any other setting
            // value gives false.
            switch (BELNOREL.ChapyarBT.ConfigWrapper.Instance.ItemCategorizeOnCreateOrder)
            {
                case BELNOREL.ChapyarBT.ConfigWrapper.ItemCategorySettingEnum.DoNotCategorize:
                    return false;
                case BELNOREL.ChapyarBT.ConfigWrapper.ItemCategorySettingEnum.Categorize:
                    return true;
                case BELNOREL.ChapyarBT.ConfigWrapper.ItemCategorySettingEnum.Question:
                    return tools.showMessageBox("سوال", "آیا مایل به گروه بندی آیتم ها می باشید؟") == System.Windows.Forms.DialogResult.Yes;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Writes every order-level service in orderItemServicesClassBindingSource1 under the given
        /// order ID. A row with a positive ID is updated in place. A row with an ID of zero or less
        /// is inserted, and the three follow-up saves use its new ID as their key.
        /// </summary>
        private void updateOrderServices(int ID)
        {
            foreach (BELNOREL.ChapyarBT.BUS.orderItemServicesClass orderItemServicesClass in this.orderItemServicesClassBindingSource1)
            {
                if (orderItemServicesClass.ID > 0)
                {
                    // When HAVE_PARTNER is false, the partner ID is sent as -1 and both buy prices
                    // as zero, whatever the object holds. The insert call below follows the same
                    // rule.
                    orderItemServicesClass.update(orderItemServicesClass.ID, ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.Orders, orderItemServicesClass.RASTE, orderItemServicesClass.GROUP_ID, orderItemServicesClass.SERVICE_ID, orderItemServicesClass.QTY, orderItemServicesClass.DESCRIPTION, orderItemServicesClass.VAHED_PRICE, orderItemServicesClass.VAHED_PERCENT, orderItemServicesClass.OVERALL_PRICE, orderItemServicesClass.HAVE_PARTNER ? orderItemServicesClass.RELATED_PARTNER_ID : -1, orderItemServicesClass.HAVE_PARTNER, orderItemServicesClass.HAVE_PARTNER ? orderItemServicesClass.BUY_PRICE : Decimal.Zero, orderItemServicesClass.HAVE_PARTNER ? orderItemServicesClass.OVERALL_BUY_PRICE : Decimal.Zero, orderItemServicesClass.IS_ONLINE, orderItemServicesClass.ServiceCaption, orderItemServicesClass.RoundToOneMeter, orderItemServicesClass.LockQtyToProduct, orderItemServicesClass.VatPercent, orderItemServicesClass.VatPrice, false);
                }
                else
                {
                    // Storing the returned ID on the object makes a second save of the same form
                    // take the update branch instead of inserting the row again.
                    orderItemServicesClass.ID = orderItemServicesClass.insert(ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.Orders, orderItemServicesClass.RASTE, orderItemServicesClass.GROUP_ID, orderItemServicesClass.SERVICE_ID, orderItemServicesClass.QTY, orderItemServicesClass.DESCRIPTION, orderItemServicesClass.VAHED_PRICE, orderItemServicesClass.VAHED_PERCENT, orderItemServicesClass.OVERALL_PRICE, orderItemServicesClass.HAVE_PARTNER ? orderItemServicesClass.RELATED_PARTNER_ID : -1, orderItemServicesClass.HAVE_PARTNER, orderItemServicesClass.HAVE_PARTNER ? orderItemServicesClass.BUY_PRICE : Decimal.Zero, orderItemServicesClass.HAVE_PARTNER ? orderItemServicesClass.OVERALL_BUY_PRICE : Decimal.Zero, orderItemServicesClass.IS_ONLINE, orderItemServicesClass.ServiceCaption, orderItemServicesClass.RoundToOneMeter, orderItemServicesClass.LockQtyToProduct, orderItemServicesClass.VatPercent, orderItemServicesClass.VatPrice, false);
                }
                // Runs for every service, new or old, after its ID is settled. Interval pricing,
                // property values and combined pricing are all keyed by the stored service ID.
                new GalrelorHelper.Business.BusinessObject.tableRefIDAvcPricingBus().InsertUpdate(orderItemServicesClass.IntervalList, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.OrderServices, orderItemServicesClass.ID);
                new BELNOREL.ChapyarBT.BUS.tableRefIDPropertyClass().insertValues(orderItemServicesClass.PropertyValueList, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.OrderServices, orderItemServicesClass.ID);
                new WelsaNex.Business.BusinessObject.CombinedPropertyRefIDPricingBus().Save(orderItemServicesClass.ID, 1000, orderItemServicesClass.CombinedPricingList);
            }
        }

        /// <summary>
        /// Chooses which items get the default preparing status on save. The result is None unless
        /// the order is a sale, not a return, the ALWAYS_PREPARING_STATUS_AT_FIRST flag is set and
        /// the invoice option is checked. A new order gets AllItems.
        /// </summary>
        private frmOrder.UpdateDefaultFlowProcess getUpdateDefaultNeed()
        {
            frmOrder.UpdateDefaultFlowProcess defaultFlowProcess = frmOrder.UpdateDefaultFlowProcess.None;
            if (this.IsForosh && !this.isBargasht && this.config.ALWAYS_PREPARING_STATUS_AT_FIRST && this.rdbIsFactor.IsChecked)
            {
                if (this.CurrentFormMode == BELNOREL.InsertEditDeleteEum.Insert)
                    defaultFlowProcess = frmOrder.UpdateDefaultFlowProcess.AllItems;
                else
                {
                    var savedOrder = new BELNOREL.ChapyarBT.BUS.orderClass(0);
                    // If the stored copy is still pro-forma while the form now has invoice
                    // checked, every item gets the default flow. If it is already stored as an
                    // invoice, only new items do. If the stored order can't be loaded, the result
                    // stays None.
                    if (savedOrder.select(this.CurrentID))
                        defaultFlowProcess = savedOrder.IS_PISH_FACTOR ? frmOrder.UpdateDefaultFlowProcess.AllItems : frmOrder.UpdateDefaultFlowProcess.OnlyInsertedItem;
                }
            }
            return defaultFlowProcess;
        }

        /// <summary>
        /// Folds items and charges taken from other existing orders into this form. sourceByItem
        /// maps each moved item ID to its source order ID, and a key seen before is overwritten
        /// with the new source.
        /// </summary>
        public void AppendExistingInvoiceMerge(
            List<BELNOREL.ChapyarBT.BUS.orderItemsClass> incoming,
            Dictionary<int, int> sourceByItem,
            List<ExistingInvoiceMergeCharge> charges)
        {
            // The maps are extended, not replaced. Calling this again keeps the record of items
            // and charges moved in by an earlier merge.
            foreach (var pair in sourceByItem)
                this.ExistingInvoiceMergeSourceOrderIds[pair.Key] = pair.Value;
            // A null charge list is treated as empty.
            var newCharges = charges ?? new List<ExistingInvoiceMergeCharge>();
            this.ExistingInvoiceMergeCharges.AddRange(newCharges);
            foreach (var charge in newCharges)
            {
                // The amounts are added before the source order is loaded, so a charge whose
                // source can't be found still changes the totals; only its services are skipped.
                // Example: an Ezafat of 500 on a form with EZAFAT_PRICE 1000 gives 1500.
                this.CurrentOrderObject.EZAFAT_PRICE += charge.Ezafat;
                this.CurrentOrderObject.OVERALL_DISCOUNT += charge.Discount;
                this.CurrentOrderObject.OVERALL_AVAREZ_PRICE += charge.Avarez;
                this.CurrentOrderObject.OVERALL_NEW_VAT_PRICE += charge.Vat;
                this.CurrentOrderObject.OVERALL_ORDER_SERVICES_PRICE += charge.ServicesPrice;
                var source = new BELNOREL.ChapyarBT.BUS.orderClass(0);
                if (!source.select(charge.SourceOrderId))
                    continue;
                // Source services go into the binding source as loaded. Later, updateOrderServices
                // updates any with a positive ID under this order's ID and inserts the rest.
                foreach (var service in source.ORDER_SERVICES)
                    this.orderItemServicesClassBindingSource1.Add(service);
            }
            this.txtEzafatPrice.Text = this.CurrentOrderObject.EZAFAT_PRICE.ToString();
            this.txtDiscount.Text = this.CurrentOrderObject.OVERALL_DISCOUNT.ToString();
            this.txtAvarezPrice.Text = this.CurrentOrderObject.OVERALL_AVAREZ_PRICE.ToString();
            this.txtVatPrice.Text = this.CurrentOrderObject.OVERALL_NEW_VAT_PRICE.ToString();
            this.txtOverallOrderServicesPrice.Text = this.CurrentOrderObject.OVERALL_ORDER_SERVICES_PRICE.ToString();
            foreach (var item in incoming)
            {
                // An item whose ID is already on the order is skipped, so appending the same item
                // twice does not duplicate it.
                if (this.CurrentOrderObject.ORDER_ITEMS.Any(existing => existing.ID == item.ID))
                    continue;
                item.ORDER_ID = this.CurrentID;
                // Clearing both flags makes updateOrderItems take the merge branch for this item.
                // That branch only rewrites the orderID column and adds no new row.
                item.NEED_INSERT = false;
                item.NEED_UPDATE = false;
                this.CurrentOrderObject.ORDER_ITEMS.Add(item);
            }
            // Resets the bindings so the grid shows the added items. Item totals, service totals
            // and the overall total are then recomputed in that order before the overall price is
            // shown.
            this.orderItemsBindingSource.ResetBindings(false);
            this.CurrentOrderObject.CalcOveral_OrderItemPrice();
            this.CurrentOrderObject.CalcOveral_ServicePrice();
            this.CurrentOrderObject.CalcOveral();
            this.txtOverallOrderPrice.Text = this.CurrentOrderObject.OVERALL_PRICE.ToString();
        }

        /// <summary>
        /// Re-checks the recorded moves against rows read fresh from the store. With no moves it
        /// returns true. Otherwise it stops with an error message at the first problem: destination
        /// missing, destination rejected, moved item missing, or item rejected. The destination is
        /// loaded by CurrentID, so a merge can only pass once this order is stored.
        /// </summary>
        private bool ExistingInvoiceMergeStillEligible()
        {
            if (this.ExistingInvoiceMergeSourceOrderIds.Count == 0)
                return true;
            var destination = new BELNOREL.ChapyarBT.BUS.orderClass(0);
            if (!destination.select(this.CurrentID))
            {
                tools.showMessageBox("خطا", "این سفارش وجود ندارد");
                return false;
            }
            // The destination counts as deleted if its status is Deleted or IS_DELETED is set. Its
            // own person ID is passed as the expected person.
            var destReason = ExistingInvoiceMergePlan.DestinationRejectReason(new ExistingInvoiceMergeDestination
            {
                OrderId = destination.ID,
                PersonId = destination.PERSON_ID,
                IsSale = destination.ORDER_TYPE == BELNOREL.ChapyarBT.BUS.orderTypeEnum.Sale,
                IsProForma = destination.IS_PISH_FACTOR,
                IsDeleted = destination.STATUS == BELNOREL.ChapyarBT.BUS.orderStatusEnum.Deleted || destination.IS_DELETED
            }, destination.PERSON_ID);
            if (destReason != null)
            {
                tools.showMessageBox("خطا", destReason);
                return false;
            }
            foreach (var pair in this.ExistingInvoiceMergeSourceOrderIds)
            {
                BELNOREL.ChapyarBT.BUS.orderItemsClass item = new BELNOREL.ChapyarBT.BUS.orderItemsClass();
                if (!item.select(pair.Key))
                {
                    tools.showMessageBox("خطا", "آیتم " + pair.Key + " پیدا نشد");
                    return false;
                }
                // When the item has no loaded ORDER, its person is taken from the destination and
                // its pro-forma flag is false.
                ExistingInvoiceMergeCandidate candidate = new ExistingInvoiceMergeCandidate
                {
                    ItemId = item.ID,
                    OrderId = item.ORDER_ID,
                    PersonId = item.ORDER == null ? destination.PERSON_ID : item.ORDER.PERSON_ID,
                    IsSale = item.ORDER_TYPE == BELNOREL.ChapyarBT.BUS.orderTypeEnum.Sale,
                    IsProForma = item.ORDER != null && item.ORDER.IS_PISH_FACTOR,
                    IsDeleted = item.STATUS == BELNOREL.ChapyarBT.BUS.orderStatusEnum.Deleted
                };
                // Each item is checked against CurrentID and the destination's person. The first
                // non-null reason is shown and ends the check.
                string reason = ExistingInvoiceMergePlan.ItemRejectReason(candidate, this.CurrentID, destination.PERSON_ID);
                if (reason != null)
                {
                    tools.showMessageBox("خطا", reason);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Undoes a merge charge once any of its items is no longer on the order. Example: a charge
        /// covers items 5 and 6, and the user removes 6. The charge's five amounts are subtracted,
        /// its services are removed by ID, item 6 leaves the source map while 5 keeps its entry,
        /// and the charge is dropped. A charge with empty ItemIds is always kept, because All on an
        /// empty list gives true.
        /// </summary>
        private void RevertAbandonedMergeCharges()
        {
            if (this.ExistingInvoiceMergeCharges.Count == 0)
                return;
            var current = new HashSet<int>(this.CurrentOrderObject.ORDER_ITEMS.Select(item => item.ID));
            // Iterates over a copy because matching charges are removed from the list inside the
            // loop.
            foreach (var charge in this.ExistingInvoiceMergeCharges.ToList())
            {
                if (charge.ItemIds.All(current.Contains))
                    continue;
                this.CurrentOrderObject.EZAFAT_PRICE -= charge.Ezafat;
                this.CurrentOrderObject.OVERALL_DISCOUNT -= charge.Discount;
                this.CurrentOrderObject.OVERALL_AVAREZ_PRICE -= charge.Avarez;
                this.CurrentOrderObject.OVERALL_NEW_VAT_PRICE -= charge.Vat;
                this.CurrentOrderObject.OVERALL_ORDER_SERVICES_PRICE -= charge.ServicesPrice;
                foreach (var serviceId in charge.ServiceIds) {
                    // A service ID that is no longer in the binding source is skipped.
                    var service = this.orderItemServicesClassBindingSource1.Cast<BELNOREL.ChapyarBT.BUS.orderItemServicesClass>().FirstOrDefault(item => item.ID == serviceId);
                    if (service != null)
                        this.orderItemServicesClassBindingSource1.Remove(service);
                }
                foreach (int itemId in charge.ItemIds)
                {
                    if (!current.Contains(itemId))
                        this.ExistingInvoiceMergeSourceOrderIds.Remove(itemId);
                }
                this.ExistingInvoiceMergeCharges.Remove(charge);
            }
        }

        /// <summary>
        /// Settles each source order after its items have moved. Each source ID is visited once,
        /// and IDs of zero or less or equal to CurrentID are skipped.
        /// </summary>
        private void FinishExistingInvoiceMerge()
        {
            if (this.ExistingInvoiceMergeSourceOrderIds.Count == 0)
                return;
            foreach (int sourceId in this.ExistingInvoiceMergeSourceOrderIds.Values.Distinct().ToList())
            {
                if (sourceId <= 0 || sourceId == this.CurrentID)
                    continue;
                var probe = new BELNOREL.ChapyarBT.BUS.orderItemsClass();
                // Counts the stored items that still point at the source order. After the move,
                // moved items no longer count.
                int remaining = probe.selectCountRelToColumn(BELNOREL.ChapyarBT.BUS.orderItemsEnum.orderID.ToString(), sourceId);
                var movedIds = this.ExistingInvoiceMergeSourceOrderIds.Where(pair => pair.Value == sourceId).Select(pair => pair.Key).ToList();
                // When the source is empty, transactions for the moved item IDs are removed first,
                // using identity-only item objects that carry just ID and the source as ORDER_ID.
                // The source order itself is deleted afterwards.
                if (remaining == 0)
                {
                    var identities = movedIds.Select(id => new BELNOREL.ChapyarBT.BUS.orderItemsClass { ID = id, ORDER_ID = sourceId }).ToList();
                    if (identities.Count > 0)
                        WelsaNex.Business.BusinessObject.TransactionSanadBus.GetInstance().SafeDeleteByOrderItems(identities, this.CurrentID);
                    new BELNOREL.ChapyarBT.BUS.orderClass(0).delete(sourceId, false, true);
                }
                else
                {
                    // A source that still has items is reloaded, or skipped if it can't be found.
                    // Its prices are recomputed, and its transaction and warehouse document are
                    // rewritten from the recalculated values.
                    var source = new BELNOREL.ChapyarBT.BUS.orderClass(0);
                    if (!source.select(sourceId))
                        continue;
                    var recalculated = WelsaNex.Business.BusinessObject.OrderBusBase.GetInstance().UpdateOrderPrices(source);
                    WelsaNex.Business.BusinessObject.TransactionSanadBus.GetInstance().InsertOrderTransaction(recalculated, sourceId, false);
                    WelsaNex.Business.BusinessObject.SanadAnbarBus.GetInstance().UpsertSanadAnbar(recalculated, sourceId, null, false, true);
                }
            }
        }

        /// <summary>
        /// Saves every item of CurrentOrderObject under the given order ID and steps the progress
        /// display once per item; the using block disposes it after the loop. Afterwards the
        /// order's status is recomputed from its items.
        /// </summary>
        private void updateOrderItems(int ID, frmOrder.UpdateDefaultFlowProcess updateDefaultFlowProcessNeed)
        {
            using (frmOrder.OrderSaveProgress orderSaveProgress = new frmOrder.OrderSaveProgress(this, this.CurrentOrderObject.ORDER_ITEMS.Count))
            {
                foreach (BELNOREL.ChapyarBT.BUS.orderItemsClass orderItem in this.CurrentOrderObject.ORDER_ITEMS)
                {
                    orderSaveProgress.Step();
                    if (!orderItem.NEED_INSERT)
                    {
                        // A moved item with no other edits only has its orderID column rewritten.
                        // A moved item that was also edited takes the full update, which writes
                        // the new ID too. Items that were neither moved nor flagged stay as
                        // stored.
                        if (this.ExistingInvoiceMergeSourceOrderIds.ContainsKey(orderItem.ID) && !orderItem.NEED_UPDATE)
                            orderItem.updateColumn(orderItem.ID, "orderID", ID);
                        else if (orderItem.NEED_UPDATE)
                        {
                            // The order type comes from two flags: Sale when not a return and
                            // IsForosh, SalePoreshClose when not a return and not IsForosh,
                            // SaleBargasht when a return and IsForosh, and SalePoreshBargasht
                            // otherwise. The insert uses the same mapping.
                            orderItem.update(orderItem.ID, ID, !isBargasht ? (this.IsForosh ? BELNOREL.ChapyarBT.BUS.orderTypeEnum.Sale : BELNOREL.ChapyarBT.BUS.orderTypeEnum.SalePoreshClose) : (this.IsForosh ? BELNOREL.ChapyarBT.BUS.orderTypeEnum.SaleBargasht : BELNOREL.ChapyarBT.BUS.orderTypeEnum.SalePoreshBargasht), orderItem.STORE_ID, orderItem.DEVICE_ID, orderItem.RASTE, orderItem.GROUP_ID, orderItem.KALA_ID, orderItem.CAPTION, orderItem.QTY, orderItem.TIRAJ, orderItem.QTY_IN_SANAD, orderItem.DEFAULT_PAPER_SIZE_ID, orderItem.WIDTH, orderItem.HEIGHT, orderItem.METRAJ_MORABA, orderItem.IS_CM, orderItem.ROO, orderItem.GOOSHEHA, orderItem.GHATE_KALA_ID, orderItem.RELATED_DESIGNER, orderItem.RELATE_TO_JELD, orderItem.DESCRIPTION, orderItem.DELIVERY_DATE, orderItem.VAHED_PRICE, orderItem.OVERALL_KALA_PRICE, orderItem.OVERALL_SERVICES_PRICE, orderItem.OVERALL_DESIGN_PRICE, orderItem.OVERALL_PRICE, orderItem.ROUND_TO_ONE_METER, orderItem.HAVE_PARTNER ? orderItem.RELATED_PARTNER_ID : -1, orderItem.FORM_NUMBER, orderItem.DISCOUNT_PERCENT, orderItem.DISCOUNT_AMOUNT, orderItem.HAVE_PARTNER, orderItem.HAVE_PARTNER ? orderItem.BUY_PRICE : Decimal.Zero, orderItem.HAVE_PARTNER ? orderItem.OVERALL_BUY_PRICE : Decimal.Zero, orderItem.IS_ONLINE, orderItem.OVERALL_OFFSET_PRICE, orderItem.STUFF_TYPE, orderItem.SELECTED_VAHED_ID, orderItem.LatValue, orderItem.OVERALL_PROPERTY_ADDED_PRICE, orderItem.RoundDimensionToInCM, orderItem.VatPercent, orderItem.VatPrice, false);
                        }
                        // Existing items get the default flow only when the need is AllItems.
                        if (updateDefaultFlowProcessNeed == frmOrder.UpdateDefaultFlowProcess.AllItems)
                            this.UpdateOrderItemDefaultFlowProcess(orderItem);
                    }
                    else
                    {
                        // New items are stored with status BrandNew and get a matching log entry.
                        // The returned ID is stored on the object so the saves below key on it.
                        orderItem.ID = orderItem.insert(ID, !isBargasht ? (this.IsForosh ? BELNOREL.ChapyarBT.BUS.orderTypeEnum.Sale : BELNOREL.ChapyarBT.BUS.orderTypeEnum.SalePoreshClose) : (this.IsForosh ? BELNOREL.ChapyarBT.BUS.orderTypeEnum.SaleBargasht : BELNOREL.ChapyarBT.BUS.orderTypeEnum.SalePoreshBargasht), orderItem.STORE_ID, orderItem.DEVICE_ID, orderItem.RASTE, orderItem.GROUP_ID, orderItem.KALA_ID, orderItem.CAPTION, orderItem.QTY, orderItem.TIRAJ, orderItem.QTY_IN_SANAD, orderItem.DEFAULT_PAPER_SIZE_ID, orderItem.WIDTH, orderItem.HEIGHT, orderItem.METRAJ_MORABA, orderItem.IS_CM, orderItem.ROO, orderItem.GOOSHEHA, orderItem.GHATE_KALA_ID, orderItem.RELATED_DESIGNER, orderItem.RELATE_TO_JELD, orderItem.DESCRIPTION, orderItem.DELIVERY_DATE, orderItem.VAHED_PRICE, orderItem.OVERALL_KALA_PRICE, orderItem.OVERALL_SERVICES_PRICE, orderItem.OVERALL_DESIGN_PRICE, orderItem.OVERALL_PRICE, BELNOREL.ChapyarBT.BUS.orderStatusEnum.BrandNew, orderItem.ROUND_TO_ONE_METER, orderItem.HAVE_PARTNER ? orderItem.RELATED_PARTNER_ID : -1, orderItem.FORM_NUMBER, orderItem.DISCOUNT_PERCENT, orderItem.DISCOUNT_AMOUNT, orderItem.HAVE_PARTNER, orderItem.HAVE_PARTNER ? orderItem.BUY_PRICE : Decimal.Zero, orderItem.HAVE_PARTNER ? orderItem.OVERALL_BUY_PRICE : Decimal.Zero, orderItem.USER_ID, -1, false, orderItem.OVERALL_OFFSET_PRICE, orderItem.STUFF_TYPE, orderItem.SELECTED_VAHED_ID, orderItem.LatValue, orderItem.OVERALL_PROPERTY_ADDED_PRICE, orderItem.RoundDimensionToInCM, orderItem.VatPercent, orderItem.VatPrice);
                        BELNOREL.ChapyarBT.BUS.orderLogClass.insertOrderLog(orderItem.ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.OrderItems, BELNOREL.ChapyarBT.BUS.orderStatusEnum.BrandNew);
                        // New items get the default flow under both OnlyInsertedItem and AllItems.
                        if (updateDefaultFlowProcessNeed != frmOrder.UpdateDefaultFlowProcess.None)
                            this.UpdateOrderItemDefaultFlowProcess(orderItem);
                    }
                    // Properties, combined pricing and interval pricing are saved for every item,
                    // whether it changed or not.
                    new BELNOREL.ChapyarBT.BUS.tableRefIDPropertyClass().insertValues(orderItem.PropertyValueList, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.OrderItems, orderItem.ID);
                    new WelsaNex.Business.BusinessObject.CombinedPropertyRefIDPricingBus().Save(orderItem.ID, (int)ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.OrderItems, orderItem.CombinedPricingList);
                    new GalrelorHelper.Business.BusinessObject.tableRefIDAvcPricingBus().InsertUpdate(orderItem.IntervalList, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.OrderItems, orderItem.ID);
                    bool NEED_INSERT = orderItem.NEED_INSERT;
                    bool NEED_UPDATE = orderItem.NEED_UPDATE;
                    // Files and designs are only written for inserted or updated items, and
                    // designs only when the item has any.
                    if (NEED_INSERT || NEED_UPDATE)
                    {
                        this.updateOrderItemFiles(orderItem);
                        if (orderItem.ORDER_ITEM_DESIGNS.Count > 0)
                            this.updateOrderItemRelateDesigns(orderItem);
                    }
                    // Services are also written when the item itself is unchanged but any of its
                    // services is flagged NEED_UPDATE.
                    if (NEED_INSERT || NEED_UPDATE || orderItem.ORDER_ITEM_SERVICES.Any(service => service.NEED_UPDATE))
                        this.updateOrderItemServices(orderItem);
                }
            }
            WelsaNex.Business.BusinessObject.OrderBusBase.GetInstance().UpdateOrderStatusBasedOnOrderItems(ID, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID);
        }

        /// <summary>
        /// Asks for the default preparing status for the item's KALA_ID and ID. Both returned
        /// values are then passed on to set the item by last priority.
        /// </summary>
        private void UpdateOrderItemDefaultFlowProcess(BELNOREL.ChapyarBT.BUS.orderItemsClass oic)
        {
            Tuple<int, int> next = WelsaNex.Business.BusinessObject.OrderBusBase.GetInstance().UpdateDefaultPreparingStatus(oic.KALA_ID, oic.ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.OrderItems, false);
            WelsaNex.Business.BusinessObject.OrderItemBusBase.getInstance().UpdateOrderItemByLastPriority(oic.ID, next.Item1, next.Item2);
        }

        /// <summary>
        /// Checks NEED_UPDATE first, then NEED_INSERT, then NEED_REMOVE, so a design flagged for
        /// both update and removal is updated, not deleted. A design with no flag is left alone.
        /// Designs are saved under oic.ID, so the item must already be stored.
        /// </summary>
        private void updateOrderItemRelateDesigns(BELNOREL.ChapyarBT.BUS.orderItemsClass oic)
        {
            foreach (BELNOREL.ChapyarBT.BUS.orderItemDesignClass orderItemDesign in oic.ORDER_ITEM_DESIGNS)
            {
                if (orderItemDesign.NEED_UPDATE)
                    orderItemDesign.update(orderItemDesign.ID, oic.ID, orderItemDesign.GROUP_ID, orderItemDesign.KALA_ID, orderItemDesign.CAPTION, orderItemDesign.QTY, orderItemDesign.DEFAULT_PAPER_SIZE_ID, orderItemDesign.WIDTH, orderItemDesign.HEIGHT, orderItemDesign.IS_CM, orderItemDesign.RELATED_DESIGNER, orderItemDesign.DESCRIPTION, orderItemDesign.IS_RELATE_TO_DESIGN_ORDER_ITEM, orderItemDesign.DESIGN_ORDER_ITEM, orderItemDesign.VAHED_PRICE, orderItemDesign.OVERALL_PRICE, orderItemDesign.DELIVERY_DATE, orderItemDesign.VatPrice, orderItemDesign.VatPercent, false);
                else if (orderItemDesign.NEED_INSERT)
                    orderItemDesign.insert(oic.ID, orderItemDesign.GROUP_ID, orderItemDesign.KALA_ID, orderItemDesign.CAPTION, orderItemDesign.QTY, orderItemDesign.DEFAULT_PAPER_SIZE_ID, orderItemDesign.WIDTH, orderItemDesign.HEIGHT, orderItemDesign.IS_CM, orderItemDesign.RELATED_DESIGNER, orderItemDesign.DESCRIPTION, orderItemDesign.IS_RELATE_TO_DESIGN_ORDER_ITEM, orderItemDesign.DESIGN_ORDER_ITEM, orderItemDesign.VAHED_PRICE, orderItemDesign.OVERALL_PRICE, orderItemDesign.DELIVERY_DATE, orderItemDesign.VatPrice, orderItemDesign.VatPercent, false);
                else if (orderItemDesign.NEED_REMOVE)
                    orderItemDesign.delete(orderItemDesign.ID, false);
            }
        }
    }
}
