/*
 * Connects the quick-order form to its pricing state in both directions. SubscribeEvents attaches
 * or detaches the form's control handlers. The overall discount and avarez text boxes write into
 * the order object's percent/value helpers, and the order object's change events write computed
 * totals back into the boxes. Per-item inputs (size, quantity, lat, unit price, discount, VAT,
 * manual total) are copied into CurrentPriceObject and, for some fields, into CurrentOrderItem.
 * Subscribe and unsubscribe calls must be paired, because each attach adds another handler.
 */
#region using

using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ChapyarHelper.ToastNotification;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;

#nullable enable
#endregion

namespace BELNOREL.ChapyarForms
{
    public partial class frmQuickOrder
    {
        /// <summary>
        /// Passing true attaches every handler and false detaches the same set. The two branches
        /// mirror each other entry for entry, so a handler added to one branch but not the other
        /// stays attached after unsubscribing. Calling with true twice attaches each handler twice,
        /// and every event then runs it twice.
        /// </summary>
        private void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {

                this.FormClosed += frmQuickOrder_FormClosed;
                this.Load += frmQuickOrder_Load;
                this.KeyDown += frmQuickOrder_KeyDown;


                this.FormClosing += FrmQuickOrder_FormClosing;

                chxHavePartner.CheckedChanged += chxHavePartner_CheckedChanged;
                btnCopyOrderCaption.Click += btnCopyOrderCaption_Click;
                btnShowBasket.Click += btnShowBasket_Click;
                btnAddToBasket.Click += btnAddToBasket_Click;
                btnAddDesign.Click += btnAddDesign_Click;
                btnAddServices.Click += btnAddServices_Click;
                btnOrderItemMoreDetails.Click += btnOrderItemMoreDetails_Click;
                btnAddFiles.Click += btnAddFiles_Click;

                txtItemCaption.Leave += txtItemCaption_Leave;
                txtItemCaption.TextChanged += txtItemCaption_TextChanged;
                btnEditItem.Click += btnEditItem_Click;
                txtMetrajMoraba.TextChanged += txtMetrajMoraba_TextChanged;
                // Removing a freshly created delegate still works, because C# matches delegates on
                // removal by target and method, not by instance. rdbCM also gets a second handler,
                // RdbCM_ToggleStateChanged, in BindControlEventsToOrderItemPriceObject, so one
                // toggle runs both.
                rdbCM.ToggleStateChanged += new StateChangedEventHandler(rdbCM_ToggleStateChanged_1);
                chxShowAll_kala.ToggleStateChanged += chxShowAll_kala_ToggleStateChanged;
                btnSearchDevice.Click += btnSearchDevice_Click;
                cmxKala.SelectedValueChanged += cmxKala_SelectedValueChanged;
                cmxStore.SelectedIndexChanged += cmxStore_SelectedIndexChanged;
                cmxDevice.SelectedIndexChanged += cmxDevice_SelectedIndexChanged;
                btnSearchStores.Click += btnSearchStores_Click;
                btnSearchKala.Click += btnSearchKala_Click;
                btnShowPertner.Click += btnShowPertner_Click;
                btnPartnerDetail.Click += btnPartnerDetail_Click;
                cmxPartner.SelectedIndexChanged += cmxPartner_SelectedIndexChanged;
                chxPishFactor.CheckedChanged += chxPishFactor_CheckedChanged;

                btnSearchPersons.Click += btnSearchPersons_Click;
                txtExhibitiveName.TextChanged += txtExhibitiveName_TextChanged;
                btnSendCompanyToExhibition.Click += btnSendCompanyToExhibition_Click;

                // Both account labels share the one click handler.
                lblAccountForDoneOrders.Click += lblAccount_Click;
                lblAccount.Click += lblAccount_Click;

                btnShowAcceptTypes.Click += btnShowAcceptTypes_Click;
                cmxPerson.SelectedIndexChanged += cmxPerson_SelectedIndexChanged;
                txtOrderTitle.TextChanged += txtOrderTitle_TextChanged;
                cmxPerson.Leave += cmxPerson_Leave;
                btnPreview.Click += btnPreview_Click;
                btnSubmit.Click += btnSubmit_Click;

                btnDeliveryDetails.Click += btnDeliveryDetails_Click;
                btnAddOrderServices.Click += btnAddOrderServices_Click;
                btnCancel.Click += btnCancel_Click;

                txtOverallOrderPrice.TextChanged += TxtOverallOrderPrice_TextChanged;
                btnShowDeliveryTypes.Click += btnShowDeliveryTypes_Click;

                // Completion is wired separately from the work handler, so the completion handler
                // runs after DoWork returns.
                loadDataSets.DoWork += loadDataSets_DoWork;
                loadDataSets.RunWorkerCompleted += loadDataSets_RunWorkerCompleted;

                btnSubmitAndNew.Click += BtnSubmitAndNew_Click;
                
                // Moving and resizing go to the same handler, so any change of window bounds is
                // handled in one place.
                this.Move += new EventHandler(frmQuickOrder_PositionChanged);
                this.Resize += new EventHandler(frmQuickOrder_PositionChanged);

            }

