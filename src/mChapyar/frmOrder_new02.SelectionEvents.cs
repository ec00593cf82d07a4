/*
 * Event handlers for the order form: picking a service, a goods item or a paper, partner and
 * exhibition choices, size, quantity and discount edits, page navigation, attached files, and
 * turning typed totals back into unit prices. Most handlers pass work to shared recalculation
 * methods such as updateAllPricesInOrderItem and updateOverallOrderPrice, so any edit refreshes
 * the totals that depend on it. Boolean flags such as allowChangingCMXKALA and the discount flags
 * are cleared while one handler writes into other controls, so those controls' handlers skip their
 * own recalculation. IDs of removed file rows are collected in deletedFiles.
 */
using BELNOREL;
using Telerik.WinControls.Themes;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Transactions;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;
using Telerik.WinControls;
using toolsSpace;

namespace mChapyar
{
    public partial class frmOrder_new02 : RadForm
    {

        #region orderItemServices_Events
        /// <summary>
        /// Loads the chosen item service from the database, shows its unit name and refreshes the
        /// price fields for its calculation type. The totals can be typed only for a quantity-based
        /// service when config.ALLOW_CHANGE_TOTAL_PRICE is on. With no service (-1) the unit-price
        /// inputs are disabled, the formula label is hidden and the totals are locked.
        /// </summary>
        private void cmxServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag stays false for the whole update and is set back to true at the end.
            allowChangeCMXINServices = false;
            if (ucSelectService_OrderItem.SelectedStuffID != -1)
            {
                database_classes.serviceClass selectedSertvice = new database_classes.serviceClass();
                selectedSertvice.select(ucSelectService_OrderItem.SelectedStuffID);
                lblVahedInItemServices.Text = selectedSertvice.VAHED_NAME;
                updateServiceDetailsRelToPriceCalcType(selectedSertvice);
                updatePricesRelToCustomerAndServices();

                // Example: a quantity-based service with the setting on leaves both totals
                // editable, and any other calculation type locks them.
                txtOverallBuyPriceInItemServices.ReadOnly = txtOverallPriceInServices.ReadOnly = (selectedSertvice.PRICE_CALC_TYPE != priceCalcTypeEnum.quantity_based) || !config.ALLOW_CHANGE_TOTAL_PRICE;
            }
            else
            {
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

        /// <summary>
        /// Does the same as cmxServices_SelectedIndexChanged for the service attached to the whole
        /// order. It uses its own selector, unit label, total boxes and flag.
        /// </summary>
        private void cmxServicesInOverallService_SelectedIndexChanged(object sender, EventArgs e)
        {
            allowChangeCMXINOverallServices = false;
            if (ucSelectService_OverallOrder.SelectedStuffID != -1)
            {
                database_classes.serviceClass selectedSertvice = new database_classes.serviceClass();
                selectedSertvice.select(ucSelectService_OverallOrder.SelectedStuffID);
                lblVahedInOrderServices.Text = selectedSertvice.VAHED_NAME;
                updateServiceDetailsRelToPriceCalcTypeInOverallServices(selectedSertvice);
                updatePricesRelToCustomerAndServicesInOverallServices();

                // The same rule applies as for item services: the totals are editable only for
                // quantity-based pricing when the config setting allows it.
                txtOverallBuyPriceInOverallServices.ReadOnly = txtOverallPriceInOverallService.ReadOnly = (selectedSertvice.PRICE_CALC_TYPE != priceCalcTypeEnum.quantity_based) || !config.ALLOW_CHANGE_TOTAL_PRICE;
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

        #region "orderItemFiles_events"

        /// <summary>
        /// Only the first row being deleted is read. Its ID column is added to deletedFiles.
        /// </summary>
        private void dgvOrderItemFiles_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Length > 0)
                deletedFiles.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
        }
        #endregion
        #region "orderItemDetails_event"
        /// <summary>
        /// Changing the rounding choice only recomputes the whole-order price.
        /// </summary>
        private void cmxRoundUntil_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            updateOverallOrderPrice();
        }

