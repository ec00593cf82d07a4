/*
 * Handles the item-entry part of the order form: it shows how the chosen kala is priced, fills
 * unit prices from a price group, opens the kala and ghateKala dialogs, and commits the item being
 * edited into order.ORDER_ITEMS. thisOrderItemIndex is the shared cursor. btnConfirmAddItem_Click
 * flags the item at that index for insert or update, moves the index to the working entry, rebinds
 * the grids and calls clearOrderItem. clearOrderItem empties the specification, file, service and
 * design inputs, reapplies config defaults, and reruns the customer and kala handlers with
 * clearOrderItemMode raised.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.UserControls.InheritedControls;
using FarsiLibrary.Win.Controls;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using toolsSpace;

namespace mChapyar
{
    public partial class frmOrder_new01 : RadForm
    {
        /// <summary>
        /// Shows the formula label only for formula_based pricing, filling it from this.kc.FORMULA.
        /// The calc-type label is always shown: a fixed prefix plus one word per enum case, so an
        /// unlisted value leaves only the prefix.
        /// </summary>
        public void updateKalaDetailsBasedPriceCalcType(priceCalcTypeEnum priceCalcTypeEnum)
        {
            if (priceCalcTypeEnum == priceCalcTypeEnum.formula_based)
            {
                lblFormulaInKala.Visible = true;
                lblFormulaInKala.Text = this.kc.FORMULA;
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
                case mChapyar.database_classes.priceCalcTypeEnum.metric_based:
                    lblPriceCalcType.Text += "متراژ";
                    break;
                case mChapyar.database_classes.priceCalcTypeEnum.quantity_based:
                    lblPriceCalcType.Text += "تعداد";
                    break;
                case mChapyar.database_classes.priceCalcTypeEnum.formula_based:
                    lblPriceCalcType.Text += "فرمول";
                    break;
            }
        }

        /// <summary>
        /// With _sellOrBuy 1, fills txtVahedPriceInOrderItem from the order customer's price group,
        /// using SELL_PRICE when pageType is 1 and BUY_PRICE otherwise. With 2, fills txtBuyPrice
        /// from the selected partner's price group, using BUY_PRICE when pageType is 1 and "0"
        /// otherwise. Any other value, no selected kala or a failed select leaves the text boxes as
        /// they were.
        /// </summary>
        private void updateKalaVahedPrice(int _sellOrBuy)
        {
            if (ThisUser.PRICES_BE_ZERO)
                return;
            priceGroupClass _priceGroupClass = new priceGroupClass();

            if (cmxKala.SelectedValue != null)
            {
                if (_sellOrBuy == 1)
                {
                    if (_priceGroupClass.select(1, this.order.PERSON.PRICE_GROUP_ID, (int)cmxKala.SelectedValue))
                    {
                        txtVahedPriceInOrderItem.Text =
                            this.pageType == 1
                                ? _priceGroupClass.SELL_PRICE.ToString()
                                : _priceGroupClass.BUY_PRICE.ToString();
                    }
                }
                else if (_sellOrBuy == 2)
                {
                    personClass _personClass = new personClass();
                    // With no partner selected, -1 is passed as the person id.
                    _personClass.select((int)(this.cmxPartner_kala.SelectedValue ?? -1), true, false);
                    if (_priceGroupClass.select(1, _personClass.PRICE_GROUP_ID, (int)(cmxKala.SelectedValue ?? -1)))
                    {
                        txtBuyPrice.Text = this.pageType == 1 ? _priceGroupClass.BUY_PRICE.ToString() : "0";
                    }
                }
            }
        }
        /// <summary>
        /// The group, kala and raste selections are read after the dialog closes. If no kala was
        /// picked there (selectedID is -1), the earlier selections are put back once the lists are
        /// refilled.
        /// </summary>
        private void btnAddKala_Click(object sender, EventArgs e)
        {
            using (frmManageKala _frmManageKala = new frmManageKala())
            {
                _frmManageKala.selectMode = true;
                _frmManageKala.ShowDialog();
                object _tmpKalaGroup = this.cmxGroupsInKala.SelectedValue;
                object _tmpKala = this.cmxKala.SelectedValue;
                object _tmpKalaRaste = this.cmxRasteInKala.SelectedValue;
                if (_frmManageKala.selectedID != -1)
                {
                    _tmpKala = _frmManageKala.selectedID;
                    _tmpKalaGroup = _frmManageKala.selectedGroupID;
                    _tmpKalaRaste = _frmManageKala.selectedRasteID;
                }
                // With show-all checked, the whole kala table is refilled for this.ID. Otherwise
                // the raste is re-applied and its handler is run by hand, paper sizes are
                // reloaded, and only then is the group set back.
                if (this.chxShowAll_kala.Checked)
                {
                    this.kalaTableAdapter.Fill(this.chapYarDataSet.kala, this.ID);
                }
                else
                {
                    this.cmxRasteInKala.SelectedValue = _tmpKalaRaste;
                    cmxRasteAndKalaGroup_SelectedIndexChanged(this.cmxRasteInKala, null);
                    this.defaultPaperSizeTableAdapter.FillByExtendedRow(this.chapYarDataSet.defaultPaperSize);
                    this.cmxGroupsInKala.SelectedValue = _tmpKalaGroup;
                }
                this.cmxKala.SelectedValue = _tmpKala;
                // The kala handler is called directly so that fields depending on the restored
                // kala are refreshed.
                cmxKala_SelectedIndexChanged(null, null);
            }
        }
        private void btnAddGhateKala_Click(object sender, EventArgs e)
        {
            using (frmGhateKala _frmGhateKala = new frmGhateKala())
            {
                _frmGhateKala.ShowDialog();
                // Reloads ghateKala after the dialog so that entries added there appear in the
                // form.
                this.ghateKalaTableAdapter.FillByExtendedRow(this.chapYarDataSet.ghateKala);
            }
        }
        /// <summary>
        /// Each check that fails (kala, store only when ALWAYS_FILL_STORE is set, partner only when
        /// chxHavePartner is checked) shows a message, switches to pageChooseItem, focuses the
        /// control and returns before anything in the order changes.
        /// </summary>
        private void btnConfirmAddItem_Click(object sender, EventArgs e)
        {
            try
            {
                if ((int)(this.cmxKala.SelectedValue ?? -1) == -1)
                {
                    tools.showMessageBox("خطا", "کالای مرتبط را وارد نکرده اید", false);
                    this.pageViewItems.SelectedPage = pageChooseItem;
                    this.cmxKala.Focus();
                    return;
                }
                if (this.config.ALWAYS_FILL_STORE)
                {
                    if ((int)(this.cmxStore.SelectedValue ?? -1) == -1)
                    {
                        tools.showMessageBox("خطا", "انبار مشخص نشده است", false);
                        this.pageViewItems.SelectedPage = pageChooseItem;
                        this.cmxStore.DropDownListElement.Focus();
                        return;
                    }
                }
                if (this.chxHavePartner.Checked && (int)(this.cmxPartner_kala.SelectedValue ?? -1) == -1)
                {
                    tools.showMessageBox("خطا", "هیچ واسطه‌ای مشخص نشده است", false);
                    this.pageViewItems.SelectedPage = pageChooseItem;
                    this.cmxPartner_kala.Focus();
                    return;
                }
                DateTime _deliveryDateInOrderItem = this.fadpDeliveryDateInItem.SelectedDateTime.Value;
                // Keeps only the date part of the picker and takes the hour from the text box,
                // with minutes and seconds zero. For example, a picked time of 15:40 with hour 9
                // becomes that day at 09:00. An hour outside 0–23 makes the constructor throw,
                // which the general catch logs.
                _deliveryDateInOrderItem = new DateTime(_deliveryDateInOrderItem.Year, _deliveryDateInOrderItem.Month, _deliveryDateInOrderItem.Day, this.txtDeliveryHourInItem.getNumber(), 0, 0);

                if (chxHaveDesign.Checked)
                {
                    DateTime _deliveryDateInDesign = this.fadpDeliveryDateInRelateDesign.SelectedDateTime.Value;
                    _deliveryDateInDesign = new DateTime(_deliveryDateInDesign.Year, _deliveryDateInDesign.Month, _deliveryDateInDesign.Day, this.txtDeliveryHourInRelateDesign.getNumber(), 0, 0);

                    orderItemDesignClass _orderItemDesignClass = new orderItemDesignClass(this.thisOrderItemIndex,
                        (int)(this.cmxGroupsInKala.SelectedValue ?? -1),
                        (int)(this.cmxKala.SelectedValue ?? -1),
                        this.txtDesignTitle.Text, this.txtQtyInRelateDesign.decimal_number,
                        (int)(this.cmxDefaultPaperSizesInRelateDesign.SelectedValue ?? -1),
                        this.txtWidthInRelateDesign.decimal_number, this.txtHeightInRelateDesign.decimal_number,
                        this.rdbCMInRelateDesign.IsChecked,
                        (int)(this.cmxRelateDesignerInRelatedDesign.SelectedValue ?? -1),
                        this.txtDescriptionInRelateDesign.Text, false, -1,
                        this.txtVahedPriceInRelateDesign.decimal_number,
                        this.txtOverallPriceInRelateDesign.decimal_number, _deliveryDateInDesign);
                    // An item keeps a single design at index 0. An existing design is replaced by
                    // the new object, which keeps the old ID and is flagged NEED_UPDATE. Otherwise
                    // the new design is appended and flagged NEED_INSERT.
                    if (this.order.ORDER_ITEMS[this.thisOrderItemIndex].ORDER_ITEM_DESIGNS.Count > 0)
                    {
                        _orderItemDesignClass.ID = this.order.ORDER_ITEMS[this.thisOrderItemIndex].ORDER_ITEM_DESIGNS[0].ID;
                        this.order.ORDER_ITEMS[this.thisOrderItemIndex].ORDER_ITEM_DESIGNS[0] = _orderItemDesignClass;
                        this.order.ORDER_ITEMS[this.thisOrderItemIndex].ORDER_ITEM_DESIGNS[0].NEED_UPDATE = true;
                    }
                    else
                    {
                        this.order.ORDER_ITEMS[this.thisOrderItemIndex].ORDER_ITEM_DESIGNS.Add(_orderItemDesignClass);
                        this.order.ORDER_ITEMS[this.thisOrderItemIndex].ORDER_ITEM_DESIGNS[0].NEED_INSERT = true;
                    }
                }
                else
                {
                    // When the design box is unchecked, an existing design is only flagged
                    // NEED_REMOVE and stays in the list.
                    if (this.order.ORDER_ITEMS[this.thisOrderItemIndex].ORDER_ITEM_DESIGNS.Count > 0)
                        this.order.ORDER_ITEMS[this.thisOrderItemIndex].ORDER_ITEM_DESIGNS[0].NEED_REMOVE = true;
                }
                // A Tag of "edit" means an existing item was loaded. In add mode the current entry
                // is flagged NEED_INSERT and a blank orderItemsClass is appended as the next
                // working entry. The index is read from the binding source Count before the
                // append, so with 3 bound entries it becomes 3 and the list grows to 4.
                if (this.btnAddToBasket.Tag.ToString() != "edit")
                {
                    this.order.ORDER_ITEMS[this.thisOrderItemIndex].NEED_INSERT = true;

                    this.thisOrderItemIndex = this.orderItemsBindingSource.Count;
                    this.order.ORDER_ITEMS.Add(new orderItemsClass());
                }
                else
                {
                    // In edit mode the edited entry is flagged NEED_UPDATE, and the index moves
                    // back to the last bound entry.
                    this.order.ORDER_ITEMS[this.thisOrderItemIndex].NEED_UPDATE = true;
                    this.thisOrderItemIndex = this.orderItemsBindingSource.Count - 1;
                }
                // Reassigning the list and calling ResetBindings(false) makes the grid pick up the
                // added or changed entries. The file and service sources are then pointed at the
                // collections of the new current entry.
                this.orderItemsBindingSource.DataSource = this.order.ORDER_ITEMS;
                this.orderItemsBindingSource.ResetBindings(false);

                this.orderItemFileBindingSource.DataSource = this.order.ORDER_ITEMS[this.thisOrderItemIndex].ORDER_ITEM_FILES;
                this.orderItemServicesBindingSource.DataSource = this.order.ORDER_ITEMS[this.thisOrderItemIndex].ORDER_ITEM_SERVICES;
                this.clearOrderItem();
                this.updateAllPricesInOrderItem(false, false);

                this.pageViewItems.SelectedPage = this.pageChooseItem;
                // After an edit, the button returns to add mode so the next confirm appends again.
                if (this.btnAddToBasket.Tag.ToString() == "edit")
                {
                    this.btnAddToBasket.Text = "تایید و افزودن";
                    this.btnAddToBasket.Image = Properties.Resources.down2;
                    this.btnAddToBasket.Tag = "add";
                }
                this.changeSubmitted = false;
            }
            catch (IndexOutOfRangeException _IndexOutOfRangeException)
            {
                // Logs the index and the item count so that an index out of step with ORDER_ITEMS
                // can be traced.
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnConfirmAddItem_Click, _IndexOutOfRangeException,
                    true,
                    "thisOrderItemIndex: " + this.thisOrderItemIndex + "\r\nitems count: " +
                    this.order.ORDER_ITEMS.Count, false, false);
            }
            catch (Exception _Exception)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnConfirmAddItem_Click, _Exception, true, "",
                    false, false);
            }
        }
        /// <summary>
        /// Sums OVERALL_PRICE over every entry in ORDER_ITEMS, including the blank working entry.
        /// An empty list shows "0".
        /// </summary>
        private void updateOverallItemsPrices()
        {
            decimal _result = 0;
            foreach (orderItemsClass _orderItemsClass in this.order.ORDER_ITEMS)
            {
                _result += _orderItemsClass.OVERALL_PRICE;
            }
            this.txtOverallItemsPrices.Text = _result.ToString();
        }
        /// <summary>
        /// The clear steps run first and the config defaults come after them. This is why
        /// chxIsChapOne, which clearFileDetails unchecks, ends up at DEFAULT_RELATE_PRINT.
        /// </summary>
        private void clearOrderItem()
        {
            this.clearOrderItemSpecifications();
            this.clearOrderItemFiles();
            this.clearOrderItemServics();
            this.clearOrderItemDesign();
            this.cmxRasteInKala.SelectedValue = this.config.DEFAULT_RASTE;
            this.cmxRasteInOverallService.SelectedValue = this.config.DEFAULT_RASTE;
            this.chxIsChapOne.Checked = this.config.DEFAULT_RELATE_PRINT;
            // A chained assignment gives both designer combos the configured default designer.
            this.cmxRelatedDesignerInOrderItem.SelectedValue =
                this.cmxRelateDesignerInRelatedDesign.SelectedValue = this.config.DEFAULT_RELATE_DESIGNER_ID;
            // clearOrderItemMode is set only while the customer and kala handlers run on the
            // cleared inputs, and it is lowered right after them.
            this.clearOrderItemMode = true;
            this.cmxCustomer_SelectedIndexChanged(this.cmxCustomer, null);
            this.cmxKala_SelectedIndexChanged(this.cmxKala, null);
            this.clearOrderItemMode = false;
        }
        private void clearOrderItemSpecifications()
        {
            // Resets the item to its starting values: size, area and quantities 1, tiraj and zinc
            // tiraj 0, prices 0, and the delivery date taken from the server clock with hour 0.
            this.txtItemNama.Text = "";
            this.txtDescriptionInOrderItem.Text = "";
            this.cmxKala.SelectedValue = -1;
            this.rdbYekRoo.IsChecked = true;
            this.cmxDefaultPaperSizes.SelectedValue = -1;
            this.txtWidth.Text = "1";
            this.txtHeight.Text = "1";
            this.txtMetrajMoraba.Text = "1";
            this.txtQtyKala.Text = "1";
            this.txtQtyInSanad.Text = "1";
            this.txtTiraj.Text = "0";
            this.txtTirajZink.Text = "0";
            this.cmxRelatedDesignerInOrderItem.SelectedValue = -1;
            this.fadpDeliveryDateInItem.SelectedDateTime = dataBaseUtils.get_server_current_dateTime("");
            this.txtDeliveryHourInItem.Text = "0";
            this.chxRelateToJeld.Checked = false;
            this.chxHaveDesign.Checked = false;
            this.txtVahedPriceInOrderItem.Text = "0";
            this.txtOverallPriceInOrderItem.Text = "0";
            this.txtOverallServicesPrice.Text = this.txtOverallKalaPrice.Text =
                this.txtOverallDesignPrice.Text = this.txtOverallItemPrice.Text = "0";
        }
        /// <summary>
        /// Clears the single-file inputs and then removes every row from the file binding source.
        /// </summary>
        private void clearOrderItemFiles()
        {
            this.clearFileDetails();
            this.orderItemFileBindingSource.Clear();
        }
        private void clearFileDetails()
        {
            this.txtFilePath.Text = "";
            this.chxIsSendFromEmail.Checked = false;
            this.chxIsChapOne.Checked = false;
        }
        /// <summary>
        /// The service detail step does nothing, so only the service binding source is emptied.
        /// </summary>
        private void clearOrderItemServics()
        {
            this.clearServiceDetails();
            this.orderItemServicesBindingSource.Clear();
        }
        private void clearServiceDetails()
        {
        }
        private void clearOrderItemDesign()
        {
            this.txtDesignTitle.Text = "";
            this.cmxDefaultPaperSizesInRelateDesign.SelectedValue = -1;
            // Design width and height reset to 0, unlike the item's own size, which resets to 1.
            this.txtWidthInRelateDesign.Text = "0";
            this.txtHeightInRelateDesign.Text = "0";
            this.rdbCMInRelateDesign.IsChecked = false;
            this.txtQtyInRelateDesign.Text = "1";
            this.txtDescriptionInRelateDesign.Text = "";
            this.cmxRelateDesignerInRelatedDesign.SelectedValue = -1;
            this.fadpDeliveryDateInRelateDesign.SelectedDateTime = dataBaseUtils.get_server_current_dateTime("");
            this.txtDeliveryHourInRelateDesign.Text = "0";
            this.txtVahedPriceInRelateDesign.Text = "0";
            this.txtOverallPriceInRelateDesign.Text = "0";
        }
    }
}