            else
            {


                this.FormClosed -= frmQuickOrder_FormClosed;
                this.Load -= frmQuickOrder_Load;
                this.KeyDown -= frmQuickOrder_KeyDown;


                this.FormClosing -= FrmQuickOrder_FormClosing;

                chxHavePartner.CheckedChanged -= chxHavePartner_CheckedChanged;
                btnCopyOrderCaption.Click -= btnCopyOrderCaption_Click;
                btnShowBasket.Click -= btnShowBasket_Click;
                btnAddToBasket.Click -= btnAddToBasket_Click;
                btnAddDesign.Click -= btnAddDesign_Click;
                btnAddServices.Click -= btnAddServices_Click;
                btnOrderItemMoreDetails.Click -= btnOrderItemMoreDetails_Click;
                btnAddFiles.Click -= btnAddFiles_Click;

                txtItemCaption.Leave -= txtItemCaption_Leave;
                txtItemCaption.TextChanged -= txtItemCaption_TextChanged;
                btnEditItem.Click -= btnEditItem_Click;
                txtMetrajMoraba.TextChanged -= txtMetrajMoraba_TextChanged;
                rdbCM.ToggleStateChanged -= new StateChangedEventHandler(rdbCM_ToggleStateChanged_1);
                chxShowAll_kala.ToggleStateChanged -= chxShowAll_kala_ToggleStateChanged;
                btnSearchDevice.Click -= btnSearchDevice_Click;
                cmxKala.SelectedValueChanged -= cmxKala_SelectedValueChanged;
                cmxStore.SelectedIndexChanged -= cmxStore_SelectedIndexChanged;
                cmxDevice.SelectedIndexChanged -= cmxDevice_SelectedIndexChanged;
                btnSearchStores.Click -= btnSearchStores_Click;
                btnSearchKala.Click -= btnSearchKala_Click;
                btnShowPertner.Click -= btnShowPertner_Click;
                btnPartnerDetail.Click -= btnPartnerDetail_Click;
                cmxPartner.SelectedIndexChanged -= cmxPartner_SelectedIndexChanged;
                chxPishFactor.CheckedChanged -= chxPishFactor_CheckedChanged;

                btnSearchPersons.Click -= btnSearchPersons_Click;
                txtExhibitiveName.TextChanged -= txtExhibitiveName_TextChanged;
                btnSendCompanyToExhibition.Click -= btnSendCompanyToExhibition_Click;

                lblAccountForDoneOrders.Click -= lblAccount_Click;
                lblAccount.Click -= lblAccount_Click;

                btnShowAcceptTypes.Click -= btnShowAcceptTypes_Click;
                cmxPerson.SelectedIndexChanged -= cmxPerson_SelectedIndexChanged;
                txtOrderTitle.TextChanged -= txtOrderTitle_TextChanged;
                cmxPerson.Leave -= cmxPerson_Leave;
                btnPreview.Click -= btnPreview_Click;
                btnSubmit.Click -= btnSubmit_Click;

                btnDeliveryDetails.Click -= btnDeliveryDetails_Click;
                btnAddOrderServices.Click -= btnAddOrderServices_Click;
                btnCancel.Click -= btnCancel_Click;

                txtOverallOrderPrice.TextChanged -= TxtOverallOrderPrice_TextChanged;
                btnShowDeliveryTypes.Click -= btnShowDeliveryTypes_Click;

                loadDataSets.DoWork -= loadDataSets_DoWork;
                loadDataSets.RunWorkerCompleted -= loadDataSets_RunWorkerCompleted;

                btnSubmitAndNew.Click -= BtnSubmitAndNew_Click;
                
                this.Move -= new EventHandler(frmQuickOrder_PositionChanged);
                this.Resize -= new EventHandler(frmQuickOrder_PositionChanged);
            }
        }
        /// <summary>
        /// PerformClick runs btnSubmit's Click handlers synchronously. RestartOrderForm is
        /// therefore set only after the submit handler has returned, and that handler sees the
        /// flag's earlier value.
        /// </summary>
        void BtnSubmitAndNew_Click(object sender, EventArgs e)
        {
            btnSubmit.PerformClick();
            RestartOrderForm = true;
        }
        /// <summary>
        /// Reloads reference data without touching an order being edited. It returns immediately
        /// when the form is disposed or ID is anything other than -1. It re-reads config, resets
        /// the entry time and factor ID, and then refills lookup tables. The refills and the
        /// default and kala-list refresh run even when the background load is still busy.
        /// </summary>
        public void RefreshDatabaseOnly()
        {
            if (IsDisposed || ID != -1) return;

            config.select(false, true);
            ResetEntryDateTimeToNow();
            updateFactorID();

            // While the worker is idle, the data sources are rebuilt and the completion handler is
            // called directly with null sender and args. That handler must therefore cope with
            // nulls as well as with a real worker completion.
            if (!loadDataSets.IsBusy)
            {
                initDataSources();
                loadDataSets_RunWorkerCompleted(null, null);
            }

            // Table ID 0 fills chapYarDataSet and table ID 1 fills chapYarDataSet1, so each
            // dataset holds a different idNameTable subset.
            idNameTableTableAdapter.FillByTableID(chapYarDataSet.idNameTable, 0);
            idNameTableTableAdapter.FillByTableID(chapYarDataSet1.idNameTable, 1);
            storeTableAdapter.FillByExtendedRow(chapYarDataSet.store);
            usersTableAdapter.Fill(chapYarDataSet.users, true, 1, false, -1);

            // Runs after the fills so the defaults and the preserved kala selection are chosen
            // from the freshly loaded rows.
            ApplyRefreshedLookupDefaults();
            RefreshKalaListPreserveSelection();
        }


