/*
 * Loads the printing-configuration form from the pending configuration object newConfig and the
 * shared factor-size settings in ConfigWrapper.Instance, and switches whole groups of option
 * controls on or off. initForm copies each newConfig field into its matching control. It takes the
 * factor width, height and landing either from the accounting-report settings or from the
 * defaults, restores the save-as-default choice from the registry, and opens the first tab.
 * MakeAllEnable and MakeAllVisible apply one flag to a fixed list of controls, then call the
 * checkbox handlers directly so that whatever those handlers derive from the checkbox states is
 * applied again. The font-size handlers treat txtDiffFontSize as an integer offset and tie the
 * decrease button to a lower limit of -8.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.Pos;
using BELNOREL.ReportLib;
using BELNOREL.Tools;
using BELNOREL.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    public partial class frmPrintingConfiguration : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        #region Private Methdos

        /// <summary>
        /// Reads every value from newConfig, so newConfig must be assigned before this runs.
        /// Controls are filled one by one in a fixed order, and the method ends by selecting
        /// tabPage1 so the form always opens on the first tab.
        /// </summary>
        private void initForm()
        {
            this.txtFactorDescription.Text = this.newConfig.FACTOR_DESCRIPTION;
            // The configured factor size is cast to int and used directly as a combo index, so its
            // numeric value must match the position of the item in cmxDefaultFactorSize.
            this.cmxDefaultFactorSize.SelectedIndex = (int)this.GetConfiguredFactorSize();
            this.chxPrintComapnyAddressOnFactor.Checked = this.newConfig.PRINT_COMAPNY_ADDRESS_ON_FACTOR;
            this.chxPrintCompanyTelOnFactor.Checked = this.newConfig.PRINT_COMPANY_TEL_ON_FACTOR;
            this.chxPrintCompanyNameOnFactor.Checked = this.newConfig.PRINT_COMPANY_NAME_ON_FACTOR;
            this.chxPrintOrderDescriptionOnFactor.Checked = this.newConfig.PRINT_ORDER_DESCRIPTION_ON_FACTOR;
            this.chxPrintDaryaftiOrPardakhtiOnFactor.Checked = this.newConfig.PRINT_DARYAFTI_OR_PARDAKHTI_ON_FACTOR;
            this.chxPrintOrderRemainOnFactor.Checked = this.newConfig.PRINT_ORDER_REMAIN_ON_FACTOR;
            this.chxPrintPersonRemainOnFactor.Checked = this.newConfig.PRINT_PERSON_REMAIN_ON_FACTOR;
            this.chxPrintPrintTimeOnFactor.Checked = this.newConfig.PRINT_PRINT_TIME_ON_FACTOR;
            this.chxPrintPersonSubscriptionIDOnFactor.Checked = this.newConfig.PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR;
            this.chxPrintEghtesadiCodeOnFactor.Checked = this.newConfig.PRINT_EGHTESADI_CODE_ON_FACTOR;
            this.chxPrintPostalCodeOnFactor.Checked = this.newConfig.PRINT_POSTAL_CODE_ON_FACTOR;
            // Selects the factor-type item by value rather than by index, matching it against
            // PRINT_TEMPLATE_ID.
            this.cmxFactorTypeID.SelectedValue = this.newConfig.PRINT_TEMPLATE_ID;
            this.chxPrintOrderTitleOnFactor.Checked = this.newConfig.PRINT_ORDER_TITLE_ON_FACTOR;
            this.chxPrintSizeForQuantityBasedThings.Checked = this.newConfig.PRINT_SIZE_FOR_QUANTITY_BASED_THINGS;
            this.chxPrintThumbnailsOnFactor.Checked = this.newConfig.PRINT_THUMBNAILS_ON_FACTOR;
            this.chxPrintCompanyIconOnFactor.Checked = this.newConfig.PRINT_COMPANY_ICON_ON_FACTOR;
            this.txtImageDPIForPrint.Text = this.newConfig.IMAGE_DPI_FOR_PRINT.ToString();

            // The two thumbnail-position radios are set from two flags. With
            // PRINT_FACTOR_IMAGES_AT_END false and PRINT_THUMBNAILS_ON_FACTOR false, neither radio
            // is checked. With the first false and the second true, only "between items" is
            // checked.
            this.rdbThumbnailAtEnd.Checked = this.newConfig.PRINT_FACTOR_IMAGES_AT_END;
            this.rdbThumbnailBetweenItems.Checked = !this.newConfig.PRINT_FACTOR_IMAGES_AT_END && this.newConfig.PRINT_THUMBNAILS_ON_FACTOR;

            this.chxPrintKalaNameOnFactor.Checked = this.newConfig.PRINT_KALA_NAME_ON_FACTOR;
            this.chxPrintFactorDateOnFactor.Checked = this.newConfig.PRINT_FACTOR_DATE_ON_FACTOR;
            this.chxPrintUserNameOnFactor.Checked = this.newConfig.PRINT_USER_NAME_ON_FACTOR;
            this.chxPrintSignatureOnFactor.Checked = this.newConfig.PRINT_SIGNATURE_ON_FACTOR;

            // A signature type of 1 checks "end of factor" and 2 checks "end of each page". Any
            // other value, for example 0, leaves both radios unchecked.
            this.rdbSignatureEndOfFactor.Checked = this.newConfig.PRINT_SIGNATURE_ON_FACTOR_TYPE == 1;
            this.rdbSignatureEndOfEachPage.Checked = this.newConfig.PRINT_SIGNATURE_ON_FACTOR_TYPE == 2;

            this.txtDefaultFactorDesignName.Text = this.newConfig.DEFAULT_FACTOR_DESIGN_NAME;
            this.chxPrintItemDesignOnFactor.Checked = this.newConfig.PRINT_ITEM_DESIGN_ON_FACTOR;
            this.chxPrintItemServiceOnFactor.Checked = this.newConfig.PRINT_ITEM_SERVICE_ON_FACTOR;
            this.chkPrintItemPropertiesOnFactor.Checked = this.newConfig.PRINT_ITEM_PROPERTY_ON_FACTOR;
            // PrintFactorIdOnFactor is nullable, so a null value shows as unchecked.
            this.chkPrintFactorIDOnFactor.Checked = this.newConfig.PrintFactorIdOnFactor.GetValueOrDefault();
            this.chxPrintRowWithZeroValue.Checked = this.newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR;

            this.txtExhibitiveName.Text = this.newConfig.PERSON_ALIAS_NAME;
            this.txtFactorTitle.Text = this.newConfig.FACTOR_TITLE;
            this.txtFactorHeaderHeight.Text = this.newConfig.HEADER_HEIGHT.ToString();
            this.chxPrintFactorHeader.Checked = this.newConfig.PRINT_HEADER_ON_FACTOR;
            this.chxPrintMelliCodeOnFactor.Checked = this.newConfig.PRINT_MELLI_CODE_ON_FACTOR;
            this.chxPrintFactorHeaderWithMainHeader.Checked = this.newConfig.PRINT_FACTOR_HEADER_WITH_MAIN_HEADER;
            this.txtThumbnailSizeOnFactor.Text = this.newConfig.THUMBNAIL_SIZE_ON_FACTOR.ToString();
            this.chxPrintFactorTimeOnFactor.Checked = this.newConfig.PRINT_FACTOR_TIME_ON_FACTOR;

            this.txtOrderDescription.Text = this.newConfig.ORDER_DESCRIPTION;
            this.chxPrintSharayetForoosh.Checked = this.newConfig.PRINT_SHARAYET_FOROOSH;
            // The cash and non-cash radios come from two separate fields, not from one field and
            // its negation.
            this.rdbNaghdi.Checked = this.newConfig.IS_FACTOR_NAGHDI;
            this.rdbNonNaghdi.Checked = this.newConfig.IS_FACTOR_NON_NAGHDI;
            this.txtFactorSubTitle.Text = this.newConfig.FACTOR_SUB_TITLE;
            this.chxPrintOrderCaptionOnFactor.Checked = this.newConfig.PRINT_ORDER_CAPTION_ON_FACTOR;
            this.chxPrintMainHeaderOnFactor.Checked = this.newConfig.PRINT_MAIN_HEADER_ON_FACTOR;

            this.chxPrintAvarezOnFactor.Checked = this.newConfig.PRINT_AVAREZ_ON_FACTOR;
            this.chxPrintVatOnFactor.Checked = this.newConfig.PRINT_VAT_ON_FACTOR;
            this.chxPrintCompanyNameOnCompanyDetailOnFactor.Checked = this.newConfig.PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL;

            this.chxPrintPayDetails.Checked = this.newConfig.PRINT_PAY_DETAIL;

            this.chxFactorHeaderHeightWithHeader.Checked = this.newConfig.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER;

            this.chxBuyerBox.Checked = this.newConfig.PRINT_BUYER_BOX;
            this.chxSellerBox.Checked = this.newConfig.PRINT_SELLER_BOX;

            this.chxPrintPicDescription.Checked = this.newConfig.PRINT_PIC_DESCRIPTION;

            this.txtDeliveryDetail.Text = this.newConfig.DELIVERY_DETAIL_TEXT;

            this.chxPrintDeliveryDate.Checked = this.newConfig.PRINT_DELIVERY_DATE_ON_DELIVERY_REPORT;
            this.chxPrintCustomerNameInDelivery.Checked = this.newConfig.PRINT_PERSON_NAME_ON_DELIVERY_REPORTY;

            // With UsesAccountingReportFactorSize() true, the accounting-report width is used,
            // falling back to DefaultFactorWidth when it is null; otherwise the default is used
            // directly. For example, an accounting width of null with a default of 210 shows
            // "210".
            this.txtFactorWidth.Text = (UsesAccountingReportFactorSize() ? (ConfigWrapper.Instance.AccountingReportFactorWidth ?? ConfigWrapper.Instance.DefaultFactorWidth) : ConfigWrapper.Instance.DefaultFactorWidth).ToString();
            this.txtFactorHeight.Text = (UsesAccountingReportFactorSize() ? (ConfigWrapper.Instance.AccountingReportFactorHeight ?? ConfigWrapper.Instance.DefaultFactorHeight) : ConfigWrapper.Instance.DefaultFactorHeight).ToString();
            // Landing follows the same choice as width and height. A null accounting value falls
            // back to DefaultLanding, and a null DefaultLanding becomes false through
            // GetValueOrDefault.
            this.chxIsLanding.Checked = (UsesAccountingReportFactorSize() ?
                ConfigWrapper.Instance.AccountingReportLanding ?? ConfigWrapper.Instance.DefaultLanding.GetValueOrDefault()
                :
                ConfigWrapper.Instance.DefaultLanding.GetValueOrDefault()
                );

            // Null signature texts are shown as empty boxes instead of null text.
            this.txtSignatureLeft.Text = this.newConfig.SignatureLeftText ?? "";
            this.txtSignatureMiddle.Text = this.newConfig.SignatureMiddleText ?? "";
            this.txtSignatureRight.Text = this.newConfig.SignatureRightText ?? "";

            // A null font-size difference is shown as "0", so txtDiffFontSize always starts with
            // text that int.Parse in the font-size handlers can read.
            this.txtDiffFontSize.Text = (this.newConfig.DiffDefaultAndNewFontSize ?? 0).ToString();

            this.chxPrintOrderIdPishfactor.Checked = this.newConfig.PrintOrderIdOnPishFactor;

            this.ucSelectFactorColor.SelectedColor = this.newConfig.FactorColor;
            this.chxPrintSbc.Checked = this.newConfig.PrintSellerBranchCode;
            this.chxPrintBbc.Checked = this.newConfig.PrintBuyerBranchCode;

            // In save-as-default mode the checkbox is forced on and locked so it cannot be
            // cleared. Otherwise its last state is read from the registry under the form's Name,
            // an underscore and the checkbox's Name.
            if (this.SaveAsDefault)
            {
                this.chxSaveAsDefault.Checked = true;
                this.chxSaveAsDefault.Enabled = false;
            }
            else
            {
                this.chxSaveAsDefault.Checked = RegistryClass.GetBoolean(this.Name + "_" + this.chxSaveAsDefault.Name);
            }

            this.mainTabControl.SelectedPage = this.tabPage1;
        }
        /// <summary>
        /// The chained assignment gives e to every listed Enabled property. Controls left out of
        /// the list, such as chkPrintFactorIDOnFactor, chxPrintMainHeaderOnFactor and
        /// chxPrintOrderIdPishfactor, keep their current enabled state.
        /// </summary>
        private void MakeAllEnable(bool e)
        {
            chxSellerBox.Enabled
                = chxPrintPicDescription.Enabled
                = chxBuyerBox.Enabled
                = chxFactorHeaderHeightWithHeader.Enabled
                = chxPrintCompanyNameOnCompanyDetailOnFactor.Enabled
                = chxPrintAvarezOnFactor.Enabled
                = chxPrintVatOnFactor.Enabled
                = chxSaveAsDefault.Enabled
                = chxPrintUserNameOnFactor.Enabled
                = chxPrintThumbnailsOnFactor.Enabled
                = chxPrintSizeForQuantityBasedThings.Enabled
                = chxPrintSignatureOnFactor.Enabled
                = chxPrintRowWithZeroValue.Enabled
                = chkPrintItemPropertiesOnFactor.Enabled
                = chxPrintItemServiceOnFactor.Enabled
                = chxPrintItemDesignOnFactor.Enabled
                = chxPrintFactorHeaderWithMainHeader.Enabled
                = chxPrintFactorHeader.Enabled
                = chxPrintFactorDateOnFactor.Enabled
                = chxPrintEghtesadiCodeOnFactor.Enabled
                = chxPrintDaryaftiOrPardakhtiOnFactor.Enabled
                = chxPrintCompanyIconOnFactor.Enabled
                = chxPrintCompanyNameOnFactor.Enabled
                = chxPrintCompanyTelOnFactor.Enabled
                = chxPrintComapnyAddressOnFactor.Enabled
                = btnFactorColumns.Enabled
                = rdbThumbnailBetweenItems.Enabled
                = rdbThumbnailAtEnd.Enabled
                = pnlThumbnailSize.Enabled
                = txtOrderDescription.Enabled
                = txtFactorDescription.Enabled
                = chxPrintKalaNameOnFactor.Enabled
                = chxPrintMelliCodeOnFactor.Enabled
                = chxPrintOrderDescriptionOnFactor.Enabled
                = chxPrintOrderRemainOnFactor.Enabled
                = chxPrintOrderTitleOnFactor.Enabled
                = chxPrintPersonRemainOnFactor.Enabled
                = chxPrintPersonSubscriptionIDOnFactor.Enabled
                = chxPrintPostalCodeOnFactor.Enabled
                = chxPrintPrintTimeOnFactor.Enabled
                = txtDefaultFactorDesignName.Enabled
                = lblDesignName.Enabled
                = lblFactorDescription.Enabled
                = lblOrderDescription.Enabled
                = chxPrintSharayetForoosh.Enabled
                = pnlPrintSignatureOnFactorType.Enabled
                = pnlThumbnailShowType.Enabled
                = pnlSharayetForoosh.Enabled
                = chxPrintOrderCaptionOnFactor.Enabled
                = e;

            // The handlers are called only after the blanket assignment, and with null sender and
            // arguments. Any enabled state they set for dependent controls therefore takes
            // precedence over e.
            chxPrintCompanyNameOnFactor_ToggleStateChanged_1(null, null);
            chxPrintFactorDateOnFactor_ToggleStateChanged(null, null);
            chxPrintMainHeaderOnFactor_ToggleStateChanged(null, null);
            chxPrintOrderDescriptionOnFactor_ToggleStateChanged(null, null);
            chxPrintOrderTitleOnFactor_ToggleStateChanged(null, null);
            chxPrintSharayetForoosh_ToggleStateChanged(null, null);
            chxPrintSignatureOnFactor_ToggleStateChanged(null, null);
            chxPrintThumbnailsOnFactor_ToggleStateChanged(null, null);
        }
        /// <summary>
        /// Works like MakeAllEnable but on Visible. Its list is different: it also covers
        /// chkPrintFactorIDOnFactor, chxPrintOrderIdPishfactor and lblFillOrderTitleAutomatically,
        /// and it stores e in the field changeFontSizeVisibility, which keeps the flag for later
        /// use instead of hiding a control here.
        /// </summary>
        private void MakeAllVisible(bool e)
        {
            chxSellerBox.Visible
                = chxPrintPicDescription.Visible
                = chxBuyerBox.Visible
                = chxFactorHeaderHeightWithHeader.Visible
                = chxPrintCompanyNameOnCompanyDetailOnFactor.Visible
                = chxPrintAvarezOnFactor.Visible
                = chxPrintVatOnFactor.Visible
                = chxSaveAsDefault.Visible
                = chxPrintUserNameOnFactor.Visible
                = chxPrintThumbnailsOnFactor.Visible
                = chxPrintSizeForQuantityBasedThings.Visible
                = chxPrintSignatureOnFactor.Visible
                = chxPrintRowWithZeroValue.Visible
                = chkPrintFactorIDOnFactor.Visible
                = chkPrintItemPropertiesOnFactor.Visible
                = chxPrintItemServiceOnFactor.Visible
                = chxPrintItemDesignOnFactor.Visible
                = chxPrintFactorHeaderWithMainHeader.Visible
                = chxPrintFactorHeader.Visible
                = chxPrintFactorDateOnFactor.Visible
                = chxPrintEghtesadiCodeOnFactor.Visible
                = chxPrintDaryaftiOrPardakhtiOnFactor.Visible
                = chxPrintCompanyIconOnFactor.Visible
                = chxPrintCompanyTelOnFactor.Visible
                = chxPrintComapnyAddressOnFactor.Visible
                = btnFactorColumns.Visible
                = rdbThumbnailBetweenItems.Visible
                = rdbThumbnailAtEnd.Visible
                = pnlThumbnailSize.Visible
                = txtOrderDescription.Visible
                = txtFactorDescription.Visible
                = chxPrintKalaNameOnFactor.Visible
                = chxPrintMelliCodeOnFactor.Visible
                = chxPrintOrderDescriptionOnFactor.Visible
                = chxPrintOrderRemainOnFactor.Visible
                = chxPrintPersonRemainOnFactor.Visible
                = chxPrintPersonSubscriptionIDOnFactor.Visible
                = chxPrintPostalCodeOnFactor.Visible
                = chxPrintPrintTimeOnFactor.Visible
                = changeFontSizeVisibility
                = lblDesignName.Visible
                = lblFactorDescription.Visible
                = lblOrderDescription.Visible
                = chxPrintSharayetForoosh.Visible
                = pnlPrintSignatureOnFactorType.Visible
                = pnlThumbnailShowType.Visible
                = pnlSharayetForoosh.Visible
                = lblFillOrderTitleAutomatically.Visible
                = txtDefaultFactorDesignName.Visible
                = chxPrintOrderTitleOnFactor.Visible
                = chxPrintOrderCaptionOnFactor.Visible
                = chxPrintCompanyNameOnFactor.Visible
                = chxPrintOrderIdPishfactor.Visible
                = e;

            // The same handlers as in MakeAllEnable are run again after the visibility change, so
            // their own settings are applied last.
            chxPrintCompanyNameOnFactor_ToggleStateChanged_1(null, null);
            chxPrintFactorDateOnFactor_ToggleStateChanged(null, null);
            chxPrintMainHeaderOnFactor_ToggleStateChanged(null, null);
            chxPrintOrderDescriptionOnFactor_ToggleStateChanged(null, null);
            chxPrintOrderTitleOnFactor_ToggleStateChanged(null, null);
            chxPrintSharayetForoosh_ToggleStateChanged(null, null);
            chxPrintSignatureOnFactor_ToggleStateChanged(null, null);
            chxPrintThumbnailsOnFactor_ToggleStateChanged(null, null);
            // Unlike MakeAllEnable, this also re-runs the thumbnail-position handler.
            rdbThumbnailPosition_CheckedChanged(null, null);
        }
        #endregion

        /// <summary>
        /// The inner assignment shows the warning label when the offset is -8 or lower, and the
        /// outer negation disables the decrease button in exactly that case. For example, "-7"
        /// hides the warning and enables the button, while "-8" shows it and disables the button.
        /// Text that is not an integer makes int.Parse throw.
        /// </summary>
        private void TxtFontSize_TextChanged(object sender, EventArgs e)
        {
            btnDecreaseFontSize.Enabled = !(lblWarningFontSize.Visible = int.Parse(txtDiffFontSize.Text) <= -8);
        }
        /// <summary>
        /// One handler serves both buttons. The sender is compared with btnIncreaseFontSize, and
        /// any other sender decrements, so "3" becomes "4" or "2". There is no bound check here;
        /// the -8 limit holds only because the decrease button is disabled there.
        /// </summary>
        private void BtnsChangeFontSize_Click(object sender, EventArgs e)
        {
            this.txtDiffFontSize.Text = (sender == this.btnIncreaseFontSize ? int.Parse(this.txtDiffFontSize.Text) + 1 : int.Parse(this.txtDiffFontSize.Text) - 1).ToString();
        }

        /// <summary>
        /// Disposes the designer component container only when called with disposing true and the
        /// container exists, then lets the base form release its own resources.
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
