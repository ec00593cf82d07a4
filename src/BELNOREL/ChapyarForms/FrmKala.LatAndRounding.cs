/*
 * Drives part of a product-editing form: a live preview of lat layouts, rounding of dimensions,
 * the mode of the default size list, the category-driven default flow and the wiring of control
 * events. SubscribeEvents attaches handlers so that edits to the base and sample dimension boxes
 * and the lat type combo lead to UpdateLatPreview, which redraws the previewer and shows how many
 * rectangles it produced. The rounding checkbox and the RoundDimensionTo property share
 * previousRoundDimensionToValue, so unchecking and then rechecking brings back the last value.
 * SizeMode keeps a backing field but reports NotChecked while the default size list is empty.
 */
#region

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls;
using System.Collections.Generic;
using Newtonsoft.Json;

#endregion

namespace BELNOREL.ChapyarForms
{
    public partial class FrmKala : MyRadForm
    {
        #region Methods

        /// <summary>
        /// Empties the five inputs used to enter a default size or a quantity row: name, width,
        /// height, quantity and the quantity name.
        /// </summary>
        private void ClearDefaultSizes()
        {
            txtDefaultNameList.Text = "";
            txtDefaultWidthList.Text = "";
            txtDefaultHeightList.Text = "";
            txtDefaultQtyList.Text = "";
            txtNameQTY.Text = "";
        }
        /// <summary>
        /// Checks the radio buttons in a fixed order (ItsPrice, then KalaQtyBased, then
        /// AmountInVahedBased), and the first checked one decides the result. If none is checked,
        /// NotChecked is returned.
        /// </summary>
        private vahedPriceCalcTypeForFormulaEnum GetVahedPriceCalcTypeForFormula()
        {
            if (rdbItsPrice.Checked)
                return vahedPriceCalcTypeForFormulaEnum.ItsPrice;
            else
                if (rdbKalaQtyBased.Checked)
                    return vahedPriceCalcTypeForFormulaEnum.KalaQtyBased;
                else
                    if (rdbAmountInVahedBAsed.Checked)
                        return vahedPriceCalcTypeForFormulaEnum.AmountInVahedBased;
                    else
                        return vahedPriceCalcTypeForFormulaEnum.NotChecked;
        }
        
        #endregion

        #region Events

        #region Lat

        /// <summary>
        /// Returns without touching the drawing or the count label unless lat mode is on, the
        /// KalaLat module is active and every input the chosen shape needs has text. A skipped call
        /// leaves the previous preview and count on screen.
        /// </summary>
        private void UpdateLatPreview()
        {
            if (!chkIsLatBased.Checked || !mySettingClass.isModuleActive(ModulesEnum.KalaLat))
                return;

            if (string.IsNullOrEmpty(txtBaseHeight.Text) || string.IsNullOrEmpty(txtBaseWidth.Text))
                return;

            if (string.IsNullOrEmpty(txtSampleHeight.Text) || string.IsNullOrEmpty(txtSampleWidth.Text))
                return;

            // Only the half-circle type needs the sample quantity, so only it is held back by an
            // empty quantity box.
            if ((LatTypeEnum)cmxLatType.SelectedValue == LatTypeEnum.HalfCircle)
                if (string.IsNullOrEmpty(txtSampleQty.Text))
                    return;

            // The sample quantity is passed for every lat type, including types where its box is
            // hidden. The label then shows the number of rectangles the previewer built. For
            // example, four rectangles give "4".
            ucKalaLatPreviewer.DrawShape((LatTypeEnum) cmxLatType.SelectedValue, txtBaseWidth.decimal_number,
                txtBaseHeight.decimal_number, txtSampleWidth.decimal_number, txtSampleHeight.decimal_number, 
                txtSampleQty.decimal_number);
            lblLatCount.Text = ucKalaLatPreviewer.Rectangles.Count.ToString();
        }
        
        #endregion

