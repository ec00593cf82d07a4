/*
 * Works out and shows the price of the order item being edited, fills its unit price from a price
 * group, and moves the finished item into the order's item list before resetting the editor.
 * btnAddToBasket_Click checks the required selections for the current OrderPageMode and calls
 * UpdateAnOrderItem(null). It then flags the item at thisOrderItemIndex for insert or update,
 * rebinds the item, file and service binding sources, and calls clearOrderItem, which runs the
 * nested clear methods and reapplies defaults from config. The clear methods log through
 * errorHandler and rethrow, so a failure deep in the reset reaches the catch in
 * btnAddToBasket_Click. The form fields allowCalcPrices and clearOrderItemMode are switched on and
 * off around steps that set control values.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using BELNOREL;
using mChapyar.database_classes;
using mChapyar.user_control;
using mChapyar.utils_class;
using Telerik.WinControls.UI;
using toolsSpace;
using mChapyar.frmOrderThings;
using mChapyar.Properties;
using System.Linq;
using Microsoft.VisualBasic;

namespace mChapyar
{
    public partial class frmOrder_new02 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs only when a kala is selected; -1 in SelectedStuffID means none. It passes the
        /// current text box values to orderClass.getOverallPrice and passes zero for the arguments
        /// this kala path does not fill. The displayed price is the result minus the item discount,
        /// floored. For example, 1234.7 with a discount of 100 gives 1134.7, shown as 1134. Because
        /// Math.Floor rounds toward negative infinity, a result of -0.5 is shown as -1.
        /// </summary>
        private void updateKalaOverallPrice()
        {
            if (ucSelectKala1.SelectedStuffID != -1)
            {
                orderClass _orderClass = new orderClass();
                decimal _overallItemPrice = _orderClass.getOverallPrice(ucSelectKala1.SelectedStuffID,
                    StuffTypeEnum.Kala,
                    txtVahedPriceInOrderItem.decimal_number,
                    rdbCM.IsChecked,
                    txtWidth.decimal_number,
                    txtHeight.decimal_number,
                    chxRoundToOneMeter.Checked,
                    txtQtyKala.decimal_number,
                    Decimal.Zero,
                    txtOverallKalaPrice.decimal_number,
                    txtOverallServicesPrice.decimal_number,
                    txtOverallDesignPrice.decimal_number,
                    txtOverallItemPrice.decimal_number,
                    decimal.Zero,
                    decimal.Zero,
                    decimal.Zero,
                    decimal.Zero,
                    decimal.Zero,
                    decimal.Zero,
                    decimal.Zero,
                    decimal.Zero,
                    decimal.Zero,
                    txtOverallKalaPrice.decimal_number,
                    txtQtyKala.decimal_number,
                    config, CurrentOrderItem.OrderItemOffsetParameter);
                // allowCalcPrices is cleared while the text is written and set again afterwards,
                // so code that checks this flag can skip a recalculation set off by this
                // assignment.
                allowCalcPrices = false;
                overallItemPrice = _overallItemPrice;
                txtOverallPriceInOrderItem.Text = Math.Floor(_overallItemPrice - txtItemDiscount.decimal_number).ToString();
                allowCalcPrices = true;
            }
        }

        /// <summary>
        /// The formula label is shown only for formula_based and holds the formula of
        /// CurrentOrderItem.KALA; for every other type it is hidden and emptied. The type label is
        /// always shown with its prefix, and one word is appended for each of the three handled
        /// types. Any other enum value leaves only the prefix.
        /// </summary>
        public void updateKalaDetailsBasedPriceCalcType(priceCalcTypeEnum priceCalcTypeEnum)
        {
            if (priceCalcTypeEnum == priceCalcTypeEnum.formula_based)
            {
                lblFormulaInKala.Visible = true;
                lblFormulaInKala.Text = CurrentOrderItem.KALA.FORMULA;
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
        /// With _sellOrBuy 1, the unit price comes from the customer's price group: SELL_PRICE on a
        /// sell order, otherwise BUY_PRICE. With 2, the partner picked in cmxPartner_kala is loaded
        /// and txtBuyPrice gets that partner group's BUY_PRICE on a sell order, otherwise "0". Any
        /// other value, no selected kala, or a failed priceGroup.select leaves the text boxes as
        /// they were.
        /// </summary>
        private void updateKalaVahedPrice(int _sellOrBuy)
        {
            // When the user's prices must be zero, nothing is filled, and the unit price keeps
            // whatever the editor last held, "0" after a clear.
            if (ThisUser.PRICES_BE_ZERO) return;
            priceGroupClass priceGroup = new priceGroupClass();
            if (ucSelectKala1.SelectedStuffID != -1)
            {
                if (_sellOrBuy == 1)
                {
                    if (priceGroup.select(1, order.PERSON.PRICE_GROUP_ID, ucSelectKala1.SelectedStuffID))
                    {
                        txtVahedPriceInOrderItem.Text =
                            (IsSellOrder
                                ? priceGroup.SELL_PRICE
                                : priceGroup.BUY_PRICE).ToString();
                    }
                }
                else if (_sellOrBuy == 2)
                {
                    personClass _partner = new personClass();
                    // A null SelectedValue becomes -1, so select is asked for the id -1 when no
                    // partner is chosen.
                    _partner.select((int)(cmxPartner_kala.SelectedValue ?? -1), true, false);
                    if (priceGroup.select(1, _partner.PRICE_GROUP_ID, ucSelectKala1.SelectedStuffID))
                    {
                        txtBuyPrice.Text = IsSellOrder ? priceGroup.BUY_PRICE.ToString() : "0";
                    }
                }
            }
        }


        /// <summary>
        /// The dialog is modal and is disposed by the using block. ghateKala is refilled after the
        /// dialog closes so that entries added there show in this form.
        /// </summary>
        private void btnAddGhateKala_Click(object sender, EventArgs e)
        {
            using (frmGhateKala frm = new frmGhateKala())
            {
                frm.ShowDialog();
                ghateKalaTableAdapter.FillByExtendedRow(chapYarDataSet.ghateKala);
            }
        }

        /// <summary>
        /// Four checks run in order: kala in a non-offset order, paper in an offset order, store
        /// when config.ALWAYS_FILL_STORE is set, and partner when chxHavePartner is checked. The
        /// first failure shows a message, switches to the page holding the missing control, focuses
        /// it and returns before the order is changed.
        /// </summary>
        private void btnAddToBasket_Click(object sender, EventArgs e)
        {
            try
            {
                if (ucSelectKala1.SelectedStuffID == -1 && OrderPageMode == OrderPageModeEnum.NonOffsetOrder)
                {
                    tools.showMessageBox("خطا", "کالای مرتبط را وارد نکرده اید", false);
                    pageViewItems.SelectedPage = pageChooseItem;
                    ucSelectKala1.Focus();
                    return;
                }
                if (uC_pgPapers1.PaperID == -1 && OrderPageMode == OrderPageModeEnum.OffsetOrder)
                {
                    tools.showMessageBox("خطا", "کاغذ مرتبط را وارد نکرده اید", false);
                    pageViewItems.SelectedPage = pgPaper;
                    uC_pgPapers1.PaperComboBox.Focus();
                    return;
                }
                if (config.ALWAYS_FILL_STORE)
                {
                    if ((int)(cmxStore.SelectedValue ?? -1) == -1)
                    {
                        tools.showMessageBox("خطا", "انبار مشخص نشده است", false);
                        pageViewItems.SelectedPage = pageChooseItem;
                        cmxStore.DropDownListElement.Focus();
                        return;
                    }
                }
                if (chxHavePartner.Checked && (int)(cmxPartner_kala.SelectedValue ?? -1) == -1)
                {
                    tools.showMessageBox("خطا", "هیچ واسطه\u200cای مشخص نشده است", false);
                    pageViewItems.SelectedPage = pageChooseItem;
                    cmxPartner_kala.Focus();
                    return;
                }
                // Runs before the flags below are set and before any binding source is rebound.
                UpdateAnOrderItem(null);

                // On insert, the current item is flagged NEED_INSERT and a new blank item is
                // appended to take its place in the editor. In both branches, the index becomes
                // Count - 1 of orderItemsBindingSource, so it points at the last entry that
                // binding source reports.
                if (InsertEditMode != InsertEditDeleteEum.Edit)
                {
                    order.ORDER_ITEMS[thisOrderItemIndex].NEED_INSERT = true;
                    order.ORDER_ITEMS.Add(GetNewOrderItem());
                    thisOrderItemIndex = orderItemsBindingSource.Count - 1;
                }
                else
                {
                    order.ORDER_ITEMS[thisOrderItemIndex].NEED_UPDATE = true;
                    thisOrderItemIndex = orderItemsBindingSource.Count - 1;
                }

                // Assigning DataSource again and calling ResetBindings(false) makes the item grid
                // show the changed list. The file and service sources are then pointed at the
                // collections of the item at the new index.
                orderItemsBindingSource.DataSource = order.ORDER_ITEMS;
                orderItemsBindingSource.ResetBindings(false);
                orderItemFileBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_FILES;
                orderItemServicesBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_SERVICES;

                // The clear comes before the price update so that prices are recalculated from the
                // reset fields.
                clearOrderItem();
                updateAllPricesInOrderItem(false, false);

                // The page goes back to item selection, edit mode always ends as Insert, and
                // changeSubmitted is reset.
                OrderPageMode = OrderPageModeEnum.SelectPage;
                if (InsertEditMode == InsertEditDeleteEum.Edit)
                {
                    InsertEditMode = InsertEditDeleteEum.Insert;
                }
                changeSubmitted = false;
            }
            catch (IndexOutOfRangeException ex2)
            {
                // The index and the item count are written with the error so that a mismatch
                // between the two can be seen in the log.
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnConfirmAddItem_Click, ex2, true,
                    "thisOrderItemIndex: " + thisOrderItemIndex + "\r\nitems count: " + order.ORDER_ITEMS.Count);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnConfirmAddItem_Click, ex, true);
            }
        }

        /// <summary>
        /// Sums OVERALL_PRICE_ExtendedForOffset over every item in the order; an empty list shows
        /// 0.
        /// </summary>
        private void updateOverallItemsPrices()
        {
            decimal _price = new decimal();
            foreach (orderItemsClass item in order.ORDER_ITEMS)
            {
                _price += item.OVERALL_PRICE_ExtendedForOffset;
            }
            txtOverallItemsPrices.Text = _price.ToString();
        }

        /// <summary>
        /// The order matters. clearFileDetails unchecks chxIsChapOne, and the specification and
        /// design clears set both designer combos to -1. The lines after the nested clears
        /// overwrite those values with the config defaults, so moving the defaults earlier would
        /// lose them.
        /// </summary>
        private void clearOrderItem()
        {
            try
            {
                clearOrderItemSpecifications();
                clearOrderItemFiles();
                clearOrderItemServics();
                clearOrderItemDesign();
                ClearOffsetControls();
                ucSelectKala1.SelectedRasteID = config.DEFAULT_RASTE;
                ucSelectService_OverallOrder.SelectedRasteID = config.DEFAULT_RASTE;
                ucSelectService_OrderItem.SelectedRasteID = config.DEFAULT_RASTE;
                chxIsChapOne.Checked = config.DEFAULT_RELATE_PRINT;
                cmxRelatedDesignerInOrderItem.SelectedValue = cmxRelateDesignerInRelatedDesign.SelectedValue = config.DEFAULT_RELATE_DESIGNER_ID;
                // clearOrderItemMode is set only for the direct call to the customer selection
                // handler, which gets null event args, and is cleared right after it.
                clearOrderItemMode = true;
                cmxCustomer_SelectedIndexChanged(cmxCustomer, null);
                clearOrderItemMode = false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.clearOrderItem, ex, false);
                // Logged with false here, unlike btnAddToBasket_Click, which passes true; the
                // rethrow hands the failure to the caller's catch.
                throw ex;
            }
        }

        /// <summary>
        /// Resets the print parameters first, then the paper, then the lithography part.
        /// </summary>
        private void ClearOffsetControls()
        {
            try
            {
                ClearOffsetPrintParameter();
                ClearOffsetPaper();
                ClearOffsetLithography();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.ClearOffsetControls, ex, false);
                throw ex;
            }
        }

        private void ClearOffsetLithography()
        {
            try
            {
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.ClearOffsetLithography, ex, false);
                throw ex;
            }
        }

        private void ClearOffsetPaper()
        {
            try
            {
                // Empties the proposed form size list shown on the paper page.
                cmxProposedSizesForForm.ClearControl();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.ClearOffsetPaper, ex, false);
                throw ex;
            }
        }

        private void ClearOffsetPrintParameter()
        {
            try
            {
                // The size selector is cleared and the page count and tiraj go to "0". Both color
                // selectors are cleared, the side mode goes back to yekRoo with DoRooType
                // Doroo_Form, and the property manager is cleared.
                ucSelectWidthHeight1.ClearControl();
                txtOffsetNumberOfPage.TextBoxControl.Text = "0";
                txtOffsetTiraj.Text = "0";
                ucSelectColor1.ClearSelections();
                ucSelectColor2.ClearSelections();
                ucSelectRoo1.RooMode = rooEnum.yekRoo;
                ucSelectRoo1.DoRooType = DoRooTypeEnum.Doroo_Form;
                ucManageProperty1.ClearControl();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.ClearOffsetPrintParameter, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Setting SelectedStuffID to -1 makes updateKalaOverallPrice and updateKalaVahedPrice do
        /// nothing until a new kala is picked. Width, height, metraj and quantities restart at 1,
        /// while tiraj values and every price restart at 0.
        /// </summary>
        private void clearOrderItemSpecifications()
        {
            try
            {
                txtItemCaption.Text = "";
                txtDescriptionInOrderItem.Text = "";
                ucSelectKala1.SelectedStuffID = -1;
                rdbYekRoo.IsChecked = true;
                cmxDefaultPaperSizes.SelectedValue = -1;
                txtWidth.Text = "1";
                txtHeight.Text = "1";
                txtMetrajMoraba.Text = "1";
                txtQtyKala.Text = "1";
                txtQtyInSanad.Text = "1";
                txtTiraj.Text = "0";
                txtTirajZink.Text = "0";
                ucPricing1.ClearControl();
                uC_pgPapers1.StuffVahedQtyControl.ClearControl();
                cmxRelatedDesignerInOrderItem.SelectedValue = -1;
                // The delivery date is taken from the database server's clock through
                // dataBaseUtils, not from the local machine.
                ucDatePicker1.SelectedDate = dataBaseUtils.get_server_current_dateTime("");
                chxRelateToJeld.Checked = false;
                chxHaveDesign.Checked = false;
                txtVahedPriceInOrderItem.Text = "0";
                txtOverallPriceInOrderItem.Text = "0";
                // A chained assignment sets all four overall price boxes to "0".
                txtOverallServicesPrice.Text =
                    txtOverallKalaPrice.Text =
                    txtOverallDesignPrice.Text =
                    txtOverallItemPrice.Text = "0";
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.clearOrderItemSpecifications, ex, false);
                throw ex;
            }
        }

        private void clearOrderItemFiles()
        {
            try
            {
                clearFileDetails();
                // BindingSource.Clear removes the entries from the list it is bound to. When
                // called from btnAddToBasket_Click, that list is the file collection of the item
                // at thisOrderItemIndex.
                orderItemFileBindingSource.Clear();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.clearOrderItemFiles, ex, false);
                throw ex;
            }
        }

        private void clearFileDetails()
        {
            txtFilePath.Text = "";
            chxIsSendFromEmail.Checked = false;
            chxIsChapOne.Checked = false;
        }

        private void clearOrderItemServics()
        {
            try
            {
                clearServiceDetails();
                // As with files, this empties the service collection the binding source currently
                // points at, after the detail inputs are reset.
                orderItemServicesBindingSource.Clear();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.clearOrderItemServics, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Quantity restarts at 1 and every service price restarts at 0.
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
        /// Design width and height restart at 0, unlike the item size, which restarts at 1. The
        /// unit choice is unchecked, the quantity is 1, and the delivery date comes from the server
        /// clock with hour 0.
        /// </summary>
        private void clearOrderItemDesign()
        {
            try
            {
                txtDesignTitle.Text = "";
                cmxDefaultPaperSizesInRelateDesign.SelectedValue = -1;
                txtWidthInRelateDesign.Text = "0";
                txtHeightInRelateDesign.Text = "0";
                rdbCMInRelateDesign.IsChecked = false;
                txtQtyInRelateDesign.Text = "1";
                txtDescriptionInRelateDesign.Text = "";
                cmxRelateDesignerInRelatedDesign.SelectedValue = -1;
                fadpDeliveryDateInRelateDesign.SelectedDateTime = dataBaseUtils.get_server_current_dateTime("");
                txtDeliveryHourInRelateDesign.Text = "0";
                txtVahedPriceInRelateDesign.Text = "0";
                txtOverallPriceInRelateDesign.Text = "0";
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.clearOrderItemDesign, ex, false);
                throw ex;
            }
        }
    }
}