        /// <summary>
        /// Fires for user typing and for programmatic Text changes alike. Only a focused box counts
        /// as user input: that path checks the upper bound and marks Percent as the field the
        /// helper calculates from. A programmatic set, such as the one in
        /// CurrentOrderObject_OnChangedOVERALL_AVAREZ_Percent, skips both steps and only pushes the
        /// number.
        /// </summary>
        private void TxtAvarezPercent_TextChanged(object sender, EventArgs e)
        {
            if (txtAvarezPercent.Focused)
            {
                decimal tempForCalccheck = txtAvarezPercent.decimal_number; ;

                // A value above 100 shows an error and returns before assigning, so the helper
                // keeps its previous percent. For example, typing 150 leaves the old percent in
                // place. Values of 100 or less, including negatives, pass this check.
                if (tempForCalccheck > 100)
                {
                    toolsSpace.tools.showMessageBox("خطا", "مقدار واردشده مجاز نیست", false, "", RightToLeft.Yes);
                    txtAvarezPercent.Focus();
                    return;
                }


                OveralAvarezHelper.CurrentCalculationField = BELNOREL.ChapyarBT.PercentValueHelper.ActiveCalculationFieldEnum.Percent;
            }

            // Reached for every non-rejected change, whether or not the box is focused.
            OveralAvarezHelper.Percent = txtAvarezPercent.decimal_number;

        }

