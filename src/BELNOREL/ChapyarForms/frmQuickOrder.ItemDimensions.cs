/*
 * Implements the item-editing side of the quick order form: loading a saved order item into the
 * controls, turning width and height into square metrage, guarding against sizes that are too
 * small, and committing edits. fillOrderItem raises the DisableOrderItemPriceEvent and
 * DisableCalcTotal flags while it fills the controls, then clears them and recalculates once at
 * the end. calcMetrajMorabae, RememberAcceptedItemSize and RestoreLastAcceptedItemSize share the
 * lastAccepted fields and the restoringItemSize flag, so a size that is too small rolls back to
 * the last good one. btnEditItem_Click validates, saves, runs formula processing and then reloads
 * the last order item through fillOrderItem.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;

using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarForms;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ReportLib;
using toolsSpace;
using static BELNOREL.ChapyarBT.userAuditLogData.AuditLogOperationInfo;

using System.Data.SqlClient;
using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;
using WelsaNex.ValueObject;
using WelsaNex.IValueObjectNS;
using ChapyarHelper.ChapyarSystem.Enums;
namespace BELNOREL.ChapyarForms
{
	public partial class frmQuickOrder : RelatedUserControls.MyRadForm, IPrewarmRefreshable, IPrewarmReplacementRequester, IPrewarmHiddenLoadAware, IPrewarmHiddenStateAware, IOrderFormDiagnosticsHost
    {
        private bool EnsureOrderTextMaxLength(string value, string fieldLabel, int maxLength, Control focusControl = null)
        {
            // Null is treated as an empty string, so a null value always passes. With maxLength 50
            // and a 60-character text, the message shows both numbers, focus moves to focusControl
            // if one is given, and the method returns false.
            string text = value ?? "";
            if (text.Length <= maxLength) return true;
            tools.showMessageBox("خطا", fieldLabel + " حداکثر " + maxLength + " کاراکتر می‌تواند باشد" +
                "\r\nتعداد کاراکتر " + fieldLabel + " شما: " + text.Length);
            if (focusControl != null) focusControl.Focus();
            return false;
        }

        #region OVERVIEW
        /*متدی که اطلاعات آیتم سفارش را در فرم نمایش می دهد 
          این متد وابسته به قیمت دهی ست 
          برای جلوگیری از خطای دوباره حساب کردن فعال شدن گیرنده رخداد دوباره حساب کردن
          لغو می شود تا قیمت های مشخص شده درست بشوند 
         */
        #endregion 
        private void fillOrderItem(orderItemsClass orderItemClass) 
        {
            // All later reads use the result of Clone, so the form never writes to the
            // orderItemClass object it was passed.
            orderItemsClass FilOrderItemInput = orderItemClass.Clone();
            AddQuickOrderDiagLog("FillOrderItemStart", FilOrderItemInput);
            // These flags mute the price-change handlers, total calculation and item updates while
            // the controls are filled one by one. Without them, each control change could
            // recompute prices and overwrite the stored values that are loaded below.
            DisableOrderItemPriceEvent = true;
            CurrentPriceObject.DisableCalcTotal = true;
            allowUpdateOrderItem = false;

            _orderItemIndex = FilOrderItemInput.ID;

            txtItemCaption.Text = FilOrderItemInput.CAPTION;
            CurrentRasteID = FilOrderItemInput.RASTE;
            CurrentGroupID = FilOrderItemInput.GROUP_ID;
            cmxKala.SelectedValue = FilOrderItemInput.KALA_ID;
            cmxStore.SelectedValue = FilOrderItemInput.STORE_ID;
            cmxDevice.SelectedValue = FilOrderItemInput.DEVICE_ID;
            if (FilOrderItemInput.IS_CM)
                rdbCM.IsChecked = true;
            else
                rdbMeter.IsChecked = true;
            CurrentPriceObject.IsCM = FilOrderItemInput.IS_CM;
            txtWidth.Text = FilOrderItemInput.WIDTH.ToString();
            txtHeight.Text = FilOrderItemInput.HEIGHT.ToString();
            txtQtyKala.Text = FilOrderItemInput.QTY.ToString();
            chxRoundToOneMeter.Checked = FilOrderItemInput.ROUND_TO_ONE_METER;
            // DisableOrderItemPriceEvent is still true here, so a stored size the guard rejects
            // does not raise the toast or restore the previous size.
            calcMetrajMorabae();

            CurrentPriceObject.CalcQuantity(true);
            ucAdvancedPricing.Discount = FilOrderItemInput.DISCOUNT_AMOUNT;
            ucAdvancedPricing.DiscountPercent = FilOrderItemInput.DISCOUNT_PERCENT;
            if (CurrentPriceObject != null)
            {
                // A positive percent takes priority. Otherwise the fixed discount amount is
                // applied, even when it is zero.
                if (FilOrderItemInput.DISCOUNT_PERCENT > 0)
                    CurrentPriceObject?.SetDiscountPercent(FilOrderItemInput.DISCOUNT_PERCENT);
                else
                    CurrentPriceObject?.SetDiscount(FilOrderItemInput.DISCOUNT_AMOUNT);
            }

            if (CurrentPriceObject != null)
            {
                // Only the first design row is priced. An item with no design rows has all design
                // figures reset to zero, so values from the previously shown item cannot carry
                // over.
                if (FilOrderItemInput.ORDER_ITEM_DESIGNS != null && FilOrderItemInput.ORDER_ITEM_DESIGNS.Count > 0)
                {
                    var designRow = FilOrderItemInput.ORDER_ITEM_DESIGNS[0];
                    CurrentPriceObject.DesignQty = designRow.QTY;
                    CurrentPriceObject.DesignVahedPrice = designRow.VAHED_PRICE;
                    CurrentPriceObject.OveralDesignPrice = designRow.OVERALL_PRICE;
                }
                else
                {
                    CurrentPriceObject.DesignQty = 0m;
                    CurrentPriceObject.DesignVahedPrice = 0m;
                    CurrentPriceObject.OveralDesignPrice = 0m;
                }
                lblDesignPrice.Text = tools.numberToMoney(CurrentPriceObject.OveralDesignPrice, "");
            }

            chxHavePartner.Checked = FilOrderItemInput.HAVE_PARTNER;
            cmxPartner.SelectedValue = FilOrderItemInput.RELATED_PARTNER_ID;
            vahedBuyPrice = FilOrderItemInput.BUY_PRICE;
            overallBuyPrice = FilOrderItemInput.OVERALL_BUY_PRICE;
            allowUpdateOrderItem = false;
            ucAdvancedPricing.VahedPrice = FilOrderItemInput.VAHED_PRICE;
            // The price event flag is cleared here, before the stored overall prices are assigned,
            // but DisableCalcTotal stays on until after InitPricing.
            DisableOrderItemPriceEvent = false;
            CurrentPriceObject.OveralItemPrice = FilOrderItemInput.OVERALL_PRICE;
            CurrentPriceObject.OveralStuffPrice = FilOrderItemInput.OVERALL_KALA_PRICE;
            // The stuff price counted toward the order is the saved kala total plus the saved
            // property surcharge. For example, 1,000,000 plus 150,000 gives 1,150,000.
            CurrentPriceObject.OveralStuffPriceAddToOrder = FilOrderItemInput.OVERALL_KALA_PRICE +
                                                            FilOrderItemInput.OVERALL_PROPERTY_ADDED_PRICE;

            CurrentPriceObject.OveralServicePrice = FilOrderItemInput.OVERALL_SERVICES_PRICE;
            CurrentPriceObject.CalcOveralPriceForPercent();

            OveralItem = FilOrderItemInput.OVERALL_PRICE;
            allowUpdateOrderItem = true;
            List<tableRefIDAvcPricingVO> TempTableRefIDAvcPricingList = null;
            if (FilOrderItemInput.IntervalList != null)
                TempTableRefIDAvcPricingList = FilOrderItemInput.IntervalList.Select(p => (tableRefIDAvcPricingVO)p).ToList();
            int TempPriceGroupID = CurrentOrderObject.PERSON.PRICE_GROUP_ID;
            // A person price group of -1 falls back to config.DEFAULTPRICEGROUPID.
            if (TempPriceGroupID == -1)
                TempPriceGroupID = config.DEFAULTPRICEGROUPID;
            var TempPriceGroup = new priceGroupClass();
            // InitPricing receives the ID of this row, looked up for this kala and the resolved
            // group. It does not receive the group number itself.
            TempPriceGroup.selectByRefIDRefTypeGroupID(FilOrderItemInput.KALA_ID, StuffTypeEnum.Kala, TempPriceGroupID);
            ucAdvancedPricing.Quantity = QtyKala;
            AddQuickOrderDiagLog($"FillOrderItemBeforeInitPricing:priceGroupID={TempPriceGroupID},priceGroupRowID={TempPriceGroup.ID}", FilOrderItemInput);
            ucAdvancedPricing.InitPricing(FilOrderItemInput.KALA_ID, refTypeEnum.StuffType, TempPriceGroup.ID, TempTableRefIDAvcPricingList, FilOrderItemInput.PropertyValueList, FilOrderItemInput.CombinedPricingList, FilOrderItemInput.VAHED_PRICE, FilOrderItemInput.OVERALL_KALA_PRICE);

            AddQuickOrderDiagLog("FillOrderItemAfterInitPricing", FilOrderItemInput);
            // Totals are recomputed only once, after pricing has been initialised with the saved
            // intervals, properties and unit price.
            CurrentPriceObject.DisableCalcTotal = false;
            CurrentPriceObject.CalcOveralPriceWihtoutDiscount(false);
            CurrentPriceObject.CalcOveralOrderItemAddToOrder();
            ucAdvancedPricing.VatPercent = FilOrderItemInput.VatPercent;
            ucLat1.LatValue = FilOrderItemInput.LatValue;

            // The audit entry records the loaded item together with the live price object, under
            // the item's ID.
            dynamic clr = new ExpandoObject();
            clr.OrderItem = FilOrderItemInput;
            clr.PriceObject = CurrentPriceObject;
            
            var methodsInfo = BELNOREL.ChapyarBT.userAuditLogData.AuditLogOperationInfo.getMethodSignaturs(FilOrderItemInput);
            BELNOREL.ChapyarBT.userAuditLogData.AuditLogOperationInfo.SaveLog(AuditLogType.QuickOrder_FillOrderItem, FilOrderItemInput.ID, 9, clr, SessionID, methodsInfo);


            // The side list of order items is refreshed after the item is loaded.
            RefreshQuickShowOrderItemsForm(true);

        }

        private void txtsInItem_TextChange(object sender, EventArgs e)
        {
        }

        #region OVERVIEW
        /*فرمول محاسبه ی متراژ مربعی 
      */
        #endregion 
        private void calcMetrajMorabae(bool? isCmOverride = null)
        {
            // An explicit unit from the caller takes precedence over the radio button.
            bool isCmValue = isCmOverride ?? rdbCM.IsChecked;
            decimal width = OrderItemSizeGuard.ParseDisplayDecimal(txtWidth.Text);
            decimal height = OrderItemSizeGuard.ParseDisplayDecimal(txtHeight.Text);
            bool tooSmall = OrderItemSizeGuard.IsTooSmall(width, height, isCmValue);
            OrderItemSizeGuard.Log("frmQuickOrder.calcMetraj w='" + txtWidth.Text + "' h='" + txtHeight.Text +
                "' isCm=" + isCmValue + " tooSmall=" + tooSmall + " restoring=" + restoringItemSize +
                " metraj='" + txtMetrajMoraba.Text + "' focusedW=" + txtWidth.Focused + " focusedH=" + txtHeight.Focused +
                " vahedType=" + (CurrentKalaObject != null ? CurrentKalaObject.VAHED_TYPE.ToString() : "null"));
            // When the size is too small, the method returns early and neither the metrage nor the
            // accepted size is updated. The toast and rollback happen only during normal editing,
            // not while restoring or while price events are disabled.
            if (tooSmall)
            {
                if (!restoringItemSize && !DisableOrderItemPriceEvent)
                {
                    new ChapyarHelper.ToastNotification.ToastManager()
                        .DisplayToastNotification(ChapyarHelper.ToastNotification.ToastNotificationType.Warning,
                            "پیام", "ابعاد واردشده خیلی کوچک است", this, 3000,
                            3);
                    RestoreLastAcceptedItemSize();
                }
                // With no earlier accepted size to fall back on, the metrage is shown as 0.
                if (!restoringItemSize && !hasAcceptedItemSize)
                    txtMetrajMoraba.Text = "0";
                RefreshAmountInVahedLabel();
                return;
            }
            // Centimetres are converted to metres before multiplying. 150 by 80 cm gives 1.5 × 0.8
            // = 1.2 m², and 2 by 3 in metres gives 6 m². The result is kept to 6 decimals and
            // displayed with the configured 4-decimal format.
            decimal cm = isCmValue ? width / 100 : width;
            decimal hmm = isCmValue ? height / 100 : height;
            decimal metrajMoraba = Math.Round(cm * hmm, 6);
            txtMetrajMoraba.Text = metrajMoraba.ToString(AppConfiguration.GetOptionalDecimalFormat(4));
            OrderItemSizeGuard.Log("frmQuickOrder.calcMetraj wrote metraj='" + txtMetrajMoraba.Text +
                "' physical=" + metrajMoraba);
            setLatWidthHeight();
            CheckWarningNeedForZeroSizeWithLessThanOne();
            // Only a size that passes the guard reaches this line, so it becomes the new rollback
            // point, subject to the focus rule in RememberAcceptedItemSize.
            RememberAcceptedItemSize(width, height, isCmValue);
            RefreshAmountInVahedLabel();
        }

        /// <summary>
        /// Computes the same area as calcMetrajMorabae but always reads the unit from rdbCM. It
        /// applies no size guard and changes no control.
        /// </summary>
        private decimal GetPhysicalMetrajMorabae()
        {
            decimal widthPhysical = OrderItemSizeGuard.ParseDisplayDecimal(txtWidth.Text);
            decimal heightPhysical = OrderItemSizeGuard.ParseDisplayDecimal(txtHeight.Text);
            if (rdbCM.IsChecked)
            {
                widthPhysical = widthPhysical / 100;
                heightPhysical = heightPhysical / 100;
            }
            return Math.Round(widthPhysical * heightPhysical, 6);
        }

        private void RememberAcceptedItemSize(decimal widthDisplay, decimal heightDisplay, bool isCm)
        {
            if (OrderItemSizeGuard.IsTooSmall(widthDisplay, heightDisplay, isCm))
                return;

            // While the user is still typing in width or height, partial values are not stored.
            // During a restore, the stored values are written even if a size box has focus.
            if ((txtWidth.Focused || txtHeight.Focused) && !restoringItemSize)
                return;

            lastAcceptedWidth = widthDisplay;
            lastAcceptedHeight = heightDisplay;
            lastAcceptedIsCm = isCm;
            hasAcceptedItemSize = true;
        }

        private void RestoreLastAcceptedItemSize()
        {
            // restoringItemSize blocks re-entry: the calcMetrajMorabae call below cannot trigger
            // another restore, even if the restored values fail again.
            if (!hasAcceptedItemSize || restoringItemSize)
            {
                OrderItemSizeGuard.Log("frmQuickOrder.Restore skipped hasAccepted=" + hasAcceptedItemSize + " restoring=" + restoringItemSize);
                return;
            }

            restoringItemSize = true;
            try
            {
                OrderItemSizeGuard.Log("frmQuickOrder.Restore w=" + lastAcceptedWidth + " h=" + lastAcceptedHeight + " isCm=" + lastAcceptedIsCm);
                // The stored display values are written back in the accepted unit, with the
                // 2-decimal format, and both radio buttons are set to match.
                txtWidth.Text = lastAcceptedWidth.ToString(AppConfiguration.GetOptionalDecimalFormat(2));
                txtHeight.Text = lastAcceptedHeight.ToString(AppConfiguration.GetOptionalDecimalFormat(2));
                rdbCM.IsChecked = lastAcceptedIsCm;
                rdbMeter.IsChecked = !lastAcceptedIsCm;
                calcMetrajMorabae(lastAcceptedIsCm);
            }
            finally
            {
                // Clearing the flag in finally keeps later edits from being treated as a restore
                // if the recalculation throws.
                restoringItemSize = false;
            }
        }

        private void TxtWidthOrHeight_Leave(object sender, EventArgs e)
        {
            // When focus leaves a size box, the size is checked again. A size that is too small is
            // rolled back unless price events are disabled. An acceptable size is offered to
            // RememberAcceptedItemSize.
            decimal width = OrderItemSizeGuard.ParseDisplayDecimal(txtWidth.Text);
            decimal height = OrderItemSizeGuard.ParseDisplayDecimal(txtHeight.Text);
            bool isCm = rdbCM.IsChecked;
            if (OrderItemSizeGuard.IsTooSmall(width, height, isCm))
            {
                if (!DisableOrderItemPriceEvent)
                {
                    new ChapyarHelper.ToastNotification.ToastManager()
                        .DisplayToastNotification(ChapyarHelper.ToastNotification.ToastNotificationType.Warning,
                            "پیام", "ابعاد واردشده خیلی کوچک است", this, 3000,
                            3);
                    RestoreLastAcceptedItemSize();
                }
                return;
            }
            RememberAcceptedItemSize(width, height, isCm);
        }

        private void HandleUnitRadioChanged(object sender, StateChangedEventArgs args)
        {
            // Switching unit turns one radio on and the other off. Only the On event is handled,
            // so the metrage is recalculated once per switch.
            if (args.ToggleState != ToggleState.On)
                return;

            // The unit comes from which radio fired, and it is passed explicitly to
            // calcMetrajMorabae instead of being read back from rdbCM.
            bool isCmValue = sender == rdbCM;
            OrderItemSizeGuard.Log("frmQuickOrder.UnitRadio isCm=" + isCmValue);
            calcMetrajMorabae(isCmValue);
            // The unit is copied to the price object and the current order item only during normal
            // editing, not while fillOrderItem is loading values.
            if (!DisableOrderItemPriceEvent)
            {
                if (CurrentPriceObject != null)
                {
                    CurrentPriceObject.IsCM = rdbCM.IsChecked;
                }
                CurrentOrderItem.IS_CM = rdbCM.IsChecked;
            }
        }

        private void btnEditItem_Click(object sender, EventArgs e)
        {
            // A store is required only when ALWAYS_FILL_STORE is set. A null selection counts as
            // -1, meaning none.
            if (config.ALWAYS_FILL_STORE)
                if ((int)(cmxStore.SelectedValue ?? -1) == -1)
                {
                    tools.showMessageBox("خطا", "انبار مشخص نشده است");
                    cmxStore.DropDownListElement.Focus();
                    return;
                }
            if ((int)(cmxKala.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "کالا مشخص نشده است");
                cmxKala.DropDownListElement.Focus();
                return;
            }

            // The edited controls are written into the order first, so the formula processing
            // below works on the current values.
            updateOrderItem();
            bool TempIsNotValidOrderItem;
            bool TempKalaChangedChecked;
            bool TempPerKalaChangedChecked;

            FormulaChangeHelper.ProcessOrderItemFormulaChanges(
                CurrentOrderItem, CurrentOrderObject,
                out TempIsNotValidOrderItem, out TempKalaChangedChecked, out TempPerKalaChangedChecked);

            // If formula processing marks the item invalid, the form stays in edit mode with the
            // controls unchanged.
            if (TempIsNotValidOrderItem)
                return;

            SetQuickOrderInsertMode();
            // After switching to insert mode, the controls are reloaded from the last item in
            // ORDER_ITEMS. The formula results are then applied, and that item's prices are
            // updated by its ID.
            fillOrderItem(CurrentOrderObject.ORDER_ITEMS.Last());
            ApplyFormulaChangeResultToUi(CurrentOrderItem, TempPerKalaChangedChecked, TempKalaChangedChecked, true);
            updateAllPricesInOrderItem(CurrentOrderObject.ORDER_ITEMS.Last().ID);
            RefreshQuickShowOrderItemsForm(true);


        }
    }
}
