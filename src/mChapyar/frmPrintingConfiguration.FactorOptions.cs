/*
 * Drives the factor print options dialog: the column button, the template combo, the option
 * checkboxes and the Escape and F5 keys. Picking a template in cmxFactorTypeID first resets every
 * option to visible through MakeAllVisible, then hides what that template does not use. When
 * SaveAsDefault is false, the same choice also decides whether lblError shows and whether the
 * gpxUp, gpxTable and gpxDown groups can be edited. The column dialogs take tempRCCList and hand
 * it back, so edits carry from one dialog opening to the next on this form. The toggle handlers
 * show or hide controls that depend on a checkbox, and MakeAllVisible and MakeAllEnable call them
 * with a null sender so they re-apply those rules after a blanket change.
 */
using System;
using System.Windows.Forms;

using BELNOREL;
using BELNOREL.Tools;

using mChapyar.utils_class;

using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using reportFilesEnum = BELNOREL.ChapyarBT.BUS.reportFilesEnum;
using reportTypesEnum = BELNOREL.ChapyarBT.BUS.reportTypesEnum;
using BELNOREL.ChapyarForms;

namespace mChapyar
{
    public partial class frmPrintingConfiguration : RadForm
    {
        #region

        /// <summary>
        /// Opens a column editor for the current report: frmReportColumnChooser for
        /// accountReportNoe1, otherwise frmReportColumns for the selected template, and only when
        /// cmxFactorTypeID has a value. Both branches pass tempRCCList in and read it back after
        /// the modal dialog returns, so whatever the dialog leaves in rccList replaces this form's
        /// list. Any exception is logged through errorHandler and not rethrown, so a failure leaves
        /// the dialog unshown and tempRCCList as it was before the failing step.
        /// </summary>
        private void btnFactorColumns_Click(object sender, EventArgs e)
        {
            try
            {
                if (reportType == reportFilesEnum.accountReportNoe1)
                {
                    using (frmReportColumnChooser frm = new frmReportColumnChooser())
                    {
                        // Open gets the report and type before TempForm and rccList are set,
                        // whereas the other branch passes the type through the constructor.
                        frm.Open(rpt, reportType);
                        frm.TempForm = true;
                        frm.rccList = tempRCCList;
                        frm.ShowDialog();
                        // Runs after ShowDialog however the dialog was closed, because no dialog
                        // result is checked.
                        tempRCCList = frm.rccList;
                    }
                }
                else
                {
                    // A null SelectedValue becomes -1 through ??, so with nothing selected the
                    // dialog is skipped; any other value is unboxed as an int.
                    if ((int)(cmxFactorTypeID.SelectedValue ?? -1) != -1)
                    {
                        using (frmReportColumns frm = new frmReportColumns(reportType))
                        {
                            frm.TempForm = true;
                            frm.rccList = tempRCCList;
                            // The -1 fallback cannot apply here, because the check above has
                            // already passed.
                            frm.printTemplateID = (int)(cmxFactorTypeID.SelectedValue ?? -1);
                            frm.ShowDialog();
                            tempRCCList = frm.rccList;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under this form's class and handler identifiers so the source of the
                // error can be found.
                errorHandler.writeError(classEnum.frmPrintingConfiguration, subErrors.btnFactorColumns_Click, ex);
            }
        }
        #endregion

        #region change order information
        /// <summary>
        /// Maps F5 to refresh and Escape to cancel by calling the click handlers with null sender
        /// and event args, so those handlers must not use either argument.
        /// </summary>
        private void frmPrintingConfiguration_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.F5, e))
                btnRefresh_Click(null, null);
            else if (KeyTools.IsKey(Keys.Escape, e))
                btnCancel_Click(null, null);
        }

