/*
 * Finds formula-priced items and services on an order whose inputs have changed and asks the user
 * in a message box whether to recalculate. The answer either applies the new formula outputs or
 * sets the SaveInitValue sync policy, and then the item and order totals are rebuilt.
 * CheckFormulaOfOrderItem and CheckAllFormulaInOrder collect the changed IEvaluableFormula objects
 * through ProcessFormulaOfService. The two public entry points show the prompt and hand that list
 * to UpdateAllFormulaToNewValue or SetOldValueForAllFormula. Prices are changed in place on the
 * order and items that are passed in, so totals must be recomputed after either choice.
 */
using BELNOREL.ChapyarBT.BUS;
using toolsSpace;
using System.Linq;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using WelsaNex.IValueObjectNS;
using System.Diagnostics;

namespace BELNOREL.ChapyarBT.Utils
{
    public class FormulaChangeHelper
    {
        /// <summary>
        /// Flattens the combined-property pricing rows into one log string. A null sequence gives
        /// "&lt;null&gt;" and no rows gives "&lt;empty&gt;"; otherwise there is one cp=… entry per
        /// row, joined by " | ". ToList materializes the sequence once, so the emptiness check and
        /// the join enumerate it only once.
        /// </summary>
        private static string GetCombinedPricingLog(IEnumerable<IcombinedPropertyPricingVO> combinedPricingList)
        {
            if (combinedPricingList == null) return "<null>";

            var list = combinedPricingList.ToList();
            if (!list.Any()) return "<empty>";

            return string.Join(" | ", list.Select(x =>
                $"cp={x.CombinedPropertyID},add={x.AddType},sell={x.SellPrice},displaySell={x.DisplaySellPrice},buy={x.BuyPrice},displayBuy={x.DisplayBuyPrice}"));
        }

        /// <summary>
        /// Builds a one-line snapshot of the item's quantities, price parts, property prices,
        /// formula sync flags and combined pricing for the diagnostics. A null item yields
        /// "item=&lt;null&gt;".
        /// </summary>
        private static string GetOrderItemDiagLog(orderItemsClass item)
        {
            if (item == null) return "item=<null>";

            return $"itemID={item.ID},kalaID={item.KALA_ID},qty={item.QTY},tiraj={item.TIRAJ},vahed={item.VAHED_PRICE},overallKala={item.OVERALL_KALA_PRICE},discount={item.DISCOUNT_AMOUNT},overall={item.OVERALL_PRICE},propertyItem={item.GetPropertyPricesForAddToItem()},propertyOrder={item.GetPropertyPricesForAddToOrder()},formulaExpired={item.FormulaOutputExpired},formulaUpdate={item.FormulaUpdateOutput},policy={item.PolicyForSyncFormula},combined={GetCombinedPricingLog(item.CombinedPricingList)}";
        }

        /// <summary>
        /// Because of Conditional("DEBUG"), every call to this method is removed when DEBUG is not
        /// defined, and so is the lambda argument. The message factory is therefore evaluated only
        /// in debug builds.
        /// </summary>
        [Conditional("DEBUG")]
        private static void AddQuickOrderDiagLog(Func<string> messageFactory)
        {
            GlobalLogHelper.AddLog(messageFactory());
        }