        #endregion
        #region GENERALS
        /// <summary>
        /// Reacts to a new goods or paper selection. For goods it loads defaults, the delivery date
        /// and prices. For paper it hands a freshly built order item to the pricing control. Errors
        /// are logged and not rethrown. The finally block always sets allowChangingCMXKALA back to
        /// true, even on the -1 path where it was never cleared.
        /// </summary>
        private void cmxKala_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            try
            {
                if (ucSelectKala1.SelectedStuffID != -1)
                {
                    // While this flag is false, the width, height and quantity writes below do not
                    // clear the paper-size combo and the quantity handler skips recalculating
                    // prices.
                    allowChangingCMXKALA = false;
                    if (ucSelectKala1.SelectedStuffType == StuffTypeEnum.Kala)
                    {
                        CurrentOrderItem.KALA.select(ucSelectKala1.SelectedStuffID);
                        // A width of "0" or "1" is treated as not yet set, so only then are the
                        // item's default size, unit and quantity copied in. Dimensions already
                        // typed are kept.
                        if (txtWidth.Text == "0" || txtWidth.Text == "1")
                        {
                            cmxDefaultPaperSizes.SelectedValue = CurrentOrderItem.KALA.DEFAULT_SIZE_ID;
                            txtWidthInRelateDesign.Text = txtWidth.Text = CurrentOrderItem.KALA.DEFAULT_WIDTH.ToString();
                            txtHeightInRelateDesign.Text = txtHeight.Text = CurrentOrderItem.KALA.DEFAULT_HEIGHT.ToString();
                            rdbCM.IsChecked = CurrentOrderItem.KALA.DefaultIsCM;
                            // A default quantity of zero or less becomes 1.
                            txtQtyInRelateDesign.Text = txtQtyKala.Text = (CurrentOrderItem.KALA.DEFAULT_QTY > 0 ? CurrentOrderItem.KALA.DEFAULT_QTY : 1).ToString();

                        }
                        // Shows the unit name with the amount in that unit for the typed quantity.
                        // Example: AMOUNT_IN_VAHED 500 and quantity 2 give "(1000)".
                        lblVahed.Text = CurrentOrderItem.KALA.VAHED_NAME + "(" + CurrentOrderItem.KALA.AMOUNT_IN_VAHED * txtQtyKala.decimal_number + ")";
                        DateTime now = dataBaseUtils.get_server_current_dateTime();
                        // The delivery date is the server's current time plus DELIVERY_DELAY
                        // hours. Example: a delay of 48 sets it two days after the server time.
                        ucDatePicker1.SelectedDate = now.AddHours((double)CurrentOrderItem.KALA.DELIVERY_DELAY);

                        updateKalaDetailsBasedPriceCalcType(CurrentOrderItem.KALA.PRICE_CALC_TYPE);
                        updatePricesRelToCustomerAndKala();
                        // Total prices can be typed only when the config allows it and the item is
                        // not formula-based.
                        txtOverallBuyPrice.ReadOnly = txtOverallPriceInOrderItem.ReadOnly = !config.ALLOW_CHANGE_TOTAL_PRICE || CurrentOrderItem.KALA.PRICE_CALC_TYPE == priceCalcTypeEnum.formula_based;
                    }
                    else if (ucSelectKala1.SelectedStuffType == StuffTypeEnum.Paper)
                    {
                        ucPaperQtyWithVahed3.LoadDataSet(ucSelectKala1.SelectedStuffID);
                        // A new order item is filled from the form's current inputs by
                        // UpdateAnOrderItem, then passed with the order to the pricing control,
                        // which refreshes its display and overall price.
                        database_classes.orderItemsClass oi = new database_classes.orderItemsClass();
                        this.UpdateAnOrderItem(oi);
                        ucPricing1.Order = order;
                        ucPricing1.OrderItem = oi;
                        ucPricing1.UpdateControl();
                        ucPricing1.UpdateOverallPrice();
                    }
                    updateKalaStoreRemainCount();
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.cmxKala_SelectedIndexChanged, ex);
            }
            finally
            {
                allowChangingCMXKALA = true;
            }
        }

