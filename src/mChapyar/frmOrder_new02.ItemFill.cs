/*
 * Handles the order-item editor on a Telerik WinForms order form: it loads a stored order item
 * into the editor's controls and reacts to grid, combo box and button events. The fill methods
 * copy values from order-item, offset-parameter and design objects into the controls. While they
 * run they lower guard flags such as allowCalcPrices and AllowUpdateAnOrderItem, so the form's
 * change handlers can tell a programmatic load from user input. Other handlers open selection
 * dialogs for stores, designers and devices and then refresh the related combo box data.
 * Row-deletion handlers record the deleted row IDs in the form's deleted-ID lists before the row
 * goes, then recompute item and order totals after it has gone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using mChapyar.modules;
using mChapyar.enums;
using Telerik.WinControls.UI;
using BrightIdeasSoftware;
using mChapyar.database_classes;
using mChapyar.database_classes.order;
using mChapyar.utils_class;
using mChapyar.public_class;
using mChapyar.services;
using toolsSpace;
using mChapyar.Modules.Activity_Users;
using ChapYar.Modules.Activity_Users;
using mChapyar.Modules.Activity_Users.Stuff;
using mChapyar.printing;

namespace mChapyar
{
    public partial class frmOrder_new02 : RadForm
    {
        /// <summary>
        /// Copies the saved paper and form data of an offset item into the paper-group control and
        /// the form-calculation control. The form size and selection are set first, then paper
        /// quantity and waste, then the store or immediate-buy source and partner, then the form
        /// breakdown, and sales pricing last.
        /// </summary>
        private void FillOrderItemOffsetPaperAndForm(OrderItemOffsetParameterClass orderItemOffsetParameter)
        {
            // Any failure is logged with the FillOrderItemOffsetPaperAndForm sub-error code and
            // then rethrown, so the caller still has to handle it.
            try
            {

                // برای رفرش کردن جدول محاسبات سفارش
                btnCalcBestPaperSize.PerformClick();

                // The click above runs synchronously before these assignments, so any of these
                // controls that its handler sets ends up with the stored value instead.
                cmxProposedSizesForForm.SelectedInt = orderItemOffsetParameter.SELECTED_FORM_ID;
                ucwhFormSize.SelectedWidth = orderItemOffsetParameter.FORM_WIDTH;
                ucwhFormSize.SelectedHeight = orderItemOffsetParameter.FORM_HEIGHT;

                uC_pgPapers1.PaperID = orderItemOffsetParameter.PAPER_ID;
                uC_pgPapers1.PaperCount = orderItemOffsetParameter.PAPER_COUNT;
                uC_pgPapers1.PaperPertiPercent = orderItemOffsetParameter.PERTI_PERCENT;
                uC_pgPapers1.PaperPertiCount = orderItemOffsetParameter.PERTI_COUNT;

                uC_pgPapers1.StuffVahedQtyControl.SelectedVahedID = orderItemOffsetParameter.SELECTED_PAPER_VAHED_ID;
                // The stored paper-plus-waste count is placed in the unit-quantity control as an
                // object, after the unit ID, so the quantity is read against the saved unit.
                uC_pgPapers1.StuffVahedQtyControl.SelectedFieldControl.SelectedObject = orderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT;

                // Both the store flag and the immediate-buy flag are restored, and then both store
                // selectors are restored, so the control gets back whichever source was saved.
                uC_pgPapers1.BuyPaperControl.IsFromStore = orderItemOffsetParameter.IS_FROM_STORE;
                uC_pgPapers1.BuyPaperControl.IsImmediateBuy = orderItemOffsetParameter.IS_IMMEDIATE_BUY;
                uC_pgPapers1.BuyPaperControl.FromStore.select(orderItemOffsetParameter.FROM_STORE_ID);
                uC_pgPapers1.BuyPaperControl.BuyImmediateStore.select(orderItemOffsetParameter.IMMEDIATE_STORE_ID);
                uC_pgPapers1.BuyPaperControl.PartnerSelector.DropDownList.IsPartnerChecked = orderItemOffsetParameter.HAVE_PAPER_PARTNER;
                uC_pgPapers1.BuyPaperControl.PartnerSelector.DropDownList.SelectedInt = orderItemOffsetParameter.PAPER_PARTNER_ID;
                uC_pgPapers1.BuyPaperControl.VahedBuyPrice = orderItemOffsetParameter.PAPER_BUY_VAHED_PRICE;
                uC_pgPapers1.BuyPaperControl.OverallBuyPrice = orderItemOffsetParameter.PAPER_BUY_OVERALL_PRICE;

                 // Replaces the form-calculation control's whole list of form details with the
                 // stored list.
                 ucFormCalc1.Forms = orderItemOffsetParameter.MotherFormDetails;

                // Sales pricing is restored after the buy data. The unit price, discount percent,
                // discount amount and overall price are each written as stored, not recomputed
                // from one another.
                uC_pgPapers1.PaperPricingControl.VahedPrice = orderItemOffsetParameter.PAPER_VAHED_PRICE;
                uC_pgPapers1.PaperPricingControl.DiscountPercent = orderItemOffsetParameter.PAPER_DISCOUNT_PERCENT;
                uC_pgPapers1.PaperPricingControl.Discount = orderItemOffsetParameter.PAPER_DISCOUNT;
                uC_pgPapers1.PaperPricingControl.OverallPrice = orderItemOffsetParameter.OVERALL_PAPER_PRICE;
            }

            catch (Exception ex) { errorHandler.writeError(classEnum.frmOrder, subErrors.FillOrderItemOffsetPaperAndForm, ex, false, ""); throw ex; }
        }

        /// <summary>
        /// Copies the offset print settings into the form: final size, page count, print run, the
        /// CMYK and extra colours of each side, the side mode, the supervisor flag and the
        /// colour-type basis. Errors are logged with their own sub-error code and rethrown.
        /// </summary>
        private void FillOrderItemOffsetPrintParameter(OrderItemOffsetParameterClass orderItemOffsetParameter)
        {
            try
            {
                ucSelectWidthHeight1.SelectedWidth = orderItemOffsetParameter.FINAL_WIDTH;
                ucSelectWidthHeight1.SelectedHeight = orderItemOffsetParameter.FINAL_HEIGHT;
                // The page count goes into SelectedText while the print run goes into Text, so
                // each control gets the number as a string in the way it expects.
                txtOffsetNumberOfPage.SelectedText = orderItemOffsetParameter.NUMBER_OF_PAGE.ToString();
                txtOffsetTiraj.Text = orderItemOffsetParameter.TIRAJ.ToString();

                ucSelectColor1.Cyan = orderItemOffsetParameter.ROO1_COLOR_C;
                ucSelectColor1.Magenta = orderItemOffsetParameter.ROO1_COLOR_M;
                ucSelectColor1.Yellow = orderItemOffsetParameter.ROO1_COLOR_Y;
                ucSelectColor1.Key = orderItemOffsetParameter.ROO1_COLOR_K;
                ucSelectColor1.ExtraColors = orderItemOffsetParameter.Roo1_ExtraColorProperties;
                
                // The side mode and the two-side type are set between the two colour groups. The
                // first side's colours are in place before the mode changes, and the second side's
                // colours are written after it.
                ucSelectRoo1.RooMode = orderItemOffsetParameter.ROO_MODE;
                ucSelectRoo1.DoRooType = orderItemOffsetParameter.DOROO_TYPE;

                ucSelectColor2.Cyan = orderItemOffsetParameter.ROO2_COLOR_C;
                ucSelectColor2.Magenta = orderItemOffsetParameter.ROO2_COLOR_M;
                ucSelectColor2.Yellow = orderItemOffsetParameter.ROO2_COLOR_Y;
                ucSelectColor2.Key = orderItemOffsetParameter.ROO2_COLOR_K;
                ucSelectColor2.ExtraColors = orderItemOffsetParameter.Roo2_ExtraColorProperties;

                chxColorSupervisor.Checked = orderItemOffsetParameter.HAS_SUPERVISOR;

                cmxColorTypeBasedOn.SelectedInt = orderItemOffsetParameter.COLOR_TYPE_BASED_ON;
            }

            catch (Exception ex) { errorHandler.writeError(classEnum.frmOrder, subErrors.FillOrderItemOffsetPrintParameter, ex, false, ""); throw ex; }
        }

        /// <summary>
        /// Binds the services grid to the service list of the item at thisOrderItemIndex in
        /// order.ORDER_ITEMS, and not to the argument. thisOrderItemIndex must be a valid index
        /// into that collection before this is called.
        /// </summary>
        private void fillOrderItemServices(List<orderItemServicesClass> list)
        {
            orderItemServicesBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_SERVICES;
        }

        /// <summary>
        /// Binds the files grid to the file list of the item at thisOrderItemIndex in the same way,
        /// so the index must already point to the item being edited.
        /// </summary>
        private void fillOrderItemFiles(List<orderItemFilesClass> list)
        {
            orderItemFileBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_FILES;
        }
        
        /// <summary>
        /// Loads one order item into the general item controls and returns true. An exception
        /// propagates to the caller instead of returning false. The finally block sets the price,
        /// update and pricing-control flags back to true whether or not loading fails.
        /// </summary>
        private bool fillOrderItemSpecification(orderItemsClass orderItem)
        {
            try
            {
                // These flags are lowered before any control changes, so the handlers that watch
                // them can skip recalculation and item updates while stored values are written.
                allowCalcPrices = false;
                AllowUpdateAnOrderItem = false;

                ucPaperQtyWithVahed3.AllowChangePaperQty = false;
                ucPricing1.AllowChangeDiscountPercent = false;
                ucPricing1.AllowChangeVahedPrice = false;

                // Chooses the page mode from the item. A KALA_ID of -1 gives OffsetOrder. A real
                // ID with the Kala stuff type gives NonOffsetOrder. Any other stuff type gives
                // NewBuyItem only on a buy order, and throws NotImplementedException otherwise.
                // For example, an item with KALA_ID 12 and stuff type Paper on a buy order opens
                // as NewBuyItem.
                if (orderItem.KALA_ID != -1)
                    if (orderItem.STUFF_TYPE == StuffTypeEnum.Kala)
                        OrderPageMode = OrderPageModeEnum.NonOffsetOrder; 
                    else if (order.ORDER_TYPE == orderTypeEnum.buy)
                        OrderPageMode = OrderPageModeEnum.NewBuyItem;
                    else
                        throw new NotImplementedException();
                else
                    OrderPageMode = OrderPageModeEnum.OffsetOrder;

                // Stuff type, category and group are set before the stuff ID, so the selector can
                // narrow its choices before the item itself is picked.
                ucSelectKala1.SelectedStuffType = orderItem.STUFF_TYPE;
                ucSelectKala1.SelectedRasteID = orderItem.RASTE;
                ucSelectKala1.SelectedGroupID = orderItem.GROUP_ID;
                ucSelectKala1.SelectedStuffID = orderItem.KALA_ID;

                // Loads the unit data set for the stuff ID the selector actually accepted, which
                // may differ from the stored ID.
                ucPaperQtyWithVahed3.LoadDataSet(ucSelectKala1.SelectedStuffID);

                // A mismatch between the stored ID and the ID read back from the selector means
                // the stored item could not be selected. The user is then warned that this item's
                // category is hidden, or that the item may have been deleted, and that editing it
                // will run into problems. Offset items with ID -1 are excluded.
                if (ucSelectKala1.SelectedStuffID != orderItem.KALA_ID && orderItem.KALA_ID != -1)
                    tools.showMessageBox("هشدار", "با توجه به اینکه رسته مرتبط با این کالا از حالت نمایش خارج شده است، ویرایش این آیتم با مشکل مواجه می\u200Cشود، چنانچه مایل به ویرایش این آیتم هستید باید رسته مرتبط را به حالت نمایش برگردانید\r\nهمچنین ممکن است این کالا حذف شده باشد", this.TopMost);
                
                cmxStore.SelectedValue = orderItem.STORE_ID;
                cmxDevice.SelectedValue = orderItem.DEVICE_ID;
                txtItemCaption.Text = orderItem.CAPTION;
                txtDescriptionInOrderItem.Text = orderItem.DESCRIPTION;
                // The radio button is checked only when ROO equals exactly 1. Any other value
                // leaves it unchecked.
                rdbYekRoo.IsChecked = (orderItem.ROO == 1);
                cmxGoosheha.SelectedValue = orderItem.GOOSHEHA;
                cmxDefaultPaperSizes.SelectedValue = orderItem.DEFAULT_PAPER_SIZE_ID;
                txtWidth.Text = orderItem.WIDTH.ToString();
                txtHeight.Text = orderItem.HEIGHT.ToString();

                // The flag is false only while this one text assignment runs, so a handler that
                // checks it sees a stored value being loaded rather than a value typed by the
                // user.
                allowChangingcalcMetrajMorabae = false;
                txtMetrajMoraba.Text = orderItem.METRAJ_MORABA.ToString();
                allowChangingcalcMetrajMorabae = true;

                // The two unit radio buttons are set as complements of IS_CM, so exactly one of
                // them ends up checked.
                rdbCM.IsChecked = orderItem.IS_CM;
                rdbMeter.IsChecked = !orderItem.IS_CM;
                txtQtyKala.Text = orderItem.QTY.ToString();
                txtQtyInSanad.Text = orderItem.QTY_IN_SANAD.ToString();
                cmxGhateKala.SelectedValue = orderItem.GHATE_KALA_ID;
                cmxRelatedDesignerInOrderItem.SelectedValue = orderItem.RELATED_DESIGNER;
                ucDatePicker1.SelectedDate = orderItem.DELIVERY_DATE;
                chxRelateToJeld.Checked = orderItem.RELATE_TO_JELD;

                // Only the first design of the item is shown. When the item has no designs, the
                // design checkbox is cleared and the design fields keep whatever they held before.
                if (orderItem.ORDER_ITEM_DESIGNS.Count > 0)
                {
                    chxHaveDesign.Checked = true;
                    fillOrderItemDesigns(orderItem.ORDER_ITEM_DESIGNS[0]);
                }
                else
                    chxHaveDesign.Checked = false;

                txtVahedPriceInOrderItem.Text = orderItem.VAHED_PRICE.ToString();
                chxRoundToOneMeter.Checked = orderItem.ROUND_TO_ONE_METER;
                // The chained assignment writes the same stored kala total into both the
                // kala-price box and the item-price box.
                txtOverallKalaPrice.Text = txtOverallPriceInOrderItem.Text = orderItem.OVERALL_KALA_PRICE.ToString();
                txtOverallDesignPrice.Text = orderItem.OVERALL_DESIGN_PRICE.ToString();
                txtOverallServicesPrice.Text = orderItem.OVERALL_SERVICES_PRICE.ToString();
                txtOverallItemPrice.Text = orderItem.OVERALL_PRICE.ToString();
                txtFormNumber.Text = orderItem.FORM_NUMBER;
                txtItemDiscount.Text = orderItem.DISCOUNT_AMOUNT.ToString();

                // The percent box is written with its guard flag off, so the discount amount set
                // just above is not overwritten from the percent.
                allowChangeItemDiscountPercent = false;
                txtItemDiscountPercent.Text = orderItem.DISCOUNT_PERCENT.ToString();
                allowChangeItemDiscountPercent = true;

                // The partner checkbox changes while partnerEffect is false, so its handler's side
                // effects are suppressed. The partner combo box is set after the flag is back on.
                partnerEffect = false;
                chxHavePartner.Checked = orderItem.HAVE_PARTNER;
                partnerEffect = true;
                cmxPartner_kala.SelectedValue = orderItem.RELATED_PARTNER_ID;
                txtBuyPrice.Text = orderItem.BUY_PRICE.ToString();
                txtOverallBuyPrice.Text = orderItem.OVERALL_BUY_PRICE.ToString();

                _orderItemIsOnline = orderItem.IS_ONLINE;

                // Only paper items also fill the quantity-with-unit control and the pricing
                // control. The pricing control's overall price is the total before the discount:
                // stored kala total plus discount amount. For example, 900 plus 100 shows as 1000,
                // with a 100 discount.
                if (orderItem.STUFF_TYPE == StuffTypeEnum.Paper)
                {
                    ucPaperQtyWithVahed3.Qty = orderItem.QTY;
                    ucPaperQtyWithVahed3.VahedSelector.SelectedInt = orderItem.SELECTED_VAHED_ID;                
                    ucPricing1.VahedPrice = orderItem.VAHED_PRICE;
                    ucPricing1.OverallPrice = orderItem.OVERALL_KALA_PRICE + orderItem.DISCOUNT_AMOUNT;

                    ucPricing1.DiscountPercent = orderItem.DISCOUNT_PERCENT;
                    ucPricing1.Discount = orderItem.DISCOUNT_AMOUNT;
                }

                return true;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                allowCalcPrices = true;
                AllowUpdateAnOrderItem = true;

                ucPaperQtyWithVahed3.AllowChangePaperQty = true;
                ucPricing1.AllowChangeDiscountAmount = true;
                ucPricing1.AllowChangeDiscountPercent = true;
                ucPricing1.AllowChangeOverallPrice = true;
                ucPricing1.AllowChangeVahedPrice = true;
            }
        }

        /// <summary>
        /// Copies a design record into the related-design fields, including the default size, the
        /// dimensions and unit, the designer, the delivery time and the prices.
        /// </summary>
        private void fillOrderItemDesigns(orderItemDesignClass orderItemDesignClass)
        {
            txtDesignTitle.Text = orderItemDesignClass.CAPTION;
            cmxDefaultPaperSizesInRelateDesign.SelectedValue = orderItemDesignClass.DEFAULT_PAPER_SIZE_ID;
            txtWidthInRelateDesign.Text = orderItemDesignClass.WIDTH.ToString();
            txtHeightInRelateDesign.Text = orderItemDesignClass.HEIGHT.ToString();
            rdbCMInRelateDesign.IsChecked = orderItemDesignClass.IS_CM;
            txtQtyInRelateDesign.Text = orderItemDesignClass.QTY.ToString();
            txtDescriptionInRelateDesign.Text = orderItemDesignClass.DESCRIPTION;
            cmxRelateDesignerInRelatedDesign.SelectedValue = orderItemDesignClass.RELATED_DESIGNER;

            // The delivery date goes to the date picker, and its hour part is written separately
            // as text. For example, a delivery at 14:30 shows the hour as "14" and the minutes are
            // dropped.
            fadpDeliveryDateInRelateDesign.SelectedDateTime = orderItemDesignClass.DELIVERY_DATE;
            txtDeliveryHourInRelateDesign.Text = orderItemDesignClass.DELIVERY_DATE.Hour.ToString();
            txtVahedPriceInRelateDesign.Text = orderItemDesignClass.VAHED_PRICE.ToString();
            txtOverallPriceInRelateDesign.Text = orderItemDesignClass.OVERALL_PRICE.ToString();
        }
       
        /// <summary>
        /// Highlights the grid row whose index equals thisOrderItemIndex in red on light blue and
        /// resets every other row to black on transparent. Resetting the other rows is needed
        /// because rows are reformatted and may still carry an earlier highlight.
        /// </summary>
        private void dlvOrderItems_FormatRow(object sender, FormatRowEventArgs e)
        {
            if (e.RowIndex == thisOrderItemIndex)
            {
                e.Item.BackColor = Color.LightBlue;
                e.Item.ForeColor = Color.Red;
            }
            else
            {
                e.Item.BackColor = Color.Transparent;
                e.Item.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// When a default paper size is picked, copies its width, height and centimetre flag into
        /// the item size fields. Nothing happens when there is no selection, when the value is -1,
        /// or while allowChangingCMXKALA is false.
        /// </summary>
        private void cmxDefaultPaperSizes_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (cmxDefaultPaperSizes.SelectedValue != null && allowChangingCMXKALA && (int)cmxDefaultPaperSizes.SelectedValue != -1)
            {
                // The size record is read from its source by ID on each change, and not cached.
                defaultPaperSizeClass defPaperSize = new defaultPaperSizeClass();
                defPaperSize.select((int)cmxDefaultPaperSizes.SelectedValue);
                txtWidth.Text = defPaperSize.WIDTH.ToString();
                txtHeight.Text = defPaperSize.HEIGHT.ToString();
                rdbCM.IsChecked = defPaperSize.IS_CM;
            }
        }

        /// <summary>
        /// Does the same lookup as the handler above, but fills the related-design size fields and
        /// uses the same allowChangingCMXKALA guard.
        /// </summary>
        private void cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (cmxDefaultPaperSizesInRelateDesign.SelectedValue != null && allowChangingCMXKALA && (int)cmxDefaultPaperSizesInRelateDesign.SelectedValue != -1)
            {
                defaultPaperSizeClass defPaperSize = new defaultPaperSizeClass();
                defPaperSize.select((int)cmxDefaultPaperSizesInRelateDesign.SelectedValue);
                txtWidthInRelateDesign.Text = defPaperSize.WIDTH.ToString();
                txtHeightInRelateDesign.Text = defPaperSize.HEIGHT.ToString();
                rdbCMInRelateDesign.IsChecked = defPaperSize.IS_CM;
            }
        }

        /// <summary>
        /// For a data cell, replaces the grid's default context menu with edit and delete items
        /// that run the same handlers as the toolbar menu. Other elements keep their default menu,
        /// and only the font changes for them.
        /// </summary>
        private void dgvOrderItems_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            e.ContextMenu.Font = new Font("Tahoma", 8.25f);
            if (e.ContextMenuProvider is GridDataCellElement)
            {
                // New menu items and handler subscriptions are created each time the menu opens,
                // because the items are cleared just before they are inserted.
                RadMenuItem itmDelete = new RadMenuItem();
                itmDelete.Text = "حذف";
                itmDelete.Image = Properties.Resources.delete;
                itmDelete.Click += new EventHandler(tsmiDeleteOrderItem_Click);

                RadMenuItem itmEdit = new RadMenuItem();
                itmEdit.Text = "ویرایش";
                itmEdit.Image = Properties.Resources.edit4;
                itmEdit.Click += new EventHandler(tsmiEditOrderItem_Click);

                // Both items are inserted at index 0, delete first and then edit, so edit ends up
                // on top and delete below it.
                e.ContextMenu.Items.Clear();
                e.ContextMenu.Items.Insert(0,itmDelete);
                e.ContextMenu.Items.Insert(0,itmEdit);
            }
        }

        /// <summary>
        /// Opens the store manager in selection mode only when both access checks pass: use access
        /// and the password-request access for store management. Failing either check returns
        /// silently.
        /// </summary>
        private void btnSearchStores_Click(object sender, EventArgs e)
        {
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_انبار,accessTypeEnum.use) || !accessGroupUtils.checkAccess(programPartsEnum.مدیریت_انبار, accessTypeEnum.askPassword))
                return;

            using (frmManageStore form = new frmManageStore())
            {
                form.selectMode = true;
                form.ShowDialog();
                // The returned ID is assigned even if the dialog was closed without a selection.
                cmxStore.SelectedValue = form.selectedID;
            }
        }

        /// <summary>
        /// Lets the user pick a designer for the related design. The users table is refilled before
        /// the result is applied, so a designer created in the dialog can be selected. A returned
        /// ID of -1 leaves the current selection unchanged.
        /// </summary>
        private void btnSearchUsers_Click(object sender, EventArgs e)
        {
            using (frmManageUser form = new frmManageUser())
            {
                form.selectMode = true;
                form.userType = userTypeEnum.designer;                                
                form.ShowDialog();
                usersTableAdapter.Fill(chapYarDataSet1.users, true, 1, false);
                if (form.selectedID != -1)
                {
                    cmxRelateDesignerInRelatedDesign.SelectedValue = form.selectedID;
                }
            }
        }

        /// <summary>
        /// Does the same designer lookup for the order item's own designer combo box, but refills
        /// the users table of chapYarDataSet rather than chapYarDataSet1.
        /// </summary>
        private void btnSearchUserInItem_Click(object sender, EventArgs e)
        {
            using (frmManageUser form = new frmManageUser())
            {
                form.selectMode = true;
                form.userType = userTypeEnum.designer;
                form.ShowDialog();
                usersTableAdapter.Fill(chapYarDataSet.users, true, 1, false);
                if (form.selectedID != -1)
                {
                    cmxRelatedDesignerInOrderItem.SelectedValue = form.selectedID;
                }
            }
        }        

        /// <summary>
        /// Multiplies the service quantity by the item quantity: the print run in offset mode, the
        /// kala quantity otherwise. For example, a print run of 500 and a service quantity of 2
        /// give 1000.
        /// </summary>
        private void btnMultiplyQtyKala_Click(object sender, EventArgs e)
        {
            decimal qty;
            qty = new decimal();
            if (OrderPageMode == OrderPageModeEnum.OffsetOrder)
                qty = txtOffsetTiraj.decimal_number;
            else
                qty = txtQtyKala.decimal_number;

            txtQtyInServices.Text = (qty * txtQtyInServices.decimal_number).ToString();
        }

        /// <summary>
        /// Opens the device manager for selection and then refills the device table filtered by the
        /// currently selected category, so a newly added device is listed. The combo box changes
        /// only when an ID other than -1 comes back.
        /// </summary>
        private void RadButton_Click(object sender, EventArgs e)
        {
            using (frmManageDevice form = new frmManageDevice())
            {
                form.selectMode = true;
                form.ShowDialog();
                deviceTableAdapter.Fill(chapYarDataSet.device, true, ucSelectKala1.SelectedRasteID, false, -1, true);
                if (form.selectedID != -1)
                {
                    cmxDevice.SelectedValue = form.selectedID;
                }
            }
        }

        /// <summary>
        /// Validates the order-level service entry and appends it as a new service line. A service
        /// must be selected, and a partner is needed when the partner box is checked.
        /// </summary>
        private void btnAddServiceInOverallService_Click(object sender, EventArgs e)
        {
            if (ucSelectService_OverallOrder.SelectedStuffID == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "هیچ خدمتی انتخاب نشده است", false); 
                ucSelectService_OverallOrder.Focus();
                return;
            }
            // A null combo box value is treated as -1, so an empty selection fails this check
            // instead of throwing on the cast.
            if (chxHavePartnerInOverallServices.Checked && (int)(cmxPartnerInOverallServices.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "هیچ واسطه\u200Cای انتخاب نشده است", false);
                cmxPartnerInOverallServices.Focus();
                return;
            }
            // The line is built with -1 for its two leading IDs and the factorOrder reference
            // type. The partner ID falls back to -1 when nothing is selected.
            orderItemServicesClass newItem = new orderItemServicesClass(-1, -1, refTypeEnum.factorOrder,
                                         ucSelectService_OverallOrder.SelectedRasteID, ucSelectService_OverallOrder.SelectedGroupID, ucSelectService_OverallOrder.SelectedStuffID,
                                         txtQtyInOverallService.decimal_number, txtDescriptionInOverallService.Text, txtVahedPriceInOverallService.decimal_number,
                                         txtVahedPercentInOverallService.decimal_number, txtOverallPriceInOverallService.decimal_number, (int)(cmxPartnerInOverallServices.SelectedValue ?? -1), chxHavePartnerInOverallServices.Checked,
                                         txtBuyPriceInOverallServices.decimal_number,txtOverallBuyPriceInOverallServices.decimal_number,false);
            orderItemServicesClassBindingSource1.Add(newItem);
            // Only the entry text fields are cleared after adding. The service selector, partner
            // and buy price fields keep their values for the next entry.
            clearServiceDetailsInOverallServices();
        }
        /// <summary>
        /// Resets the order-level service entry to quantity 1 with zero unit price, percent and
        /// overall price, and an empty description.
        /// </summary>
        private void clearServiceDetailsInOverallServices()
        {
            txtDescriptionInOverallService.Text = "";
            txtQtyInOverallService.Text = "1";
            txtVahedPriceInOverallService.Text = "0";
            txtVahedPercentInOverallService.Text = "0";
            txtOverallPriceInOverallService.Text = "0";
            
        }
        /// <summary>
        /// Service unit prices for the factorOrder reference are refreshed first, then item totals
        /// are recomputed from them, so the totals use the updated prices.
        /// </summary>
        private void updatePricesRelToCustomerAndServicesInOverallServices()
        {
            updateServiceVahedprice(refTypeEnum.factorOrder);
            updateAllPricesInOrderItem(false,false);
        }
        /// <summary>
        /// Adjusts the order-level service inputs to the service's pricing method. The field that
        /// drives the price gets a red label, and the field that does not apply is disabled. The
        /// formula method enables both fields and shows the formula text.
        /// </summary>
        private void updateServiceDetailsRelToPriceCalcTypeInOverallServices(serviceClass sc)
        {
            lblPriceCalcTypeInOverallServices.Visible = true;
            lblPriceCalcTypeInOverallServices.Text = "محاسبه قیمت بر اساس: ";
            switch (sc.PRICE_CALC_TYPE)
            {
                case priceCalcTypeEnum.formula_based:
                    txtVahedPriceInOverallService.Enabled = true;
                    lblVahedPriceInOverallServices.ForeColor = Color.Black;
                    txtVahedPercentInOverallService.Enabled = true;
                    lblVahedPercentInOverallServices.ForeColor = Color.Black;
                    lblFormulaInOverallService.Visible = true;
                    lblFormulaInOverallService.Text = sc.FORMULA;
                    lblPriceCalcTypeInOverallServices.Text += "فرمول";
                    break;
                case priceCalcTypeEnum.quantity_based:
                    txtVahedPriceInOverallService.Enabled = true;
                    lblVahedPriceInOverallServices.ForeColor = Color.Red;
                    txtVahedPercentInOverallService.Enabled = false;
                    lblVahedPercentInOverallServices.ForeColor = Color.Black;
                    lblFormulaInOverallService.Visible = false;
                    lblPriceCalcTypeInOverallServices.Text += "تعداد";
                    break;
                case priceCalcTypeEnum.percent_based:
                    txtVahedPriceInOverallService.Enabled = false;
                    lblVahedPriceInOverallServices.ForeColor = Color.Black;
                    txtVahedPercentInOverallService.Enabled = true;
                    lblVahedPercentInOverallServices.ForeColor = Color.Red;
                    lblFormulaInOverallService.Visible = false;
                    lblPriceCalcTypeInOverallServices.Text += "درصد";
                    break;
                // An unknown method only shows the label prefix with no method name and leaves the
                // fields in their previous state.
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces each typed character with the result of the Arabic-to-Farsi conversion.
        /// Convert.ToChar throws if that result is not exactly one character long.
        /// </summary>
        private void txtKeyword_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Convert.ToChar(tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        /// <summary>
        /// Loads the order with the given ID and opens the printing dialog with it, its customer ID
        /// and the factorOrder report type.
        /// </summary>
        private void printFactor(int _ID)
        {
            orderClass oc = new orderClass();
            oc.select(_ID, true, false);
            using (frmPrinting form = new frmPrinting())
            {
                form.oc = oc;
                form._personID = oc.PERSON_ID;
                form.reportType = mChapyar.utils_class.reportFilesEnum.factorOrder;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Copies the item caption into the order title field.
        /// </summary>
        private void btnCopyFromTxtOrderItemCaption_Click(object sender, EventArgs e)
        {
            txtOrderTitle.Text = txtItemCaption.Text;
        }

        private void btnCopyFromTxtOrderItemCaptionInRelatedDesign_Click(object sender, EventArgs e)
        {
            txtDesignTitle.Text = txtItemCaption.Text;
        }

        /// <summary>
        /// Copies the other way, from the order title field into the item caption.
        /// </summary>
        private void btnCopyFromTxtOrderTitle_Click(object sender, EventArgs e)
        {
            txtItemCaption.Text = txtOrderTitle.Text;
        }

        /// <summary>
        /// Opens the account report for the selected customer. The combo box value is cast to int,
        /// so it must hold an int when it is not null.
        /// </summary>
        private void lblAccount_Click(object sender, EventArgs e)
        {
            if (cmxCustomer.SelectedValue != null)
            {
                using (frmAccountReport form = new frmAccountReport(""))
                {
                    form.personID = (int)cmxCustomer.SelectedValue;
                    form.pageType = LoadFrmType._order;
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// When changes have not been submitted, asks the user to confirm leaving, because pressing
        /// OK on the edit form is what applies them. Answering No cancels the close.
        /// </summary>
        private void frmOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!changeSubmitted)
                if (tools.showMessageBox("سوال", "آیا مایل به خروج هستید؟ تغییرات شما اعمال نشده است، برای اعمال تغییرات دکمه تایید را در فرم ویرایش سفارش بزنید", false) ==DialogResult.No)
                    e.Cancel = true;
        }

        /// <summary>
        /// Saves the ID of the first row being deleted into the list of deleted order-level
        /// services. The ID is read here, before the row is gone from the grid.
        /// </summary>
        private void dgvServicesInOverallService_UserDeletingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Length != 0)
            {
                deletedOverallServices.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
            }
        }

        /// <summary>
        /// Saves the ID of the first row being deleted from this grid into deletedItemServices.
        /// </summary>
        private void dgvTransactions_UserDeletingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Length != 0)
            {
                deletedItemServices.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
            }
        }

        /// <summary>
        /// Saves the ID of the first order-item row being deleted into deletedItems.
        /// </summary>
        private void dgvOrderItems_UserDeletingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Length > 0)
            {
                deletedItems.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
            }
        }

        /// <summary>
        /// After a row is deleted, item prices are recomputed first and the order total second, so
        /// the total is built from the updated item values. The same order is used by the two
        /// handlers below.
        /// </summary>
        private void dgvOrderItems_UserDeletedRow(object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            updateAllPricesInOrderItem(false, false);
            updateOverallOrderPrice();
        }

        private void dgvTransactions_UserDeletedRow(object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            updateAllPricesInOrderItem(false, false);
            updateOverallOrderPrice();
        }

        private void dgvServicesInOverallService_UserDeletedRow(object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            updateAllPricesInOrderItem(false, false);
            updateOverallOrderPrice();
        }

    }
}