        /// <summary>
        /// می اید چک می کند فرمول های عوض شده ی ایتم سفارش را بدست می اورد و به صورت یک لیست از استاف های فرموولار بر می گرداند
        /// </summary>
        /// <param name="order"></param>
        /// <param name="orderItem"></param>
        /// <returns></returns>
        private static List<IEvaluableFormula> CheckFormulaOfOrderItem(orderClass order, orderItemsClass orderItem, out bool formulainservicechange, out bool formulainkalachanged, out bool serviceQtyLockChange)
        {
            // All three flags start false and are only raised below. The kala flag is raised when
            // the item's own formula changed. The two service flags come from the last service
            // that reaches ProcessFormulaChanges, because that call assigns them through out
            // parameters each time.
            formulainservicechange = false;
            formulainkalachanged = false;
            serviceQtyLockChange = false;

            List<IEvaluableFormula> _cahnged = new List<IEvaluableFormula>();

            var kala = orderItem.KALA as kalaClass;

            // When the navigation object is not loaded, the product is read afresh by KALA_ID.
            if (kala == null)
            {
                kala = new kalaClass();
                kala.select(orderItem.KALA_ID, true);
            }

            priceGroupClass priceGroup = new priceGroupClass();
            // Looks up the price-group row for this product and the customer's price group, which
            // requires order.PERSON to be set.
            priceGroup.selectByRefIDRefTypeGroupID(kala.ID, StuffTypeEnum.Kala, order.PERSON.PRICE_GROUP_ID);
            // Buy orders and bargashtSell orders use the product's partner calculation type; all
            // other order types use PRICE_CALC_TYPE.
            var priceCalcType = (order.ORDER_TYPE == orderTypeEnum.buy ||
                               order.ORDER_TYPE == orderTypeEnum.bargashtSell) ? kala.PARTNER_PRICE_CALC_TYPE : kala.PRICE_CALC_TYPE;
            AddQuickOrderDiagLog(() =>
                $"[QuickOrderDiag] CheckFormulaOfOrderItem: " +
                $"personPriceGroupID={order.PERSON.PRICE_GROUP_ID}," +
                $"priceGroupRowID={priceGroup.ID}," +
                $"priceCalcType={priceCalcType}," +
                $"advancedPricingType={priceGroup.DEFAULT_ADVANCED_PRICING_TYPE}," +
                $"{GetOrderItemDiagLog(orderItem)}");
            // Only formula-based pricing outside stair pricing is re-evaluated here. In other
            // cases the item's own formula is skipped, but its services are still checked below.
            if (priceCalcType == priceCalcTypeEnum.formula_based
                && priceGroup.DEFAULT_ADVANCED_PRICING_TYPE != AdvancedPricingTypeEnum.StairPricing)
            {

                // The result tells whether the item's formula output changed, and the diagnostic
                // after it logs the state after evaluation.
                var s = orderItem.ProcessFormulaChanges(order);
                AddQuickOrderDiagLog(() => $"[QuickOrderDiag] CheckFormulaOfOrderItemResult: changed={s},{GetOrderItemDiagLog(orderItem)}");
                if (s)
                {
                    formulainkalachanged = true;
                    _cahnged.Add(orderItem);
                }
            }

            // Each service of the item adds at most one entry, and the flags are passed through by
            // ref to the caller's out variables.
            foreach (var ser in orderItem.ORDER_ITEM_SERVICES)
            {
                _cahnged.AddRange(ProcessFormulaOfService(ser, order, orderItem, ref formulainservicechange, ref serviceQtyLockChange));
            }
            return _cahnged;

        }

   
        /// <summary>
        /// Returns a list holding the service when its formula output changed, and otherwise an
        /// empty list. An unloaded service that cannot be selected by SERVICE_ID also gives an
        /// empty list. The service is evaluated when it is formula-based outside stair pricing, or
        /// whenever its quantity lock is not LockToQty, so a service that is not formula-based can
        /// still be returned. Both ref flags are overwritten, not combined, by
        /// ProcessFormulaChanges.
        /// </summary>
        private static List<IEvaluableFormula> ProcessFormulaOfService(orderItemServicesClass orderService, orderClass order, orderItemsClass orderItem, ref bool formulainservicechange, ref bool serviceQtyLockChange)
        {
            List<IEvaluableFormula> _cahnged = new List<IEvaluableFormula>();

            serviceClass _Service = orderService.SERVICE;
            if (_Service == null)
            {
                _Service = new serviceClass();
                if (!_Service.select(orderService.SERVICE_ID, true))
                    return new List<IEvaluableFormula>();
            }

            priceGroupClass priceGroup = new priceGroupClass();
            priceGroup.selectByRefIDRefTypeGroupID(_Service.ID, StuffTypeEnum.Service, order.PERSON.PRICE_GROUP_ID);

            if ((_Service.PRICE_CALC_TYPE == priceCalcTypeEnum.formula_based
                && priceGroup.DEFAULT_ADVANCED_PRICING_TYPE != AdvancedPricingTypeEnum.StairPricing) ||
                orderService.LockQtyToProduct != LockQtyToProductEnum.LockToQty)
            {
                var c = orderService.ProcessFormulaChanges(order, orderItem, out serviceQtyLockChange, out formulainservicechange);
                if (c)
                {
                    _cahnged.Add(orderService);
                }
            }

            return _cahnged;
        }