        private void txtExhibitiveName_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Rebuilds option visibility whenever the template changes. The steps run in a fixed
        /// order: make everything visible, re-enable the column button, then let the case for the
        /// selected template hide or disable what it does not support.
        /// </summary>
        private void cmxFactorTypeID_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (tempRCCList.Count > 0 && !Initiating)
            {
                int templateID = tempRCCList[0].PRINT_TEMPLATE_ID;
                if ((int)(cmxFactorTypeID.SelectedValue ?? -1) != templateID)
                {
                }
            }
            // Resets controls hidden for a previously selected template. Without this, switching
            // from factorOrder to factorOrder_rasmi would leave, for example, the postal code
            // checkbox hidden. MakeAllVisible also re-runs the toggle handlers, so dependent
            // controls follow their checkboxes before the case below runs.
            MakeAllVisible(true);
            btnFactorColumns.Enabled = true;

            // A null selection becomes -1 and is cast to reportTypesEnum. It reaches the default
            // case unless an enum member has that value.
            switch ((reportTypesEnum)(cmxFactorTypeID.SelectedValue ?? -1))
            {
                case reportTypesEnum.factorOrder:
                    rdbThumbnailBetweenItems.Enabled = true;
                    btnFactorColumns.Enabled = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible = chxPrintRowWithZeroValue.Visible = false;
                    txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    // For factorOrder these three options are visible only when SaveAsDefault is
                    // set, whereas the other named templates always hide the user name option.
                    chxPrintDaryaftiOrPardakhtiOnFactor.Visible = SaveAsDefault;
                    chxPrintOrderRemainOnFactor.Visible = SaveAsDefault;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = SaveAsDefault;
                    chxPrintVatOnFactor.Visible = chxPrintAvarezOnFactor.Visible = false;

                    // In non-default mode only factorOrder and factorOrder_rasmi hide lblError and
                    // enable the three group boxes. factorOrder_dalvelix_1, factorOrder_new,
                    // factorOrder_welnoria_1 and any other value show lblError and disable them.
                    // When SaveAsDefault is true every case leaves lblError and the group boxes as
                    // they were.
                    if (!SaveAsDefault)
                    {
                        lblError.Visible = false;
                        gpxUp.Enabled = gpxTable.Enabled = gpxDown.Enabled = true;
                        chxPrintKalaNameOnFactor.Visible = false;
                        chxPrintSizeForQuantityBasedThings.Visible = false;
                    }
                    break;

                case reportTypesEnum.factorOrder_dalvelix_1:
                    rdbThumbnailBetweenItems.Enabled = true;
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible = chxPrintRowWithZeroValue.Visible = false;
                    txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    chxFactorHeaderHeightWithHeader.Visible = false;

                    if (!SaveAsDefault)
                    {
                        lblError.Visible = true;
                        gpxUp.Enabled = gpxTable.Enabled = gpxDown.Enabled = false;
                        chxPrintKalaNameOnFactor.Visible = false;
                        chxPrintSizeForQuantityBasedThings.Visible = false;
                    }
                    break;

                // Hides the same controls as factorOrder_dalvelix_1 except the economic-code and
                // postal-code checkboxes, which stay visible here.
                case reportTypesEnum.factorOrder_new:
                    rdbThumbnailBetweenItems.Enabled = true;
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible = chxPrintRowWithZeroValue.Visible = false;
                    txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    chxFactorHeaderHeightWithHeader.Visible = false;

                    if (!SaveAsDefault)
                    {
                        lblError.Visible = true;
                        gpxUp.Enabled = gpxTable.Enabled = gpxDown.Enabled = false;
                        chxPrintKalaNameOnFactor.Visible = false;
                        chxPrintSizeForQuantityBasedThings.Visible = false;
                    }
                    break;

                // factorOrder_rasmi is the only named template that keeps btnFactorColumns enabled
                // and thumbnail size visible. It also disables rdbThumbnailBetweenItems, where the
                // other named templates enable it.
                case reportTypesEnum.factorOrder_rasmi:
                    rdbThumbnailBetweenItems.Enabled = false;

                    chxPrintKalaNameOnFactor.Visible = false;
                    chxPrintCompanyNameOnCompanyDetailOnFactor.Visible = false;

                    if (!SaveAsDefault)
                    {
                        lblError.Visible = false;
                        gpxUp.Enabled = gpxTable.Enabled = gpxDown.Enabled = true;
                    }
                    break;

                // Applies the same visibility and enable settings as factorOrder_dalvelix_1.
                case reportTypesEnum.factorOrder_welnoria_1:
                    rdbThumbnailBetweenItems.Enabled = true;
                    btnFactorColumns.Enabled = false;
                    pnlThumbnailSize.Visible = false;
                    chxPrintEghtesadiCodeOnFactor.Visible = false;
                    chxPrintPostalCodeOnFactor.Visible = false;
                    chxPrintMelliCodeOnFactor.Visible = false;
                    chxPrintItemDesignOnFactor.Visible = chxPrintItemServiceOnFactor.Visible = chxPrintRowWithZeroValue.Visible = false;
                    txtDefaultFactorDesignName.Visible = lblDesignName.Visible = false;
                    chxPrintSharayetForoosh.Visible = false;
                    pnlSharayetForoosh.Visible = false;
                    chxPrintOrderCaptionOnFactor.Visible = false;
                    chxPrintUserNameOnFactor.Visible = false;
                    chxPrintAvarezOnFactor.Visible = chxPrintVatOnFactor.Visible = false;
                    chxFactorHeaderHeightWithHeader.Visible = false;

                    if (!SaveAsDefault)
                    {
                        lblError.Visible = true;
                        gpxUp.Enabled = gpxTable.Enabled = gpxDown.Enabled = false;
                        chxPrintKalaNameOnFactor.Visible = false;
                        chxPrintSizeForQuantityBasedThings.Visible = false;
                    }
                    break;

                // Any other template keeps every option visible and the column button enabled from
                // the reset above, and changes only the lblError and group box settings.
                default:
                    if (!SaveAsDefault)
                    {
                        lblError.Visible = true;
                        gpxUp.Enabled = gpxTable.Enabled = gpxDown.Enabled = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets Enabled on every print option control, the column button, the thumbnail and
        /// signature panels and the description fields to e. It then re-runs the dependent toggle
        /// handlers so derived visibility matches the current check states.
        /// </summary>
        private void MakeAllEnable(bool e)
        {
            chxPrintCompanyNameOnCompanyDetailOnFactor.Enabled = chxFactorHeaderHeightWithHeader.Enabled = e;
            chxPrintVatOnFactor.Enabled = e;
            chxPrintAvarezOnFactor.Enabled = e;
            chxPrintSizeForQuantityBasedThings.Enabled = e;
            chxPrintUserNameOnFactor.Enabled = e;
            chxSaveAsDefault.Enabled = e;
            chxPrintSizeForQuantityBasedThings.Enabled = e;
            chxPrintRowWithZeroValue.Enabled = e;
            chxPrintSignatureOnFactor.Enabled = e;
            chxPrintVatOnFactor.Enabled = e;
            chxPrintThumbnailsOnFactor.Enabled = e;
            chxPrintSizeForQuantityBasedThings.Enabled = e;
            chxPrintUserNameOnFactor.Enabled = e;
            chxSaveAsDefault.Enabled = e;
            chxPrintUserNameOnFactor.Enabled = e;
            chxSaveAsDefault.Enabled = e;
            chxPrintOrderDescriptionOnFactor.Enabled = e;
            chxPrintOrderRemainOnFactor.Enabled = e;
            chxPrintOrderTitleOnFactor.Enabled = e;
            chxPrintPersonRemainOnFactor.Enabled = e;
            chxPrintPersonSubscriptionIDOnFactor.Enabled = e;
            chxPrintPostalCodeOnFactor.Enabled = e;
            chxPrintPrintTimeOnFactor.Enabled = e;
            chxPrintRowWithZeroValue.Enabled = e;
            chxPrintSignatureOnFactor.Enabled = e;
            chxPrintSizeForQuantityBasedThings.Enabled = e;
            chxPrintThumbnailsOnFactor.Enabled = e;
            chxPrintUserNameOnFactor.Enabled = e;
            chxSaveAsDefault.Enabled = e;
            chxPrintUserNameOnFactor.Enabled = e;
            chxSaveAsDefault.Enabled = e;
            chxPrintVatOnFactor.Enabled = e;
            chxPrintAvarezOnFactor.Enabled = e;
            chxPrintMelliCodeOnFactor.Enabled = e;
            chxPrintKalaNameOnFactor.Enabled = e;
            chxPrintItemDesignOnFactor.Enabled = e;
            chxPrintItemServiceOnFactor.Enabled = e;
            chxPrintCompanyIconOnFactor.Enabled = e;
            chxPrintCompanyNameOnFactor.Enabled = e;
            chxPrintCompanyTelOnFactor.Enabled = e;
            chxPrintComapnyAddressOnFactor.Enabled = e;
            chxPrintDaryaftiOrPardakhtiOnFactor.Enabled = e;
            chxPrintEghtesadiCodeOnFactor.Enabled = e;
            chxPrintFactorDateOnFactor.Enabled = e;
            chxPrintFactorHeader.Enabled = e;
            chxPrintFactorHeaderWithMainHeader.Enabled = e;
            chxPrintUserNameOnFactor.Enabled = e;
            chxPrintOrderDescriptionOnFactor.Enabled = e;
            chxPrintOrderRemainOnFactor.Enabled = e;
            chxPrintOrderTitleOnFactor.Enabled = e;
            chxPrintPersonRemainOnFactor.Enabled = e;
            chxPrintPersonSubscriptionIDOnFactor.Enabled = e;
            chxPrintPostalCodeOnFactor.Enabled = e;
            chxPrintPrintTimeOnFactor.Enabled = e;
            chxPrintRowWithZeroValue.Enabled = e;
            chxPrintSignatureOnFactor.Enabled = e;
            chxPrintSizeForQuantityBasedThings.Enabled = e;
            chxPrintThumbnailsOnFactor.Enabled = e;
            chxPrintUserNameOnFactor.Enabled = e;
            chxSaveAsDefault.Enabled = e;
            chxPrintUserNameOnFactor.Enabled = e;
            chxSaveAsDefault.Enabled = e;
            btnFactorColumns.Enabled = e;
            rdbThumbnailAtEnd.Enabled = e;
            rdbThumbnailBetweenItems.Enabled = e;
            pnlThumbnailSize.Enabled = e;
            pnlThumbnailShowType.Enabled = e;
            pnlPrintSignatureOnFactorType.Enabled = e;
            pnlSharayetForoosh.Enabled = e;
            chxPrintSharayetForoosh.Enabled = e;
            chxPrintOrderCaptionOnFactor.Enabled = e;
            lblDesignName.Enabled = e;
            txtDefaultFactorDesignName.Enabled = e;
            lblFactorDescription.Enabled = e;
            lblOrderDescription.Enabled = e;
            txtFactorDescription.Enabled = e;
            txtOrderDescription.Enabled = e;
            // The handlers get a null sender, so their early return for a hidden sender is
            // short-circuited and each one runs. The company name handler still returns at once
            // unless SaveAsDefault is true.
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
        /// Sets Visible on the print option controls to e. Controls not listed here, such as
        /// chxPrintCompanyNameOnFactor, chxPrintOrderTitleOnFactor, chxPrintMainHeaderOnFactor and
        /// chxPrintFactorTimeOnFactor, keep their current visibility.
        /// </summary>
        private void MakeAllVisible(bool e)
        {
            chxPrintCompanyNameOnCompanyDetailOnFactor.Visible = chxFactorHeaderHeightWithHeader.Visible = e;
            chxPrintVatOnFactor.Visible = e;
            chxPrintAvarezOnFactor.Visible = e;
            chxPrintSizeForQuantityBasedThings.Visible = e;
            chxPrintUserNameOnFactor.Visible = e;
            chxSaveAsDefault.Visible = e;
            chxPrintSizeForQuantityBasedThings.Visible = e;
            chxPrintRowWithZeroValue.Visible = e;
            chxPrintSignatureOnFactor.Visible = e;
            chxPrintVatOnFactor.Visible = e;
            chxPrintThumbnailsOnFactor.Visible = e;
            chxPrintSizeForQuantityBasedThings.Visible = e;
            chxPrintUserNameOnFactor.Visible = e;
            chxSaveAsDefault.Visible = e;
            chxPrintUserNameOnFactor.Visible = e;
            chxSaveAsDefault.Visible = e;
            chxPrintOrderDescriptionOnFactor.Visible = e;
            chxPrintOrderRemainOnFactor.Visible = e;
            chxPrintPersonRemainOnFactor.Visible = e;
            chxPrintPersonSubscriptionIDOnFactor.Visible = e;
            chxPrintPostalCodeOnFactor.Visible = e;
            chxPrintPrintTimeOnFactor.Visible = e;
            chxPrintRowWithZeroValue.Visible = e;
            chxPrintSignatureOnFactor.Visible = e;
            chxPrintSizeForQuantityBasedThings.Visible = e;
            chxPrintThumbnailsOnFactor.Visible = e;
            chxPrintUserNameOnFactor.Visible = e;
            chxSaveAsDefault.Visible = e;
            chxPrintUserNameOnFactor.Visible = e;
            chxSaveAsDefault.Visible = e;
            chxPrintVatOnFactor.Visible = e;
            chxPrintAvarezOnFactor.Visible = e;
            chxPrintMelliCodeOnFactor.Visible = e;
            chxPrintKalaNameOnFactor.Visible = e;
            chxPrintItemDesignOnFactor.Visible = e;
            chxPrintItemServiceOnFactor.Visible = e;
            chxPrintCompanyIconOnFactor.Visible = e;
            chxPrintCompanyTelOnFactor.Visible = e;
            chxPrintComapnyAddressOnFactor.Visible = e;
            chxPrintDaryaftiOrPardakhtiOnFactor.Visible = e;
            chxPrintEghtesadiCodeOnFactor.Visible = e;
            chxPrintFactorDateOnFactor.Visible = e;
            chxPrintFactorHeader.Visible = e;
            chxPrintFactorHeaderWithMainHeader.Visible = e;
            chxPrintUserNameOnFactor.Visible = e;
            chxPrintOrderDescriptionOnFactor.Visible = e;
            chxPrintOrderRemainOnFactor.Visible = e;
            chxPrintPersonRemainOnFactor.Visible = e;
            chxPrintPersonSubscriptionIDOnFactor.Visible = e;
            chxPrintPostalCodeOnFactor.Visible = e;
            chxPrintPrintTimeOnFactor.Visible = e;
            chxPrintRowWithZeroValue.Visible = e;
            chxPrintSignatureOnFactor.Visible = e;
            chxPrintSizeForQuantityBasedThings.Visible = e;
            chxPrintThumbnailsOnFactor.Visible = e;
            chxPrintUserNameOnFactor.Visible = e;
            chxSaveAsDefault.Visible = e;
            chxPrintUserNameOnFactor.Visible = e;
            chxSaveAsDefault.Visible = e;
            btnFactorColumns.Visible = e;
            rdbThumbnailAtEnd.Visible = e;
            rdbThumbnailBetweenItems.Visible = e;
            pnlThumbnailSize.Visible = e;
            pnlThumbnailShowType.Visible = e;
            pnlPrintSignatureOnFactorType.Visible = e;
            pnlSharayetForoosh.Visible = e;
            chxPrintSharayetForoosh.Visible = e;
            chxPrintOrderCaptionOnFactor.Visible = e;
            lblDesignName.Visible = e;
            txtDefaultFactorDesignName.Visible = e;
            lblFactorDescription.Visible = e;
            lblOrderDescription.Visible = e;
            txtFactorDescription.Visible = e;
            txtOrderDescription.Visible = e;
            // Re-derives dependent visibility after the blanket assignment. For example, with e
            // true and the signature checkbox unchecked, chxPrintUserNameOnFactor and
            // pnlPrintSignatureOnFactorType end up hidden. pnlSharayetForoosh follows its
            // checkbox, and chxPrintFactorHeaderWithMainHeader is visible only when both header
            // checkboxes are checked.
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
        /// The guard ignores events from a hidden checkbox but lets direct calls with a null sender
        /// through. The signature checkbox then decides whether both the user name option and the
        /// signature type panel are shown.
        /// </summary>
        private void chxPrintSignatureOnFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (sender != null && !(sender as Control).Visible) return;
            chxPrintUserNameOnFactor.Visible = pnlPrintSignatureOnFactorType.Visible = chxPrintSignatureOnFactor.Checked;
        }

        private void chxPrintThumbnailsOnFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (sender != null && !(sender as Control).Visible) return;
        }

        /// <summary>
        /// The factor time option is visible only while the factor date option is checked.
        /// </summary>
        private void chxPrintFactorDateOnFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (sender != null && !(sender as Control).Visible) return;;
            chxPrintFactorTimeOnFactor.Visible = chxPrintFactorDateOnFactor.Checked;
        }

        /// <summary>
        /// Unlike the other toggle handlers, this one changes Enabled, not Visible: the order
        /// description text box can be edited only while its checkbox is checked.
        /// </summary>
        private void chxPrintOrderDescriptionOnFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (sender != null && !(sender as Control).Visible) return;;
            txtOrderDescription.Enabled = chxPrintOrderDescriptionOnFactor.Checked;
        }