        /// <summary>
        /// The value counterpart of the avarez percent box. Typing here makes Value the active
        /// field, and no upper bound is checked.
        /// </summary>
        private void TxtAvarezPrice_TextChanged(object sender, EventArgs e)
        {
            if (txtAvarezPrice.Focused)
            {

                OveralAvarezHelper.CurrentCalculationField = BELNOREL.ChapyarBT.PercentValueHelper.ActiveCalculationFieldEnum.Value;
            }

            OveralAvarezHelper.Value = txtAvarezPrice.decimal_number;

        }


        /// <summary>
        /// Same pattern as the avarez percent box, applied to the overall discount helper: a
        /// focused edit above 100 is rejected, and otherwise Percent becomes the active field.
        /// </summary>
        private void txtOverallDiscountPercent_TextChanged(object sender, EventArgs e)
        {
            if (txtOverallDiscountPercent.Focused)
            {
                decimal tempForCalccheck = txtOverallDiscountPercent.decimal_number;


                if (tempForCalccheck > 100)
                {
                    toolsSpace.tools.showMessageBox("خطا", "مقدار واردشده مجاز نیست", false, "", RightToLeft.Yes);
                    txtOverallDiscountPercent.Focus();
                    return;
                }


                OveralDiscountHelper.CurrentCalculationField = BELNOREL.ChapyarBT.PercentValueHelper.ActiveCalculationFieldEnum.Percent;
            }
            OveralDiscountHelper.Percent = txtOverallDiscountPercent.decimal_number;
        }
        /// <summary>
        /// Discount amount box: a focused edit makes Value the active field, and every change is
        /// copied to the helper.
        /// </summary>
        private void TxtDiscount_TextChanged(object sender, EventArgs e)
        {
            if (txtDiscount.Focused)
            {

                OveralDiscountHelper.CurrentCalculationField = BELNOREL.ChapyarBT.PercentValueHelper.ActiveCalculationFieldEnum.Value;
            }
            OveralDiscountHelper.Value = txtDiscount.decimal_number;


        }

        /// <summary>
        /// Holds no state of its own and reads CurrentOrderObject at each access. Replacing the
        /// order object therefore changes which helper the text-box handlers write into.
        /// </summary>
        private BELNOREL.ChapyarBT.PercentValueHelper OveralDiscountHelper
        {
            get
            {
                return CurrentOrderObject.DiscountHelper;
            }
            set
            {
                CurrentOrderObject.DiscountHelper = value;
            }
        }
        /// <summary>
        /// Same forwarding for the avarez helper, so it always points at the current order object's
        /// helper.
        /// </summary>
        private BELNOREL.ChapyarBT.PercentValueHelper OveralAvarezHelper
        {
            get
            {
                return CurrentOrderObject.AvarezPercentHelper;
            }
            set
            {

                CurrentOrderObject.AvarezPercentHelper = value;
            }
        }
        /// <summary>
        /// Parses the rounding step and falls back to 100 when parsing fails, for example on empty
        /// text, non-digits or a number outside the int range. "1000" gives 1000 and "abc" gives
        /// 100. The initial 100 in temp is only a placeholder, since TryParse always overwrites its
        /// out argument.
        /// </summary>
        private void cmxRoundUntil_TextChanged(object sender, EventArgs e)
        {
            int temp = 100;
            if (int.TryParse(cmxRoundUntil.Text, out temp))
                CurrentOrderObject.PRICE_ROUND_UNTIL = temp;
            else
                CurrentOrderObject.PRICE_ROUND_UNTIL = 100;
        }