        /// <summary>
        /// Shows the remaining store stock for the selected stuff when it keeps store logs or when
        /// config asks to show the remainder for items without logs. Otherwise the control is
        /// hidden.
        /// </summary>
        private void updateKalaStoreRemainCount()
        {
            if (ucSelectKala1.SelectedStuffID != -1)
            {
                IStoreStuff curStuff = ucSelectKala1.SelectedStuff;
                if (curStuff.HAVE_TO_LOG_STORE || config.SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS)
                {
                    ucKalaStoreRemain1.Visible = true;
                    database_classes.storeClass store1 = new database_classes.storeClass();
                    // A null store selection is passed as -1.
                    store1.select((int?)cmxStore.SelectedValue ?? -1);
                    ucKalaStoreRemain1.Store = store1;
                    ucKalaStoreRemain1.Stuff = curStuff;
                    ucKalaStoreRemain1.RefreshValue();
                }
                else
                    ucKalaStoreRemain1.Visible = false;
            }
            else
                ucKalaStoreRemain1.Visible = false;
        }

        private void cmxStore_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            updateKalaStoreRemainCount();
        }

        #endregion
        #region exhibetive
        // Send From Company
        private void btnSendCompanyToExhibition_Click(object sender, EventArgs e)
        {
            txtExhibitiveName.Text = order.PERSON.COMPANY_NAME;
        }
        #endregion

        #region controls_show'interface
        /// <summary>
        /// Opens the ID/name table editor for accept types and reloads table 0 into chapYarDataSet
        /// afterwards, so edits made in the dialog appear in the form.
        /// </summary>
        private void btnShowAcceptTypes_Click(object sender, EventArgs e)
        {
            using (frmIDNameTable frm = new frmIDNameTable())
            {
                frm.tableID = tablesEnum.acceptTypes;
                frm.ShowDialog();
                idNameTableTableAdapter.FillByTableID(this.chapYarDataSet.idNameTable, 0);
            }
        }
        /// <summary>
        /// Same as the accept-types button, but for delivery types: table 1 is reloaded into
        /// chapYarDataSet1.
        /// </summary>
        private void btnShowDeliveryTypes_Click(object sender, EventArgs e)
        {
            using (frmIDNameTable frm = new frmIDNameTable())
            {
                frm.tableID = tablesEnum.deliveryTypes;
                frm.ShowDialog();
                idNameTableTableAdapter.FillByTableID(chapYarDataSet1.idNameTable, 1);
            }
        }
        /// <summary>
        /// Opens the person manager in partner-select mode. A pick other than -1 replaces the
        /// current partner. The person table is reloaded with -1 for sell orders and 1 otherwise,
        /// and the kept value is set back on the combo after the reload.
        /// </summary>
        private void btnShowPerson_kala_Click(object sender, EventArgs e)
        {
            using (frmManagePersons frm = new frmManagePersons())
            {
                frm.selectMode = true;
                frm.isPartner = true;
                frm.ShowDialog();
                object oldValue = cmxPartner_kala.SelectedValue;
                if (frm.selectedID != -1)
                    oldValue = frm.selectedID;
                personTableAdapter.FillByExtendedRow(orderDataSet1.person, 0, IsSellOrder ? -1 : 1, 1);
                cmxPartner_kala.SelectedValue = oldValue;
            }
        }
        /// <summary>
        /// When partnerEffect is on and the required module is inactive, checking the box shows an
        /// error and unchecks it again. That uncheck runs this handler again down the unchecked
        /// path.
        /// </summary>
        private void chxHavePartner_CheckedChanged(object sender, EventArgs e)
        {
            if (partnerEffect)
                if (!mySettingClass.isModuleActive(ModulesEnum.واسطه_گری) && chxHavePartner.Checked)
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                    chxHavePartner.Checked = false;
                    return;
                }
            pnlPartner.Enabled = chxHavePartner.Checked;
            // Unchecking clears the partner to -1 and resets the buy price to 0.
            if (!chxHavePartner.Checked)
            {
                cmxPartner_kala.SelectedValue = -1;
                txtBuyPrice.Text = "0";
            }
        }
        #endregion

        #region Preview'Ìnvoice_Moratab'New_Folder_method
        /// <summary>
        /// Records the selected page index and sets the navigation buttons: Previous is off on the
        /// details page, Next is off on the confirm page, and both are on elsewhere.
        /// </summary>
        private void mainPageView_SelectedPageChanged(object sender, EventArgs e)
        {
            SelectedMainPageIndex = mainPageView.Pages.IndexOf(mainPageView.SelectedPage);
            if ((mainPageView.SelectedPage == pageOrderDetails))
            {
                btnPrevPhase.Enabled = false;
                btnNextPhase.Enabled = true;
            }
            else if (mainPageView.SelectedPage == pageConfirm)
            {
                btnPrevPhase.Enabled = true;
                btnNextPhase.Enabled = false;
            }
            else
            {
                btnPrevPhase.Enabled = true;
                btnNextPhase.Enabled = true;
            }

            // On the confirm page the item prices are refreshed and the overall prices of all
            // order services are summed and floored. Example: 120.6 + 79.7 = 200.3 shows as "200".
            if (mainPageView.SelectedPage == pageConfirm)
            {
                updateOverallItemsPrices();
                decimal sum = 0;
                foreach (orderItemServicesClass ois in orderItemServicesClassBindingSource1)
                {
                    sum += ois.OVERALL_PRICE;
                }
                txtOverallOrderServicesPrice.Text = Math.Floor(sum) + "";

            }
        }
        #endregion

        #region"partners_module"
        /// <summary>
        /// Partner checkbox for item services. It has the same module check and reset behaviour as
        /// chxHavePartner_CheckedChanged, using the service partner combo and buy price.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (partnerEffect)
                if (!mySettingClass.isModuleActive(ModulesEnum.واسطه_گری) && chxHAvePartnerInServices.Checked)
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                    chxHAvePartnerInServices.Checked = false;
                    return;
                }
            pnlHavePartnerInItemServices.Enabled = chxHAvePartnerInServices.Checked;
            if (!chxHAvePartnerInServices.Checked)
            {
                cmxPartner_services.SelectedValue = -1;
                txtBuyPriceInItemServices.Text = "0";
            }
        }
        /// <summary>
        /// Partner checkbox for whole-order services, following the same module check and reset
        /// pattern.
        /// </summary>
        private void chxHavePartnerInOverallServices_CheckedChanged(object sender, EventArgs e)
        {
            if (partnerEffect)
                if (!mySettingClass.isModuleActive(ModulesEnum.واسطه_گری) && chxHavePartnerInOverallServices.Checked)
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                    chxHavePartnerInOverallServices.Checked = false;
                    return;
                }
            pnlHavePartnerInOverallServices.Enabled = chxHavePartnerInOverallServices.Checked;
            if (!chxHavePartnerInOverallServices.Checked)
            {
                cmxPartnerInOverallServices.SelectedValue = -1;
                txtBuyPriceInOverallServices.Text = "0";
            }
        }
        /// <summary>
        /// Partner picker for item services. It keeps the current or newly picked partner across
        /// the person-table reload, as btnShowPartner_kala_Click does.
        /// </summary>
        private void btnShowPartner_services_Click(object sender, EventArgs e)
        {
            using (frmManagePersons frm = new frmManagePersons())
            {
                frm.selectMode = true;
                frm.isPartner = true;
                frm.ShowDialog();
                object oldValue = cmxPartner_services.SelectedValue;
                if (frm.selectedID != -1)
                    oldValue = frm.selectedID;
                personTableAdapter.FillByExtendedRow(orderDataSet1.person, 0, IsSellOrder ? -1 : 1, 1);
                cmxPartner_services.SelectedValue = oldValue;
            }
        }
        /// <summary>
        /// Partner picker for whole-order services, with the same keep-and-restore of the selection
        /// around the reload.
        /// </summary>
        private void btnShowPartnerInOverallServices_Click(object sender, EventArgs e)
        {
            using (frmManagePersons frm = new frmManagePersons())
            {
                frm.selectMode = true;
                frm.isPartner = true;
                frm.ShowDialog();
                object oldValue = cmxPartnerInOverallServices.SelectedValue;
                if (frm.selectedID != -1)
                    oldValue = frm.selectedID;
                personTableAdapter.FillByExtendedRow(orderDataSet1.person, 0, IsSellOrder ? -1 : 1, 1);
                cmxPartnerInOverallServices.SelectedValue = oldValue;
            }
        }

        #endregion

        #region partners_event
        private void cmxPartner_kala_SelectedIndexChanged(object sender, EventArgs e)
        {
            database_classes.priceGroupClass pg = new database_classes.priceGroupClass();
            updateKalaVahedPrice(2);// i= 2 is partner
        }


        /// <summary>
        /// Looks up the partner's price group for the selected item service (selector 2). If a row
        /// is found, its buy price is used for sell orders and 0 for other orders. Item prices are
        /// then recalculated whether or not a row was found.
        /// </summary>
        private void cmxPartner_services_SelectedIndexChanged(object sender, EventArgs e)
        {
            database_classes.priceGroupClass pg = new database_classes.priceGroupClass();
            database_classes.personClass p = new database_classes.personClass();
            // A null partner selection is looked up as -1.
            p.select((int?)cmxPartner_services.SelectedValue ?? -1);
            if (pg.select(2, p.PRICE_GROUP_ID, ucSelectService_OrderItem.SelectedStuffID))
            {
                txtBuyPriceInItemServices.Text = IsSellOrder ? pg.BUY_PRICE.ToString() : "0";
            }
            updateAllPricesInOrderItem();
        }

        #endregion
        #region exhibetive
        /// <summary>
        /// companyExhibitiveNAme is true only while the exhibition name equals the customer's
        /// company name. A null company name is compared as an empty string.
        /// </summary>
        private void txtExhibitiveName_TextChanged(object sender, EventArgs e)
        {
            if (txtExhibitiveName.Text == (order.PERSON.COMPANY_NAME ?? ""))
                companyExhibitiveNAme = true;
            else
                companyExhibitiveNAme = false;
        }
        #endregion
        #region "drag'n'drop'Files"
        /// <summary>
        /// Leaving the customer box reruns its selection handler with null sender and arguments.
        /// </summary>
        private void cmxCustomer_Leave(object sender, EventArgs e)
        {
            cmxCustomer_SelectedIndexChanged(null, null);
        }



        private void gpxRelateFiles_DragLeave(object sender, EventArgs e)
        {
            gpxRelateFiles.BackColor = thisBackColor;
        }

        /// <summary>
        /// Saves the current background so DragLeave and DragDrop can restore it, then highlights
        /// the box. A drop effect is allowed only when file paths are being dragged.
        /// </summary>
        private void gpxRelateFiles_DragEnter(object sender, DragEventArgs e)
        {
            thisBackColor = gpxRelateFiles.BackColor;
            gpxRelateFiles.BackColor = Color.LightYellow;
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
            {
                e.Effect = DragDropEffects.All;
            }
        }

        /// <summary>
        /// Appends each dropped path to txtFilePath, ending each with "|". A path already contained
        /// in the text is not added again. Example: dropping a.pdf then b.pdf gives "a.pdf|b.pdf|".
        /// </summary>
        private void gpxRelateFiles_DragDrop(object sender, DragEventArgs e)
        {
            string[] DropFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string strPath in DropFiles)
            {
                if (!txtFilePath.Text.Contains(strPath))
                    txtFilePath.Text += strPath + "|";
            }
            gpxRelateFiles.BackColor = thisBackColor;
        }
        #endregion
        #region "order_item_total_prices_events"
        /// <summary>
        /// Turns a typed item total into a unit price, but only when the total is editable, a goods
        /// item is selected and the total is above zero.
        /// </summary>
        private void txtOverallPriceInOrderItem_Leave(object sender, EventArgs e)
        {

            if (txtOverallPriceInOrderItem.ReadOnly == false && ucSelectKala1.SelectedStuffID != -1 && txtOverallPriceInOrderItem.decimal_number > 0)
            {
                database_classes.kalaClass curKala = new database_classes.kalaClass();
                curKala.select(ucSelectKala1.SelectedStuffID);
                decimal temp = 0;
                if (curKala.PRICE_CALC_TYPE == database_classes.priceCalcTypeEnum.metric_based && txtMetrajMoraba.decimal_number * txtQtyKala.decimal_number != 0)
                {
                    // Example: total 1200, area 2 and quantity 3 give 1200 / 6 = 200 per unit. While
                    // the area or quantity is still zero the unit price is written as 0.
                    temp = txtOverallPriceInOrderItem.decimal_number / (txtMetrajMoraba.decimal_number * txtQtyKala.decimal_number);
                }
                else if (curKala.PRICE_CALC_TYPE == database_classes.priceCalcTypeEnum.quantity_based && txtQtyKala.decimal_number != 0)
                {
                    // Example: a quantity-based total of 500 with quantity 4 gives 125. The zero
                    // test on the quantity prevents division by zero.
                    temp = txtOverallPriceInOrderItem.decimal_number / txtQtyKala.decimal_number;
                }
                // The result is rounded to two decimals, so 1000 over quantity 3 shows 333.33.
                // Calculation types other than metric or quantity write 0.
                txtVahedPriceInOrderItem.Text = Math.Round(temp, 2) + "";
            }
        }

        /// <summary>
        /// Works like the item-total handler but for the buy side: the typed total buy price is
        /// divided back into txtBuyPrice.
        /// </summary>
        private void txtOverallBuyPrice_Leave(object sender, EventArgs e)
        {
            if (txtOverallBuyPrice.ReadOnly == false && ucSelectKala1.SelectedStuffID != -1 && txtOverallBuyPrice.decimal_number > 0)
            {
                database_classes.kalaClass curKala = new database_classes.kalaClass();
                curKala.select(ucSelectKala1.SelectedStuffID);
                decimal temp = 0;
                if (curKala.PRICE_CALC_TYPE == database_classes.priceCalcTypeEnum.metric_based && txtMetrajMoraba.decimal_number * txtQtyKala.decimal_number != 0)
                {
                    // Example: a metric buy total of 900 with area 1.5 and quantity 2 gives 900 /
                    // 3 = 300.
                    temp = txtOverallBuyPrice.decimal_number / (txtMetrajMoraba.decimal_number * txtQtyKala.decimal_number);
                }
                else if (curKala.PRICE_CALC_TYPE == database_classes.priceCalcTypeEnum.quantity_based && txtQtyKala.decimal_number != 0)
                {
                    temp = txtOverallBuyPrice.decimal_number / txtQtyKala.decimal_number;
                }
                txtBuyPrice.Text = Math.Round(temp, 2) + "";
            }
        }




        #endregion

        #region services_Totatl_prices_events
        /// <summary>
        /// Turns a typed whole-order service total into a unit price. Only quantity-based services
        /// are divided; a zero quantity leaves 0.
        /// </summary>
        private void txtOverallPriceInOverallService_Leave(object sender, EventArgs e)
        {
            if (txtOverallPriceInOverallService.ReadOnly == false && ucSelectService_OverallOrder.SelectedStuffID != -1 && txtOverallPriceInOverallService.decimal_number > 0)
            {
                database_classes.serviceClass curServices = new database_classes.serviceClass();
                curServices.select(ucSelectService_OverallOrder.SelectedStuffID);
                decimal temp = 0;
                if (curServices.PRICE_CALC_TYPE == database_classes.priceCalcTypeEnum.quantity_based && txtQtyInOverallService.decimal_number != 0)
                {
                    temp = txtOverallPriceInOverallService.decimal_number / txtQtyInOverallService.decimal_number;
                }
                txtVahedPriceInOverallService.Text = Math.Round(temp, 2) + "";
            }
        }
        /// <summary>
        /// Turns a typed item-service total into a unit price by dividing by the service quantity.
        /// Example: total 300 with quantity 4 gives 75.
        /// </summary>
        private void txtOverallPriceInServices_Leave(object sender, EventArgs e)
        {
            if (txtOverallPriceInServices.ReadOnly == false && ucSelectService_OrderItem.SelectedStuffID != -1 && txtOverallPriceInServices.decimal_number > 0)
            {
                database_classes.serviceClass curServices = new database_classes.serviceClass();
                curServices.select(ucSelectService_OrderItem.SelectedStuffID);
                decimal temp = 0;
                if (curServices.PRICE_CALC_TYPE == database_classes.priceCalcTypeEnum.quantity_based && txtQtyInServices.decimal_number != 0)
                {
                    temp = txtOverallPriceInServices.decimal_number / txtQtyInServices.decimal_number;
                }
                txtVahedPriceQtyInService.Text = Math.Round(temp, 2) + "";
            }
        }
        /// <summary>
        /// Turns a typed item-service total buy price into a unit buy price by dividing by the
        /// quantity. It writes 0 when the quantity is zero.
        /// </summary>
        private void txtOverallBuyPriceInItemServices_Leave(object sender, EventArgs e)
        {
            if (txtOverallBuyPriceInItemServices.ReadOnly == false && ucSelectService_OrderItem.SelectedStuffID != -1 && txtOverallBuyPriceInItemServices.decimal_number > 0)
            {
                database_classes.serviceClass curServices = new database_classes.serviceClass();
                curServices.select(ucSelectService_OrderItem.SelectedStuffID);
                decimal temp = 0;
                if (curServices.PRICE_CALC_TYPE == database_classes.priceCalcTypeEnum.quantity_based && txtQtyInServices.decimal_number != 0)
                {
                    temp = txtOverallBuyPriceInItemServices.decimal_number / txtQtyInServices.decimal_number;
                }
                txtBuyPriceInItemServices.Text = Math.Round(temp, 2) + "";
            }
        }
        /// <summary>
        /// Turns a typed whole-order service total buy price into a unit buy price, rounded to two
        /// decimals.
        /// </summary>
        private void txtOverallBuyPriceInOverallServices_Leave(object sender, EventArgs e)
        {
            if (txtOverallBuyPriceInOverallServices.ReadOnly == false && ucSelectService_OverallOrder.SelectedStuffID != -1 && txtOverallBuyPriceInOverallServices.decimal_number > 0)
            {
                database_classes.serviceClass curServices = new database_classes.serviceClass();
                curServices.select(ucSelectService_OverallOrder.SelectedStuffID);
                decimal temp = 0;
                if (curServices.PRICE_CALC_TYPE == database_classes.priceCalcTypeEnum.quantity_based && txtQtyInOverallService.decimal_number != 0)
                {
                    temp = txtOverallBuyPriceInOverallServices.decimal_number / txtQtyInOverallService.decimal_number;
                }
                txtBuyPriceInOverallServices.Text = Math.Round(temp, 2) + "";
            }
        }
        #endregion

        #region "OrderItem_Details_events"
        private void chxRoundToOneMeter_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            updateAllPricesInOrderItem();
        }

        /// <summary>
        /// Selecting the invoice option enables the invoice number and refreshes it through
        /// updateFactorID. Deselecting disables it and resets the number to 0.
        /// </summary>
        private void rdbIsFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (rdbIsFactor.IsChecked)
            {
                nudFactorID.Enabled = true;
                updateFactorID();
            }
            else
            {
                nudFactorID.Enabled = false;
                nudFactorID.Value = 0;
            }

        }

        /// <summary>
        /// Switching measurement units recalculates the area and item prices, then clears the
        /// preset paper size to -1 because the typed numbers no longer match it.
        /// </summary>
        private void rdbCM_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            calcMetrajMorabae();
            updateAllPricesInOrderItem();
            cmxDefaultPaperSizes.SelectedValue = -1;
        }

        private void rdbCMInRelateDesign_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            cmxDefaultPaperSizesInRelateDesign.SelectedValue = -1;
        }

        private void txtQtyInSanad_TextChanged(object sender, EventArgs e)
        {
            calcTirajZink();
        }

        /// <summary>
        /// The preset paper size is cleared only for manual edits. While
        /// cmxKala_SelectedIndexChanged writes a default size the flag is false, so the preset it
        /// chose stays selected.
        /// </summary>
        private void txtWidthAndHeight_TextChanged(object sender, EventArgs e)
        {
            calcMetrajMorabae();
            updateAllPricesInOrderItem();
            if (allowChangingCMXKALA)
            {
                cmxDefaultPaperSizes.SelectedValue = -1;
            }
            setDesignPage();
        }

        /// <summary>
        /// Prices are recalculated only when the quantity is edited outside the goods-selection
        /// handler. The unit label is rebuilt on every change by reloading the selected goods item.
        /// </summary>
        private void txtQtyKala_TextChanged(object sender, EventArgs e)
        {
            calcTirajZink();
            if (allowChangingCMXKALA)
            {
                updateAllPricesInOrderItem();
            }
            setDesignPage();
            lblQtyInKalaInServices.Text = txtQtyKala.Text;
            database_classes.kalaClass selected = new database_classes.kalaClass();
            selected.select(ucSelectKala1.SelectedStuffID);
            lblVahed.Text = selected.VAHED_NAME + " (" + txtQtyKala.decimal_number * selected.AMOUNT_IN_VAHED + ")";
        }

        /// <summary>
        /// A typed area is copied into the width with height 1, so width times height equals the
        /// area. Example: typing 3.5 sets width 3.5 and height 1.
        /// </summary>
        private void txtMetrajMoraba_TextChanged(object sender, EventArgs e)
        {
            if (allowChangingCMXKALA && allowChangingcalcMetrajMorabae)
            {
                txtWidth.Text = txtMetrajMoraba.Text;
                txtHeight.Text = "1";
            }
        }

        private void txtVahedPriceInOrderItem_TextChanged(object sender, EventArgs e)
        {
            updateAllPricesInOrderItem();
        }


        /// <summary>
        /// Recalculates the discount amount and item prices, except when
        /// txtItemDiscount_TextChanged is clearing this box.
        /// </summary>
        private void txtItemDiscountPercent_TextChanged(object sender, EventArgs e)
        {
            if (allowChangeItemDiscountPercent)
            {
                updateItemDiscountAmount();
                updateAllPricesInOrderItem();
            }
        }

        private void txtItemDiscount_TextChanged(object sender, EventArgs e)
        {
            if (allowChangeTxtItemdiscount)
            {
                // The percent box is cleared with its handler disabled, so the typed amount is not
                // recomputed from an empty percent.
                allowChangeItemDiscountPercent = false;
                txtItemDiscountPercent.Text = "";
                allowChangeItemDiscountPercent = true;
                updateAllPricesInOrderItem();
            }
        }

        private void updateAllprices_TextChanged(object sender, EventArgs e)
        {
            updateAllPricesInOrderItem();
        }

        private void txtWidthAndHeightInRelateDesign_TextChanged(object sender, EventArgs e)
        {
            cmxDefaultPaperSizesInRelateDesign.SelectedValue = -1;
        }


        #endregion


        #region "whole'Order'Prices'events"

        /// <summary>
        /// A base price change refreshes tax, VAT and overall discount, then runs the overall order
        /// total last.
        /// </summary>
        private void allPrices_TextChanged(object sender, EventArgs e)
        {
            updateTaxPrice();
            updateVatPrice();
            updateOverallDiscountPrice();
            updateOverallOrderPrice();
        }

        private void txtTaxPercent_TextChanged(object sender, EventArgs e)
        {
            updateTaxPrice();
            updateOverallOrderPrice();
        }

        private void txtVatPrice_TextChanged(object sender, EventArgs e)
        {
            updateOverallOrderPrice();
        }

        private void txtVatPercent_TextChanged(object sender, EventArgs e)
        {
            updateVatPrice();
            updateOverallOrderPrice();
        }

        private void txtAvarezPrice_TextChanged(object sender, EventArgs e)
        {
            updateOverallOrderPrice();
        }

        /// <summary>
        /// A typed discount amount clears the percent box with its handler disabled, so
        /// updateOverallDiscountPrice does not run, then refreshes the total.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            if (allowChangeTxtdiscount)
            {
                allowChangeDiscountPercent = false;
                txtOverallDiscountPercent.Text = "";
                allowChangeDiscountPercent = true;
                updateOverallOrderPrice();
            }
        }

        /// <summary>
        /// Recalculates the discount amount from the percent and then the total. This is skipped
        /// while txtDiscount_TextChanged clears the box.
        /// </summary>
        private void txtOverallDiscountPercent_TextChanged(object sender, EventArgs e)
        {
            if (allowChangeDiscountPercent)
            {
                updateOverallDiscountPrice();
                updateOverallOrderPrice();
            }
        }
        #endregion

        #region "Orderitem_file_proersties"
        /// <summary>
        /// Local text and background values are reset first, because grid cell elements are reused
        /// for other rows. The delete column then gets its centred delete image. Errors are logged.
        /// </summary>
        private void dgvOrderItemFiles_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);

                switch (e.Column.Name)
                {
                    case "delete":
                        GridCommandCellElement command = e.CellElement as GridCommandCellElement;
                        command.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        command.CommandButton.Image = Properties.Resources.delete;
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvOrderItemFiles_CellFormatting, ex);
            }
        }

        /// <summary>
        /// Header-row clicks are ignored. After confirmation, the current file's ID is recorded in
        /// deletedFiles before the row is removed from the binding source and the grid is told its
        /// data changed.
        /// </summary>
        private void dgvOrderItemFiles_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (e.Row is GridViewTableHeaderRowInfo) return;
                switch (e.Column.Name)
                {
                    case "delete":
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false) == DialogResult.Yes)
                        {
                            orderItemFilesClass item = orderItemFileBindingSource.Current as orderItemFilesClass;
                            deletedFiles.Add(item.ID);
                            orderItemFileBindingSource.RemoveCurrent();
                            dgvOrderItemFiles.TableElement.Update(GridUINotifyAction.DataChanged);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvOrderItemFiles_CellClick, ex);
            }
        }
        #endregion
    }
}