        /// <summary>
        /// The dialog gets the current description and writes it back only on OK, so Cancel keeps
        /// the old text. The using block disposes the dialog after it closes.
        /// </summary>
        private void radLabel1_Click(object sender, EventArgs e)
        {
            using (var dlg = new frmHtmlEditor())
            {
                dlg.HtmlContnet = txtDescription.Text;
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtDescription.Text = dlg.HtmlContnet;
            }
        }
        #region form's control's Events
        private void cmxRaste_Leave(object sender, EventArgs e)
        {
            // The category's default flow is copied only for a new product (ID == -1) with a
            // selected category. A new product without a category gets the configured default,
            // or -1 when none is set. An existing product keeps its flow.
            if (cmxRaste.SelectedValue.ToInt() >= 0 && ID == -1)
            {
                // Loads the selected category's record so its DefaultFlowID can be copied into the
                // flow combo.
                var rt = new rasteTableClass();
                rt.select(cmxRaste.SelectedValue.ToInt(), false);
                cmbDefault_flow.SelectedValue = rt.DefaultFlowID;
            }
            else if (ID == -1)
            {
                // This runs only for a new product, so an existing product's selected flow is
                // left as it is.
                cmbDefault_flow.SelectedValue = ConfigWrapper.Instance.DefaultFlowID.GetValueOrDefault(-1);
            }
        }
        

        #region Shared Validation events