        /// <summary>
        /// True attaches the display handlers to the order object's change events and false
        /// detaches them. Unbinding acts on whatever CurrentOrderObject refers to at the time of
        /// the call. It reaches the bound instance only if it runs before that reference is
        /// replaced; otherwise the old object keeps calling into this form.
        /// </summary>
        private void BindOrderObjectToControl(bool BindorUnBind)
        {

            if (BindorUnBind)
            {
                CurrentOrderObject.OnChangedOVERALL_ORDER_SERVICES_PRICE += Order_OnChangedOVERALL_ORDER_SERVICES_PRICE;
                CurrentOrderObject.OnChangedOVERALL_ITEMS_PPRICES += Order_OnChangedOVERALL_ITEMS_PPRICES;
                CurrentOrderObject.OnChange_Kasr100 += CurrentOrderObject_OnChange_Kasr100;


                CurrentOrderObject.OnChange_OVERALL_PRICE += CurrentOrderObject_OnChange_OVERALL_PRICE;

                CurrentOrderObject.OnChangedEZAFAT_PRICE += CurrentOrderObject_OnChangedEZAFAT_PRICE;

                CurrentOrderObject.OnChangedOVERALL_DISCOUNT += CurrentOrderObject_OnChangedOVERALL_DISCOUNT;
                CurrentOrderObject.OnChangedOVERALL_DISCOUNTPercent += CurrentOrderObject_OnChangedOVERALL_DISCOUNTPercent;

                CurrentOrderObject.OnChangedOVERALL_AVAREZ_PRICE += CurrentOrderObject_OnChangedOVERALL_AVAREZ_PRICE;
                CurrentOrderObject.OnChangedOVERALL_AVAREZ_Percent += CurrentOrderObject_OnChangedOVERALL_AVAREZ_Percent;

            }
            else
            {
                CurrentOrderObject.OnChangedOVERALL_ORDER_SERVICES_PRICE -= Order_OnChangedOVERALL_ORDER_SERVICES_PRICE;
                CurrentOrderObject.OnChangedOVERALL_ITEMS_PPRICES -= Order_OnChangedOVERALL_ITEMS_PPRICES;
                CurrentOrderObject.OnChange_Kasr100 -= CurrentOrderObject_OnChange_Kasr100;


                CurrentOrderObject.OnChange_OVERALL_PRICE -= CurrentOrderObject_OnChange_OVERALL_PRICE;

                CurrentOrderObject.OnChangedEZAFAT_PRICE -= CurrentOrderObject_OnChangedEZAFAT_PRICE;

                CurrentOrderObject.OnChangedOVERALL_DISCOUNT -= CurrentOrderObject_OnChangedOVERALL_DISCOUNT;
                CurrentOrderObject.OnChangedOVERALL_DISCOUNTPercent -= CurrentOrderObject_OnChangedOVERALL_DISCOUNTPercent;

                CurrentOrderObject.OnChangedOVERALL_AVAREZ_PRICE -= CurrentOrderObject_OnChangedOVERALL_AVAREZ_PRICE;
                CurrentOrderObject.OnChangedOVERALL_AVAREZ_Percent -= CurrentOrderObject_OnChangedOVERALL_AVAREZ_Percent;
            }




        }

        /// <summary>
        /// Ignores newValue and reads AVAREZ_PERCENT back from the order object. Setting Text
        /// raises TxtAvarezPercent_TextChanged, and because the box is not focused, that only
        /// copies the percent into the helper without changing the active field.
        /// </summary>
        private void CurrentOrderObject_OnChangedOVERALL_AVAREZ_Percent(decimal newValue)
        {
            txtAvarezPercent.Text = CurrentOrderObject.AVAREZ_PERCENT.ToString();
        }

