/*
 * Checks the printing options chosen on the form, then stores them and closes the form. When the
 * save-as-default box is checked, each option whose control is shown is written to stored
 * configuration, through newConfig.CONFIG.updateColumn or ConfigWrapper.Instance, inside one
 * transaction. That transaction can also replace the saved report column layout. Whether or not
 * the box is checked, the current control values are copied into newConfig.TEMP_REPORT_CONFIG, the
 * box state goes to the registry, and submitted is set before the form closes. Any exception is
 * logged and the form stays open.
 */
using System;
using System.Transactions;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.ChapyarForms.RelatedUserControls;
using toolsSpace;
using BELNOREL.Tools;

namespace BELNOREL.ChapyarForms
{
    public partial class frmPrintingConfiguration : MyRadForm
    {
        /// <summary>
        /// Runs three input checks first and returns early on the first one that fails, so nothing
        /// is written. After that it saves defaults (optional), saves the accounting print size
        /// (when that mode applies), fills the temporary report configuration and closes the form.
        /// The steps run in that order, so a failure in an earlier step skips every later one.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Every exception from validation or saving lands in the catch below. Close is then
            // never reached, so the form stays open with the user's choices intact.
            try
            {
                // The limit is strict: a value of exactly 9 passes and 9.5 is rejected. The
                // message says the thumbnail size cannot be more than 9 cm.
                if (txtThumbnailSizeOnFactor.decimal_number>9)
                {
                    tools.showMessageBox("خطا", "اندازه تصویر بندانگشتی نمی‌تواند بیشتر از ۹ سانت باشد");
                    // Focus goes back to the offending box so the user can correct it before
                    // trying again.
                    txtThumbnailSizeOnFactor.Focus();
                    return;
                }

                // Only invoice and radiology invoice reports need a printing type. For these, a
                // selected value of -1 counts as no type chosen and stops the save. For other
                // report types, -1 is let through here.
                if (cmxFactorTypeID.SelectedValue.intValueNew()==-1&&(reportType==reportFilesEnum.invoice || reportType== reportFilesEnum.radiologyInvoice))
                {
                    tools.showMessageBox("خطا", "نوع فاکتور را مشخص نکرده‌اید");
                    return;
                }

                // This ID is read once here for the size check. The combo is read again further
                // down wherever the ID is needed.
                var factorPrintingTypeID = cmxFactorTypeID.SelectedValue.intValueNew();
                // This check applies to every ID other than A5, including -1 on non-invoice
                // reports. So those reports also cannot use default size indexes 2 and 3.
                if (factorPrintingTypeID!=(int)FactorPrintingTypesEnum.A5)
                {
                    // Size indexes 2 and 3 are the ones the message names as A4 landscape and A5
                    // portrait. The same SelectedIndex is later cast to FactorSizeEnum, so the
                    // combo order must match that enum.
                    if (cmxDefaultFactorSize.SelectedIndex==2 || cmxDefaultFactorSize.SelectedIndex==3)
                    {
                        tools.showMessageBox("خطا", "برای این نوع فاکتور، اندازه A4 افقی و اندازه A5 عمودی قابل چاپ نیست");
                        return;
                    }
                }

                // Only this branch writes persistent defaults. When the box is unchecked, the
                // settings go only to the temporary report configuration further down.
                if (chxSaveAsDefault.Checked)
                {
                    // The flag is set before any write happens. It stays true even if a later
                    // write throws.
                    SaveAsDefault = true;
                    // When the accounting report size mode applies, the long list of writes is
                    // skipped. Only the print-time option is saved, in the else branch, and the
                    // size settings are saved separately after this block.
                    if (!UsesAccountingReportFactorSize())
                    {
                        // The writes below share one transaction. An exception anywhere in the
                        // block skips ts.Complete(), and the scope is disposed without being
                        // marked complete.
                        using (var ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted))
                        {
                            // Each option is written only when its control is both visible and
                            // enabled. Options that are hidden or disabled for this report keep
                            // whatever value was stored before.
                            if (txtFactorDescription.Visible &&
                                txtFactorDescription.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.factorDescription.ToString(), txtFactorDescription.Text);
                            // This option and the default size go through ConfigWrapper.Instance
                            // properties, not updateColumn. Both follow the same
                            // visible-and-enabled rule.
                            if (chkPrintFactorIDOnFactor.Visible &&
                                chkPrintFactorIDOnFactor
                                    .Enabled) ConfigWrapper.Instance.PrintFactorIdOnFactor = chkPrintFactorIDOnFactor.Checked;
                            if (cmxDefaultFactorSize.Visible &&
                                cmxDefaultFactorSize.Enabled) ConfigWrapper.Instance.DefaultFactorSize = cmxDefaultFactorSize.Text;
                            if (chxPrintComapnyAddressOnFactor.Visible &&
                                chxPrintComapnyAddressOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printCompanyAddressOnFactor.ToString(), chxPrintComapnyAddressOnFactor.Checked);
                            if (chxPrintCompanyTelOnFactor.Visible &&
                                chxPrintCompanyTelOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printCompanyTelOnFactor.ToString(), chxPrintCompanyTelOnFactor.Checked);
                            if (chxPrintCompanyNameOnFactor.Visible &&
                                chxPrintCompanyNameOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printCompanyNameOnFactor.ToString(), chxPrintCompanyNameOnFactor.Checked);
                            if (chxPrintOrderDescriptionOnFactor.Visible &&
                                chxPrintOrderDescriptionOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printOrderDescriptionOnFactor.ToString(), chxPrintOrderDescriptionOnFactor.Checked);
                            if (chxPrintDaryaftiOrPardakhtiOnFactor.Visible &&
                                chxPrintDaryaftiOrPardakhtiOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printDaryaftiOrPardakhtiOnFactor.ToString(), chxPrintDaryaftiOrPardakhtiOnFactor.Checked);
                            if (chxPrintOrderRemainOnFactor.Visible &&
                                chxPrintOrderRemainOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printOrderRemainOnFactor.ToString(), chxPrintOrderRemainOnFactor.Checked);
                            if (chxPrintPersonRemainOnFactor.Visible &&
                                chxPrintPersonRemainOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printPersonRemainOnFactor.ToString(), chxPrintPersonRemainOnFactor.Checked);
                            if (chxPrintPrintTimeOnFactor.Visible &&
                                chxPrintPrintTimeOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printPrintTimeOnFactor.ToString(), chxPrintPrintTimeOnFactor.Checked);
                            if (chxPrintPersonSubscriptionIDOnFactor.Visible &&
                                chxPrintPersonSubscriptionIDOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printPersonSubscriptionIDOnFactor.ToString(), chxPrintPersonSubscriptionIDOnFactor.Checked);
                            if (chxPrintEghtesadiCodeOnFactor.Visible &&
                                chxPrintEghtesadiCodeOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printEghtesadiCodeOnFactor.ToString(), chxPrintEghtesadiCodeOnFactor.Checked);
                            if (chxPrintPostalCodeOnFactor.Visible &&
                                chxPrintPostalCodeOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printPostalCodeOnFactor.ToString(), chxPrintPostalCodeOnFactor.Checked);
                            // The printing type is stored only for invoice and radiology invoice
                            // reports, even when the combo is shown for another report type.
                            if (cmxFactorTypeID.Visible && cmxFactorTypeID.Enabled)
                            {
                                // Both branches give the selected value, so the result is the
                                // chosen ID, or -1 when nothing is selected. Invoice types were
                                // already checked above, so -1 cannot reach the write here.
                                var factorPrintingTypesEnum = cmxFactorTypeID.SelectedValue.intValueNew() != -1 ? cmxFactorTypeID.SelectedValue.intValueNew() : -1;

                                if (reportType == reportFilesEnum.invoice ||
                                    reportType == reportFilesEnum.radiologyInvoice)
                                    newConfig.CONFIG.updateColumn(1, configurationEnum.factorTypeID.ToString(), factorPrintingTypesEnum);
                            }
                            if (chxPrintOrderTitleOnFactor.Visible &&
                                chxPrintOrderTitleOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printOrderTitleOnFactor.ToString(), chxPrintOrderTitleOnFactor.Checked);
                            if (chxPrintSizeForQuantityBasedThings.Visible &&
                                chxPrintSizeForQuantityBasedThings.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printSizeForQuantityBasedOnes.ToString(), chxPrintSizeForQuantityBasedThings.Checked);
                            if (chxPrintThumbnailsOnFactor.Visible &&
                                chxPrintThumbnailsOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printThumbnailOnFactor.ToString(), chxPrintThumbnailsOnFactor.Checked);
                            if (chxPrintCompanyIconOnFactor.Visible &&
                                chxPrintCompanyIconOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printCompanyIconOnFactor.ToString(), chxPrintCompanyIconOnFactor.Checked);
                            // getNumber() reads the DPI box as a number, so the stored value is
                            // numeric, not the raw text.
                            if (txtImageDPIForPrint.Visible &&
                                txtImageDPIForPrint.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.imageDPIForPrint.ToString(), txtImageDPIForPrint.getNumber());
                            // Only the state of this radio button is stored. The other thumbnail
                            // position is implied when it is false.
                            if (rdbThumbnailAtEnd.Visible &&
                                rdbThumbnailAtEnd.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.THUMBNAIL_AT_END.ToString(), rdbThumbnailAtEnd.Checked);
                            if (chxPrintKalaNameOnFactor.Visible &&
                                chxPrintKalaNameOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printKalaNameOnFactor.ToString(), chxPrintKalaNameOnFactor.Checked);
                            if (chxPrintFactorDateOnFactor.Visible &&
                                chxPrintFactorDateOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printFactorDateOnFactor.ToString(), chxPrintFactorDateOnFactor.Checked);
                            if (chxPrintUserNameOnFactor.Visible &&
                                chxPrintUserNameOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printUserNameOnFactor.ToString(), chxPrintUserNameOnFactor.Checked);
                            if (chxPrintSignatureOnFactor.Visible &&
                                chxPrintSignatureOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printSignatureOnFactor.ToString(), chxPrintSignatureOnFactor.Checked);
                            // The signature position is stored as a code: 1 when the end-of-factor
                            // radio is checked, otherwise 2. The temporary configuration below
                            // uses the same mapping.
                            if (rdbSignatureEndOfFactor.Visible &&
                                rdbSignatureEndOfFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printSignatureOnFactorType.ToString(), rdbSignatureEndOfFactor.Checked ? 1 : 2);
                            if (txtDefaultFactorDesignName.Visible &&
                                txtDefaultFactorDesignName.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.DefaultFactorDesignName.ToString(), txtDefaultFactorDesignName.Text);
                            if (chxPrintItemDesignOnFactor.Visible &&
                                chxPrintItemDesignOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printItemDesignOnFactor.ToString(), chxPrintItemDesignOnFactor.Checked);
                            if (chxPrintItemServiceOnFactor.Visible &&
                                chxPrintItemServiceOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printItemServiceOnFactor.ToString(), chxPrintItemServiceOnFactor.Checked);
                            if (chkPrintItemPropertiesOnFactor.Visible &&
                                chkPrintItemPropertiesOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printItemPropertiesOnFactor.ToString(), chkPrintItemPropertiesOnFactor.Checked);
                            if (chxPrintRowWithZeroValue.Visible &&
                                chxPrintRowWithZeroValue.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printRowWithZeroValueOnFactor.ToString(), chxPrintRowWithZeroValue.Checked);
                            // The header height is stored here as the box's text. The temporary
                            // configuration below takes the same box's decimal_number instead.
                            if (txtFactorHeaderHeight.Visible &&
                                txtFactorHeaderHeight.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.factorHeaderHeight.ToString(), txtFactorHeaderHeight.Text);
                            if (chxPrintFactorHeader.Visible &&
                                chxPrintFactorHeader.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printFactorHeader.ToString(), chxPrintFactorHeader.Checked);
                            if (chxPrintMelliCodeOnFactor.Visible &&
                                chxPrintMelliCodeOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printMelliCodeOnFactor.ToString(), chxPrintMelliCodeOnFactor.Checked);
                            // This write depends only on both boxes being visible, not on their
                            // Enabled state. The value stored is true only when all three boxes
                            // are checked. Example: header and main header checked but
                            // header-with-main-header unchecked gives false.
                            if (chxPrintFactorHeader.Visible && chxPrintMainHeaderOnFactor.Visible)
                                newConfig.CONFIG.updateColumn(1, configurationEnum.printFactorHeaderWithMainHeader.ToString(), chxPrintFactorHeaderWithMainHeader.Checked && chxPrintFactorHeader.Checked && chxPrintMainHeaderOnFactor.Checked);
                            if (txtThumbnailSizeOnFactor.Visible &&
                                txtThumbnailSizeOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.thumbnailSizeOnFactor.ToString(), txtThumbnailSizeOnFactor.decimal_number);
                            if (chxPrintFactorTimeOnFactor.Visible &&
                                chxPrintFactorTimeOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printFactorTimeOnFactor.ToString(), chxPrintFactorTimeOnFactor.Checked);
                            if (chxPrintSharayetForoosh.Visible &&
                                chxPrintSharayetForoosh.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printSharayetForoosh.ToString(), chxPrintSharayetForoosh.Checked);
                            // Both cash-type radio buttons are stored under their own keys. A
                            // checked one and an unchecked one are written as a true/false pair,
                            // not as one value.
                            if (rdbNaghdi.Visible && rdbNaghdi.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.IsFactorNaghdi.ToString(), rdbNaghdi.Checked);
                            if (rdbNonNaghdi.Visible && rdbNonNaghdi.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.IsFactorNonNaghdi.ToString(), rdbNonNaghdi.Checked);
                            if (txtFactorSubTitle.Visible &&
                                txtFactorSubTitle.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.FactorSubTitle.ToString(), txtFactorSubTitle.Text);
                            if (chxPrintOrderCaptionOnFactor.Visible &&
                                chxPrintOrderCaptionOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printOrderCaptionOnFactor.ToString(), chxPrintOrderCaptionOnFactor.Checked);
                            if (chxPrintMainHeaderOnFactor.Visible &&
                                chxPrintMainHeaderOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printMainHeaderOnFactor.ToString(), chxPrintMainHeaderOnFactor.Checked);

                            if (chxPrintVatOnFactor.Visible &&
                                chxPrintVatOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printVatOnFactor.ToString(), chxPrintVatOnFactor.Checked);
                            if (chxPrintAvarezOnFactor.Visible &&
                                chxPrintAvarezOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printAvarezOnFactor.ToString(), chxPrintAvarezOnFactor.Checked);

                            if (txtFactorTitle.Visible &&
                                txtFactorTitle.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.defaultFactorTitle.ToString(), txtFactorTitle.Text);

                            if (chxPrintCompanyNameOnCompanyDetailOnFactor.Visible &&
                                chxPrintCompanyNameOnCompanyDetailOnFactor.Enabled) newConfig.CONFIG.updateColumn(1, configurationEnum.printCompanyNameOnFactorCompanyDetails.ToString(), chxPrintCompanyNameOnCompanyDetailOnFactor.Checked);

                            // Payment details are saved only for the detailed people buy/sell
                            // report. The control may be visible on other report types without
                            // being stored.
                            if (chxPrintPayDetails.Visible &&
                                chxPrintPayDetails.Enabled && reportType == reportFilesEnum.peopleBuySellDetailed) newConfig.CONFIG.updateColumn(1, configurationEnum.printPayDetail.ToString(), chxPrintPayDetails.Checked);

                            // Header height with header, buyer box and seller box are saved only
                            // for the detailed people buy/sell report and for invoices.
                            if (chxFactorHeaderHeightWithHeader.Visible &&
                                chxFactorHeaderHeightWithHeader.Enabled && (reportType == reportFilesEnum.peopleBuySellDetailed || reportType == reportFilesEnum.invoice)) newConfig.CONFIG.updateColumn(1, configurationEnum.printFactorHeaderHeightWithHeader.ToString(), chxFactorHeaderHeightWithHeader.Checked);

                            if (chxBuyerBox.Visible &&
                                chxBuyerBox.Enabled && (reportType == reportFilesEnum.peopleBuySellDetailed || reportType == reportFilesEnum.invoice)) newConfig.CONFIG.updateColumn(1, configurationEnum.printBuyerBox.ToString(), chxBuyerBox.Checked);
                            if (chxSellerBox.Visible &&
                                chxSellerBox.Enabled && (reportType == reportFilesEnum.peopleBuySellDetailed || reportType == reportFilesEnum.invoice)) newConfig.CONFIG.updateColumn(1, configurationEnum.printSellerBox.ToString(), chxSellerBox.Checked);

                            // The picture description option is saved for invoices only.
                            if (chxPrintPicDescription.Visible &&
                                chxPrintPicDescription.Enabled && reportType == reportFilesEnum.invoice) newConfig.CONFIG.updateColumn(1, configurationEnum.printPicDescription.ToString(), chxPrintPicDescription.Checked);
                            // The delivery text, delivery date and customer name options are saved
                            // only for transfer orders and send orders.
                            if (txtDeliveryDetail.Visible &&
                                txtDeliveryDetail.Enabled && (reportType == reportFilesEnum.TransferOrder ||
                                                              reportType == reportFilesEnum.sendOrder)) newConfig.CONFIG.updateColumn(1, configurationEnum.DeliveryDetailText.ToString(), txtDeliveryDetail.Text);
                            if (chxPrintDeliveryDate.Visible &&
                                chxPrintDeliveryDate.Enabled && (reportType == reportFilesEnum.TransferOrder ||
                                                                 reportType == reportFilesEnum.sendOrder)) newConfig.CONFIG.updateColumn(1, configurationEnum.printDeliveryDateOnFactor.ToString(), chxPrintDeliveryDate.Checked);
                            if (chxPrintCustomerNameInDelivery.Visible &&
                                chxPrintCustomerNameInDelivery.Enabled && (reportType == reportFilesEnum.TransferOrder ||
                                                                           reportType == reportFilesEnum.sendOrder)) newConfig.CONFIG.updateColumn(1, configurationEnum.PrintPersonNameOnDeliveryReport.ToString(), chxPrintCustomerNameInDelivery.Checked);
                            // Starting here, the ConfigWrapper settings check only Visible. A
                            // visible but disabled control is still saved.
                            if (txtFactorWidth.Visible) ConfigWrapper.Instance.DefaultFactorWidth = txtFactorWidth.decimal_number;
                            if (txtFactorHeight.Visible) ConfigWrapper.Instance.DefaultFactorHeight = txtFactorHeight.decimal_number;
                            if (chxIsLanding.Visible) ConfigWrapper.Instance.DefaultLanding = chxIsLanding.Checked;
                            if (txtSignatureLeft.Visible) ConfigWrapper.Instance.SignatureLeftText = txtSignatureLeft.Text;
                            if (txtSignatureMiddle.Visible) ConfigWrapper.Instance.SignatureMiddleText = txtSignatureMiddle.Text;
                            if (txtSignatureRight.Visible) ConfigWrapper.Instance.SignatureRightText = txtSignatureRight.Text;
                            // The font size difference is written only when the box has text.
                            // Non-numeric text such as "1a" makes Convert.ToInt32 throw a
                            // FormatException. That exception skips ts.Complete() and ends in the
                            // catch below.
                            if (!string.IsNullOrEmpty(txtDiffFontSize.Text)) ConfigWrapper.Instance.DiffDefaultAndNewFontSize =
                                Convert.ToInt32(txtDiffFontSize.Text.GetNull() ?? "0");

                            if (chxPrintOrderIdPishfactor.Visible)
                                ConfigWrapper.Instance.PrintOrderIdOnPishFactor =
                                    chxPrintOrderIdPishfactor.Checked;

                            if (ucSelectFactorColor.Visible)
                                ConfigWrapper.Instance.FactorColor = ucSelectFactorColor.SelectedColor;

                            if (chxPrintSbc.Visible)
                                ConfigWrapper.Instance.PrintSellerBranchCode = chxPrintSbc.Checked;

                            if (chxPrintBbc.Visible)
                                ConfigWrapper.Instance.PrintBuyerBranchCode = chxPrintBbc.Checked;

                            // Column layouts are handled only for invoice, radiology invoice and
                            // detailed people buy/sell reports.
                            if (reportType == reportFilesEnum.invoice || reportType == reportFilesEnum.radiologyInvoice || reportType == reportFilesEnum.peopleBuySellDetailed)
                            {
                                // The layout is replaced only when tempRCCList holds at least one
                                // column, and only for the A5 invoice type or the detailed people
                                // buy/sell report. An empty list leaves the stored layout as it
                                // is.
                                if (tempRCCList.Count > 0 && (cmxFactorTypeID.SelectedValue.intValueNew() == (int)FactorPrintingTypesEnum.A5 || reportType == reportFilesEnum.peopleBuySellDetailed))
                                {
                                    ReportColumnsClass rcc1 = new ReportColumnsClass();
                                    // The old columns for this report and printing type are
                                    // deleted before the new rows are added. Both steps run in the
                                    // same transaction, so the delete is never completed without
                                    // the inserts.
                                    rcc1.deleteByReportIDTemplateID(reportType, cmxFactorTypeID.SelectedValue.intValueNew());
                                    // Each column in tempRCCList is added in list order, with its
                                    // template, column, alias, print priority, sum flag and report
                                    // ID.
                                    foreach (ReportColumnsClass rc in tempRCCList)
                                        rcc1.insert(rc.PRINT_TEMPLATE_ID, rc.FACTOR_COLUMN_ID, rc.ALIAS_NAME, rc.PRINT_PRIORITY, rc.SHOW_SUM, false, rc.REPORT_ID);
                                }
                            }
                            // Complete is the last statement, so it runs only after every write
                            // above has returned without an exception.
                            ts.Complete();
                        }

                    }
                    else if (chxPrintPrintTimeOnFactor.Visible && chxPrintPrintTimeOnFactor.Enabled)
                        newConfig.CONFIG.updateColumn(1, configurationEnum.printPrintTimeOnFactor.ToString(),
                                                      chxPrintPrintTimeOnFactor.Checked);
                }

