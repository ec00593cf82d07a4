/*
 * Shows, hides or enables the order form's controls and tabs when the stuff type, check boxes or
 * zink preparation choice change, and copies quantities typed into the form into the pricing
 * controls so their overall prices are recomputed. UpdateControlVisibilityBYStuffType reads the
 * stuff type from ucSelectKala1 and passes tab visibility to UpdatePageVisibility, which shows
 * pageSizeAndOtherSpecific only when both the order page mode and the stuff type allow it. Each
 * quantity handler writes a value into a pricing control's order item before calling its
 * UpdateOverallPrice. The visibility methods log errors and rethrow them, while the change
 * handlers only log them.
 */
using System;
using System.Windows.Forms;
using BELNOREL;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using BELNOREL_Data_Table;
using BELNOREL.Communication;
using mChapyar.database_classes;
using mChapyar.Properties;
using mChapyar.utils_class;
using BELNOREL.master_forms_and_tools;
using mChapyar.user_control;
using mChapyar.user_control.Paper;
using System.Drawing.Printing;
using BELNOREL.utils_class;
using static BELNOREL.utils_class.swObj;
using static BELNOREL.utils_class.utils;
using static mChapyar.clientGlobal;
using static mChapyar.database_classes.clsformClass;
using static mChapyar.database_classes.clsOrderInitilize;
using static mChapyar.database_classes.OrderClass;
using static mChapyar.user_control.persian_date.userc_pdate;
using static mChapyar.utils_class.export2PDF;
using static mChapyar.utils_class.utils;
using static mChapyar.user_control.ucSelectItem;
using static mChapyar.database_classes.database_items;
using static mChapyar.database_classes.DB_TableNames;
using static mChapyar.database_classes.databaseClass;
using static mChapyar.utils_class.myControlFinder;
using static mChapyar.utils_class.KeyBinding;
using static mChapyar.utils_class.swObj;
using static mChapyar.database_classes.StuffTypeEnum;

namespace mChapyar
{
    public partial class frmOrder_new02 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Paper shows the paper quantity and pricing controls and hides the specific tab. Kala
        /// asks for the tab and hides those controls. Other, and any other value, hides the tab and
        /// both controls.
        /// </summary>
        private void UpdateControlVisibilityBYStuffType()
        {
            try
            {
                StuffTypeEnum st = ucSelectKala1.SelectedStuffType;
                switch (st)
                {
                    case StuffTypeEnum.Paper:

                        UpdatePageVisibility(pageSizeAndOtherSpecific, false);
                        ucPaperQtyWithVahed3.Visible = ucPricing1.Visible = true;

                        break;
                    case StuffTypeEnum.Kala:
                        UpdatePageVisibility(pageSizeAndOtherSpecific, true);
                        ucPaperQtyWithVahed3.Visible = ucPricing1.Visible = false;

                        break;
                    // The default label shares the Other branch, so an unexpected enum value gets
                    // the layout where everything is hidden.
                    default:
                    case StuffTypeEnum.Other:
                        UpdatePageVisibility(pageSizeAndOtherSpecific, false);
                        ucPaperQtyWithVahed3.Visible = ucPricing1.Visible = false;
                        break;


                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.UpdateControlVisibilityBYStuffType, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Hiding always collapses the page's tab item and returns. Showing is only a request, and
        /// it is granted by the rule below.
        /// </summary>
        private void UpdatePageVisibility(Telerik.WinControls.UI.RadPageViewPage page, bool visibility)
        {
            try
            {

                if (visibility == false)
                {
                    page.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    return;
                }

                // A true value for any other page does nothing, because only
                // pageSizeAndOtherSpecific has a rule for being shown.
                if (page == this.pageSizeAndOtherSpecific)
                {

                    // The stuff type is read again here instead of being taken from the caller. If
                    // the mode is not NewBuyItem or NonOffsetOrder, or the type is not Kala, the
                    // tab keeps whatever visibility it already had and is not collapsed.
                    if ((this.OrderPageMode == OrderPageModeEnum.NewBuyItem || this.OrderPageMode == OrderPageModeEnum.NonOffsetOrder) && ucSelectKala1.SelectedStuffType == StuffTypeEnum.Kala)
                    {
                        page.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    }
                }

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.UpdatePageVisibility, ex);
                throw ex;

            }
        }

        #region KALA
        /// <summary>
        /// Non-paper stuff types ignore quantity changes here, because the pricing control is
        /// hidden for them.
        /// </summary>
        private void ucPaperQtyWithVahed3_OverallQtyChanged(object sender, EventArgs e)
        {
            try
            {
                if (ucSelectKala1.SelectedStuffType == StuffTypeEnum.Paper)
                {

                    // The quantity must be stored on the order item before UpdateOverallPrice
                    // runs, or the price would be computed from the old quantity.
                    ucPricing1.OrderItem.QTY = ucPaperQtyWithVahed3.Qty;

                    ucPricing1.UpdateOverallPrice();
                }
            }
            catch (Exception ex)
            {
                // The error is logged but not rethrown, so a failed recalculation does not
                // interrupt the user while typing.
                errorHandler.writeError(classEnum.frmOrder, subErrors.ucPaperQtyWithVahed3_OverallQtyChanged, ex);


            }
        }
        #endregion

        #region PRINT PARAMETER SECTION
        private void chxHavePrintParameter_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            tlpPrintParameter.Enabled = chxHavePrintParameter.Checked;

        }

        #endregion

        private void chxHaveForm_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // One check box state enables or disables all of the form calculation controls
            // together.
            btnRefreshForm.Enabled = ucFormCalc1.Enabled = btnShowFormPreview.Enabled = ucwhFormSize.Enabled = cmxProposedSizesForForm.Enabled = btnCalcBestPaperSize.Enabled = chxHaveForm.Checked;


        }