        /// <summary>
        /// Same read-back for the discount percent. The Text is set every time, with no equality
        /// check.
        /// </summary>
        private void CurrentOrderObject_OnChangedOVERALL_DISCOUNTPercent(decimal newValue)
        {
            txtOverallDiscountPercent.Text = CurrentOrderObject.DISCOUNT_PERCENT.ToString();
        }

        /// <summary>
        /// The comparison skips the assignment when the box already shows this amount. That avoids
        /// raising TextChanged, which would push the same Value back into the discount helper.
        /// </summary>
        private void CurrentOrderObject_OnChangedOVERALL_DISCOUNT(decimal newValue)
        {
            if (txtDiscount.decimal_number != CurrentOrderObject.OVERALL_DISCOUNT)
            {
                txtDiscount.Text = CurrentOrderObject.OVERALL_DISCOUNT.ToString();
            }
        }



        /// <summary>
        /// Same guard for the avarez amount, so a matching value does not trigger
        /// TxtAvarezPrice_TextChanged.
        /// </summary>
        private void CurrentOrderObject_OnChangedOVERALL_AVAREZ_PRICE(decimal newValue)
        {
            if (txtAvarezPrice.decimal_number != CurrentOrderObject.OVERALL_AVAREZ_PRICE)
                txtAvarezPrice.Text = CurrentOrderObject.OVERALL_AVAREZ_PRICE.ToString();
        }
        private void CurrentOrderObject_OnChangedEZAFAT_PRICE(decimal newValue)
        {
        }

        /// <summary>
        /// Unlike the neighbouring handlers, this one uses the event argument directly instead of
        /// reading the property back.
        /// </summary>
        private void CurrentOrderObject_OnChange_OVERALL_PRICE(decimal newValue)
        {
            OveralOrder = newValue;

        }


        /// <summary>
        /// The Kasr100 change is shown as ROUNDTO_PRICE, not the event argument.
        /// </summary>
        private void CurrentOrderObject_OnChange_Kasr100(decimal newValue)
        {
            txtKasr100.Text = CurrentOrderObject.ROUNDTO_PRICE.ToString();

        }


        /// <summary>
        /// Any change to the items total redraws the item summary. The true argument is passed
        /// unchanged to RefreshQuickShowOrderItemsForm.
        /// </summary>
        private void Order_OnChangedOVERALL_ITEMS_PPRICES(decimal newValue)
        {
            RefreshQuickShowOrderItemsForm(true);
        }
        private void Order_OnChangedOVERALL_ORDER_SERVICES_PRICE(decimal newValue)
        {
            OveralOrderService = CurrentOrderObject.OVERALL_ORDER_SERVICES_PRICE;
        }


