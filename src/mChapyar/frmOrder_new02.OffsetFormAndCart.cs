/*
 * Backs the order form's grids and its offset-print calculations. Grid handlers draw delete and
 * edit icons and remove service rows after the user confirms. Removed IDs are recorded and prices
 * recomputed. For offset printing, pieces of the ordered size are packed onto a form and forms
 * onto the chosen paper. The piece count travels in lblInsideFormCount.Tag from
 * UpdateInsideFormCount to UpdateOffsetFormDetails, which rebuilds the form list and then the
 * paper quantity. UpdateAnOrderItem copies every input control into the current orderItemsClass,
 * and UpdateOrderCart sums item prices into the order. The AllowUpdate... flags can switch off
 * these recalculation chains.
 */
using FarsiLibrary.Win;
using mChapyar.Properties;
using mChapyar.utils_class;
using mChapyar.user_control;
using mChapyar.user_control.Paper;
using BELNOREL;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mChapyar.database_classes;
using toolsSpace;
using Telerik.WinControls.UI;
using mChapyar.ProformaInvoice;

// ReSharper disable once CheckNamespace
namespace mChapyar
{
    public partial class frmOrder_new02 : RadForm
    {
        /// <summary>
        /// Draws the delete command column of the per-item services grid as a centred icon.
        /// </summary>
        private void dgvOrderItemServices_CellFormatting(object sender, CellFormattingEventArgs e)
        {

            try
            {
                // Telerik reuses cell elements while scrolling, so local text and back-colour
                // values left from another cell are cleared before this cell is styled.
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                switch (e.Column.Name)
                {
                    case "delete":
                        var cellElement2 = e.CellElement as GridCommandCellElement;
                        cellElement2.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        cellElement2.CommandButton.Image = Resources.delete;
                        break;
                }
            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvOrderItemServices_CellFormatting, Error, true, "", false);
            }
        }

