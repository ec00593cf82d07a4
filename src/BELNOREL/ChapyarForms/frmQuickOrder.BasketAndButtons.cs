/*
 * Builds the current order item from the form's controls, adds it to the basket, maps function
 * keys to the form's buttons, and opens modal dialogs for files, designs, order services, delivery
 * details and lookup tables. updateOrderItem is the shared step: most handlers call it before a
 * dialog or the basket opens, so the item they see matches the screen. When a dialog is submitted,
 * its copy of the order replaces CurrentOrderObject and prices are recomputed through
 * updateAllPricesInOrderItem. Adding to the basket validates, syncs, recomputes and runs the
 * formula check. It then starts a new item and clears the form, keeping the chosen device and
 * kala.
 */
using BELNOREL.UserControls.InheritedControls;
using NLog.Targets;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.userAuditLogData;
using toolsSpace;
using BELNOREL.ChapyarBT;
using BELNOREL.IChapyarForms;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Windows.Forms;
using WelsaNex.ValueObject;
using WelsaNex.IValueObjectNS;
using BELNOREL.Tools;
using System.Transactions;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;

namespace BELNOREL.ChapyarForms
{
    public partial class frmQuickOrder : RelatedUserControls.MyRadForm, IPrewarmRefreshable, IPrewarmReplacementRequester, IPrewarmHiddenLoadAware, IPrewarmHiddenStateAware, IOrderFormDiagnosticsHost
    {
        /// <summary>
        /// Copies every pricing-related control into CurrentOrderItem, then its property and
        /// combined pricing lists, then writes an audit entry. _tiraj is quantity times the kala's
        /// AMOUNT_IN_VAHED, for example 3 × 500 = 1500. _overallPrice adds
        /// TotalPriceWithOrderOfset, the service and design labels parsed back with moneyToNumber,
        /// and VatPrice; for example 1,000,000 + 50,000 + 20,000 + 90,000 = 1,160,000. Because the
        /// labels are parsed back, they must hold money text that moneyToNumber accepts.
        /// </summary>
        void updateOrderItem()
        {
            // With the flag off, nothing is written to the item, no audit entry is saved and the
            // caption is not refreshed.
            if (!allowUpdateOrderItem)
                return;

            // Rebuilds the whole current item from the on-screen controls every time, so whatever
            // the controls show overwrites what the item held. Raste 5 routes the device combo
            // into _relatedDesigner and sends -1 as _deviceID; every other raste does the
            // reverse.
            CurrentOrderItem.InitializeVariables(
                 _id: getValidOrderItemIndex()
                , _orderID: -1
                , _orderType: orderTypeEnum.sell
                , _storeID: (int)(cmxStore.SelectedValue ?? -1)
                , _deviceID: (CurrentRasteID != 5 ? (int)(cmxDevice.SelectedValue ?? -1) : -1)
                , _raste: CurrentRasteID
                , _groupID: CurrentGroupID
                , _kalaID: (int)(cmxKala.SelectedValue ?? -1)
                , _caption: txtItemCaption.Text
                , _qty: txtQtyKala.decimal_number
                , _tiraj: txtQtyKala.decimal_number * CurrentKalaObject.AMOUNT_IN_VAHED
                , _qtyInSanad: decimal.One
                , _defaultPaperSizeID: -1
                , _width: BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.OrderItemSizeGuard.ParseDisplayDecimal(txtWidth.Text)
                , _height: BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.OrderItemSizeGuard.ParseDisplayDecimal(txtHeight.Text)
                , _metrajMoraba: GetPhysicalMetrajMorabae()
                , _isCM: rdbCM.IsChecked
                , _roo: -1
                , _goosheha: -1
                , _ghateKalaID: -1
                , _relatedDesigner: CurrentRasteID == 5 ? (int)(cmxDevice.SelectedValue ?? -1) : -1
                , _relateToJeld: false
                , _description: ""
                , _deliveryDate: default(DateTime)
                , _vahedPrice: ucAdvancedPricing.VahedPrice
                , _overallKalaPrice: ucAdvancedPricing.TotalPrice
                , _overallServicesPrice: Convert.ToDecimal(toolsSpace.tools.moneyToNumber(lblServicePrice.Text))
                , _overallDesignPrice: Convert.ToDecimal(toolsSpace.tools.moneyToNumber(lblDesignPrice.Text))
                , _overallPrice: ucAdvancedPricing.TotalPriceWithOrderOfset + Convert.ToDecimal(toolsSpace.tools.moneyToNumber(lblServicePrice.Text)) + Convert.ToDecimal(toolsSpace.tools.moneyToNumber(lblDesignPrice.Text)) + ucAdvancedPricing.VatPrice
                , true
                , chxRoundToOneMeter.Checked
                , RoundDimensionTo
                , _relatedPartnerID: (int)(cmxPartner.SelectedValue ?? -1)
                , _formNumber: ""
                , _discountPercent: ucAdvancedPricing.DiscountPercent
                , _discountAmount: ucAdvancedPricing.Discount
                , _havePartner: chxHavePartner.Checked
                , _buyPrice: vahedBuyPrice
                , _overallBuyPrice: overallBuyPrice
                , _userID: mainDataBase.GlobalUserID
                , _isOnline: false //در این قسمت مالیات بر ارزش افزوده یعنی ودت در زکات اعمال نشده است   
                , _overallOffsetPrice: 0m
                , _stuffType: StuffTypeEnum.Normal
                , _SelectedVahedID: CurrentKalaObject.VAHED_ID
                , _latValue: ucLat1.LatValue
                , _overallPropertyAddedPrice: ucAdvancedPricing.OVERALL_PROPERTY_ADDED_PRICE
                , vatPercent: ucAdvancedPricing.VatPercent
                , vatPrice: ucAdvancedPricing.VatPrice
                );

            // Replaces, rather than merges, the property values with whatever the pricing control
            // currently returns.
            CurrentOrderItem.PropertyValueList = ucAdvancedPricing.GetpropertyValues();
            // The item gets a new list built from Clone() results, cast with as, so any clone that
            // is not an IcombinedPropertyPricingVO becomes a null entry. A null or empty source
            // gives an empty list, never null.
            var pricingList = ucAdvancedPricing.GetCombinedPricingList();
            if (pricingList != null && pricingList.Any())
                CurrentOrderItem.CombinedPricingList = pricingList.Select(p => p.Clone() as IcombinedPropertyPricingVO).ToList();
            else
                CurrentOrderItem.CombinedPricingList = new List<IcombinedPropertyPricingVO>();
            // Records which reference the pricing control was showing, together with the values
            // copied above.
            CurrentOrderItem.OwnerPropertyRefID = ucAdvancedPricing.CurrentRefID;

            AddQuickOrderDiagLog("UpdateOrderItemAfterAdvancedPricing");

            // The audit payload carries the session and the whole rebuilt item, keyed by the
            // item's ID and the OrderItem ref type.
            dynamic args = new System.Dynamic.ExpandoObject();
            args.SessionID = SessionID;
            args.CurrentOrderItem = CurrentOrderItem;
            string methodSignature = AuditLogOperationInfo.getMethodSignaturs();
            AuditLogOperationInfo.SaveLog(AuditLogOperationInfo.AuditLogType.QuickOrder_UpdateOrderItem, CurrentOrderItem.ID, (int)refTypeEnum.OrderItem, args, SessionID, methodSignature);
            // Runs last so the caption is built from the item as just rebuilt.
            UpdateKalaAndServiceCaption();
        }
        /// <summary>
        /// Returns the entry's SELL_PRICE unchanged.
        /// </summary>
        private decimal getValue(IntervalPricingClass p)
        {
            return p.SELL_PRICE;
        }
        /// <summary>
        /// Plain F2 submits, Ctrl+F2 (checked through KeyTools) submits and starts a new order. F3
        /// to F11 fire only with no Ctrl, Shift or Alt held, so a modified F-key falls through and
        /// does nothing. F12 is checked through KeyTools.IsKey, and Return is caught but ignored.
        /// </summary>
        private void frmQuickOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && e.Control == false && e.Shift == false && e.Alt == false)
                this.btnSubmit.PerformClick();
            else if (KeyTools.IsControlKey(Keys.F2, e))
                this.btnSubmitAndNew.PerformClick();
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Shift == false && e.Alt == false)
                btnAddFiles_Click(null, null);
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Shift == false && e.Alt == false)
                btnAddServices_Click(null, null);
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Shift == false && e.Alt == false)
                btnAddDesign_Click(null, null);
            else if (e.KeyCode == Keys.F6 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                // F6 adds to the basket in SABT mode; in any other mode it edits the current item
                // instead.
                if (pageMode == ccFormMode.SABT)
                    btnAddToBasket_Click(null, null);
                else btnEditItem_Click(null, null);
            }
            else if (e.KeyCode == Keys.F7 && e.Control == false && e.Shift == false && e.Alt == false)
                btnShowBasket_Click(null, null);
            else if (e.KeyCode == Keys.F8 && e.Control == false && e.Shift == false && e.Alt == false)
                btnDeliveryDetails_Click(null, null);
            else if (e.KeyCode == Keys.F9 && e.Control == false && e.Shift == false && e.Alt == false)
                btnAddOrderServices_Click(null, null);
            else if (e.KeyCode == Keys.F10 && e.Control == false && e.Shift == false && e.Alt == false)
                btnOrderItemMoreDetails_Click(null, null);
            else if (e.KeyCode == Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false)
                btnPartnerDetail_Click(null, null);
            else if (KeyTools.IsKey(Keys.F12, e))
                btnPreview_Click(null, null);
            else if (e.KeyCode == Keys.Return && e.Control == false && e.Shift == false && e.Alt == false)
            {
            }
        }

        /// <summary>
        /// Adds the on-screen item to the basket, then resets the form for the next item while
        /// carrying over the device, the kala and, when safe, the unit price.
        /// </summary>
        void btnAddToBasket_Click(object sender, EventArgs e)
        {
            // A failed constraint check leaves the item and the form untouched.
            if (!checkItemConstraint())
                return;

            // The item is synced from the screen before its prices are recomputed, and the order
            // totals are recalculated before the formula helper runs, so the helper sees current
            // figures.
            updateOrderItem();
            updateAllPricesInOrderItem(getValidOrderItemIndex());

            CurrentOrderObject.CalcOveral_OrderItemPrice();

            // Saved here because clearing the form resets the kala and the unit price; they are
            // restored below.
            var oldKalaID = CurrentKalaID;
            var oldPrice = ucAdvancedPricing.VahedPrice;

            AddQuickOrderDiagLog("AddToBasketBeforeFormulaCheck");
            bool cancelled, recalculated, formulaChanged;
            BELNOREL.ChapyarBT.Utils.FormulaChangeHelper.ProcessOrderItemFormulaChanges(CurrentOrderItem, CurrentOrderObject, out cancelled, out recalculated, out formulaChanged);
            // On cancel the method returns before InitOrderItem, so the form keeps showing the
            // item's values.
            if (cancelled) return;
            ApplyFormulaChangeResultToUi(CurrentOrderItem, formulaChanged, recalculated, false);
            AddQuickOrderDiagLog("AddToBasketAfterFormulaCheck");

            // Everything after this point works on whatever CurrentOrderItem returns once
            // InitOrderItem has run; the basket count is read afterwards.
            InitOrderItem();
            // The bracketed count and red text show the number of items now in the order.
            btnShowBasket.Text = "[" + CurrentOrderObject.ORDER_ITEMS.Count.ToString() + "]";
            btnShowBasket.ButtonElement.ForeColor = Color.Red;

            // The pricing lists are nulled on the item CurrentOrderItem now returns, so it does
            // not start with the lists copied in updateOrderItem.
            CurrentOrderItem.CombinedPricingList = null;
            CurrentOrderItem.PropertyValueList = null;

            ucAdvancedPricing.ClearItems();
            // -1 stands for no selection; a real device is put back after clearOrderItemsForm
            // resets the combos.
            int selectedDevice = (int)(cmxDevice.SelectedValue ?? -1);
            clearOrderItemsForm();
            if (selectedDevice != -1)
            {
                cmxDevice.SelectedValue = selectedDevice;
            }
            // The old kala is restored only when it was a real one (above 0) and clearing changed
            // it.
            if (oldKalaID > 0 && oldKalaID != CurrentKalaID)
            {
                cmxKala.SelectedValue = oldKalaID;
            }
            // Without interval pricing, the same kala gets back its previous unit price if
            // clearing altered it. With interval pricing, the price is left as clearing set it.
            bool hasIntervalPricing = intervalPricing.CheckHasIntervalPricing(refTypeEnum.Kala, CurrentKalaID);
            if (!hasIntervalPricing && oldKalaID == CurrentKalaID)
            {
                if (ucAdvancedPricing.VahedPrice != oldPrice)
                {
                    ucAdvancedPricing.VahedPrice = oldPrice;
                }
            }
            // Refreshes the basket view with refreshed data, unlike the data-free refresh inside
            // clearOrderItemsForm.
            RefreshQuickShowOrderItemsForm(true);

            // diagnostics may be null; the null-conditional call then skips the log.
            diagnostics?.LogItemAdded("itemCount=" + CurrentOrderObject.ORDER_ITEMS.Count);
        }

        public bool DisableOrderItemPriceEvent
        {
            get { return __DisableOrderItemPriceEvent; }
            set { __DisableOrderItemPriceEvent = value; }
        }
        /// <summary>
        /// Resets the item-entry controls to zero or empty, then re-runs the kala change handler
        /// and the metraj calculation so dependent controls match the cleared state.
        /// </summary>
        void clearOrderItemsForm()
        {
            ucAdvancedPricing.ClearItems();
            chxHavePartner.Checked = false;
            // Since Checked was just set to false, this always disables the partner controls.
            SetPartnerEnabled(chxHavePartner.Checked);
            this.OveralItemServie = decimal.Zero;
            cmxPartner.SelectedValue = -1;
            lblServicePrice.Text = "0";
            lblDesignPrice.Text = "0";
            lblFileCount.Text = "0";
            lblOverallKalaPrice.Text = "0";
            txtItemCaption.Text = "";
            // Raste and group selections are cleared only in show-all mode; otherwise the user's
            // filters stay.
            if (chxShowAll_kala.Checked) { ucSelectRaste.ClearSelection(); ucSelectGroup.ClearSelection(); };
            cmxKala.DropDownListElement.Focus();
            // Called directly with null sender and args, so the handler must tolerate nulls; it
            // runs after focus moves to the kala combo.
            cmxKala_SelectedValueChanged(null, null);
            calcMetrajMorabae();
            RefreshQuickShowOrderItemsForm(refreshData: false);
        }

        /// <summary>
        /// One flag drives all three partner controls, so they are always enabled or disabled
        /// together.
        /// </summary>
        void SetPartnerEnabled(bool enabled)
        {
            btnPartnerDetail.Enabled = btnShowPertner.Enabled = cmxPartner.Enabled = enabled;
        }

        void btnAddFiles_Click(object sender, EventArgs e)
        {
            using (frmQuickAddFile frm = new frmQuickAddFile())
            {

                // The dialog receives the whole order and the item index. updateOrderItem runs
                // first so both the item and the index reflect the screen.
                frm._order_cart = CurrentOrderObject;
                updateOrderItem();
                frm.thisOrderItemIndex = getValidOrderItemIndex();

                frm.deletedFiles = deletedFiles;
                frm.ShowDialog();

                // On cancel, CurrentOrderObject and deletedFiles keep their values from before the
                // dialog.
                if (frm.submitted)
                {
                    CurrentOrderObject = frm._order_cart;
                    deletedFiles = frm.deletedFiles;
                    var firstFileAsSize = CurrentOrderItem.ORDER_ITEM_FILES.FirstOrDefault(p => p.UseAsSizeOrigin);
                    // Only the first file flagged UseAsSizeOrigin counts, and only when the
                    // ADD_PICTURE_SIZE_TO_ORDER_ITEM setting is on.
                    if (firstFileAsSize != null && config.ADD_PICTURE_SIZE_TO_ORDER_ITEM)
                    {
                        // Without usable image dimensions, the width and height already typed are
                        // kept and the case is only logged.
                        if (!firstFileAsSize.HasUsableImageDimensions)
                        {
                            GlobalLogHelper.AddLog("[CH-4650] host=frmQuickOrder stage=dimensions.preserved reason=incomplete_metadata");
                        }
                        else if (OrderItemSizeGuard.IsFileSizeTooSmall(firstFileAsSize.WIDTH_CM, firstFileAsSize.HEIGHT_CM))
                        {
                            OrderItemSizeGuard.Log("frmQuickOrder skip tiny file size wCm=" + firstFileAsSize.WIDTH_CM + " hCm=" + firstFileAsSize.HEIGHT_CM);
                            // Too-small files leave the dimensions as they are and show a
                            // three-second warning toast.
                            new ChapyarHelper.ToastNotification.ToastManager().DisplayToastNotification(ChapyarHelper.ToastNotification.ToastNotificationType.Warning, "پیام", "ابعاد فایل خیلی کوچک است و روی عرض و ارتفاع آیتم اعمال نشد", this, 3000);
                        }
                        else
                        {
                            // In centimetre mode the file's cm values are used as is; otherwise
                            // they are divided by 100. For example, WIDTH_CM 250 gives 250 or 2.5,
                            // rounded to 2 decimals.
                            txtWidth.Text = Math.Round((rdbCM.IsChecked ? firstFileAsSize.WIDTH_CM : firstFileAsSize.WIDTH_CM / 100.0m), 2).ToString();
                            txtHeight.Text = Math.Round((rdbCM.IsChecked ? firstFileAsSize.HEIGHT_CM : firstFileAsSize.HEIGHT_CM / 100.0m), 2).ToString();
                            calcMetrajMorabae();
                        }
                    }
                    // Prices are recomputed for the dialog's item index on every submit, whether
                    // or not the size was applied.
                    updateAllPricesInOrderItem(frm.thisOrderItemIndex);
                }
            }

        }

        void btnAddDesign_Click(object sender, EventArgs e)
        {
            // The dialog receives CurrentOrderItem itself, so the item is synced before the dialog
            // opens.
            updateOrderItem();
            using (var frm = new frmQuickAddDesign(CurrentOrderItem))
            {
                frm.ShowDialog();
                if (frm.submitted)
                {
                    // Only the first design's OVERALL_PRICE is used; with no designs the price
                    // becomes 0.
                    if (CurrentOrderItem.ORDER_ITEM_DESIGNS != null
                         && CurrentOrderItem.ORDER_ITEM_DESIGNS.Any())
                        CurrentPriceObject.OveralDesignPrice = CurrentOrderItem.ORDER_ITEM_DESIGNS[0].OVERALL_PRICE;
                    else
                        CurrentPriceObject.OveralDesignPrice = 0;

                    // updateOrderItem later reads this label back with moneyToNumber into
                    // _overallDesignPrice.
                    lblDesignPrice.Text = toolsSpace.tools.numberToMoney(CurrentPriceObject.OveralDesignPrice, "");
                    updateAllPricesInOrderItem(getValidOrderItemIndex());
                }
            }
        }

        void btnAddOrderServices_Click(object sender, EventArgs e)
        {
            using (var frm = new frmQuickAddService())
            {
                // Stays -1 when the order has no person.
                int priceGroupId = -1;
                if (CurrentOrderObject != null && CurrentOrderObject.PERSON != null)
                    priceGroupId = CurrentOrderObject.PERSON.PRICE_GROUP_ID;
                frm.Open(new OrderItemPrice(refTypeEnum.OrderService, CurrentOrderObject.ORDER_TYPE, null, CurrentOrderObject), CurrentOrderObject, default(refTypeEnum), getValidOrderItemIndex(), priceGroupId);
                frm.SetCustomerID((int)(cmxPerson.SelectedValue ?? -1));
                // The order's current items total is handed over as the base for percentage-priced
                // services.
                frm.SetOveralPriceForPercent(CurrentOrderObject.OVERALL_ITEMS_PPRICES);
                // The item is synced after Open but before ShowDialog.
                updateOrderItem();
                // The deleted-services list goes into the dialog and is taken back only on submit.
                frm.DeletedOverallServices = deletedOverallServices;
                frm.ShowDialog();
                if (frm.Submitted)
                {
                    CurrentOrderObject = frm.Order_cart;
                    deletedOverallServices = frm.DeletedOverallServices;
                    updateAllPricesInOrderItem(getValidOrderItemIndex());
                }
            }
        }

        void btnDeliveryDetails_Click(object sender, EventArgs e)
        {
            using (frmQuickAddDeliveryDetail frm = new frmQuickAddDeliveryDetail())
            {
                // Same pattern as the files dialog: pass the order and the synced item index, and
                // adopt the dialog's order only if it was submitted.
                frm._order_cart = CurrentOrderObject;
                updateOrderItem();
                frm.thisOrderItemIndex = getValidOrderItemIndex();
                frm.ShowDialog();
                if (frm.submitted)
                {
                    CurrentOrderObject = frm._order_cart;
                }
            }
        }

        void btnShowDeliveryTypes_Click(object sender, EventArgs e)
        {
            // The lookup table is refilled after the dialog closes, whether or not anything
            // changed, so its bound combos show the edits.
            using (frmIDNameTable frm = new frmIDNameTable())
            {
                frm.tableID = BELNOREL.ChapyarBT.BUS.tablesEnum.deliveryTypes;
                frm.ShowDialog();
                this.idNameTableTableAdapter.FillByTableID(this.chapYarDataSet1.idNameTable, 1);
            }
        }

        void btnShowAcceptTypes_Click(object sender, EventArgs e)
        {
            // Same as the delivery types handler, but for accept types; it refills idNameTable in
            // chapYarDataSet with 0, not in chapYarDataSet1 with 1.
            using (frmIDNameTable frm = new frmIDNameTable())
            {
                frm.tableID = BELNOREL.ChapyarBT.BUS.tablesEnum.acceptTypes;
                frm.ShowDialog();
                this.idNameTableTableAdapter.FillByTableID(this.chapYarDataSet.idNameTable, 0);
            }
        }

        void btnShowBasket_Click(object sender, EventArgs e)
        {
            // Syncs first so the basket shows the current item as it is on screen.
            updateOrderItem();
            AddQuickOrderDiagLog("BasketBeforeDialog");
            ShowQuickShowOrderItemsForm();
            // The count is read after the dialog closes, so the button reflects any change made to
            // ORDER_ITEMS there.
            btnShowBasket.Text = "[" + CurrentOrderObject.ORDER_ITEMS.Count.ToString() + "]";
        }
    }
}
