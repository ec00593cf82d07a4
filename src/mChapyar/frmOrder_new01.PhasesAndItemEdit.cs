/*
 * Runs the order form's step-by-step wizard, lets the user edit or delete items already in the
 * order basket, and tears the form down when it closes. Two page views are involved: mainPageView
 * holds the order-level pages and pageViewItems holds the per-item steps. pageType decides which
 * sequence the next and back buttons follow. To edit an item, btnAddToBasket is put into an "edit"
 * mode through its Tag, and the item's grid position is stored in thisOrderItemIndex, which the
 * fill methods then use to index order.ORDER_ITEMS. To delete an item, that index is shifted, the
 * item's ID may be queued in deletedItems, and item and order prices are recomputed. On close the
 * form logs the event, saves the file grid's layout and detaches its event handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using toolsSpace;

namespace mChapyar
{
    public partial class frmOrder_new01 : RadForm
    {
        /// <summary>
        /// Runs after the form has closed. It first records the close and persists the file grid
        /// layout, then disposes config, then detaches the handlers from every wizard page, and
        /// removes its own form-level handlers last.
        /// </summary>
        private void frmOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The close is logged against the user ID held in application settings, with the
            // form's Name as the subject and an empty detail string.
            mChapyar.database_classes.userBehaviourLogStatic.insert(mChapyar.Properties.Settings.Default.userID, mChapyar.database_classes.behaviourTypeEnum.close_form, Name, "");
            // SaveLayout writes into the layouts folder under the startup path, so the folder is
            // created here if it does not exist yet, for example on the first close after
            // installation.
            if (!Directory.Exists(Application.StartupPath + "\\layouts"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\layouts");
            }
            // The file name joins the user ID, the form's Name and the grid's Name with no
            // separator, which gives each user a separate layout per form and grid. For user ID 7
            // and a form named frmOrder_new01, the file is
            // layouts\7frmOrder_new01dgvOrderItemFiles.
            dgvOrderItemFiles.SaveLayout(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID + Name + dgvOrderItemFiles.Name);
            config.Dispose();
            // From here to the end, handlers are detached roughly in the order of the wizard
            // pages. Removing a delegate that is not currently attached leaves the event's
            // invocation list unchanged.
            rdbCM.ToggleStateChanged -= rdbCM_ToggleStateChanged;
            rdbCMInRelateDesign.ToggleStateChanged -= rdbCMInRelateDesign_ToggleStateChanged;
            cmxDefaultPaperSizes.SelectedIndexChanged -= cmxDefaultPaperSizes_SelectedIndexChanged;
            cmxDefaultPaperSizesInRelateDesign.SelectedIndexChanged -= cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged;
            cmxRoundUntil.SelectedIndexChanged -= cmxRoundUntil_SelectedIndexChanged;
            cmxKala.SelectedIndexChanged -= cmxKala_SelectedIndexChanged;
            cmxStore.SelectedIndexChanged -= cmxStore_SelectedIndexChanged;
            cmxPartnerInOverallServices.SelectedIndexChanged -= cmxPartnerInOverallServices_SelectedIndexChanged;
            btnPrevPhaseChooseItem.Click -= btnPrevPhaseChooseItem_Click;
            btnPrevPhaseRelatedDesign.Click -= btnPrevPhaseRelatedDesign_Click;
            btnPrevPhaseRelatedFiles.Click -= btnPrevPhaseRelatedFiles_Click;
            btnPrevPhaseRelatedOrderServices.Click -= btnPrevPhaseRelatedOrderServices_Click;
            btnPrevPhaseSize.Click -= btnPrevPhaseSize_Click;

            btnNextPhaseInOverallService.Click -= btnNextPhaseInOverallService_Click;
            btnNextPhase_Order.Click -= btnNextPhase_Order_Click;
            btnNextPhase_RelateDesign.Click -= btnNextPhase_RelateDesign_Click;
            btnNextPhase_chooseItem.Click -= btnNextPhase_chooseItem_Click;
            btnNextPhase_priceCalc.Click -= btnNextPhase_priceCalc_Click;
            btnNextPhase_priceCalc.Click -= btnNextPhase_priceCalc_Click_1;
            btnNextPhase_RelateFiles.Click -= btnNextPhase_RelateFiles_Click;
            btnNextPhase_sizesAndOther.Click -= btnNextPhase_sizesAndOther_Click;
            // txtWidth and txtHeight share one handler, and so do the two size boxes on the design
            // page. Each control's subscription has to be removed separately.
            txtWidth.TextChanged -= txtWidthAndHeight_TextChanged;
            txtHeight.TextChanged -= txtWidthAndHeight_TextChanged;
            txtWidthInRelateDesign.TextChanged -= txtWidthAndHeightInRelateDesign_TextChanged;
            txtHeightInRelateDesign.TextChanged -= txtWidthAndHeightInRelateDesign_TextChanged;
            btnSearchPersons.Click -= btnSearchPersons_Click;
            btnShowAcceptTypes.Click -= btnShowAcceptTypes_Click;
            btnAddKala.Click -= btnAddKala_Click;
            btnSearchStores.Click -= btnSearchStores_Click;
            btnSearchDevice.Click -= RadButton_Click;
            btnShowPartner_kala.Click -= btnShowPerson_kala_Click;
            btnAddGhateKala.Click -= btnAddGhateKala_Click;
            btnSearchUserInItem.Click -= btnSearchUserInItem_Click;
            btnSearchUsers.Click -= btnSearchUsers_Click;
            btnSearchServicesInOverallServices.Click -= btnSearchServicesInOverallServices_Click;
            btnShowPartnerInOverallServices.Click -= btnShowPartnerInOverallServices_Click;
            btnShowDeliveryTypes.Click -= btnShowDeliveryTypes_Click;
            btnCopyFromTxtOrderTitle.Click -= btnCopyFromTxtOrderTitle_Click;
            btnSendCompanyToExhibition.Click -= btnSendCompanyToExhibition_Click;
            btnCopyFromTxtOrderItemCaption.Click -= btnCopyFromTxtOrderItemCaption_Click;
            btnAddKeyWord.Click -= btnAddKeyWord_Click;
            btnOpenFile.Click -= btnOpenFile_Click;
            btnAddRelateFile.Click -= btnAddRelateFile_Click;
            txtQtyKala.TextChanged -= txtQtyKala_TextChanged;
            txtQtyInSanad.TextChanged -= txtQtyInSanad_TextChanged;
            // Many price and quantity boxes feed the same updateAllprices_TextChanged handler.
            // Detaching it from one box leaves it wired on the others, so each box is listed on
            // its own.
            txtQtyInRelateDesign.TextChanged -= updateAllprices_TextChanged;
            txtQtyInOverallService.TextChanged -= updateAllprices_TextChanged;
            cmxCustomer.SelectedIndexChanged -= cmxCustomer_SelectedIndexChanged;
            cmxCustomer.Leave -= cmxCustomer_Leave;
            mainPageView.SelectedPageChanged -= mainPageView_SelectedPageChanged;
            txtKeyword.KeyPress -= txtKeyword_KeyPress;

            btnNextPhase_Order.Click -= btnNextPhase_Order_Click;
            btnAddKeyWord.Click -= btnAddKeyWord_Click;
            btnSendCompanyToExhibition.Click -= btnSendCompanyToExhibition_Click;
            btnCopyFromTxtOrderItemCaption.Click -= btnCopyFromTxtOrderItemCaption_Click;
            btnShowAcceptTypes.Click -= btnShowAcceptTypes_Click;
            btnSearchPersons.Click -= btnSearchPersons_Click;

            rdbIsFactor.ToggleStateChanged -= rdbIsFactor_ToggleStateChanged;
            txtExhibitiveName.TextChanged -= txtExhibitiveName_TextChanged;

            lblAccountForDoneOrders.Click -= lblAccount_Click;
            lblAccount.Click -= lblAccount_Click;
            dgvOrderItems.UserDeletingRow -= dgvOrderItems_UserDeletingRow;
            dgvOrderItems.UserDeletedRow -= dgvOrderItems_UserDeletedRow;
            dgvOrderItems.ContextMenuOpening -= dgvOrderItems_ContextMenuOpening;
            chxHavePartner.CheckedChanged -= chxHavePartner_CheckedChanged;
            chxShowAll_kala.ToggleStateChanged -= chxShowAll_kala_ToggleStateChanged;
            btnCopyFromTxtOrderTitle.Click -= btnCopyFromTxtOrderTitle_Click;
            btnSearchDevice.Click -= RadButton_Click;
            cmxKala.SelectedIndexChanged -= cmxKala_SelectedIndexChanged;
            cmxStore.SelectedIndexChanged -= cmxStore_SelectedIndexChanged;
            btnPrevPhaseChooseItem.Click -= btnPrevPhaseChooseItem_Click;
            btnNextPhase_chooseItem.Click -= btnNextPhase_chooseItem_Click;
            btnSearchStores.Click -= btnSearchStores_Click;
            btnAddKala.Click -= btnAddKala_Click;
            cmxGroupsInKala.SelectedIndexChanged -= cmxRasteAndKalaGroup_SelectedIndexChanged;
            cmxRasteInKala.SelectedIndexChanged -= cmxRasteAndKalaGroup_SelectedIndexChanged;
            txtBuyPrice.TextChanged -= updateAllprices_TextChanged;
            txtOverallBuyPrice.Leave -= txtOverallBuyPrice_Leave;
            btnShowPartner_kala.Click -= btnShowPerson_kala_Click;
            cmxPartner_kala.SelectedIndexChanged -= cmxPartner_kala_SelectedIndexChanged;

            gpxRelateFiles.DragDrop -= gpxRelateFiles_DragDrop;
            gpxRelateFiles.DragEnter -= gpxRelateFiles_DragEnter;
            gpxRelateFiles.DragLeave -= gpxRelateFiles_DragLeave;
            dgvOrderItemFiles.UserDeletingRow -= dgvOrderItemFiles_UserDeletingRow;
            btnPrevPhaseRelatedFiles.Click -= btnPrevPhaseRelatedFiles_Click;
            btnNextPhase_RelateFiles.Click -= btnNextPhase_RelateFiles_Click;
            btnAddRelateFile.Click -= btnAddRelateFile_Click;
            btnOpenFile.Click -= btnOpenFile_Click;
            btnPrevPhaseSize.Click -= btnPrevPhaseSize_Click;
            cmxDefaultPaperSizes.SelectedIndexChanged -= cmxDefaultPaperSizes_SelectedIndexChanged;
            btnSearchUserInItem.Click -= btnSearchUserInItem_Click;
            btnAddGhateKala.Click -= btnAddGhateKala_Click;
            btnNextPhase_sizesAndOther.Click -= btnNextPhase_sizesAndOther_Click;
            txtHeight.TextChanged -= txtWidthAndHeight_TextChanged;
            txtQtyInSanad.TextChanged -= txtQtyInSanad_TextChanged;
            txtQtyKala.TextChanged -= txtQtyKala_TextChanged;
            txtMetrajMoraba.TextChanged -= txtMetrajMoraba_TextChanged;
            txtWidth.TextChanged -= txtWidthAndHeight_TextChanged;
            rdbCM.ToggleStateChanged -= rdbCM_ToggleStateChanged;
            txtItemDiscountPercent.TextChanged -= txtItemDiscountPercent_TextChanged;
            txtItemDiscount.TextChanged -= txtItemDiscount_TextChanged;
            txtOverallPriceInOrderItem.Leave -= txtOverallPriceInOrderItem_Leave;

            txtVahedPriceInOrderItem.TextChanged -= txtVahedPriceInOrderItem_TextChanged;
            chxRoundToOneMeter.ToggleStateChanged -= chxRoundToOneMeter_ToggleStateChanged;
            chxHaveDesign.ToggleStateChanged -= chxHaveDesign_ToggleStateChanged;

            rdbCMInRelateDesign.ToggleStateChanged -= rdbCMInRelateDesign_ToggleStateChanged;
            cmxDefaultPaperSizesInRelateDesign.SelectedIndexChanged -= cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged;
            btnPrevPhaseRelatedDesign.Click -= btnPrevPhaseRelatedDesign_Click;
            btnCopyFromTxtOrderItemCaptionInRelatedDesign.Click -= btnCopyFromTxtOrderItemCaptionInRelatedDesign_Click;
            btnSearchUsers.Click -= btnSearchUsers_Click;
            btnNextPhase_RelateDesign.Click -= btnNextPhase_RelateDesign_Click;

            txtVahedPriceInRelateDesign.TextChanged -= updateAllprices_TextChanged;
            txtHeightInRelateDesign.TextChanged -= txtWidthAndHeightInRelateDesign_TextChanged;
            txtQtyInRelateDesign.TextChanged -= updateAllprices_TextChanged;
            txtWidthInRelateDesign.TextChanged -= txtWidthAndHeightInRelateDesign_TextChanged;
            
            btnConfirmAndNextPhase_priceCalc.Click -= btnNextPhase_priceCalc_Click;

            btnNextPhase_priceCalc.Click -= btnNextPhase_priceCalc_Click_1;
            btnRefresh_OrderItem.Click -= btnRefresh_OrderItem_Click;
            btnAddToBasket.Click -= btnConfirmAddItem_Click;
            txtOverallKalaPrice.TextChanged -= updateAllprices_TextChanged;
            txtOverallDesignPrice.TextChanged -= updateAllprices_TextChanged;
            txtOverallServicesPrice.TextChanged -= updateAllprices_TextChanged;

            chxHavePartnerInOverallServices.CheckedChanged -= chxHavePartnerInOverallServices_CheckedChanged;
            chxShowAll_orderService.ToggleStateChanged -= chxShowAll_orderService_ToggleStateChanged;
            cmxServicesInOverallService.SelectedIndexChanged -= cmxServicesInOverallService_SelectedIndexChanged;
            dgvServicesInOverallService.UserDeletingRow -= dgvServicesInOverallService_UserDeletingRow;
            dgvServicesInOverallService.UserDeletedRow -= dgvServicesInOverallService_UserDeletedRow;
            btnPrevPhaseRelatedOrderServices.Click -= btnPrevPhaseRelatedOrderServices_Click;
            btnNextPhaseInOverallService.Click -= btnNextPhaseInOverallService_Click;
            btnSearchServicesInOverallServices.Click -= btnSearchServicesInOverallServices_Click;
            btnAddServiceInOverallService.Click -= btnAddServiceInOverallService_Click;
            txtOverallPriceInOverallService.Leave -= txtOverallPriceInOverallService_Leave;
            txtVahedPercentInOverallService.TextChanged -= updateAllprices_TextChanged;
            txtVahedPriceInOverallService.TextChanged -= updateAllprices_TextChanged;
            txtQtyInOverallService.TextChanged -= updateAllprices_TextChanged;
            
            cmxGroupsInOverallService.SelectedIndexChanged -= cmxRasteAndGroupsInOverallServices_SelectedIndexChanged;
            cmxRasteInOverallService.SelectedIndexChanged -= cmxRasteAndGroupsInOverallServices_SelectedIndexChanged;
            cmxPartnerInOverallServices.SelectedIndexChanged -= cmxPartnerInOverallServices_SelectedIndexChanged;
            btnShowPartnerInOverallServices.Click -= btnShowPartnerInOverallServices_Click;
            txtBuyPriceInOverallServices.TextChanged -= updateAllprices_TextChanged;
            txtOverallBuyPriceInOverallServices.Leave -= txtOverallBuyPriceInOverallServices_Leave;
            txtOverallDiscountPercent.TextChanged -= txtOverallDiscountPercent_TextChanged;
            cmxRoundUntil.SelectedIndexChanged -= cmxRoundUntil_SelectedIndexChanged;

            btnRefresh_Order.Click -= btnRefresh_Order_Click;
            btnCancel.Click -= btnCancel_Click;
            btnSubmit.Click -= btnSubmit_Click;
            txtOverallOrderServicesPrice.TextChanged -= allPrices_TextChanged;
            txtOverallItemsPrices.TextChanged -= allPrices_TextChanged;
            txtDiscount.TextChanged -= txtDiscount_TextChanged;
            txtAvarezPrice.TextChanged -= txtAvarezPrice_TextChanged;
            txtVatPrice.TextChanged -= txtVatPrice_TextChanged;
            txtAvarezPercent.TextChanged -= txtVatPercent_TextChanged;
            txtVatPercent.TextChanged -= txtTaxPercent_TextChanged;
            txtEzafatPrice.TextChanged -= allPrices_TextChanged;
            
            btnShowDeliveryTypes.Click -= btnShowDeliveryTypes_Click;
            chxTransfeeItSelf.ToggleStateChanged -= chxCustomerDeliverer_ToggleStateChanged;
            tsmiEditOrderItem.Click -= tsmiEditOrderItem_Click;
            tsmiDeleteOrderItem.Click -= tsmiDeleteOrderItem_Click;

            // The form's own FormClosing, FormClosed and Load handlers are removed last. Removing
            // this method's own subscription does not stop the call that is already running.
            this.FormClosing -= frmOrder_FormClosing;
            this.FormClosed -= frmOrder_FormClosed;
            this.Load -= frmAddRequest_Load;
        }

        /// <summary>
        /// Moves from the order-level page to the items page, where pageViewItems shows the
        /// per-item steps.
        /// </summary>
        private void btnNextPhase_Order_Click(object sender, EventArgs e)
        {
            mainPageView.SelectedPage = pageItems;
        }

        /// <summary>
        /// Returns from price calculation to the item step that leads into it in the current flow.
        /// With pageType 1 that step is services; with any other pageType it is sizes and other
        /// specifics.
        /// </summary>
        private void btnRefresh_OrderItem_Click(object sender, EventArgs e)
        {
            if (pageType == 1)
                pageViewItems.SelectedPage = pageRelateServices;
            else
                pageViewItems.SelectedPage = pageSizeAndOtherSpecific;
        }

        /// <summary>
        /// Finishes the current item by calling btnConfirmAddItem_Click directly with a null sender
        /// and null arguments, so that handler must work without either. The main view then moves
        /// to order services when pageType is 1, or straight to confirmation otherwise.
        /// </summary>
        private void btnNextPhase_priceCalc_Click(object sender, EventArgs e)
        {
            btnConfirmAddItem_Click(null, null);
            mainPageView.SelectedPage = (pageType == 1) ? pageOrderServices : pageConfirm;
        }

        /// <summary>
        /// Steps back to the order-level page that precedes the one showing. With pageType 1 that
        /// is order services. Otherwise it is the items page with its price calculation step
        /// selected, which is the last item step in that flow.
        /// </summary>
        private void btnRefresh_Order_Click(object sender, EventArgs e)
        {
            if (pageType == 1)
                mainPageView.SelectedPage = pageOrderServices;
            else
            {
                mainPageView.SelectedPage = pageItems;
                pageViewItems.SelectedPage = pagePriceCalc;
            }
        }

        /// <summary>
        /// In the pageType 1 flow, the related files step follows the choice of item. Other flows
        /// skip files and go to sizes.
        /// </summary>
        private void btnNextPhase_chooseItem_Click(object sender, EventArgs e)
        {
            pageViewItems.SelectedPage = (pageType == 1) ? pageRelateFiles : pageSizeAndOtherSpecific;
        }

        /// <summary>
        /// With pageType 1, the full item sequence is: choose item, files, sizes, design (only if
        /// chxHaveDesign is checked), services, then price calculation. With any other pageType,
        /// sizes goes directly to price calculation.
        /// </summary>
        private void btnNextPhase_sizesAndOther_Click(object sender, EventArgs e)
        {
            if (pageType == 1)
            {
                if (chxHaveDesign.Checked == true)
                    pageViewItems.SelectedPage = pageRelateDesign;
                else
                    pageViewItems.SelectedPage = pageRelateServices;
            }
            else
                pageViewItems.SelectedPage = pagePriceCalc;
        }

        /// <summary>
        /// The design step is followed by the services step.
        /// </summary>
        private void btnNextPhase_RelateDesign_Click(object sender, EventArgs e)
        {
            pageViewItems.SelectedPage = pageRelateServices;
        }

        /// <summary>
        /// The files step is followed by the sizes step.
        /// </summary>
        private void btnNextPhase_RelateFiles_Click(object sender, EventArgs e)
        {
            pageViewItems.SelectedPage = pageSizeAndOtherSpecific;
        }

        /// <summary>
        /// The services step is the last item step before price calculation.
        /// </summary>
        private void btnNextPhase_RelateServices_Click(object sender, EventArgs e)
        {
            pageViewItems.SelectedPage = pagePriceCalc;
        }

        /// <summary>
        /// txtFilePath can hold several paths joined by '|'. They are split and passed to
        /// addFilesToGrid together, then the box is cleared. An empty box still produces a
        /// one-element array holding an empty string, because Split returns the whole input when no
        /// separator is found.
        /// </summary>
        private void btnAddRelateFile_Click(object sender, EventArgs e)
        {
            string[] files = txtFilePath.Text.Split('|');
            addFilesToGrid(files);
            txtFilePath.Text = "";
        }

        /// <summary>
        /// Removes the current basket item after asking for confirmation, refusing the grid's last
        /// row. For an order whose ID is not -1, a removable item's ID is kept in deletedItems; the
        /// item's position is then removed from the binding source.
        /// </summary>
        private void tsmiDeleteOrderItem_Click(object sender, EventArgs e)
        {
            if (orderItemsBindingSource.Current != null)
            {
                // The guard reads the grid's first selected row, while the removal below acts on
                // the binding source's current item. With 4 items in the source, the row at index
                // 3 is refused and rows 0 to 2 may be deleted.
                if (dgvOrderItems.SelectedRows[0].Index == orderItemsBindingSource.Count - 1)
                {
                    tools.showMessageBox("خطا", "این سطر را نمی توانید حذف کنید", false);
                }
                else
                {
                    // Only a Yes answer removes anything. On any other answer, the price
                    // recalculation below still runs.
                    if (tools.showMessageBox("سوال", " آیا مایل به حذف این آیتم هستید؟", false) == DialogResult.Yes)
                    {
                        changeSubmitted = false;
                        // An item's ID is added to deletedItems only when ID is not -1 and the
                        // item's REMOVABLE flag is set. In every other confirmed case, the item
                        // simply leaves the binding source.
                        if (ID != -1)
                        {
                            if (((mChapyar.database_classes.orderItemsClass)(orderItemsBindingSource.Current)).REMOVABLE)
                            {
                                int orderItemId = ((mChapyar.database_classes.orderItemsClass)(orderItemsBindingSource.Current)).ID;
                                deletedItems.Add(orderItemId);
                            }
                        }
                        // thisOrderItemIndex is moved down by one when a row before it is removed,
                        // so that it keeps following the same item as the list shrinks.
                        int removedIndex = orderItemsBindingSource.Position;
                        orderItemsBindingSource.RemoveCurrent();
                        if (removedIndex < thisOrderItemIndex)
                            thisOrderItemIndex--;
                    }
                    // Prices are recomputed after the dialog, whatever the answer: first the
                    // item-level totals, then the overall order price.
                    updateAllPricesInOrderItem(false, false);
                    updateOverallOrderPrice();
                }
            }
        }

        /// <summary>
        /// Loads a basket item back into the item pages for editing. btnAddToBasket's Tag acts as
        /// the mode flag, and it must be non-null because ToString is called on it.
        /// </summary>
        private void tsmiEditOrderItem_Click(object sender, EventArgs e)
        {
            if (orderItemsBindingSource.Current != null)
            {
                // While the Tag is "edit", another item is already open for editing, so a second
                // edit is refused until that mode is left.
                if (btnAddToBasket.Tag.ToString() == "edit")
                {
                    tools.showMessageBox("خطا", "در حال حاضر یک آیتم در حال ویرایش می باشد", false);
                }
                else if (dgvOrderItems.SelectedRows[0].Index == orderItemsBindingSource.Count - 1)
                {
                    // As with deletion, the grid row at index Count - 1 of the binding source
                    // cannot be edited.
                    tools.showMessageBox("خطا", "این سطر را نمی توانید ویرایش کنید", false);
                }
                else
                {
                    // Text, image and Tag are switched together. The Tag value "edit" set here is
                    // what the check above tests.
                    btnAddToBasket.Text = "ویرایش";
                    btnAddToBasket.Image = Properties.Resources.edit4;
                    btnAddToBasket.Tag = "edit";
                    // The grid row index becomes thisOrderItemIndex. fillOrderItemFiles and
                    // fillOrderItemServices then use it as an index into order.ORDER_ITEMS, so
                    // this relies on grid row order matching the order of that list.
                    thisOrderItemIndex = dgvOrderItems.SelectedRows[0].Index;
                    // The specification is filled from the binding source's current item, while
                    // the files and services are bound through thisOrderItemIndex set just above.
                    // The two refer to the same item only when the row index and the list position
                    // agree.
                    fillOrderItem((mChapyar.database_classes.orderItemsClass)orderItemsBindingSource.Current);
                    updateAllPricesInOrderItem(false, false);
                }
            }
        }

        /// <summary>
        /// Loads an item in three parts: specification fields, then the files grid, then the
        /// services grid. The last two bind through thisOrderItemIndex, so that index must hold the
        /// item's position in order.ORDER_ITEMS before this is called.
        /// </summary>
        private void fillOrderItem(database_classes.orderItemsClass orderItem)
        {
            fillOrderItemSpecification(orderItem);
            fillOrderItemFiles(orderItem.ORDER_ITEM_FILES);
            fillOrderItemServices(orderItem.ORDER_ITEM_SERVICES);
        }

        private void fillOrderItemServices(List<database_classes.orderItemServicesClass> list)
        {
            // The services grid is bound to the ORDER_ITEM_SERVICES list of the entry in
            // order.ORDER_ITEMS at thisOrderItemIndex. That index must therefore be within the
            // range of order.ORDER_ITEMS.
            orderItemServicesBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_SERVICES;
        }

        private void fillOrderItemFiles(List<database_classes.orderItemFilesClass> list)
        {
            // The files grid is bound in the same way, to the ORDER_ITEM_FILES list of the entry
            // at thisOrderItemIndex, with the same range requirement on that index.
            orderItemFileBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_FILES;
        }
    }
}
