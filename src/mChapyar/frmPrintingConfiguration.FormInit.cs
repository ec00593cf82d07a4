/*
 * Loads the printing settings held in newConfig into the form's controls, checks the user's
 * choices, and writes them out when the refresh button is clicked. initForm copies each newConfig
 * property into its matching control. btnRefresh_Click first validates the thumbnail size, the
 * factor type and the page size. If save-as-default is checked, it then writes each visible and
 * enabled control into configuration row 1 and replaces the report columns, all inside one
 * transaction. On success it records the full control state as a per-user temporary configuration
 * and closes the form, and closing disposes newConfig.CONFIG.
 */
using ReportColumnsClass = BELNOREL.ChapyarBT.BUS.ReportColumnsClass;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using FarsiLibrary.Win;
using System.Transactions;
using mChapyar.utils_class;
using mChapyar.database_classes;
using BELNOREL.Tools;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Data.SqlClient;
using BELNOREL.SMS;
using toolsSpace;
using reportFilesEnum = BELNOREL.ChapyarBT.BUS.reportFilesEnum;
using reportTypesEnum = BELNOREL.ChapyarBT.BUS.reportTypesEnum;
using FactorSizeEnum = BELNOREL.ChapyarBT.BUS.FactorSizeEnum;

namespace mChapyar
{
    public partial class frmPrintingConfiguration : RadForm
    {

