/*
 * Event handlers for the form: the initLog grid keeps width, height and metraj consistent,
 * combo-box changes load a vahedClass or defaultPaperSizeClass record by the selected id and copy
 * its fields into text boxes and labels, and default kala sizes are built from text boxes into a
 * binding source. The chxIsOnline, chxIsPriceShow and chxIsEstelam toggles keep each other
 * consistent. Closing the form logs the close, stores the selected vahed id in the registry and
 * unregisters events.
 */
using vahedPriceCalcTypeForFormulaEnum = BELNOREL.ChapyarBT.BUS.vahedPriceCalcTypeForFormulaEnum;
using System;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.Properties;
using BELNOREL.Tools;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;
using Telerik.WinControls;
using BELNOREL.Controls;

namespace mChapyar
{
    public partial class frmKala: RadForm
    {
        /// <summary>
        /// Only columns whose names contain "initLog" are handled, matched by substring rather than
        /// exact name.
        /// </summary>
        private void dgvInitLog_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (e.Column.Name.Contains("initLog"))
            {
                if (e.Column.Name.Contains("initLog_width") || e.Column.Name.Contains("initLog_height"))
                {
                    // Editing width or height recomputes metraj on the same row; for example,
                    // width 2 and height 3 give metraj 6.
                    dgvInitLog.Rows[e.RowIndex].Cells["initLog_metraj"].Value =
                        Convert.ToDecimal(dgvInitLog.Rows[e.RowIndex].Cells["initLog_width"].Value)*
                        Convert.ToDecimal(dgvInitLog.Rows[e.RowIndex].Cells["initLog_height"].Value);
                }
                else if (e.Column.Name.Contains("initLog_metraj"))
                {
                    // A metraj typed by hand that differs from width times height zeroes both
                    // dimensions. With width 2 and height 3, typing 5 gives 6 != 5, so both become
                    // 0, while typing 6 leaves them unchanged.
                    if (Convert.ToDecimal(dgvInitLog.Rows[e.RowIndex].Cells["initLog_width"].Value)*
                        Convert.ToDecimal(dgvInitLog.Rows[e.RowIndex].Cells["initLog_height"].Value)!=
                        Convert.ToDecimal(dgvInitLog.Rows[e.RowIndex].Cells["initLog_metraj"].Value))
                    {
                        dgvInitLog.Rows[e.RowIndex].Cells["initLog_width"].Value = 0;
                        dgvInitLog.Rows[e.RowIndex].Cells["initLog_height"].Value = 0;
                    }
                }
            }

        }