        /// <summary>
        /// Attaches the per-item pricing handlers and then computes the customer price group once
        /// everything is wired. Each call adds another copy of every handler.
        /// </summary>
        private void BindControlEventsToOrderItemPriceObject()
        {
            txtWidth.TextChanged += TxtWidth_hight_TextChanged;
            txtHeight.TextChanged += TxtWidth_hight_TextChanged;

            txtWidth.Leave += TxtWidthOrHeight_Leave;
            txtHeight.Leave += TxtWidthOrHeight_Leave;
            rdbCM.ToggleStateChanged += RdbCM_ToggleStateChanged;
            rdbMeter.ToggleStateChanged += rdbMeter_ToggleStateChanged;
            ucAdvancedPricing.OnTotalProperyOffsetChanged += UcPricingNewOneLine1_OnTotalProperyOffsetChanged1;
            ucAdvancedPricing.OnTotalProperyOffsetAddToOrderChanged += UcPricingNewOneLine1_OnTotalProperyOffset_AddToOrderChanged;
            ucAdvancedPricing.OnDiscountChanged += UcPricingNewOneLine1_OnDiscountChanged;
            ucAdvancedPricing.OnDiscountPercentChanged += UcPricingNewOneLine1_OnDiscountPercentChanged;
            ucAdvancedPricing.OnChangeVahedPriceChanged += UcPricingNewOneLine1_OnChangeVahedPriceChanged;
            ucAdvancedPricing.OnChangeTotalManualy += UcPricingNewOneLine1_OnChangeTotalManualy;
            ucAdvancedPricing.VatPercentChanged += UcAdvancedPricing_VatPercentChanged;
            ucLat1.OnChangeLatValueEvent += UcLat1_OnChangeLatValueEvent;
            chxRoundToOneMeter.ToggleStateChanged += ChxRoundToOneMeter_ToggleStateChanged;
            txtQtyKala.TextChanged += TxtQtyKala_TextChanged;
            CalcPriceGroupCustomer();
        }
        /// <summary>
        /// VAT is forwarded only while a price object exists, so a change made with no item
        /// selected is not stored anywhere.
        /// </summary>
        private void UcAdvancedPricing_VatPercentChanged(object? sender, EventArgs e)
        {
            if (CurrentPriceObject != null) CurrentPriceObject.SetVatPercent(ucAdvancedPricing.VatPercent);
        }
        /// <summary>
        /// Applies only to lat-based kala with a price object. Metraj multiplies the quantity box
        /// by the lat value: quantity 3 and LatValue 2.5 give StuffQty 7.5. Madi uses the lat value
        /// alone and ignores the quantity. Any other lat type leaves StuffQty unchanged. The type
        /// is read from ucLat1 here, while TxtQtyKala_TextChanged reads it from CurrentKalaObject.
        /// </summary>
        private void UcLat1_OnChangeLatValueEvent()
        {

            if (CurrentKalaObject.IsLatBased && CurrentPriceObject != null)
            {
                if (ucLat1.LatType == ChapyarBT.BUS.LatTypeEnum.Metraj)
                    CurrentPriceObject.StuffQty = txtQtyKala.decimal_number * (decimal)ucLat1.LatValue;
                else if (ucLat1.LatType == ChapyarBT.BUS.LatTypeEnum.Madi)
                    CurrentPriceObject.StuffQty = (decimal)ucLat1.LatValue;
            }
        }

        /// <summary>
        /// A manually typed total replaces discount-based pricing. Any existing discount is zeroed
        /// in the control first, with a toast, before the total is applied. The price object then
        /// derives the unit price from the total, and that unit price is written back into the
        /// control.
        /// </summary>
        private void UcPricingNewOneLine1_OnChangeTotalManualy(object? sender, EventArgs e)
        {
            if (CurrentPriceObject != null)
            {
                if (CurrentPriceObject.Discount > 0)
                {
                    ucAdvancedPricing.Discount = 0;
                    ucAdvancedPricing.DiscountPercent = 0;
                    ToastManager toastManager = new ToastManager();
                    toastManager.DisplayToastNotification(ToastNotificationType.Success, "پیام", "با توجه به تغییر در قیمت کل تخفیف صفر گردید", this);
                }

                CurrentPriceObject.SetTotalPriceDirect(ucAdvancedPricing.TotalPrice);
                ucAdvancedPricing.VahedPrice = CurrentPriceObject.VahedPrice;
            }
        }

