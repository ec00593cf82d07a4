using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace mChapyar
{
    partial class frmOrder
    {
        private void frmOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            database_classes.userBehaviourLogStatic.insert(Properties.Settings.Default.userID, database_classes.behaviourTypeEnum.close_form, Name, "");

            if (!System.IO.Directory.Exists(Application.StartupPath + @"\layouts"))
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + @"\layouts");
            }

            dgvOrderItemFiles.SaveLayout(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + Name + dgvOrderItemFiles.Name);
            config.Dispose();

            rdbCM.ToggleStateChanged -= new StateChangedEventHandler(rdbCM_ToggleStateChanged);
            rdbCMInRelateDesign.ToggleStateChanged -= new StateChangedEventHandler(rdbCMInRelateDesign_ToggleStateChanged);
            cmxDefaultPaperSizes.SelectedIndexChanged -= new PositionChangedEventHandler(cmxDefaultPaperSizes_SelectedIndexChanged);
            cmxDefaultPaperSizesInRelateDesign.SelectedIndexChanged -= new PositionChangedEventHandler(cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged);
            cmxRoundUntil.SelectedIndexChanged -= new PositionChangedEventHandler(cmxRoundUntil_SelectedIndexChanged);
            cmxKala.SelectedIndexChanged -= new PositionChangedEventHandler(cmxKala_SelectedIndexChanged);
            cmxStore.SelectedIndexChanged -= new PositionChangedEventHandler(cmxStore_SelectedIndexChanged);
            cmxPartnerInOverallServices.SelectedIndexChanged -= new EventHandler(cmxPartnerInOverallServices_SelectedIndexChanged);
            btnPrevPhaseChooseItem.Click -= new EventHandler(btnPrevPhaseChooseItem_Click);
            btnPrevPhaseRelatedDesign.Click -= new EventHandler(btnPrevPhaseRelatedDesign_Click);
            btnPrevPhaseRelatedFiles.Click -= new EventHandler(btnPrevPhaseRelatedFiles_Click);
            btnPrevPhaseRelatedOrderServices.Click -= new EventHandler(btnPrevPhaseRelatedOrderServices_Click);
            btnPrevPhaseRelatedServices.Click -= new EventHandler(btnPrevPhaseRelatedServices_Click);
            btnPrevPhaseSize.Click -= new EventHandler(btnPrevPhaseSize_Click);
            btnNextPhaseInOverallService.Click -= new System.EventHandler(this.btnNextPhaseInOverallService_Click);
            btnNextPhase_Order.Click -= new System.EventHandler(this.btnNextPhase_Order_Click);
            btnNextPhase_RelateDesign.Click -= new EventHandler(btnNextPhase_RelateDesign_Click);
            btnNextPhase_chooseItem.Click -= new EventHandler(btnNextPhase_chooseItem_Click);
            btnNextPhase_priceCalc.Click -= new System.EventHandler(this.btnNextPhase_priceCalc_Click);
            btnNextPhase_priceCalc.Click -= new EventHandler(btnNextPhase_priceCalc_Click_1);
            btnNextPhase_RelateFiles.Click -= new EventHandler(btnNextPhase_RelateFiles_Click);
            btnNextPhase_RelateServices.Click -= new EventHandler(btnNextPhase_RelateServices_Click);
            btnNextPhase_sizesAndOther.Click -= new EventHandler(btnNextPhase_sizesAndOther_Click);
            txtWidth.TextChanged -= new EventHandler(txtWidthAndHeight_TextChanged);
            txtHeight.TextChanged -= new EventHandler(txtWidthAndHeight_TextChanged);
            txtWidthInRelateDesign.TextChanged -= new EventHandler(txtWidthAndHeightInRelateDesign_TextChanged);
            txtHeightInRelateDesign.TextChanged -= new EventHandler(txtWidthAndHeightInRelateDesign_TextChanged);
            btnSearchPersons.Click -= new EventHandler(btnSearchPersons_Click);
            btnShowAcceptTypes.Click -= new EventHandler(btnShowAcceptTypes_Click);
            btnAddKala.Click -= new EventHandler(btnAddKala_Click);
            btnSearchStores.Click -= new EventHandler(btnSearchStores_Click);
            btnSearchDevice.Click -= new EventHandler(RadButton_Click);
            btnShowPartner_kala.Click -= new EventHandler(btnShowPerson_kala_Click);
            btnAddGhateKala.Click -= new EventHandler(btnAddGhateKala_Click);
            btnSearchUserInItem.Click -= new EventHandler(btnSearchUserInItem_Click);
            btnSearchUsers.Click -= new EventHandler(btnSearchUsers_Click);
            btnCreateService.Click -= new EventHandler(btnCreateService_Click);
            btnShowPartner_services.Click -= new EventHandler(btnShowPartner_services_Click);
            btnSearchServicesInOverallServices.Click -= new EventHandler(btnSearchServicesInOverallServices_Click);
            btnShowPartnerInOverallServices.Click -= new EventHandler(btnShowPartnerInOverallServices_Click);
            btnShowDeliveryTypes.Click -= new EventHandler(btnShowDeliveryTypes_Click);
            btnCopyFromTxtOrderTitle.Click -= new EventHandler(btnCopyFromTxtOrderTitle_Click);
            btnMultiplyQtyKala.Click -= new EventHandler(btnMultiplyQtyKala_Click);
            btnSendCompanyToExhibition.Click -= new EventHandler(btnSendCompanyToExhibition_Click);
            btnCopyFromTxtOrderItemCaption.Click -= new EventHandler(btnCopyFromTxtOrderItemCaption_Click);
            btnAddKeyWord.Click -= new System.EventHandler(this.btnAddKeyWord_Click);
            btnOpenFile.Click -= new EventHandler(btnOpenFile_Click);
            btnAddRelateFile.Click -= new EventHandler(btnAddRelateFile_Click);
            txtQtyKala.TextChanged -= new System.EventHandler(this.txtQtyKala_TextChanged);
            txtQtyInSanad.TextChanged -= new System.EventHandler(this.txtQtyInSanad_TextChanged);
            txtQtyInRelateDesign.TextChanged -= new System.EventHandler(this.updateAllprices_TextChanged);
            txtQtyInServices.TextChanged -= new System.EventHandler(this.updateAllprices_TextChanged);
            txtQtyInOverallService.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            cmxCustomer.SelectedIndexChanged -= new System.EventHandler(this.cmxCustomer_SelectedIndexChanged);
            cmxCustomer.Leave -= new System.EventHandler(this.cmxCustomer_Leave);
            mainPageView.SelectedPageChanged -= new EventHandler(mainPageView_SelectedPageChanged);
            txtKeyword.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.txtKeyword_KeyPress);
            btnNextPhase_Order.Click -= new EventHandler(btnNextPhase_Order_Click);
            btnAddKeyWord.Click -= new EventHandler(btnAddKeyWord_Click);
            btnSendCompanyToExhibition.Click -= new EventHandler(btnSendCompanyToExhibition_Click);
            btnCopyFromTxtOrderItemCaption.Click -= new EventHandler(btnCopyFromTxtOrderItemCaption_Click);
            btnShowAcceptTypes.Click -= new EventHandler(btnShowAcceptTypes_Click);
            btnSearchPersons.Click -= new EventHandler(btnSearchPersons_Click);
            rdbIsFactor.ToggleStateChanged -= new StateChangedEventHandler(rdbIsFactor_ToggleStateChanged);
            txtExhibitiveName.TextChanged -= new EventHandler(txtExhibitiveName_TextChanged);
            lblAccountForDoneOrders.Click -= new EventHandler(lblAccount_Click);
            lblAccount.Click -= new EventHandler(lblAccount_Click);
            dgvOrderItems.UserDeletingRow -= new GridViewRowCancelEventHandler(dgvOrderItems_UserDeletingRow);
            dgvOrderItems.UserDeletedRow -= new GridViewRowEventHandler(dgvOrderItems_UserDeletedRow);
            dgvOrderItems.ContextMenuOpening -= new ContextMenuOpeningEventHandler(dgvOrderItems_ContextMenuOpening);
            chxHavePartner.CheckedChanged -= new EventHandler(chxHavePartner_CheckedChanged);
            chxShowAll_kala.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxShowAll_kala_ToggleStateChanged);
            btnCopyFromTxtOrderTitle.Click -= new EventHandler(btnCopyFromTxtOrderTitle_Click);
            btnSearchDevice.Click -= new EventHandler(RadButton_Click);
            cmxKala.SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxKala_SelectedIndexChanged);
            cmxStore.SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxStore_SelectedIndexChanged);
            btnPrevPhaseChooseItem.Click -= new EventHandler(btnPrevPhaseChooseItem_Click);
            btnNextPhase_chooseItem.Click -= new EventHandler(btnNextPhase_chooseItem_Click);
            btnSearchStores.Click -= new EventHandler(btnSearchStores_Click);
            btnAddKala.Click -= new EventHandler(btnAddKala_Click);
            cmxGroupsInKala.SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRasteAndKalaGroup_SelectedIndexChanged);
            cmxRasteInKala.SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRasteAndKalaGroup_SelectedIndexChanged);
            txtBuyPrice.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            txtOverallBuyPrice.Leave -= new EventHandler(txtOverallBuyPrice_Leave);
            btnShowPartner_kala.Click -= new EventHandler(btnShowPerson_kala_Click);
            cmxPartner_kala.SelectedIndexChanged -= new EventHandler(cmxPartner_kala_SelectedIndexChanged);
            gpxRelateFiles.DragDrop -= new DragEventHandler(gpxRelateFiles_DragDrop);
            gpxRelateFiles.DragEnter -= new DragEventHandler(gpxRelateFiles_DragEnter);
            gpxRelateFiles.DragLeave -= new EventHandler(gpxRelateFiles_DragLeave);
            dgvOrderItemFiles.UserDeletingRow -= new GridViewRowCancelEventHandler(dgvOrderItemFiles_UserDeletingRow);
            btnPrevPhaseRelatedFiles.Click -= new EventHandler(btnPrevPhaseRelatedFiles_Click);
            btnNextPhase_RelateFiles.Click -= new EventHandler(btnNextPhase_RelateFiles_Click);
            btnAddRelateFile.Click -= new EventHandler(btnAddRelateFile_Click);
            btnOpenFile.Click -= new EventHandler(btnOpenFile_Click);
            btnPrevPhaseSize.Click -= new EventHandler(btnPrevPhaseSize_Click);
            cmxDefaultPaperSizes.SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxDefaultPaperSizes_SelectedIndexChanged);
            btnSearchUserInItem.Click -= new EventHandler(btnSearchUserInItem_Click);
            btnAddGhateKala.Click -= new EventHandler(btnAddGhateKala_Click);
            btnNextPhase_sizesAndOther.Click -= new EventHandler(btnNextPhase_sizesAndOther_Click);
            txtHeight.TextChanged -= new System.EventHandler(this.txtWidthAndHeight_TextChanged);
            txtQtyInSanad.TextChanged -= new System.EventHandler(this.txtQtyInSanad_TextChanged);
            txtQtyKala.TextChanged -= new System.EventHandler(this.txtQtyKala_TextChanged);
            txtMetrajMoraba.TextChanged -= new System.EventHandler(this.txtMetrajMoraba_TextChanged);
            txtWidth.TextChanged -= new System.EventHandler(this.txtWidthAndHeight_TextChanged);
            rdbCM.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbCM_ToggleStateChanged);
            txtItemDiscountPercent.TextChanged -= new EventHandler(txtItemDiscountPercent_TextChanged);
            txtItemDiscount.TextChanged -= new EventHandler(txtItemDiscount_TextChanged);
            txtOverallPriceInOrderItem.Leave -= new EventHandler(txtOverallPriceInOrderItem_Leave);
            txtVahedPriceInOrderItem.TextChanged -= new EventHandler(txtVahedPriceInOrderItem_TextChanged);
            chxRoundToOneMeter.ToggleStateChanged -= new StateChangedEventHandler(chxRoundToOneMeter_ToggleStateChanged);
            chxHaveDesign.ToggleStateChanged -= new StateChangedEventHandler(chxHaveDesign_ToggleStateChanged);
            rdbCMInRelateDesign.ToggleStateChanged -= new StateChangedEventHandler(rdbCMInRelateDesign_ToggleStateChanged);
            cmxDefaultPaperSizesInRelateDesign.SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged);
            btnPrevPhaseRelatedDesign.Click -= new EventHandler(btnPrevPhaseRelatedDesign_Click);
            btnCopyFromTxtOrderItemCaptionInRelatedDesign.Click -= new EventHandler(btnCopyFromTxtOrderItemCaptionInRelatedDesign_Click);
            btnSearchUsers.Click -= new EventHandler(btnSearchUsers_Click);
            btnNextPhase_RelateDesign.Click -= new EventHandler(btnNextPhase_RelateDesign_Click);
            txtVahedPriceInRelateDesign.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            txtHeightInRelateDesign.TextChanged -= new EventHandler(txtWidthAndHeightInRelateDesign_TextChanged);
            txtQtyInRelateDesign.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            txtWidthInRelateDesign.TextChanged -= new EventHandler(txtWidthAndHeightInRelateDesign_TextChanged);
            chxHAvePartnerInServices.CheckedChanged -= new EventHandler(CheckBox_CheckedChanged);
            chxShowAll_services.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxShowAll_services_ToggleStateChanged);
            cmxServices.SelectedIndexChanged -= new System.EventHandler(this.cmxServices_SelectedIndexChanged);
            dgvOrderItemServices.UserDeletingRow -= new GridViewRowCancelEventHandler(dgvTransactions_UserDeletingRow);
            dgvOrderItemServices.UserDeletedRow -= new GridViewRowEventHandler(dgvTransactions_UserDeletedRow);
            btnPrevPhaseRelatedServices.Click -= new EventHandler(btnPrevPhaseRelatedServices_Click);
            btnMultiplyQtyKala.Click -= new EventHandler(btnMultiplyQtyKala_Click);
            btnNextPhase_RelateServices.Click -= new EventHandler(btnNextPhase_RelateServices_Click);
            btnCreateService.Click -= new EventHandler(btnCreateService_Click);
            btnAddServiceToItem.Click -= new EventHandler(btnAddService_Click);
            txtOverallPriceInServices.Leave -= new EventHandler(txtOverallPriceInServices_Leave);
            txtVahedPricePercentInService.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            txtVahedPriceQtyInService.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            txtQtyInServices.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            cmxGroupsInService.SelectedIndexChanged -= new System.EventHandler(this.cmxRasteServices_SelectedIndexChanged);
            cmxRasteInService.SelectedIndexChanged -= new System.EventHandler(this.cmxRasteServices_SelectedIndexChanged);
            btnShowPartner_services.Click -= new EventHandler(btnShowPartner_services_Click);
            cmxPartner_services.SelectedIndexChanged -= new EventHandler(cmxPartner_services_SelectedIndexChanged);
            txtBuyPriceInItemServices.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            txtOverallBuyPriceInItemServices.Leave -= new EventHandler(txtOverallBuyPriceInItemServices_Leave);
            btnConfirmAndNextPhase_priceCalc.Click -= new EventHandler(btnNextPhase_priceCalc_Click);
            btnNextPhase_priceCalc.Click -= new EventHandler(btnNextPhase_priceCalc_Click_1);
            btnRefresh_OrderItem.Click -= new EventHandler(btnRefresh_OrderItem_Click);
            btnAddToBasket.Click -= new EventHandler(btnConfirmAddItem_Click);
            txtOverallKalaPrice.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            txtOverallDesignPrice.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            txtOverallServicesPrice.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            chxHavePartnerInOverallServices.CheckedChanged -= new EventHandler(chxHavePartnerInOverallServices_CheckedChanged);
            chxShowAll_orderService.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxShowAll_orderService_ToggleStateChanged);
            cmxServicesInOverallService.SelectedIndexChanged -= new EventHandler(cmxServicesInOverallService_SelectedIndexChanged);
            dgvServicesInOverallService.UserDeletingRow -= new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.dgvServicesInOverallService_UserDeletingRow);
            dgvServicesInOverallService.UserDeletedRow -= new Telerik.WinControls.UI.GridViewRowEventHandler(this.dgvServicesInOverallService_UserDeletedRow);
            btnPrevPhaseRelatedOrderServices.Click -= new EventHandler(btnPrevPhaseRelatedOrderServices_Click);
            btnNextPhaseInOverallService.Click -= new EventHandler(btnNextPhaseInOverallService_Click);
            btnSearchServicesInOverallServices.Click -= new EventHandler(btnSearchServicesInOverallServices_Click);
            btnAddServiceInOverallService.Click -= new EventHandler(btnAddServiceInOverallService_Click);
            txtOverallPriceInOverallService.Leave -= new EventHandler(txtOverallPriceInOverallService_Leave);
            txtVahedPercentInOverallService.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            txtVahedPriceInOverallService.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            txtQtyInOverallService.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            cmxGroupsInOverallService.SelectedIndexChanged -= new EventHandler(cmxRasteAndGroupsInOverallServices_SelectedIndexChanged);
            cmxRasteInOverallService.SelectedIndexChanged -= new EventHandler(cmxRasteAndGroupsInOverallServices_SelectedIndexChanged);
            cmxPartnerInOverallServices.SelectedIndexChanged -= new EventHandler(cmxPartnerInOverallServices_SelectedIndexChanged);
            btnShowPartnerInOverallServices.Click -= new EventHandler(btnShowPartnerInOverallServices_Click);
            txtBuyPriceInOverallServices.TextChanged -= new EventHandler(updateAllprices_TextChanged);
            txtOverallBuyPriceInOverallServices.Leave -= new EventHandler(txtOverallBuyPriceInOverallServices_Leave);
            txtOverallDiscountPercent.TextChanged -= new EventHandler(txtOverallDiscountPercent_TextChanged);
            cmxRoundUntil.SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRoundUntil_SelectedIndexChanged);
            btnRefresh_Order.Click -= new System.EventHandler(this.btnRefresh_Order_Click);
            btnCancel.Click -= new EventHandler(btnCancel_Click);
            btnSubmit.Click -= new EventHandler(btnSubmit_Click);
            txtOverallOrderServicesPrice.TextChanged -= new EventHandler(allPrices_TextChanged);
            txtOverallItemsPrices.TextChanged -= new EventHandler(allPrices_TextChanged);
            txtDiscount.TextChanged -= new EventHandler(txtDiscount_TextChanged);
            txtAvarezPrice.TextChanged -= new EventHandler(txtAvarezPrice_TextChanged);
            txtVatPrice.TextChanged -= new EventHandler(txtVatPrice_TextChanged);
            txtAvarezPercent.TextChanged -= new EventHandler(txtVatPercent_TextChanged);
            txtVatPercent.TextChanged -= new EventHandler(txtTaxPercent_TextChanged);
            txtEzafatPrice.TextChanged -= new EventHandler(allPrices_TextChanged);
            btnShowDeliveryTypes.Click -= new EventHandler(btnShowDeliveryTypes_Click);
            chxTransfeeItSelf.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxCustomerDeliverer_ToggleStateChanged);
            tsmiEditOrderItem.Click -= new EventHandler(tsmiEditOrderItem_Click);
            tsmiDeleteOrderItem.Click -= new EventHandler(tsmiDeleteOrderItem_Click);
            FormClosing -= new FormClosingEventHandler(frmOrder_FormClosing);
            FormClosed -= new FormClosedEventHandler(frmOrder_FormClosed);
            Load -= new EventHandler(frmAddRequest_Load);
        }

        private void btnNextPhase_Order_Click(object sender, EventArgs e)
        {
            mainPageView.SelectedPage = pageItems;
        }
        private void btnRefresh_OrderItem_Click(object sender, EventArgs e)
        {
            if (pageType == 1)
                pageViewItems.SelectedPage = pageRelateServices;
            else
                pageViewItems.SelectedPage = pageSizeAndOtherSpecific;
        }
        private void btnNextPhase_priceCalc_Click(object sender, EventArgs e)
        {

            btnConfirmAddItem_Click(null, null);
            mainPageView.SelectedPage = pageType == 1 ? pageOrderServices : pageConfirm;
        }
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
        private void btnNextPhase_chooseItem_Click(object sender, EventArgs e)
        {
            pageViewItems.SelectedPage = pageType == 1 ? pageRelateFiles : pageSizeAndOtherSpecific;
        }
        private void btnNextPhase_sizesAndOther_Click(object sender, EventArgs e)
        {
            if (pageType == 1)
            {
                if (chxHaveDesign.Checked)
                    pageViewItems.SelectedPage = pageRelateDesign;
                else
                    pageViewItems.SelectedPage = pageRelateServices;
            }
            else
                pageViewItems.SelectedPage = pagePriceCalc;
        }
        private void btnNextPhase_RelateDesign_Click(object sender, EventArgs e)
        {
            pageViewItems.SelectedPage = pageRelateServices;
        }
        private void btnNextPhase_RelateFiles_Click(object sender, EventArgs e)
        {
            pageViewItems.SelectedPage = pageSizeAndOtherSpecific;
        }
        private void btnNextPhase_RelateServices_Click(object sender, EventArgs e)
        {
            pageViewItems.SelectedPage = pagePriceCalc;
        }

        private void btnAddRelateFile_Click(object sender, EventArgs e)
        {
            var txtPath = txtFilePath.Text.Split('|');
            addFilesToGrid(txtPath);
            txtFilePath.Text = "";
        }

        private void btnSearchPersons_Click(object sender, EventArgs e)
        {
            using (frmManagePersons f = new frmManagePersons())
            {
                f.selectMode = true;
                f.ShowDialog();
                // Refilling the person table resets the combo, so the customer is put back, or the
                // person picked in the dialog is taken.
                object selectedValue = f.selectedID != -1 ? f.selectedID : cmxCustomer.SelectedValue;
                personTableAdapter.FillByExtendedRow(orderDataSet.person, 0, pageType == 1 ? -1 : 1, -1);
                cmxCustomer.SelectedValue = selectedValue;
            }
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = (OpenFileDialog)toolsSpace.tools.InitFileDialog(true))
            {
                dlg.Multiselect = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The paths are kept in the box joined by '|', each once.
                    foreach (string file in dlg.FileNames)
                    {
                        if (!txtFilePath.Text.Contains(file))
                            txtFilePath.Text += file + "|";
                    }
                }
            }
        }

        /// <summary>
        /// Adds each path to the item's files with its image details. The list ends at the first
        /// empty entry (the one after the trailing '|'). With one file, its printed size in metres
        /// (pixels / DPI * 2.54 / 100) becomes the item's width and height.
        /// </summary>
        private void addFilesToGrid(string[] p)
        {
            bool isRGB = false;
            int addedCounter = 0;
            decimal lastFileWidth = 0, lastFileHeight = 0;
            foreach (string file in p)
            {
                if (file == "")
                    break;
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(file);
                BELNOREL.FileProcessing.FileDetails details = new BELNOREL.FileProcessing.FileDetails();
                // A file whose details cannot be read is added with no size, resolution or
                // thumbnail.
                try
                {
                    details = new BELNOREL.FileProcessing.FileProcessor().ProcessWithExiff(file, Properties.Resources.new_file_md, 500);
                }
                catch (Exception)
                {
                }
                decimal widthInPixel = (decimal)details.WIDTH_PIXEL, heightInPixel = (decimal)details.HEIGHT_PIXEL;
                decimal horizontalResolution = details.HORIZONTAL_RESOLUTION, vertialResolution = details.VERTICAL_RESOLUTION;
                string colorMode = details.COLOR_MODE ?? "";
                lastFileWidth = horizontalResolution != 0 ? widthInPixel / horizontalResolution * 2.54M / 100 : 0;
                lastFileHeight = vertialResolution != 0 ? heightInPixel / vertialResolution * 2.54M / 100 : 0;
                if (colorMode.ToLower().Contains("rgb"))
                    isRGB = true;

                orderItemFileBindingSource.Add(new database_classes.orderItemFilesClass(-1, thisOrderItemIndex, fileInfo.Name, file, chxIsChapOne.Checked, chxIsSendFromEmail.Checked, fileInfo.Extension,
                    widthInPixel, heightInPixel, horizontalResolution, vertialResolution, colorMode, details.ALL_SPECIFICATION, false, txtFileDescription.Text, details.THUMBNAIL, config, database_classes.TelegramStatusEnum.Initiator));
                addedCounter++;
            }
            if (addedCounter <= 1)
            {
                txtWidthInRelateDesign.Text = txtWidth.Text = Math.Round(lastFileWidth, 2).ToString();
                txtHeightInRelateDesign.Text = txtHeight.Text = Math.Round(lastFileHeight, 2).ToString();
            }
            if (isRGB)
            {
                toolsSpace.tools.showMessageBox("هشدار", "در بین فایل\u200Cهای وارد شده، فایل با فرمت \r\n RGB \r\n وجود دارد", false);
            }
        }

        /// <summary>
        /// Escape closes the form. Enter adds the files in the path box or the keyword in the
        /// keyword box when that box has the focus, and saves the order on the confirm page.
        /// </summary>
        private void frmOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt || e.Control || e.Shift)
                return;
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (txtFilePath.Focused && txtFilePath.Text != "")
                    btnAddRelateFile_Click(null, null);
                else if (txtKeyword.Focused)
                    btnAddKeyWord_Click(null, null);
                else if (mainPageView.SelectedPage == pageConfirm)
                    btnSubmit_Click(null, null);
            }
        }
    }
}
