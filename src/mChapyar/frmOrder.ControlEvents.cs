/*
 * Event handlers for the order-editing form. They keep its grids, combo boxes, price fields and
 * wizard pages consistent while the user edits an order. Deleting a grid row stores the row's ID
 * in one of the deleted* lists and then recalculates the item and order prices. Choosing a kala or
 * service loads its record, applies defaults and recalculates prices. Typing a total works back to
 * a unit price, and changing sizes or quantities recalculates the area and the print run. Flags
 * such as allowChangingCMXKALA, allowChangeCMXINServices and allowChangingcalcMetrajMorabae are
 * cleared around code-driven updates so that other handlers can tell those writes apart from user
 * edits.
 */
using FarsiLibrary.Win;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using toolsSpace;
using kalaLogClass = BELNOREL.ChapyarBT.BUS.kalaLogClass;
using priceGroupClass = BELNOREL.ChapyarBT.BUS.priceGroupClass;
using tablesEnum = BELNOREL.ChapyarBT.BUS.tablesEnum;
using vahedTypeEnum = BELNOREL.ChapyarBT.BUS.vahedTypeEnum;
using BELNOREL.ChapyarForms;


namespace mChapyar
{
    public partial class frmOrder : RadForm
    {
        private void frmOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while changeSubmitted is false; a No answer cancels the
            // close, and any other answer lets the form close.
            if (!changeSubmitted)
            {
                if (tools.showMessageBox("سوال", "آیا مایل به خروج هستید؟ تغییرات شما اعمال نشده است، برای اعمال تغییرات دکمه تایید را در فرم ویرایش سفارش بزنید", false) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        #region grid_events
        private void dgvServicesInOverallService_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            // The ID is read in the "Deleting" phase because the row still exists then. Only
            // e.Rows[0] is recorded. A new row whose ID cell is null adds 0, since Convert.ToInt32
            // maps null to 0.
            if (e.Rows.Length > 0)
            {
                deletedOverallServices.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
            }
        }

        private void dgvTransactions_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Length > 0)
            {
                deletedItemServices.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
            }
        }

