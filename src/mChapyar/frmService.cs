/*
 * Creates, edits or copies one service record and saves it through serviceClass. On Load the
 * user's edit or insert right is checked (edit when ID is set, insert otherwise), then
 * InitializeForm fills the lookup tables and fills the controls either from the stored record or
 * from the caller's preset trade and group. Submitting checks the fields in a fixed order, then
 * updates the record or inserts a new one; an insert also gets one price-group row for each
 * price-related group. Closing logs the event and stores the chosen unit in the registry, and
 * InitializeForm reads it back for the next new service.
 */
using vahedPriceCalcTypeForFormulaEnum = BELNOREL.ChapyarBT.BUS.vahedPriceCalcTypeForFormulaEnum;
using mChapyar.user_control;
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mChapyar.database_classes;
using toolsSpace;
using BELNOREL.Tools;
using groupsClass = BELNOREL.ChapyarBT.BUS.groupsClass;
using priceGroupClass = BELNOREL.ChapyarBT.BUS.priceGroupClass;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using rasteEnum = BELNOREL.ChapyarBT.Utils.rasteEnum;
using BELNOREL.ChapyarForms;
using groupTypeEnum = BELNOREL.ChapyarBT.BUS.groupTypeEnum;

namespace mChapyar
{
    public partial class frmService : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Holds the loaded record in edit or copy mode and performs the update or insert on
        /// submit.
        /// </summary>
        public serviceClass sc = new serviceClass();
        /// <summary>
        /// -1 means a new service; after a successful insert it holds the new record's id, which
        /// callers can read together with submitted.
        /// </summary>
        public int ID = -1;
        public bool submitted = false;
        public priceCalcTypeEnumManager pctemc = new priceCalcTypeEnumManager();
        public List<priceCalcTypeEnumManager> pctemcs = new List<priceCalcTypeEnumManager>();
        /// <summary>
        /// Read only when CopyMode is true: the form loads this record, and with ID still -1 submit
        /// inserts it as a new service.
        /// </summary>
        public int CopyID = -1;
        public bool CopyMode = false;
        public configurationClass config = new configurationClass();
        /// <summary>
        /// Preset trade and group, and whether they may be changed; used only for a new service
        /// that is not a copy.
        /// </summary>
        public int LoadRasteID = -1;
        public int LoadGroupID = -1;
        public bool EnableRaste = true;
        public bool EnableGroups = true;
        public frmService()
        {
            InitializeComponent();
        }
        private void frmService_Load(object sender, EventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID
                , behaviourTypeEnum.open_form, Name, "");
            // Loads the configuration before InitializeForm reads its default unit-price mode for
            // formula services.
            config.select(false, true);

