/*
 * Handlers for the offset-order wizard, the lithography (zink and print) pricing panel and page
 * navigation of an order form. UpdateAnOrderItemOffsetParameter copies the paper, colour, size,
 * form and zink controls into an offset parameter object and rebuilds its extra-colour and
 * lithography lists. Zink-calc buttons load the current lithography row into a pricing editor,
 * show one page of rpgLithographyDetails and disable ucZinkCalc1; the submit handlers write the
 * editor back into that row, hide the panel and recompute the print total, while cancel only hides
 * it. SelectPage, SelectNextPage and SelectPrevPage step through the main and item pages, skipping
 * hidden ones.
 */
using BELNOREL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using toolsSpace;
using mDataLayer1.ChapyarTableAdapters;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using mChapyar.database_classes;
using mChapyar.query_offsetPricing;
using System.Xml.Serialization;
using mChapyar.utils_class;
using BELNOREL.Controls;
using Json = Newtonsoft.Json;
using Jss = System.Web.UI;

namespace mChapyar
{
    public partial class frmOrder_new02 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Fills an offset parameter object from the current state of the form controls. With no
        /// _oifc it works on the order item at thisOrderItemIndex and its own
        /// OrderItemOffsetParameter, and _oic is ignored; with _oifc given it uses both passed
        /// objects, so callers passing _oifc must also pass _oic, whose caption, dates and design
        /// and services prices are read. Errors are logged and rethrown.
        /// </summary>
        private void UpdateAnOrderItemOffsetParameter(orderItemsClass _oic = null, OrderItemOffsetParameterClass _oifc = null)
        {
            try
            {
                orderItemsClass _OrderItemClass = new orderItemsClass();
                OrderItemOffsetParameterClass _OffsetParameterClass = new OrderItemOffsetParameterClass();

                if (_oifc == null)
                {
                    _OrderItemClass = order.ORDER_ITEMS[thisOrderItemIndex];
                    _OffsetParameterClass = order.ORDER_ITEMS[thisOrderItemIndex].OrderItemOffsetParameter;
                }
                else
                {
                    _OrderItemClass = _oic;
                    _OffsetParameterClass = _oifc;
                }

                // The extra colour lists are only tested for being non-empty, which sets the
                // IsSpot flag of each side.
                List<serviceClass> _ucSelectColorClass1_ExtraColors = ucSelectColor1.ExtraColors;
                List<serviceClass> _ucSelectColorClass2_ExtraColors = ucSelectColor2.ExtraColors;

                //=========================================================
                decimal _p_OverallPrice_WITHOUT_OTHER_OPTIONS =
                    uC_pgPapers1.PaperPricingControl.OverallPriceAfterDiscount +
                    ucZinkCalc1.OverallZinkPrice +
                    ucZinkCalc1.OverallPrintPrice +
                    _OrderItemClass.OVERALL_DESIGN_PRICE +
                    _OrderItemClass.OVERALL_SERVICES_PRICE;
                //=======================================================


                _OffsetParameterClass.InitModifiableVars
                    (

                     _caption: _OrderItemClass.CAPTION,

                    _p_Width: ucSelectWidthHeight1.SelectedWidth,
                    _p_Height: ucSelectWidthHeight1.SelectedHeight,
                    _p_Tiraj: txtOffsetTiraj.decimal_number,
                    _p_NUMBER_OF_PAGE: txtOffsetNumberOfPage.TextBoxControl.decimal_number,
                    //==============================================================
                    _p_Roo1_Cyan_Count: ucSelectColor1.Cyan,
                    _p_Roo1_Magenta_Count: ucSelectColor1.Magenta,
                    _p_Roo1_Yellow_Count: ucSelectColor1.Yellow,
                    _p_Roo1_Key_Count: ucSelectColor1.Key,
                    _p_Roo1_IsSpot: _ucSelectColorClass1_ExtraColors.Count > 0,
                    _p_RooMode: ucSelectRoo1.RooMode,
                    _p_DoRooType: ucSelectRoo1.DoRooType,
                    //=======================================================
                    _p_Roo2_Cyan_Count: ucSelectColor2.Cyan,
                    _p_Roo2_Magenta_Count: ucSelectColor2.Magenta,
                    _p_Roo2_Yellow_Count: ucSelectColor2.Yellow,
                    _p_Roo2_Key_Count: ucSelectColor2.Key,
                    _p_Roo2_IsSpot: _ucSelectColorClass2_ExtraColors.Count > 0,
                    //=======================================================
                    _p_ProposedUpdateID: cmxProposedSizesForForm.SelectedInt,
                    _p_NumberOfPageInsideForm: Convert.ToInt32(lblInsideFormCount.Tag ?? 0),
                    //==========================================================
                    _p_Paper_ID: uC_pgPapers1.PaperID,
                    _p_Paper_Count: uC_pgPapers1.PaperCount,
                    _p_Paper_Perti_Percent: uC_pgPapers1.PaperPertiPercent,
                    _p_Paper_Perti_Count: uC_pgPapers1.PaperPertiCount,
                    _p_Paper_Weight: (decimal)uC_pgPapers1.StuffVahedQtyControl.SelectedFieldControl.SelectedObject,
                    _p_Paper_PERTI_VAHED_ID: uC_pgPapers1.StuffVahedQtyControl.SelectedVahedID,
                    //==========================================================
                    _p_Paper_isFromStore: uC_pgPapers1.BuyPaperControl.IsFromStore,
                    _p_Paper_isFromBuy: uC_pgPapers1.BuyPaperControl.IsImmediateBuy,
                    _p_Paper_fromStoreID: uC_pgPapers1.BuyPaperControl.FromStore.ID,
                    _p_Paper_BuyFromStoreID: uC_pgPapers1.BuyPaperControl.BuyImmediateStore.ID,
                    _p_Paper_HavePartner: uC_pgPapers1.BuyPaperControl.PrtnerControl.DropDownList.IsPartnerChecked,
                    _p_Paper_PartnerID: uC_pgPapers1.BuyPaperControl.PrtnerControl.DropDownList.SelectedInt,
                    _p_Paper_VahedBuyPrice: uC_pgPapers1.BuyPaperControl.PrtnerControl.VahedBuyPrice,
                    _p_Paper_OverallBuyPrice: uC_pgPapers1.BuyPaperControl.PrtnerControl.OverallBuyPrice,
                    //==========================================================
                    _entryDate: _OrderItemClass.ENTRY_DATE,
                    _modifyDate: _OrderItemClass.MODIFY_DATE,
                    //==========================================================
                    _paper_Vaheledprice: uC_pgPapers1.PaperPricingControl.VahedPrice,
                    _paper_Discount_Percent: uC_pgPapers1.PaperPricingControl.DiscountPercent,
                    _paper_discount_amount: uC_pgPapers1.PaperPricingControl.Discount,
                    _paper_Overall: uC_pgPapers1.PaperPricingControl.OverallPriceAfterDiscount,
                    //==========================================================
                    _p_overall_zink_price: ucZinkCalc1.OverallZinkPrice,
                    _p_overall_print_price: ucZinkCalc1.OverallPrintPrice,
                    _p_overall_item_design_price: _OrderItemClass.OVERALL_DESIGN_PRICE,
                    _p_overall_item_services_price: _OrderItemClass.OVERALL_SERVICES_PRICE,
                    _p_overall_item_price: _p_OverallPrice_WITHOUT_OTHER_OPTIONS,
                    //==========================================================
                    _p_SupplyWidth: ucwhFormSize.SelectedWidth,
                    _p_SupplyHeight: ucwhFormSize.SelectedHeight,
                    //==========================================================
                    _p_ColorSupervisor: chxColorSupervisor.Checked,
                    _p_ColorType: cmxColorTypeBasedOn.SelectedInt
                );

                //==========================================================
                decimal _p_overall_Tiraj = txtOffsetTiraj.decimal_number;


                // Sums the sheets needed over all mother forms: each form needs tiraj divided by
                // its duplication count, times its quantity. For tiraj 1000, a form with
                // duplication 4 and quantity 2 adds 1000 / 4 * 2 = 500.
                List<MotherFormDetailsClass> _motherFormsFinal = ucFormCalc1.Forms;
                decimal _p_OverallFormQty = 0;
                foreach (MotherFormDetailsClass _mf in _motherFormsFinal)
                {
                    // Forms with a duplication count of zero or less are skipped, which also keeps
                    // the division from dividing by zero.
                    if (_mf.NUMBER_OF_DUPLICATION > 0)
                    {
                        decimal _FormQty = _p_overall_Tiraj / _mf.NUMBER_OF_DUPLICATION * _mf.QTY;
                        _p_OverallFormQty += _FormQty;
                    }
                }
                _OffsetParameterClass.FormTiraj = _p_OverallFormQty;

                _OffsetParameterClass.MotherFormDetails = ucFormCalc1.Forms;

                // The paper is null when the combo's selected object is not a paperClass.
                _OffsetParameterClass.Paper = uC_pgPapers1.PaperComboBox.SelectedObject as paperClass;
                // Side-one extra colours are rebuilt from scratch on each call from the services
                // of ucSelectColor1 whose group is OffsetRanghaSpot; side one passes 1 as the
                // fifth constructor argument and side two passes 2.
                _OffsetParameterClass.Roo1_ExtraColors = new List<orderItemOffsetExtraColorClass>();
                foreach (serviceClass _Service1 in ucSelectColor1.ControlProperties)
                {
                    if (_Service1.GROUP.ENUM_ID == ChapyarGroupEnum.OffsetRanghaSpot)
                    {
                        _OffsetParameterClass.Roo1_ExtraColors.Add(
                            new orderItemOffsetExtraColorClass(
                                -1
                                , _OffsetParameterClass.ORDER_ID
                                , _OffsetParameterClass.ORDER_ITEM_ID
                                , _OffsetParameterClass.ID
                                , 1
                                , _Service1.ID
                                , _Service1.NAME
                                )
                                );
                    }
                }

                // Side two reads ucSelectColor2, whose selections are cleared when the roo mode
                // becomes yekRoo, so a one-sided job adds no side-two colours here.
                _OffsetParameterClass.Roo2_ExtraColors = new List<orderItemOffsetExtraColorClass>();
                foreach (serviceClass _Service1 in ucSelectColor2.ControlProperties)
                {
                    if (_Service1.GROUP.ENUM_ID == ChapyarGroupEnum.OffsetRanghaSpot)
                    {
                        _OffsetParameterClass.Roo2_ExtraColors.Add(
                            new orderItemOffsetExtraColorClass(
                                -1
                                , _OffsetParameterClass.ORDER_ID
                                , _OffsetParameterClass.ORDER_ITEM_ID
                                , _OffsetParameterClass.ID
                                , 2
                                , _Service1.ID
                                , _Service1.NAME
                                )
                                );
                    }
                }

                // The lithography list is replaced with a new list holding the same items as
                // ucZinkCalc1.LithographyList.
                _OffsetParameterClass.LithographyList = new List<OrderItemLithographyNewClass>();

                foreach (OrderItemLithographyNewClass _ol in ucZinkCalc1.LithographyList)
                {
                    _OffsetParameterClass.LithographyList.Add(_ol);
                }
               
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.UpdateAnOrderItemOffsetParameter, ex);
                throw ex;
            }
        }



        private void pgPaperDetails_Paint(object sender, PaintEventArgs e)
        {

        }
        private void btnOffsetOrder_Click(object sender, EventArgs e)
        {
            // Unlike the non-offset and buy-item buttons, this leaves InsertEditMode as it is.
            OrderPageMode = OrderPageModeEnum.OffsetOrder;

        }
        private void btnNonOffsetOrder_Click(object sender, EventArgs e)
        {
            OrderPageMode = OrderPageModeEnum.NonOffsetOrder;
            InsertEditMode = InsertEditDeleteEum.insert;
        }
        private void btnCancelItem_Click(object sender, EventArgs e)
        {
            OrderPageMode = OrderPageModeEnum.SelectPage;
            // Leaving an item being edited switches back to insert mode, so the next item opened
            // starts as a new one.
            if (InsertEditMode == InsertEditDeleteEum.edit) InsertEditMode = InsertEditDeleteEum.insert;
        }
        private void ucSelectRoo1_ControlValueChanged(object sender, EventArgs e)
        {
            // The second colour picker is shown only for doRoo mode.
            ucSelectColor2.Visible = ucSelectRoo1.RooMode == rooEnum.doRoo;
            if (ucSelectRoo1.RooMode == rooEnum.yekRoo)
            {
                ucSelectColor2.ClearSelections();
            }

        }

        private void btnRefreshZinks_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh order item is filled from the form before the zink calculation, so
                // AutomaticZinkCalculate works on the values now on screen rather than on the
                // stored item.
                orderItemsClass _OrderItem = new orderItemsClass();
                UpdateAnOrderItem(_OrderItem);
                ucZinkCalc1.OrderItem = _OrderItem;
                ucZinkCalc1.AutomaticZinkCalculate();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnRefreshZinks_Click, ex, true);
            }
        }


        private void ucZinkCalc1_NeedToUpdateFields(object sender, EventArgs e)
        {
        }
        private void ucZinkCalc1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no current row the related-zink grid keeps whatever it showed before.
                if (ucZinkCalc1.CurrentRow != null) ucDGVZink1.FillByOrderItemLithographyID(ucZinkCalc1.CurrentRow.ID);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.ucZinkCalc1_SelectedIndexChanged, ex, true);
            }

        }


        /// <summary>
        /// Adds up zink and print prices over all lithography rows, so the text box shows both
        /// together: rows (100 zink, 50 print) and (200, 30) give 380.
        /// </summary>
        private void UpdateOverallPrintPrice()
        {
            decimal _p_OverallPrintPrice = 0;
            foreach (mChapyar.database_classes.OrderItemLithographyNewClass _ol in ucZinkCalc1.LithographyList)
            {
                _p_OverallPrintPrice += _ol.OVERALL_PRICE + _ol.OVERALL_PRINT_PRICE;
            }

            txtOverallPrintPrice.Text = _p_OverallPrintPrice.ToString();
        }
        /// <summary>
        /// Only the print fields are written back here; zink pricing and related zinks in the row
        /// are left unchanged.
        /// </summary>
        private void btnSubmitLithographyPrint_Click(object sender, EventArgs e)
        {
            try
            {
                updateAnOrderItemLithography_Details_Print();


                rpgLithographyDetails.Visible = false;
                ucZinkCalc1.Enabled = true;

                UpdateOverallPrintPrice();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnSubmitLithographyPrint_Click, ex, true);
            }
        }

        /// <summary>
        /// Loads the current lithography row into the print pricing editor and opens the panel on
        /// the print page.
        /// </summary>
        private void ucZinkCalc1_btnPriceCalcClicked(object sender, EventArgs e)
        {
            try
            {
                if (ucZinkCalc1.CurrentRow == null) return;
                txtNumberOfDor.Text = Math.Round(ucZinkCalc1.CurrentRow.TIRAJ, 2).ToString();
                lblNumberOfDor.Text = ucZinkCalc1.CurrentRow.LITHOGRAPHY.PRINT_VAHED.NAME;
                OrderItemLithographyNewClass _oi = ucZinkCalc1.CurrentRow ?? new OrderItemLithographyNewClass();
                ucPrintPricing.OrderItemLithography = _oi;
                // The editor's price group starts from the group saved on the row, so a row priced
                // before reopens with the same group.
                ucPrintPricing.PriceGroup.init(_oi._t_printPriceGroup, false);
                ucPrintPricing.UpdatePriceGroup();
                // For a non-advanced group the unit price and the pre-discount total are restored;
                // that total is rebuilt as after-discount price plus discount, e.g. 900 + 100 =
                // 1000.
                if (!ucPrintPricing.PriceGroup.IS_ADVANCED)
                {
                    ucPrintPricing.VahedPrice = ucZinkCalc1.CurrentRow.VAHED_PRINT_PRICE ;
                    ucPrintPricing.OverallPrice = ucZinkCalc1.CurrentRow.OVERALL_PRINT_PRICE + ucZinkCalc1.CurrentRow.PRINT_DISCOUNT;
                }
                // Discount values and the after-discount price are restored for every group type,
                // then UpdateOverallPrice recomputes the editor.
                ucPrintPricing.DiscountPercent = ucZinkCalc1.CurrentRow.PRINT_DISCOUNT_PERCENT;
                ucPrintPricing.Discount = ucZinkCalc1.CurrentRow.PRINT_DISCOUNT;
                ucPrintPricing.OverallPriceAfterDiscount = ucZinkCalc1.CurrentRow.OVERALL_PRINT_PRICE;
                ucPrintPricing.UpdateOverallPrice();

                
                ucPrintPartner.DropDownList.IsPartnerChecked = ucZinkCalc1.CurrentRow.PRINT_HAVE_PARTNER;
                ucPrintPartner.DropDownList.SelectedInt = ucZinkCalc1.CurrentRow.PRINT_PARTNER_ID;

                ucPrintPartner.VahedBuyPrice = ucZinkCalc1.CurrentRow.PRINT_BUY_PRICE;
                ucPrintPartner.OverallBuyPrice = ucZinkCalc1.CurrentRow.PRINT_OVERALL_BUY_PRICE;


                
                UpdateOverallPrintPrice();

                
                // Only the print pricing page is visible, and ucZinkCalc1 is disabled so its
                // current row cannot change until submit or cancel re-enables it.
                rpgLithographyDetails.Visible = true;
                pageRelatedZink.Item.Visibility = ElementVisibility.Collapsed;
                pagePrintPricing.Item.Visibility = ElementVisibility.Visible;
                pageZinkPricing.Item.Visibility = ElementVisibility.Collapsed;
                
                rpgLithographyDetails.SelectedPage = pagePrintPricing;
                ucZinkCalc1.Enabled = false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.ucZinkCalc1_btnPriceCalcClicked, ex, true);
            }
        }

        private void btnAddZinkToLithography_Click(object sender, EventArgs e)
        {
            try
            {
                // The as cast gives null when the selected store item is not a ZinkClass.
                mChapyar.database_classes.ZinkClass _zz = cmxZinkStore.SelectedObject as mChapyar.database_classes.ZinkClass;
                ucDGVZink1.ADDRow_UniqueMode(_zz);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnAddZinkToLithography_Click, ex, true);
            }
        }

        private void ucZinkCalc1_BtnRelatedzinkClicked(object sender, EventArgs e)
        {
            try
            {
                if (ucZinkCalc1.CurrentRow == null) return;
                // The grid is loaded with the row's related zinks; they are written back only by
                // updateAnOrderItemLithography_RelatedZink.
                ucDGVZink1.Zinks = ucZinkCalc1.CurrentRow.RelatedZinks;
                rpgLithographyDetails.Visible = true;
                pageRelatedZink.Item.Visibility = ElementVisibility.Visible;

                pagePrintPricing.Item.Visibility = ElementVisibility.Collapsed;
                pageZinkPricing.Item.Visibility = ElementVisibility.Collapsed;
                rpgLithographyDetails.SelectedPage = pageRelatedZink;
                ucZinkCalc1.Enabled = false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.ucZinkCalc1_BtnRelatedzinkClicked, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Writes zink details, print details and related zinks back to the current row, then
        /// closes the panel.
        /// </summary>
        private void btnSubmitZinkLithography_Click(object sender, EventArgs e)
        {
            try
            {
                updateAnOrderItemLithography();

                rpgLithographyDetails.Visible = false;
                ucZinkCalc1.Enabled = true;

                UpdateOverallPrintPrice();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnSubmitZinkLithography_Click, ex, true);
            }
        }
        /// <summary>
        /// Runs the three write-backs in order against ucZinkCalc1.CurrentRow; a failure in the
        /// zink or related-zink step is logged and rethrown to the submit handler.
        /// </summary>
        private void updateAnOrderItemLithography()
        {
            try
            {
                updateAnOrderItemLithography_Details_Zink();
                updateAnOrderItemLithography_Details_Print();
                updateAnOrderItemLithography_RelatedZink();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.updateAnOrderItemLithography, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Has no null check on CurrentRow; the panel that calls it is opened only after the open
        /// handlers return early on a null row. Errors are logged and not rethrown, so
        /// updateAnOrderItemLithography goes on to the related-zink step.
        /// </summary>
        private void updateAnOrderItemLithography_Details_Print()
        {
            try
            {
                // The print tiraj typed by the user replaces the row's computed TIRAJ.
                ucZinkCalc1.CurrentRow.TIRAJ = txtNumberOfDor.decimal_number;
                ucZinkCalc1.CurrentRow.VAHED_PRINT_PRICE = ucPrintPricing.VahedPrice;
                ucZinkCalc1.CurrentRow.OVERALL_PRINT_PRICE = ucPrintPricing.OverallPriceAfterDiscount;
                ucZinkCalc1.CurrentRow.PRINT_DISCOUNT = ucPrintPricing.Discount;
                ucZinkCalc1.CurrentRow.PRINT_DISCOUNT_PERCENT = ucPrintPricing.DiscountPercent;

                //==================================================================Partner
                ucZinkCalc1.CurrentRow.PRINT_HAVE_PARTNER = ucPrintPartner.DropDownList.IsPartnerChecked;
                ucZinkCalc1.CurrentRow.PRINT_BUY_PRICE = ucPrintPartner.VahedBuyPrice;
                ucZinkCalc1.CurrentRow.PRINT_OVERALL_BUY_PRICE = ucPrintPartner.OverallBuyPrice;
                ucZinkCalc1.CurrentRow.PRINT_PARTNER_ID = ucPrintPartner.DropDownList.SelectedInt;
                //==========================================================
                ucZinkCalc1.CurrentRow._t_printPriceGroup = ucPrintPricing.PriceGroup;

             
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.updateAnOrderItemLithography_Details_Print, ex);
            }
        }

        private void updateAnOrderItemLithography_Details_Zink()
        {
            try
            {
                // Copies quantity, partner and pricing values from the zink editor into the
                // current row.
                OrderItemLithographyNewClass _a = ucZinkCalc1.CurrentRow;

                _a.QTY = txtNumberOfZink.decimal_number;
                ucZinkCalc1.ZinkQty = txtNumberOfZink.decimal_number; // مقدار جدیدی که کاربر انتخاب کرده
                _a.HAVE_PARTNER = ucZinkPartner.DropDownList.IsPartnerChecked;
                _a.PARTNER_ID = ucZinkPartner.DropDownList.SelectedInt;
                _a.VAHED_BUY_PRICE = ucZinkPartner.VahedBuyPrice;
                _a.OVERALL_BUY_PRICE = ucZinkPartner.OverallBuyPrice;
                _a.VAHED_PRICE = ucZinkPricing.VahedPrice;
                _a.OVERALL_PRICE = ucZinkPricing.OverallPriceAfterDiscount;
                _a.ZINK_DISCOUNT = ucZinkPricing.Discount;
                _a.ZINK_DISCOUNT_PERCENT = ucZinkPricing.DiscountPercent;

                // Stored so ucZinkCalc1_BtnLithographyPriceCalc can init the zink editor from the
                // same group later.
                _a._t_zinkPriceGroup = ucZinkPricing.PriceGroup;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.updateAnOrderItemLithography_Details_Zink, ex);
                throw ex;
            }
        }

        private void updateAnOrderItemLithography_RelatedZink()
        {
            try
            {
                OrderItemLithographyNewClass _a = ucZinkCalc1.CurrentRow;
                List<ZinkClass> _z = ucDGVZink1.Zinks;
                // The row's related zinks are replaced by the list the grid returns.
                _a.RelatedZinks = _z;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.updateAnOrderItemLithography_RelatedZink, ex);
                throw ex;
            }
        }

        private void ucDGVZink1_DeleteCellClicked(object sender, EventArgs e)
        {
            // Only a Yes answer removes the row; any other result leaves the grid unchanged.
            DialogResult _dlr = tools.showMessageBox("سوال", "آیا مایل به حذف این زینک هستید؟");
            if (_dlr == System.Windows.Forms.DialogResult.Yes)
            {
                ucDGVZink1.RemoveCurrentRow();
            }
        }
        private void ucPercentTextBox1_ControlValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Unit quantities are recomputed on paper count plus the perti count, e.g. 1000
                // sheets with 50 perti gives 1050.
                uC_pgPapers1.StuffVahedQtyControl.UpdateVahedQties(uC_pgPapers1.PaperID, uC_pgPapers1.PaperCount + uC_pgPapers1.PaperPertiCount);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.ucPercentTextBox1_ControlValueChanged, ex, true);
            }
        }

        private void btnCancelPrintPricing_Click(object sender, EventArgs e)
        {
            
            // Cancel writes nothing back, so the row keeps the values it had before the panel
            // opened.
            rpgLithographyDetails.Visible = false;
            ucZinkCalc1.Enabled = true;
        }

        private void btnCancelRelatedzinks_Click(object sender, EventArgs e)
        {
            rpgLithographyDetails.Visible = false;
            ucZinkCalc1.Enabled = true;
        }
        /// <summary>
        /// Moves one step through the wizard and returns true when a new page was selected or no
        /// main page is left in that direction. A false return still leaves the index moved, so
        /// the callers can call again and skip over hidden pages.
        /// </summary>
        private bool SelectPage(bool forward)
        {
            // On the items page the step moves through the inner item pages; leaving either end
            // moves to a main page instead.
            if (mainPageView.SelectedPage == pageItems) // new item 
            {
                if (forward) SelectedItemPageIndex++; else SelectedItemPageIndex--;
                // Past the last item page, forward goes to the order services page, or straight to
                // confirm when that page is hidden; before the first, backward goes to the order
                // details page.
                if (SelectedItemPageIndex < 0 || SelectedItemPageIndex >= pageViewItems.Pages.Count) // next or prev item page does not exist
                {
                    // next item page does not exist
                    mainPageView.SelectedPage = forward ? (pageOrderServices.Item.Visibility != ElementVisibility.Visible ? pageConfirm : pageOrderServices) : pageOrderDetails;
                }
                else // select nexst or previous item page
                {
                    // A hidden item page returns false with the index already moved, so the
                    // calling loop steps past it.
                    if (pageViewItems.Pages[SelectedItemPageIndex].Item.Visibility != ElementVisibility.Visible) return false;
                    // Returning false for the page already shown makes the loop take another step
                    // instead of stopping in place.
                    if (pageViewItems.Pages[SelectedItemPageIndex] == pageViewItems.SelectedPage) return false;
                    pageViewItems.SelectedPage = pageViewItems.Pages[SelectedItemPageIndex];
                }
            }
            else // not item page
            {
                // Main pages use their own index, kept apart from the item page index.
                if (forward) SelectedMainPageIndex++; else SelectedMainPageIndex--;
                // Out of range on the main pages resyncs the index to the shown page and returns true.
                if (SelectedMainPageIndex < 0 || SelectedMainPageIndex >= mainPageView.Pages.Count)
                {
                    SelectedMainPageIndex = mainPageView.Pages.IndexOf(mainPageView.SelectedPage);
                    return true;
                }
                // Same skip rules as for item pages: the shown page and hidden pages both return
                // false so the loop keeps stepping.
                if (mainPageView.Pages[SelectedMainPageIndex] == mainPageView.SelectedPage) return false;
                if (mainPageView.Pages[SelectedMainPageIndex].Item.Visibility != ElementVisibility.Visible) return false;
                mainPageView.SelectedPage = mainPageView.Pages[SelectedMainPageIndex];
            }
            return true;
        }

        private void btnPrevPhase_Click(object sender, EventArgs e)
        {
            try
            {
                SelectPrevPage();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnPrevPhase_Click, ex, true);
            }
        }

        
        private void SelectPrevPage()
        {
            // The loop body is empty; each SelectPage call moves the index one step, and the loop
            // ends when a page is selected or an end is reached.
            while (!SelectPage(false))
            {
               
                
            }
            
        }
        private void btnNextPhase_Click(object sender, EventArgs e)
        {
            try
            {
                SelectNextPage();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnNextPhase_Click, ex, true);
            }
        }
        private void SelectNextPage()
        {
            // Same stepping as SelectPrevPage, forward. SelectPage returns false for hidden pages
            // and for the page already shown, so the loop ends once a page is really selected or
            // the main index runs out of range.
            while (!SelectPage(true))
            {


            }
        }
        private void pageViewItems_SelectedPageChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the item index in step with the shown page when the user clicks a tab
                // directly, so later SelectPage calls step from the right place.
                SelectedItemPageIndex = pageViewItems.Pages.IndexOf(pageViewItems.SelectedPage);
                // The offset summary page fills a scratch order item from the form to show its
                // totals, leaving the order's own items untouched.
                if (pageViewItems.SelectedPage == pgOffsetPriceCalc)
                {
                    orderItemsClass _oiTemp = new orderItemsClass();
                    UpdateAnOrderItem(_oiTemp);
                    lblOffsetItemCaption.Text = _oiTemp.CAPTION;

                    lblOffsetPrintParameter.Text = _oiTemp.OrderItemOffsetParameter.PrintParameter_String;
                    lblOffsetForms.Text = _oiTemp.OrderItemOffsetParameter.FormDetails_String;
                    lblZinkDetails.Text = _oiTemp.OrderItemOffsetParameter.ZinkDetails_String;

                    txtOffsetOverallPaperPrice.Text = _oiTemp.OrderItemOffsetParameter.OVERALL_PAPER_PRICE.ToString();
                    txtOffsetOverallZinkPrice.Text = _oiTemp.OrderItemOffsetParameter.OVERALL_ZINK_PRICE.ToString();
                    txtOffsetOverallPrintPrice.Text = _oiTemp.OrderItemOffsetParameter.OVERALL_PRINT_PRICE.ToString();
                    txtOffsetOverallDesignPrice.Text = _oiTemp.OrderItemOffsetParameter.OVERALL_DESIGN_PRICE.ToString();
                    txtOffsetOverallItemServicesPrice.Text = _oiTemp.OrderItemOffsetParameter.OVERALL_ITEM_SERVICES_PRICE.ToString();
                    txtOffsetOverallPrice.Text = _oiTemp.OrderItemOffsetParameter.OVERALL_OFFSET_PRICE.ToString();
                }
                else if (pageViewItems.SelectedPage == pagePriceCalc)
                {
                    orderItemsClass _oiTemp = new orderItemsClass();
                    UpdateAnOrderItem(_oiTemp);
                    txtOverallKalaPrice.Text = _oiTemp.OVERALL_KALA_PRICE.ToString();
                    txtOverallServicesPrice.Text = _oiTemp.OVERALL_SERVICES_PRICE.ToString();
                    txtOverallDesignPrice.Text = _oiTemp.OVERALL_DESIGN_PRICE.ToString();
                    txtOverallItemPrice.Text = _oiTemp.OVERALL_PRICE.ToString();
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.pageViewItems_SelectedPageChanged, ex, true);
            }
        }

        
        private void btnOffsetItemSubmit_Click(object sender, EventArgs e)
        {
            // Offset items are submitted through the same add-to-basket handler, called with null
            // event args.
            btnAddToBasket_Click(btnAddToBasket, null);
        }

        private void btnBarSubmitItem_Click(object sender, EventArgs e)
        {
            // The bar submit button picks the offset or ordinary submit by the current page mode;
            // both end in btnAddToBasket_Click.
            if (OrderPageMode == OrderPageModeEnum.OffsetOrder)
            {
                btnOffsetItemSubmit_Click(btnOffsetItemSubmit, null);
            }
            else
            {
                btnAddToBasket_Click(btnAddToBasket, null);    
            }
        }

        private void btnSubmitLithographyPricing_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the zink details are written back here, not print pricing or related zinks.
                updateAnOrderItemLithography_Details_Zink();
                rpgLithographyDetails.Visible = false;
                ucZinkCalc1.Enabled = true;

                UpdateOverallPrintPrice();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnSubmitLithographyPricing_Click, ex, true);
            }
        }

        private void btnCancelLithographyPricing_Click(object sender, EventArgs e)
        {
            
            rpgLithographyDetails.Visible = false;
            ucZinkCalc1.Enabled = true;
        }

        private void ucPaperQtyWithVahed1_OverallQtyChanged(object sender, EventArgs e)
        {
            

        }

        private void ucwhFormSize_WidthHeightchanged(object sender, EventArgs e)
        {
            // A change of supply form size recomputes the inside-form count, which the offset
            // parameter reads from lblInsideFormCount.Tag, treating null as 0.
            UpdateInsideFormCount();

        }

        /// <summary>
        /// Mirrors the print pricing handler for the zink side: loads the current row into the zink
        /// editor and opens the panel on the zink pricing page.
        /// </summary>
        private void ucZinkCalc1_BtnLithographyPriceCalc(object sender, EventArgs e)
        {
            try
            {
                if (ucZinkCalc1.CurrentRow == null) return;
                txtNumberOfZink.Text = ucZinkCalc1.CurrentRow.QTY.ToString();
                lblNumberOfZink.Text = ucZinkCalc1.CurrentRow.LITHOGRAPHY.VAHED_NAME;
                OrderItemLithographyNewClass _oi = ucZinkCalc1.CurrentRow ?? new OrderItemLithographyNewClass();
                // The row's preparation type is cast to int to select it in the combo.
                cmxZinkPreparationType.SelectedInt = (int)ucZinkCalc1.CurrentRow.ZINK_PREPARATION_TYPE;
                ucZinkPricing.OrderItemLithography = _oi;
                ucZinkPricing.PriceGroup.init(_oi._t_zinkPriceGroup, false);
                ucZinkPricing.UpdatePriceGroup();
                // For a non-advanced group the pre-discount total is rebuilt as after-discount
                // price plus zink discount, e.g. 450 + 50 = 500.
                if (!ucZinkPricing.PriceGroup.IS_ADVANCED)
                {
                    ucZinkPricing.VahedPrice = ucZinkCalc1.CurrentRow.VAHED_PRICE;
                    ucZinkPricing.OverallPrice = ucZinkCalc1.CurrentRow.OVERALL_PRICE + ucZinkCalc1.CurrentRow.ZINK_DISCOUNT;
                }
                ucZinkPricing.DiscountPercent = ucZinkCalc1.CurrentRow.ZINK_DISCOUNT_PERCENT;
                ucZinkPricing.Discount = ucZinkCalc1.CurrentRow.ZINK_DISCOUNT;
                ucZinkPricing.OverallPriceAfterDiscount = ucZinkCalc1.CurrentRow.OVERALL_PRICE;
                ucZinkPricing.UpdateOverallPrice();

                ucZinkPartner.DropDownList.IsPartnerChecked = ucZinkCalc1.CurrentRow.HAVE_PARTNER;
                ucZinkPartner.DropDownList.SelectedInt = ucZinkCalc1.CurrentRow.PARTNER_ID;
                ucZinkPartner.VahedBuyPrice = ucZinkCalc1.CurrentRow.VAHED_BUY_PRICE;
                ucZinkPartner.OverallBuyPrice = ucZinkCalc1.CurrentRow.OVERALL_BUY_PRICE;

                
                UpdateOverallPrintPrice();


                // Only the zink pricing page is visible, and ucZinkCalc1 stays disabled until a
                // submit or cancel handler re-enables it.
                rpgLithographyDetails.Visible = true;
                pageRelatedZink.Item.Visibility = ElementVisibility.Collapsed;
                pagePrintPricing.Item.Visibility = ElementVisibility.Collapsed;
                pageZinkPricing.Item.Visibility = ElementVisibility.Visible;
                rpgLithographyDetails.SelectedPage = pageZinkPricing;
                ucZinkCalc1.Enabled = false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.ucZinkCalc1_btnPriceCalcClicked, ex, true);
            }

        }

        private void btnNewBuyItem_Click(object sender, EventArgs e)
        {
            // Buying a new item always starts in insert mode.
            OrderPageMode = OrderPageModeEnum.NewBuyItem;
            InsertEditMode = InsertEditDeleteEum.insert;
        }

        private void ucSelectKala1_SelectedStuffTypeChanged(object sender, PositionChangedEventArgs e)
        {
            try
            {
                // A change of stuff type re-runs the visibility rules for the item controls.
                UpdateControlVisibilityBYStuffType();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.ucSelectKala1_SelectedStuffTypeChanged, ex, true);
            }
        }
    }
}