        /// <summary>
        /// Clears submitted before closing. Escape reaches this path through the KeyDown handler
        /// with null arguments.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            Close();
        }

        /// <summary>
        /// Acts only when SaveAsDefault is true. Checking company name unchecks the order title
        /// option and fills txtFactorTitle with the configured company name. With both options
        /// unchecked the title is cleared. If only the order title is checked, nothing here
        /// changes.
        /// </summary>
        private void chxPrintCompanyNameOnFactor_ToggleStateChanged_1(object sender, StateChangedEventArgs args)
        {
            if (sender != null && !(sender as Control).Visible) return;;
            if (SaveAsDefault == false)
                return;
            if (chxPrintCompanyNameOnFactor.Checked)
            {
                // Makes company name and order title exclusive from this side. For example,
                // company checked and title checked gives title unchecked and the text set to
                // COMPANYNAME; the second test then fails because company is still checked.
                chxPrintOrderTitleOnFactor.Checked = false;
                txtFactorTitle.Text = newConfig.CONFIG.COMPANYNAME;
                txtFactorTitle.Enabled = true;
            }
            if (!chxPrintCompanyNameOnFactor.Checked && !chxPrintOrderTitleOnFactor.Checked)
            {
                txtFactorTitle.Text = "";
                txtFactorTitle.Enabled = true;
            }
        }

