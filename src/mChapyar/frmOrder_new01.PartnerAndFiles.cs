/*
 * Drives the order form's page navigation, partner selection, file drop and the reverse
 * calculation of unit prices from totals typed by the user. Text and toggle handlers funnel into
 * the form's shared recalculation methods, so one edit can ripple into area, item prices,
 * discounts, tax and the order total. Boolean flags such as allowChangeItemDiscountPercent,
 * allowChangeDiscountPercent and allowChangingCMXKALA are cleared around programmatic writes so a
 * handler that writes into another field does not start that field's own recalculation. The colour
 * and print-side selectors add or remove rows in the shared services grid, and the partner
 * checkboxes are gated by a module check when partnerEffect is set.
 */
#region

using BELNOREL.Win.Interface;
using mChapyar.database_classes;
using mChapyar.forms.orderTypes;
using mChapyar.user_control;
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using toolsSpace;

#endregion

namespace mChapyar {
    public partial class frmOrder_new01 : RadForm {
        private void cmxStore_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e) {
            updateKalaStoreRemainCount();
        }

        private void btnSendCompanyToExhibition_Click(object sender, EventArgs e) {
            // Copying the company name makes txtExhibitiveName_TextChanged find an exact match and
            // set companyExhibitiveNAme to true.
            txtExhibitiveName.Text = order.PERSON.COMPANY_NAME;
        }

        private void btnShowAcceptTypes_Click(object sender, EventArgs e) {
            using (var frm = new frmIDNameTable()) {
                frm.tableID = tablesEnum.acceptTypes;
                frm.ShowDialog();
                // Once the dialog closes, table id 0 is refilled into chapYarDataSet so edits made
                // in the dialog show up in this form's list.
                idNameTableTableAdapter.FillByTableID(chapYarDataSet.idNameTable, 0);
            }
        }

        private void btnShowDeliveryTypes_Click(object sender, EventArgs e) {
            using (var frm = new frmIDNameTable()) {
                frm.tableID = tablesEnum.deliveryTypes;
                frm.ShowDialog();
                // This uses table id 1 and a second dataset, chapYarDataSet1, so refilling this
                // list leaves the list filled by btnShowAcceptTypes_Click unchanged.
                idNameTableTableAdapter.FillByTableID(chapYarDataSet1.idNameTable, 1);
            }
        }

        private void btnPrevPhaseRelatedOrderServices_Click(object sender, EventArgs e) {
            // Going back from order services returns to the price calculation sub-page inside the
            // items tab, not just to the items tab.
            mainPageView.SelectedPage = pageItems;
            pageViewItems.SelectedPage = pagePriceCalc;
        }

        private void btnPrevPhaseRelatedServices_Click(object sender, EventArgs e) {
            // The design page is part of the back chain only when the order has a design;
            // otherwise the user goes straight back to size.
            if (chxHaveDesign.Checked)
                pageViewItems.SelectedPage = pageRelateDesign;
            else pageViewItems.SelectedPage = pageSizeAndOtherSpecific;
        }

        private void btnPrevPhaseRelatedDesign_Click(object sender, EventArgs e) {
            pageViewItems.SelectedPage = pageSizeAndOtherSpecific;
        }

        private void btnPrevPhaseSize_Click(object sender, EventArgs e) {
            // On FAKTOR pages the back chain runs size, related files, choose item; on other page
            // types the related files page is skipped.
            if (pageType == (int)pageTypeEnum.FAKTOR)
                pageViewItems.SelectedPage = pageRelateFiles;
            else pageViewItems.SelectedPage = pageChooseItem;
        }

        private void btnPrevPhaseRelatedFiles_Click(object sender, EventArgs e) {
            pageViewItems.SelectedPage = pageChooseItem;
        }

        private void btnPrevPhaseChooseItem_Click(object sender, EventArgs e) {
            mainPageView.SelectedPage = pageOrderDetails;
        }

