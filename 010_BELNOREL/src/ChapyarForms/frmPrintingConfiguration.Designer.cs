namespace BELNOREL.ChapyarForms {
    public partial class frmPrintingConfiguration : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm {
        private void initFormVisibility(){
            radPageView1.SelectedPage = pgFactorDetails;
            this.pageAccountReportNoe1.Item.Visibility = (this.reportType == ChapyarBT.BUS.reportFilesEnum.AccountCardReport_Noeeyi1) ? Telerik.WinControls.ElementVisibility.Visible : Telerik.WinControls.ElementVisibility.Collapsed;
            this.pageDeliveryReportsConfig.Item.Visibility = (((this.reportType != ChapyarBT.BUS.reportFilesEnum.DeliveryReceiptReport_1) && (this.reportType != ChapyarBT.BUS.reportFilesEnum.DeliveryReceiptReport_2)))? Telerik.WinControls.ElementVisibility.Collapsed : Telerik.WinControls.ElementVisibility.Visible;

            MakeAllVisible(true);
            chxPrintKalaNameOnFactor.Visible = false;
            tblSignatureTexts.Visible = false;
            ucSelectFactorColor.Visible = lblFactorColor.Visible = chxPrintSbc.Visible = chxPrintBbc.Visible = false;
            switch (this.reportType) {
                case ChapyarBT.BUS.reportFilesEnum.DocumentPayerWithOutPrice:
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;

                    chxPrintItemDesignOnFactor.Visible =
                    chxPrintItemServiceOnFactor.Visible =
                    chxPrintRowWithZeroValue.Visible = chkPrintItemPropertiesOnFactor.Visible = chkPrintFactorIDOnFactor.Visible =  false;
                    txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    pnlThumbnailShowType.Visible = chxPrintThumbnailsOnFactor.Visible = false;
                    chxPrintFactorTimeOnFactor.Visible = chxPrintFactorDateOnFactor.Visible = false;
                    txtExhibitiveName.Visible = lblAliasName.Visible = false;
                    chxPrintOrderIdPishfactor.Visible =
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible = chxPrintMainHeaderOnFactor.Visible = txtFactorHeaderHeight.Visible = lblHeaderHeight.Visible = false;
                    chxPrintOrderTitleOnFactor.Visible =
                    chxPrintCompanyNameOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible = chxPrintCompanyTelOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = false;
                    chxPrintOrderDescriptionOnFactor.Visible =txtOrderDescription.Visible =lblOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible =
                    chxPrintVatOnFactor.Visible =
                    chxPrintAvarezOnFactor.Visible =
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible =
                    chxPrintSizeForQuantityBasedThings.Visible =
                    chxFactorHeaderHeightWithHeader.Visible = chxSellerBox.Visible = chxBuyerBox.Visible = false;
                    changeFontSizeVisibility=chxPrintPicDescription.Visible=false;
                    break;
                case ChapyarBT.BUS.reportFilesEnum.AccountCardReport_Noeeyi1:
                    btnFactorColumns.Enabled = true;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible =
                    chxPrintItemServiceOnFactor.Visible = chkPrintItemPropertiesOnFactor.Visible = chkPrintFactorIDOnFactor.Visible =  false;
                    txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    pnlThumbnailShowType.Visible = chxPrintThumbnailsOnFactor.Visible = false;
                    chxPrintFactorTimeOnFactor.Visible = chxPrintFactorDateOnFactor.Visible = false;
                    txtExhibitiveName.Visible = lblAliasName.Visible = false;
                    chxPrintOrderIdPishfactor.Visible =
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible = chxPrintMainHeaderOnFactor.Visible = txtFactorHeaderHeight.Visible = lblHeaderHeight.Visible = false;
                    chxPrintOrderTitleOnFactor.Visible =
                    chxPrintCompanyNameOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible = chxPrintCompanyTelOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = false;
                    chxPrintOrderDescriptionOnFactor.Visible = txtOrderDescription.Visible = lblOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible =
                    chxPrintVatOnFactor.Visible =
                    chxPrintAvarezOnFactor.Visible =
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible =
                    chxPrintSizeForQuantityBasedThings.Visible =
                    chxSellerBox.Visible = chxBuyerBox.Visible = false;
                    changeFontSizeVisibility=chxPrintPicDescription.Visible=false;
                    break;
                case ChapyarBT.BUS.reportFilesEnum.PreBuyReceiptFactor:
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible =
                    chxPrintItemServiceOnFactor.Visible =
                    chxPrintRowWithZeroValue.Visible = chkPrintItemPropertiesOnFactor.Visible = chkPrintFactorIDOnFactor.Visible =  false;
                    txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    pnlThumbnailShowType.Visible = chxPrintThumbnailsOnFactor.Visible = false;
                    chxPrintFactorTimeOnFactor.Visible = chxPrintFactorDateOnFactor.Visible = false;
                    txtExhibitiveName.Visible = lblAliasName.Visible = false;
                    chxPrintOrderIdPishfactor.Visible =
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible = chxPrintMainHeaderOnFactor.Visible = txtFactorHeaderHeight.Visible = lblHeaderHeight.Visible = false;
                    chxPrintOrderTitleOnFactor.Visible =
                    chxPrintCompanyNameOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible = chxPrintCompanyTelOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = false;
                    chxPrintOrderDescriptionOnFactor.Visible = txtOrderDescription.Visible = lblOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible =
                    chxPrintVatOnFactor.Visible =
                    chxPrintAvarezOnFactor.Visible =
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible =
                    chxPrintSizeForQuantityBasedThings.Visible =
                    chxFactorHeaderHeightWithHeader.Visible = chxSellerBox.Visible = chxBuyerBox.Visible = false;
                    changeFontSizeVisibility=chxPrintPicDescription.Visible=false;
                    break;
                case ChapyarBT.BUS.reportFilesEnum.BuyFactor:
                case ChapyarBT.BUS.reportFilesEnum.NextBuyFactor:
                    cmxFactorTypeID_SelectedIndexChanged(null, null);
                    break;
                case ChapyarBT.BUS.reportFilesEnum.RequestFactor:
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible =
                    chxPrintItemServiceOnFactor.Visible =
                    chxPrintRowWithZeroValue.Visible = chkPrintItemPropertiesOnFactor.Visible = chkPrintFactorIDOnFactor.Visible =  false;
                    txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    pnlThumbnailShowType.Visible = chxPrintThumbnailsOnFactor.Visible = false;
                    chxPrintFactorTimeOnFactor.Visible = chxPrintFactorDateOnFactor.Visible = false;
                    txtExhibitiveName.Visible = lblAliasName.Visible = false;
                    chxPrintOrderIdPishfactor.Visible =
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible = chxPrintMainHeaderOnFactor.Visible = txtFactorHeaderHeight.Visible = lblHeaderHeight.Visible = false;
                    chxPrintOrderTitleOnFactor.Visible =
                    chxPrintCompanyNameOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible = chxPrintCompanyTelOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = false;
                    chxPrintOrderDescriptionOnFactor.Visible = txtOrderDescription.Visible = lblOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible =
                    lblFactorDescription.Visible = txtFactorDescription.Visible =
                    chxPrintSignatureOnFactor.Visible = pnlPrintSignatureOnFactorType.Visible =
                    chxPrintVatOnFactor.Visible =
                    chxPrintAvarezOnFactor.Visible =
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible =
                    chxPrintSizeForQuantityBasedThings.Visible =
                    chxFactorHeaderHeightWithHeader.Visible = chxSellerBox.Visible = chxBuyerBox.Visible = false;
                    changeFontSizeVisibility=chxPrintPicDescription.Visible=false;
                    break;
                case ChapyarBT.BUS.reportFilesEnum.ProjectAccDetailReceipt_noeeyi1:
                    tblSignatureTexts.Visible = true;
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible =
                    chxPrintItemServiceOnFactor.Visible =
                    chxPrintRowWithZeroValue.Visible = chkPrintItemPropertiesOnFactor.Visible = chkPrintFactorIDOnFactor.Visible =  false;
                    txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    pnlThumbnailShowType.Visible = chxPrintThumbnailsOnFactor.Visible = false;
                    chxPrintFactorTimeOnFactor.Visible = chxPrintFactorDateOnFactor.Visible = false;
                    txtExhibitiveName.Visible = lblAliasName.Visible = false;
                    chxPrintOrderIdPishfactor.Visible = false;
                    chxPrintOrderTitleOnFactor.Visible =
                    chxPrintCompanyNameOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible = chxPrintCompanyTelOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = false;
                    chxPrintOrderDescriptionOnFactor.Visible = txtOrderDescription.Visible = lblOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible =
                    chxPrintVatOnFactor.Visible =
                    chxPrintAvarezOnFactor.Visible =
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible =
                    chxPrintSizeForQuantityBasedThings.Visible =
                    chxFactorHeaderHeightWithHeader.Visible = chxSellerBox.Visible = chxBuyerBox.Visible = false;
                    changeFontSizeVisibility=chxPrintPicDescription.Visible=false;
                    break;
                case ChapyarBT.BUS.reportFilesEnum.ChequeReceipt1:
                case ChapyarBT.BUS.reportFilesEnum.OrderSupplyDocument:
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible =
                    chxPrintItemServiceOnFactor.Visible =
                    chxPrintRowWithZeroValue.Visible = chkPrintItemPropertiesOnFactor.Visible = chkPrintFactorIDOnFactor.Visible =  false;
                    txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    label3.Visible = txtFactorTitle.Visible =lblFillOrderTitleAutomatically.Visible = false;
                    lblFactorSubtitle.Visible = txtFactorSubTitle.Visible = false;
                    label43.Visible = cmxDefaultFactorSize.Visible = false;
                    pnlThumbnailShowType.Visible = chxPrintThumbnailsOnFactor.Visible = false;
                    chxPrintFactorTimeOnFactor.Visible = chxPrintFactorDateOnFactor.Visible = false;
                    txtExhibitiveName.Visible = lblAliasName.Visible = false;
                    chxPrintOrderIdPishfactor.Visible =
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible = chxPrintMainHeaderOnFactor.Visible = txtFactorHeaderHeight.Visible = lblHeaderHeight.Visible = false;
                    chxPrintOrderTitleOnFactor.Visible =
                    chxPrintCompanyNameOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible = chxPrintCompanyTelOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = false;
                    chxPrintOrderDescriptionOnFactor.Visible = txtOrderDescription.Visible = lblOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible =
                    chxPrintSignatureOnFactor.Visible = pnlPrintSignatureOnFactorType.Visible =
                    chxPrintVatOnFactor.Visible =
                    chxPrintAvarezOnFactor.Visible =
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible =
                    chxPrintSizeForQuantityBasedThings.Visible =
                    chxFactorHeaderHeightWithHeader.Visible = chxSellerBox.Visible = chxBuyerBox.Visible = false;
                    changeFontSizeVisibility=chxPrintPicDescription.Visible=false;
                    txtFactorDescription.Visible = lblFactorDescription.Visible = false;
                    break;
                case ChapyarBT.BUS.reportFilesEnum.SeparatedCosts:
                    tblSignatureTexts.Visible = true;
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible =
                    chxPrintItemServiceOnFactor.Visible =
                    chxPrintRowWithZeroValue.Visible = chkPrintItemPropertiesOnFactor.Visible = chkPrintFactorIDOnFactor.Visible =  false;
                    txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    pnlThumbnailShowType.Visible = chxPrintThumbnailsOnFactor.Visible = false;
                    chxPrintFactorTimeOnFactor.Visible = chxPrintFactorDateOnFactor.Visible = false;
                    txtExhibitiveName.Visible = lblAliasName.Visible = false;
                    chxPrintOrderIdPishfactor.Visible =
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible = chxPrintMainHeaderOnFactor.Visible = txtFactorHeaderHeight.Visible = lblHeaderHeight.Visible = false;
                    chxPrintOrderTitleOnFactor.Visible =
                    chxPrintCompanyNameOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible = chxPrintCompanyTelOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = false;
                    chxPrintOrderDescriptionOnFactor.Visible = txtOrderDescription.Visible = lblOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible =
                    chxPrintVatOnFactor.Visible =
                    chxPrintAvarezOnFactor.Visible =
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible =
                    chxPrintSizeForQuantityBasedThings.Visible =
                    chxFactorHeaderHeightWithHeader.Visible = chxSellerBox.Visible = chxBuyerBox.Visible = false;
                    changeFontSizeVisibility=chxPrintPicDescription.Visible=false;
                    break;
                case ChapyarBT.BUS.reportFilesEnum.PreBuyFactor:
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible =
                    chxPrintItemServiceOnFactor.Visible =
                    chxPrintRowWithZeroValue.Visible =chkPrintItemPropertiesOnFactor.Visible = chkPrintFactorIDOnFactor.Visible =  false;
                    txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    pnlThumbnailShowType.Visible = chxPrintThumbnailsOnFactor.Visible = false;
                    chxPrintFactorTimeOnFactor.Visible = chxPrintFactorDateOnFactor.Visible = false;
                    txtExhibitiveName.Visible = lblAliasName.Visible = false;
                    chxPrintOrderIdPishfactor.Visible =
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible = chxPrintMainHeaderOnFactor.Visible = txtFactorHeaderHeight.Visible = lblHeaderHeight.Visible = false;
                    chxPrintOrderTitleOnFactor.Visible =
                    chxPrintCompanyNameOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible = chxPrintCompanyTelOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = false;
                    chxPrintOrderDescriptionOnFactor.Visible = txtOrderDescription.Visible = lblOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible =
                    chxPrintVatOnFactor.Visible =
                    chxPrintAvarezOnFactor.Visible =
                    chxPrintSignatureOnFactor.Visible = pnlPrintSignatureOnFactorType.Visible =
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible =
                    chxPrintSizeForQuantityBasedThings.Visible =
                    chxFactorHeaderHeightWithHeader.Visible = chxSellerBox.Visible = chxBuyerBox.Visible = false;
                    changeFontSizeVisibility=chxPrintPicDescription.Visible=false;
                    break;
                case ChapyarBT.BUS.reportFilesEnum.SumBankCardReport:
                    btnFactorColumns.Enabled = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible =
                    chxPrintItemServiceOnFactor.Visible =
                    chxPrintRowWithZeroValue.Visible = chkPrintItemPropertiesOnFactor.Visible = chkPrintFactorIDOnFactor.Visible =  false;
                    txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    pnlThumbnailShowType.Visible = chxPrintThumbnailsOnFactor.Visible = false;
                    chxPrintFactorTimeOnFactor.Visible = chxPrintFactorDateOnFactor.Visible = false;
                    txtExhibitiveName.Visible = lblAliasName.Visible = false;
                    chxPrintOrderIdPishfactor.Visible = false;
                    chxPrintFactorHeader.Visible = false;
                    chxPrintFactorHeaderWithMainHeader.Visible = false;
                    chxPrintMainHeaderOnFactor.Visible = false;
                    txtFactorHeaderHeight.Visible = false;
            		lblHeaderHeight.Visible = false;
                    chxPrintOrderTitleOnFactor.Visible =
                    chxPrintCompanyNameOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible = chxPrintCompanyTelOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = false;
                    chxPrintOrderDescriptionOnFactor.Visible = txtOrderDescription.Visible = lblOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible =
                    chxPrintSignatureOnFactor.Visible = pnlPrintSignatureOnFactorType.Visible =
                    chxPrintVatOnFactor.Visible =
                    chxPrintAvarezOnFactor.Visible =
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible =
                    chxPrintSizeForQuantityBasedThings.Visible =
                    chxFactorHeaderHeightWithHeader.Visible = chxSellerBox.Visible = chxBuyerBox.Visible = false;
                    changeFontSizeVisibility = chxPrintPicDescription.Visible = false;
                    break;

                case ChapyarBT.BUS.reportFilesEnum.DeliveryReceiptReport_1:
                case ChapyarBT.BUS.reportFilesEnum.DeliveryReceiptReport_2:
                    chxPrintOrderIdPishfactor.Visible = false;
              
                    this.pgFactorDetails.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    this.pageDeliveryReportsConfig.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;

                    radPageView1.SelectedPage = pageDeliveryReportsConfig;
                    break;
            }//switch
        }
    }
}