        /// <summary>
        /// Several handlers are shared. txtBaseWidth_TextChanged serves all five lat dimension and
        /// quantity boxes, and control_validated handles most Validated events. Calling this method
        /// a second time would attach every handler again, so each event would then run its handler
        /// twice.
        /// </summary>
        private void SubscribeEvents()
        {
            btnCancel.Click += btnCancel_Click;
            btnSubmit.Click += btnSubmit_Click;
            radLabel1.Click += radLabel1_Click;
            nudID.Validating += nudID_Validating;
            nudID.Validated += control_validated;
            btnAddGroup.Click += btnAddGroup_Click;
            btnAddGroup.Validated += control_validated;
            cmxGroups.Validating += cmxGroups_Validating;
            cmxGroups.Validated += control_validated;
            cmxRaste.SelectedIndexChanged += cmxRaste_SelectedIndexChanged;
            cmxRaste.Leave += cmxRaste_Leave;
            cmxRaste.Validating += cmxRaste_Validating;
            cmxRaste.Validated += control_validated;
            txtDelay.Validated += control_validated;
            txtDescription.Validated += control_validated;
            txtName.Validating += txtName_Validating;
            txtName.Validated += control_validated;
            txtDefaultQty.TextChanged += txtDefaultQty_TextChanged;
            txtDefaultQty.Validated += control_validated;
            cmxDefaultPaperSizes.SelectedIndexChanged += cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged;
            cmxDefaultPaperSizes.Validating += cmxDefaultPaperSizes_Validating;
            cmxDefaultPaperSizes.Validated += control_validated;
            txtHeight.Validated += control_validated;
            btnAddDefaultPaperSize.Click += btnAddDefaultPaperSize_Click;
            btnAddDefaultPaperSize.Validated += control_validated;
            txtWidth.Validated += control_validated;
            chxRoundTo.ToggleStateChanged += chxRoundTo_ToggleStateChanged;
            txtRoundToValue.TextChanged += txtRoundToValue_TextChanged;
            txtRoundToValue.Validated += control_validated;
            cmxVahedType.SelectedIndexChanged += cmxVahedType_SelectedIndexChanged;
            cmxVahedType.Validating += cmxVahedType_Validating;
            cmxVahedType.Validated += control_validated;
            cmxRelatedVahed.SelectedIndexChanged += cmxRelatedVahed_SelectedIndexChanged;
            cmxRelatedVahed.Validating += cmxRelatedVahed_Validating;
            cmxRelatedVahed.Validated += control_validated;
            btnAddVahed.Click += btnAddVahed_Click;
            btnAddVahed.Validated += control_validated;
            // The amount-in-unit box reuses the default quantity's TextChanged handler instead of
            // having its own.
            txtAmountInVahed.TextChanged += txtDefaultQty_TextChanged;
            txtAmountInVahed.Validating += txtAmountInVahed_Validating;
            txtAmountInVahed.Validated += control_validated;
            cmxPriceCalcType.SelectedIndexChanged += cmxPriceCalcType_SelectedIndexChanged;
            cmxPriceCalcType.Validating += cmxPriceCalcType_Validating;
            cmxPriceCalcType.Validated += cmxPriceCalcType_Validated;
            // The partner price combo uses the same three handlers as the main price combo,
            // including its own Validated handler in place of control_validated.
            cmxPartnerPriceCalcType.SelectedIndexChanged += cmxPriceCalcType_SelectedIndexChanged;
            cmxPartnerPriceCalcType.Validating += cmxPriceCalcType_Validating;
            cmxPartnerPriceCalcType.Validated += cmxPriceCalcType_Validated;
            txtPass3time.Validating += txtDefaultPass_Validating;
            txtPass3time.Validated += control_validated;
            txtDefaultPass.Validating += txtDefaultPass_Validating;
            txtDefaultPass.Validated += control_validated;
            txtWeightPasvand.Validated += control_validated;
            txtWeight.Validated += control_validated;
            
            cmxRelatedPaper.Validating += cmxRelatedPaper_Validating;
            cmxRelatedPaper.Validated += control_validated;
            btnAddPapaer.Click += btnAddPapaer_Click;
            rdbYesItsPaper.ToggleStateChanged += rdbYesItsPaper_ToggleStateChanged;
            
            dgvInitLog.CellEndEdit += dgvInitLog_CellEndEdit;
            btnAddDefaultKalaSizeToList.Click += btnAddDefaultKalaSizeToList_Click;
            rdoWidth.MouseDown += rdoWidth_MouseDown;
            rdoBoth.MouseDown += rdoBoth_MouseDown;
            rdoHeight.MouseDown += rdoHeight_MouseDown;
            dgvDefaultSizeList.CommandCellClick += dgvDefaultSizeList_CommandCellClick;
            btnAddQTY.Click += btnAddQTY_Click;
            gvCount.CommandCellClick += gvCount_CommandCellClick;
            chkHeight.ToggleStateChanged += chkHeight_ToggleStateChanged;
            chkWidth.ToggleStateChanged += chkWidth_ToggleStateChanged;
            chkCount.ToggleStateChanged += chkCount_ToggleStateChanged;
            // The sample quantity box is routed through the same TextChanged handler as the four
            // base and sample dimension boxes.
            txtSampleQty.TextChanged += txtBaseWidth_TextChanged;
            cmxLatType.SelectedIndexChanged += cmxLatType_SelectedIndexChanged;
            chkIsLatBased.CheckedChanged += chkIsLatBased_CheckedChanged;
            txtBaseWidth.TextChanged += txtBaseWidth_TextChanged;
            txtBaseHeight.TextChanged += txtBaseWidth_TextChanged;
            txtSampleHeight.TextChanged += txtBaseWidth_TextChanged;
            txtSampleWidth.TextChanged += txtBaseWidth_TextChanged;

            // Form-level events are attached last, after all control handlers.
            FormClosing += frmKala_FormClosing;
            Load += frmKala_Load;
            KeyDown += frmKala_KeyDown;
        }

        #region Lat

        /// <summary>
        /// The quantity label and box are shown only for a half-circle lat while lat mode is
        /// checked, and hidden in every other case. The preview is then refreshed.
        /// </summary>
        private void cmxLatType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            var latType = (LatTypeEnum)cmxLatType.SelectedValue;
            lblInputQty.Visible = txtSampleQty.Visible = latType == LatTypeEnum.HalfCircle && chkIsLatBased.Checked;
            UpdateLatPreview();
        }