        /// <summary>
        /// The sales terms panel follows its checkbox: it is shown when checked and hidden when
        /// unchecked.
        /// </summary>
        private void chxPrintSharayetForoosh_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (sender != null && !(sender as Control).Visible) return;;
            pnlSharayetForoosh.Visible = chxPrintSharayetForoosh.Checked;
        }

        /// <summary>
        /// The combined header option shows only when both the main header and factor header
        /// options are checked. Unchecking the main header also clears it, but unchecking only the
        /// factor header hides it and keeps its check state; for example, main header checked and
        /// factor header unchecked leaves it hidden but still checked if it was.
        /// </summary>
        private void chxPrintMainHeaderOnFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (sender != null && !(sender as Control).Visible) return;;
            chxPrintFactorHeaderWithMainHeader.Visible = chxPrintMainHeaderOnFactor.Checked && chxPrintFactorHeader.Checked;
            if (!chxPrintMainHeaderOnFactor.Checked)
            {
                chxPrintFactorHeaderWithMainHeader.Checked = false;
            }
        }

        /// <summary>
        /// Whether the radio button became enabled or disabled, rdbThumbnailAtEnd is checked
        /// exactly when the thumbnails option is checked. This handler has no visibility guard.
        /// </summary>
        private void rdbThumbnailBetweenItems_EnabledChanged(object sender, EventArgs e)
        {
            rdbThumbnailAtEnd.Checked = chxPrintThumbnailsOnFactor.Checked;
        }


    }
};
