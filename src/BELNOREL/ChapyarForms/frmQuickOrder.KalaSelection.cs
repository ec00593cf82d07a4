/*
 * Handles product (kala) selection on the quick order form. The raste and group selectors filter
 * the kala combo, and the chxShowAll_kala checkbox switches to the full list. Selecting a kala
 * loads its record and fills in quantity, dimensions, lat settings, the price group percentages,
 * delivery date, the unit label, stock remainder and the price calculation labels. List reloads
 * detach cmxKala_SelectedValueChanged while they rebind, then call it once. The allowChangeGroup
 * flag stops group-driven reloads while the selectors are moved to match a chosen kala. Dialog
 * helpers pick kala, store, device or user, and services.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarForms
{
    public partial class frmQuickOrder : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm, BELNOREL.IChapyarForms.IPrewarmRefreshable, BELNOREL.IChapyarForms.IPrewarmReplacementRequester, BELNOREL.IChapyarForms.IPrewarmHiddenLoadAware, BELNOREL.IChapyarForms.IPrewarmHiddenStateAware, IOrderFormDiagnosticsHost
    {
        /// <summary>
        /// When checked, the raste and group selectors are disabled and the full kala list is
        /// loaded keeping the current choice. The selectors are then moved to show the chosen
        /// kala's raste and group. When unchecked, the selectors are re-enabled and the group
        /// handler is called directly with null arguments to reload the list filtered by the
        /// current group.
        /// </summary>
        private void chxShowAll_kala_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            try
            {
                if (chxShowAll_kala.Checked)
                {
                    ucSelectGroup.Enabled = ucSelectRaste.Enabled = false;
                    FillAllKalaPreserveSelection();
                    if (CurrentKalaID != -1)
                    {
                        // With allowChangeGroup false, cmxGroupsInKala_SelectedIndexChanged skips
                        // its FillByGroupID, so moving the selectors does not replace the full
                        // list with a group-filtered one.
                        this.allowChangeGroup = false;
                        CurrentRasteID = CurrentKalaObject.RASTE;
                        CurrentGroupID = CurrentKalaObject.GROUP_ID;
                        this.allowChangeGroup = true;
                    }
                }
                else
                {
                    ucSelectGroup.Enabled = ucSelectRaste.Enabled = true;
                    cmxGroupsInKala_SelectedIndexChanged(null, null);
                }
            }
            catch (Exception err)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(err, true);
            }
        }

        /// <summary>
        /// Reloads every kala row and tries to keep the previous selection. If that value is no
        /// longer in the list, it falls back to the configured DefaultKalaID, and if that also
        /// fails it clears the selection. The change handler is detached during the fill so the
        /// binding's intermediate changes do not each run the full kala load. The finally block
        /// reattaches it even if the fill throws.
        /// </summary>
        private void FillAllKalaPreserveSelection()
        {
            object previousValue = cmxKala.SelectedValue;
            cmxKala.SelectedValueChanged -= cmxKala_SelectedValueChanged;
            try
            {
                this.kalaTableAdapter.Fill(this.chapYarDataSet.kala);
                if (previousValue != null)
                    cmxKala.SelectedValue = previousValue;
                // Reading SelectedValue back confirms the assignment actually landed on the same
                // value, instead of assuming it did.
                bool restored = previousValue != null && cmxKala.SelectedValue != null && cmxKala.SelectedValue.Equals(previousValue);
                if (!restored)
                {
                    int defaultKalaID = BELNOREL.ChapyarBT.ConfigWrapper.Instance.DefaultKalaID;
                    cmxKala.SelectedValue = defaultKalaID;
                    // A DefaultKalaID of 0 or below always ends here with SelectedIndex -1, so
                    // nothing is selected. For example, with DefaultKalaID = 0 the combo is left
                    // empty.
                    if (!(defaultKalaID > 0 && cmxKala.SelectedValue != null && cmxKala.SelectedValue.Equals(defaultKalaID)))
                        cmxKala.SelectedIndex = -1;
                }
            }
            finally
            {
                cmxKala.SelectedValueChanged += cmxKala_SelectedValueChanged;
            }
            // Called once after the handler is reattached, so the form's fields match the final
            // selection. In the cleared case this hides lblPriceCalcType.
            cmxKala_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// In show-all mode this delegates to FillAllKalaPreserveSelection. With no group selected
        /// (-1) it returns without reloading. Otherwise it filters by raste and group, or by group
        /// alone when raste is -1. Unlike the show-all path there is no default-kala fallback: if
        /// the previous kala is not in the new list, the selection is cleared.
        /// </summary>
        private void RefreshKalaListPreserveSelection()
        {
            if (chxShowAll_kala.Checked)
            {
                FillAllKalaPreserveSelection();
                return;
            }
            if (CurrentGroupID == -1)
                return;
            object previousValue = cmxKala.SelectedValue;
            cmxKala.SelectedValueChanged -= cmxKala_SelectedValueChanged;
            try
            {
                if (CurrentRasteID != -1)
                    this.kalaTableAdapter.FillByRasteGroup(this.chapYarDataSet.kala, CurrentRasteID, CurrentGroupID);
                else
                    this.kalaTableAdapter.FillByGroupID(this.chapYarDataSet.kala, CurrentGroupID);

                // The DataSource is rebound after the fill, as FillKala and the group handler also
                // do.
                cmxKala.DataSource = this.kalaBindingSource;
                if (previousValue != null)
                    cmxKala.SelectedValue = previousValue;
                if (!(previousValue != null && cmxKala.SelectedValue != null && cmxKala.SelectedValue.Equals(previousValue)))
                    cmxKala.SelectedIndex = -1;
            }
            finally
            {
                cmxKala.SelectedValueChanged += cmxKala_SelectedValueChanged;
            }
            cmxKala_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Reads and writes the raste selector's key, with -1 meaning none. The setter skips the
        /// write when the key already matches. CurrentGroupID below always writes.
        /// </summary>
        private int CurrentRasteID
        {
            get
            {
                return ucSelectRaste.SelectedKey;
            }
            set
            {
                if (ucSelectRaste.SelectedKey != value)
                    ucSelectRaste.SelectedKey = value;
            }
        }

        private int CurrentGroupID
        {
            get
            {
                return ucSelectGroup.SelectedKey;
            }
            set
            {
                ucSelectGroup.SelectedKey = value;
            }
        }

        /// <summary>
        /// Runs only when a raste is selected and allowChangeRaste is set. It applies the
        /// configured default group and device for raste codes 0, 1, 2, 3, 5 and 6; any other code
        /// leaves both unchanged. For example, raste 3 sets DEFAULT_GROUP_ID_FOR_LASER as the group
        /// and DEFAULT_DEVICE_ID_LASER as the device.
        /// </summary>
        private void SelectDefaultDeviceBasedOnRaste()
        {
            if (CurrentRasteID != -1 && allowChangeRaste)
            {
                switch (CurrentRasteID)
                {
                    case 5: //طراحی
                        CurrentGroupID = config.DEFAULT_GROUP_ID_FOR_DESIGN;
                        cmxDevice.SelectedValue = config.DEFAULT_DEVICE_ID_DESIGN;
                        break;
                    case 1: //پرینت دیجیتال
                        CurrentGroupID = config.DEFAULT_GROUP_ID_FOR_DIGITALL;
                        cmxDevice.SelectedValue = config.DEFAULT_DEVICE_ID_DIGITALL;
                        break;
                    case 0: //لارج فرمت
                        CurrentGroupID = config.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT;
                        cmxDevice.SelectedValue = config.DEFAULT_DEVICE_ID_LARGEFORMAT;
                        break;
                    case 3: //لیزر
                        CurrentGroupID = config.DEFAULT_GROUP_ID_FOR_LASER;
                        cmxDevice.SelectedValue = config.DEFAULT_DEVICE_ID_LASER;
                        break;
                    case 2: //آفست
                        CurrentGroupID = config.DEFAULT_GROUP_ID_FOR_OFFSET;
                        cmxDevice.SelectedValue = config.DEFUALT_DEVICE_OFFSET;
                        break;
                    case 6: //سایر
                        CurrentGroupID = config.DEFAULT_GROUP_ID_FOR_SAYER;
                        cmxDevice.SelectedValue = config.DEFAULT_DEVICE_ID_OTHER;
                        break;
                }
            }
        }

        /// <summary>
        /// Rebinds the group selector to the non-deleted groups of the given raste, ordered by
        /// priority. The change handler is detached while binding, so the bind alone does not
        /// reload the kala list. The configured default group for the raste is then picked.
        /// FireChangeItemEvent runs last, so the kala list is loaded for the final group through
        /// UcSelectGroup_OnSelectedValueChange.
        /// </summary>
        private void FillGroup(int Raste)
        {
            ucSelectGroup.OnSelectedValueChange -= UcSelectGroup_OnSelectedValueChange;
            // Raste is an int, so the interpolated filter text holds only its digits and sign.
            ucSelectGroup.Bind(BELNOREL.UserControls.UCSelectItem2.TableNameEnum.groups, $" raste = {Raste} and isdelete = 0 ", "priority");
            ucSelectGroup.OnSelectedValueChange += UcSelectGroup_OnSelectedValueChange;

            switch (Raste)
            {
                case 5: //طراحی
                    CurrentGroupID = config.DEFAULT_GROUP_ID_FOR_DESIGN;
                    break;
                case 1: //پرینت دیجیتال
                    CurrentGroupID = config.DEFAULT_GROUP_ID_FOR_DIGITALL;
                    break;
                case 0: //لارج فرمت
                    CurrentGroupID = config.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT;
                    break;
                case 3: //لیزر
                    CurrentGroupID = config.DEFAULT_GROUP_ID_FOR_LASER;
                    break;
                case 2: //آفست
                    CurrentGroupID = config.DEFAULT_GROUP_ID_FOR_OFFSET;
                    break;
                case 6: //سایر
                    CurrentGroupID = config.DEFAULT_GROUP_ID_FOR_SAYER;
                    break;
            }

            ucSelectGroup.FireChangeItemEvent();
        }

        /// <summary>
        /// Loads the kala rows for a raste and group pair and rebinds the combo. The current
        /// selection is not restored, unlike RefreshKalaListPreserveSelection.
        /// </summary>
        private void FillKala(int GroupID, int RasteID)
        {
            this.kalaTableAdapter.FillByRasteGroup(this.chapYarDataSet.kala, RasteID, GroupID);
            cmxKala.DataSource = this.kalaBindingSource;
        }

        /// <summary>
        /// Ignores its key and value arguments and reads the current group and raste from the
        /// selectors. In show-all mode the full list is left in place.
        /// </summary>
        private void UcSelectGroup_OnSelectedValueChange(int key, string value)
        {
            
            if (!chxShowAll_kala.Checked)
            {
                FillKala(CurrentGroupID, CurrentRasteID);
            }
                    
        }
        /// <summary>
        /// Filters by group only, with no raste condition. It is skipped while allowChangeGroup is
        /// false (selectors syncing to a chosen kala) and in show-all mode.
        /// </summary>
        private void cmxGroupsInKala_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (allowChangeGroup && !chxShowAll_kala.Checked)
            {
                this.kalaTableAdapter.FillByGroupID(this.chapYarDataSet.kala, CurrentGroupID);
                cmxKala.DataSource = this.kalaBindingSource;
            }
        }
        /// <summary>
        /// Opens the kala manager in select mode with hidden and deleted items blocked. On OK it
        /// resets the item's PriceGroupID to 0. The dialog's kala, group and raste are used when it
        /// returns an ID other than -1; otherwise the current values are kept. The list is then
        /// reloaded, either in full or through the selector events, before the kala is selected.
        /// </summary>
        private void btnSearchKala_Click(object sender, EventArgs e)
        {
            using (FrmManageKala f = new FrmManageKala())
            {
                f.SelectMode = true;
                f.BlockHiddenOrDeletedOnSelect = true;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    CurrentOrderItem.PriceGroupID = 0;
                    object groupID = CurrentGroupID;
                    object selectedKalaID = cmxKala.SelectedValue;
                    object rasteID = CurrentRasteID;
                    if (f.SelectedID != -1)
                    {
                        selectedKalaID = f.SelectedID;
                        groupID = f.SelectedGroupID;
                        rasteID = f.SelectedRasteID;
                    }
                    if (chxShowAll_kala.Checked)
                    {
                        this.kalaTableAdapter.Fill(this.chapYarDataSet.kala);
                    }
                    else
                    {
                        // Raste is set and fired before group, because the group handler reads
                        // CurrentRasteID when it filters the kala list. The boxed values are
                        // unboxed back to int.
                        CurrentRasteID = (int)rasteID;
                        ucSelectRaste.FireChangeItemEvent();
                        CurrentGroupID = (int)groupID;
                        ucSelectGroup.FireChangeItemEvent();
                    }
                    cmxKala.SelectedValue = selectedKalaID;
                    // Called directly so the fields refresh even when the selected value did not
                    // change.
                    cmxKala_SelectedValueChanged(null, null); // maghadir ra amnkas mikonad
                }
            }
        }

        /// <summary>
        /// The store combo is set to the dialog's SelectedID whatever the dialog result.
        /// </summary>
        private void btnSearchStores_Click(object sender, EventArgs e)
        {
            using(frmManageStore f = new frmManageStore())
            {
                f.SelectMode = true;
                f.ShowDialog();
                cmxStore.SelectedValue = f.SelectedID;
            }
        }

        /// <summary>
        /// Returns -1 when no kala is selected. The cast expects SelectedValue to hold a boxed int.
        /// </summary>
        private int CurrentKalaID
        {
            get
            {
                return (int)(cmxKala.SelectedValue ?? -1);
            }
        }
        /// <summary>
        /// Uses the customer's price group, or config DEFAULTPRICEGROUPID when it is -1, and looks
        /// up this kala's entry in it. On a hit, the sell and buy percents are copied, along with
        /// either the group's default advanced pricing type or USE_DEFAULT_PRICE. On a miss, the
        /// price object keeps its previous percents.
        /// </summary>
        private void CalcPriceGroupCustomer()
        {
            int priceGroupID = CurrentOrderObject.PERSON.PRICE_GROUP_ID;

            if (priceGroupID == -1)
                priceGroupID = config.DEFAULTPRICEGROUPID;

            BELNOREL.ChapyarBT.BUS.priceGroupClass priceGroup = new BELNOREL.ChapyarBT.BUS.priceGroupClass();
            if (priceGroup.selectByRefIDRefTypeGroupID(CurrentKalaID, BELNOREL.ChapyarBT.BUS.StuffTypeEnum.Kala, priceGroupID))
            {
                if (CurrentPriceObject != null)
                {
                    CurrentPriceObject.Sell_Percent = priceGroup.SELL_PERCENT;
                    CurrentPriceObject.Buy_Percent = priceGroup.BUY_PERCENT;

                    if (priceGroup.IS_ADVANCED)
                    {
                        CurrentPriceObject.AdvancedPricingMethod = priceGroup.DEFAULT_ADVANCED_PRICING_TYPE;
                    }
                    else
                    {
                        CurrentPriceObject.AdvancedPricingMethod = BELNOREL.ChapyarBT.BUS.AdvancedPricingTypeEnum.USE_DEFAULT_PRICE;
                    }
                }
            }

            // The kala is attached to the price object before the unit price is copied.
            // CalcOveralPriceWihtoutDiscount(false) runs last, so the total is built from both.
            if (CurrentPriceObject != null)
            {
                UpdateKalaVahedPrice();
                CurrentPriceObject.SetStuffObject(CurrentKalaID, CurrentKalaObject);
                CurrentPriceObject.VahedPrice = ucAdvancedPricing.VahedPrice;
                CurrentPriceObject.CalcOveralPriceWihtoutDiscount(false);
            }
        }
        /// <summary>
        /// Loads the selected kala and applies its defaults across the form. The caption update is
        /// outside the try, so it runs even when loading threw and the error was logged. With no
        /// kala selected, only the price-calc label is hidden.
        /// </summary>
        private void cmxKala_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (CurrentKalaID != -1)
                {
                    CurrentKalaObject.select(CurrentKalaID, true, false);
                    // A DEFAULT_QTY of 0 or less gives a quantity of 1. For example, 0 becomes "1"
                    // and 5 stays "5".
                    txtQtyKala.Text = (CurrentKalaObject.DEFAULT_QTY > 0 ? CurrentKalaObject.DEFAULT_QTY : 1).ToString();
                    CalcPriceGroupCustomer();
                    // Only DEFAULT_METRAJ == 2 selects the cm option; every other value selects
                    // meter.
                    rdbCM.IsChecked = CurrentKalaObject.DEFAULT_METRAJ == 2;
                    rdbMeter.IsChecked = !(CurrentKalaObject.DEFAULT_METRAJ == 2);

                    txtWidth.Text = CurrentKalaObject.DEFAULT_WIDTH.ToString();
                    txtHeight.Text = CurrentKalaObject.DEFAULT_HEIGHT.ToString();
                    RoundDimensionTo = CurrentKalaObject.RoundDimensionToInCM;
                    chxRoundToOneMeter.Checked = ChapyarBT.BUS.kalaClass.GetRoundDimensionToStatus(CurrentOrderObject.PERSON.ROUND_TO_ONE_METER, CurrentKalaObject.RoundDimensionToInCM);
                    ucLat1.IsLatBased = CurrentKalaObject.IsLatBased;
                    ucLat1.LatType = CurrentKalaObject.LatType;
                    // For a kala that is not lat-based, the lat base size is reset to 0 × 0 so
                    // values from a previous kala do not carry over.
                    if (CurrentKalaObject.IsLatBased)
                    {
                        ucLat1.BaseWidth = CurrentKalaObject.BaseWidthCM;
                        ucLat1.BaseHeight = CurrentKalaObject.BaseHeightCM;
                    }
                    else
                    {
                        ucLat1.BaseWidth = 0;
                        ucLat1.BaseHeight = 0;
                    }
                    calcMetrajMorabae();

                    // The delivery date is the server's current time plus DELIVERY_DELAY hours.
                    // For example, a delay of 48 gives two days after the server's current time.
                    // It is written to the order item only when allowUpdateOrderItem is set.
                    itemDeliveryDate = ChapyarBT.dataBaseUtils.get_server_current_dateTime().AddHours(CurrentKalaObject.DELIVERY_DELAY);
                    if (allowUpdateOrderItem)
                        CurrentOrderItem.DELIVERY_DATE = itemDeliveryDate;                    
                    RefreshAmountInVahedLabel();

                    // In show-all mode the selectors follow the chosen kala. The flag is cleared
                    // meanwhile so the group handler does not narrow the full list.
                    if (chxShowAll_kala.Checked)
                    {
                        this.allowChangeGroup = false;
                        CurrentRasteID = CurrentKalaObject.RASTE;
                        CurrentGroupID = CurrentKalaObject.GROUP_ID;
                        this.allowChangeGroup = true;
                    }

                    updateKalaStoreRemainCount();

                    updateKalaDetailsBasedPriceCalcType(CurrentKalaObject.PRICE_CALC_TYPE);
                }
                else
                {
                    lblPriceCalcType.Visible = false;
                }
            }
            catch (Exception err)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(err, true);
            }
            UpdateKalaAndServiceCaption();
        }

        /// <summary>
        /// The label is empty when there is no kala (null or ID -1); otherwise it shows the unit
        /// name with the computed amount. The tooltip is bound after either case.
        /// </summary>
        private void RefreshAmountInVahedLabel()
        {
            if (CurrentKalaObject == null || CurrentKalaObject.ID == -1)
                lblVahed.Text = "";
            else
                lblVahed.Text = GetAmountInVahedText();

            EnsureAmountInVahedToolTip();
        }

        /// <summary>
        /// Binds only once, as tracked by amountInVahedToolTipBound, and skips a disposed label.
        /// The tooltip receives BuildAmountInVahedTooltip as a callback rather than fixed text.
        /// Click is removed before being added so the handler is never subscribed twice.
        /// </summary>
        private void EnsureAmountInVahedToolTip()
        {
            if (amountInVahedToolTipBound || lblVahed.IsDisposed)
                return;

            BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.OrderItemSizeGuard.Log(
                "frmQuickOrder.EnsureVahedTip bind text='" + lblVahed.Text + "' size=" + lblVahed.Size.ToString() +
                " visible=" + lblVahed.Visible.ToString() + " kalaID=" + (CurrentKalaObject != null ? CurrentKalaObject.ID.ToString() : "null"));

            ToolTipManager.BindDynamicHelpToolTip(lblVahed, BuildAmountInVahedTooltip);
            lblVahed.Click -= LblVahed_ClickShowTip;
            lblVahed.Click += LblVahed_ClickShowTip;
            amountInVahedToolTipBound = true;
        }

        /// <summary>
        /// Undoes EnsureAmountInVahedToolTip and clears the flag, so a later call can bind again.
        /// </summary>
        private void UnbindAmountInVahedToolTip()
        {
            if (!amountInVahedToolTipBound)
                return;
            ToolTipManager.UnbindDynamicHelpToolTip(lblVahed);
            lblVahed.Click -= LblVahed_ClickShowTip;
            amountInVahedToolTipBound = false;
        }

        /// <summary>
        /// Logs the label state and shows the tooltip immediately on click.
        /// </summary>
        private void LblVahed_ClickShowTip(object sender, EventArgs e)
        {
            BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.OrderItemSizeGuard.Log(
                "frmQuickOrder.lblVahed click text='" + lblVahed.Text + "' size=" + lblVahed.Size.ToString() +
                " bound=" + amountInVahedToolTipBound.ToString());
            ToolTipManager.ShowDynamicHelpToolTipNow(lblVahed);
        }

        /// <summary>
        /// Result is AMOUNT_IN_VAHED × qty × metrajFactor. The factor is the physical area for
        /// Metraj units and 1 otherwise. For example, 2 × 3 × 1.5 gives 9. With no kala, all
        /// outputs stay 0 and false is returned.
        /// </summary>
        private bool TryGetAmountInVahedParts(out decimal amountInVahed, out decimal qty, out decimal metrajFactor, out decimal result)
        {
            result = metrajFactor = qty = amountInVahed = 0;
            if (CurrentKalaObject == null || CurrentKalaObject.ID == -1)
                return false;

            amountInVahed = CurrentKalaObject.AMOUNT_IN_VAHED;
            // The quantity is parsed from the text box's display text, not taken from a stored
            // number.
            qty = BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.OrderItemSizeGuard.ParseDisplayDecimal(txtQtyKala.Text);
            metrajFactor = CurrentKalaObject.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.Metraj
                ? GetPhysicalMetrajMorabae() : 1;
            result = amountInVahed * qty * metrajFactor;
            return true;
        }

        private string GetAmountInVahedText()
        {
            decimal amountInVahed, qty, metrajFactor, result;
            if (!TryGetAmountInVahedParts(out amountInVahed, out qty, out metrajFactor, out result))
                return "";
            // The result uses decimal's default ToString here, while the tooltip uses configured
            // formats.
            return CurrentKalaObject.VAHED_NAME + " (" + result + ")";
        }

        /// <summary>
        /// The first line shows the per-unit amount and the second line the product. The area
        /// factor is formatted with 4 optional decimals and the other values with 6. Non-Metraj
        /// units omit the factor, for example "2 × 3 = 6". With no kala it logs and returns an
        /// empty string.
        /// </summary>
        private string BuildAmountInVahedTooltip()
        {
            decimal amountInVahed, qty, metrajFactor, result;
            if (!TryGetAmountInVahedParts(out amountInVahed, out qty, out metrajFactor, out result))
            {
                BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.OrderItemSizeGuard.Log(
                    "frmQuickOrder.BuildAmountInVahedTooltip empty kalaID=" + (CurrentKalaObject != null ? CurrentKalaObject.ID.ToString() : "null"));
                return string.Empty;
            }

            string query = BELNOREL.AppConfiguration.GetOptionalDecimalFormat(6);
            string amountInVahedText = amountInVahed.ToString(query);
            string calculation = CurrentKalaObject.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.Metraj
                ? amountInVahedText + " × " + qty.ToString(query) + " × " + metrajFactor.ToString(BELNOREL.AppConfiguration.GetOptionalDecimalFormat(4)) + " = " + result.ToString(query)
                : amountInVahedText + " × " + qty.ToString(query) + " = " + result.ToString(query);

            return
                "تعداد در واحد: " + amountInVahedText + Environment.NewLine +
                calculation;
        }
        /// <summary>
        /// The formula label is shown, with FORMULA as its text, only for the Formula calc type.
        /// The calc-type label gets a fixed prefix plus a word for Metraj, Zero_Tedad or Formula;
        /// any other type shows the prefix alone. The formula tooltip binder is refreshed only when
        /// it exists.
        /// </summary>
        public void updateKalaDetailsBasedPriceCalcType(BELNOREL.ChapyarBT.BUS.priceCalcTypeEnum priceCalcTypeEnum)
        {
            if (priceCalcTypeEnum == BELNOREL.ChapyarBT.BUS.priceCalcTypeEnum.Formula)
            {
                lblFormulaInKala.Visible = true;
                lblFormulaInKala.Text = CurrentKalaObject.FORMULA;
            }
            else
            {
                lblFormulaInKala.Visible = false;
                lblFormulaInKala.Text = "";
            }
            lblPriceCalcType.Visible = true;
            lblPriceCalcType.Text = "محاسبه قیمت بر اساس: ";
            switch (priceCalcTypeEnum)
            {
                case BELNOREL.ChapyarBT.BUS.priceCalcTypeEnum.Metraj:
                    lblPriceCalcType.Text += "متراژ";
                    break;
                case BELNOREL.ChapyarBT.BUS.priceCalcTypeEnum.Zero_Tedad:
                    lblPriceCalcType.Text += "تعداد";
                    break;
                case BELNOREL.ChapyarBT.BUS.priceCalcTypeEnum.Formula:
                    lblPriceCalcType.Text += "فرمول";
                    break;
            }

            formulaInKalaTooltipBinder?.Refresh();
        }

        /// <summary>
        /// Returns empty when there is no price object, no kala, or the calc type is not Formula.
        /// Otherwise it builds the breakdown from the price object and the kala's formula, weight
        /// and amount per unit.
        /// </summary>
        private string BuildFormulaInKalaTooltip()
        {
            if (CurrentPriceObject == null || CurrentKalaObject == null || CurrentKalaObject.ID == -1) return string.Empty;
            if (CurrentKalaObject.PRICE_CALC_TYPE != BELNOREL.ChapyarBT.BUS.priceCalcTypeEnum.Formula) return string.Empty;
            return BELNOREL.ChapyarBT.Utils.PriceCalculationBreakdownBuilder.FromOrderItemPrice(
                CurrentPriceObject,
                CurrentKalaObject.PRICE_CALC_TYPE,
                CurrentKalaObject.FORMULA,
                CurrentKalaObject.WEIGHT,
                CurrentKalaObject.AMOUNT_IN_VAHED);
        }

        private void cmxStore_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The stock shown depends on both store and kala, so a store change recomputes it.
            this.updateKalaStoreRemainCount();
        }

        /// <summary>
        /// For raste 5 the user picks an employee from the user manager; the users table is
        /// reloaded and cmxDevice is set to that user's ID. For other raste values a raste is
        /// required first. The device dialog is filtered to the current raste, and the device table
        /// is reloaded after it closes.
        /// </summary>
        private void btnSearchDevice_Click(object sender, EventArgs e)
        {
            if (CurrentRasteID == 5) //design
            {
                using (frmManageUser f = new frmManageUser())
                {
                    f.SelectMode = true;
                    f.userType = ChapyarBT.BUS.userTypeEnum.employee;
                    f.ShowDialog();
                    this.usersTableAdapter.Fill(this.chapYarDataSet.users, true, 1, false, -1);
                    if (f.SelectedID != -1)
                    {
                        cmxDevice.SelectedValue = f.SelectedID;
                    }
                }
            }
            else
            {
                if (CurrentRasteID < 0)
                {
                    toolsSpace.tools.showMessageBox("خطا", "ابتدا می بایست یک رسته انتخاب نمایید", false);
                    return;
                }

                using (frmManageDevice f = new frmManageDevice())
                {
                    f.selectMode = true;
                    f.SelectedRasteForFilter = CurrentRasteID;
                    f.ShowDialog();
                    // The previous device is captured before the reload so it can be restored when
                    // the dialog returns -1.
                    int oldID = (int)(cmxDevice.SelectedValue ?? -1);
                    this.deviceTableAdapter.Fill(this.chapYarDataSet.device, true, CurrentRasteID, false, -1, true);
                    if (f.selectedID != -1)
                    {
                        cmxDevice.SelectedValue = f.selectedID;
                    }
                    else
                        cmxDevice.SelectedValue = oldID;
                }
            }
        }

        /// <summary>
        /// Loads the selected kala into a separate kalaClass instance. Stock is shown when the kala
        /// logs store movements or when the config flag asks for it. Tedad units show the quantity
        /// with the unit name, Metraj units show the area, and the other field shows "---". For
        /// example, a quantity of 12.346 shows as 12.35. With no kala selected, the group box's
        /// visibility is left as it was.
        /// </summary>
        private void updateKalaStoreRemainCount()
        {
            if ((int)(cmxKala.SelectedValue ?? -1) != -1)
            {
                ChapyarBT.BUS.kalaClass kala = new ChapyarBT.BUS.kalaClass();
                kala.select((int)(cmxKala.SelectedValue ?? -1), true, false);

                if (kala.HAVE_TO_LOG_STORE || config.SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS)
                {
                    this.gpxKalaRemain.Visible = true;
                    BELNOREL.ChapyarBT.BUS.kalaLogClass kalaLog = new BELNOREL.ChapyarBT.BUS.kalaLogClass();
                    // The store ID is -1 when no store is selected.
                    kalaLog.GetStoreKalaRemainQuantity((int)(cmxStore.SelectedValue ?? -1), (int)(cmxKala.SelectedValue ?? -1));
                    if (kala.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.Tedad)
                        this.lblRemainQty.Text = Math.Round(kalaLog.SUM_VAHED_QTY, 2).ToString(BELNOREL.AppConfiguration.GetOptionalDecimalFormat(2)) + " " + kala.VAHED_NAME;
                    else this.lblRemainQty.Text = "---";
                    if (kala.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.Metraj)
                        this.lblRemainMetrajMoraba.Text = Math.Round(kalaLog.SUM_QTY_MULTIPLY_METRAJ, 2).ToString(BELNOREL.AppConfiguration.GetOptionalDecimalFormat(2));
                    else this.lblRemainMetrajMoraba.Text = "---";
                }
                else
                {
                    this.gpxKalaRemain.Visible = false;
                }
            }
        }

        /// <summary>
        /// Opens the services dialog with the price object, the order, the Q_Order ref type, the
        /// item index and the customer's price group (-1 when there is no order or person).
        /// updateOrderItem runs before the dialog opens and again after the returned cart and
        /// deleted services are adopted. Prices are then recomputed for the index the dialog
        /// reports.
        /// </summary>
        private void btnAddServices_Click(object sender, EventArgs e)
        {
            using(frmQuickAddService f = new frmQuickAddService())
            {
                int customerPriceGroupID = -1;
                if (CurrentOrderObject != null && CurrentOrderObject.PERSON != null)
                    customerPriceGroupID = CurrentOrderObject.PERSON.PRICE_GROUP_ID;
                f.Open(CurrentPriceObject, CurrentOrderObject, refTypeEnum.Q_Order, getValidOrderItemIndex(), customerPriceGroupID);
                f.SetCustomerID((int)(cmxPerson.SelectedValue ?? -1));
                updateOrderItem();
                f.DeletedItemServices = deletedItemServices;
                f.ShowDialog();
                CurrentOrderObject = f.Order_cart;
                deletedItemServices = f.DeletedItemServices;
                updateOrderItem();
                updateAllPricesInOrderItem(f.ThisOrderItemIndex);
            }
        }

        /// <summary>
        /// In SABT mode this returns 0 for a null or empty order, otherwise the last item's ID (an
        /// ID, not a position). In EDIT mode it returns _orderItemIndex; in any other mode it
        /// returns -1.
        /// </summary>
        private int getValidOrderItemIndex()
        {
            int returnIndex = -1;
            //sabt mode => manageOrder
            if (pageMode == ccFormMode.SABT)
            {
                if(CurrentOrderObject == null || CurrentOrderObject.ORDER_ITEMS == null || CurrentOrderObject.ORDER_ITEMS.Any() == false)
                    returnIndex = 0;
                else 
                    returnIndex = CurrentOrderObject.ORDER_ITEMS.Last().ID;
            }
            else if (pageMode == ccFormMode.EDIT)
            {
                returnIndex = _orderItemIndex;
            }
            else returnIndex = -1;
            return returnIndex;
        }
    }
}