        #endregion

        #region RoundDimensionTo

        /// <summary>
        /// Checking restores the remembered value, and falls back to 100 when nothing has been
        /// remembered yet (0). Unchecking saves the current value and sets the value to 0. For
        /// example, with 250 entered, unchecking stores 250 and shows a disabled 0, and checking
        /// again shows 250.
        /// </summary>
        private void chxRoundTo_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (chxRoundTo.Checked)
            {
                if (previousRoundDimensionToValue == 0)
                {
                    previousRoundDimensionToValue = 100;
                }

                // The setter also sets chxRoundTo.Checked, but to the value it already has here,
                // since the remembered value is at least 100.
                RoundDimensionTo = previousRoundDimensionToValue;
            }
            else
            {
                previousRoundDimensionToValue = RoundDimensionTo;
                RoundDimensionTo = 0;
            }
        }
        /// <summary>
        /// Reads the rounding step straight from the text box, where 0 means no rounding. The
        /// private setter keeps three things in step: a positive value checks the box and enables
        /// the input, while zero or a negative value unchecks and disables it. The number is then
        /// written as text.
        /// </summary>
        public decimal RoundDimensionTo
        {
            get
            {
                return txtRoundToValue.decimal_number;
            }
            private set
            {
                txtRoundToValue.Enabled = chxRoundTo.Checked = value > 0;
                txtRoundToValue.Text = value.ToString();
            }
        }
        /// <summary>
        /// The help label shows kalaClass's readable wording only for a positive step. For zero or
        /// below it is blank.
        /// </summary>
        private void txtRoundToValue_TextChanged(object sender, EventArgs e)
        {
            lblDimensionRoundToHelp.Text = RoundDimensionTo > 0
                ? kalaClass.GetHumanReadableRoundDimensionTo(RoundDimensionTo)
                : "";
        }

        #endregion
        #endregion

        #region Visibility setter
        public bool IsOpening { get; internal set; }
        public bool Submitted { get; set; }
        #endregion

        #region Size Modes

        /// <summary>
        /// The getter ignores the stored mode and returns NotChecked whenever the binding source
        /// has no rows, so a mode is reported only once at least one default size exists.
        /// </summary>
        public dimensionGroupType SizeMode
        {
            get
            {
                if (defaultKalaSizeClassBindingSource.Count <= 0)
                    return dimensionGroupType.NotChecked;
                return _sizeMode;
            }
            set
            {
                _sizeMode = value;

                // Each mode enables the name box plus the dimension boxes it uses and checks its
                // matching radio button. Any other value disables all three boxes and unchecks all
                // three radios.
                switch (value)
                {
                    case dimensionGroupType.WidthBased:
                        txtDefaultHeightList.Enabled = false;
                        txtDefaultNameList.Enabled = txtDefaultWidthList.Enabled = true;
                        rdoWidth.IsChecked = true;
                        break;
                    case dimensionGroupType.HeightBased:
                        txtDefaultWidthList.Enabled = false;
                        txtDefaultNameList.Enabled = txtDefaultHeightList.Enabled = true;
                        rdoHeight.IsChecked = true;
                        break;
                    case dimensionGroupType.KalaSize:
                        txtDefaultWidthList.Enabled = true;
                        txtDefaultNameList.Enabled = txtDefaultHeightList.Enabled = true;
                        rdoBoth.IsChecked = true;
                        break;
                    default:
                        txtDefaultHeightList.Enabled = txtDefaultNameList.Enabled = txtDefaultWidthList.Enabled = false;
                        rdoBoth.IsChecked = rdoHeight.IsChecked = rdoWidth.IsChecked = false;
                        break;
                }

                // Both dimension boxes are reset to "0" in every mode, including KalaSize, so any
                // width or height typed before the mode change is lost.
                txtDefaultHeightList.Text = "0";
                txtDefaultWidthList.Text = "0";
            }
        }

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Disposes the designer's component container only when disposing managed resources, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
