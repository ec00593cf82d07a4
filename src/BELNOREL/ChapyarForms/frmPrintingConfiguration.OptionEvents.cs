/*
 * Handles the user events of the printing-configuration form: closing, the factor-columns button,
 * the F5 and Escape shortcuts, the factor-type and factor-size combos, and checkboxes whose state
 * shows, hides or enables dependent options. The factor-type combo drives most of the layout. Its
 * handler calls MakeAllVisible(true) first and then, for each printing type, sets which options
 * are shown, and sets the group boxes and error label only when SaveAsDefault is false. The
 * checkbox handlers share one guard: they return early when raised by a hidden control, but a null
 * sender lets code call them directly. Column choices are kept in tempRCCList, which is handed to
 * a child dialog and read back after it closes.
 */
using System;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using Telerik.WinControls.UI;

using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionManager;

using BELNOREL.Tools;
using BELNOREL.ExceptionHandling;
using BELNOREL.Enums;

namespace BELNOREL.ChapyarForms
{
    public partial class frmPrintingConfiguration : MyRadForm
    {

        #region LoadingcallingThings
        /// <summary>
        /// Runs when the form has closed. It disposes the configuration object held in
        /// newConfig.CONFIG and then calls BindEvents with false.
        /// </summary>
        private void frmPrintingConfiguration_FormClosed(object sender, FormClosedEventArgs e)
        {
            newConfig.CONFIG.Dispose();
            BindEvents(false);
        }
        #endregion LoadingcallingThings


