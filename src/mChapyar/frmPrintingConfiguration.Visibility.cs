/*
 * Sets up the printing configuration form for the report kind held in the field reportType: it
 * picks the starting tab, shows or collapses one page, and then shows, hides or disables
 * individual options. The steps run in a fixed order: the MakeAllVisible(true) call, then rules
 * shared by every report kind, then a switch that hides the options that do not apply to that
 * kind. The lines that run later win, so each case only narrows what the shared steps set. The two
 * order kinds do no hiding here and hand off to the factor type combo's SelectedIndexChanged
 * handler. The SaveAsDefault field also takes part, deciding three of the shared options.
 */
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using System.Drawing.Printing;
using FastReport.Utils;

namespace mChapyar
{
    public partial class frmPrintingConfiguration : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs with no arguments and reads reportType and SaveAsDefault, so both must be set
        /// before it is called. Every case assigns only false to Visible, apart from one Enabled
        /// flag, so the visible set for a report kind is whatever MakeAllVisible(true) leaves minus
        /// the controls its case lists.
        /// </summary>
        private void initFormVisibility()
        {
            // Opens the form on the factor details tab whatever the report kind, so it does not
            // keep the tab from the designer or an earlier use.
            radPageView1.SelectedPage = pgFactorDetails;

            // The page tab is shown only for accountReportNoe1 and collapsed for every other kind.
            // Collapsed in Telerik also removes the tab's space from the strip, so the other tabs
            // close up instead of leaving a gap.
            pageAccountReportNoe1.Item.Visibility = (reportType != BELNOREL.ChapyarBT.BUS.reportFilesEnum.accountReportNoe1) ? Telerik.WinControls.ElementVisibility.Collapsed : Telerik.WinControls.ElementVisibility.Visible;
            // Must stay ahead of every assignment below. Whatever this call sets on these controls
            // is then overwritten by the case for the report kind; calling it after the switch
            // would undo that hiding if it shows controls.
            MakeAllVisible(true);
            // No case sets this checkbox again, so it is hidden for every report kind, the order
            // kinds included unless their handler changes it.
            chxPrintKalaNameOnFactor.Visible = false;


            // These three follow SaveAsDefault. Most non-order cases set the first two back to
            // false anyway. No case touches lblFillOrderTitleAutomatically, so that label tracks
            // SaveAsDefault for every report kind.
            chxPrintCompanyNameOnFactor.Visible = SaveAsDefault;
            chxPrintOrderTitleOnFactor.Visible = SaveAsDefault;
            lblFillOrderTitleAutomatically.Visible = SaveAsDefault;
            // There is no default branch: any reportType not listed keeps the visibility from the
            // steps above. A new enum value needs its own case here, or it shows every option
            // those steps leave visible.
            switch (reportType)
            {
                // Plain account report: nearly every factor-specific option is hidden. The
                // signature checkbox and its panel, and the factor description label and text box,
                // are not listed, so they keep their earlier state.
                case BELNOREL.ChapyarBT.BUS.reportFilesEnum.accountReport:

                    // Only Enabled changes here, so the columns button stays on screen but cannot
                    // be clicked. Only accountReportNoe1 sets it back to true.
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    // A chained assignment is evaluated right to left, and each property in the
                    // chain ends up false. The same pattern groups related controls throughout the
                    // switch.
                    chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible = 
                      chxPrintRowWithZeroValue.Visible = txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = pnlThumbnailShowType.Visible = 
                        chxPrintThumbnailsOnFactor.Visible = chxPrintFactorDateOnFactor.Visible =
                        chxPrintFactorTimeOnFactor.Visible = lblAliasName.Visible = txtExhibitiveName.Visible = false;
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible = 
                        chxPrintMainHeaderOnFactor.Visible = lblHeaderHeight.Visible = txtFactorHeaderHeight.Visible = false;

                    // This clears chxPrintCompanyNameOnFactor and chxPrintOrderTitleOnFactor even
                    // when SaveAsDefault showed them above, because this line runs later.
                    chxPrintCompanyTelOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible = 
                        chxPrintCompanyNameOnFactor.Visible = chxPrintOrderTitleOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = chxPrintOrderDescriptionOnFactor.Visible = lblOrderDescription.Visible = txtOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    
                    // This is the only line that hides chxFactorHeaderHeightWithHeader for this
                    // kind; leaving it out would keep the checkbox visible, as happens for
                    // accountReportNoe1.
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible = chxPrintSizeForQuantityBasedThings.Visible = chxFactorHeaderHeightWithHeader.Visible = false;
                    break;
                // Same hidden set as accountReport with two differences: the columns button is
                // enabled, and chxFactorHeaderHeightWithHeader is not hidden. This is also the
                // only kind whose extra page tab is left visible above.
                case BELNOREL.ChapyarBT.BUS.reportFilesEnum.accountReportNoe1:

                    // This is the only case that turns the columns button on. Every other
                    // non-order case sets it to false, and the order kinds leave it to the
                    // handler.
                    btnFactorColumns.Enabled = true;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible =
                      chxPrintRowWithZeroValue.Visible = txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = pnlThumbnailShowType.Visible =
                        chxPrintThumbnailsOnFactor.Visible = chxPrintFactorDateOnFactor.Visible =
                        chxPrintFactorTimeOnFactor.Visible = lblAliasName.Visible = txtExhibitiveName.Visible = false;
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible =
                        chxPrintMainHeaderOnFactor.Visible = lblHeaderHeight.Visible = txtFactorHeaderHeight.Visible = false;

                    chxPrintCompanyTelOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible =
                        chxPrintCompanyNameOnFactor.Visible = chxPrintOrderTitleOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = chxPrintOrderDescriptionOnFactor.Visible = lblOrderDescription.Visible = txtOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    // Unlike the neighbouring cases, chxFactorHeaderHeightWithHeader is missing
                    // from this chain, so it stays as the earlier steps left it.
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible = chxPrintSizeForQuantityBasedThings.Visible = false;
                        
                    break;
                 

                // Hides exactly the same controls as accountReport and also disables the columns
                // button, so the two kinds end up with the same option layout.
                case BELNOREL.ChapyarBT.BUS.reportFilesEnum.allAccountReport:
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible =
                     chxPrintRowWithZeroValue.Visible = txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = pnlThumbnailShowType.Visible =
                        chxPrintThumbnailsOnFactor.Visible = chxPrintFactorDateOnFactor.Visible =
                        chxPrintFactorTimeOnFactor.Visible = lblAliasName.Visible = txtExhibitiveName.Visible = false;
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible =
                        chxPrintMainHeaderOnFactor.Visible = lblHeaderHeight.Visible = txtFactorHeaderHeight.Visible = false;

                    chxPrintCompanyTelOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible =
                        chxPrintCompanyNameOnFactor.Visible = chxPrintOrderTitleOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = chxPrintOrderDescriptionOnFactor.Visible = lblOrderDescription.Visible = txtOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible = chxPrintSizeForQuantityBasedThings.Visible = chxFactorHeaderHeightWithHeader.Visible = false;

                    break;
                // Both order kinds share one branch, so whatever the handler decides applies to
                // the old and the new order layout alike.
                case BELNOREL.ChapyarBT.BUS.reportFilesEnum.factorOrder_new:
                case BELNOREL.ChapyarBT.BUS.reportFilesEnum.factorOrder:
                    // The event handler is called directly with null sender and null event args.
                    // It must not read either argument, or this call throws. None of the shared
                    // hiding runs for these kinds, so what is shown depends on the handler's
                    // current selection.
                    cmxFactorTypeID_SelectedIndexChanged(null, null);
                    break;
                // Hides the accountReport set plus the signature controls and the factor
                // description label and text box. That makes it the only case that removes the
                // factor description.
                case BELNOREL.ChapyarBT.BUS.reportFilesEnum.gardeshKar:
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible =
                     chxPrintRowWithZeroValue.Visible = txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = pnlThumbnailShowType.Visible =
                        chxPrintThumbnailsOnFactor.Visible = chxPrintFactorDateOnFactor.Visible =
                        chxPrintFactorTimeOnFactor.Visible = lblAliasName.Visible = txtExhibitiveName.Visible = false;
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible =
                        chxPrintMainHeaderOnFactor.Visible = lblHeaderHeight.Visible = txtFactorHeaderHeight.Visible = false;

                    chxPrintCompanyTelOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible =
                        chxPrintCompanyNameOnFactor.Visible = chxPrintOrderTitleOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = chxPrintOrderDescriptionOnFactor.Visible = lblOrderDescription.Visible = txtOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible = false;

                    // Extra for this kind: the signature checkbox and its type panel are hidden
                    // together, so the panel never shows without its checkbox.
                    chxPrintSignatureOnFactor.Visible = pnlPrintSignatureOnFactorType.Visible = false;
                    // The label and its text box are cleared as a pair, so no empty caption is
                    // left on the form.
                    lblFactorDescription.Visible = txtFactorDescription.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible = chxPrintSizeForQuantityBasedThings.Visible = chxFactorHeaderHeightWithHeader.Visible = false;
                    break;
                // Hides the accountReport set except the header chain. chxPrintFactorHeader,
                // chxPrintFactorHeaderWithMainHeader, chxPrintMainHeaderOnFactor, lblHeaderHeight
                // and txtFactorHeaderHeight keep their earlier state, while
                // chxFactorHeaderHeightWithHeader is still hidden.
                case BELNOREL.ChapyarBT.BUS.reportFilesEnum.payResid:
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible =
                      chxPrintRowWithZeroValue.Visible = txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = pnlThumbnailShowType.Visible =
                        chxPrintThumbnailsOnFactor.Visible = chxPrintFactorDateOnFactor.Visible =
                        chxPrintFactorTimeOnFactor.Visible = lblAliasName.Visible = txtExhibitiveName.Visible = false;

                    // Company telephone, address, name and order title are hidden here too, so for
                    // this kind the SaveAsDefault choice above has no visible effect on the name
                    // and title boxes.
                    chxPrintCompanyTelOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible =
                        chxPrintCompanyNameOnFactor.Visible = chxPrintOrderTitleOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = chxPrintOrderDescriptionOnFactor.Visible = lblOrderDescription.Visible = txtOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    // This hides chxFactorHeaderHeightWithHeader even though the header options it
                    // sits with stay visible for this kind.
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible = chxPrintSizeForQuantityBasedThings.Visible = chxFactorHeaderHeightWithHeader.Visible = false;
                    break;

                // Hides the accountReport set plus the signature checkbox and panel. The factor
                // description controls are not listed and stay as the earlier steps left them.
                case BELNOREL.ChapyarBT.BUS.reportFilesEnum.printProfit:
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible =
                      chxPrintRowWithZeroValue.Visible = txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = pnlThumbnailShowType.Visible =
                        chxPrintThumbnailsOnFactor.Visible = chxPrintFactorDateOnFactor.Visible =
                        chxPrintFactorTimeOnFactor.Visible = lblAliasName.Visible = txtExhibitiveName.Visible = false;
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible =
                        chxPrintMainHeaderOnFactor.Visible = lblHeaderHeight.Visible = txtFactorHeaderHeight.Visible = false;

                    chxPrintCompanyTelOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible =
                        chxPrintCompanyNameOnFactor.Visible = chxPrintOrderTitleOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = chxPrintOrderDescriptionOnFactor.Visible = lblOrderDescription.Visible = txtOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible = false;

                    // This signature line is the only difference from the allAccountReport case.
                    chxPrintSignatureOnFactor.Visible = pnlPrintSignatureOnFactorType.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible = chxPrintSizeForQuantityBasedThings.Visible = chxFactorHeaderHeightWithHeader.Visible = false;
                    break;
                // Hides exactly the accountReport set, so the signature and factor description
                // controls stay as the earlier steps left them.
                case BELNOREL.ChapyarBT.BUS.reportFilesEnum.printSanad:
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible =
                      chxPrintRowWithZeroValue.Visible = txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = pnlThumbnailShowType.Visible =
                        chxPrintThumbnailsOnFactor.Visible = chxPrintFactorDateOnFactor.Visible =
                        chxPrintFactorTimeOnFactor.Visible = lblAliasName.Visible = txtExhibitiveName.Visible = false;
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible =
                        chxPrintMainHeaderOnFactor.Visible = lblHeaderHeight.Visible = txtFactorHeaderHeight.Visible = false;

                    chxPrintCompanyTelOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible =
                        chxPrintCompanyNameOnFactor.Visible = chxPrintOrderTitleOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = chxPrintOrderDescriptionOnFactor.Visible = lblOrderDescription.Visible = txtOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible = chxPrintSizeForQuantityBasedThings.Visible = chxFactorHeaderHeightWithHeader.Visible = false;
                    break;
                // Same as printProfit: the accountReport set plus the signature checkbox and its
                // type panel.
                case BELNOREL.ChapyarBT.BUS.reportFilesEnum.tablePrint:
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible =
                      chxPrintRowWithZeroValue.Visible = txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = pnlThumbnailShowType.Visible =
                        chxPrintThumbnailsOnFactor.Visible = chxPrintFactorDateOnFactor.Visible =
                        chxPrintFactorTimeOnFactor.Visible = lblAliasName.Visible = txtExhibitiveName.Visible = false;
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible =
                        chxPrintMainHeaderOnFactor.Visible = lblHeaderHeight.Visible = txtFactorHeaderHeight.Visible = false;

                    chxPrintCompanyTelOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible =
                        chxPrintCompanyNameOnFactor.Visible = chxPrintOrderTitleOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = chxPrintOrderDescriptionOnFactor.Visible = lblOrderDescription.Visible = txtOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;

                    // The signature pair comes after the tax checkboxes here, but the lines have
                    // no dependencies on each other, so their order within a case does not matter.
                    chxPrintSignatureOnFactor.Visible = pnlPrintSignatureOnFactorType.Visible = false;
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible = chxPrintSizeForQuantityBasedThings.Visible = chxFactorHeaderHeightWithHeader.Visible = false;
                    break;
                // This is the only non-order case that does not hide pnlThumbnailSize, so the
                // thumbnail size panel stays as the earlier steps left it. pnlThumbnailShowType
                // and chxPrintThumbnailsOnFactor are still hidden below. The signature controls
                // are hidden as well.
                case BELNOREL.ChapyarBT.BUS.reportFilesEnum.printThumbnails:
                    btnFactorColumns.Enabled = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible =
                         chxPrintRowWithZeroValue.Visible = txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = false;
                    chxPrintOrderRemainOnFactor.Visible = false;
                    chxPrintSharayetForoosh.Visible = pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    // Within this chain the thumbnail checkbox and the show-type panel are hidden,
                    // while the size panel above stays as the earlier steps left it. A maintainer
                    // who hides it should check the rest of this layout.
                    chxPrintUserNameOnFactor.Visible = pnlThumbnailShowType.Visible =
                        chxPrintThumbnailsOnFactor.Visible = chxPrintFactorDateOnFactor.Visible =
                        chxPrintFactorTimeOnFactor.Visible = lblAliasName.Visible = txtExhibitiveName.Visible = false;
                    chxPrintFactorHeader.Visible = chxPrintFactorHeaderWithMainHeader.Visible =
                        chxPrintMainHeaderOnFactor.Visible = lblHeaderHeight.Visible = txtFactorHeaderHeight.Visible = false;

                    chxPrintCompanyTelOnFactor.Visible = chxPrintComapnyAddressOnFactor.Visible =
                        chxPrintCompanyNameOnFactor.Visible = chxPrintOrderTitleOnFactor.Visible = false;
                    chxPrintPersonSubscriptionIDOnFactor.Visible = chxPrintOrderDescriptionOnFactor.Visible = lblOrderDescription.Visible = txtOrderDescription.Visible = false;
                    chxPrintPersonRemainOnFactor.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    // Same signature pair as in the other cases, so the type panel never appears
                    // without its checkbox.
                    chxPrintSignatureOnFactor.Visible = pnlPrintSignatureOnFactorType.Visible = false;
                    // Last step of the last case. When the method returns, the form shows the
                    // state that MakeAllVisible and the shared lines set, minus these hides.
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible = chxPrintSizeForQuantityBasedThings.Visible = chxFactorHeaderHeightWithHeader.Visible = false;
                    break;
            }
        }
    }
}