        private void cmxRelatedVahed_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (cmxRelatedVahed.SelectedValue != null)
            {
                // The cast assumes the combo's values are ints.
                int vid = (int)cmxRelatedVahed.SelectedValue;
                vahedClass tvc = new vahedClass();
                tvc.select(vid, false);
                // The amount is reset to 1, so the label shows the unit name with just the default
                // quantity; a default quantity of 12 shows "(12)".
                txtAmountInVahed.Text = "1";
                lblVahedNameWithAmount.Text = tvc.NAME + " (" + (txtAmountInVahed.float_number * txtDefaultQty.float_number).ToString() + ")";
            }
        }

        private void cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The handler reads cmxDefaultPaperSizes, whatever its own name suggests.
            if (cmxDefaultPaperSizes.SelectedValue != null)
            {
                defaultPaperSizeClass dpc = new defaultPaperSizeClass();
                dpc.select((int)cmxDefaultPaperSizes.SelectedValue, false);
                // A stored width or height of zero is shown as 1.
                txtWidth.Text = dpc.WIDTH == 0 ? "1" : dpc.WIDTH.ToString();
                txtHeight.Text = dpc.HEIGHT == 0 ? "1" : dpc.HEIGHT.ToString();
                // The unit radio button follows the record's IS_CM flag.
                rdbDefaultCM.IsChecked = dpc.IS_CM;
            }
        }


        private void frmKala_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape cancels and F2 submits. Both handlers are called with null sender and args,
            // so they must not use them.
            if (KeyTools.IsKey(Keys.Escape, e))
                btnCancel_Click(null, null);
            else if (KeyTools.IsKey(Keys.F2, e))
                btnSubmit_Click(null, null);

        }

        private void btnAddDefaultKalaSizeToList_Click(object sender, EventArgs e)
        {
            // A blank name is filled from width, height and a unit word chosen by
            // rdbDefaultCMList.
            if (txtDefaultNameList.Text == "")
                txtDefaultNameList.Text = txtDefaultWidthList.Text + " در " + txtDefaultHeightList.Text + (rdbDefaultCMList.IsChecked ? "سانتی متر" : "متر");

            // The entry is stamped with the server's current time rather than the local clock.
            defaultKalaSizeClass dkc = new defaultKalaSizeClass(-1, -1, txtDefaultWidthList.decimal_number, txtDefaultHeightList.decimal_number, rdbDefaultCMList.IsChecked, txtDefaultQtyList.decimal_number, dataBaseUtils.get_server_current_dateTime(""), txtDefaultNameList.Text);
            defaultKalaSizeClassBindingSource.Add(dkc);
            // The inputs are cleared only after the entry is added, so the next entry starts
            // empty.
            clearDefaultSizes();
        }

        private void clearDefaultSizes()
        {
            txtDefaultNameList.Text = "";
            txtDefaultWidthList.Text = "";
            txtDefaultHeightList.Text = "";
            txtDefaultQtyList.Text = "";

        }

        private void txtDefaultQtyList_TextChanged(object sender, EventArgs e)
        {
            // The label shows txtAmountInVahed times the list quantity; for example, an amount of
            // 2 and a quantity of 5 show "(10)".
            if (cmxRelatedVahed.SelectedValue != null)
            {
                int vid = (int)cmxRelatedVahed.SelectedValue;
                vahedClass tvc = new vahedClass();
                tvc.select(vid, false);
                lblShowDefaultQtyList.Text =
                    tvc.NAME + " (" + (txtAmountInVahed.decimal_number*txtDefaultQtyList.decimal_number).ToString() + ")";
            }
        }

        private vahedPriceCalcTypeForFormulaEnum getVahedPriceCalcTypeForFormula()
        {
            // The radio buttons are checked in order and the first checked one wins; if none is
            // checked, the result is UnKnown.
            if (rdbItsPrice.Checked)
                return vahedPriceCalcTypeForFormulaEnum.itsPrice;
            else if (rdbKalaQtyBased.Checked)
                return vahedPriceCalcTypeForFormulaEnum.kalaQtyBased;
            else if (rdbAmountInVahedBAsed.Checked)
                return vahedPriceCalcTypeForFormulaEnum.amountInVahedBased;
            else
                return vahedPriceCalcTypeForFormulaEnum.UnKnown;
        }

        private void frmKala_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.close_form, Name, "");
            // The key is the form name, a dash and the combo name; with nothing selected, -1 is
            // stored.
            RegistryClass.SetRegistry(Name + "-" + cmxRelatedVahed.Name, (int)(cmxRelatedVahed.SelectedValue ?? -1));
            unregisterEvents();
        }

        private void chxIsOnline_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // The two dependent checkboxes can be changed only while chxIsOnline is checked.
            chxIsEstelam.Enabled = chxIsPriceShow.Enabled = chxIsOnline.Checked;
        }

        private void chxIsPriceShow_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // This handler and the one for chxIsEstelam make the two boxes mutually exclusive.
            // Each acts only when its own box becomes checked, so unchecking the other one does
            // not set off another change.
            if (chxIsPriceShow.Checked)
                chxIsEstelam.Checked = false;
        }

        private void chxIsEstelam_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if(chxIsEstelam.Checked)
                chxIsPriceShow.Checked = false;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