        #region Buttons
        /// <summary>
        /// Opens a column editor for the current report. Roll-printing reports use
        /// frmReportColumnChooser, and every other report type uses frmReportColumns for the
        /// selected factor template. Any exception is passed to ErrorManager.writeError and is not
        /// rethrown.
        /// </summary>
        private void btnFactorColumns_Click(object sender, EventArgs e)
        {
            try
            {
                if (reportType == reportFilesEnum.ReportPaperRollPrinting) // برای رول پرینت
                {
                    using (frmReportColumnChooser ff = new frmReportColumnChooser())
                    {
                        // Open is given the report and its type before the temp flag and the
                        // column list are set on the dialog.
                        ff.Open(rpt, reportType);

                        ff.TempForm = true;
                        // The dialog edits the form's working list, not saved data. The list is
                        // copied back after ShowDialog returns, whatever the dialog result was.
                        ff.rccList = tempRCCList;
                        ff.ShowDialog();
                        tempRCCList = ff.rccList;
                    }
                }
                else
                {

                    // A null SelectedValue becomes -1, so with no factor type selected the button
                    // does nothing and no dialog opens.
                    if ((int)(cmxFactorTypeID.SelectedValue ?? -1) != -1)
                    {
                        using (frmReportColumns ff = new frmReportColumns(reportType))
                        {

                            ff.TempForm = true;
                            ff.rccList = tempRCCList;
                            // Uses the same null-to-minus-one conversion as the check above, so
                            // the value passed here is the selected template's id.
                            ff.printTemplateID = (int)(cmxFactorTypeID.SelectedValue ?? -1);
                            ff.ShowDialog();
                            tempRCCList = ff.rccList;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorManager.writeError(classEnum.frmPrintingConfiguration, subErrors.cmxFactorTypeIDChanged, exp);
            }
        }
        #endregion Buttons

        #region ShortKeys
        private void frmPrintingConfiguration_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 and Escape call the refresh and cancel handlers directly, with null sender and
            // args.
            if (KeyTools.IsKey(Keys.F5, e))
                btnRefresh_Click(null, null);
            else if (KeyTools.IsKey(Keys.Escape, e))
                btnCancel_Click(null, null);
        }
        #endregion ShortKeys


        private void txtExhibitiveName_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the option layout whenever the printing type changes. A null SelectedValue is
        /// converted to -1 and falls through to the default case.
        /// </summary>
        private void cmxFactorTypeID_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // This call and enabling the columns button run before the switch, so each case starts
            // from the same state and not from the previous type's layout.
            MakeAllVisible(true);
            btnFactorColumns.Enabled = true; // ستون های فاکتور
            // The cases differ in detail. New keeps the economic-code and postal-code options and
            // chxFactorHeaderHeightWithHeader unchanged. NewOCR keeps the economic-code and
            // postal-code options too. SpecialQuotationFactor is the only case that shows the
            // color picker and the two barcode checkboxes.
            switch ((FactorPrintingTypesEnum)((int?)cmxFactorTypeID.SelectedValue ?? -1))
            {
                case FactorPrintingTypesEnum.New:
                    ucSelectFactorColor.Hide();
                    lblFactorColor.Hide();
                    chxPrintSbc.Hide();
                    chxPrintBbc.Hide();
                    rdbThumbnailBetweenItems.Enabled = true;
                    btnFactorColumns.Enabled = false; // مثلا ستون های فاکتور برای این فاکتور نداریم چون هنوز فاکتور شماره ۱ چاپر بصورت هاردکد نوشته شده است
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    pnlThumbnailSize.Visible = false;
                    // A chained assignment sets every control in the chain to false, from right to
                    // left.
                    chkPrintFactorIDOnFactor.Visible = chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible = chxPrintRowWithZeroValue.Visible = chkPrintItemPropertiesOnFactor.Visible = lblDesignName.Visible = txtDefaultFactorDesignName.Visible = false;
                    // For the New type, these three options are visible only when the form is
                    // saving defaults.
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = chxPrintOrderRemainOnFactor.Visible = chxPrintUserNameOnFactor.Visible = SaveAsDefault;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    // changeFontSizeVisibility is set to false in the same chain as the checkbox
                    // visibilities.
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = chxBuyerBox.Visible = chxSellerBox.Visible = changeFontSizeVisibility = chxPrintPicDescription.Visible = false;
                    // When not saving defaults, the New type clears the error label and unlocks
                    // the three group boxes. LiabilityTransfer, NewOCR and GroupingFactor do the
                    // opposite.
                    if (!SaveAsDefault)
                    {
                        lblError.Visible = false;
                        gpxUp.Enabled = gpxTable.Enabled = gpxDown.Enabled = true;
                        chxPrintKalaNameOnFactor.Visible = chxPrintSizeForQuantityBasedThings.Visible = false;
                    }
                    break;
                case FactorPrintingTypesEnum.LiabilityTransfer:
                    ucSelectFactorColor.Hide();
                    lblFactorColor.Hide();
                    chxPrintSbc.Hide();
                    chxPrintBbc.Hide();
                    rdbThumbnailBetweenItems.Enabled = true;
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chkPrintFactorIDOnFactor.Visible = chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible = chxPrintRowWithZeroValue.Visible = chkPrintItemPropertiesOnFactor.Visible = lblDesignName.Visible = txtDefaultFactorDesignName.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    chxFactorHeaderHeightWithHeader.Visible = false;
                    chxBuyerBox.Visible = chxSellerBox.Visible = changeFontSizeVisibility = chxPrintPicDescription.Visible = false;
                    if (!SaveAsDefault)
                    {
                        lblError.Visible = true;
                        gpxUp.Enabled = gpxTable.Enabled = gpxDown.Enabled = false;
                        chxPrintKalaNameOnFactor.Visible = chxPrintSizeForQuantityBasedThings.Visible = false;
                    }
                    break;
                case FactorPrintingTypesEnum.NewOCR:
                    ucSelectFactorColor.Hide();
                    lblFactorColor.Hide();
                    chxPrintSbc.Hide();
                    chxPrintBbc.Hide();
                    rdbThumbnailBetweenItems.Enabled = true;
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chkPrintFactorIDOnFactor.Visible = chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible = chxPrintRowWithZeroValue.Visible = chkPrintItemPropertiesOnFactor.Visible = lblDesignName.Visible = txtDefaultFactorDesignName.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    chxFactorHeaderHeightWithHeader.Visible = false;
                    chxBuyerBox.Visible = chxSellerBox.Visible = changeFontSizeVisibility = chxPrintPicDescription.Visible = false;
                    if (!SaveAsDefault)
                    {
                        lblError.Visible = true;
                        gpxUp.Enabled = gpxTable.Enabled = gpxDown.Enabled = false;
                        chxPrintKalaNameOnFactor.Visible = chxPrintSizeForQuantityBasedThings.Visible = false;
                    }
                    break;
                case FactorPrintingTypesEnum.SpecialQuotationFactor:
                    chxPrintKalaNameOnFactor.Visible = chxPrintCompanyNameOnCompanyDetailOnFactor.Visible = false;
                    // This is the only case that sets changeFontSizeVisibility to true. Unlike the
                    // other named cases, it leaves the columns button enabled.
                    changeFontSizeVisibility = rdbThumbnailBetweenItems.Enabled = true;
                    ucSelectFactorColor.Show();
                    lblFactorColor.Show();
                    chxPrintSbc.Show();
                    chxPrintBbc.Show();
                    if (!SaveAsDefault)
                    {
                        lblError.Visible = false;
                        gpxUp.Enabled = gpxTable.Enabled = gpxDown.Enabled = true;
                    }
                    break;

            case FactorPrintingTypesEnum.GroupingFactor: // فاکتور گروهی
                    ucSelectFactorColor.Hide();
                    lblFactorColor.Hide();
                    chxPrintSbc.Hide();
                    chxPrintBbc.Hide();
                    rdbThumbnailBetweenItems.Enabled = true;
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chkPrintFactorIDOnFactor.Visible = chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible = chxPrintRowWithZeroValue.Visible = chkPrintItemPropertiesOnFactor.Visible = lblDesignName.Visible = txtDefaultFactorDesignName.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    chxFactorHeaderHeightWithHeader.Visible = false;
                    chxBuyerBox.Visible = chxSellerBox.Visible = changeFontSizeVisibility = chxPrintPicDescription.Visible = false;
                    if (!SaveAsDefault)
                    {
                        lblError.Visible = true;
                        gpxUp.Enabled = gpxTable.Enabled = gpxDown.Enabled = false;
                        chxPrintKalaNameOnFactor.Visible = chxPrintSizeForQuantityBasedThings.Visible = false;
                    }
                    break;
                // An unknown or missing type changes controls only when SaveAsDefault is false. In
                // that case it shows the error, hides the color and barcode options, and locks the
                // groups.
                default:
                    if (!SaveAsDefault)
                    {
                        lblError.Visible = true;
                        ucSelectFactorColor.Hide();
                        lblFactorColor.Hide();
                        chxPrintSbc.Hide();
                        chxPrintBbc.Hide();
                        gpxUp.Enabled = gpxTable.Enabled = gpxDown.Enabled = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Each toggle handler below returns early when the sending control is hidden. A null
        /// sender skips that check, so a direct call always updates the dependent controls.
        /// </summary>
        private void chxPrintSignatureOnFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (sender != null)
                if (!(sender as Control).Visible)
                    return;
            // Both the signature-type panel and the user-name checkbox follow the signature
            // checkbox.
            pnlPrintSignatureOnFactorType.Visible = chxPrintUserNameOnFactor.Visible = chxPrintSignatureOnFactor.Checked;
        }


        private void chxPrintThumbnailsOnFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (sender != null)
                if (!(sender as Control).Visible)
                    return;
            // The picture-description option is shown only while thumbnails are set to print.
            chxPrintPicDescription.Visible = chxPrintThumbnailsOnFactor.Checked;
        }

        private void chxPrintFactorDateOnFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (sender != null)
                if (!(sender as Control).Visible)
                    return;
            chxPrintFactorTimeOnFactor.Visible = chxPrintFactorDateOnFactor.Checked;
        }

        private void chxPrintOrderDescriptionOnFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (sender != null)
                if (!(sender as Control).Visible)
                    return;
            // The description text box stays visible but can be edited only while the option is
            // checked.
            txtOrderDescription.Enabled = chxPrintOrderDescriptionOnFactor.Checked;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Marks the form as not submitted before closing it.
            submitted = false;
            Close();
        }
        /// <summary>
        /// Keeps the factor title consistent with the company-name and order-title choices. If only
        /// the order title is checked, this handler leaves the title unchanged.
        /// </summary>
        private void chxPrintCompanyNameOnFactor_ToggleStateChanged_1(object sender, StateChangedEventArgs args)
        {
            if (sender != null)
                if (!(sender as Control).Visible)
                    return;
            if (chxPrintCompanyNameOnFactor.Checked)
            {
                // Checking company name unchecks the order-title option and locks the title box,
                // which then holds the configured company name.
                txtFactorTitle.Enabled = chxPrintOrderTitleOnFactor.Checked = false;
                txtFactorTitle.Text = newConfig.CONFIG.COMPANYNAME;
            }

            // When neither option is checked, the title goes back to the configured factor title
            // and becomes editable again.
            if (!chxPrintCompanyNameOnFactor.Checked && !chxPrintOrderTitleOnFactor.Checked)
            {
                txtFactorTitle.Text = newConfig.FACTOR_TITLE;
                txtFactorTitle.Enabled = true;
            }
        }

