using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Microsoft.VisualBasic;
using mChapyar;
using mChapyar.database_classes;
using FarsiLibrary.Win;
using priceGroupClass = BELNOREL.ChapyarBT.BUS.priceGroupClass;

namespace mChapyar
{
    public partial class frmOrder : Telerik.WinControls.UI.RadForm
    {
        #region event handelers
        #region add order item
        #region Services serection

        /// <summary>
        /// Cascade handler for the service pickers. It is also called directly with
        /// cmxRasteInService as sender, so sender must be a ComboBox: a null or other sender throws
        /// on the cast. Nothing runs until a raste is selected.
        /// </summary>
        private void cmxRasteServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmxRasteInService.SelectedIndex != -1)
            {
                // Only a change raised by the raste combo reloads its groups (the constant 2 is
                // passed to FillByRaste) and preselects that raste's default group from config.
                // Other senders go straight to the service refresh below.
                if (((ComboBox)sender).Name == "cmxRasteInService")
                {
                    groupsTableAdapter.FillByRaste(chapYarDataSet1.groups, (int)cmxRasteInService.SelectedValue, 2);
                    // A raste with no matching case keeps whatever group selection the refilled
                    // list gives.
                    switch ((int)cmxRasteInService.SelectedValue)
                    {

                        case (int)BELNOREL.ChapyarBT.Utils.rasteEnum.design:
                            cmxGroupsInService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DESIGN;
                            break;
                        case (int)BELNOREL.ChapyarBT.Utils.rasteEnum.digital:
                            cmxGroupsInService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DIGITALL;
                            break;
                        case (int)BELNOREL.ChapyarBT.Utils.rasteEnum.largeFormat:
                            cmxGroupsInService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT;
                            break;
                        case (int)BELNOREL.ChapyarBT.Utils.rasteEnum.laser:
                            cmxGroupsInService.SelectedValue =config.DEFAULT_GROUP_ID_FOR_LASER;
                            break;
                        case (int)BELNOREL.ChapyarBT.Utils.rasteEnum.offset:
                            cmxGroupsInService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_OFFSET;
                            break;
                        case (int)BELNOREL.ChapyarBT.Utils.rasteEnum.sayer:
                            cmxGroupsInService.SelectedValue =config.DEFAULT_GROUP_ID_FOR_SAYER;
                            break;
                    }
                }
                    // For any sender that has a selection, the service list is reloaded for the
                    // current group. This only happens when allowChangeCMXINServices is true and
                    // show-all is unchecked; otherwise the service table is left as it is.
                    if (((ComboBox)sender).SelectedIndex != -1)
                    {

                        if (allowChangeCMXINServices)
                        {
                            {
                                if (!chxShowAll_services.Checked)
                                {
                                    // A null group value is turned into -1 before the query.
                                    serviceTableAdapter.FillByGroupIDExtendedRow(chapYarDataSet1.service, (int)(cmxGroupsInService.SelectedValue ?? -1));
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Adds one service row to the item being edited. A service is always required, and a
        /// partner is required only when the partner checkbox is ticked; on failure the message is
        /// shown, the offending combo gets focus and nothing is added.
        /// </summary>
        private void btnAddService_Click(object sender, EventArgs e)
        {
            if (cmxServices.SelectedIndex == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "هیچ خدمتی را انتخاب نکرده‌اید", false);
                cmxServices.Focus();
                return;
            }
            else if (chxHAvePartnerInServices.Checked && (int)(cmxPartner_services.SelectedValue ?? -1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "هیچ واسطه‌ای انتخاب نشده است", false);
                cmxPartner_services.Focus();
                return;
            }
            // The row gets id -1 and takes thisOrderItemIndex as its reference, so it is tied to
            // the slot being edited rather than to a stored id. The raste and group combos must
            // hold values here, because unboxing a null SelectedValue to int throws.
            orderItemServicesClass newOrderItemService = new orderItemServicesClass(-1, thisOrderItemIndex, mChapyar.utils_class.refTypeEnum.orderItems, (int)cmxRasteInService.SelectedValue,
                (int)cmxGroupsInService.SelectedValue, (int)cmxServices.SelectedValue, txtQtyInServices.decimal_number, txtDescriptionInServices.Text,
                txtVahedPriceQtyInService.decimal_number, txtVahedPricePercentInService.decimal_number, txtOverallPriceInServices.decimal_number, 
                (int)(cmxPartner_services.SelectedValue ?? -1), chxHAvePartnerInServices.Checked,
                txtBuyPriceInItemServices.decimal_number, txtOverallBuyPriceInItemServices.decimal_number, false);
            // The binding source adds the row to the list it is bound to; btnConfirmAddItem_Click
            // points it at the current slot's ORDER_ITEM_SERVICES.
            orderItemServicesBindingSource.Add(newOrderItemService);

            // The inputs are cleared so the next service starts fresh, and the item totals are
            // then recomputed to include the new row.
            clearServiceDetails();
            updateAllPricesInOrderItem(false, false);
        }

        /// <summary>
        /// Enables only the price inputs the service's pricing type uses and marks the one that
        /// drives the price in red. Formula-based enables both and shows the formula,
        /// quantity-based enables only the per-quantity price, and percent-based enables only the
        /// percent. Any other type sets the label prefix and leaves the controls as they were.
        /// </summary>
        private void updateServiceDetailsRelToPriceCalcType(serviceClass sc)
        {
            lblPriceCalcTypeInServices.Visible = true;
            lblPriceCalcTypeInServices.Text = "محاسبه قیمت بر اساس: ";
            switch (sc.PRICE_CALC_TYPE)
            {
                case priceCalcTypeEnum.formula_based:
                    txtVahedPriceQtyInService.Enabled = true;
                    lblPriceQtyInService.ForeColor = Color.Black;
                    txtVahedPricePercentInService.Enabled = true;
                    lblPricePercentInService.ForeColor = Color.Black;
                    lblFormulaInServices.Visible = true;
                    lblFormulaInServices.Text = sc.FORMULA;
                    lblPriceCalcTypeInServices.Text += "فرمول";
                    break;
                case priceCalcTypeEnum.quantity_based:
                    txtVahedPriceQtyInService.Enabled = true;
                    lblPriceQtyInService.ForeColor = Color.Red;
                    txtVahedPricePercentInService.Enabled = false;
                    lblPricePercentInService.ForeColor = Color.Black;
                    lblFormulaInServices.Visible = false;
                    lblPriceCalcTypeInServices.Text += "تعداد";
                    break;
                case priceCalcTypeEnum.percent_based:
                    txtVahedPriceQtyInService.Enabled = false;
                    lblPriceQtyInService.ForeColor = Color.Black;
                    txtVahedPricePercentInService.Enabled = true;
                    lblPricePercentInService.ForeColor = Color.Red;
                    lblFormulaInServices.Visible = false;
                    lblPriceCalcTypeInServices.Text += "درصد";
                    break;
            }
        }
        /// <summary>
        /// Opens the service manager in select mode. If a service was picked there (selectedID is
        /// not -1), its service, group and raste ids replace the current selection; otherwise the
        /// current selection is restored after the lists are reloaded.
        /// </summary>
        private void btnCreateService_Click(object sender, EventArgs e)
        {
            using (frmManageService fms = new frmManageService())
            {
                fms.selectMode = true;
                fms.ShowDialog();

                object selectedGroup = cmxGroupsInService.SelectedValue;
                object selectedService = cmxServices.SelectedValue;
                object selectedRaste = cmxRasteInService.SelectedValue;
                if (fms.selectedID != -1)
                {
                    selectedService = fms.selectedID;
                    selectedGroup = fms.selectedGroupID;
                    selectedRaste = fms.selectedRasteID;
                }

                // With show-all ticked, the whole service table is reloaded without filtering.
                // Otherwise the raste is set first and its handler is called directly, so the
                // groups for that raste are loaded before the group value is assigned; assigning
                // the group first could miss it in the old list.
                if (chxShowAll_kala.Checked)
                {
                    serviceTableAdapter.FillByExtendedRow(chapYarDataSet1.service);
                }
                else
                {
                    cmxRasteInService.SelectedValue = selectedRaste;
                    cmxRasteServices_SelectedIndexChanged(cmxRasteInService, null);

                    cmxGroupsInService.SelectedValue = selectedGroup;
                }
                // The service is selected last, and its change handler is invoked explicitly with
                // null arguments so the details refresh even when the value did not change.
                cmxServices.SelectedValue = selectedService;
                cmxServices_SelectedIndexChanged(null, null);
            }
        }
        #endregion
        #region OrderItemView
        /// <summary>
        /// Shows or hides as one set the rdbYekRoo/rdbDoRoo choice, Goosheha, QtyInSanad, Tiraj,
        /// TirajZink, GhateKala with its add button, and RelateToJeld, so these controls never
        /// appear partly.
        /// </summary>
        private void initFormOffsetDigitall(bool trueOrFalse)
        {
            lblYekRooDoRoo.Visible = trueOrFalse;
            rdbYekRoo.Visible = trueOrFalse;
            rdbDoRoo.Visible = trueOrFalse;
            lblGoosheha.Visible = trueOrFalse;
            cmxGoosheha.Visible = trueOrFalse;
            lblQtyInSanad.Visible = trueOrFalse;
            txtQtyInSanad.Visible = trueOrFalse;
            lblTiraj.Visible = trueOrFalse;
            txtTiraj.Visible = trueOrFalse;
            lblTirajZink.Visible = trueOrFalse;
            txtTirajZink.Visible = trueOrFalse;
            lblGhateKala.Visible = trueOrFalse;
            cmxGhateKala.Visible = trueOrFalse;
            btnAddGhateKala.Visible = trueOrFalse;
            chxRelateToJeld.Visible = trueOrFalse;
        }
        /// <summary>
        /// Keeps the design tab in step with the checkbox. The Contains checks prevent inserting
        /// the page twice or removing a page that is absent. Insert(3) needs at least three pages
        /// ahead of it. Both the item and order totals are then recomputed, since the design price
        /// counts toward them.
        /// </summary>
        private void chxHaveDesign_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (chxHaveDesign.Checked)
            {
                if (!pageViewItems.Contains(pageRelateDesign))
                {
                    pageViewItems.Pages.Insert(3, pageRelateDesign);
                }
            }
            else
            {
                if (pageViewItems.Contains(pageRelateDesign))
                {
                    pageViewItems.Pages.Remove(pageRelateDesign);
                }
            }
            updateAllPricesInOrderItem(false, false);
            updateOverallOrderPrice();
        }

        /// <summary>
        /// Computes the kala price through orderClass.getOverallPrice from the unit price, cm/m
        /// choice, width, height, round-to-meter flag, quantity and the current totals; the zeros
        /// fill arguments this kala path does not use. The raw result goes into overallItemPrice.
        /// The displayed value is floored after subtracting the item discount: 1250.75 with a
        /// discount of 100 shows 1150. allowCalcPrices is lowered during the Text writes so
        /// handlers checking it do not recalculate. With no kala selected, nothing changes.
        /// </summary>
        private void updateKalaOverallPrice()
        {
            if (cmxKala.SelectedValue != null)
            {
                orderClass oc = new orderClass();
                decimal _getOverallPrice = oc.getOverallPrice((int)cmxKala.SelectedValue, StuffTypeEnum.Kala, txtVahedPriceInOrderItem.decimal_number, rdbCM.IsChecked, txtWidth.decimal_number, txtHeight.decimal_number, chxRoundToOneMeter.Checked, txtQtyKala.decimal_number, 0, txtOverallKalaPrice.decimal_number, txtOverallServicesPrice.decimal_number, txtOverallDesignPrice.decimal_number, txtOverallItemPrice.decimal_number, 0, 0, 0, 0, 0, 0, 0, 0, 0, txtOverallKalaPrice.decimal_number, txtQtyKala.decimal_number, config, null);

                allowCalcPrices = false;
                overallItemPrice = _getOverallPrice;
                txtOverallKalaPrice.Text = txtOverallPriceInOrderItem.Text = Math.Floor(_getOverallPrice - txtItemDiscount.decimal_number).ToString();
                allowCalcPrices = true;
            }
        }
        /// <summary>
        /// The formula label is shown only for formula-based pricing and reads its text from the
        /// form-level kc, so kc must already hold the selected kala. The calc-type label gets a
        /// suffix for metric, quantity and formula types; any other type shows only the prefix.
        /// </summary>
        public void updateKalaDetailsBasedPriceCalcType(priceCalcTypeEnum priceCalcTypeEnum)
        {
            if (priceCalcTypeEnum == priceCalcTypeEnum.formula_based)
            {
                lblFormulaInKala.Visible = true;
                lblFormulaInKala.Text = kc.FORMULA;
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
                case priceCalcTypeEnum.metric_based:
                    lblPriceCalcType.Text += "متراژ";
                    break;
                case priceCalcTypeEnum.quantity_based:
                    lblPriceCalcType.Text += "تعداد";
                    break;
                case priceCalcTypeEnum.formula_based:
                    lblPriceCalcType.Text += "فرمول";
                    break;
            }
        }
        /// <summary>
        /// Fills a price from a price-group lookup. With 1, the customer's group
        /// (order.PERSON.PRICE_GROUP_ID) supplies the unit price: the sell price when pageType is
        /// 1, the buy price otherwise. With 2, the partner's group supplies the buy price, or 0
        /// when pageType is not 1. Any other value does nothing. When ThisUser.PRICES_BE_ZERO is
        /// set, or qpg.select finds no row, the fields keep their previous text.
        /// </summary>
        private void updateKalaVahedPrice(int _sellOrBuy)
        {
            if (ThisUser.PRICES_BE_ZERO)
                return;
            priceGroupClass qpg = new priceGroupClass();

            if (cmxKala.SelectedValue != null)
            {
                if (_sellOrBuy == 1)
                {
                    if (qpg.select(1, order.PERSON.PRICE_GROUP_ID, (int)cmxKala.SelectedValue))
                    {
                        txtVahedPriceInOrderItem.Text = pageType == 1 ? qpg.SELL_PRICE.ToString() : qpg.BUY_PRICE.ToString();
                    }
                }
                else if (_sellOrBuy == 2)
                {
                    personClass pc = new personClass();
                    // The partner is loaded first so that its PRICE_GROUP_ID can drive the lookup;
                    // a null partner becomes -1.
                    pc.select((int)(cmxPartner_kala.SelectedValue ?? -1), true, false);

                    if (qpg.select(1, pc.PRICE_GROUP_ID, (int)(cmxKala.SelectedValue ?? -1)))
                    {
                        txtBuyPrice.Text = pageType == 1 ? qpg.BUY_PRICE.ToString() : "0";
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as btnCreateService_Click, but for kala. In show-all mode the
        /// kala table is filled with the current item's KALA_ID, or -1 when no item is loaded.
        /// Otherwise the raste is set and handled before the group, and paper sizes are reloaded in
        /// between.
        /// </summary>
        private void btnAddKala_Click(object sender, EventArgs e)
        {
            using (frmManageKala fmk = new frmManageKala())
            {
                fmk.selectMode = true;
                fmk.ShowDialog();

                object selectedGroup = cmxGroupsInKala.SelectedValue;
                object selectedKala = cmxKala.SelectedValue;
                object selectedRaste = cmxRasteInKala.SelectedValue;
                if (fmk.selectedID != -1)
                {
                    selectedKala = fmk.selectedID;
                    selectedGroup = fmk.selectedGroupID;
                    selectedRaste = fmk.selectedRasteID;
                }

                if (chxShowAll_kala.Checked)
                {
                    int srcDevID = -1;
                    if (CurrentOrderItem != null)
                        srcDevID = CurrentOrderItem.KALA_ID;

                    kalaTableAdapter.Fill(this.chapYarDataSet.kala, srcDevID);
                }
                else
                {
                    cmxRasteInKala.SelectedValue = selectedRaste;
                    cmxRasteAndKalaGroup_SelectedIndexChanged(cmxRasteInKala, null);

                    defaultPaperSizeTableAdapter.FillByExtendedRow(this.chapYarDataSet.defaultPaperSize);

                    cmxGroupsInKala.SelectedValue = selectedGroup;
                }
                cmxKala.SelectedValue = selectedKala;
                cmxKala_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Opens the GhateKala editor modally and then reloads that table so entries added there
        /// appear in the combo. No selection is carried back from the dialog.
        /// </summary>
        private void btnAddGhateKala_Click(object sender, EventArgs e)
        {
            using (frmGhateKala fgk = new frmGhateKala())
            {
                fgk.ShowDialog();

                ghateKalaTableAdapter.FillByExtendedRow(this.chapYarDataSet.ghateKala);
            }
        }

        /// <summary>
        /// Commits the edited item. Each stage logs under its own sub-error code and rethrows to
        /// the outer catches. Those log again, adding thisOrderItemIndex and the item count for
        /// out-of-range errors, and do not rethrow, so a failure ends the click with whatever
        /// earlier stages already changed still applied.
        /// </summary>
        private void btnConfirmAddItem_Click(object sender, EventArgs e)
        {
            try
            {
                #region  check inputs validation
                try
                {
                    // Validation runs before anything changes. Kala is always required, the store
                    // only when config.ALWAYS_FILL_STORE is set, and the partner only when the
                    // partner box is ticked. Each failure jumps back to the choose-item page,
                    // focuses the control and returns.
                    if ((int)(cmxKala.SelectedValue ?? -1) == -1)
                    {
                        toolsSpace.tools.showMessageBox("خطا", "کالای مرتبط را وارد نکرده اید", false);
                        pageViewItems.SelectedPage = pageChooseItem;
                        cmxKala.Focus();
                        return;
                    }
                    if (config.ALWAYS_FILL_STORE)
                    {
                        if ((int)(cmxStore.SelectedValue ?? -1) == -1)
                        {
                            toolsSpace.tools.showMessageBox("خطا", "انبار مشخص نشده است", false);
                            pageViewItems.SelectedPage = pageChooseItem;
                            cmxStore.DropDownListElement.Focus();
                            return;
                        }
                    }
                    if (chxHavePartner.Checked)
                    {
                        if ((int)(cmxPartner_kala.SelectedValue ?? -1) == -1)
                        {
                            toolsSpace.tools.showMessageBox("خطا", "هیچ واسطه‌ای مشخص نشده است", false);
                            pageViewItems.SelectedPage = pageChooseItem;
                            cmxPartner_kala.Focus();
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    utils_class.errorHandler.writeError(utils_class.classEnum.frmOrder, utils_class.subErrors.btnConfirmAddItem_Click_Catch1, ex);
                    throw ex;
                }

                #endregion
                #region create orderItem
                try
                {
                    // This local kc hides the form-level kc used by
                    // updateKalaDetailsBasedPriceCalcType; it is loaded only to supply VAHED_ID as
                    // the last argument below.
                    kalaClass kc = new kalaClass();
                    kc.select((int)(cmxKala.SelectedValue ?? -1), true, false);
                    // The entry time is built from the picker's date part plus the time text with
                    // every "-" removed, parsed with Convert.ToDateTime in the current culture.
                    // Unparsable text throws a FormatException, which reaches the outer catch.
                    DateTime dateTime = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
                    DateTime itemDeliveryDate = ucDatePicker1.SelectedDate.Value;

                    // Fills the existing slot in place, so thisOrderItemIndex must be inside
                    // order.ORDER_ITEMS. In add mode the id is thisOrderItemIndex, the order id is
                    // thisOrderIndex and the new flag is true. In edit mode the stored ID and
                    // ORDER_ID are kept and the flag is false. pageType 1 gives sell or
                    // bargashtSell and any other value gives buy or bargashtBuy, with isBargasht
                    // choosing between the pair. Null combos become -1, except raste, which falls
                    // back to rasteEnum.Initiator. Tiraj goes through Convert.ToDecimal and throws
                    // on non-numeric text.
                    order.ORDER_ITEMS[thisOrderItemIndex].InitializeVariables(
                        //id
                        btnAddToBasket.Tag.ToString() != "edit" ? thisOrderItemIndex : order.ORDER_ITEMS[thisOrderItemIndex].ID,
                        //order id
                        btnAddToBasket.Tag.ToString() != "edit" ? thisOrderIndex : order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ID,
                        //OrderTypeEnum.
                        (isBargasht == false ? pageType == 1 ? orderTypeEnum.sell : orderTypeEnum.buy : pageType == 1 ? orderTypeEnum.bargashtSell : orderTypeEnum.bargashtBuy),
                        //StoreID
                        (int)(cmxStore.SelectedValue ?? -1),
                        //DeviceID
                        (int)(cmxDevice.SelectedValue ?? -1),
                        //RasteID
                        (int)(cmxRasteInKala.SelectedValue ?? (int)BELNOREL.ChapyarBT.Utils.rasteEnum.Initiator),
                        //GroupKalaID
                        (int)(cmxGroupsInKala.SelectedValue ?? -1),
                        //KalaID
                        (int)(cmxKala.SelectedValue ?? -1),
                        //NAMA
                        txtItemNama.Text,
                        //TIRAJ
                        txtQtyKala.decimal_number,
                        Convert.ToDecimal(txtTiraj.Text),
                        //tirajSanad
                        txtQtyInSanad.decimal_number,
                        //kaghas sayz
                        (int)(cmxDefaultPaperSizes.SelectedValue ?? -1),
                        //ayena width
                        txtWidth.decimal_number,
                        //ayena height
                        txtHeight.decimal_number,
                        //metr moraba
                        txtMetrajMoraba.decimal_number,
                        //is cm or m
                        rdbCM.IsChecked,
                        //yekroo or doroo
                        rdbYekRoo.IsChecked == true ? 1 : 2,
                        //gooshe ha id
                        (int)(cmxGoosheha.SelectedValue ?? -1),
                        //ghate kala id
                        (int)(cmxGhateKala.SelectedValue ?? -1),
                        //relted designer id
                        (int)(cmxRelatedDesignerInOrderItem.SelectedValue ?? -1),
                        //relate to jeld or not
                        chxRelateToJeld.Checked,
                        //description
                        txtDescriptionInOrderItem.Text,
                        //delivery date
                        itemDeliveryDate,
                        txtVahedPriceInOrderItem.decimal_number,
                        txtOverallKalaPrice.decimal_number,
                        txtOverallServicesPrice.decimal_number,
                        txtOverallDesignPrice.decimal_number,
                        txtOverallItemPrice.decimal_number,
                        //new
                        btnAddToBasket.Tag.ToString() == "edit" ? false : true,
                        chxRoundToOneMeter.Checked,
                        (int)(cmxPartner_kala.SelectedValue ?? -1),
                        txtFormNumber.Text,
                        txtItemDiscountPercent.decimal_number,
                        txtItemDiscount.decimal_number,
                        chxHavePartner.Checked,
                        txtBuyPrice.decimal_number,
                        txtOverallBuyPrice.decimal_number,
                        Properties.Settings.Default.userID,
                        _orderItemIsOnline,
                        0,
                        mChapyar.database_classes.StuffTypeEnum.Kala,
                        kc.VAHED_ID);
                }
                catch (Exception ex)
                {
                    utils_class.errorHandler.writeError(utils_class.classEnum.frmOrder, utils_class.subErrors.btnConfirmAddItem_Click_Catch2, ex);
                    throw ex;
                }
                #endregion
                #region add design to database
                try
                {
                    // An item carries at most one design, always at index 0. The delivery moment
                    // is the picker's day at the typed hour with zero minutes: hour 14 gives
                    // 14:00:00. An hour outside 0 to 23 makes the DateTime constructor throw.
                    if (chxHaveDesign.Checked)
                    {
                        DateTime _deliveryDate = fadpDeliveryDateInRelateDesign.SelectedDateTime.Value;
                        _deliveryDate = new DateTime(_deliveryDate.Year, _deliveryDate.Month, _deliveryDate.Day, txtDeliveryHourInRelateDesign.getNumber(), 0, 0);
                        //update design price
                        orderItemDesignClass newDesign = new orderItemDesignClass(
                            thisOrderItemIndex, (int)(cmxGroupsInKala.SelectedValue ?? -1), (int)(cmxKala.SelectedValue ?? -1), txtDesignTitle.Text,
                            txtQtyInRelateDesign.decimal_number, (int)(cmxDefaultPaperSizesInRelateDesign.SelectedValue ?? -1), txtWidthInRelateDesign.decimal_number,
                            txtHeightInRelateDesign.decimal_number, rdbCMInRelateDesign.IsChecked, (int)(cmxRelateDesignerInRelatedDesign.SelectedValue ?? -1),
                            txtDescriptionInRelateDesign.Text, false, -1, txtVahedPriceInRelateDesign.decimal_number, txtOverallPriceInRelateDesign.decimal_number, _deliveryDate);
                        //add or update
                        if (order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_DESIGNS.Count > 0)
                        {
                            // When replacing the design, its stored ID is copied over so the
                            // update targets the same record.
                            newDesign.ID = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_DESIGNS[0].ID;
                            order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_DESIGNS[0] = newDesign;
                            order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_DESIGNS[0].NEED_UPDATE = true;
                        }
                        else
                        {
                            // The list was empty, so index 0 is the design just added.
                            order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_DESIGNS.Add(newDesign);
                            order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_DESIGNS[0].NEED_INSERT = true;
                        }
                    }
                    else
                    {
                        // When the box is unticked, the existing design stays in the list and is
                        // only flagged NEED_REMOVE.
                        if (order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_DESIGNS.Count > 0)
                            order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_DESIGNS[0].NEED_REMOVE = true;
                    }
                }
                catch (Exception ex)
                {
                    utils_class.errorHandler.writeError(utils_class.classEnum.frmOrder, utils_class.subErrors.btnConfirmAddItem_Click_Catch3, ex);
                    throw ex;
                }
                #endregion
                #region add to datagridview
                try
                {
                    // In add mode, the filled slot is flagged for insert, the cursor moves to the
                    // binding source's current count and a new empty item is appended, leaving a
                    // blank trailing slot to edit. With 3 items listed (the last just filled), the
                    // index becomes 3, the position of the appended 4th item. This assumes the
                    // binding source lists the same items as order.ORDER_ITEMS.
                    if (btnAddToBasket.Tag.ToString() != "edit")
                    {
                        order.ORDER_ITEMS[thisOrderItemIndex].NEED_INSERT = true;
                        thisOrderItemIndex =
                            orderItemsBindingSource.Count;
                        order.ORDER_ITEMS.Add(new orderItemsClass());
                    }
                    else
                    {
                        // In edit mode, the edited item is flagged for update and the cursor
                        // returns to the last item, the trailing blank slot.
                        order.ORDER_ITEMS[thisOrderItemIndex].NEED_UPDATE = true;
                        thisOrderItemIndex =
                            orderItemsBindingSource.Count - 1;
                    }
                    // Rebinding and calling ResetBindings(false) make the grid show the new item
                    // and changed values. The files and services sources are then pointed at the
                    // cursor's slot, so later adds go into the new item and not the committed one.
                    orderItemsBindingSource.DataSource = order.ORDER_ITEMS;
                    orderItemsBindingSource.ResetBindings(false);
                    orderItemFileBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_FILES;
                    orderItemServicesBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_SERVICES;
                }
                catch (Exception ex)
                {
                    utils_class.errorHandler.writeError(utils_class.classEnum.frmOrder, utils_class.subErrors.btnConfirmAddItem_Click_Catch4, ex);
                    throw ex;
                }
                #endregion
                // This has to come after the rebinding: clearOrderItem clears the files and
                // services binding sources, which by now point at the new slot's lists and not at
                // the item just committed.
                clearOrderItem();
                updateAllPricesInOrderItem(false, false);
                try
                {
                    pageViewItems.SelectedPage = pageChooseItem;
                    // The button is returned to add mode; every later Tag comparison is against
                    // "edit", and Tag must stay non-null because ToString is called on it.
                    if (btnAddToBasket.Tag.ToString() == "edit")
                    {
                        btnAddToBasket.Text = "تایید و افزودن";
                        btnAddToBasket.Image = Properties.Resources.down2;
                        btnAddToBasket.Tag = "add";
                    }
                    // Clearing CurrentOrderItem makes the show-all branch of btnAddKala_Click use
                    // -1 until another item is loaded.
                    changeSubmitted = false;
                    InsertEditMode = BELNOREL.InsertEditDeleteEum.Edit;
                    CurrentOrderItem = null;
                }
                catch (Exception ex)
                {
                    //CHANGE_ORDER_ITEM_ERROR
                    utils_class.errorHandler.writeError(utils_class.classEnum.frmOrder, utils_class.subErrors.btnConfirmAddItem_Click_Catch5, ex);
                    throw ex;
                }
                try
                {
                    // When ToBeEditOrderItemID is positive, the whole order is submitted right
                    // after the item is committed.
                    if (ToBeEditOrderItemID > 0)
                    {
                        this.btnSubmit_Click(null, null);
                    }
                }
                catch (Exception ex)
                {
                    //CHANGE_ORDER_ITEM_ERROR
                    utils_class.errorHandler.writeError(utils_class.classEnum.frmOrder, utils_class.subErrors.btnConfirmAddItem_Click_Catch6, ex);
                    throw ex;
                }
            }
            catch (IndexOutOfRangeException iex)
            {
                //CHANGE_ORDER_ITEM_ERROR
                utils_class.errorHandler.writeError(utils_class.classEnum.frmOrder, utils_class.subErrors.btnConfirmAddItem_Click_iex, iex,true,"thisOrderItemIndex: "+thisOrderItemIndex.ToString()+"\r\nitems count: "+order.ORDER_ITEMS.Count.ToString());
            }
            catch (ArgumentOutOfRangeException aex)
            {
                //CHANGE_ORDER_ITEM_ERROR
                utils_class.errorHandler.writeError(utils_class.classEnum.frmOrder, utils_class.subErrors.btnConfirmAddItem_Click_aex, aex, true, "thisOrderItemIndex: " + thisOrderItemIndex.ToString() + "\r\nitems count: " + order.ORDER_ITEMS.Count.ToString() + "\r\nParameter name: " + aex.ParamName);
            }
            catch (Exception ex)
            {
                //CHANGE_ORDER_ITEM_ERROR
                utils_class.errorHandler.writeError(utils_class.classEnum.frmOrder, utils_class.subErrors.btnConfirmAddItem_Click, ex, true, "");
            }
        }
        #endregion
        /// <summary>
        /// Sums OVERALL_PRICE over every element of order.ORDER_ITEMS, including the trailing slot,
        /// and shows the total; an empty list gives 0.
        /// </summary>
        private void updateOverallItemsPrices()
        {
            decimal _overallItemsPrice = 0;
            foreach (orderItemsClass oic in order.ORDER_ITEMS)
            {
                _overallItemsPrice += oic.OVERALL_PRICE;
            }
            txtOverallItemsPrices.Text = _overallItemsPrice.ToString();
        }

        #endregion
        #endregion
        #region private methods
        /// <summary>
        /// Resets the item sub-forms first and only then reapplies the config defaults, so the
        /// defaults override the -1 and false values the clear methods set, for example
        /// chxIsChapOne and both designer combos. clearOrderItemMode is raised while the customer
        /// and kala change handlers are called directly, so those handlers can tell a reset from a
        /// user change.
        /// </summary>
        private void clearOrderItem()
        {
            try
            {
                //specifications
                clearOrderItemSpecifications();
                //files
                clearOrderItemFiles();

                //services
                clearOrderItemServics();

                //design
                clearOrderItemDesign();

                cmxRasteInKala.SelectedValue = config.DEFAULT_RASTE;
                cmxRasteInOverallService.SelectedValue = config.DEFAULT_RASTE;
                cmxRasteInService.SelectedValue = config.DEFAULT_RASTE;
                chxIsChapOne.Checked = config.DEFAULT_RELATE_PRINT;
                cmxRelatedDesignerInOrderItem.SelectedValue = cmxRelateDesignerInRelatedDesign.SelectedValue = config.DEFAULT_RELATE_DESIGNER_ID;
                clearOrderItemMode = true;
                cmxCustomer_SelectedIndexChanged(cmxCustomer, null);
                cmxKala_SelectedIndexChanged(cmxKala, null);
                clearOrderItemMode = false;
            }
            catch (Exception ex)
            {
                //CLEAR_ORDER_ITEM_ERROR
                utils_class.errorHandler.writeError(utils_class.classEnum.frmOrder, utils_class.subErrors.clearOrderItem, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns the specification inputs to neutral values: dimensions and quantities 1, tiraj
        /// fields 0, prices 0, no kala, and the delivery date taken from the server clock rather
        /// than the local one.
        /// </summary>
        private void clearOrderItemSpecifications()
        {
            txtItemNama.Text = "";
            txtDescriptionInOrderItem.Text = "";
            cmxKala.SelectedValue = -1;
            rdbYekRoo.IsChecked = true;
            cmxDefaultPaperSizes.SelectedValue = -1;
            txtWidth.Text = "1";
            txtHeight.Text = "1";
            txtMetrajMoraba.Text = "1";
            txtQtyKala.Text = "1";
            txtQtyInSanad.Text = "1";
            txtTiraj.Text = "0";
            txtTirajZink.Text = "0";
            cmxRelatedDesignerInOrderItem.SelectedValue = -1;
            ucDatePicker1.SelectedDate = dataBaseUtils.get_server_current_dateTime();
            chxRelateToJeld.Checked = false;
            chxHaveDesign.Checked = false;
            txtVahedPriceInOrderItem.Text = "0";
            txtOverallPriceInOrderItem.Text = txtOverallServicesPrice.Text = txtOverallKalaPrice.Text = txtOverallDesignPrice.Text = txtOverallItemPrice.Text = "0";
        }
        /// <summary>
        /// Clears the file inputs and then the binding source, which also empties the list it is
        /// currently bound to.
        /// </summary>
        private void clearOrderItemFiles()
        {
            clearFileDetails();
            orderItemFileBindingSource.Clear();
        }

        private void clearFileDetails()
        {
            txtFilePath.Text = "";
            chxIsSendFromEmail.Checked = false;
            chxIsChapOne.Checked = false;
        }
        private void clearOrderItemServics()
        {
            clearServiceDetails();
            orderItemServicesBindingSource.Clear();
        }

        /// <summary>
        /// Resets only the service input fields, not the list of added services; it runs after each
        /// added service and inside clearOrderItemServics.
        /// </summary>
        private void clearServiceDetails()
        {
            txtDescriptionInServices.Text = "";
            txtQtyInServices.Text = "1";
            txtVahedPriceQtyInService.Text = "0";
            txtVahedPricePercentInService.Text = "0";
            txtOverallPriceInServices.Text = "0";
        }

        /// <summary>
        /// Returns the design inputs to defaults. Width and height go to 0 here, unlike the
        /// specification fields, and the delivery date comes from the server clock.
        /// </summary>
        private void clearOrderItemDesign()
        {
            txtDesignTitle.Text = "";
            cmxDefaultPaperSizesInRelateDesign.SelectedValue = -1;
            txtWidthInRelateDesign.Text = "0";
            txtHeightInRelateDesign.Text = "0";
            rdbCMInRelateDesign.IsChecked = false;
            txtQtyInRelateDesign.Text = "1";
            txtDescriptionInRelateDesign.Text = "";
            cmxRelateDesignerInRelatedDesign.SelectedValue = -1;
            fadpDeliveryDateInRelateDesign.SelectedDateTime = dataBaseUtils.get_server_current_dateTime();
            txtDeliveryHourInRelateDesign.Text = "0";
            txtVahedPriceInRelateDesign.Text = "0";
            txtOverallPriceInRelateDesign.Text = "0";
        }
        #endregion
    }
}