            // Closing is posted with BeginInvoke so it runs after Load returns; the return skips
            // InitializeForm, so no data is filled for a user without the right.
            if (ID != -1)
            { if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_خدمات, accessTypeEnum.edit, true)) { BeginInvoke(new MethodInvoker(((Form)this).Close)); return; } }
            else
            { if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_خدمات, accessTypeEnum.insert, true)) { BeginInvoke(new MethodInvoker(((Form)this).Close)); return; } }
            InitializeForm();
        }
        private void InitializeForm()
        {
            // Only hides the online checkboxes; their Checked values are still saved, so an edited
            // record that was online stays online.
            if (!mySettingClass.isModuleActive(ModulesEnum.آنلاین))
            {
                chxIsOnline.Visible = false;
                chxIsEstelam.Visible = false;
            }
            // Must run before any SelectedValue below, since the combo boxes only accept values
            // that exist in their filled tables.
            initDataSource();
            // Sets the config default first; an edited or copied record overrides it further down.
            switch (config.VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA)
            {
                case vahedPriceCalcTypeForFormulaEnum.itsPrice: rdbItsPrice.Checked = true; break;
                case vahedPriceCalcTypeForFormulaEnum.kalaQtyBased: rdbKalaQtyBased.Checked = true; break;
            }
            // Called directly to bring the formula panel and its row height in line with the
            // initial price-type selection.
            cmxPriceCalcType_SelectedIndexChanged(null, null);
            if (ID != -1 || CopyMode)
            {
                if (CopyMode) sc.select(CopyID, true, false); else sc.select(ID, true, false);

                txtName.Text = sc.NAME;
                cmxRaste.SelectedValue = sc.RASTE;
                cmxGroups.SelectedValue = sc.GROUP_ID;
                // The unit is chosen by its display text, so it only selects when the record's
                // unit name matches a row in the vahed table.
                cmxRelatedVahed.Text = sc.VAHED_NAME;
                txtDescription.Text = sc.DESCRIPTION;
                cmxPriceCalcType.SelectedValue = (int)sc.PRICE_CALC_TYPE;
                // A stored formula is shown only for formula-based pricing; any other type starts
                // with an empty formula.
                ucFormula1.Formula = sc.PRICE_CALC_TYPE == priceCalcTypeEnum.formula_based ? sc.FORMULA : "";
                chxIsOnline.Checked = sc.SERVICE_TYPE == kalaOrServiceTypeEnum.online;
                chxIsEstelam.Checked = sc.IS_ESTELAM;
                // The checkbox reads as "do not show the price", so it holds the inverse of
                // IS_PRICE_SHOW.
                chxIsPriceShow.Checked = !sc.IS_PRICE_SHOW;

                switch (sc.VAHED_PRICE_CALC_TYPE_FOR_FORMULA)
                {
                    case vahedPriceCalcTypeForFormulaEnum.itsPrice: rdbItsPrice.Checked = true; break;
                    case vahedPriceCalcTypeForFormulaEnum.kalaQtyBased: rdbKalaQtyBased.Checked = true; break;
                }
            }
            else
            {
                // With the default -1 no row matches, which leaves no valid trade or group, so the
                // user must pick one before saving.
                cmxRaste.SelectedValue = LoadRasteID;
                cmxRaste.Enabled = EnableRaste;
                cmxGroups.SelectedValue = LoadGroupID;
                cmxGroups.Enabled = EnableGroups;
            }
            toolsSpace.tools.setFont(this, "Tahoma");
            // Restores the unit last chosen in this form from the registry, under the key built
            // from the form and control names. Only a new service takes it; an edited or copied
            // service keeps its own unit. A missing or unreadable value falls back to 0.
            if (ID == -1 && !CopyMode)
            {
                try
                {
                    cmxRelatedVahed.SelectedValue = RegistryClass.GetInt(Name + "-" + cmxRelatedVahed.Name, 0);
                }
                catch (Exception)
                {
                    cmxRelatedVahed.SelectedValue = 0;
                }
            }
        }
        /// <summary>
        /// Returns UnKnown when neither radio button is checked.
        /// </summary>
        vahedPriceCalcTypeForFormulaEnum getVahedPriceCalcTypeForFormula()
        {
            if (rdbItsPrice.Checked) return vahedPriceCalcTypeForFormulaEnum.itsPrice;
            else if (rdbKalaQtyBased.Checked)  return vahedPriceCalcTypeForFormulaEnum.kalaQtyBased;
            return vahedPriceCalcTypeForFormulaEnum.UnKnown;
        }
        /// <summary>
        /// Fills the unit, trade, group and price-type sources; the final call refills the groups
        /// so only the selected trade's price-related groups are listed.
        /// </summary>
        private void initDataSource()
        {
            vahedTableAdapter.Fill(chapYarDataSet.vahed); cmxRelatedVahed.AutoCompleteDataSource = vahedBindingSource;
            cmxRelatedVahed.AutoCompleteDisplayMember = "name";
            cmxRelatedVahed.AutoCompleteValueMember = "id";

            rasteTableTableAdapter.FillByExtended(chapYarDataSet.rasteTable, false, false, false, true);
            groupsTableAdapter.Fill(chapYarDataSet.groups);
            pctemcs = pctemc.getFrmServiceList();
            priceCalcTypeEnumManagerBindingSource.DataSource = pctemcs;
            priceCalcTypeEnumManagerBindingSource.ResetBindings(false);
            ucFormula1.LoadDataSet();
            cmxRaste_SelectedIndexChanged(null, null);
        }
        #region btnClickEvents
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Runs every enabled control's Validating handler so the error icons appear
            // (AutoValidate is disabled, so leaving a field does not do this); its result is
            // ignored, and the checks below decide whether to save.
            ValidateChildren(ValidationConstraints.Enabled);
            #region تست تکمیل بودن اطلاعات 
            // The first failing check shows a message and moves focus there; a null selection is
            // treated as -1, i.e. nothing chosen.
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                toolsSpace.tools.showMessageBox("خطا", "نام خدمت را مشخص نکرده‌اید", false);
                txtName.Focus();
            }
            else if ((int)(cmxRaste.SelectedValue??-1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "نام رسته را مشخص نکرده‌اید", false);
                cmxRaste.Focus();
            }
            else if ((int)(cmxGroups.SelectedValue??-1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "نام گروه را مشخص نکرده‌اید", false);
                cmxGroups.Focus();
            }
            else if ((int)(cmxRelatedVahed.SelectedValue ?? -1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "واحد را مشخص نکرده‌اید", false);
                cmxRelatedVahed.Focus();
            }
            else if ((int)(cmxPriceCalcType.SelectedValue?? -1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "نحوه محاسبه قیمت را مشخص نکرده‌اید", false);
                cmxPriceCalcType.Focus();
            }
            else if ((int)(cmxPriceCalcType.SelectedValue??-1) == 2 && string.IsNullOrWhiteSpace(ucFormula1.Formula))
            {
                toolsSpace.tools.showMessageBox("خطا", "فرمول را مشخص نکرده‌اید", false);
                ucFormula1.FormulaTextBox.Focus();
            }
            #endregion
            else
            {
                #region Update_if_ID_not_equal_-1
                if (ID != -1)
                {
                    // The unit is passed both as its display text and as its id; the online flag
                    // becomes enum value 1 when checked, 0 otherwise.
                    sc.update(ID, txtName.Text, (int)(cmxRaste.SelectedValue??-1), (int)cmxGroups.SelectedValue, (priceCalcTypeEnum)cmxPriceCalcType.SelectedValue, cmxRelatedVahed.Text, ucFormula1.Formula, txtDescription.Text, (kalaOrServiceTypeEnum)(chxIsOnline.Checked ? 1 : 0), chxIsEstelam.Checked, getVahedPriceCalcTypeForFormula(), (int)(cmxRelatedVahed.SelectedValue??-1), !chxIsPriceShow.Checked, false);
                }
                #endregion
                #region InsertOrCopy
                else
                {
                    // The insert's return value becomes ID; each group returned for the price
                    // relation then gets a price-group row for the new service, with all amounts
                    // 0.
                    ID = sc.insert(txtName.Text, (int)(cmxRaste.SelectedValue??-1), (int)cmxGroups.SelectedValue, (priceCalcTypeEnum)cmxPriceCalcType.SelectedValue, cmxRelatedVahed.Text, ucFormula1.Formula, txtDescription.Text, (kalaOrServiceTypeEnum)(chxIsOnline.Checked ? 1 : 0), chxIsEstelam.Checked, getVahedPriceCalcTypeForFormula(), (int)(cmxRelatedVahed.SelectedValue??-1), !chxIsPriceShow.Checked, -1, false);
                    priceGroupClass pgrc = new priceGroupClass();
                    groupsClass grc = new groupsClass();//OPENED
                    grc.openConnection();
                    List<groupsClass> grcs = grc.getList(grc.selectRelToGroupType(groupTypeEnum.relateToPrice, ""));
                    grc.closeConnection();
                    foreach (groupsClass item in grcs)//INSERT ALL
                    {
                        pgrc.insert(2, ID, item.ID, 0, 0, 0, 0, -1,false);
                    }
                }
                #endregion
                #region بعد از ثبت یا ویرایش، برگه را می بندیم
                // The form closes and reports success only when ID is not -1.
                if (ID != -1)
                {
                    submitted = true;
                    Close();
                }
                #endregion
            }
        }
        #endregion

        #region Controls_Events

        /// <summary>
        /// Also runs during data binding and from initDataSource; ClearBeforeFill is set, so each
        /// refill replaces the group list instead of appending to it.
        /// </summary>
        private void cmxRaste_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmxRaste.SelectedValue != null)
            {
                groupsTableAdapter.FillByRaste(chapYarDataSet.groups, (int)cmxRaste.SelectedValue, ((int)groupTypeEnum.relateToPrice));
            }
        }
        /// <summary>
        /// Row 7 holds the formula panel; its percent height is set to 100 for formula-based
        /// pricing and 0 otherwise, so with no selection (-1) the panel is collapsed as well as
        /// disabled.
        /// </summary>
        private void cmxPriceCalcType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmxPriceCalcType.SelectedValue != null)
            {
                gpcFormula.Enabled = (int)cmxPriceCalcType.SelectedValue == ((int)priceCalcTypeEnum.formula_based);
            }
            tlpMain.RowStyles[7].Height = (int)(cmxPriceCalcType.SelectedValue??-1) == ((int)priceCalcTypeEnum.formula_based) ? 100 : 0;
        }
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            using (frmGroups f = new frmGroups())
            {
                // With no trade selected the dialog keeps its unknown trade.
                if (cmxRaste.SelectedValue != null)
                    f.raste = (rasteEnum)cmxRaste.SelectedValue;
                // Reloads the groups after the dialog closes so a newly added group can be picked
                // at once.
                f.ShowDialog();
                if (cmxRaste.SelectedValue != null)
                    groupsTableAdapter.FillByRaste(chapYarDataSet.groups, (int)cmxRaste.SelectedValue, ((int)groupTypeEnum.relateToPrice));
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            Close();
        }
        #region Validations

        /// <summary>
        /// Flags only an empty name; a name of spaces passes here but is rejected on submit.
        /// </summary>
        private void txtName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            if (String.IsNullOrEmpty(((TextBox)sender).Text))
            {
                stopIt = true;
                errorProvider1.SetError((Control)sender, "پر کردن این فیلد اجباری است");
            }
            e.Cancel = stopIt;
        }

        private void cmxRaste_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            if (cmxRaste.SelectedValue == null || (int)cmxRaste.SelectedValue == -1)
            {
                stopIt = true;
                errorProvider1.SetError(cmxRaste, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = stopIt;
        }

        /// <summary>
        /// Only a null selection is flagged; unlike the trade check, -1 is not tested here.
        /// </summary>
        private void cmxGroups_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            if (cmxGroups.SelectedValue == null )
            {
                stopIt = true;
                errorProvider1.SetError(cmxGroups, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = stopIt;
        }

        /// <summary>
        /// Flags a missing price type, and separately a value of 2 with an empty formula, whose
        /// error is shown on the formula text box.
        /// </summary>
        private void cmxPriceCalcType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            if (cmxPriceCalcType.SelectedValue == null || (int)cmxPriceCalcType.SelectedValue == -1)
            {
                stopIt = true;
                errorProvider1.SetError(cmxPriceCalcType, "لطفا مقدار معتبری وارد نمایید");
            }
            if ((int)(cmxPriceCalcType.SelectedValue ?? -1) == 2 && ucFormula1.Formula == "")
            {
                stopIt = true;
                errorProvider1.SetError(ucFormula1.FormulaTextBox, "فرمول مورد نظر را مشخص کنید، این فیلد نمی تواند خالی باشد");
            }
            e.Cancel = stopIt;
        }

        /// <summary>
        /// Clears both errors that cmxPriceCalcType_Validating can set.
        /// </summary>
        private void cmxPriceCalcType_Validated(object sender, EventArgs e)
        {
            errorProvider1.SetError(cmxPriceCalcType, "");
            errorProvider1.SetError(ucFormula1.FormulaTextBox, "");
        }

        /// <summary>
        /// Shared by several controls to clear their own error icon once they pass validation.
        /// </summary>
        private void control_validated(object sender, EventArgs e)
        {
            errorProvider1.SetError((Control)sender, "");
        }
        #endregion

        #endregion

        /// <summary>
        /// Refills the unit table after the dialog so units added or changed there show in the
        /// drop-down.
        /// </summary>
        private void btnAddVahed_Click(object sender, EventArgs e)
        {
            using (frmManageVahed frm = new frmManageVahed())
            {
                frm.ShowDialog();
                vahedTableAdapter.Fill(chapYarDataSet.vahed);
            }
        }

        /// <summary>
        /// Checks only the displayed text, not whether it matches a unit id; submit also requires a
        /// selected id.
        /// </summary>
        private void cmxRelatedVahed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            if (cmxRelatedVahed.Text == "")
            {
                stopIt = true;
                errorProvider1.SetError(cmxRelatedVahed, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = stopIt;
        }

        /// <summary>
        /// KeyPreview is set on the form, so Esc and F2 reach this handler even while a child
        /// control has focus.
        /// </summary>
        private void frmService_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.Escape, e))
            {
                btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnSubmit_Click(null, null);
            }
        }

        /// <summary>
        /// Runs on every close, including cancel and edit, so the last unit shown is what the next
        /// new service starts with; -1 is stored when none is selected.
        /// </summary>
        private void frmService_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID
               , behaviourTypeEnum.close_form, Name, "");
            RegistryClass.SetRegistry(Name + "-" + cmxRelatedVahed.Name, (int)(cmxRelatedVahed.SelectedValue ?? -1));
        }

        /// <summary>
        /// This and the next handler keep the two options exclusive: checking either one unchecks
        /// the other, while unchecking changes nothing.
        /// </summary>
        private void chxIsPriceShow_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (chxIsPriceShow.Checked)
                chxIsEstelam.Checked = false;
        }

        private void chxIsEstelam_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (chxIsEstelam.Checked)
                chxIsPriceShow.Checked = false;
        }
    }
}