        /// <summary>
        /// فرمولهای تغییر کرده ی ایتم سفارش و زیر مجموعه هایش را آماده می کند و پیشنهاد بروزرسانی به کاربر می دهد
        /// </summary>
        /// <param name="orderItem"></param>
        public static void ProcessOrderItemFormulaChanges(orderItemsClass orderItem, orderClass order, out bool cancelled, out bool formulaUpdateDeclined, out bool formulaChangesApplied)
        {
            // Cancel only sets cancelled and leaves every formula flagged. No keeps the saved
            // values, rebuilds this item's OVERALL_PRICE from its parts and refreshes the order
            // totals. Yes applies the new values and recomputes service sums for every item of the
            // order, not only this one. Any other dialog result changes nothing, and all three out
            // results stay false.
            bool service; bool kala;
            bool serviceQtyLockChange;
            cancelled = false;
            formulaUpdateDeclined = false;
            formulaChangesApplied = false;
            var needchanges = CheckFormulaOfOrderItem(order, orderItem, out service, out kala, out serviceQtyLockChange);
            AddQuickOrderDiagLog(() =>
                $"[QuickOrderDiag] ProcessOrderItemFormulaChanges: " +
                $"needChanges={needchanges?.Count ?? 0}," +
                $"service={service},kala={kala},serviceQtyLock={serviceQtyLockChange}," +
                $"{GetOrderItemDiagLog(orderItem)}");
            if (needchanges != null && needchanges.Any())
            {
                string str = "";
                // The services wording is added only when services changed and the item's own
                // formula did not. The quantity-lock message below replaces the whole text.
                if (service && !kala)
                    str = "خدمات ";
                string msg = "مقادیر استفاده شده در فرمول های  " + str + " این آیتم تغییر کرده و فرمول ها نیاز به به روز رسانی دارند . آیا مایل به محاسبه مجدد مقادیر می باشید؟ ";
                if (serviceQtyLockChange)
                {
                    msg = "با توجه به تغییر کالا و ارتباط تعداد خدمتش با کالا، تعداد خدمت و بالتبع قیمت آن باید بروز شود، آیا مایل به بروزرسانی هستید؟";
                }
                var result = tools.showMessageBox("سوال*", msg, false, "", RightToLeft.Yes, null, null);


                if (result == DialogResult.Cancel)
                    cancelled = true;
                else if (result == DialogResult.No)
                {
                    SetOldValueForAllFormula(needchanges);
                    formulaUpdateDeclined = true;
                    ReconcileOrderItemOverallPrice(orderItem);
                    RefreshOrderTotalsAfterFormulaApply(order);
                }
                else if (result == DialogResult.Yes)
                {
                    UpdateAllFormulaToNewValue(needchanges);
                    UpdateSumPrices(order, order.ORDER_ITEMS);
                    formulaChangesApplied = true;
                    RefreshOrderTotalsAfterFormulaApply(order);
                }
            }
        }

        /// <summary>
        /// Recomputes the item subtotal, the service subtotal and the grand total through the
        /// order's own methods. A null order is ignored.
        /// </summary>
        public static void RefreshOrderTotalsAfterFormulaApply(orderClass order)
        {
            if (order == null)
                return;

            // فرمول ممکن است قیمت خود فاکتور/آیتم خدمات در سطح فاکتور را تغییر دهد.
            // اگر این مقدار بازمحاسبه نشود، OVERALL_PRICE فاکتور با جمع آیتم‌های سفارش ناسازگار می‌ماند.
            order.CalcOveral_OrderItemPrice();
            order.CalcOveral_ServicePrice();
            order.CalcOveral();
        }


