/*
 * Loads an order's customer-dependent figures, tears down the order form when it closes, and edits
 * or deletes rows of the order-items grid. When the customer changes, initRemainAccount shows two
 * balances from transaction totals and initPageRelToPerson re-prices the goods and service pickers
 * from the customer's price group and resets the phone and rounding fields. Deleting or editing
 * works on orderItemsBindingSource, and the grid's last row can be neither edited nor deleted.
 * Editing loads the chosen item through fillOrderItem and its offset loaders into the editors. On
 * close, the handler logs the event, saves the file grid's layout, disposes config and detaches
 * the form's event handlers.
 */
using System;
using System.IO;

using System.Data;
using System.Linq;

using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using mChapyar.database_classes;
using mChapyar.utils_class;
using toolsSpace;
using mChapyar.reports;

namespace mChapyar
{
    public partial class frmOrder_new02 : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Computes two balances for the chosen customer and writes them to lblAccount and
        /// lblAccountForDoneOrders. overall is the account total from getOverall, and remain is
        /// that total minus the share tied up in undone orders. The pID argument is never read: the
        /// customer comes from cmxCustomer and order.PERSON.
        /// </summary>
        private void initRemainAccount(int pID)
        {
            decimal overall = 0;
            decimal overallInUnDoneOrders = 0;
            decimal remain = 0;

            // A SelectedValue of -1 means no customer is chosen, and both labels then show zero in
            // black. The cast needs SelectedValue to hold a boxed int.
            if ((int)cmxCustomer.SelectedValue == -1)
            {
                remain = overall = overallInUnDoneOrders = 0;
            }
            else
            {
                transactionSanad_listClass tr = new transactionSanad_listClass();

                // Both totals are asked for the same SARFASL_CODE, so their difference in the next
                // steps refers to one account. The default dates and the -1/0 filters are passed
                // through unchanged to transactionSanad_listClass.
                overall = tr.getOverall(order.PERSON.SARFASL_CODE, default(DateTime), default(DateTime), -1, -1, 0, -1, -1, "");
                overallInUnDoneOrders = tr.getOverallForUnDoneOrders(order.PERSON.SARFASL_CODE, default(DateTime), default(DateTime), -1, 0, 0, "");
                // Worked example: overall 500000 and undone 200000 give remain 300000, shown in
                // green. Overall -100000 and undone 50000 give remain -150000, shown in red.
                remain = overall - overallInUnDoneOrders;
            }

            string overallSuffix = "";
            // The sign picks the colour and the suffix: positive gives green, negative gives red
            // with the other suffix, and zero gives black with no suffix. The number itself is
            // printed without its sign, so colour and suffix are the only places the sign shows.
            if (overall > 0)
            {
                lblAccount.ForeColor = System.Drawing.Color.Green;
                overallSuffix = "بستانکار";
            }
            else if (overall < 0)
            {
                lblAccount.ForeColor = System.Drawing.Color.Red;
                overallSuffix = "بدهکار";
            }
            else
            {
                lblAccount.ForeColor = System.Drawing.Color.Black;
                overallSuffix = "";
            }

            string remainSuffix = "";
            // The same sign rule is applied to remain on its own. So overall 100 with remain -50
            // shows lblAccount in green and lblAccountForDoneOrders in red.
            if (remain > 0)
            {
                lblAccountForDoneOrders.ForeColor = System.Drawing.Color.Green;
                remainSuffix = "بستانکار";
            }
            else if (remain < 0)
            {
                lblAccountForDoneOrders.ForeColor = System.Drawing.Color.Red;
                remainSuffix = "بدهکار";
            }
            else
            {
                lblAccountForDoneOrders.ForeColor = System.Drawing.Color.Black;
                remainSuffix = "";
            }




            // Math.Abs drops the sign before formatting, so -150000 is passed to numberToMoney as
            // "150000" and the suffix is added after a space. At zero the text ends with that
            // space and an empty suffix.
            this.lblAccount.Text = tools.numberToMoney(Math.Abs(overall).ToString(), true) + " " + overallSuffix;
            this.lblAccountForDoneOrders.Text = tools.numberToMoney(Math.Abs(remain).ToString(), true) + " " + remainSuffix;
        }