        private void dgvOrderItems_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Length > 0)
            {
                deletedItems.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
            }
        }

        private void dgvOrderItems_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            // Runs in the "Deleted" phase, so the recalculation sees the grid without the removed
            // row; the other two UserDeletedRow handlers below do the same.
            updateAllPricesInOrderItem(false, false);
            updateOverallOrderPrice();
        }

        private void dgvTransactions_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            updateAllPricesInOrderItem(false, false);
            updateOverallOrderPrice();
        }

        private void dgvServicesInOverallService_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            updateAllPricesInOrderItem(false, false);
            updateOverallOrderPrice();
        }
        #endregion

        #region services_or_overallServices_drop_down
        private void cmxServices_SelectedIndexChanged(object sender, EventArgs e)
        {

            // While this flag is false, code that checks allowChangeCMXINServices can tell that
            // the raste and group combos are being set by this handler and not by the user; the
            // flag is restored at the end of the method.
            allowChangeCMXINServices = false;
            if (cmxServices.SelectedIndex != -1)
            {
                serviceClass sc = new serviceClass();
                sc.select((int)cmxServices.SelectedValue, true, false);

                lblVahedInItemServices.Text = sc.VAHED_NAME;
                updateServiceDetailsRelToPriceCalcType(sc);
                
                updatePricesRelToCustomerAndServices();
                if (chxShowAll_services.Checked)
                {
                    // In show-all mode the raste and group combos are disabled, and they just
                    // mirror the category of the chosen service.
                    cmxRasteInService.SelectedValue = sc.RASTE;
                    cmxGroupsInService.SelectedValue = sc.GROUP_ID;
                }
                // Totals can be edited only for quantity-based services when the config allows it;
                // a metric- or formula-based service always gets read-only totals.
                txtOverallBuyPriceInItemServices.ReadOnly = txtOverallPriceInServices.ReadOnly = (sc.PRICE_CALC_TYPE != priceCalcTypeEnum.quantity_based || !config.ALLOW_CHANGE_TOTAL_PRICE);
            }
            else
            {
                // With no service selected, the per-unit price inputs are disabled, the unit label
                // is cleared and both totals are locked.
                txtVahedPriceQtyInService.Enabled = false;
                lblPriceQtyInService.ForeColor = Color.Black;
                txtVahedPricePercentInService.Enabled = false;
                lblPricePercentInService.ForeColor = Color.Black;
                lblFormulaInServices.Visible = false;

                lblVahedInItemServices.Text = "";
                txtOverallBuyPriceInItemServices.ReadOnly = txtOverallPriceInServices.ReadOnly = true;
            }
            allowChangeCMXINServices = true;
        }

        private void cmxServicesInOverallService_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern as the item-services combo, using allowChangeCMXINOverallServices and
            // the overall-service controls.
            allowChangeCMXINOverallServices = false;
            if (cmxServicesInOverallService.SelectedIndex != -1)
            {
                serviceClass sc = new serviceClass();
                sc.select((int)cmxServicesInOverallService.SelectedValue, true, false);

                lblVahedInOrderServices.Text = sc.VAHED_NAME;
                updateServiceDetailsRelToPriceCalcTypeInOverallServices(sc);
                updatePricesRelToCustomerAndServicesInOverallServices();

                if (chxShowAll_orderService.Checked)
                {
                    cmxRasteInOverallService.SelectedValue = sc.RASTE;
                    cmxGroupsInOverallService.SelectedValue = sc.GROUP_ID;
                }

                txtOverallBuyPriceInOverallServices.ReadOnly = txtOverallPriceInOverallService.ReadOnly = (sc.PRICE_CALC_TYPE != priceCalcTypeEnum.quantity_based || !config.ALLOW_CHANGE_TOTAL_PRICE);

            }
            else
            {
                txtVahedPriceQtyInService.Enabled = false;
                lblPriceQtyInService.ForeColor = Color.Black;

                txtVahedPricePercentInService.Enabled = false;
                lblPricePercentInService.ForeColor = Color.Black;
                lblFormulaInServices.Visible = false;

                lblVahedInOrderServices.Text = "";
                txtOverallBuyPriceInOverallServices.ReadOnly = txtOverallPriceInOverallService.ReadOnly = true;
            }
            allowChangeCMXINOverallServices = true;
        }
        #endregion

        private void dgvOrderItemFiles_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Length > 0)
            {
                // Records the first deleted file row's ID in deletedFiles, in the same way as the
                // grid handlers above.
                deletedFiles.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
            }
        }

        private void chxShowAll_kala_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (chxShowAll_kala.Checked)
            {
                // When there is no current order item, -1 is passed as the kala id to the fill.
                int kala_id = -1;
                if (CurrentOrderItem != null) kala_id = CurrentOrderItem.KALA_ID;
                this.kalaTableAdapter.Fill(this.chapYarDataSet.kala, kala_id);
            }
            else
            {
                // Leaving show-all mode re-runs the raste/group filter handler so that the list is
                // narrowed again to the chosen category.
                cmxRasteAndKalaGroup_SelectedIndexChanged(cmxGroupsInKala, null);

            }
            // The category combos are active only while the list is filtered.
            cmxGroupsInKala.Enabled = cmxRasteInKala.Enabled = !chxShowAll_kala.Checked;
        }

        private void chxShowAll_services_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (chxShowAll_services.Checked)
            {
                this.serviceTableAdapter.FillByExtendedRow(this.chapYarDataSet1.service);
            }
            else
            {
                // Re-applies the category filter, passing the group combo as the sender.
                cmxRasteServices_SelectedIndexChanged(cmxGroupsInService, null);

            }
            cmxGroupsInService.Enabled = cmxRasteInService.Enabled = !chxShowAll_services.Checked;
        }

        private void chxShowAll_orderService_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (chxShowAll_orderService.Checked)
            {
                this.serviceTableAdapter.FillByExtendedRow(this.chapYarDataSet2.service);
            }
            else
            {
                // The same filter handler serves both service lists; the sender tells it which
                // combo was changed.
                cmxRasteServices_SelectedIndexChanged(cmxGroupsInOverallService, null);

            }

            cmxGroupsInOverallService.Enabled = cmxRasteInOverallService.Enabled = !chxShowAll_orderService.Checked;
        }


        private void cmxRoundUntil_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            updateOverallOrderPrice();
        }

        private void cmxKala_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // With no kala selected (index -1) nothing is loaded, and the fields keep their
            // previous values.
            if (cmxKala.SelectedIndex != -1)
            {
                // Stays false until the defaults and prices below are set. While it is false,
                // txtQtyKala_TextChanged skips its price update, txtWidthAndHeight_TextChanged
                // keeps the paper size, and txtMetrajMoraba_TextChanged ignores the write.
                allowChangingCMXKALA = false;
                // kc is the form-level kala, and calcTirajZink later reads AMOUNT_IN_VAHED from
                // it, so loading here changes the print-run figures too.
                kc.select((int)cmxKala.SelectedValue, true, false);

                // Defaults apply only while the width is still "0" or "1". For example, a width of
                // 30 typed by the user survives a switch to another kala.
                if (txtWidth.Text == "0" || txtWidth.Text == "1")
                {
                    cmxDefaultPaperSizes.SelectedValue = kc.DEFAULT_PAPER_SIZE_ID;
                    txtWidth.Text = txtWidthInRelateDesign.Text = kc.DEFAULT_WIDTH.ToString();
                    txtHeight.Text = txtHeightInRelateDesign.Text = kc.DEFAULT_HEIGHT.ToString();
                    rdbCM.IsChecked = kc.DEFAULT_METRAJ == 2;
                    // A DEFAULT_QTY of 0 or less falls back to 1.
                    txtQtyKala.Text = txtQtyInRelateDesign.Text = (kc.DEFAULT_QTY > 0 ? kc.DEFAULT_QTY : 1).ToString();
                }
                // Shows the unit name with quantity × amount per unit; for example, 5 × 100 shows
                // "(500)".
                lblVahed.Text = kc.VAHED_NAME + "(" + (kc.AMOUNT_IN_VAHED * txtQtyKala.decimal_number) + ")";
                DateTime date = mChapyar.database_classes.dataBaseUtils.get_server_current_dateTime("");
                // The delivery date is the server's time plus DELIVERY_DELAY hours; for example,
                // 48 gives two days later.
                ucDatePicker1.SelectedDate = date.AddHours(kc.DELIVERY_DELAY);

                updateKalaDetailsBasedPriceCalcType(kc.PRICE_CALC_TYPE);
               
                updatePricesRelToCustomerAndKala();
                if (chxShowAll_kala.Checked)
                {
                    cmxRasteInKala.SelectedValue = kc.RASTE;
                    cmxGroupsInKala.SelectedValue = kc.GROUP_ID;
                }
                // Re-enabled before the stock lookup; that lookup does not depend on this flag.
                allowChangingCMXKALA = true;
                updateKalaStoreRemainCount();

                // Unlike services, metric-based kala totals stay editable; only the formula_based
                // type, or a config that forbids it, locks them.
                txtOverallBuyPrice.ReadOnly = txtOverallPriceInOrderItem.ReadOnly = !config.ALLOW_CHANGE_TOTAL_PRICE || kc.PRICE_CALC_TYPE == priceCalcTypeEnum.formula_based;
            }
        }

        private void updateKalaStoreRemainCount()
        {
            // With no kala selected, the remaining-stock group keeps whatever visibility it had
            // before.
            if ((int)(cmxKala.SelectedValue ?? -1) != -1)
            {
                // Uses a local kalaClass instance, so the form-level kc is not touched when only
                // the store changes.
                kalaClass kc = new kalaClass();
                kc.select((int)(cmxKala.SelectedValue ?? -1), true, false);	
                if(kc.HAVE_TO_LOG_STORE || config.SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS)
                {
                    gpxKalaRemain.Visible = true;
                    kalaLogClass klc = new kalaLogClass();
                    decimal sumQtyMultiplyMetraj = 0, sumVahedQty = 0;
                    // Both sums come back through the ref parameters; a missing store selection is
                    // passed as -1.
                    klc.getStoreKalaRemainQuantity_UCOrderItem((int)(cmxStore.SelectedValue ?? -1), (int)(cmxKala.SelectedValue ?? -1), ref sumQtyMultiplyMetraj, ref sumVahedQty);
                    klc.SUM_QTY_MULTIPLY_METRAJ = sumQtyMultiplyMetraj;
                    klc.SUM_VAHED_QTY = sumVahedQty;

                    // For a kala whose VAHED_TYPE is not quantity_based, "---" is shown instead of
                    // a number; values are rounded to two decimals.
                    lblRemainQty.Text = kc.VAHED_TYPE == vahedTypeEnum.quantity_based ? Math.Round(klc.SUM_VAHED_QTY, 2) + " " + kc.VAHED_NAME : "---";

                    lblRemainMetrajMoraba.Text = (int)kc.VAHED_TYPE == (int)vahedTypeEnum.quantity_based ? Math.Round(klc.SUM_QTY_MULTIPLY_METRAJ, 2).ToString() : "---";
                    
                }
                else
                {
                    gpxKalaRemain.Visible = false;
                }                
            }
        }
        private void cmxStore_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            updateKalaStoreRemainCount();
        }
       

        private void btnSendCompanyToExhibition_Click(object sender, EventArgs e)
        {
            // This value matches the company name, so txtExhibitiveName_TextChanged then sets
            // companyExhibitiveNAme to true.
            txtExhibitiveName.Text = order.PERSON.COMPANY_NAME;
        }

        private void btnShowAcceptTypes_Click(object sender, EventArgs e)
        {
            using (frmIDNameTable ft = new frmIDNameTable())
            {
                ft.tableID = tablesEnum.acceptTypes;
                ft.ShowDialog();
                // Refills the accept-types table after the dialog closes, so any edits made in it
                // appear in the bound combo.
                this.idNameTableTableAdapter.FillByTableID(this.chapYarDataSet.idNameTable, (int)tablesEnum.acceptTypes);

            }
        }

        private void btnShowDeliveryTypes_Click(object sender, EventArgs e)
        {
            using (frmIDNameTable ft = new frmIDNameTable())
            {
                ft.tableID = tablesEnum.deliveryTypes;
                ft.ShowDialog();
                // Same as above for delivery types, but it fills chapYarDataSet1's table.
                this.idNameTableTableAdapter.FillByTableID(chapYarDataSet1.idNameTable, (int)tablesEnum.deliveryTypes);

            }
        }

        private void btnPrevPhaseRelatedOrderServices_Click(object sender, EventArgs e)
        {
            mainPageView.SelectedPage = pageItems;
            pageViewItems.SelectedPage = pagePriceCalc;
        }

        private void btnPrevPhaseRelatedServices_Click(object sender, EventArgs e)
        {
            // Going back skips the design page when the item has no design.
            if (chxHaveDesign.Checked) pageViewItems.SelectedPage = pageRelateDesign;
            else pageViewItems.SelectedPage = pageSizeAndOtherSpecific;
        }

        private void btnPrevPhaseRelatedDesign_Click(object sender, EventArgs e)
        {
            pageViewItems.SelectedPage = pageSizeAndOtherSpecific;
        }

        private void btnPrevPhaseSize_Click(object sender, EventArgs e)
        {
            // Only sell orders have the related-files page between choosing an item and setting
            // its size.
            if (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder) pageViewItems.SelectedPage = pageRelateFiles;
            else pageViewItems.SelectedPage = pageChooseItem;
        }

        private void btnPrevPhaseRelatedFiles_Click(object sender, EventArgs e)
        {
            pageViewItems.SelectedPage = pageChooseItem;
        }

        private void btnPrevPhaseChooseItem_Click(object sender, EventArgs e)
        {
            mainPageView.SelectedPage = pageOrderDetails;
        }

        private void btnNextPhase_priceCalc_Click_1(object sender, EventArgs e)
        {
            // Sell orders continue to the order-services page; other page types go straight to
            // confirmation.
            mainPageView.SelectedPage = pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder ? pageOrderServices : pageConfirm;
        }


        #region partners

        private void btnShowPerson_kala_Click(object sender, EventArgs e)
        {
            using (frmManagePersons f = new frmManagePersons())
            {
                f.selectMode = true;
                f.isPartner = true;

                f.ShowDialog();

                // The current choice is saved before the person table is refilled, because the
                // refill rebinds the combo; a partner picked in the dialog replaces it.
                object remmembered_drop_down_selected_value = cmxPartner_kala.SelectedValue;

                if (f.selectedID != -1)
                {
                    remmembered_drop_down_selected_value = f.selectedID;
                }

                // The middle argument is -1 for sell orders and 1 otherwise.
                this.personTableAdapter.FillByExtendedRow(orderDataSet1.person, 0, (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder) ? -1 : 1, 1);
                cmxPartner_kala.SelectedValue = remmembered_drop_down_selected_value;

            }
        }
        private void chxHavePartner_CheckedChanged(object sender, EventArgs e)
        {

            // Only while partnerEffect is true, checking the box without the required module shows
            // an error, unchecks the box and returns before the panel is enabled.
            if (partnerEffect)
            {
                if ((!mySettingClass.isModuleActive(ModulesEnum.واسطه_گری)) && chxHavePartner.Checked)
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                    chxHavePartner.Checked = false;
                    return;
                }
            }


            pnlPartner.Enabled = chxHavePartner.Checked;

            // Unchecking clears the partner and resets the buy price to 0.
            if (!chxHavePartner.Checked)
            {
                cmxPartner_kala.SelectedValue = -1;
                txtBuyPrice.Text = "0";
            }
        }

        private void mainPageView_SelectedPageChanged(object sender, EventArgs e)
        {
         
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (partnerEffect)
            {
                // Same module gate as chxHavePartner, applied to the item-services partner box.
                if ((!mySettingClass.isModuleActive(ModulesEnum.واسطه_گری)) && chxHAvePartnerInServices.Checked)
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                    chxHAvePartnerInServices.Checked = false;
                    return;
                }
            }


            pnlHavePartnerInItemServices.Enabled = chxHAvePartnerInServices.Checked;

            // Clears the service partner and its buy price when partnering is turned off.
            if (!chxHAvePartnerInServices.Checked)
            {
                cmxPartner_services.SelectedValue = -1;
                txtBuyPriceInItemServices.Text = "0";
            }
        }

        private void chxHavePartnerInOverallServices_CheckedChanged(object sender, EventArgs e)
        {

            if (partnerEffect)
            {
                // Same module gate for the overall-services partner box.
                if ((!mySettingClass.isModuleActive(ModulesEnum.واسطه_گری)) && chxHavePartnerInOverallServices.Checked)
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                    chxHavePartnerInOverallServices.Checked = false;
                    return;
                }
            }

            pnlHavePartnerInOverallServices.Enabled = chxHavePartnerInOverallServices.Checked;

            // Clears the overall-service partner and buy price when it is unchecked.
            if (!chxHavePartnerInOverallServices.Checked)
            {
                cmxPartnerInOverallServices.SelectedValue = -1;
                txtBuyPriceInOverallServices.Text = "0";
            }
        }

        private void btnShowPartner_services_Click(object sender, EventArgs e)
        {
            using (frmManagePersons f = new frmManagePersons())
            {
                f.selectMode = true;
                f.isPartner = true;

                f.ShowDialog();

                // Same save-and-restore around the refill as in btnShowPerson_kala_Click.
                object remmembered_drop_down_selected_value = cmxPartner_services.SelectedValue;

                if (f.selectedID != -1)
                {
                    remmembered_drop_down_selected_value = f.selectedID;
                }

                this.personTableAdapter.FillByExtendedRow(orderDataSet1.person, 0, (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder) ? -1 : 1, 1);
                cmxPartner_services.SelectedValue = remmembered_drop_down_selected_value;

            }
        }

        private void btnShowPartnerInOverallServices_Click(object sender, EventArgs e)
        {
            using (frmManagePersons f = new frmManagePersons())
            {
                f.selectMode = true;
                f.isPartner = true;

                f.ShowDialog();

                // Same save-and-restore, for the overall-services partner combo.
                object remmembered_drop_down_selected_value = cmxPartnerInOverallServices.SelectedValue;
                if (f.selectedID != -1)
                {
                    remmembered_drop_down_selected_value = f.selectedID;
                }
                this.personTableAdapter.FillByExtendedRow(orderDataSet1.person, 0, (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder) ? -1 : 1, 1);
                cmxPartnerInOverallServices.SelectedValue = remmembered_drop_down_selected_value;

            }
        }

        private void cmxPartner_kala_SelectedIndexChanged(object sender, EventArgs e)
        {
            priceGroupClass pg = new priceGroupClass();

            // Recalculates the kala unit price using the partner as the price owner.
            updateKalaVahedPrice((int)priceOwnersEnum.partner);
          

        }

        private void cmxPartner_services_SelectedIndexChanged(object sender, EventArgs e)
        {
            priceGroupClass pg = new priceGroupClass();
            personClass p = new personClass();
            p.select((int)(cmxPartner_services.SelectedValue ?? -1), true, false);
            // Looks up the price row for the partner owner, the person's price group and the
            // selected service. When no row is found, the buy price keeps its old value.
            if (pg.select((int)priceOwnersEnum.partner, p.PRICE_GROUP_ID, (int)(cmxServices.SelectedValue ?? -1)))
            {
                // Only sell orders take the group's BUY_PRICE; other page types get 0.
                txtBuyPriceInItemServices.Text = pageType==(int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder? pg.BUY_PRICE.ToString() : "0";
            }
            // The item prices are recalculated whether or not a price row was found.
            updateAllPricesInOrderItem(false, false);
        }

       

        #endregion

        private void txtExhibitiveName_TextChanged(object sender, EventArgs e)
        {
            // A null company name is compared as "", so an empty box counts as the company name in
            // that case.
            if (txtExhibitiveName.Text == (order.PERSON.COMPANY_NAME??""))
            {
                companyExhibitiveNAme = true;
            }
            else companyExhibitiveNAme = false;
        }

        private void cmxCustomer_Leave(object sender, EventArgs e)
        {
            // Runs only when the chosen customer differs from the order's person; an empty
            // selection is compared as -1.
            if (order.PERSON.ID != (int)(cmxCustomer.SelectedValue ?? -1))
            {
                cmxCustomer_SelectedIndexChanged(null, null);
                // With a null selection, only the selection handler runs and the page is not
                // re-initialised.
                if (cmxCustomer.SelectedValue != null)
                {
                    initPageRelToPerson((int)cmxCustomer.SelectedValue);
                }

            }
        }

        private void gpxRelateFiles_DragLeave(object sender, EventArgs e)
        {
            gpxRelateFiles.BackColor = thisBackColor;
        }

        private void gpxRelateFiles_DragEnter(object sender, DragEventArgs e)
        {
            // The color is saved here so that DragLeave and DragDrop can restore it.
            thisBackColor = gpxRelateFiles.BackColor;
            gpxRelateFiles.BackColor = Color.LightYellow;

            // Only file drops are accepted; other data leaves Effect unchanged.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                e.Effect = DragDropEffects.All;
            }
        }

        private void gpxRelateFiles_DragDrop(object sender, DragEventArgs e)
        {
            string[] droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string f in droppedFiles)
            {
                // Paths are joined with a trailing "|". Contains is a substring test over the
                // whole joined text, so a repeated path is not appended twice.
                if (!txtFilePath.Text.Contains(f))
                {
                    txtFilePath.Text += f + "|";
                }
            }

            gpxRelateFiles.BackColor = thisBackColor;
        }
        
        private void txtOverallPriceInOrderItem_Leave(object sender, EventArgs e)
        {
            // Works back only from an editable, positive total for a selected kala.
            if (txtOverallPriceInOrderItem.ReadOnly == false && (int)(cmxKala.SelectedValue ?? -1) != -1 && txtOverallPriceInOrderItem.decimal_number > 0)
            {
                kalaClass kc = new kalaClass();
                kc.select((int)(cmxKala.SelectedValue ?? -1), true,false);
                decimal vahed_price = 0;
                // For metric pricing, the unit price is total / (area × qty); for example, 960000
                // / (0.96 × 10) = 100000.
                if (kc.PRICE_CALC_TYPE == priceCalcTypeEnum.metric_based && txtMetrajMoraba.decimal_number * txtQtyKala.decimal_number != 0)
                {
                    vahed_price = txtOverallPriceInOrderItem.decimal_number / (txtMetrajMoraba.decimal_number * txtQtyKala.decimal_number);
                }
                else if (kc.PRICE_CALC_TYPE == priceCalcTypeEnum.quantity_based && txtQtyKala.decimal_number != 0)
                {
                    vahed_price = txtOverallPriceInOrderItem.decimal_number / txtQtyKala.decimal_number;
                }
                // Other price types, or a zero divisor, write 0 into the unit price.
                txtVahedPriceInOrderItem.Text = Math.Round(vahed_price, 2).ToString();
            }
        }

        private void txtOverallBuyPrice_Leave(object sender, EventArgs e)
        {
            // Same back-calculation as for the sale total, but it fills the buy unit price.
            if (txtOverallBuyPrice.ReadOnly == false && (int)(cmxKala.SelectedValue ?? -1) != -1 && txtOverallBuyPrice.decimal_number > 0)
            {
                kalaClass kc = new kalaClass();
                kc.select((int)(cmxKala.SelectedValue ?? -1), true, false);
                decimal vahed_price = 0;
                if (kc.PRICE_CALC_TYPE == priceCalcTypeEnum.metric_based && txtMetrajMoraba.decimal_number * txtQtyKala.decimal_number != 0)
                {
                    vahed_price = txtOverallBuyPrice.decimal_number / (txtMetrajMoraba.decimal_number * txtQtyKala.decimal_number);
                }
                else if (kc.PRICE_CALC_TYPE == priceCalcTypeEnum.quantity_based && txtQtyKala.decimal_number != 0)
                {
                    vahed_price = txtOverallBuyPrice.decimal_number / txtQtyKala.decimal_number;
                }
                txtBuyPrice.Text = Math.Round(vahed_price, 2).ToString();
            }
        }


        /// <summary>
        /// updates 'vahedPriceInOverallService' text field by 'overallPriceInOverallService' text field
        /// </summary>
        private void txtOverallPriceInOverallService_Leave(object sender, EventArgs e)
        {
            if (txtOverallPriceInOverallService.ReadOnly == false && (int)(cmxServicesInOverallService.SelectedValue ?? -1) != -1 && txtOverallPriceInOverallService.decimal_number > 0)
            {
                serviceClass sc = new serviceClass();
                sc.select((int)(cmxServicesInOverallService.SelectedValue ?? -1), true, false);
                decimal vahed_price = 0;
                // Only quantity-based services are divided; for example, 500000 / 4 gives 125000.
                // Any other type writes 0.
                if (sc.PRICE_CALC_TYPE == priceCalcTypeEnum.quantity_based && txtQtyInOverallService.decimal_number != 0)
                {
                    vahed_price = txtOverallPriceInOverallService.decimal_number / txtQtyInOverallService.decimal_number;
                }
                txtVahedPriceInOverallService.Text = Math.Round(vahed_price, 2).ToString();
            }
        }

        private void txtOverallPriceInServices_Leave(object sender, EventArgs e)
        {
            // Works back the per-unit price of an item service from its editable total.
            if (txtOverallPriceInServices.ReadOnly == false && (int)(cmxServices.SelectedValue ?? -1) != -1 && txtOverallPriceInServices.decimal_number > 0)
            {
                serviceClass sc = new serviceClass();
                sc.select((int)(cmxServices.SelectedValue ?? -1), true, false);
                decimal vahed_price = 0;
                if (sc.PRICE_CALC_TYPE == priceCalcTypeEnum.quantity_based && txtQtyInServices.decimal_number != 0)
                {
                    vahed_price = txtOverallPriceInServices.decimal_number / txtQtyInServices.decimal_number;
                }
                txtVahedPriceQtyInService.Text = Math.Round(vahed_price, 2).ToString();
            }

        }

        private void txtOverallBuyPriceInItemServices_Leave(object sender, EventArgs e)
        {
            // The buy-side counterpart for item services, writing into txtBuyPriceInItemServices.
            if (txtOverallBuyPriceInItemServices.ReadOnly == false && (int)(cmxServices.SelectedValue ?? -1) != -1 && txtOverallBuyPriceInItemServices.decimal_number > 0)
            {
                serviceClass sc = new serviceClass();
                sc.select((int)(cmxServices.SelectedValue ?? -1), true, false);
                decimal vahed_price = 0;
                if (sc.PRICE_CALC_TYPE == priceCalcTypeEnum.quantity_based && txtQtyInServices.decimal_number != 0)
                {
                    vahed_price = txtOverallBuyPriceInItemServices.decimal_number / txtQtyInServices.decimal_number;
                }
                txtBuyPriceInItemServices.Text = Math.Round(vahed_price, 2).ToString();
            }

        }

        private void txtOverallBuyPriceInOverallServices_Leave(object sender, EventArgs e)
        {
            // The buy-side counterpart for overall services.
            if (txtOverallBuyPriceInOverallServices.ReadOnly == false && (int)(cmxServicesInOverallService.SelectedValue ?? -1) != -1 && txtOverallBuyPriceInOverallServices.decimal_number > 0)
            {
                serviceClass sc = new serviceClass();
                sc.select((int)(cmxServicesInOverallService.SelectedValue ?? -1), true, false);
                decimal vahed_price = 0;
                if (sc.PRICE_CALC_TYPE == priceCalcTypeEnum.quantity_based && txtQtyInOverallService.decimal_number != 0)
                {
                    vahed_price = txtOverallBuyPriceInOverallServices.decimal_number / txtQtyInOverallService.decimal_number;
                }
                txtBuyPriceInOverallServices.Text = Math.Round(vahed_price, 2).ToString();
            }
        }

        private void chxRoundToOneMeter_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            updateAllPricesInOrderItem(false, false);
        }

        private void rdbIsFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The factor number is editable only while this option is checked.
            if (rdbIsFactor.IsChecked)
            {
                nudFactorID.Enabled = true;
                updateFactorID();
            }
            else
            {
                nudFactorID.Enabled = false;
                // Turning the option off resets the factor number to 0.
                nudFactorID.Value = 0;
            }
        }



        private void rdbCM_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The area is recalculated before the prices so that the prices use the new unit. The
            // preset paper size is then cleared.
            calcMetrajMorabae();
            updateAllPricesInOrderItem(false, false);
            cmxDefaultPaperSizes.SelectedValue = -1;
        }

        private void rdbCMInRelateDesign_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Changing units on the design page drops its preset paper size.
            cmxDefaultPaperSizesInRelateDesign.SelectedValue = -1;
        }

        private void txtQtyInSanad_TextChanged(object sender, EventArgs e)
        {
            calcTirajZink();
        }

        /// <summary>
        /// The area in square metres; centimetres are divided by 100 first, so 120 by 80 cm gives
        /// 0.96. The flag keeps txtMetrajMoraba's own handler from taking the write for a user edit.
        /// </summary>
        private void calcMetrajMorabae()
        {
            allowChangingcalcMetrajMorabae = false;
            // In centimetres both sides are divided by 100; in metres they are used as entered.
            decimal width = rdbCM.IsChecked ? txtWidth.decimal_number / 100 : txtWidth.decimal_number;
            decimal height = rdbCM.IsChecked ? txtHeight.decimal_number / 100 : txtHeight.decimal_number;
            // Rounded to four decimals; for example, 33.33 × 33.33 cm gives 0.3333 × 0.3333 =
            // 0.11108889, shown as 0.1111.
            txtMetrajMoraba.Text = Math.Round(width * height, 4).ToString();
            allowChangingcalcMetrajMorabae = true;
        }

        /// <summary>
        /// The print run is the item quantity times the kala's amount per unit; the plate run is
        /// that divided by the quantity per sheet, or the whole run when no quantity is given.
        /// </summary>
        private void calcTirajZink()
        {
            // kc holds whatever kala cmxKala_SelectedIndexChanged loaded last. For example, qty 10
            // × amount 500 gives a run of 5000.
            decimal tiraj = txtQtyKala.decimal_number * kc.AMOUNT_IN_VAHED;
            txtTiraj.Text = tools.numberToMoney(tiraj.ToString(), true);
            // With 4 per sheet, 5000 / 4 = 1250. A quantity of 0 falls back to the whole run.
            decimal zink = txtQtyInSanad.decimal_number != 0 ? tiraj / txtQtyInSanad.decimal_number : tiraj;
            txtTirajZink.Text = tools.numberToMoney(zink.ToString(), true);
        }

        private void txtWidthAndHeight_TextChanged(object sender, EventArgs e)
        {
            // The area comes first so that the price update reads the new size.
            calcMetrajMorabae();
            updateAllPricesInOrderItem(false, false);
            // A size typed by the user clears the preset paper size; sizes written while a kala's
            // defaults load keep it.
            if (allowChangingCMXKALA)
            {
                cmxDefaultPaperSizes.SelectedValue = -1;
            }
            setDesignPage();
        }

        private void txtQtyKala_TextChanged(object sender, EventArgs e)
        {
            calcTirajZink();
            if (allowChangingCMXKALA)
            {
                // During a kala switch this is skipped, and cmxKala_SelectedIndexChanged
                // recalculates the prices itself.
                updateAllPricesInOrderItem(false, false);
            }
            setDesignPage();
            lblQtyInKalaInServices.Text = txtQtyKala.Text;

            // This local kc is separate from the form-level kc that calcTirajZink uses.
            kalaClass kc = new kalaClass();
            kc.select((int)(cmxKala.SelectedValue ?? -1), true, false);

            // The label is rebuilt as quantity × amount per unit, so it follows each quantity
            // edit.
            lblVahed.Text = kc.VAHED_NAME + " (" + (txtQtyKala.decimal_number * kc.AMOUNT_IN_VAHED) + ")";
        }

        private void txtMetrajMoraba_TextChanged(object sender, EventArgs e)
        {
            // Reacts only to user edits, not to writes from a kala switch or from
            // calcMetrajMorabae.
            if (allowChangingCMXKALA && allowChangingcalcMetrajMorabae)
            {
                // Width becomes the typed area and height becomes 1, so width × height reproduces
                // it; for example, 2.5 gives 2.5 × 1.
                txtWidth.Text = txtMetrajMoraba.Text;
                txtHeight.Text = "1";
            }
        }

        private void txtVahedPriceInOrderItem_TextChanged(object sender, EventArgs e)
        {
            updateAllPricesInOrderItem(false, false);
        }

        private void txtItemDiscountPercent_TextChanged(object sender, EventArgs e)
        {

            // The flag lets code that sets the percent itself skip the discount amount and price
            // updates.
            if (allowChangeItemDiscountPercent)
            {
                updateItemDiscountAmount();
                updateAllPricesInOrderItem(false, false);
            }
        }

    }
}