        /// <summary>
        /// Order-level services are checked with no owning item and kept only when QtyOutputExpired
        /// is false; then each item is checked with CheckFormulaOfOrderItem. That call resets and
        /// reassigns all three out flags, so after the second loop they describe only the last
        /// item. Flags from order-level services survive only when the order has no items.
        /// </summary>
        private static List<IEvaluableFormula> CheckAllFormulaInOrder(orderClass order, out bool kalaFormulaChange, out bool serviceFormulaChange, out bool serviceQtyLockChange)
        {
            kalaFormulaChange = false;
            serviceFormulaChange = false;
            serviceQtyLockChange = false;

            List<IEvaluableFormula> _cahnged = new List<IEvaluableFormula>();
            foreach (var item in order.ORDER_SERVICES)
            {
                var _serviceFormula = ProcessFormulaOfService(item, order, null, ref serviceFormulaChange, ref serviceQtyLockChange);
                foreach (var _item in _serviceFormula)
                {
                    if (!_item.QtyOutputExpired)
                    {
                        _cahnged.Add(_item);
                    }
                }

            }
            foreach (var orderItem in order.ORDER_ITEMS)
            {
                _cahnged.AddRange(CheckFormulaOfOrderItem(order, orderItem, out serviceFormulaChange, out kalaFormulaChange, out serviceQtyLockChange));
            }
            return _cahnged;
        }