        /// <summary>
        /// Refreshes the customer-related parts of the page after the person changes; the parameter
        /// p is not used. Delivery details are refreshed first. Goods and service prices are
        /// recalculated only when their picker has a selection, with -1 meaning none, so an empty
        /// picker keeps its fields as they are.
        /// </summary>
        private void initPageRelToPerson(int p)
        {
            updateCustomerDeliveryDetails();

            if (ucSelectKala1.SelectedStuffID != -1)
                updatePricesRelToCustomerAndKala();

            if (ucSelectService_OrderItem.SelectedStuffID != -1)
                updatePricesRelToCustomerAndServices();


            // The per-customer setting for rounding to one meter is copied onto the checkbox each
            // time a person is applied.
            chxRoundToOneMeter.Checked = order.PERSON.ROUND_TO_ONE_METER;


            // Mobiles with ID -1 are left out of the count. If the person has at least one other
            // mobile, the separate order phone is cleared in both the textbox and
            // order.ORDER_PERSON_TEL, then locked. Otherwise the box is enabled, and any text
            // already in it is kept.
            if (order.PERSON.MOBILES.Where(x => x.ID != -1).ToList().Count > 0)
            {
                txtOrderPersonTel.Text = "";
                order.ORDER_PERSON_TEL = "";
                txtOrderPersonTel.Enabled = false;
            }
            else
            {
                txtOrderPersonTel.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the item-level service unit price first, then recomputes the item totals, so the
        /// totals read the newly filled price boxes.
        /// </summary>
        private void updatePricesRelToCustomerAndServices()
        {

            updateServiceVahedprice(refTypeEnum.orderItems);
            updateAllPricesInOrderItem(false, false);
        }

        /// <summary>
        /// Loads the sell price and sell percent for the selected service from the customer's price
        /// group. With factorOrder it reads the overall-order service picker; with any other value
        /// it reads the item-level picker. No lookup is done when the chosen picker shows -1.
        /// </summary>
        private void updateServiceVahedprice(refTypeEnum _refType)
        {
            // When the current user's PRICES_BE_ZERO flag is set, this returns before any lookup,
            // and the service price boxes keep whatever they hold.
            if (ThisUser.PRICES_BE_ZERO) return;

            priceGroupClass cls = new priceGroupClass();
            int _stuffID = -1;
            bool getData = false;

            if (_refType == refTypeEnum.factorOrder)
            {
                if (ucSelectService_OverallOrder.SelectedStuffID != -1)
                {
                    getData = true;
                    _stuffID = ucSelectService_OverallOrder.SelectedStuffID;
                }
            }
            else
            {
                if (ucSelectService_OrderItem.SelectedStuffID != -1)
                {
                    getData = true;
                    _stuffID = ucSelectService_OrderItem.SelectedStuffID;
                }
            }

            if (getData)
            {
                // The lookup passes the constant 2, the person's PRICE_GROUP_ID and the service
                // ID. SELL_PRICE and SELL_PERCENT are read only when select returns true; on
                // false, neither pair of boxes changes.
                if (cls.select(2, order.PERSON.PRICE_GROUP_ID, _stuffID))
                {
                    if (_refType == refTypeEnum.orderItems)
                    {
                        // Each box gets its value only while it is enabled, and a disabled box is
                        // blanked. For example, with the percent box disabled it becomes empty
                        // while the price box gets SELL_PRICE.
                        this.txtVahedPriceQtyInService.Text = (this.txtVahedPriceQtyInService.Enabled ? cls.SELL_PRICE.ToString() : "");
                        this.txtVahedPricePercentInService.Text = (this.txtVahedPricePercentInService.Enabled ? cls.SELL_PERCENT.ToString() : "");

                    }
                    else
                    {
                        // The same enabled-or-blank rule applies to the overall-service pair.
                        this.txtVahedPriceInOverallService.Text = (this.txtVahedPriceInOverallService.Enabled ? cls.SELL_PRICE.ToString() : "");
                        this.txtVahedPercentInOverallService.Text = (this.txtVahedPercentInOverallService.Enabled ? cls.SELL_PERCENT.ToString() : "");
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the goods unit price with the arguments 1 and then 2 before recomputing the
        /// item totals once, so the totals see both updated values.
        /// </summary>
        private void updatePricesRelToCustomerAndKala()
        {
            updateKalaVahedPrice(1);
            updateKalaVahedPrice(2);
            updateAllPricesInOrderItem(false, false);
        }



        /// <summary>
        /// Runs once when the form closes, in this order: it logs a close_form entry for the user,
        /// makes sure the layouts folder exists, saves the file grid's layout, disposes config, and
        /// then detaches the handlers.
        /// </summary>
        private void frmOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name);

            // The layout is saved under StartupPath\layouts, and the folder is created the first
            // time it is missing so SaveLayout has a directory to write into.
            if (!System.IO.Directory.Exists(Application.StartupPath + @"\layouts"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\layouts");
            }

            // The file name joins the user ID, the form's Name and the grid's Name with no
            // separator; user 5 gives "5" + Name + "dgvOrderItemFiles". Each user therefore keeps
            // a separate layout for this grid.
            this.dgvOrderItemFiles.SaveLayout(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + this.dgvOrderItemFiles.Name);
            // Config is disposed before the handlers are detached, so nothing after this line
            // should use it.
            this.config.Dispose();

            // Each -= builds a new delegate, and it still removes the attached one, because
            // delegates compare equal by target and method. Removing a handler that is no longer
            // attached does nothing and raises no error.
            this.rdbCM.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbCM_ToggleStateChanged);
            this.rdbCMInRelateDesign.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbCMInRelateDesign_ToggleStateChanged);
            this.cmxDefaultPaperSizes.SelectedIndexChanged -= new PositionChangedEventHandler(this.cmxDefaultPaperSizes_SelectedIndexChanged);
            this.cmxDefaultPaperSizesInRelateDesign.SelectedIndexChanged -= new PositionChangedEventHandler(this.cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged);
            this.cmxRoundUntil.SelectedIndexChanged -= new PositionChangedEventHandler(this.cmxRoundUntil_SelectedIndexChanged);
            this.cmxStore.SelectedIndexChanged -= new PositionChangedEventHandler(this.cmxStore_SelectedIndexChanged);
            this.cmxPartnerInOverallServices.SelectedIndexChanged -= new EventHandler(this.cmxPartnerInOverallServices_SelectedIndexChanged);
            this.txtWidth.TextChanged -= new EventHandler(this.txtWidthAndHeight_TextChanged);
            this.txtHeight.TextChanged -= new EventHandler(this.txtWidthAndHeight_TextChanged);
            this.txtWidthInRelateDesign.TextChanged -= new EventHandler(this.txtWidthAndHeightInRelateDesign_TextChanged);
            this.txtHeightInRelateDesign.TextChanged -= new EventHandler(this.txtWidthAndHeightInRelateDesign_TextChanged);

            this.btnSearchStores.Click -= new EventHandler(this.btnSearchStores_Click);
            this.btnSearchDevice.Click -= new EventHandler(this.RadButton_Click);
            this.btnShowPartner_kala.Click -= new EventHandler(this.btnShowPerson_kala_Click);
            this.btnAddGhateKala.Click -= new EventHandler(this.btnAddGhateKala_Click);
            this.btnSearchUserInItem.Click -= new EventHandler(this.btnSearchUserInItem_Click);

            this.btnSearchUsers.Click -= new EventHandler(this.btnSearchUsers_Click);
            this.btnShowPartner_services.Click -= new EventHandler(this.btnShowPartner_services_Click);
            this.btnShowPartnerInOverallServices.Click -= new EventHandler(this.btnShowPartnerInOverallServices_Click);

            this.btnShowDeliveryTypes.Click -= new EventHandler(this.btnShowDeliveryTypes_Click);
            this.btnCopyFromTxtOrderTitle.Click -= new EventHandler(this.btnCopyFromTxtOrderTitle_Click);

            this.btnMultiplyQtyKala.Click -= new EventHandler(this.btnMultiplyQtyKala_Click);


            this.btnSendCompanyToExhibition.Click -= new EventHandler(this.btnSendCompanyToExhibition_Click);


            this.btnCopyFromTxtOrderItemCaption.Click -= new EventHandler(this.btnCopyFromTxtOrderItemCaption_Click);
            this.btnAddKeyWord.Click -= new EventHandler(this.btnAddKeyWord_Click);
            this.btnOpenFile.Click -= new EventHandler(this.btnOpenFile_Click);
            this.btnAddRelateFile.Click -= new EventHandler(this.btnAddRelateFile_Click);
            this.txtQtyKala.TextChanged -= new EventHandler(this.txtQtyKala_TextChanged);
            this.txtQtyInSanad.TextChanged -= new EventHandler(this.txtQtyInSanad_TextChanged);
            this.txtQtyInRelateDesign.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.txtQtyInServices.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.txtQtyInOverallService.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.cmxCustomer.SelectedIndexChanged -= new EventHandler(this.cmxCustomer_SelectedIndexChanged);
            this.cmxCustomer.Leave -= new EventHandler(this.cmxCustomer_Leave);
            this.mainPageView.SelectedPageChanged -= new EventHandler(this.mainPageView_SelectedPageChanged);

            this.txtKeyword.KeyPress -= new KeyPressEventHandler(this.txtKeyword_KeyPress);
            this.btnAddKeyWord.Click -= new EventHandler(this.btnAddKeyWord_Click);


            this.btnSendCompanyToExhibition.Click -= new EventHandler(this.btnSendCompanyToExhibition_Click);
            this.btnCopyFromTxtOrderItemCaption.Click -= new EventHandler(this.btnCopyFromTxtOrderItemCaption_Click);

            this.rdbIsFactor.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(rdbIsFactor_ToggleStateChanged);
            this.txtExhibitiveName.TextChanged -= new EventHandler(this.txtExhibitiveName_TextChanged);


            this.lblAccountForDoneOrders.Click -= new EventHandler(this.lblAccount_Click);
            this.lblAccount.Click -= new EventHandler(this.lblAccount_Click);

            // The method-group form removes the same handler as new EventHandler(...) would;
            // equality is decided by target and method alone.
            this.dgvOrderItems.UserDeletingRow -= dgvOrderItems_UserDeletingRow;
            this.dgvOrderItems.UserDeletedRow -= dgvOrderItems_UserDeletedRow;
            this.dgvOrderItems.ContextMenuOpening -= dgvOrderItems_ContextMenuOpening;


            this.chxHavePartner.CheckedChanged -= new System.EventHandler(this.chxHavePartner_CheckedChanged);
            this.btnCopyFromTxtOrderTitle.Click -= new EventHandler(this.btnCopyFromTxtOrderTitle_Click);
            this.btnSearchDevice.Click -= new EventHandler(this.RadButton_Click);
            this.cmxStore.SelectedIndexChanged -= new PositionChangedEventHandler(this.cmxStore_SelectedIndexChanged);
            this.btnSearchStores.Click -= new EventHandler(this.btnSearchStores_Click);

            this.txtBuyPrice.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.txtOverallBuyPrice.Leave -= new EventHandler(this.txtOverallBuyPrice_Leave);

            this.btnShowPartner_kala.Click -= new EventHandler(this.btnShowPerson_kala_Click);
            this.cmxPartner_kala.SelectedIndexChanged -= new EventHandler(this.cmxPartner_kala_SelectedIndexChanged);
            this.gpxRelateFiles.DragDrop -= new DragEventHandler(this.gpxRelateFiles_DragDrop);
            this.gpxRelateFiles.DragEnter -= new DragEventHandler(this.gpxRelateFiles_DragEnter);
            this.gpxRelateFiles.DragLeave -= new EventHandler(this.gpxRelateFiles_DragLeave);

            this.dgvOrderItemFiles.UserDeletingRow -= dgvOrderItemFiles_UserDeletingRow;
            this.btnAddRelateFile.Click -= new EventHandler(this.btnAddRelateFile_Click);
            this.btnOpenFile.Click -= new EventHandler(this.btnOpenFile_Click);
            this.cmxDefaultPaperSizes.SelectedIndexChanged -= new PositionChangedEventHandler(this.cmxDefaultPaperSizes_SelectedIndexChanged);

            this.btnSearchUserInItem.Click -= new EventHandler(this.btnSearchUserInItem_Click);
            this.btnAddGhateKala.Click -= new EventHandler(this.btnAddGhateKala_Click);

            this.txtHeight.TextChanged -= new EventHandler(this.txtWidthAndHeight_TextChanged);
            this.txtQtyInSanad.TextChanged -= new EventHandler(this.txtQtyInSanad_TextChanged);
            this.txtQtyKala.TextChanged -= new EventHandler(this.txtQtyKala_TextChanged);
            this.txtMetrajMoraba.TextChanged -= new System.EventHandler(this.txtMetrajMoraba_TextChanged);
            this.txtWidth.TextChanged -= new EventHandler(this.txtWidthAndHeight_TextChanged);
            this.rdbCM.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbCM_ToggleStateChanged);



            this.txtItemDiscountPercent.TextChanged -= new EventHandler(this.txtItemDiscountPercent_TextChanged);
            this.txtItemDiscount.TextChanged -= new EventHandler(this.txtItemDiscount_TextChanged);
            this.txtOverallPriceInOrderItem.Leave -= new EventHandler(this.txtOverallPriceInOrderItem_Leave);
            this.txtVahedPriceInOrderItem.TextChanged -= new EventHandler(this.txtVahedPriceInOrderItem_TextChanged);



            this.chxRoundToOneMeter.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxRoundToOneMeter_ToggleStateChanged);


            this.chxHaveDesign.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxHaveDesign_ToggleStateChanged);

            this.rdbCMInRelateDesign.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbCMInRelateDesign_ToggleStateChanged);
            this.cmxDefaultPaperSizesInRelateDesign.SelectedIndexChanged -= new PositionChangedEventHandler(this.cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged);
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Click -= new EventHandler(this.btnCopyFromTxtOrderItemCaptionInRelatedDesign_Click);
            this.btnSearchUsers.Click -= new EventHandler(this.btnSearchUsers_Click);
            this.txtVahedPriceInRelateDesign.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.txtHeightInRelateDesign.TextChanged -= new EventHandler(this.txtWidthAndHeightInRelateDesign_TextChanged);
            this.txtQtyInRelateDesign.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.txtWidthInRelateDesign.TextChanged -= new EventHandler(this.txtWidthAndHeightInRelateDesign_TextChanged);


