/*
 * Handles the form's input: validating handlers set or clear messages on one shared ErrorProvider
 * and cancel the focus change when a value is rejected, and selection handlers show or hide
 * panels, rows and pages and keep dependent combo boxes in step. Buttons open child dialogs and
 * then refill the matching dataset table so new entries appear. Default sizes and default counts
 * are built from text boxes into defaultKalaSizeClass objects and added to two binding sources,
 * and the grids' delete command cells remove them again. The width, height or both choice goes
 * through CheckDefaultDimension, which asks before changing SizeMode once rows exist, and closing
 * the form writes the chosen unit to the registry.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.Tools;
using BELNOREL.UserControls;
using Dapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using toolsSpace;
using MyRadMessageBox = toolsSpace.tools;
using BELNOREL.ChapyarForms;
using ChapyarHelper.ChapyarSystem.Enums;
using Newtonsoft.Json;
using ChapyarHelper.ChapyarSystem;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmKala : MyRadForm
    {

        #region function
        /// <summary>
        /// Returns true straight away when the formula passes the configuration check. Otherwise it
        /// asks the user and returns true only for a Yes answer, so a No answer reports a mismatch.
        /// </summary>
        private bool FormulaIsMatchWithConfig(string formula)
        {
            if (!BELNOREL.ChapyarBT.Utils.variable.checkformulaIsMatchWithConfig(formula))
            {
                DialogResult dr = toolsSpace.tools.showMessageBox("سوال", "تنظیمات زیر یک متر با متغیری که شما انتخاب کرده اید تطابق ندارد ادامه میدهید؟", false, "", RightToLeft.Yes);
                if (dr == DialogResult.Yes)
                    return true;
                else
                    return false;
            }
            else
                return true;
        }
        #endregion

        #region Private Event
        private void btnAddPapaer_Click(object sender, EventArgs e)
        {
            // The dialog is disposed by the using block once it closes, and the refill runs after
            // it returns.
            using (var frmAddPaper = new frmPaper())
            {
                frmAddPaper.ShowDialog();
                // Reloads the paper table so any paper added in the dialog shows up in the bound
                // controls.
                this.paperTableAdapter.Fill(this.chapYarDataSet.paper);
            }
        }

        private void rdbYesItsPaper_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The paper panel's visibility tracks the radio button directly, so unchecking it
            // hides the panel again.
            pnlPaper.Visible = rdbYesItsPaper.IsChecked;
        }

        private void cmxPriceCalcType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The formula group is shown when either the main or the partner price type is
            // Formula. The main combo is checked first, and the else branch hides the group only
            // when neither one is.
            if (cmxPriceCalcType.SelectedValue != null && Convert.ToInt32(cmxPriceCalcType.SelectedValue) == Convert.ToInt32(priceCalcTypeEnum.Formula))
            {
                gpcFormula.Visible = true;
                // Row 2 of the layout holds the formula group. Its height is set to 100 to show it
                // and to 0 in the else branch, which collapses the row.
                tlpPriceType.RowStyles[2].Height = 100;
            }
            else if (cmxPartnerPriceCalcType.SelectedValue != null && Convert.ToInt32(cmxPartnerPriceCalcType.SelectedValue) == Convert.ToInt32(priceCalcTypeEnum.Formula))
            {
                gpcFormula.Visible = true;
                tlpPriceType.RowStyles[2].Height = 100;
            }
            else
            {
                gpcFormula.Visible = false;
                tlpPriceType.RowStyles[2].Height = 0;
            }

            // The main value is copied to the partner combo only when the sender, cast to
            // ComboBox, carries the main combo's name. Any other sender compares an empty string
            // and copies nothing.
            if (((sender as ComboBox)?.Name ?? "") == cmxPriceCalcType.Name)
            {
                if (CheckIfNeedToChangePartnerCalcTypeBasedPriceCalcType())
                {
                    // If the main combo has no selection, -1 is written. Clearing the flag
                    // afterwards limits this automatic copy to the first change.
                    this.cmxPartnerPriceCalcType.SelectedValue = this.cmxPriceCalcType.SelectedValue ?? -1;
                    this._isFirstTimeToChangePartnerCalcTypeFlag = false;
                }
            }
        }

        private bool CheckIfNeedToChangePartnerCalcTypeBasedPriceCalcType()
        {
            // True only while ID is -1 and the first-change flag has not yet been cleared by the
            // handler above.
            return this.ID == -1
                  && this._isFirstTimeToChangePartnerCalcTypeFlag;
        }

        /// <summary>
        /// Write-only property: setting it enables or disables the default-quantity label, its text
        /// box and the unit/amount label together.
        /// </summary>
        public bool QuantitativeDefaultsEnabledStatus
        {
            set
            {
                lblDefaultQty.Enabled = this.txtDefaultQty.Enabled = this.lblVahedNameWithAmount.Enabled = value;
            }
        }

        private void cmxVahedType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmxVahedType.SelectedValue != null)
            {
                // The outer null check already guarantees a value here, so the -1 fallback is not
                // reached.
                int id = (int)(cmxVahedType.SelectedValue ?? -1);
                // One chained assignment: when the type is anything but Initiator, the
                // related-unit panel and label are shown and the quantity defaults are enabled.
                // Initiator hides and disables all three.
                pnlRelateVahed.Visible = lblRelateVahed.Visible = QuantitativeDefaultsEnabledStatus = id != (int)vahedTypeEnum.Initiator;
                if (id == (int)vahedTypeEnum.metric_based)
                {
                    // A metric-based unit type forces the related unit to MetrMoraba and sets both
                    // price types to metric_based. Quantity-based sets only the two price types
                    // and leaves the related unit as it is.
                    cmxRelatedVahed.SelectedValue = ChapyarVaheds.MetrMoraba.ID;
                    cmxPriceCalcType.SelectedValue = (int)priceCalcTypeEnum.metric_based;
                    cmxPartnerPriceCalcType.SelectedValue = (int)priceCalcTypeEnum.metric_based;
                }
                else if (id == (int)vahedTypeEnum.quantity_based)
                {
                    cmxPriceCalcType.SelectedValue = (int)priceCalcTypeEnum.quantity_based;
                    cmxPartnerPriceCalcType.SelectedValue = (int)priceCalcTypeEnum.quantity_based;
                }
            }
        }


        #region tab size

        private void cmxDefaultPaperSizes_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmxRaste_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmxRaste.SelectedValue != null)
            {
                // Reloads the groups table filtered by the chosen category, so the group list
                // always matches the current category.
                this.groupsTableAdapter.FillByRaste(this.chapYarDataSet.groups, Convert.ToInt32(this.cmxRaste.SelectedValue), 2);

                // Both category-specific pages are removed first, so at most one of them is
                // present after the switch below.
                if (mainPageView.Pages.Contains(pageLargeformat))
                    mainPageView.Pages.Remove(pageLargeformat);
                if (mainPageView.Pages.Contains(pageOffsetAndDigitall))
                    mainPageView.Pages.Remove(pageOffsetAndDigitall);

                switch ((int)cmxRaste.SelectedValue)
                {
                    case (int)rasteEnum.Large_Format:
                        {
                            // Inserts the page at position 3, which makes it the fourth tab.
                            mainPageView.Pages.Insert(3, pageLargeformat);
                        }
                        break;
                    // Offset and Digital share one page, reached through the case fall-through.
                    case (int)rasteEnum.Offset:
                    case (int)rasteEnum.Digital:
                        {
                            mainPageView.Pages.Insert(3, pageOffsetAndDigitall);
                        }
                        break;
                    default:
                        {
                            // Reached for any other category. Both pages were already removed
                            // above, so none is shown.
                            if (mainPageView.Pages.Contains(pageLargeformat))
                                mainPageView.Pages.Remove(pageLargeformat);
                            if (mainPageView.Pages.Contains(pageOffsetAndDigitall))
                                mainPageView.Pages.Remove(pageOffsetAndDigitall);
                        } break;
                }
            }
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            using (frmGroups frm = new frmGroups())
            {
                // The category is passed only when one is selected.
                if (cmxRaste.SelectedValue != null)
                    frm.raste = (rasteEnum)cmxRaste.SelectedValue;
                // After the dialog closes, groups are reloaded for the current category so new
                // groups appear. Nothing is reloaded when no category is selected.
                frm.ShowDialog();
                if (this.cmxRaste.SelectedValue != null)
                {
                    this.groupsTableAdapter.FillByRaste(this.chapYarDataSet.groups, Convert.ToInt32(this.cmxRaste.SelectedValue), 2);
                }
            }
        }
        #endregion
        #region validations
        private void nudID_Validating(object sender, CancelEventArgs e)
        {
            // The two checks below both run. When both fail on the same control, the second
            // SetError replaces the first message, so the zero message is the one shown.
            bool flgCancel = false;

            // A true result from the select call sets an error on the ID field and cancels.
            if (this.Kc.select((int)nudID.Value, true, false) == true)
            {
                flgCancel = true;
                this.errorProvider1.SetError(nudID, "این کد وجد دارد");
            }

            if (nudID.Value == 0)
            {
                flgCancel = true;
                this.errorProvider1.SetError(nudID, "مقدار صفر معتبر نیست");
            }

            // Setting Cancel keeps focus on the control until the value passes.
            e.Cancel = flgCancel;
        }

        private void control_validated(object sender, EventArgs e)
        {
            // Clears the error for whichever control raised the event, because an empty string
            // removes the ErrorProvider message.
            errorProvider1.SetError((Control)sender, "");
        }

        private void cmxPriceCalcType_Validating(object sender, CancelEventArgs e)
        {
            bool flgCancel = false;
            // Both null and -1 count as no selection.
            if (cmxPriceCalcType.SelectedValue == null || Convert.ToInt32(cmxPriceCalcType.SelectedValue) == -1)
            {
                flgCancel = true;
                this.errorProvider1.SetError(cmxPriceCalcType, "لطفا مقدار معتبری وارد نمایید");
            }
            // With Formula selected, an empty formula is rejected too. Its error is attached to
            // the formula user control's text box rather than to the combo.
            if (cmxPriceCalcType.SelectedValue != null && ((int)cmxPriceCalcType.SelectedValue) == Convert.ToInt32(priceCalcTypeEnum.Formula) && this.ucFormula1.Formula == "")
            {
                flgCancel = true;
                this.errorProvider1.SetError(this.ucFormula1.FormulaTextBox, "فرمول مورد نظر را مشخص کنید، این فیلد نمی تواند خالی باشد");
            }
            e.Cancel = flgCancel;
        }
        private void cmxPriceCalcType_Validated(object sender, EventArgs e)
        {
            // Both error slots that the Validating handler may have set are cleared, including the
            // one on the formula text box.
            this.errorProvider1.SetError(cmxPriceCalcType, "");
            this.errorProvider1.SetError(this.ucFormula1.FormulaTextBox, "");
        }

        private void txtAmountInVahed_Validating(object sender, CancelEventArgs e)
        {
            bool flgCancel = false;
            // Zero and negative amounts are rejected, so the smallest accepted value is anything
            // above 0.
            if (this.txtAmountInVahed.decimal_number <= 0)
            {
                flgCancel = true;
                this.errorProvider1.SetError(txtAmountInVahed, "حداقل تعداد در واحد یک می باشد");
            }
            e.Cancel = flgCancel;
        }
        private void cmxRelatedVahed_Validating(object sender, CancelEventArgs e)
        {
            bool flgCancel = false;
            if (cmxRelatedVahed.SelectedValue == null)
            {
                flgCancel = true;
                this.errorProvider1.SetError(cmxRelatedVahed, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = flgCancel;
        }
        private void cmxDefaultPaperSizes_Validating(object sender, CancelEventArgs e)
        {
            bool flgCancel = false;
            if (cmxDefaultPaperSizes.SelectedValue == null)
            {
                flgCancel = true;
                this.errorProvider1.SetError(cmxDefaultPaperSizes, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = flgCancel;
        }
        private void cmxVahedType_Validating(object sender, CancelEventArgs e)
        {
            bool flgCancel = false;
            if (cmxVahedType.SelectedValue == null || Convert.ToInt32(cmxVahedType.SelectedValue) == -1)
            {
                flgCancel = true;
                this.errorProvider1.SetError(cmxVahedType, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = flgCancel;
        }
        private void cmxGroups_Validating(object sender, CancelEventArgs e)
        {
            bool flgCancel = false;
            if (this.cmxGroups.SelectedValue == null)
            {
                flgCancel = true;
                this.errorProvider1.SetError(this.cmxGroups, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = flgCancel;
        }
        private void cmxRaste_Validating(object sender, CancelEventArgs e)
        {
            bool flgCancel = false;
            if (cmxRaste.SelectedValue == null || Convert.ToInt32(cmxRaste.SelectedValue) == -1)
            {
                flgCancel = true;
                this.errorProvider1.SetError(cmxRaste, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = flgCancel;
        }
        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            bool flgCancel = false;
            if (string.IsNullOrEmpty(txtName.Text))
            {
                flgCancel = true;
                this.errorProvider1.SetError(this.txtName, "پر کردن این فیلد لازم است");
            }
            e.Cancel = flgCancel;
        }

        private void txtDefaultPass_Validating(object sender, CancelEventArgs e)
        {
            bool flgCancel = false;
            // Convert.ToInt32 turns a null selection into 0, so this check also applies when no
            // category is selected. It needs a non-zero default pass value only when the category
            // value is 0.
            if (Convert.ToInt32(cmxRaste.SelectedValue) == 0)
            {
                if (this.txtDefaultPass.getNumber() == 0)
                {
                    flgCancel = true;
                    this.errorProvider1.SetError(this.txtDefaultPass, "مقدار معتبری وارد کنید");
                }
            }
            e.Cancel = flgCancel;
        }
        private void cmxRelatedPaper_Validating(object sender, CancelEventArgs e)
        {
            bool flgCancel = false;
            // The paper choice is required only when the category value is 1 or 2 and the item is
            // marked as paper. In every other case the empty selection passes.
            if ((Convert.ToInt32(cmxRaste.SelectedValue) == 1 || Convert.ToInt32(cmxRaste.SelectedValue) == 2) && rdbYesItsPaper.IsChecked)
            {
                if (this.cmxRelatedPaper.SelectedValue == null)
                {
                    flgCancel = true;
                    this.errorProvider1.SetError(this.cmxRelatedPaper, "مقدار معتبری وارد کنید");
                }
            }
            e.Cancel = flgCancel;
        }
        #endregion

        private void btnAddVahed_Click(object sender, EventArgs e)
        {
            // A copy of the current unit's text and value is taken before the dialog, so the
            // selection can be restored after the unit table is refilled.
            RadListDataItem selectedItem = cmxRelatedVahed.SelectedItem == null ? null : new RadListDataItem(cmxRelatedVahed.SelectedItem.Text, cmxRelatedVahed.SelectedItem.Value);

            using (var frmAddVahed = new frmManageVahed())
            {
                frmAddVahed.IsSelecteableDialog = true;
                var res = 0;
                // A unit is taken from the dialog only when it closes with OK. Otherwise res stays
                // 0.
                if (frmAddVahed.ShowDialog() == DialogResult.OK)
                    res = frmAddVahed.SelectedValue;

                // The refill runs whether or not the dialog returned OK.
                this.vahedTableAdapter.Fill(this.chapYarDataSet.vahed);
                // A positive id picked in the dialog wins. Otherwise the earlier selection is put
                // back, and with neither the combo keeps whatever the refill left.
                if (res > 0)
                    this.cmxRelatedVahed.SelectedValue = res;
                else if (selectedItem != null)
                    this.cmxRelatedVahed.SelectedValue = selectedItem.Value;

            }
        }

        private void btnAddDefaultPaperSize_Click(object sender, EventArgs e)
        {
            using (var frmAddPaperSize = new frmDefaultPaperSize())
            {
                frmAddPaperSize.ShowDialog();
                // Width, height and the selected index are saved before the refill and written
                // back after it, so the refill does not lose the user's entries.
                var wdth = txtWidth.Text;
                var hgth = txtHeight.Text;
                var index = cmxDefaultPaperSizes.SelectedIndex;
                this.defaultPaperSizeTableAdapter.FillByExtendedRow(this.chapYarDataSet.defaultPaperSize);
                // The index is restored before the text boxes, so any selection handling that
                // rewrites width and height is overwritten by the saved text.
                cmxDefaultPaperSizes.SelectedIndex = index;
                txtWidth.Text = wdth;
                txtHeight.Text = hgth;
            }
        }

        private void txtDefaultQty_TextChanged(object sender, EventArgs e)
        {
            if (cmxRelatedVahed.SelectedValue != null)
            {
                // Loads the selected unit by id to get its name for the label.
                int vahed_id = (int)cmxRelatedVahed.SelectedValue;
                vahedClass vc = new vahedClass();
                vc.select(vahed_id);
                // The label shows the unit name and amount-per-unit times default quantity. For
                // example, 2.5 × 4 gives "name (10)".
                lblVahedNameWithAmount.Text = vc.NAME + " (" + ((txtAmountInVahed.decimal_number) * txtDefaultQty.decimal_number).ToString() + ")";
            }
        }
        #endregion

        #region Private Method
        private void dgvInitLog_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            // Only columns whose name contains initLog are handled. Edits in other columns are
            // ignored.
            if (e.Column.Name.Contains("initLog"))
            {
                if (e.Column.Name.Contains("initLog_width") || e.Column.Name.Contains("initLog_height"))
                {
                    // Editing width or height recomputes the area as their product. For example,
                    // width 2 and height 1.5 store 3 in initLog_metraj.
                    dgvInitLog.Rows[e.RowIndex].Cells["initLog_metraj"].Value = Convert.ToDecimal(dgvInitLog.Rows[e.RowIndex].Cells["initLog_width"].Value) * Convert.ToDecimal(dgvInitLog.Rows[e.RowIndex].Cells["initLog_height"].Value);
                }
                else if (e.Column.Name.Contains("initLog_metraj"))
                {
                    // If the area is edited by hand and no longer equals width × height, both
                    // dimensions are reset to 0. This keeps the row from showing dimensions that
                    // disagree with its area.
                    if (Convert.ToDecimal(dgvInitLog.Rows[e.RowIndex].Cells["initLog_width"].Value) * Convert.ToDecimal(dgvInitLog.Rows[e.RowIndex].Cells["initLog_height"].Value) != Convert.ToDecimal(dgvInitLog.Rows[e.RowIndex].Cells["initLog_metraj"].Value))
                    {
                        dgvInitLog.Rows[e.RowIndex].Cells["initLog_width"].Value = 0;
                        dgvInitLog.Rows[e.RowIndex].Cells["initLog_height"].Value = 0;
                    }
                }
            }

        }

        #endregion

        #region Event Handler

        private void cmxRelatedVahed_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (cmxRelatedVahed.SelectedValue != null)
            {
                int vahed_id = (int)cmxRelatedVahed.SelectedValue;
                vahedClass vc = new vahedClass();
                vc.select(vahed_id);
                // Choosing a new unit resets the amount per unit to 1. The label then shows 1 ×
                // default quantity.
                txtAmountInVahed.Text = "1";
                // This label uses float_number, while the TextChanged handlers use decimal_number
                // for the same product.
                lblVahedNameWithAmount.Text = vc.NAME + " (" + ((txtAmountInVahed.float_number) * txtDefaultQty.float_number).ToString() + ")";
            }
        }

        private void cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (cmxDefaultPaperSizes.SelectedValue != null)
            {
                defaultPaperSizeClass dps = new defaultPaperSizeClass();
                dps.select((int)cmxDefaultPaperSizes.SelectedValue);
                // A stored dimension of 0 is shown as 1, so the width and height boxes never show
                // zero from a preset.
                txtWidth.Text = (dps.WIDTH == 0 ? 1 : dps.WIDTH).ToString();
                txtHeight.Text = (dps.HEIGHT == 0 ? 1 : dps.HEIGHT).ToString();
                // The centimetre radio button follows the preset's unit flag.
                rdbDefaultCM.IsChecked = dps.IS_CM;
            }
        }

        #endregion

        private void frmKala_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape cancels and F2 submits by calling the button handlers directly with null
            // arguments.
            if (KeyTools.IsKey(Keys.Escape, e))
            {
                btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnSubmit_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.Insert, e))
            {
                // Insert adds a row only on the size page. It adds a count or a size depending on
                // which sub-page is open, and does nothing elsewhere.
                if (mainPageView.SelectedPage == pageSize)
                {
                    if (pageViewSizes.SelectedPage == pageDefaultCount)
                    {
                        btnAddQTY_Click(btnAddQTY, new EventArgs());
                    }

                    else if (pageViewSizes.SelectedPage == pageDefaultSize)
                    {
                        btnAddDefaultKalaSizeToList.PerformClick();
                    }
                }
            }
        }

        private void txtDefaultQtyList_TextChanged(object sender, EventArgs e)
        {
            if (cmxRelatedVahed.SelectedValue != null)
            {
                int vahed_id = (int)cmxRelatedVahed.SelectedValue;
                vahedClass vc = new vahedClass();
                vc.select(vahed_id);
                // Same label calculation as for the default quantity, but it uses the list's
                // quantity box and label.
                lblShowDefaultQtyList.Text = vc.NAME + " (" + ((txtAmountInVahed.decimal_number) * txtDefaultQtyList.decimal_number).ToString() + ")";
            }
        }

        private void frmKala_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the chosen unit under the key "<form name>-<combo name>", or -1 when none is
            // selected.
            RegistryClass.SetRegistry(this.Name + "-" + cmxRelatedVahed.Name,
                (int)(cmxRelatedVahed.SelectedValue ?? -1));

            // Drop-downs are closed while the form closes.
            cmxGroups.DroppedDown = false;
            cmxRaste.DroppedDown = false;
        }

        private void chkWidth_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The min and max width boxes are editable only while the width limit is checked.
            // Height and count below follow the same pattern.
            txtMinWidth.Enabled = chkWidth.Checked;
            txtMaxWidth.Enabled = chkWidth.Checked;
        }

        private void chkHeight_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txtMaxHeight.Enabled = chkHeight.Checked;
            txtMinHeight.Enabled = chkHeight.Checked;
        }

        private void chkCount_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txtMaxCount.Enabled = txtMinCount.Enabled = chkCount.Checked;
        }

        private void btnAddDefaultKalaSizeToList_Click_1(object sender, EventArgs e)
        {

        }

        private void btnAddDefaultKalaSizeToList_Click(object sender, EventArgs e)
        {

            // tmpName stays empty if none of the three dimension options is checked, and the entry
            // is still added below with that empty name.
            string tmpName = string.Empty;




            // Each option checks only the dimensions it uses and stops with a message before
            // anything is added when a value is 0 or less.
            if (rdoWidth.IsChecked)
            {
                if (Convert.ToDecimal(txtDefaultWidthList.Text) <= 0)
                {
                    toolsSpace.tools.showMessageBox("خطا", "مقدار عرض صحیح نمی باشد", false, "", RightToLeft.Yes);
                    return;
                }
                // A typed name is used as is. Otherwise the name is built from the value plus the
                // unit text, for example width 50 with centimetres checked gives "50" followed by
                // the CM text.
                tmpName = string.IsNullOrEmpty(txtDefaultNameList.Text) ? txtDefaultWidthList.Text + (rdbDefaultCMList.IsChecked ? BELNOREL.ChapyarBT.Utils.variable.CM : BELNOREL.ChapyarBT.Utils.variable.Meter) : txtDefaultNameList.Text;
            }
            else if (rdoHeight.IsChecked)
            {
                if (Convert.ToDecimal(txtDefaultHeightList.Text) <= 0)
                {
                    toolsSpace.tools.showMessageBox("خطا", "مقدار ارتفاع صحیح نمی باشد", false, "", RightToLeft.Yes);
                    return;
                }
                tmpName = string.IsNullOrEmpty(txtDefaultNameList.Text) ? txtDefaultHeightList.Text + (rdbDefaultCMList.IsChecked ? BELNOREL.ChapyarBT.Utils.variable.CM : BELNOREL.ChapyarBT.Utils.variable.Meter) : txtDefaultNameList.Text;
            }
            else if (rdoBoth.IsChecked)
            {
                if (Convert.ToDecimal(txtDefaultHeightList.Text) <= 0 || Convert.ToDecimal(txtDefaultWidthList.Text) <= 0)
                {
                    toolsSpace.tools.showMessageBox("خطا", "مقادیر وارد شده صحیح نمی باشند", false, "", RightToLeft.Yes);
                    return;
                }
                // For both dimensions the built name joins width and height with " در " before the
                // unit text.
                tmpName = string.IsNullOrEmpty(txtDefaultNameList.Text) ? txtDefaultWidthList.Text + " در " + txtDefaultHeightList.Text + (rdbDefaultCM.IsChecked ? BELNOREL.ChapyarBT.Utils.variable.CM : BELNOREL.ChapyarBT.Utils.variable.Meter) : txtDefaultNameList.Text;
            }

            // Both ids are -1, and the entry date is taken from the server clock.
            defaultKalaSizeClass tmpDefaultSize = new defaultKalaSizeClass(-1, -1,
                                                    this.txtDefaultWidthList.decimal_number,
                                                    this.txtDefaultHeightList.decimal_number,
                                                    this.rdbDefaultCMList.IsChecked,
                                                    this.txtDefaultQtyList.decimal_number,
                                                    dataBaseUtils.get_server_current_dateTime(),
                                                    tmpName);
            // The entry is only added to the binding source here, and the grid shows it through
            // that binding.
            defaultKalaSizeClassBindingSource.Add(tmpDefaultSize);
            // Clears the entry boxes after a successful add.
            ClearDefaultSizes();

        }

        public void CheckDefaultDimension(dimensionGroupType dim)
        {
            // Two cases are handled. When ID is -1 and the form is not in copy mode, the last
            // chosen dimension is compared. Otherwise the comparison is against _defaultDimension.
            if (this.ID == -1 && !CopyMode)
            {
                // With no size rows yet, the mode changes without asking and is remembered as the
                // last choice.
                if (this.dgvDefaultSizeList.RowCount <= 0)
                {
                    SizeMode = dim;
                    _storeLastDimentionToInsert = dim;
                }
                else
                {
                    // With rows present, switching away from the remembered dimension needs a Yes
                    // answer. After No, both SizeMode and the remembered value stay as they were.
                    if (_storeLastDimentionToInsert != dim)
                    {
                        if (toolsSpace.tools.showMessageBox("سوال", "در صورت تغییر دادن این فیلد ممکن است نمایش داده های شما با مشکل مواجه شود، آیا اینکار انجام شود؟", false, "", RightToLeft.Yes) == DialogResult.Yes)
                        {
                            SizeMode = dim;
                            _storeLastDimentionToInsert = dim;
                        }
                    }
                    else
                    {
                        SizeMode = dim;
                    }
                }
            }
            else
            {
                // Asks only when rows exist and the new dimension differs from _defaultDimension.
                // After a Yes here, _storeLastDimentionToInsert is not updated.
                if (_defaultDimension != dim && this.dgvDefaultSizeList.RowCount > 0)
                {
                    if (toolsSpace.tools.showMessageBox("سوال", "در صورت تغییر دادن این فیلد ممکن است نمایش داده های شما با مشکل مواجه شود، آیا اینکار انجام شود؟", false, "", RightToLeft.Yes) == DialogResult.Yes)
                    {
                        SizeMode = dim;
                    }
                }
                else
                {
                    SizeMode = dim;
                }
            }
        }

        private void rdoWidth_MouseDown(object sender, MouseEventArgs e)
        {
            // Each dimension radio button calls the check on MouseDown with its own dimension
            // value.
            CheckDefaultDimension(dimensionGroupType.OnlyWeidht);

        }

        private void rdoHeight_MouseDown(object sender, MouseEventArgs e)
        {
            CheckDefaultDimension(dimensionGroupType.OnlyHeight);
        }

        private void rdoBoth_MouseDown(object sender, MouseEventArgs e)
        {
            CheckDefaultDimension(dimensionGroupType.Both);
        }

        private void btnAddQTY_Click(object sender, EventArgs e)
        {
            String tmpName = "";
            // With no name typed, the quantity text itself becomes the entry's name.
            if (this.txtNameQTY.Text == "")
                tmpName = this.txtDefaultQtyList.Text;
            else
                tmpName = this.txtNameQTY.Text;

            // A quantity of 0 or less only shows a message, and nothing is added.
            if (this.txtDefaultQtyList.decimal_number <= 0)
            {
                toolsSpace.tools.showMessageBox("خطا", "تعداد نمیتواند صفر و یا کمتر از صفر باشد", false, "", RightToLeft.Yes);
            }
            else
            {
                // Width and height are set to -1 and Type is OnlyCount, which separates count
                // entries from size entries.
                var defaultKalaSize = new defaultKalaSizeClass
                {
                    QTY = this.txtDefaultQtyList.decimal_number,
                    HEIGHT = -1,
                    WIDTH = -1,
                    NAME = tmpName,
                    ENTRY_DATE = dataBaseUtils.get_server_current_dateTime(),
                    Type = defaultKalaSizeTypeEnum.OnlyCount,
                };

                // Counts go to their own binding source, separate from the size list.
                defaultKalaSizeClassTedadBindingSource.Add(defaultKalaSize);
                ClearDefaultSizes();
            }
        }

        private void gvCount_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // Only the command column named delete acts. After a Yes answer it removes the binding
            // source's current item.
            if (e.Column.Name == "delete")
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show("آیا مایل به حذف این رکورد هستید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                    this.defaultKalaSizeClassTedadBindingSource.RemoveCurrent();
            }
        }

        private void dgvDefaultSizeList_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "delete")
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show("آیا مایل به حذف این رکورد هستید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                    this.defaultKalaSizeClassBindingSource.RemoveCurrent();
            }
        }


        private void chkIsLatBased_CheckedChanged(object sender, EventArgs e)
        {
            // The direct cast assumes the sender is a WinForms CheckBox.
            var isLatBased = ((CheckBox)sender).Checked;

            // One chained assignment shows or hides every base, sample and preview control
            // together, following the checkbox.
            lblLatCountLabel.Visible = lblLatCount.Visible = lblBaseHeight.Visible
                = lblBaseWidth.Visible = txtBaseHeight.Visible
                = txtBaseWidth.Visible = lblSampleHeight.Visible
                = lblSampleWidth.Visible = lblTestLatLabel.Visible
                = txtSampleHeight.Visible = txtSampleWidth.Visible
                = ucKalaLatPreviewer.Visible = label45.Visible
                = cmxLatType.Visible = isLatBased
                ;


        }

        private void txtBaseWidth_TextChanged(object sender, EventArgs e)
        {
            // Any change to the base width redraws the preview through UpdateLatPreview.
            UpdateLatPreview();
        }

    }
}