        /// <summary>
        /// پردازش کلی فرمول های چک شده ی فاکتور
        /// </summary>
        /// <param name="order">order</param>
        /// <param name="needchanges">formulas that need changes</param>
        /// <param name="cancelled">whether the user cancelled</param>
        /// <returns>whether the formula changes were applied</returns>
        public static bool TryProcessOrderFormulaChanges(orderClass order, out List<IEvaluableFormula> needchanges, out bool cancelled)
        {
            var _needchanges = CheckAllFormulaInOrder(order, out var kalaFormulaChange, out var serviceFormulaChange, out var serviceQtyLockChange);
            // Unlike the other diagnostics, this log is written directly, so it runs in every
            // build and formats every order item on each call.
            GlobalLogHelper.AddLog($"[QuickOrderDiag] TryProcessOrderFormulaChanges: needChanges={_needchanges.Count},kalaFormulaChange={kalaFormulaChange},serviceFormulaChange={serviceFormulaChange},serviceQtyLockChange={serviceQtyLockChange},orderItems={string.Join(" || ", order.ORDER_ITEMS.Select(GetOrderItemDiagLog))}");
            // The collected list goes back to the caller whatever the user chooses, including when
            // it is empty.
            needchanges = _needchanges;
            cancelled = false;
            if (_needchanges.Any())
            {
                var msg = "مقادیر استفاده شده در فرمول های این سفارش تغییر کرده و فرمول ها نیاز به به روز رسانی دارند . آیا مایل به محاسبه مجدد مقادیر می باشید؟ ";
                if (serviceQtyLockChange)
                    msg = "با توجه به تغییر بعضی کالاها و ارتباط تعداد خدمتش با کالا، تعداد خدمت و بالتبع قیمت آن باید بروز شود، آیا مایل به بروزرسانی هستید؟";
                var result = tools.showMessageBox("سوال*", msg, false, "", RightToLeft.Yes, null, null);
                // No restores the saved values and reconciles every item's OVERALL_PRICE from its
                // parts. Cancel only reports cancellation and leaves the formulas flagged. Any
                // other result, not just Yes, applies the new values and returns true.
                if (result == DialogResult.No)
                {
                    SetOldValueForAllFormula(_needchanges);
                    foreach (var orderItem in order.ORDER_ITEMS)
                        ReconcileOrderItemOverallPrice(orderItem);
                    RefreshOrderTotalsAfterFormulaApply(order);
                    return false;
                }
                else if (result == DialogResult.Cancel)
                {
                    cancelled = true;
                    return false;
                }
                else
                {
                    UpdateAllFormulaToNewValue(_needchanges);
                    UpdateSumPrices(order, order.ORDER_ITEMS);
                    RefreshOrderTotalsAfterFormulaApply(order);

                    
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sums the item's five price parts; for example kala 1000, services 200, design 0,
        /// property 50 and VAT 90 give 1340. A null item gives zero.
        /// </summary>
        public static decimal GetOrderItemOverallPriceFromParts(orderItemsClass orderItem)
        {
            if (orderItem == null)
                return decimal.Zero;

            return orderItem.OVERALL_KALA_PRICE
                   + orderItem.OVERALL_SERVICES_PRICE
                   + orderItem.OVERALL_DESIGN_PRICE
                   + orderItem.OVERALL_PROPERTY_ADDED_PRICE
                   + orderItem.VatPrice;
        }

        /// <summary>
        /// Writes the parts sum into OVERALL_PRICE only when it differs, then flags the row for
        /// update unless it is still pending insert. An item whose total already matches keeps its
        /// flags untouched.
        /// </summary>
        public static void ReconcileOrderItemOverallPrice(orderItemsClass orderItem)
        {
            if (orderItem == null)
                return;

            var recalculatedOverallPrice = GetOrderItemOverallPriceFromParts(orderItem);
            if (orderItem.OVERALL_PRICE == recalculatedOverallPrice)
                return;

            orderItem.OVERALL_PRICE = recalculatedOverallPrice;
            if (!orderItem.NEED_INSERT)
                orderItem.NEED_UPDATE = true;
        }

        /// <summary>
        /// تغییر فرمول ها به حالت قبل از بروزرسانی و کنسل کردن نیاز به بروزرسانی
        /// </summary>
        /// <param name="needchanges">name of the needchanges</param>
        private static void SetOldValueForAllFormula(List<IEvaluableFormula> needchanges)
        {
            // Each formula gets the SaveInitValue sync policy and its expired flag cleared,
            // without calling ApplyFormulaChanges or setting NEED_UPDATE.
            if (needchanges == null || !needchanges.Any())
                return;

            foreach (var item in needchanges)
            {
                item.PolicyForSyncFormula = orderItemServicesClass.PolicyForSyncFormulaEnum.SaveInitValue;
                item.FormulaOutputExpired = false;
            }
        }

        /// <summary>
        /// آپدیت فرمول ها بر اساس وضعیت جدید
        /// </summary>
        /// <param name="needchanges">name of the needchanges</param>
        private static void UpdateAllFormulaToNewValue(List<IEvaluableFormula> needchanges)
        {
            if (needchanges == null || !needchanges.Any())
                return;

            // Each formula computes its new output, switches to the EvaluateEveryChange policy, is
            // marked for update and has its expired flag cleared.
            foreach (var item in needchanges)
            {
                item.ApplyFormulaChanges();
                item.PolicyForSyncFormula = orderItemServicesClass.PolicyForSyncFormulaEnum.EvaluateEveryChange;
                item.NEED_UPDATE = true;
                item.FormulaOutputExpired = false;
            }
        }

        /// <summary>
        /// بازمحاسبه میکند همه مقادیر، و قیمت کل فاکتور، ایتم های فاکتور و خدمات فاکتور را آپدیت میکند
        /// </summary>
        /// <param name="order">fatkor</param>
        /// <param name="orderItems">item fatkor</param>
        private static void UpdateSumPrices(orderClass order, List<orderItemsClass> orderItems)
        {
            // Swaps the old services price inside OVERALL_PRICE for the fresh sum of the item's
            // services and leaves the other parts alone. For example, an overall of 1500 with old
            // services of 300 and services now totalling 450 becomes 1200 + 450 = 1650. Every item
            // passed in is marked for update, even when nothing changed.
            foreach (var orderitem in orderItems)
            {
                orderitem.OVERALL_PRICE -= orderitem.OVERALL_SERVICES_PRICE;
                orderitem.OVERALL_SERVICES_PRICE = orderitem.ORDER_ITEM_SERVICES.Sum(x => x.OVERALL_PRICE);
                orderitem.OVERALL_PRICE += orderitem.OVERALL_SERVICES_PRICE;
                orderitem.NEED_UPDATE = true;
            }
            // The order totals are summed over all order services and all order items, not only
            // the items passed in.
            order.OVERALL_ORDER_SERVICES_PRICE = order.ORDER_SERVICES.Sum(x => x.OVERALL_PRICE);
            order.OVERALL_ITEMS_PPRICES = order.ORDER_ITEMS.Sum(x => x.OVERALL_PRICE);
        }

        /// <summary>
        /// Handles a single item, but the order totals are still rebuilt from every item of the
        /// order.
        /// </summary>
        public static void UpdateSumPrices(orderClass order, orderItemsClass item)
        {
            UpdateSumPrices(order, new List<orderItemsClass> { item });
        }
    }
}