        private void btnNextPhase_priceCalc_Click_1(object sender, EventArgs e) {
            // Only FAKTOR pages pass through the order services step before confirmation.
            mainPageView.SelectedPage = (pageType == (int)pageTypeEnum.FAKTOR)
               ? pageOrderServices
               : pageConfirm;
        }

        private void btnShowPerson_kala_Click(object sender, EventArgs e) {
            using (var frm = new frmManagePersons()) {
                frm.selectMode = true;
                frm.isPartner = true;
                frm.ShowDialog();

                // The current partner is kept in case the dialog is closed without a pick, which
                // leaves selectedID at -1.
                var partnerId = cmxPartner_kala.SelectedValue;
                if (frm.selectedID != -1) {
                    partnerId = frm.selectedID;
                }
                // The partner list is reloaded so partners added in the dialog appear, and the
                // remembered or chosen id is then set again.
                cmxPartner_kala.LoadDataSet(0);
                cmxPartner_kala.SelectedValue = partnerId;
            }
        }

        private void chxHavePartner_CheckedChanged(object sender, EventArgs e) {
            // When partnerEffect is set and the module is inactive, checking the box shows a
            // message and is undone at once; the return leaves the reset below to the change event
            // raised by that uncheck.
            if (partnerEffect)
            {
                if (!mySettingClass.isModuleActive(ModulesEnum.واسطه_گری) && chxHavePartner.Checked)
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                    chxHavePartner.Checked = false;
                    return;
                }
            }
                