        private void chxHavePaper_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }

        private void cmxZinkPreparationType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // SelectedObject is unboxed directly to the enum, so the combo must hold
            // ZinkPreparationTypeEnum values.
            switch ((ZinkPreparationTypeEnum)this.cmxZinkPreparationType.SelectedObject)
            {
                case ZinkPreparationTypeEnum.FromCustomer:
                    this.ucZinkPricing.Visible = this.ucZinkPartner.Visible = false;
                    break;
                case ZinkPreparationTypeEnum.FromArchive:
                    this.ucZinkPricing.Visible = this.ucZinkPartner.Visible = false;
                    break;
                // MustBePrepared is the only choice that shows the zink pricing and partner
                // controls. Zink that comes from the customer or from the archive hides them.
                case ZinkPreparationTypeEnum.MustBePrepared:
                    this.ucZinkPricing.Visible = this.ucZinkPartner.Visible = true;
                    break;
                default:
                    this.ucZinkPricing.Visible = this.ucZinkPartner.Visible = false;
                    break;
            }
        }

        private void txtNumberOfZink_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The zink count goes into QTY, while the dor count below goes into TIRAJ on the
                // print pricing item.
                this.ucZinkPricing.OrderItemLithography.QTY = txtNumberOfZink.decimal_number;
                this.ucZinkPricing.UpdateOverallPrice();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.txtNumberOfZink_TextChanged, ex);
            }
        }

        private void txtNumberOfDor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.ucPrintPricing.OrderItemLithography.TIRAJ = txtNumberOfDor.decimal_number;
                this.ucPrintPricing.UpdateOverallPrice();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.txtNumberOfDor_TextChanged, ex);
            }
        }

        private void ucPaperQtyWithVahed1_PaddingChanged(object sender, EventArgs e)
        {

        }

        private void txtOffsetTiraj_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// TextChanged does nothing, so the form tiraj is recalculated only when focus leaves the
        /// field, not on every keystroke.
        /// </summary>
        private void txtOffsetTiraj_Leave(object sender, EventArgs e)
        {

            UpdateFormTiraj();
        }

        private void cmxPartnerInOverallServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            priceGroupClass pgc = new priceGroupClass();

          
            var partner = new personClass();
            // If no partner is selected, the null value is replaced with -1 before the cast, which
            // avoids an exception from unboxing null.
            partner.select((int)(this.cmxPartnerInOverallServices.SelectedValue ?? -1), includePriceGroup: true);
           
             

            // If no price group row is found, the buy price text box keeps its previous text. A
            // sell order takes BUY_PRICE from the partner's price group, and any other order gets
            // "0".
            if (pgc.select(2, partner.PRICE_GROUP_ID, this.ucSelectService_OverallOrder.SelectedStuffID))
            {
                this.txtBuyPriceInOverallServices.Text = this.IsSellOrder ? pgc.BUY_PRICE.ToString() : "0";
            }
            // All order item prices are updated whether or not the price group lookup succeeded.
            updateAllPricesInOrderItem(false, false);


        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