                // This runs whether or not the save-as-default box is checked, whenever the
                // accounting report size mode applies.
                if (UsesAccountingReportFactorSize())
                    SaveAccountingReportPrintSizeSettings();
                // This call always runs once validation passes. It takes every control's current
                // value whether the control is shown or not, together with the current user ID.
                // The size is passed as SelectedIndex cast to FactorSizeEnum. Unlike the stored
                // defaults, this call includes the exhibitive name and order description boxes.
                newConfig.TEMP_REPORT_CONFIG.insert(cmxFactorTypeID.SelectedValue.intValueNew(), mainDataBase.GlobalUserID, txtFactorDescription.Text,
                                                    (FactorSizeEnum)cmxDefaultFactorSize.SelectedIndex,
                                                    chxPrintComapnyAddressOnFactor.Checked, chxPrintCompanyTelOnFactor.Checked,
                                                    chxPrintCompanyNameOnFactor.Checked, chxPrintOrderDescriptionOnFactor.Checked, chxPrintDaryaftiOrPardakhtiOnFactor.Checked,
                                                    chxPrintOrderRemainOnFactor.Checked, chxPrintPersonRemainOnFactor.Checked, chxPrintPrintTimeOnFactor.Checked, chxPrintPersonSubscriptionIDOnFactor.Checked,
                                                    chxPrintEghtesadiCodeOnFactor.Checked,
                                                    chxPrintPostalCodeOnFactor.Checked, chxPrintOrderTitleOnFactor.Checked,
                                                    chxPrintSizeForQuantityBasedThings.Checked, chxPrintThumbnailsOnFactor.Checked, chxPrintCompanyIconOnFactor.Checked,
                                                    txtImageDPIForPrint.getNumber(), rdbThumbnailAtEnd.Checked, chxPrintKalaNameOnFactor.Checked,
                                                    chxPrintFactorDateOnFactor.Checked, chxPrintUserNameOnFactor.Checked,
                                                    chxPrintSignatureOnFactor.Checked,
                                                    rdbSignatureEndOfFactor.Checked ? 1 : 2,
                                                    txtDefaultFactorDesignName.Text,
                                                    chxPrintItemDesignOnFactor.Checked,
                                                    chxPrintItemServiceOnFactor.Checked,
                                                    chxPrintRowWithZeroValue.Checked, txtExhibitiveName.Text, txtFactorTitle.Text,
                                                    txtFactorHeaderHeight.decimal_number, chxPrintFactorHeader.Checked, chxPrintMelliCodeOnFactor.Checked, chxPrintFactorHeaderWithMainHeader.Checked, txtThumbnailSizeOnFactor.decimal_number,
                                                    chxPrintFactorTimeOnFactor.Checked, txtOrderDescription.Text, chxPrintSharayetForoosh.Checked,
                                                    rdbNaghdi.Checked, rdbNonNaghdi.Checked,
                                                    txtFactorSubTitle.Text, chxPrintOrderCaptionOnFactor.Checked,
                                                    chxPrintMainHeaderOnFactor.Checked,
                                                    chxPrintVatOnFactor.Checked, chxPrintAvarezOnFactor.Checked,
                                                    chxPrintCompanyNameOnCompanyDetailOnFactor.Checked, chxPrintPayDetails.Checked, chxFactorHeaderHeightWithHeader.Checked, chxBuyerBox.Checked, chxSellerBox.Checked
                                                    , chxPrintPicDescription.Checked, txtDeliveryDetail.Text, chxPrintDeliveryDate.Checked, chxPrintCustomerNameInDelivery.Checked, chkPrintItemPropertiesOnFactor.Checked, chkPrintFactorIDOnFactor.Checked);
                // These values are not part of the insert call, so they are set on
                // TEMP_REPORT_CONFIG as properties right after it.
                newConfig.TEMP_REPORT_CONFIG.DefaultFactorWidth = txtFactorWidth.decimal_number;
                newConfig.TEMP_REPORT_CONFIG.DefaultFactorHeight = txtFactorHeight.decimal_number;
                newConfig.TEMP_REPORT_CONFIG.DefaultLanding = chxIsLanding.Checked;