        /// <summary>
        /// Copies every newConfig value into its control, one property per control. The default
        /// size combo is set by casting the FactorSizeEnum value to an index, and btnRefresh_Click
        /// casts the selected index back to FactorSizeEnum, so the combo's item order must match
        /// the enum order.
        /// </summary>
        private void initForm()
        {
            txtFactorDescription.Text = newConfig.FACTOR_DESCRIPTION;
            cmxDefaultFactorSize.SelectedIndex = (int)newConfig.DEFAULT_FACTOR_SIZE;
            chxPrintComapnyAddressOnFactor.Checked = newConfig.PRINT_COMAPNY_ADDRESS_ON_FACTOR;
            chxPrintCompanyTelOnFactor.Checked = newConfig.PRINT_COMPANY_TEL_ON_FACTOR;
            chxPrintCompanyNameOnFactor.Checked = newConfig.PRINT_COMPANY_NAME_ON_FACTOR;
            chxPrintOrderDescriptionOnFactor.Checked = newConfig.PRINT_ORDER_DESCRIPTION_ON_FACTOR;
            chxPrintDaryaftiOrPardakhtiOnFactor.Checked = newConfig.PRINT_DARYAFTI_OR_PARDAKHTI_ON_FACTOR;
            chxPrintOrderRemainOnFactor.Checked = newConfig.PRINT_ORDER_REMAIN_ON_FACTOR;
            chxPrintPersonRemainOnFactor.Checked = newConfig.PRINT_PERSON_REMAIN_ON_FACTOR;
            chxPrintPrintTimeOnFactor.Checked = newConfig.PRINT_PRINT_TIME_ON_FACTOR;
            chxPrintPersonSubscriptionIDOnFactor.Checked = newConfig.PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR;
            chxPrintEghtesadiCodeOnFactor.Checked = newConfig.PRINT_EGHTESADI_CODE_ON_FACTOR;
            chxPrintPostalCodeOnFactor.Checked = newConfig.PRINT_POSTAL_CODE_ON_FACTOR;
            // The combo is selected by template ID value, not by position; btnRefresh_Click reads
            // it back and treats a null SelectedValue as -1.
            cmxFactorTypeID.SelectedValue = newConfig.PRINT_TEMPLATE_ID;
            chxPrintOrderTitleOnFactor.Checked = newConfig.PRINT_ORDER_TITLE_ON_FACTOR;
            chxPrintSizeForQuantityBasedThings.Checked = newConfig.PRINT_SIZE_FOR_QUANTITY_BASED_THINGS;
            chxPrintThumbnailsOnFactor.Checked = newConfig.PRINT_THUMBNAILS_ON_FACTOR;
            chxPrintCompanyIconOnFactor.Checked = newConfig.PRINT_COMPANY_ICON_ON_FACTOR;
            txtImageDPIForPrint.Text = newConfig.IMAGE_DPI_FOR_PRINT.ToString();
            // Images-at-end selects the at-end radio button. The between-items button is selected
            // only when images are not at the end and thumbnails are on. So with both flags false,
            // neither button is selected.
            rdbThumbnailAtEnd.Checked = newConfig.PRINT_FACTOR_IMAGES_AT_END;
            rdbThumbnailBetweenItems.Checked = (!newConfig.PRINT_FACTOR_IMAGES_AT_END) && (newConfig.PRINT_THUMBNAILS_ON_FACTOR);
            chxPrintKalaNameOnFactor.Checked = newConfig.PRINT_KALA_NAME_ON_FACTOR;
            chxPrintFactorDateOnFactor.Checked = newConfig.PRINT_FACTOR_DATE_ON_FACTOR;
            chxPrintUserNameOnFactor.Checked = newConfig.PRINT_USER_NAME_ON_FACTOR;
            chxPrintSignatureOnFactor.Checked = newConfig.PRINT_SIGNATURE_ON_FACTOR;
            // A stored type of 1 selects end-of-factor and 2 selects end-of-each-page, and any
            // other value leaves both unselected. On save, btnRefresh_Click writes 1 if
            // end-of-factor is selected and 2 otherwise.
            rdbSignatureEndOfFactor.Checked = newConfig.PRINT_SIGNATURE_ON_FACTOR_TYPE == 1;
            rdbSignatureEndOfEachPage.Checked = newConfig.PRINT_SIGNATURE_ON_FACTOR_TYPE == 2;
            txtDefaultFactorDesignName.Text = newConfig.DEFAULT_FACTOR_DESIGN_NAME;
            chxPrintItemDesignOnFactor.Checked = newConfig.PRINT_ITEM_DESIGN_ON_FACTOR;
            chxPrintItemServiceOnFactor.Checked = newConfig.PRINT_ITEM_SERVICE_ON_FACTOR;
            chxPrintRowWithZeroValue.Checked = newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR;
            txtExhibitiveName.Text = newConfig.PERSON_ALIAS_NAME;
            txtFactorTitle.Text = newConfig.FACTOR_TITLE;
            txtFactorHeaderHeight.Text = newConfig.HEADER_HEIGHT.ToString();
            chxPrintFactorHeader.Checked = newConfig.PRINT_HEADER_ON_FACTOR;
            chxPrintMelliCodeOnFactor.Checked = newConfig.PRINT_MELLI_CODE_ON_FACTOR;
            chxPrintFactorHeaderWithMainHeader.Checked = newConfig.PRINT_FACTOR_HEADER_WITH_MAIN_HEADER;
            txtThumbnailSizeOnFactor.Text = newConfig.THUMBNAIL_SIZE_ON_FACTOR.ToString();
            chxPrintFactorTimeOnFactor.Checked = newConfig.PRINT_FACTOR_TIME_ON_FACTOR;
            txtOrderDescription.Text = newConfig.ORDER_DESCRIPTION;
            chxPrintSharayetForoosh.Checked = newConfig.PRINT_SHARAYET_FOROOSH;
            // The two payment-kind flags are loaded independently, so both stored flags are shown
            // as they are, even if they agree.
            rdbNaghdi.Checked = newConfig.IS_FACTOR_NAGHDI;
            rdbNonNaghdi.Checked = newConfig.IS_FACTOR_NON_NAGHDI;
            txtFactorSubTitle.Text = newConfig.FACTOR_SUB_TITLE;
            chxPrintOrderCaptionOnFactor.Checked = newConfig.PRINT_ORDER_CAPTION_ON_FACTOR;
            chxPrintMainHeaderOnFactor.Checked = newConfig.PRINT_MAIN_HEADER_ON_FACTOR;
            chxPrintAvarezOnFactor.Checked = newConfig.PRINT_AVAREZ_ON_FACTOR;
            chxPrintVatOnFactor.Checked = newConfig.PRINT_VAT_ON_FACTOR;
            chxPrintCompanyNameOnCompanyDetailOnFactor.Checked = newConfig.PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL;
            chxPrintPayDetails.Checked = newConfig.PRINT_PAY_DETAIL;
            chxFactorHeaderHeightWithHeader.Checked = newConfig.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER;

            // In save-as-default mode the checkbox is forced on and locked, so btnRefresh_Click
            // always takes the transactional save path.
            if (SaveAsDefault)
            {
                chxSaveAsDefault.Checked = true;
                chxSaveAsDefault.Enabled = false;
            }
            else
            {
            }
        }