        #region OnRefreshEvents
        /// <summary>
        /// calcMetrajMorabae runs only on user edits. The price object receives both dimensions on
        /// every change, but CurrentOrderItem receives them only while one of the boxes is focused,
        /// so programmatic fills do not overwrite the item. Both paths parse the text with
        /// ParseDisplayDecimal.
        /// </summary>
        private void TxtWidth_hight_TextChanged(object sender, EventArgs e)
        {
            if (txtWidth.Focused || txtHeight.Focused) calcMetrajMorabae();

            if (CurrentPriceObject != null)
            {
                CurrentPriceObject.Width = OrderItemSizeGuard.ParseDisplayDecimal(txtWidth.Text);
                CurrentPriceObject.Height = OrderItemSizeGuard.ParseDisplayDecimal(txtHeight.Text);
            }
            if (txtWidth.Focused || txtHeight.Focused)
            {
                CurrentOrderItem.WIDTH = OrderItemSizeGuard.ParseDisplayDecimal(txtWidth.Text);
                CurrentOrderItem.HEIGHT = OrderItemSizeGuard.ParseDisplayDecimal(txtHeight.Text);
            }
            RefreshAmountInVahedLabel();
        }
        /// <summary>
        /// Sets StuffQty from the quantity box. Lat-based kala follow the same Metraj/Madi rules as
        /// the lat control, using the kala's LatType. Any other kala uses the quantity as typed: 4
        /// gives StuffQty 4. The label refresh, lat dimensions and the diagnostic entry run even
        /// without a price object.
        /// </summary>
        private void TxtQtyKala_TextChanged(object sender, EventArgs e)
        {
            if (CurrentPriceObject != null)
            {
                if (CurrentKalaObject.IsLatBased)
                {
                    if (CurrentKalaObject.LatType == ChapyarBT.BUS.LatTypeEnum.Metraj)
                        CurrentPriceObject.StuffQty = txtQtyKala.decimal_number * (decimal)ucLat1.LatValue;
                    else if (CurrentKalaObject.LatType == ChapyarBT.BUS.LatTypeEnum.Madi)
                        CurrentPriceObject.StuffQty = (decimal)ucLat1.LatValue;
                }
                else
                    CurrentPriceObject.StuffQty = txtQtyKala.decimal_number;
            }

            RefreshAmountInVahedLabel();


            setLatWidthHeight();
            AddQuickOrderDiagLog("QtyChanged");
        }
        /// <summary>
        /// Copies the control's unit price into the price object and does nothing when no price
        /// object exists.
        /// </summary>
        private void UcPricingNewOneLine1_OnChangeVahedPriceChanged(object sender, EventArgs e)
        {
            if (CurrentPriceObject != null)
                CurrentPriceObject.VahedPrice = ucAdvancedPricing.VahedPrice;



        }

        /// <summary>
        /// The price object is updated only if present, but CurrentOrderItem always receives the
        /// same percent, so the item keeps it even without a price object.
        /// </summary>
        private void UcPricingNewOneLine1_OnDiscountPercentChanged(object sender, EventArgs e)
        {
            CurrentPriceObject?.SetDiscountPercent(ucAdvancedPricing.DiscountPercent);
            CurrentOrderItem.DISCOUNT_PERCENT = ucAdvancedPricing.DiscountPercent;
        }

        /// <summary>
        /// Same split for the discount amount: it goes to the price object when one exists and
        /// always to DISCOUNT_AMOUNT on the current item.
        /// </summary>
        private void UcPricingNewOneLine1_OnDiscountChanged(object sender, EventArgs e)
        {
            CurrentPriceObject?.SetDiscount(ucAdvancedPricing.Discount);
            CurrentOrderItem.DISCOUNT_AMOUNT = ucAdvancedPricing.Discount;
        }

        /// <summary>
        /// Copies the property offset total into the price object. With no price object the change
        /// is dropped.
        /// </summary>
        private void UcPricingNewOneLine1_OnTotalProperyOffsetChanged1(object sender, EventArgs e)
        {
            if (CurrentPriceObject != null)
                CurrentPriceObject.OveralProprtyOffsetValue = ucAdvancedPricing.TotalProprtyOffsetValue;
        }
        /// <summary>
        /// Copies the separate add-to-order offset total into its own field on the price object,
        /// under the same null check.
        /// </summary>
        private void UcPricingNewOneLine1_OnTotalProperyOffset_AddToOrderChanged(object sender, EventArgs e)
        {
            if (CurrentPriceObject != null)
                CurrentPriceObject.OveralProprtyOffsetValueAddToOrder = ucAdvancedPricing.TotalPropertyOffsetAddToOrder;
        }
        #endregion
    }
}