            this.chxHAvePartnerInServices.CheckedChanged -= new System.EventHandler(this.CheckBox_CheckedChanged);
            this.dgvOrderItemServices.UserDeletingRow -= dgvTransactions_UserDeletingRow;
            this.dgvOrderItemServices.UserDeletedRow -= dgvTransactions_UserDeletedRow;
            this.btnMultiplyQtyKala.Click -= new EventHandler(this.btnMultiplyQtyKala_Click);

            this.btnAddServiceToItem.Click -= new EventHandler(this.btnAddService_Click);
            this.txtOverallPriceInServices.Leave -= new EventHandler(this.txtOverallPriceInServices_Leave);
            this.txtVahedPricePercentInService.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.txtVahedPriceQtyInService.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.txtQtyInServices.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.btnShowPartner_services.Click -= new EventHandler(this.btnShowPartner_services_Click);
            this.cmxPartner_services.SelectedIndexChanged -= new EventHandler(this.cmxPartner_services_SelectedIndexChanged);


            this.txtBuyPriceInItemServices.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.txtOverallBuyPriceInItemServices.Leave -= new EventHandler(this.txtOverallBuyPriceInItemServices_Leave);

            this.btnAddToBasket.Click -= new EventHandler(this.btnAddToBasket_Click);


            this.txtOverallKalaPrice.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.txtOverallDesignPrice.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.txtOverallServicesPrice.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);



            this.chxHavePartnerInOverallServices.CheckedChanged -= new System.EventHandler(this.chxHavePartnerInOverallServices_CheckedChanged);
            this.dgvServicesInOverallService.UserDeletingRow -= dgvServicesInOverallService_UserDeletingRow;
            this.dgvServicesInOverallService.UserDeletedRow -= dgvServicesInOverallService_UserDeletedRow;
            this.btnAddServiceInOverallService.Click -= new EventHandler(this.btnAddServiceInOverallService_Click);
            this.txtOverallPriceInOverallService.Leave -= new EventHandler(this.txtOverallPriceInOverallService_Leave);
            this.txtVahedPercentInOverallService.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.txtVahedPriceInOverallService.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.txtQtyInOverallService.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);

            this.cmxPartnerInOverallServices.SelectedIndexChanged -= new EventHandler(this.cmxPartnerInOverallServices_SelectedIndexChanged);
            this.btnShowPartnerInOverallServices.Click -= new EventHandler(this.btnShowPartnerInOverallServices_Click);


            this.txtBuyPriceInOverallServices.TextChanged -= new EventHandler(this.updateAllprices_TextChanged);
            this.txtOverallBuyPriceInOverallServices.Leave -= new EventHandler(this.txtOverallBuyPriceInOverallServices_Leave);




            this.txtOverallDiscountPercent.TextChanged -= new EventHandler(this.txtOverallDiscountPercent_TextChanged);


            this.cmxRoundUntil.SelectedIndexChanged -= new PositionChangedEventHandler(this.cmxRoundUntil_SelectedIndexChanged);
            this.btnCancel.Click -= new EventHandler(this.btnCancel_Click);

            this.btnSubmit.Click -= new EventHandler(this.btnSubmit_Click);
            this.txtOverallOrderServicesPrice.TextChanged -= new EventHandler(this.allPrices_TextChanged);
            this.txtOverallItemsPrices.TextChanged -= new EventHandler(this.allPrices_TextChanged);
            this.txtDiscount.TextChanged -= new EventHandler(this.txtDiscount_TextChanged);
            this.txtAvarezPrice.TextChanged -= new EventHandler(this.txtAvarezPrice_TextChanged);
            this.txtVatPrice.TextChanged -= new EventHandler(this.txtVatPrice_TextChanged);
            this.txtAvarezPercent.TextChanged -= new EventHandler(this.txtVatPercent_TextChanged);
            this.txtVatPercent.TextChanged -= new EventHandler(this.txtTaxPercent_TextChanged);
            this.txtEzafatPrice.TextChanged -= new EventHandler(this.allPrices_TextChanged);
            this.btnShowDeliveryTypes.Click -= new EventHandler(this.btnShowDeliveryTypes_Click);
            this.chxTransfeeItSelf.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxCustomerDeliverer_ToggleStateChanged);



            this.tsmiEditOrderItem.Click -= tsmiEditOrderItem_Click;
            this.tsmiDeleteOrderItem.Click -= tsmiDeleteOrderItem_Click;

            // The form's own FormClosing, FormClosed and Load handlers are detached last,
            // including the one running now. The current call still finishes, because the event
            // had already taken its invocation list when it fired.
            this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.frmOrder_FormClosing);
            this.FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.frmOrder_FormClosed);
            this.Load -= new System.EventHandler(this.frmAddRequest_Load);
        }


        /// <summary>
        /// txtFilePath can hold several paths joined by '|'. For example, "a.pdf|b.jpg" splits into
        /// two entries, and empty text gives a one-element array holding an empty string. The array
        /// goes to addFilesToGrid, and the box is cleared afterwards.
        /// </summary>
        private void btnAddRelateFile_Click(object sender, EventArgs e)
        {
            string[] files = this.txtFilePath.Text.Split(new char[] { '|' });
            addFilesToGrid(files);
            this.txtFilePath.Text = "";
        }

        /// <summary>
        /// Deletes the current order item after a confirmation. A row already saved in the database
        /// is remembered so it can be deleted later.
        /// </summary>
        private void tsmiDeleteOrderItem_Click(object sender, EventArgs e)
        {
            if (orderItemsBindingSource.Current != null)
            {



                // The last row of the binding source is protected from deletion. With four items,
                // index 3 is refused. SelectedRows[0] needs at least one selected row.
                if (dgvOrderItems.SelectedRows[0].Index == orderItemsBindingSource.Count - 1)
                {
                    tools.showMessageBox("خطا", "این سطر را نمی توانید حذف کنید", false);
                    return;
                }
                else if (tools.showMessageBox("سوال", " آیا مایل به حذف این آیتم هستید؟", false) == DialogResult.Yes)
                {
                    // changeSubmitted is set to false, marking that the order has changes that
                    // were not submitted.
                    changeSubmitted = false;

                    // An ID is recorded in deletedItems only when the order itself is saved (ID !=
                    // -1) and the item is REMOVABLE. Otherwise the row just leaves the binding
                    // source and nothing is queued.
                    if (ID != -1 && (((orderItemsClass)orderItemsBindingSource.Current).REMOVABLE))
                    {
                        int _id = ((orderItemsClass)(orderItemsBindingSource.Current)).ID;
                        deletedItems.Add(_id);
                    }

                    orderItemsBindingSource.RemoveCurrent();

                    // thisOrderItemIndex moves back by one after any removal, whichever row was
                    // removed.
                    thisOrderItemIndex--;


                }
                // These recalculations sit outside the Yes branch, so item and order totals are
                // recomputed even when the user answers No.
                updateAllPricesInOrderItem(false, false);
                updateOverallOrderPrice();


            }
        }

        /// <summary>
        /// Loads the selected order item into the editors for changing. It is refused while another
        /// item is already in EDIT mode and for the protected last row. Exceptions are logged here
        /// and not rethrown.
        /// </summary>
        private void tsmiEditOrderItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (orderItemsBindingSource.Current != null)
                {
                    if (InsertEditMode == InsertEditDeleteEum.EDIT)
                    {
                        tools.showMessageBox("خطا", "در حال حاضر یک آیتم در حال ویرایش می باشد", false);
                        return;
                    }

                    if (dgvOrderItems.SelectedRows[0].Index == orderItemsBindingSource.Count - 1)
                    {
                        tools.showMessageBox("خطا", "این سطر را نمی توانید ویرایش کنید", false);
                        return;
                    }


                    // The index and EDIT mode are set before loading. If fillOrderItem returns
                    // false, both are rolled back to ADD_NEW at the grid's last row and the
                    // editors are cleared.
                    thisOrderItemIndex = dgvOrderItems.SelectedRows[0].Index;
                    InsertEditMode = InsertEditDeleteEum.EDIT;
                    // عملیات انتخاب آیتم جاری
                    if (fillOrderItem((orderItemsClass)orderItemsBindingSource.Current))
                    {
                        updateAllPricesInOrderItem(false, false);
                    }
                    else
                    {
                        InsertEditMode = InsertEditDeleteEum.ADD_NEW;
                        // Rows.Count - 1 points the index back at the last grid row, the same row
                        // that edit and delete refuse.
                        thisOrderItemIndex = dgvOrderItems.Rows.Count - 1;
                        clearOrderItem();
                    }

                }
            }
            catch (Exception ex)
            {
                // This is the outermost catch for the edit path. It logs with the flag set to true
                // and swallows the exception, while the fill methods below log with false and
                // rethrow to here.
                errorHandler.writeError(classEnum.frmOrder, subErrors.tsmiEditOrderItem_Click, ex, true, "");
            }

        }

        /// <summary>
        /// پر کردن قلم کالا
        /// </summary>
        /// <param name="orderItem"></param>
        /// <returns>
        /// درصورت پر شدن موفقیت آمیز 
        /// true
        /// و در صورت مغایرت برگشت می خورد
        /// false
        /// </returns>
        private bool fillOrderItem(orderItemsClass orderItem)
        {
            try
            {

                // The return value comes only from fillOrderItemSpecification. The offset, file
                // and service loaders after it still run when that call returns false, and they
                // report problems only by throwing.
                bool result = true;

                ///spec
                result = fillOrderItemSpecification(orderItem);

                //offset
                fillorderItemOffsetParameters(orderItem.OrderItemOffsetParameter);

                //3.2 File
                fillOrderItemFiles(orderItem.ORDER_ITEM_FILES);

                //4.ItemServices
                fillOrderItemServices(orderItem.ORDER_ITEM_SERVICES);




                return result;
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown, so tsmiEditOrderItem_Click catches and
                // logs it a second time with its own sub-error code.
                errorHandler.writeError(classEnum.frmOrder, subErrors.fillOrderItem, ex, false, "");
                throw ex;
            }
        }
        /// <summary>
        /// Loads one item's offset settings into the editors from one parameter object, in this
        /// order: print parameters, then paper and form, then zinc. An exception is logged under
        /// this method's code and rethrown to fillOrderItem.
        /// </summary>
        private void fillorderItemOffsetParameters(OrderItemOffsetParameterClass orderItemOffsetParameter)
        {
            try
            {

                //offset
                this.FillOrderItemOffsetPrintParameter(orderItemOffsetParameter);//offsetPrintParameter
                this.FillOrderItemOffsetPaperAndForm(orderItemOffsetParameter);//offsetPaper

                this.FillOrderItemOffsetZink(orderItemOffsetParameter);//Zink
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.fillorderItemOffsetParameters, ex, false, "");
                throw ex;
            }

        }

        /// <summary>
        /// Hands the item's LithographyList to ucZinkCalc1. A null parameter object raises an
        /// exception here, which is logged under FillOrderItemOffsetZink and rethrown up the fill
        /// chain.
        /// </summary>
        private void FillOrderItemOffsetZink(OrderItemOffsetParameterClass orderItemOffsetParameter)
        {
            try
            {
                ucZinkCalc1.LithographyList = orderItemOffsetParameter.LithographyList;

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.FillOrderItemOffsetZink, ex, false, "");
                throw ex;
            }
        }
    }
}