        /// <summary>
        /// Keeps the order-title option and the company-name option from being on together, and
        /// locks the factor title while the order title is printed. It acts only in save-as-default
        /// mode.
        /// </summary>
        private void chxPrintOrderTitleOnFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Ignores toggles that come from a control that is not visible.
            if (sender != null)
                if (!(sender as Control).Visible)
                    return;

            if (!SaveAsDefault)
                return;

            // Turning the order title on clears company name and fills the title box with a
            // placeholder. The box is then disabled, so btnRefresh_Click skips saving
            // defaultFactorTitle while it stays disabled.
            if (chxPrintOrderTitleOnFactor.Checked)
            {
                chxPrintCompanyNameOnFactor.Checked = false;
                txtFactorTitle.Text = " --- ";
                txtFactorTitle.Enabled = false;
            }
            // The title box is cleared and unlocked only when both options are off. If company
            // name is on and the order title is off, the title text is left untouched.
            if (chxPrintCompanyNameOnFactor.Checked == false
                && chxPrintOrderTitleOnFactor.Checked == false)
            {
                txtFactorTitle.Text = "";
                txtFactorTitle.Enabled = true;
            }
        }

        /// <summary>
        /// Validates the inputs and returns early on the first failure, leaving the form open.
        /// Otherwise it optionally saves defaults in a transaction, records the temporary
        /// configuration, stores the checkbox state in the registry, marks the form submitted and
        /// closes it.
        /// </summary>
        private void btnRefresh_Click(Object sender, EventArgs e)
        {
            try
            {
                // Thumbnail sizes above 9 are rejected and focus moves back to the field; exactly
                // 9 is accepted.
                if (txtThumbnailSizeOnFactor.decimal_number > 9)
                {
                    tools.showMessageBox("خطا", "اندازه تصویر بندانگشتی نمی\u200Cتواند بیشتر از ۹ سانت باشد", false);
                    txtThumbnailSizeOnFactor.Focus();
                    return;
                }

                // A factor type is required only for the two factorOrder report kinds. A null
                // selection counts as -1, which means nothing was chosen.
                if (((int)(cmxFactorTypeID.SelectedValue ?? -1)) == -1
                    && (reportType == reportFilesEnum.factorOrder || reportType == reportFilesEnum.factorOrder_new))
                {
                    tools.showMessageBox("خطا", "نوع فاکتور را مشخص نکرده\u200Cاید", false);
                    return;
                }

                // Every selection other than the rasmi template, including -1, rejects size
                // indexes 2 and 3. For example, accountReportNoe1 with no factor type and size
                // index 2 fails here.
                if (((int)(cmxFactorTypeID.SelectedValue ?? -1)) != (int)reportTypesEnum.factorOrder_rasmi)
                {
                    if (cmxDefaultFactorSize.SelectedIndex == 2
                        || cmxDefaultFactorSize.SelectedIndex == 3)
                    {
                        tools.showMessageBox("خطا", "برای این نوع فاکتور، اندازه A4 افقی و اندازه A5 عمودی قابل چاپ نیست", false);
                        return;
                    }
                }

                // Defaults are written only when the checkbox is on. The temporary configuration
                // below is recorded either way.
                if (chxSaveAsDefault.Checked)
                {
                    // Every updateColumn and column rewrite below commits together only if
                    // ts.Complete is reached. An exception before that point rolls all of them
                    // back when the scope is disposed.
                    using (TransactionScope ts = dataBaseUtils.getTransaction())
                    {
                        // Each setting follows the same rule: it is written to row 1 only if its
                        // control is both visible and enabled, so hidden or disabled options keep
                        // their stored value. The column name is the configurationEnum member's
                        // name.
                        if (txtFactorDescription.Visible && txtFactorDescription.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.factorDescription.ToString(), txtFactorDescription.Text);
                        // Stores the combo's displayed text, while the temporary configuration
                        // below receives the selected index.
                        if (cmxDefaultFactorSize.Visible && cmxDefaultFactorSize.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.defaultFactorSize.ToString(), cmxDefaultFactorSize.Text);
                        if (chxPrintComapnyAddressOnFactor.Visible && chxPrintComapnyAddressOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printCompanyAddressOnFactor.ToString(), chxPrintComapnyAddressOnFactor.Checked);
                        if (chxPrintCompanyTelOnFactor.Visible && chxPrintCompanyTelOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printCompanyTelOnFactor.ToString(), chxPrintCompanyTelOnFactor.Checked);
                        if (chxPrintCompanyNameOnFactor.Visible && chxPrintCompanyNameOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printCompanyNameOnFactor.ToString(), chxPrintCompanyNameOnFactor.Checked);
                        if (chxPrintOrderDescriptionOnFactor.Visible && chxPrintOrderDescriptionOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printOrderDescriptionOnFactor.ToString(), chxPrintOrderDescriptionOnFactor.Checked);
                        if (chxPrintDaryaftiOrPardakhtiOnFactor.Visible && chxPrintDaryaftiOrPardakhtiOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printDaryaftiOrPardakhtiOnFactor.ToString(), chxPrintDaryaftiOrPardakhtiOnFactor.Checked);
                        if (chxPrintOrderRemainOnFactor.Visible && chxPrintOrderRemainOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printOrderRemainOnFactor.ToString(), chxPrintOrderRemainOnFactor.Checked);
                        if (chxPrintPersonRemainOnFactor.Visible && chxPrintPersonRemainOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printPersonRemainOnFactor.ToString(), chxPrintPersonRemainOnFactor.Checked);
                        if (chxPrintPrintTimeOnFactor.Visible && chxPrintPrintTimeOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printPrintTimeOnFactor.ToString(), chxPrintPrintTimeOnFactor.Checked);
                        if (chxPrintPersonSubscriptionIDOnFactor.Visible && chxPrintPersonSubscriptionIDOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printPersonSubscriptionIDOnFactor.ToString(), chxPrintPersonSubscriptionIDOnFactor.Checked);
                        if (chxPrintEghtesadiCodeOnFactor.Visible && chxPrintEghtesadiCodeOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printEghtesadiCodeOnFactor.ToString(), chxPrintEghtesadiCodeOnFactor.Checked);
                        if (chxPrintPostalCodeOnFactor.Visible && chxPrintPostalCodeOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printPostalCodeOnFactor.ToString(), chxPrintPostalCodeOnFactor.Checked);
                        if (cmxFactorTypeID.Visible && cmxFactorTypeID.Enabled)
                        {
                            // The factor type is saved only for the factorOrder report kinds, even
                            // when the combo is visible and enabled for other reports.
                            if (reportType == reportFilesEnum.factorOrder || reportType == reportFilesEnum.factorOrder_new)
                                newConfig.CONFIG.updateColumn(1, configurationEnum.factorTypeID.ToString(), (int)(cmxFactorTypeID.SelectedValue ?? -1));
                        }
                        if (chxPrintOrderTitleOnFactor.Visible && chxPrintOrderTitleOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printOrderTitleOnFactor.ToString(), chxPrintOrderTitleOnFactor.Checked);
                        if (chxPrintSizeForQuantityBasedThings.Visible && chxPrintSizeForQuantityBasedThings.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printSizeForQuantityBasedOnes.ToString(), chxPrintSizeForQuantityBasedThings.Checked);
                        if (chxPrintThumbnailsOnFactor.Visible && chxPrintThumbnailsOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printThumbnailOnFactor.ToString(), chxPrintThumbnailsOnFactor.Checked);
                        if (chxPrintCompanyIconOnFactor.Visible && chxPrintCompanyIconOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printCompanyIconOnFactor.ToString(), chxPrintCompanyIconOnFactor.Checked);
                        // The DPI is stored as the parsed number from getNumber, not as the raw
                        // text.
                        if (txtImageDPIForPrint.Visible && txtImageDPIForPrint.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.imageDPIForPrint.ToString(), txtImageDPIForPrint.getNumber());
                        // Only the at-end flag is stored. Between-items is implied by this flag
                        // being false together with thumbnails being on, which mirrors how
                        // initForm reads it back.
                        if (rdbThumbnailAtEnd.Visible && rdbThumbnailAtEnd.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printFactorImagesAtEnd.ToString(), rdbThumbnailAtEnd.Checked);
                        if (chxPrintKalaNameOnFactor.Visible && chxPrintKalaNameOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printKalaNameOnFactor.ToString(), chxPrintKalaNameOnFactor.Checked);
                        if (chxPrintFactorDateOnFactor.Visible && chxPrintFactorDateOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printFactorDateOnFactor.ToString(), chxPrintFactorDateOnFactor.Checked);
                        if (chxPrintUserNameOnFactor.Visible && chxPrintUserNameOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printUserNameOnFactor.ToString(), chxPrintUserNameOnFactor.Checked);
                        if (chxPrintSignatureOnFactor.Visible && chxPrintSignatureOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printSignatureOnFactor.ToString(), chxPrintSignatureOnFactor.Checked);
                        // Follows initForm's mapping: 1 means end of factor and 2 means end of
                        // each page, so a pair with neither button selected saves as 2.
                        if (rdbSignatureEndOfFactor.Visible && rdbSignatureEndOfFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printSignatureOnFactorType.ToString(), rdbSignatureEndOfFactor.Checked ? 1 : 2);
                        if (txtDefaultFactorDesignName.Visible && txtDefaultFactorDesignName.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.DefaultFactorDesignName.ToString(), txtDefaultFactorDesignName.Text);
                        if (chxPrintItemDesignOnFactor.Visible && chxPrintItemDesignOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printItemDesignOnFactor.ToString(), chxPrintItemDesignOnFactor.Checked);
                        if (chxPrintItemServiceOnFactor.Visible && chxPrintItemServiceOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printItemServiceOnFactor.ToString(), chxPrintItemServiceOnFactor.Checked);
                        if (chxPrintRowWithZeroValue.Visible && chxPrintRowWithZeroValue.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printRowWithZeroValueOnFactor.ToString(), chxPrintRowWithZeroValue.Checked);
                        // Header height is stored as text here, while the temporary configuration
                        // below receives decimal_number.
                        if (txtFactorHeaderHeight.Visible && txtFactorHeaderHeight.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.factorHeaderHeight.ToString(), txtFactorHeaderHeight.Text);
                        if (chxPrintFactorHeader.Visible && chxPrintFactorHeader.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printFactorHeader.ToString(), chxPrintFactorHeader.Checked);
                        if (chxPrintMelliCodeOnFactor.Visible && chxPrintMelliCodeOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printMelliCodeOnFactor.ToString(), chxPrintMelliCodeOnFactor.Checked);
                        if (chxPrintFactorHeaderWithMainHeader.Visible && chxPrintFactorHeaderWithMainHeader.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printFactorHeaderWithMainHeader.ToString(), chxPrintFactorHeaderWithMainHeader.Checked);
                        // Saves the decimal value that was already limited to 9 at the top of the
                        // method.
                        if (txtThumbnailSizeOnFactor.Visible && txtThumbnailSizeOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.thumbnailSizeOnFactor.ToString(), txtThumbnailSizeOnFactor.decimal_number);
                        if (chxPrintFactorTimeOnFactor.Visible && chxPrintFactorTimeOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printFactorTimeOnFactor.ToString(), chxPrintFactorTimeOnFactor.Checked);
                        if (chxPrintSharayetForoosh.Visible && chxPrintSharayetForoosh.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printSharayetForoosh.ToString(), chxPrintSharayetForoosh.Checked);
                        // Both payment-kind radio states are written as separate columns, matching
                        // how initForm loads them separately.
                        if (rdbNaghdi.Visible && rdbNaghdi.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.IsFactorNaghdi.ToString(), rdbNaghdi.Checked);
                        if (rdbNonNaghdi.Visible && rdbNonNaghdi.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.IsFactorNonNaghdi.ToString(), rdbNonNaghdi.Checked);
                        if (txtFactorSubTitle.Visible && txtFactorSubTitle.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.FactorSubTitle.ToString(), txtFactorSubTitle.Text);
                        if (chxPrintOrderCaptionOnFactor.Visible && chxPrintOrderCaptionOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printOrderCaptionOnFactor.ToString(), chxPrintOrderCaptionOnFactor.Checked);
                        if (chxPrintMainHeaderOnFactor.Visible && chxPrintMainHeaderOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printMainHeaderOnFactor.ToString(), chxPrintMainHeaderOnFactor.Checked);
                        if (chxPrintVatOnFactor.Visible && chxPrintVatOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printVatOnFactor.ToString(), chxPrintVatOnFactor.Checked);
                        if (chxPrintAvarezOnFactor.Visible && chxPrintAvarezOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printAvarezOnFactor.ToString(), chxPrintAvarezOnFactor.Checked);
                        // This is skipped while the order-title toggle has disabled the title box,
                        // so the placeholder text is not stored as the default title.
                        if (txtFactorTitle.Visible && txtFactorTitle.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.defaultFactorTitle.ToString(), txtFactorTitle.Text);
                        if (chxPrintCompanyNameOnCompanyDetailOnFactor.Visible && chxPrintCompanyNameOnCompanyDetailOnFactor.Enabled)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printCompanyNameOnFactorCompanyDetails.ToString(), chxPrintCompanyNameOnCompanyDetailOnFactor.Checked);
                        // The pay-detail setting is saved only for accountReportNoe1, whatever the
                        // control's state.
                        if (chxPrintPayDetails.Visible && chxPrintPayDetails.Enabled
                            && reportType == reportFilesEnum.accountReportNoe1)
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printPayDetail.ToString(), chxPrintPayDetails.Checked);
                        // This setting is saved only for accountReportNoe1 and the plain
                        // factorOrder report; factorOrder_new is excluded.
                        if (chxFactorHeaderHeightWithHeader.Visible && chxFactorHeaderHeightWithHeader.Enabled
                            && (reportType == reportFilesEnum.accountReportNoe1 || reportType == reportFilesEnum.factorOrder))
                            newConfig.CONFIG.updateColumn(1, configurationEnum.printFactorHeaderHeightWithHeader.ToString(), chxFactorHeaderHeightWithHeader.Checked);

                        // Column layouts are replaced only for these three report kinds.
                        if (reportType == reportFilesEnum.factorOrder || reportType == reportFilesEnum.factorOrder_new
                            || reportType == reportFilesEnum.accountReportNoe1)
                        {
                            // A replacement needs at least one pending column. It also needs
                            // either the eghtesadi template selected or the account report. For
                            // example, factorOrder with the rasmi template skips the rewrite, and
                            // an empty tempRCCList leaves the existing columns untouched.
                            if (tempRCCList.Count > 0
                                && (((int)(cmxFactorTypeID.SelectedValue ?? -1) == (int)reportTypesEnum.factorOrder_eghtesadi)
                                || reportType == reportFilesEnum.accountReportNoe1))
                            {
                                ReportColumnsClass rcc = new ReportColumnsClass();
                                // Removes the current columns for this report and template before
                                // re-inserting them. Because both steps run in the same
                                // transaction, a failed insert also undoes the delete.
                                rcc.deleteByReportIDTemplateID(reportType, (int)(cmxFactorTypeID.SelectedValue ?? -1), false);
                                foreach (ReportColumnsClass tempRCC in tempRCCList)
                                {
                                    // Each column is inserted with the template and report IDs
                                    // carried by its own list entry, not with the values on the
                                    // form.
                                    rcc.insert(tempRCC.PRINT_TEMPLATE_ID, tempRCC.FACTOR_COLUMN_ID, tempRCC.ALIAS_NAME, tempRCC.PRINT_PRIORITY, tempRCC.SHOW_SUM, false,
                                        tempRCC.REPORT_ID, false);

                                }
                            }
                        }

                        // Marks the scope so that disposing it commits the writes above; without
                        // this call every write would be rolled back.
                        ts.Complete();
                    }

                    
                }

                