                newConfig.TEMP_REPORT_CONFIG.SignatureLeftText = txtSignatureLeft.Text;
                newConfig.TEMP_REPORT_CONFIG.SignatureMiddleText = txtSignatureMiddle.Text;
                newConfig.TEMP_REPORT_CONFIG.SignatureRightText = txtSignatureRight.Text;

                // Unlike the default save, this conversion runs even when the box is empty. When
                // GetNull gives null, "0" is used, so an empty box gives 0. Non-numeric text
                // throws, and the form does not close.
                newConfig.TEMP_REPORT_CONFIG.DiffDefaultAndNewFontSize = Convert.ToInt32(txtDiffFontSize.Text.GetNull() ?? "0");

                newConfig.TEMP_REPORT_CONFIG.PrintOrderIdOnPishFactor = chxPrintOrderIdPishfactor.Checked;
                newConfig.TEMP_REPORT_CONFIG.FactorColor =
                    ucSelectFactorColor.SelectedColor;
                newConfig.TEMP_REPORT_CONFIG.PrintSellerBranchCode = chxPrintSbc.Checked;
                newConfig.TEMP_REPORT_CONFIG.PrintBuyerBranchCode = chxPrintBbc.Checked;

                // The key joins the form's Name, an underscore and the checkbox's Name. This
                // records whether save-as-default was checked, and records it every time the form
                // saves.
                RegistryClass.SetRegistry(Name + "_" + chxSaveAsDefault.Name, chxSaveAsDefault.Checked);

                // submitted is set before Close. It is the only sign the form gives that settings
                // were accepted; it stays unset after a validation return or an exception.
                submitted = true;
                Close();
            }
            catch (Exception ex)
            {
                // The exception is passed to ErrorManager.writeError with this form's class value
                // and the unknown-error code. Nothing written outside the transaction is undone
                // here.
                ErrorManager.writeError(classEnum.frmPrintingConfiguration, subErrors.errUnknown, ex, true);
            }
        }
    }
}