            pnlPartner.Enabled = chxHavePartner.Checked;
            if (chxHavePartner.Checked == false) {
                // Unchecking clears the partner (-1 means none) and sets the buy price to "0", so
                // no partner cost stays on the item.
                cmxPartner_kala.SelectedValue = -1;
                txtBuyPrice.Text = "0";
            }
        }

        private void mainPageView_SelectedPageChanged(object sender, EventArgs e) {
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e) {
        }

        private void chxHavePartnerInOverallServices_CheckedChanged(object sender, EventArgs e) {
            if (partnerEffect)
            {
                // Same module gate as chxHavePartner_CheckedChanged, applied to the overall
                // services partner box.
                if (!mySettingClass.isModuleActive(ModulesEnum.واسطه_گری) && chxHavePartnerInOverallServices.Checked)
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                    chxHavePartnerInOverallServices.Checked = false;
                    return;
                }
            }

            pnlHavePartnerInOverallServices.Enabled = chxHavePartnerInOverallServices.Checked;
            if (chxHavePartnerInOverallServices.Checked == false) {
                // Unchecking clears the overall-services partner and its buy price, like the item
                // partner reset.
                cmxPartnerInOverallServices.SelectedValue = -1;
                txtBuyPriceInOverallServices.Text = "0";
            }
        }

        private void btnShowPartner_services_Click(object sender, EventArgs e) {
        }

        private void btnShowPartnerInOverallServices_Click(object sender, EventArgs e) {
            using (var frm = new frmManagePersons()) {
                frm.selectMode = true;
                frm.isPartner = true;
                frm.ShowDialog();

                // Same select-then-reload pattern as btnShowPerson_kala_Click, for the overall
                // services partner list.
                var partnerId = cmxPartnerInOverallServices.SelectedValue;
                if (frm.selectedID != -1) {
                    partnerId = frm.selectedID;
                }
                cmxPartnerInOverallServices.LoadDataSet(0);
                cmxPartnerInOverallServices.SelectedValue = partnerId;
            }
        }

        private void cmxPartner_kala_SelectedIndexChanged(object sender, EventArgs e) {
            priceGroupClass priceGroup = new priceGroupClass();
            // A new partner may have a different price group, so the item's buy unit price is
            // looked up again.
            updateKalaVahedPrice((int)kalaVahedTypeEnum.Buy);
        }

        private void cmxPartner_services_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void txtExhibitiveName_TextChanged(object sender, EventArgs e) {
            // The ?? "" lets an empty box count as a match when the customer has no company name;
            // any other difference clears the flag.
            if (txtExhibitiveName.Text == (order.PERSON.COMPANY_NAME ?? "")) {
                companyExhibitiveNAme = true;
            } else companyExhibitiveNAme = false;
        }

        private void cmxCustomer_Leave(object sender, EventArgs e) {
            // The selection handler is called with null sender and args, so it must not read
            // either of them.
            cmxCustomer_SelectedIndexChanged(null, null);
        }

        private void gpxRelateFiles_DragLeave(object sender, EventArgs e) {
            gpxRelateFiles.BackColor = thisBackColor;
        }

        private void gpxRelateFiles_DragEnter(object sender, DragEventArgs e) {
            // The current colour is saved before highlighting, so DragLeave and DragDrop can
            // restore it.
            thisBackColor = gpxRelateFiles.BackColor;
            gpxRelateFiles.BackColor = Color.LightYellow;

            // The effect is set only for file drops; for other data it stays at its default of
            // None and the drop is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false)) {
                e.Effect = DragDropEffects.All;
            }
        }

        private void gpxRelateFiles_DragDrop(object sender, DragEventArgs e) {
            // Paths are stored as one pipe-terminated string, e.g. dropping a.pdf then b.png gives
            // "a.pdf|b.png|".
            var files = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (var f in files) {
                // A path is skipped when the text already contains it anywhere, including as part
                // of a longer path.
                if (!txtFilePath.Text.Contains(f)) {
                    txtFilePath.Text += f + "|";
                }
            }
            gpxRelateFiles.BackColor = thisBackColor;
        }

        private void txtOverallPriceInOrderItem_Leave(object sender, EventArgs e) {
            // Reverse calculation runs only when the field is editable, an item is chosen and the
            // total is positive; leaving the field empty or at zero keeps the current unit price.
            if (!txtOverallPriceInOrderItem.ReadOnly
                && (int)(cmxKala.SelectedValue ?? -1) != -1
                && txtOverallPriceInOrderItem.decimal_number > 0) {
                var kala = new kalaClass();
                // The item is loaded each time to read PRICE_CALC_TYPE, which decides whether the
                // total is split by area and quantity or by quantity alone.
                kala.select((int)(cmxKala.SelectedValue ?? -1), true, false);

                decimal itemPrice = 0;

                #region calc by متراژ مربع

                // For a metric item, unit price = overall / (area × qty). For example, 1,200,000
                // over 2 m² × 300 gives 2,000. While the area or quantity is still zero the unit
                // price is written as 0.
                if (kala.PRICE_CALC_TYPE == priceCalcTypeEnum.metric_based && txtMetrajMoraba.decimal_number * txtQtyKala.decimal_number != 0) {
                    itemPrice = (txtOverallPriceInOrderItem.decimal_number)
                                / (
                                    txtMetrajMoraba.decimal_number
                                    * txtQtyKala.decimal_number);
                } else if (kala.PRICE_CALC_TYPE == priceCalcTypeEnum.quantity_based && txtQtyKala.decimal_number != 0) {
                    itemPrice = txtOverallPriceInOrderItem.decimal_number / txtQtyKala.decimal_number;
                }

                #endregion

                // When neither branch runs, the unit price is written as 0.
                txtVahedPriceInOrderItem.Text = Math.Round(itemPrice, 2).ToString();
            }
        }

        private void txtOverallBuyPrice_Leave(object sender, EventArgs e) {
            // Same guards and formulas as txtOverallPriceInOrderItem_Leave, but the result goes to
            // the buy price; e.g. a quantity-based total of 500,000 over 4 gives 125,000.
            if (!txtOverallBuyPrice.ReadOnly
                && (int)(cmxKala.SelectedValue ?? -1) != -1
                && txtOverallBuyPrice.decimal_number > 0) {
                var kala = new kalaClass();
                kala.select((int)(cmxKala.SelectedValue ?? -1), true, false);

                decimal itemPrice = 0;

                #region calc by متراژ مربع

                if (kala.PRICE_CALC_TYPE == priceCalcTypeEnum.metric_based && txtMetrajMoraba.decimal_number * txtQtyKala.decimal_number != 0) {
                    itemPrice = (txtOverallBuyPrice.decimal_number)
                                / (txtMetrajMoraba.decimal_number * txtQtyKala.decimal_number);
                } else if (kala.PRICE_CALC_TYPE == priceCalcTypeEnum.quantity_based && txtQtyKala.decimal_number != 0) {
                    itemPrice = txtOverallBuyPrice.decimal_number / txtQtyKala.decimal_number;
                }

                #endregion

                // Rounding to two places means a total of 100 over 3 shows 33.33, so unit ×
                // quantity may not give back the typed total exactly.
                txtBuyPrice.Text = Math.Round(itemPrice, 2).ToString();
            }
        }

        private void txtOverallPriceInOverallService_Leave(object sender, EventArgs e) {
            // Services are split by quantity only; any other PRICE_CALC_TYPE, or a zero quantity,
            // writes a unit price of 0.
            if (!txtOverallPriceInOverallService.ReadOnly && (int)(cmxServicesInOverallService.SelectedValue ?? -1) != -1 && txtOverallPriceInOverallService.decimal_number > 0) {
                var serv = new serviceClass();
                serv.select((int)(cmxServicesInOverallService.SelectedValue ?? -1), true, false);

                decimal itemPrice = 0;

                #region calc by تعداد

                if (serv.PRICE_CALC_TYPE == priceCalcTypeEnum.quantity_based && txtQtyInOverallService.decimal_number != 0) {
                    // For example, 90,000 over a quantity of 3 gives a unit price of 30,000.
                    itemPrice = txtOverallPriceInOverallService.decimal_number / txtQtyInOverallService.decimal_number;
                }

                #endregion

                txtVahedPriceInOverallService.Text = Math.Round(itemPrice, 2).ToString();
            }
        }

        private void txtOverallPriceInServices_Leave(object sender, EventArgs e) {
        }

        private void txtOverallBuyPriceInItemServices_Leave(object sender, EventArgs e) {
        }

        private void txtOverallBuyPriceInOverallServices_Leave(object sender, EventArgs e) {
            // Buy-side twin of txtOverallPriceInOverallService_Leave, writing into
            // txtBuyPriceInOverallServices with the same quantity-only rule.
            if (!txtOverallBuyPriceInOverallServices.ReadOnly && (int)(cmxServicesInOverallService.SelectedValue ?? -1) != -1 && txtOverallBuyPriceInOverallServices.decimal_number > 0) {
                var serv = new serviceClass();
                serv.select((int)(cmxServicesInOverallService.SelectedValue ?? -1), true, false);

                decimal itemPrice = 0;

                #region calc by تعداد

                if (serv.PRICE_CALC_TYPE == priceCalcTypeEnum.quantity_based && txtQtyInOverallService.decimal_number != 0) {
                    itemPrice = txtOverallBuyPriceInOverallServices.decimal_number / txtQtyInOverallService.decimal_number;
                }

                #endregion

                txtBuyPriceInOverallServices.Text = Math.Round(itemPrice, 2).ToString();
            }
        }
        private void chxRoundToOneMeter_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            // The round-to-one-meter option changes the billed area, so every price on the item is
            // recomputed.
            updateAllPricesInOrderItem();
        }

        private void rdbIsFactor_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            if (rdbIsFactor.IsChecked) {
                // Turning on the factor option enables the number field and fills it through
                // updateFactorID; turning it off resets the number to 0.
                nudFactorID.Enabled = true;
                updateFactorID();
            } else {
                nudFactorID.Enabled = false;
                nudFactorID.Value = 0;
            }
        }

        private void rdbCM_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            // A unit change alters the computed area, so area is recalculated before prices; the
            // preset paper size is cleared after both steps.
            calcMetrajMorabae();
            updateAllPricesInOrderItem();
            cmxDefaultPaperSizes.SelectedValue = -1;
        }

        private void rdbCMInRelateDesign_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            // Switching units on the design page also drops its preset paper size selection.
            cmxDefaultPaperSizesInRelateDesign.SelectedValue = -1;
        }

        private void txtQtyInSanad_TextChanged(object sender, EventArgs e) {
            // A changed quantity here feeds calcTirajZink.
            calcTirajZink();
        }

        private void txtWidthAndHeight_TextChanged(object sender, EventArgs e) {
            calcMetrajMorabae();
            updateAllPricesInOrderItem();
            // While allowChangingCMXKALA is false the preset paper size selection is kept; area,
            // prices and the design page are still updated.
            if (allowChangingCMXKALA) {
                cmxDefaultPaperSizes.SelectedValue = -1;
            }
            setDesignPage();
        }

        private void txtQtyKala_TextChanged(object sender, EventArgs e) {
            calcTirajZink();
            // Prices are recomputed only while allowChangingCMXKALA is true, but the count
            // calculation, design page and unit label always update.
            if (allowChangingCMXKALA) {
                updateAllPricesInOrderItem();
            }
            setDesignPage();
            var kala = new kalaClass();
            // With no item chosen, select is called with -1.
            kala.select((int)(cmxKala.SelectedValue ?? -1), true, false);
            // The label shows the unit name and the quantity times AMOUNT_IN_VAHED, e.g. 3 × 500
            // shows "(1500)".
            lblVahed.Text = kala.VAHED_NAME + " (" + (txtQtyKala.decimal_number * kala.AMOUNT_IN_VAHED) + ")";
        }

        private void txtMetrajMoraba_TextChanged(object sender, EventArgs e) {
            // A typed area is turned into width = area and height = 1, so width × height equals
            // the area; with either flag false the dimensions are left as they are.
            if (allowChangingCMXKALA && allowChangingcalcMetrajMorabae) {
                txtWidth.Text = txtMetrajMoraba.Text;
                txtHeight.Text = "1";
            }
        }

        private void txtVahedPriceInOrderItem_TextChanged(object sender, EventArgs e) {
            updateAllPricesInOrderItem();
        }

        private void txtItemDiscountPercent_TextChanged(object sender, EventArgs e) {
            // The percent drives the discount amount, which is computed before the item prices so
            // they use the new amount.
            if (allowChangeItemDiscountPercent) {
                updateItemDiscountAmount();
                updateAllPricesInOrderItem();
            }
        }

        private void txtItemDiscount_TextChanged(object sender, EventArgs e) {
            if (allowChangeTxtItemdiscount) {
                // The percent box is emptied with its flag cleared, so its handler does not
                // recompute the amount the user just typed; the flag is set again right after.
                allowChangeItemDiscountPercent = false;
                ((Control)txtItemDiscountPercent).Text = "";
                allowChangeItemDiscountPercent = true;
                updateAllPricesInOrderItem();
            }
        }

        private void updateAllprices_TextChanged(object sender, EventArgs e) {
            updateAllPricesInOrderItem();
        }

        private void txtWidthAndHeightInRelateDesign_TextChanged(object sender, EventArgs e) {
            cmxDefaultPaperSizesInRelateDesign.SelectedValue = -1;
        }

        private void allPrices_TextChanged(object sender, EventArgs e) {
            // Tax, VAT and the overall discount are refreshed first, so updateOverallOrderPrice
            // sums current values.
            updateTaxPrice();
            updateVatPrice();
            updateOverallDiscountPrice();
            updateOverallOrderPrice();
        }

        private void txtTaxPercent_TextChanged(object sender, EventArgs e) {
            // Only the tax amount depends on this percent, so VAT and discount are not recomputed.
            updateTaxPrice();
            updateOverallOrderPrice();
        }

        private void txtVatPrice_TextChanged(object sender, EventArgs e) {
            updateOverallOrderPrice();
        }

        private void txtVatPercent_TextChanged(object sender, EventArgs e) {
            // Only the VAT amount depends on this percent before the total is refreshed.
            updateVatPrice();
            updateOverallOrderPrice();
        }

        private void txtAvarezPrice_TextChanged(object sender, EventArgs e) {
            updateOverallOrderPrice();
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e) {
            if (allowChangeTxtdiscount) {
                // Same guard as txtItemDiscount_TextChanged: the overall percent is emptied
                // without its handler recomputing the amount.
                allowChangeDiscountPercent = false;
                ((Control)txtOverallDiscountPercent).Text = "";
                allowChangeDiscountPercent = true;
                updateOverallOrderPrice();
            }
        }

        private void txtOverallDiscountPercent_TextChanged(object sender, EventArgs e) {
            if (allowChangeDiscountPercent) {
                // The percent gives the discount amount first; the total then uses that amount.
                updateOverallDiscountPrice();
                updateOverallOrderPrice();
            }
        }

        private void gpxPrintParameters_Enter(object sender, EventArgs e) {
        }

        private void ucSelectColor1_PropertyAdded(object sender
           , serviceClass pd, bool MultiInsert) {
            try
            {
                // The sender decides the side label: ucSelectColor1 and ucSelectColor2 each give
                // their own text, and any other sender leaves it empty.
                string raste = "";
                if (((UserControl)sender).Name == ucSelectColor1.Name) {
                    raste = "روی کار";
                }
                else if (((UserControl)sender).Name == ucSelectColor2.Name)
                {
                    raste = "پشت کار";
                }
                // Each picked service becomes a new row with id -1, the fixed value 1000, the side
                // label and zero amounts, added through AddOrEditRow with true.
                var objs = new orderItemServicesClass(-1,
                      refTypeEnum.orderItems,
                      pd.RASTE,
                      pd.GROUP_ID,
                      pd.ID,
                      1000,
                      raste,
                      decimal.Zero, 
                      decimal.Zero,
                      decimal.Zero,
                      -1,
                      false,
                      decimal.Zero, decimal.Zero, false);

                ucManageRefServices1.ServicesGrid.AddOrEditRow(objs, true);

                // Picking from ucSelectRoo1 shows the second colour selector only for the
                // OFFSET_DOROO_TYPES group; any other group hides row 8 and clears the second
                // selector.
                if (((UserControl)sender).Name == ucSelectRoo1.Name)
                {
                    if (pd.GROUP.ID == ChapyarGroups.OFFSET_DOROO_TYPES.ID)
                    {
                        tableLayoutPanel1.RowStyles[8].Height = 27;
                        ucSelectColor2.Visible = true;
                    }
                    else
                    {
                        tableLayoutPanel1.RowStyles[8].Height = 0;
                        ucSelectColor2.Visible = false;
                        ucSelectColor2.ClearSelections();
                    }
                }
            } catch (Exception ex)
            {
                // Errors are logged through errorHandler and not rethrown, so a failed add leaves
                // the form open.
                errorHandler.writeError(classEnum.frmOrder, subErrors.ucSelectColor1_PropertyAdded, ex,true);
            }
        }
        private void ucSelectColor1_PropertyRemoved(object sender
                , serviceClass pd, bool MultiInsert) {

            try {

                string raste = "";
                if (((UserControl)sender).Name == ucSelectColor1.Name)
                {
                    raste = "روی کار";
                }
                else if (((UserControl)sender).Name == ucSelectColor2.Name)
                {
                    raste = "پشت کار";
                }

                // The row is built with the same values as in ucSelectColor1_PropertyAdded; only
                // the AddOrEditRow flags differ.
                var objs = new orderItemServicesClass(-1,
                    refTypeEnum.orderItems,
                    pd.RASTE,
                    pd.GROUP_ID,
                    pd.ID,
                    1000,
                    raste,
                    decimal.Zero,
                    decimal.Zero,
                    decimal.Zero,
                    -1,
                    false,
                    decimal.Zero, decimal.Zero, false);



                ucManageRefServices1.ServicesGrid.AddOrEditRow(objs, false, true);
            } catch (Exception ex) {
                errorHandler.writeError(classEnum.frmOrder, subErrors.ucSelectColor1_PropertyRemoved, ex, true);
            }
        }
        private void btnCalcBestPaperSize_Click(object sender, EventArgs e) {
            List<PaperSizeHierarchyClass> proposedsizes = new List<PaperSizeHierarchyClass>();
            PaperSizeHierarchyClass psize = new PaperSizeHierarchyClass();
            // The search uses the width and height chosen in ucSelectWidthHeight1.
            proposedsizes = psize.FindBestPaperSize(ucSelectWidthHeight1.SelectedWidth, ucSelectWidthHeight1.SelectedHeight);

            if (proposedsizes==null) {
                // When nothing fits, the message includes the requested dimensions from
                // ucSelectWidthHeight1.ToString().
                tools.showMessageBox("خطا","برای ابعاد سفارش داده شده هیچ اندازه پیشنهادی پیدا نشد"
                    + "\r\nابعاد سفارش: "+ucSelectWidthHeight1.ToString(),false);
            }
            cmxProposedSizesForForm.LoadDataSet(proposedsizes, "ID", "NAME");
            
        }

        private void btnShowFormPreview_Click(object sender, EventArgs e) {

            using (frmPacking frm = new frmPacking(null)) {
                // With no proposed size chosen, -1 is passed to select.
                int selectedID = (int)(cmxProposedSizesForForm.SelectedValue ?? -1);
                PaperSizeHierarchyClass paperSizeSelected = new PaperSizeHierarchyClass();
                paperSizeSelected.select(selectedID);
                // The chosen paper size is the outer rectangle and the order's dimensions are the
                // inner one, both converted to float for the packing preview.
                frm.mainRect = new SizeF((float)paperSizeSelected.WIDTH, (float)paperSizeSelected.HEIGHT);
                frm.insideRect = new SizeF((float)ucSelectWidthHeight1.SelectedWidth, (float)ucSelectWidthHeight1.SelectedHeight);
                frm.ShowDialog();
            }

            
        }

        private void cmxPartnerInOverallServices_SelectedIndexChanged(object sender, EventArgs e) {
            priceGroupClass priceGroup = new priceGroupClass();

            personClass p = new personClass();
            // The partner is loaded (id -1 when none is chosen) to get the price group used in the
            // buy price lookup.
            p.select((int?)cmxPartnerInOverallServices.SelectedValue ?? -1, true, false);

            // The buy price is looked up by partner price group and selected service, and written
            // only when a matching entry is found.
            if (priceGroup.select((int)kalaVahedTypeEnum.Buy,
                p.PRICE_GROUP_ID,
                (int?)cmxServicesInOverallService.SelectedValue ?? -1)) {
                // Only FAKTOR pages take the price group's BUY_PRICE; other page types write "0".
                txtBuyPriceInOverallServices.Text = (pageType == (int)pageTypeEnum.FAKTOR) ? (priceGroup.BUY_PRICE ).ToString() : "0";
            }
            updateAllPricesInOrderItem();
        }

        #region default

        protected override void Dispose(bool disposing) {
            // components is released only on an explicit dispose, before base.Dispose finishes the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }
        #endregion
    }
}