                // Runs whether or not defaults were saved, and outside the transaction. It passes
                // every control's current value, including hidden or disabled ones, together with
                // the current user ID and -1 when no factor type is selected.
                newConfig.TEMP_REPORT_CONFIG.insert((int)(cmxFactorTypeID.SelectedValue ?? -1), Properties.Settings.Default.userID, txtFactorDescription.Text, 
                    (FactorSizeEnum)cmxDefaultFactorSize.SelectedIndex, chxPrintComapnyAddressOnFactor.Checked, chxPrintCompanyTelOnFactor.Checked,
                    chxPrintCompanyNameOnFactor.Checked, chxPrintOrderDescriptionOnFactor.Checked, chxPrintDaryaftiOrPardakhtiOnFactor.Checked,
                    chxPrintOrderRemainOnFactor.Checked, chxPrintPersonRemainOnFactor.Checked, chxPrintPrintTimeOnFactor.Checked, chxPrintPersonSubscriptionIDOnFactor.Checked,
                    chxPrintEghtesadiCodeOnFactor.Checked, chxPrintPostalCodeOnFactor.Checked, chxPrintOrderTitleOnFactor.Checked, chxPrintSizeForQuantityBasedThings.Checked,
                    chxPrintThumbnailsOnFactor.Checked, chxPrintCompanyIconOnFactor.Checked, txtImageDPIForPrint.getNumber(), rdbThumbnailAtEnd.Checked,
                    chxPrintKalaNameOnFactor.Checked, chxPrintFactorDateOnFactor.Checked, chxPrintUserNameOnFactor.Checked, chxPrintSignatureOnFactor.Checked,
                    rdbSignatureEndOfFactor.Checked ? 1 : 2, txtDefaultFactorDesignName.Text, chxPrintItemDesignOnFactor.Checked, chxPrintItemServiceOnFactor.Checked,
                    chxPrintRowWithZeroValue.Checked, txtExhibitiveName.Text, txtFactorTitle.Text, txtFactorHeaderHeight.decimal_number, chxPrintFactorHeader.Checked,
                    chxPrintMelliCodeOnFactor.Checked, chxPrintFactorHeaderWithMainHeader.Checked, txtThumbnailSizeOnFactor.decimal_number, chxPrintFactorTimeOnFactor.Checked,
                    txtOrderDescription.Text, chxPrintSharayetForoosh.Checked, rdbNaghdi.Checked, rdbNonNaghdi.Checked, txtFactorSubTitle.Text, chxPrintOrderCaptionOnFactor.Checked,
                    chxPrintMainHeaderOnFactor.Checked, chxPrintVatOnFactor.Checked, chxPrintAvarezOnFactor.Checked, chxPrintCompanyNameOnCompanyDetailOnFactor.Checked,
                    chxPrintPayDetails.Checked, chxFactorHeaderHeightWithHeader.Checked);

                // Stores the save-as-default state under a key built from the form name and the
                // checkbox name.
                RegistryClass.SetRegistry(this.Name + "_" + chxSaveAsDefault.Name, chxSaveAsDefault.Checked);

                // submitted is set before Close, so code that reads it after the form closes sees
                // an accepted configuration; on any early return or exception it is left as it
                // was.
                submitted = true;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown inside the transaction, which is then rolled
                // back, is logged here. Close is not reached, so the form stays open.
                errorHandler.writeError(classEnum.frmPrintingConfiguration, subErrors.btnRefresh_Click, ex, true);
            }
        }

        /// <summary>
        /// Runs on every close, whether the user confirmed or cancelled.
        /// </summary>
        private void frmPrintingConfiguration_FormClosed(Object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, Name, "");
            // Disposes the configuration object, so newConfig.CONFIG must not be used once the
            // form has closed.
            newConfig.CONFIG.Dispose();
        }
    }
}
