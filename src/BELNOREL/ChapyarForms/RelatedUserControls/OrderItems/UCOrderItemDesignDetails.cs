/*
 * Edits the design details of one order item and turns them into an orderItemDesignClass.
 * SetOrderItem supplies the item; on Load the control wires its handlers and calls
 * PopulateDesignDetails, which reads either the item's first design or defaults taken from the
 * item itself. Changes to quantity or unit price recompute the pre-VAT overall price, then VAT
 * through the shared PercentValueHelper, and raise the three change events. GetOrderItemDesign
 * reads everything back, with the overall price including VAT. SetOrderItem should be called
 * before Load, because Load reads relatedOrderItem at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.UserControls;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;

namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems
{
    public partial class UCOrderItemDesignDetails : UserControl
    {
        /// <summary>
        /// Replaced by SetOrderItem; read by population, the caption copy, the quantity multiply
        /// and the delivery date warning.
        /// </summary>
        orderItemsClass relatedOrderItem;
        /// <summary>
        /// Holds the VAT percent between calls; its OnCalculatioNeed event is routed to
        /// CalculateVat once Load has run.
        /// </summary>
        readonly PercentValueHelper vatHelper;

        public UCOrderItemDesignDetails()
        {
            InitializeComponent();
            // In the designer both fields stay null and Load is never hooked, so no handler is
            // ever attached there.
            if (DesignMode || System.ComponentModel.LicenseManager.CurrentContext.UsageMode.Equals(System.ComponentModel.LicenseUsageMode.Designtime))
                return;
            relatedOrderItem = new orderItemsClass();
            vatHelper = new PercentValueHelper();
            // Subscription waits for Load, so text set before the control loads raises none of the
            // events below.
            Load += UCOrderItemDesignDetails_Load;
        }

        #region EVENTS
        /// <summary>
        /// VahedPriceChanged and QtyChanged carry the raw inputs; OverallPriceChanged carries the
        /// pre-VAT overall plus VAT.
        /// </summary>
        public event ChapyarHelper.ChapyarSystem.Enums.OnChangedValueDelegate VahedPriceChanged;
        public event ChapyarHelper.ChapyarSystem.Enums.OnChangedValueDelegate QtyChanged;
        public event ChapyarHelper.ChapyarSystem.Enums.OnChangedValueDelegate OverallPriceChanged;
        #endregion

        #region METHODS
        /// <summary>
        /// Without forcePopulateDetails the fields are only refreshed by the next
        /// PopulateDesignDetails, which Load runs once.
        /// </summary>
        public void SetOrderItem(orderItemsClass orderItem, bool forcePopulateDetails = false)
        {
            relatedOrderItem = orderItem;
            if (forcePopulateDetails)
                PopulateDesignDetails();
        }

        public orderItemDesignClass GetOrderItemDesign()
        {
            // Refreshes txtVatPrice first, so a positive percent is never paired with a VAT amount
            // left over from older input.
            EnsureDesignVatCalculated();
            var overallDesignPriceWithVat = GetOverallDesignPrice();
            // The identifiers are passed as -1 and the delivery moment comes from
            // GetDeliveryDateTime.
            return new orderItemDesignClass(-1, -1, -1, txtDesignTitle.Text, txtQty.decimal_number, ucSelectDefaultPaperSize.SelectedKey, txtWidth.decimal_number, txtHeight.decimal_number, rdbCMInRelateDesign.IsChecked, ucSelectRelateDesigner.SelectedKey, txtDescription.Text, false, -1, txtVahedPrice.decimal_number, overallDesignPriceWithVat, GetDeliveryDateTime, txtVatPrice.decimal_number, txtVatPercent.decimal_number);
        }

        decimal GetOverallDesignPrice()
        {
            // For example, 1000 before VAT plus 90 VAT returns 1090.
            return txtOverallDesingPrice.decimal_number + txtVatPrice.decimal_number;
        }

        public void OnKeyDown(KeyEventArgs e)
        {
            // Only a bare F3 triggers; the host form has to forward its key events here.
            if (e.KeyCode == Keys.F3 && !e.Alt && !e.Shift && !e.Control)
            {
                btnMultiplyQty.PerformClick();
            }
        }

        /// <summary>
        /// Once handlers are attached, writing txtQty and txtVahedPrice fires TextChanged, which
        /// recomputes the overall price and VAT and raises the events. The VAT percent is not reset
        /// here.
        /// </summary>
        internal void ClearDesignSpecifications()
        {
            txtDesignTitle.Text = "";
            txtWidth.Text = "0";
            txtHeight.Text = "0";
            rdbCMInRelateDesign.IsChecked = false;
            txtQty.Text = "0";
            txtDescription.Text = "";
            // A user who is a related designer is preselected; anyone else gets the configured
            // default designer.
            ucSelectRelateDesigner.SelectedKey = (mainDataBase.GlobalUser.USER_TYPE == BELNOREL.ChapyarBT.BUS.userTypeEnum.RELATED_DESIGNER) ? mainDataBase.GlobalUser.ID : ConfigWrapper.Instance.DefaultRelateDesignerID;
            ucSelectDefaultPaperSize.SelectedKey = -1;
            deliveryDatePicker.SelectedDate = BELNOREL.ChapyarBT.dataBaseUtils.GetInstance().ApproximateServerDateTime;
            txtDeliveryHour.Text = "0";
            txtVahedPrice.Text = "0";
            txtOverallDesingPrice.Text = "0";
        }
        #endregion

        #region EVENT-HANDLERS
        /// <summary>
        /// The false branch also detaches Load, so it can undo everything the constructor and Load
        /// attached.
        /// </summary>
        void SubscribeEvents(bool subscribe = true)
        {
            if (subscribe)
            {
                txtQty.TextChanged += TxtQtyOrVahedPrice_TextChanged;
                txtVahedPrice.TextChanged += TxtQtyOrVahedPrice_TextChanged;
                btnSearchUsers.Click += BtnSearchUsers_Click;
                btnCopyFromTxtOrderItemCaption.Click += BtnCopyFromTxtOrderItemCaption_Click;
                ucSelectDefaultPaperSize.OnSelectedValueChange += UcSelectDefaultPaperSizes_OnSelectedValueChange;
                deliveryDatePicker.Leave += DeliveryDatePicker_Leave;
                txtDeliveryHour.Leave += TxtDeliveryHour_Leave;
                btnMultiplyQty.Click += BtnMultiplyQty_Click;
                txtVatPercent.TextChanged += TxtVatPercent_TextChanged;
                vatHelper.OnCalculatioNeed += VatHelper_OnCalculatioNeed;
            }
            else
            {
                Load -= UCOrderItemDesignDetails_Load;
                txtQty.TextChanged -= TxtQtyOrVahedPrice_TextChanged;
                txtVahedPrice.TextChanged -= TxtQtyOrVahedPrice_TextChanged;
                btnSearchUsers.Click -= BtnSearchUsers_Click;
                btnCopyFromTxtOrderItemCaption.Click -= BtnCopyFromTxtOrderItemCaption_Click;
                ucSelectDefaultPaperSize.OnSelectedValueChange -= UcSelectDefaultPaperSizes_OnSelectedValueChange;
                deliveryDatePicker.Leave -= DeliveryDatePicker_Leave;
                txtDeliveryHour.Leave -= TxtDeliveryHour_Leave;
                btnMultiplyQty.Click -= BtnMultiplyQty_Click;
                txtVatPercent.TextChanged -= TxtVatPercent_TextChanged;
                vatHelper.OnCalculatioNeed -= VatHelper_OnCalculatioNeed;
            }
        }

        private void VatHelper_OnCalculatioNeed(object sender, EventArgs e)
        {
            CalculateVat();
        }

        private void TxtVatPercent_TextChanged(object sender, EventArgs e)
        {
            // Stores the new percent in the helper; any recalculation the helper then requests
            // goes through CalculateVat.
            vatHelper.Percent = txtVatPercent.decimal_number;
        }

        void BtnMultiplyQty_Click(object sender, EventArgs e)
        {
            // Multiplies the current quantity by the order item's QTY, so 2 with an item QTY of
            // 500 becomes 1000. A second click multiplies again.
            txtQty.Text = (txtQty.decimal_number * relatedOrderItem.QTY).ToString();
        }

        private void TxtDeliveryHour_Leave(object sender, EventArgs e)
        {
            // Only values above 23 are clamped; focus returns to the box so the user sees the
            // change.
            if(txtDeliveryHour.getNumber()>23)
            {
                txtDeliveryHour.Text = "23";
                txtDeliveryHour.Focus();
            }
        }

        private void DeliveryDatePicker_Leave(object sender, EventArgs e)
        {
            if(deliveryDatePicker.SelectedDate.HasValue)
            {
                // Year > 1 skips an order item whose delivery date was never set. The toast only
                // warns and does not block the value.
                if (relatedOrderItem != null && relatedOrderItem.DELIVERY_DATE.Year > 1 && GetDeliveryDateTime > relatedOrderItem.DELIVERY_DATE)
                    new ChapyarHelper.ToastNotification.ToastManager().DisplayToastNotification(ChapyarHelper.ToastNotification.ToastNotificationType.Warnning, "هشدار", "تاریخ طراحی بزرگتر از تاریخ تحویل سفارش می باشد", ParentForm, 3000, 3);
            }
        }

        void UcSelectDefaultPaperSizes_OnSelectedValueChange(int key, string value)
        {
            // -1 means nothing is selected; otherwise width, height and unit are copied from the
            // chosen paper size row.
            if (ucSelectDefaultPaperSize.SelectedKey != -1)
            {
                defaultPaperSizeClass obj = new defaultPaperSizeClass();
                obj.select(ucSelectDefaultPaperSize.SelectedKey, false);
                txtWidth.Text = obj.WIDTH.ToString();
                txtHeight.Text = obj.HEIGHT.ToString();
                rdbCMInRelateDesign.IsChecked = obj.IS_CM;
            }
        }

        void BtnCopyFromTxtOrderItemCaption_Click(object sender, EventArgs e)
        {
            txtDesignTitle.Text = relatedOrderItem.CAPTION;
        }

        void BtnSearchUsers_Click(object sender, EventArgs e)
        {
            // The dialog works in select mode for related designers; FillDataSources rebinds
            // afterwards so a designer added in the dialog can be chosen, and -1 means the user
            // picked nothing.
            using (frmManageUser frm = new frmManageUser())
            {
                frm.SelectMode = true;
                frm.userType = BELNOREL.ChapyarBT.BUS.userTypeEnum.RELATED_DESIGNER;
                frm.ShowDialog();
                this.FillDataSources();
                if (frm.SelectedID != -1)
                    ucSelectRelateDesigner.SelectedKey = frm.SelectedID;
            }
        }

        private void TxtQtyOrVahedPrice_TextChanged(object sender, EventArgs e)
        {
            var qty = txtQty.decimal_number;
            var vahedPrice = txtVahedPrice.decimal_number;
            // Quantity 3 at unit price 333.5 gives 1000.5, stored as 1000; VAT is then computed
            // from that floored value.
            txtOverallDesingPrice.Text = (Math.Floor(qty * vahedPrice)).ToString();
            CalculateVat();
            VahedPriceChanged?.Invoke(vahedPrice);
            QtyChanged?.Invoke(qty);
        }

        void CalculateVat()
        {
            // Writes the VAT amount and always raises OverallPriceChanged with the total including
            // VAT.
            vatHelper.Calculate(txtOverallDesingPrice.decimal_number);
            txtVatPrice.Text = vatHelper.Value.ToString();
            OverallPriceChanged?.Invoke(GetOverallDesignPrice());
        }

        /// <summary>
        /// Unlike CalculateVat it raises no event, and it leaves txtVatPrice unchanged when the
        /// percent or the pre-VAT overall is zero or negative.
        /// </summary>
        void EnsureDesignVatCalculated()
        {
            var percent = txtVatPercent.decimal_number;
            if (percent <= decimal.Zero)
                return;

            vatHelper.Percent = percent;
            var overallBeforeVat = txtOverallDesingPrice.decimal_number;
            if (overallBeforeVat <= decimal.Zero)
                return;

            vatHelper.Calculate(overallBeforeVat);
            txtVatPrice.Text = vatHelper.Value.ToString();
        }

        bool ShouldShowDesignVatDisplay()
        {
            // Stored nonzero VAT keeps the fields visible even when both configuration switches
            // are off.
            return ConfigWrapper.Instance.ConsiderVat
                || ConfigWrapper.Instance.UseDefaultVatForDesign
                || txtVatPercent.decimal_number > decimal.Zero
                || txtVatPrice.decimal_number > decimal.Zero;
        }

        void ApplyDesignVatDisplayLayout()
        {
            var showVat = ShouldShowDesignVatDisplay();
            lblVat.Visible = txtVatPrice.Visible = lblVatPercent.Visible = txtVatPercent.Visible = showVat;
        }

        private void UCOrderItemDesignDetails_Load(object sender, EventArgs e)
        {
            // Handlers are attached before population, so each field written there triggers the
            // recalculation handlers in between.
            SubscribeEvents(true);
            PopulateDesignDetails();
        }

        void PopulateDesignDetails()
        {
            FillDataSources();
            // A new design defaults to delivery tomorrow at the current hour, quantity 1, and a
            // unit price equal to the item's overall design price.
            if (relatedOrderItem.ORDER_ITEM_DESIGNS.Count == 0)
            {
                var now = BELNOREL.ChapyarBT.dataBaseUtils.GetInstance().ApproximateServerDateTime;
                deliveryDatePicker.SelectedDate = now.AddDays(1);
                txtDeliveryHour.Text = now.Hour.ToString();
                txtWidth.Text = relatedOrderItem.WIDTH.ToString();
                txtHeight.Text = relatedOrderItem.HEIGHT.ToString();
                txtQty.Text = "1";
                txtVahedPrice.Text = relatedOrderItem.OVERALL_DESIGN_PRICE.ToString();
                txtOverallDesingPrice.Text = relatedOrderItem.OVERALL_DESIGN_PRICE.ToString();
                rdbCMInRelateDesign.IsChecked = relatedOrderItem.IS_CM;
                ucSelectRelateDesigner.SelectedKey = (mainDataBase.GlobalUser.USER_TYPE == BELNOREL.ChapyarBT.BUS.userTypeEnum.RELATED_DESIGNER) ?
                    mainDataBase.GlobalUserID : ConfigWrapper.Instance.DefaultRelateDesignerID;
                if (ConfigWrapper.Instance.UseDefaultVatForDesign)
                    txtVatPercent.Text = ConfigWrapper.Instance.DefaultNewVatPercent.ToString();
            }
            else
            {
                // Only the first stored design is shown.
                deliveryDatePicker.SelectedDate = relatedOrderItem.ORDER_ITEM_DESIGNS[0].DELIVERY_DATE;
                txtDeliveryHour.Text = relatedOrderItem.ORDER_ITEM_DESIGNS[0].DELIVERY_DATE.Hour.ToString();
                txtDesignTitle.Text = relatedOrderItem.ORDER_ITEM_DESIGNS[0].CAPTION;
                txtWidth.Text = relatedOrderItem.ORDER_ITEM_DESIGNS[0].WIDTH.ToString();
                txtHeight.Text = relatedOrderItem.ORDER_ITEM_DESIGNS[0].HEIGHT.ToString();
                rdbCMInRelateDesign.IsChecked = relatedOrderItem.ORDER_ITEM_DESIGNS[0].IS_CM;
                txtVatPrice.Text = relatedOrderItem.ORDER_ITEM_DESIGNS[0].VatPrice.ToString();
                vatHelper.Percent = relatedOrderItem.ORDER_ITEM_DESIGNS[0].VatPercent;
                txtVatPercent.Text = relatedOrderItem.ORDER_ITEM_DESIGNS[0].VatPercent.ToString();
                // Setting quantity and then unit price recomputes the overall price along the way;
                // the stored pre-VAT overall written after them is the value that remains.
                txtQty.Text = relatedOrderItem.ORDER_ITEM_DESIGNS[0].QTY.ToString();
                txtDescription.Text = relatedOrderItem.ORDER_ITEM_DESIGNS[0].DESCRIPTION;
                ucSelectRelateDesigner.SelectedKey = relatedOrderItem.ORDER_ITEM_DESIGNS[0].RELATED_DESIGNER;
                txtVahedPrice.Text = relatedOrderItem.ORDER_ITEM_DESIGNS[0].VAHED_PRICE.ToString();
                txtOverallDesingPrice.Text = relatedOrderItem.ORDER_ITEM_DESIGNS[0].OverallPriceBeforeVat.ToString();
                ucSelectDefaultPaperSize.SelectedKey = relatedOrderItem.ORDER_ITEM_DESIGNS[0].DEFAULT_PAPER_SIZE_ID;
            }

            // Recomputed last, so the VAT matches whichever overall price population left in
            // place.
            EnsureDesignVatCalculated();
            ApplyDesignVatDisplayLayout();

        }

        void FillDataSources()
        {
            var specialWheres = new System.Collections.Specialized.NameValueCollection();
            // Only non-deleted users of type 1 are offered as designers; paper sizes are bound
            // without a filter.
            specialWheres.Add("userType", "1");
            specialWheres.Add("isDelete", "0");
            ucSelectRelateDesigner.Bind(UCSelectItem2.TableNameEnum.users, specialWheres, "");

            ucSelectDefaultPaperSize.Bind(UCSelectItem2.TableNameEnum.defaultPaperSize, "", "", "");
        }

        #endregion

        DateTime GetDeliveryDateTime
        {
            get
            {
                // Hours above 23 become 23 and minutes are always zero, so a chosen day with hour
                // 25 yields that day at 23:00. With no date selected, tomorrow by server time is
                // used.
                int inputHour = txtDeliveryHour.getNumber();
                if (inputHour > 23)
                    inputHour = 23;
                DateTime inputDate = (deliveryDatePicker.SelectedDate != null) ? deliveryDatePicker.SelectedDate.Value : BELNOREL.ChapyarBT.dataBaseUtils.GetInstance().ApproximateServerDateTime.AddDays(1);
                return (new DateTime(inputDate.Year, inputDate.Month, inputDate.Day, inputHour, 0, 0));
            }
        }
    }
}