        private void chxPrintSharayetForoosh_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (sender != null)
                if (!(sender as Control).Visible)
                    return;
            pnlSharayetForoosh.Visible = chxPrintSharayetForoosh.Checked;
        }

        private void chxPrintMainHeaderOnFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (sender != null)
                if (!(sender as Control).Visible)
                    return;
            // This option appears only when both the main header and the factor header are
            // checked. For example, main header checked with factor header unchecked leaves it
            // hidden.
            chxPrintFactorHeaderWithMainHeader.Visible = (chxPrintMainHeaderOnFactor.Checked && chxPrintFactorHeader.Checked);
            // Unchecking the main header also clears the dependent option's checked state.
            // Unchecking the factor header only hides it.
            if (!chxPrintMainHeaderOnFactor.Checked)
            {
                chxPrintFactorHeaderWithMainHeader.Checked = false;
            }
        }

        /// <summary>
        /// Whenever the between-items radio button's Enabled state changes, the at-end radio button
        /// is set to match whether thumbnails print.
        /// </summary>
        private void rdbThumbnailBetweenItems_EnabledChanged(object sender, EventArgs e)
        {
            rdbThumbnailAtEnd.Checked = chxPrintThumbnailsOnFactor.Checked;
        }

        private void cmxDefaultFactorSize_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The combo's SelectedIndex is cast straight to FactorSizeEnum, so the order of the
            // combo items must match the enum's values.
            UpdateSizeByDefualtFactorSize((FactorSizeEnum)cmxDefaultFactorSize.SelectedIndex);
        }
    }
}