        /// <summary>
        /// Removes a service row from the current order item after confirmation, then recomputes
        /// the item and order prices.
        /// </summary>
        private void dgvOrderItemServices_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row carry no data item, so they are ignored.
                if (e.Row is GridViewTableHeaderRowInfo) return;
                switch (e.Column.Name)
                {
                    case "delete":
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟") == DialogResult.Yes)
                        {
                            // The row's ID is read before RemoveCurrent, because afterwards
                            // Current points at another row; deletedItemServices then holds every
                            // ID removed in this session.
                            var tmp = orderItemServicesBindingSource.Current as orderItemServicesClass;
                            deletedItemServices.Add(tmp.ID);
                            orderItemServicesBindingSource.RemoveCurrent();
                            // Forces the grid to redraw from the changed binding source before the
                            // totals are recomputed from it.
                            dgvOrderItemServices.TableElement.Update(GridUINotifyAction.DataChanged);
                            // Prices are recomputed item first, then order, because the order
                            // total is built from the item totals.
                            updateAllPricesInOrderItem(false, false);
                            updateOverallOrderPrice();
                        }
                        break;
                }
            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvOrderItemServices_CellClick, Error, true, "", false);
            }
        }

        /// <summary>
        /// Same icon styling as the item services grid, applied to the grid of services that belong
        /// to the whole order.
        /// </summary>
        private void dgvServicesInOverallService_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                // Clears local values that a reused cell element may still carry.
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                switch (e.Column.Name)
                {
                    case "delete":
                        var cellElement2 = e.CellElement as GridCommandCellElement;
                        cellElement2.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        cellElement2.CommandButton.Image = Resources.delete;
                        break;
                }
            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvServicesInOverallService_CellFormatting, Error, true, "", false);
            }
        }
        /// <summary>
        /// Deletes an order-level service row; its ID goes to deletedOverallServices, which is kept
        /// apart from the per-item list.
        /// </summary>
        private void dgvServicesInOverallService_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (e.Row is GridViewTableHeaderRowInfo) return;
                switch (e.Column.Name)
                {
                    case "delete":
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟") == DialogResult.Yes)
                        {
                            // The current row is taken from orderItemServicesClassBindingSource1,
                            // which is the binding source behind this grid.
                            var tmp = orderItemServicesClassBindingSource1.Current as orderItemServicesClass;
                            deletedOverallServices.Add(tmp.ID);
                            orderItemServicesClassBindingSource1.RemoveCurrent();
                            dgvServicesInOverallService.TableElement.Update(GridUINotifyAction.DataChanged);
                            updateAllPricesInOrderItem(false, false);
                            updateOverallOrderPrice();
                        }
                        break;
                }
            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvServicesInOverallService_CellClick, Error, true, "", false);
            }
        }

        /// <summary>
        /// Gives the order items grid two icon columns, delete and edit, each centred in its
        /// command button.
        /// </summary>
        private void dgvOrderItems_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                switch (e.Column.Name)
                {
                    case "delete":
                        var cellElement2 = e.CellElement as GridCommandCellElement;
                        cellElement2.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        cellElement2.CommandButton.Image = Resources.delete;
                        break;

                    case "update":
                        var cellElement1 = e.CellElement as GridCommandCellElement;
                        cellElement1.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        cellElement1.CommandButton.Image = Resources.edit4;
                        break;
                }
            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvOrderItems_CellFormatting, Error, true, "", false);
            }
        }

        /// <summary>
        /// Sends icon clicks in the order items grid to the context-menu handlers, so a click and
        /// the menu share one code path. The sender and event arguments passed to them are null.
        /// </summary>
        private void dgvOrderItems_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (e.Row is GridViewTableHeaderRowInfo) return;
                switch (e.Column.Name)
                {
                    case "delete":
                        tsmiDeleteOrderItem_Click(null, null);
                        break;

                    case "update":
                        tsmiEditOrderItem_Click(null, null);
                        break;
                }
            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvOrderItems_CellClick, Error, true, "", false);
            }
        }

        private void ucSelectColor1_PropertyAdded(object sender, serviceClass pd, bool MultiInsert)
        {

        }

        private void ucSelectColor1_PropertyRemoved(object sender, serviceClass pd, bool MultiInsert)
        {

        }

        private void ucFormCalc1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks PaperSizeHierarchyClass for paper sizes that fit the ordered width and height,
        /// loads them into the proposals combo, and recounts the pieces per form.
        /// </summary>
        private void btnCalcBestPaperSize_Click(object sender, EventArgs e)
        {
            List<PaperSizeHierarchyClass> lst = new List<PaperSizeHierarchyClass>();
            var x = new PaperSizeHierarchyClass();
            lst = x.FindBestPaperSize((decimal)ucSelectWidthHeight1.SelectedWidth, (decimal)ucSelectWidthHeight1.SelectedHeight);
            // A null result means no size was proposed; the message shows the requested
            // dimensions, and the combo is still loaded afterwards.
            if (lst == null)
            {
                tools.showMessageBox("خطا", "برای ابعاد سفارش داده شده هیچ اندازه پیشنهادی پیدا نشد" +
                    "\r\n" + "ابعاد سفارش: " + ucSelectWidthHeight1.ToString());
            }
            cmxProposedSizesForForm.LoadDataSet(lst, "ID", "NAME");
            // Picks the first proposal when there is one, which fires the selection handler and
            // copies its size into ucwhFormSize; otherwise nothing is selected.
            if (cmxProposedSizesForForm.DropDownList.Items.Count > 0)
                cmxProposedSizesForForm.SelectedIndex = 0;
            else
                cmxProposedSizesForForm.SelectedIndex = -1;
            UpdateInsideFormCount();
        }
        
        /// <summary>
        /// Opens the packing preview with the form size as the outer rectangle and the ordered
        /// piece size as the inner one. The current item's offset parameters are handed to the
        /// preview.
        /// </summary>
        private void btnShowFormPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current order item there are no offset parameters to preview.
                if (CurrentOrderItem == null) return;
                using (var frm = new frmPacking(CurrentOrderItem.OrderItemOffsetParameter))
                {
                    frm.mainRect = new SizeF((float)ucwhFormSize.SelectedWidth, (float)ucwhFormSize.SelectedHeight);
                    frm.insideRect = new SizeF((float)ucSelectWidthHeight1.SelectedWidth, (float)ucSelectWidthHeight1.SelectedHeight);
                    frm.ShowDialog();
                    // Only a submitted preview triggers a recount, since margins or gaps may have
                    // changed there.
                    if (frm.Submitted)
                    {
                        UpdateInsideFormCount();
                    }
                }
            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnShowFormPreview_Click, Error, true , "" , false);
            }

        }

        private void cmxPaper_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }

        /// <summary>
        /// The order item being edited, chosen by thisOrderItemIndex; null when that index is not
        /// below the item count.
        /// </summary>
        public orderItemsClass CurrentOrderItem
        {
            get
            {
                if (order.ORDER_ITEMS.Count > thisOrderItemIndex)
                    return order.ORDER_ITEMS[thisOrderItemIndex];
                return null;
            }
        }

        /// <summary>
        /// Copies the chosen proposed size into the form width and height control. Any exception,
        /// such as one from a null selection, is logged with a message to the user.
        /// </summary>
        private void cmxProposedSizesForForm_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                PaperSizeHierarchyClass CurrentFormSize = cmxProposedSizesForForm.SelectedObject as PaperSizeHierarchyClass;
                ucwhFormSize.SelectedWidth = CurrentFormSize.WIDTH;
                ucwhFormSize.SelectedHeight = CurrentFormSize.HEIGHT;
            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.cmxProposedSizesForForm_SelectedIndexChanged, Error, true , "" , false);
            }
        }

        /// <summary>
        /// Counts how many pieces of the ordered size fit on one form and shows it. The count is
        /// also stored in the label's Tag for UpdateOffsetFormDetails, before that method runs.
        /// </summary>
        private void UpdateInsideFormCount()
        {
            try
            {
                // When the flag is off, the label and Tag keep their old values.
                if (!AllowUpdateInsideFormCount) return;
                List<RectangleF> rs = GetRectInsideForm();
                decimal r = rs.Count;
                lblInsideFormCount.Text = r.ToString() + " عدد";
                lblInsideFormCount.Tag = r;
                // With no piece fitting, the form details and the left-over area are not updated.
                if (rs.Count > 0)
                {
                    UpdateOffsetFormDetails();

                    //بروزرسانی مقدار محاسبه اضافی
                    //اولا اندازه‌های یک فرم را به دست می‌آوریم
                    var w = rs[0].Width;
                    var h = rs[0].Height;
                    // Holds the area covered by all pieces. Example: pieces 20 by 30 times 10
                    // pieces give 6000.
                    var unused = (w * h) * rs.Count;

                    var all = ((float)ucwhFormSize.SelectedWidth) * ((float)ucwhFormSize.SelectedHeight);

                    // Left-over area of the form, rounded to two decimals. Example: a 70 by 100
                    // form (7000) minus 6000 gives 1000.
                    double b = System.Math.Round((double)(all - unused), 2);

                    this.lblPaperPertiArea.Text = b.ToString();
                }
            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.updateInsideFormCount, Error, false, "", false);
                // Logged without a message, then rethrown so the caller's handler also sees the
                // failure.
                throw Error;
            }
        }

        /// <summary>
        /// Rebuilds the list of mother forms in ucFormCalc1 from page count, pieces per form, form
        /// size, piece size and the side settings. It then recomputes paper quantity and form print
        /// run.
        /// </summary>
        private void UpdateOffsetFormDetails()
        {
            try
            {
                decimal oi_Width = ucSelectWidthHeight1.SelectedWidth;
                decimal oi_Height = ucSelectWidthHeight1.SelectedHeight;
                
                // A missing Tag becomes -1. Any count that is not positive stops the rebuild with
                // an error message.
                if (!(Convert.ToInt32(lblInsideFormCount.Tag ?? -1) > 0))
                {
                    toolsSpace.tools.showMessageBox("خطا", "تعداد در هر فرم مشخص نشده است");
                    return;
                }
                ucFormCalc1.UpdateFormListAutomatically(txtOffsetNumberOfPage.TextBoxControl.getNumber(), //تعداد صفحات
                    Convert.ToInt32(lblInsideFormCount.Tag ?? -1), //تعداد در فرم
                    ucwhFormSize.SelectedWidth, //عرض فرم اصلی
                    ucwhFormSize.SelectedHeight, //طول فرم اصلی
                    oi_Width, //عرض فرم داخلی
                    oi_Height, //طول فرم داخلی
                    ucSelectRoo1.RooMode, //نوع رو
                    ucSelectRoo1.DoRooType);//نوع رو در رو بودن
                // Paper quantity must follow the form list rebuild, because UpdatePaperQty reads
                // ucFormCalc1.Forms.
                UpdatePaperQty();
                UpdateControls();
                UpdateFormTiraj();
            }
            catch (Exception Error)
            {
                // Errors here are logged and not rethrown, so failures in the called update
                // methods stop at this method.
                mChapyar.utils_class.errorHandler.writeError(classEnum.frmOrder, subErrors.UpdateOffsetFormDetails, Error, false, "", false);
            }
        }
        
        /// <summary>
        /// Works out how many paper sheets the print run needs. For each form it takes the run
        /// divided by its duplication times its quantity, sums these, and divides by the forms per
        /// sheet.
        /// </summary>
        private void UpdatePaperQty()
        {
            try
            {
                if (AllowUpdatePaperQty)
                {
                    decimal target_tiraj = txtOffsetTiraj.decimal_number;

                    List<MotherFormDetailsClass> list_of_forms = ucFormCalc1.Forms;


                    decimal number_of_output_per_paper = 0;
                    foreach (var m in list_of_forms)
                    {
                        // Forms with zero or negative duplication are skipped, which avoids a
                        // division by zero.
                        if (m.NUMBER_OF_DUPLICATION > 0)
                        {
                            // Example: a run of 1000, a duplication of 2 and a quantity of 3 give
                            // 1500 form impressions.
                            decimal num = ((target_tiraj / m.NUMBER_OF_DUPLICATION) * m.QTY);
                            number_of_output_per_paper += num;
                        }
                    }

                    List<RectangleF> rs = GetFormInsidePaper();
                    var inside_rs = rs.Count;
                    // If no form fits on the selected paper, the paper count is left unchanged.
                    if (inside_rs > 0)
                    {
                        number_of_output_per_paper = number_of_output_per_paper / inside_rs;
                        // Sheets are rounded up. Example: 1500 impressions on 4 forms per sheet
                        // give 375, and 1000 on 3 per sheet gives 333.33, which rounds up to 334.
                        number_of_output_per_paper = System.Math.Ceiling(number_of_output_per_paper);

                        this.uC_pgPapers1.PaperCount = number_of_output_per_paper;
                        this.uC_pgPapers1.PaperPertiControl.OrginalValue = number_of_output_per_paper;

                        // Unit quantities are recomputed from the net sheet count plus the waste
                        // count already held by the paper control.
                        this.uC_pgPapers1.StuffVahedQtyControl.UpdateVahedQties(this.uC_pgPapers1.PaperID, number_of_output_per_paper + this.uC_pgPapers1.PaperPertiCount);
                    }
                }
            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.UpdatePaperQty, Error, false, "", false);
                throw Error;
            }
        }

        /// <summary>
        /// Packs the ordered piece size into the form size, preferring the mode the packer calls
        /// preferSater. The margins, gap and paddings come from the current item's offset
        /// parameters.
        /// </summary>
        private List<RectangleF> GetRectInsideForm()
        {
            PointF location = new PointF(0, 0);
            RectangleF r1 = new RectangleF(location.X, location.Y, (float)ucwhFormSize.SelectedWidth, (float)ucwhFormSize.SelectedHeight);
            RectangleF r2 = new RectangleF(location.X, location.Y, (float)ucSelectWidthHeight1.SelectedWidth, (float)ucSelectWidthHeight1.SelectedHeight);

            // Stays empty when there is no current order item, which gives a count of zero.
            List<RectangleF> rs = new List<RectangleF>();

            if (CurrentOrderItem != null)
            {
                // The form rectangle is passed as both the first and second area. The gap is used
                // in both directions, followed by left-right and top-bottom padding.
                var m = new packingFixedRectangleInRectangle(r1, r1, r2, PackingTypeEnum.preferSater
                    , (float)CurrentOrderItem.OrderItemOffsetParameter.MARGIN_TOP, (float)CurrentOrderItem.OrderItemOffsetParameter.MARGIN_RIGHT,
                    (float)CurrentOrderItem.OrderItemOffsetParameter.MARGIN_BOTTOM, (float)CurrentOrderItem.OrderItemOffsetParameter.MARGIN_LEFT,
                    (float)CurrentOrderItem.OrderItemOffsetParameter.MARGIN_GAP, (float)CurrentOrderItem.OrderItemOffsetParameter.MARGIN_GAP,
                    (float)CurrentOrderItem.OrderItemOffsetParameter.LR_PADDING, (float)CurrentOrderItem.OrderItemOffsetParameter.UB_PADDING);
                rs = m.packRect();
            }
            return rs;
        }
        
        /// <summary>
        /// Packs the form size into the selected paper's default size with every margin, gap and
        /// padding at zero, giving forms per sheet.
        /// </summary>
        private List<RectangleF> GetFormInsidePaper()
        {
            PointF location = new PointF(0, 0);
            // Reads the paper from the paper combo; the sheet rectangle is built from its default
            // width and height.
            var p = uC_pgPapers1.PaperComboBox.SelectedObject as paperClass;
            RectangleF r1 = new RectangleF(location.X, location.Y, (float)p.DEFAULT_WIDTH, (float)p.DEFAULT_HEIGHT);
            RectangleF r2 = new RectangleF(location.X, location.Y, (float)ucwhFormSize.SelectedWidth, (float)ucwhFormSize.SelectedHeight);

            var m = new packingFixedRectangleInRectangle(r1, r1, r2, PackingTypeEnum.preferSater, 0, 0, 0, 0, 0, 0, 0, 0);
            var rs = m.packRect();
            
            return rs;
        }

        /// <summary>
        /// Reruns the full form and paper recalculation on demand; its errors are shown to the
        /// user.
        /// </summary>
        private void btnRefreshForm_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateOffsetFormDetails();
            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnRefreshForm_Click, Error, true , "" , false);
            }
        }

        private void UpdateControls()
        {
        }

        /// <summary>
        /// Recomputes only the paper quantity from the existing form list, without repacking.
        /// </summary>
        private void btnRefreshPaperQty_Click(object sender, EventArgs e)
        {
            try
            {
                UpdatePaperQty();
            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.UpdatePaperQty, Error, true, "", false);
            }
        }

        private void ucPaperPricing1_NeedToUpdateOrder(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Updates the order header from the form: the chosen customer ID, that person's reloaded
        /// record, and the sum of OVERALL_PRICE_ExtendedForOffset over all items. Failures are
        /// logged and rethrown.
        /// </summary>
        public void UpdateOrderCart()
        {
            try
            {
                order.PERSON_ID = cmxCustomer.SelectedInt;
                order.PERSON.select(order.PERSON_ID, true);

                order.OVERALL_ITEMS_PPRICES = order.ORDER_ITEMS.Sum(x => x.OVERALL_PRICE_ExtendedForOffset);
            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.UpdateOrderCart, Error, false , "" , false);
                throw Error;
            }
        }

        /// <summary>
        /// Writes the state of the item editor into an order item: the one passed in, or else the
        /// item at thisOrderItemIndex. Quantities, sizes and prices are taken from the paper
        /// controls or the goods controls, depending on the stuff type.
        /// </summary>
        private void UpdateAnOrderItem(orderItemsClass _oic = null)
        {
            try
            {
                if (!AllowUpdateAnOrderItem) return;
                // Without an argument and with no items there is nothing to write to.
                if (_oic == null && order.ORDER_ITEMS.Count <= 0) return;
                orderItemsClass thisOrderItem = new orderItemsClass();
                if (_oic == null)
                    thisOrderItem = order.ORDER_ITEMS[thisOrderItemIndex];
                else
                    thisOrderItem = _oic;

                // Defaults of one for quantity and size, with zero prices, remain when neither
                // branch below matches.
                decimal ww = decimal.One;
                decimal hh = decimal.One;
                decimal mm = decimal.One;
                bool cm = false;
                decimal VahedPrice = 0, OverallPrice = 0, DiscountPercent = 0, Discount = 0, OverallPriceExt = 0, ServicesPrices = 0, DesignPrice = 0, SumAllPrices = 0;

                int currentKalaVahedId = -1;
                // Paper is checked first, so a paper item uses this branch even in offset mode.
                // Quantity comes from the unit control, size from the paper's defaults, and the
                // unit is always treated as centimetres.
                if (ucSelectKala1.SelectedStuffType == StuffTypeEnum.Paper)
                {
                    ww = ucPaperQtyWithVahed3.Qty;
                    hh = ucSelectKala1.SelectedStuff.DEFAULT_WIDTH;
                    mm = ucSelectKala1.SelectedStuff.DEFAULT_HEIGHT;
                    cm = true;
                    VahedPrice = ucPricing1.VahedPrice;
                    OverallPrice = ucPricing1.OverallPrice;
                    DiscountPercent = ucPricing1.DiscountPercent;
                    Discount = ucPricing1.Discount;
                    OverallPriceExt = OverallPrice - Discount;
                    // Paper items carry no service or design cost, so the sum equals the price
                    // after discount.
                    ServicesPrices = 0;
                    DesignPrice = 0;
                    SumAllPrices = OverallPriceExt + ServicesPrices + DesignPrice;

                    currentKalaVahedId = this.ucPaperQtyWithVahed3.VahedSelector.SelectedInt;
                }
                else if (ucSelectKala1.SelectedStuffType == StuffTypeEnum.Kala || OrderPageMode == OrderPageModeEnum.OffsetOrder)
                {
                    ww = txtQtyKala.decimal_number;
                    hh = txtWidth.decimal_number;
                    mm = txtHeight.decimal_number;
                    cm = rdbCM.IsChecked;
                    VahedPrice = txtVahedPriceInOrderItem.decimal_number;
                    // The overall-price box holds the amount after discount, so the discount is
                    // added back here. Example: a box value of 900 with a discount of 100 gives
                    // 1000, and the line below gives 900 again.
                    OverallPrice = txtOverallKalaPrice.decimal_number + txtItemDiscount.decimal_number;
                    DiscountPercent = txtItemDiscountPercent.decimal_number;
                    Discount = txtItemDiscount.decimal_number;
                    OverallPriceExt = OverallPrice - Discount;
                    // Only rows in the per-item services binding source add to the services price.
                    foreach (orderItemServicesClass oiST in orderItemServicesBindingSource)
                    {
                        ServicesPrices += oiST.OVERALL_PRICE;
                    }
                    DesignPrice = txtOverallPriceInRelateDesign.decimal_number;
                    // Example: 900 after discount plus 150 of services plus 200 of design gives
                    // 1100.
                    SumAllPrices = OverallPriceExt + ServicesPrices + DesignPrice;

                    currentKalaVahedId = ucSelectKala1.SelectedStuff.VAHED_ID;
                }
                // Both date pickers must hold a value; an empty one throws, and the error is
                // logged and rethrown.
                DateTime DocumentDate = fadpEntryDate.SelectedDate.Value;
                DateTime DeliveryDate = ucDatePicker1.SelectedDate.Value;

                // On insert, the list index and order index stand in for the IDs; on edit, the
                // item's stored IDs are kept. The order type comes from two flags: sell or buy,
                // and return or not. Empty combos become -1, and a single-sided choice gives 1,
                // otherwise 2. Non-numeric text in txtTiraj makes Convert.ToDecimal throw.
                thisOrderItem.InitializeVariables((InsertEditMode == InsertEditDeleteEum.Insert) ? thisOrderItemIndex : thisOrderItem.ID,
                                                  (InsertEditMode == InsertEditDeleteEum.Insert) ? thisOrderIndex : thisOrderItem.ORDER_ID,
                                                  (isBargasht == false ? (IsSellOrder ? orderTypeEnum.orderTypeIN : orderTypeEnum.orderTypeOUT) : (IsSellOrder ? orderTypeEnum.orderTypeIN_Bargasht : orderTypeEnum.orderTypeOUT_Bargasht))
                                                  , (int)(cmxStore.SelectedValue ?? -1), (int)(cmxDevice.SelectedValue ?? -1), ucSelectKala1.SelectedRasteID,
                                                  ucSelectKala1.SelectedGroupID, ucSelectKala1.SelectedStuffID, txtItemCaption.Text, ww, Convert.ToDecimal(txtTiraj.Text), txtQtyInSanad.decimal_number,
                                                  (int)(cmxDefaultPaperSizes.SelectedValue ?? -1), hh, mm, txtMetrajMoraba.decimal_number, cm, (rdbYekRoo.IsChecked ? 1 : 2),
                                                  (int)(cmxGoosheha.SelectedValue ?? -1), (int)(cmxGhateKala.SelectedValue ?? -1), (int)(cmxRelatedDesignerInOrderItem.SelectedValue ?? -1),
                                                  chxRelateToJeld.Checked, txtDescriptionInOrderItem.Text, DeliveryDate, VahedPrice, OverallPriceExt, ServicesPrices, DesignPrice, SumAllPrices,
                                                  (InsertEditMode == InsertEditDeleteEum.Insert), chxRoundToOneMeter.Checked,
                                                  (int)(cmxPartner_kala.SelectedValue ?? -1), txtFormNumber.Text, DiscountPercent, Discount, chxHavePartner.Checked, txtBuyPrice.decimal_number,
                                                  txtOverallBuyPrice.decimal_number, Properties.Settings.Default.userID, this._orderItemIsOnline, txtOffsetOverallPrice.decimal_number, ucSelectKala1.SelectedStuffType,
                                                  currentKalaVahedId);

                // Only the first design slot of an item is used.
                if (chxHaveDesign.Checked)
                {
                    DateTime Fadp = fadpDeliveryDateInRelateDesign.SelectedDateTime.Value;
                    // The design's delivery time keeps the picked day and sets the hour from the
                    // hour box, with minutes and seconds at zero.
                    Fadp = new DateTime(Fadp.Year, Fadp.Month, Fadp.Day, txtDeliveryHourInRelateDesign.getNumber(), 0, 0);
                    var d = new orderItemDesignClass(thisOrderItemIndex, ucSelectKala1.SelectedGroupID,
                                                     ucSelectKala1.SelectedStuffID, txtDesignTitle.Text, txtQtyInRelateDesign.decimal_number,
                                                     (int)(cmxDefaultPaperSizesInRelateDesign.SelectedValue ?? -1), txtWidthInRelateDesign.decimal_number, txtHeightInRelateDesign.decimal_number,
                                                     rdbCMInRelateDesign.IsChecked, (int)(cmxRelateDesignerInRelatedDesign.SelectedValue ?? -1),
                                                     txtDescriptionInRelateDesign.Text, false, -1, txtVahedPriceInRelateDesign.decimal_number,
                                                     txtOverallPriceInRelateDesign.decimal_number,
                                                     Fadp);
                    if (thisOrderItem.ORDER_ITEM_DESIGNS.Count > 0)
                    {
                        // The existing design's ID is moved onto the new object before it replaces
                        // the old one, so the update affects that same record.
                        d.ID = thisOrderItem.ORDER_ITEM_DESIGNS[0].ID;
                        thisOrderItem.ORDER_ITEM_DESIGNS[0] = d;
                        thisOrderItem.ORDER_ITEM_DESIGNS[0].NEED_UPDATE = true;
                    }
                    else
                    {
                        thisOrderItem.ORDER_ITEM_DESIGNS.Add(d);
                        thisOrderItem.ORDER_ITEM_DESIGNS[0].NEED_INSERT = true;
                    }
                }
                else
                {
                    // Unchecking design leaves the design object in place and only flags it for
                    // removal.
                    if (thisOrderItem.ORDER_ITEM_DESIGNS.Count > 0)
                        thisOrderItem.ORDER_ITEM_DESIGNS[0].NEED_REMOVE = true;
                }
                // Offset parameters are written last, after the item fields and design are in
                // place.
                UpdateAnOrderItemOffsetParameter(thisOrderItem, thisOrderItem.OrderItemOffsetParameter);

            }
            catch (Exception Error)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.UpdateAnOrderItem, Error, false , "" , false);
                throw Error;
            }
        }

        /// <summary>
        /// Asks the paper control's pricing part to refresh itself from its current state.
        /// </summary>
        private void UpdatePaperPricing()
        {
            uC_pgPapers1.PaperPricingControl.UpdateControl();
        }
    }
}
