/*
 * Edits one paper record: its lookup fields, its list of units with exactly one default, the
 * conversion ratios between those units, and its extra properties. The public ID, CopyMode and
 * CopyID fields are read in frmPaper_Load, so they must be set before the form loads; submitted
 * and ID report the outcome afterwards. On load, the lookup tables are filled and the three unit
 * binding sources are pointed at one shared list. InitializeForm then either loads an existing or
 * copied paper or seeds a new paper with a single default unit. All edits stay in the grids and
 * binding sources until btnSubmit_Click validates them and writes everything in one transaction,
 * replacing the child rows by delete-then-insert. Changes to type, material, grammage, width,
 * height or brand rebuild txtName through paperCart.WrappedPaperName.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using toolsSpace;
using Utils = BELNOREL.ChapyarBT.Utils;

namespace BELNOREL.ChapyarForms
{
    public partial class frmPaper : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        public frmPaper()
        {
            InitializeComponent();
        }

        #region Defenitions

        /// <summary>
        /// Scratch paperClass used only to compose the title in updatePaperTitle; InitializeForm
        /// fills it from the loaded paper when editing or copying.
        /// </summary>
        paperClass paperCart = new paperClass();
        /// <summary>
        /// -1 means a new paper; after a successful insert it holds the new database ID, so a later
        /// submit on the same form instance would update instead.
        /// </summary>
        public int ID = -1;
        /// <summary>
        /// Its getList result is kept in otems and used by radGridView1_CellFormatting to turn
        /// OBJECT_TYPE values into display names.
        /// </summary>
        ObjectTypeEnumManager otem = new ObjectTypeEnumManager();
        List<ObjectTypeEnumManager> otems = new List<ObjectTypeEnumManager>();
        /// <summary>
        /// Starts empty and is shared by the grid and both relation combos for a new paper;
        /// InitializeForm swaps in a different shared list when a paper is loaded.
        /// </summary>
        List<vahedClass> vaheds = new List<vahedClass>();
        /// <summary>
        /// Set to true only on the successful save path, just before Close; Cancel and Escape set
        /// it to false.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// In copy mode InitializeForm reads CopyID's data but ID stays -1, so submitting inserts a
        /// new paper instead of changing the copied one.
        /// </summary>
        public bool CopyMode = false;
        public int CopyID = -1;
        /// <summary>
        /// Unit IDs removed from an existing paper; their pricing rows are deleted during submit,
        /// so nothing changes in the database if the form is cancelled.
        /// </summary>
        List<int> removedVahedIDs = new List<int>();
        #endregion

        /// <summary>
        /// Checks run in this order: name, raste, group, exactly one default unit, and a complete
        /// set of relations. The first failure shows a message and stops the save.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                tools.showMessageBox("خطا", "نام کاغذ را مشخص کنید", false, "", RightToLeft.Yes);
                txtName.Focus();
            }
            else if ((int)(cmxRaste.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "رسته را مشخص نکرده‌اید", false, "", RightToLeft.Yes);
                cmxRaste.Focus();
            }
            else if ((int)(cmxGroups.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "گروه را مشخص نکرده‌اید", false, "", RightToLeft.Yes);
                cmxGroups.Focus();
            }
            else
            {
                // Counts checked isDefault cells across the grid. A null cell counts as unchecked,
                // because isDefault is an unbound column with no FieldName.
                int defaultVahed = 0;
                for (int i = 0; i < dgvPaperVahed.Rows.Count; i++)
                {
                    if ((bool)(dgvPaperVahed.Rows[i].Cells["isDefault"].Value ?? false))
                    {
                        defaultVahed++;
                    }
                }
                if (defaultVahed == 0)
                {
                    tools.showMessageBox("خطا", "یکی از واحدها را به عنوان پیش‌فرض حتما انتخاب کنید", false, "", RightToLeft.Yes);
                    return;
                }
                else if (defaultVahed > 1)
                {
                    tools.showMessageBox("خطا", "فقط یک واحد را میتوان بصورت پیش‌فرض انتخاب کرد", false, "", RightToLeft.Yes);
                    return;
                }
                else if (paperVahedRelationClassBindingSource.Count != dgvPaperVahed.Rows.Count * (dgvPaperVahed.Rows.Count - 1))
                {
                    // Each add in btnAddVahedRelation_Click also stores the inverse, so a full set
                    // for n units has n*(n-1) rows. For example, 3 units give 3 pairs and 6 rows.
                    // The check compares counts only, then sends the user to the relations tab.
                    tools.showMessageBox("خطا", "همه رابطه‌ها بین واحدها مشخص نشده است. دوباره بررسی کرده و سپس تایید کنید.", false, "", RightToLeft.Yes);
                    tbcMain.SelectedPage = radPageViewPage2;
                    cmxVahed1.Focus();
                    return;
                }
                paperClass papercls = new paperClass();
                // Every write below runs in this scope. If an exception skips scope.Complete,
                // disposing the scope rolls the writes back.
                using (TransactionScope scope = dataBaseUtils.getTransaction(TransactionScopeOption.RequiresNew, System.Transactions.IsolationLevel.ReadCommitted, default(TimeSpan)))
                {
                    // Kept so the catch block can restore ID. Otherwise a failed insert would
                    // leave ID holding a rolled-back row's ID, and a retry would try to update it
                    // instead of inserting.
                    int previousID = ID;
                    try
                    {
                        priceGroupClass pc = new priceGroupClass();

                        // Groups of the paper group type are fetched on every save. They drive the
                        // extra rows created on insert and the pricing updates after the child
                        // rows are written.
                        groupsClass gc = new groupsClass();
                        gc.openConnection();
                        List<groupsClass> gcs = gc.getList(gc.selectRelToGroupType(groupTypeEnum.paperGroup));
                        gc.closeConnection();
                        if (ID != -1)
                        {
                            #region Updating
                            // Unselected combos pass -1 through the null fallback; the brand is
                            // passed both as its ID and as its display text.
                            papercls.update(ID, txtName.Text, cmxPaperType.Text, cmxPaperMaterial.Text, txtGermaj.getNumber(),
                                false, (int)(cmxPaperType.SelectedValue ?? -1), (int)(cmxPaperMaterial.SelectedValue ?? -1), (int)(cmxDefaultPaperSizes.SelectedValue ?? -1),
                                txtWidth.decimal_number, txtHeight.decimal_number, (int)(cmxRaste.SelectedValue ?? -1), (int)(cmxGroups.SelectedValue ?? -1),
                                cmxPaperBrand.SelectedInt, cmxPaperBrand.SelectedText);
                            #endregion
                        }
                        else
                        {
                            #region Inserting
                            // insert returns the new paper's ID, which the loop below and the
                            // child-row helpers need.
                            ID = papercls.insert(txtName.Text, cmxPaperType.Text, cmxPaperMaterial.Text, txtGermaj.getNumber(),
                            false, (int)(cmxPaperType.SelectedValue ?? -1), (int)(cmxPaperMaterial.SelectedValue ?? -1), (int)(cmxDefaultPaperSizes.SelectedValue ?? -1),
                                txtWidth.decimal_number, txtHeight.decimal_number, (int)(cmxRaste.SelectedValue ?? -1), (int)(cmxGroups.SelectedValue ?? -1),
                                cmxPaperBrand.SelectedInt, cmxPaperBrand.SelectedText);
                            foreach (groupsClass gci in gcs)
                            {
                                // For a new paper, one row is inserted per paper group; the
                                // constant arguments are passed through unchanged.
                                int a = pc.insert(3, ID, gci.ID, 0, 0, 0, 0, -1, false);
                            }
                            #endregion
                        }

                        // If insert returned -1, the child rows, pricing updates and Close are
                        // skipped and the form stays open.
                        if (ID != -1)
                        {
                            // Each helper first deletes the paper's existing rows of its kind and
                            // then inserts what the form currently holds, so edits and deletions
                            // are applied by full replacement.
                            addPaperVahed(ID);
                            addPaperVahedRelation(ID);
                            addPaperProperties(ID);
                            VahedPricingClass vc = new VahedPricingClass();
                            // Applies the unit removals queued by dgvPaperVahed_CellClick, inside
                            // the same transaction as the rest of the save.
                            foreach (int removedVahedID in removedVahedIDs)
                            {
                                vc.deleteByVahedIDRefIDRefType(removedVahedID, ID, (int)StuffTypeEnum.paper);
                            }
                            foreach (groupsClass gci in gcs)
                            {
                                // Runs once per paper group, after the paper's units have been
                                // rewritten by addPaperVahed.
                                vc.UpdateRelateVahed(ID, StuffTypeEnum.paper, gci.ID);
                            }
                            submitted = true;

                            this.Close();
                        }

                        scope.Complete();
                    }
                    catch (Exception ex)
                    {
                        ID = previousID;
                        // The failure is logged and the form stays open with its edits, so the
                        // user can try again.
                        ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.Performance_Management_Module_Old, ExceptionHandling.subErrors.Problem_in_submitting_paper, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces all property rows for the paper with one row per property in the grid. Each row
        /// gets the fixed null, empty and zero arguments shown, not any value entered on the form.
        /// </summary>
        private void addPaperProperties(int _paperID)
        {
            tablePropertyClass tpc = new tablePropertyClass();
            tpc.deleteWithRefType(refTypeEnum.paper, _paperID);
            foreach (objectPropertyClass opc in this.objectPropertyClassBindingSource)
            {
                tpc.insert(refTypeEnum.paper, _paperID, opc.ID, null, "", 0);
            }
        }

        /// <summary>
        /// Relations added on a new paper carry PAPER_ID -1 and ID -1. Only the unit IDs, ratio and
        /// operation are copied, under _paperID, so those placeholders are never stored.
        /// </summary>
        private void addPaperVahedRelation(int _paperID)
        {
            paperVahedRelationClass pvrc = new paperVahedRelationClass();
            pvrc.deleteRelToColumn(paperVahedRelationEnum.paperID.ToString(), _paperID);
            foreach (paperVahedRelationClass pvr in this.paperVahedRelationClassBindingSource)
            {
                pvrc.insert(_paperID, pvr.VAHED_ID_1, pvr.VAHED_ID_2, pvr.RATIO_1_TO_2, pvr.OPERATION_TYPE);
            }
        }

        /// <summary>
        /// Reads the grid rows rather than the binding source, because the default flag exists only
        /// in the unbound isDefault cells.
        /// </summary>
        private void addPaperVahed(int _paperID)
        {
            paperVahedClass pvc = new paperVahedClass();
            pvc.deleteRelToColumn(paperVahedEnum.paperID.ToString(), _paperID);
            for (int i = 0; i < dgvPaperVahed.Rows.Count; i++)
            {
                // The ID cell is cast to int directly, so every row must carry a unit ID. A null
                // default flag is stored as false.
                pvc.insert(_paperID, (int)dgvPaperVahed.Rows[i].Cells["ID"].Value, (bool)(dgvPaperVahed.Rows[i].Cells["isDefault"].Value ?? false));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            this.Close();
        }

        /// <summary>
        /// The order matters. Lookups are filled first, then the shared unit list is wired up, then
        /// InitializeForm may replace that list, and last the title is rebuilt from the loaded
        /// fields.
        /// </summary>
        private void frmPaper_Load(object sender, EventArgs e)
        {
            try
            {
                tbcMain.SelectedPage = tabVahed;
                // The extra-properties tab is hidden from the strip, but its grid is still loaded
                // and saved by submit.
                pageMoreProperty.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                #region Loading datasets and comboboxes
                this.objectPropertyTableAdapter.Fill(this.chapYarDataSet.objectProperty);
                this.defaultPaperSizeTableAdapter.FillByExtendedRow(this.chapYarDataSet.defaultPaperSize);
                this.idNameTableTableAdapter.FillByTableID(this.chapYarDataSet.idNameTable, 2);
                this.idNameTableTableAdapter.FillByTableID(this.chapYarDataSet_paperMaterial.idNameTable, 3);
                cmxPaperBrand.LoadDataSet(6);
                cmxRaste.LoadDataSet();
                // Called directly so cmxGroups holds the groups of whatever raste is selected
                // right after loading.
                cmxRaste_SelectedIndexChanged(null, null);
                this.vahedTableAdapter.Fill(this.chapYarDataSet.vahed);
                #endregion

                #region initializing form

                // One list object backs the unit grid and both relation combos, so adding or
                // removing a unit in the grid changes what the combos offer once their bindings
                // are reset.
                this.vahedClassBindingSource2.DataSource = this.vahedClassBindingSource1.DataSource
                    = this.vahedClassBindingSource.DataSource = vaheds;

                vahedClassBindingSource1.ResetBindings(false);
                vahedClassBindingSource2.ResetBindings(false);
                // Must run after the shared list is assigned, because it replaces that list for an
                // existing or copied paper and adds the default unit for a new one.
                InitializeForm();

                // Suggestions match anywhere in the unit name, not only at its start.
                cmxVahed1.DropDownListElement.AutoCompleteSuggest.SuggestMode =
                cmxVahed2.DropDownListElement.AutoCompleteSuggest.SuggestMode =
                cmxVahed.DropDownListElement.AutoCompleteSuggest.SuggestMode =
                Telerik.WinControls.UI.SuggestMode.Contains;

                otems = otem.getList(null);
                // Overwrites txtName with the generated title, so an existing paper shows the
                // composed name rather than the stored NAME once the form has loaded.
                updatePaperTitle();
                #endregion
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.Performance_Management_Module_Old, ExceptionHandling.subErrors.Problem_in_loading_formPaper, ex);
                // Closing is queued with BeginInvoke, so it runs after the Load handler has
                // returned.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Edit mode loads ID, copy mode loads CopyID, and otherwise the form is prepared for a new
        /// paper.
        /// </summary>
        private void InitializeForm()
        {
            paperClass pc = new paperClass();

            if (ID != -1 || CopyMode)
            {
                if (!CopyMode)
                    pc.select(ID, true, false);
                else
                {
                    pc.select(CopyID, true, false);
                }

                #region Loading Information
                // Setting these values can raise the change handlers that call updatePaperTitle,
                // before paperCart has been initialised from this paper.
                cmxPaperType.SelectedValue = pc.PAPER_TYPE_ID;
                cmxPaperMaterial.SelectedValue = pc.PAPER_MATERIAL_ID;
                txtGermaj.Text = pc.GERMAJ.ToString();
                cmxDefaultPaperSizes.SelectedValue = pc.DEFAULT_PAPER_SIZE_ID;
                txtWidth.Text = pc.DEFAULT_WIDTH.ToString();
                txtHeight.Text = pc.DEFAULT_HEIGHT.ToString();
                txtName.Text = pc.NAME;
                // Raste is set first, and its groups are reloaded explicitly, so that GROUP_ID can
                // be found in cmxGroups when it is assigned next.
                cmxRaste.SelectedValue = pc.RASTE;
                cmxRaste_SelectedIndexChanged(null, null);
                cmxGroups.SelectedValue = pc.GROUP_ID;
                cmxPaperBrand.SelectedInt = pc.PAPER_BRAND_ID;
                // The paper's units become a new shared list for the grid and both combos. All
                // three sources are reset so each shows it.
                this.vahedClassBindingSource2.DataSource = this.vahedClassBindingSource1.DataSource
                    = this.vahedClassBindingSource.DataSource = pc.Vaheds.Select(x => x.Vahed).ToList();

                vahedClassBindingSource1.ResetBindings(false);
                vahedClassBindingSource2.ResetBindings(false);
                vahedClassBindingSource.ResetBindings(false);

                paperVahedRelationClassBindingSource.DataSource = pc.VahedRelations;
                paperVahedRelationClassBindingSource.ResetBindings(false);
                // Properties are bound only when the paper has any; otherwise the grid keeps its
                // original empty design-time source.
                if (pc.Properties.Count > 0)
                {
                    objectPropertyClassBindingSource.DataSource = pc.Properties.Select(x => x.Property).ToList();
                    objectPropertyClassBindingSource.ResetBindings(false);
                }

                // isDefault is not bound to a field, so each row's flag is restored by matching
                // its unit ID against the loaded paper units.
                for (int i = 0; i < dgvPaperVahed.Rows.Count; i++)
                {
                    int vahedID = (int)dgvPaperVahed.Rows[i].Cells["ID"].Value;

                    List<paperVahedClass> pvcrs = pc.Vaheds.Where(x => x.VAHED_ID == vahedID).ToList();
                    if (pvcrs.Count > 0) dgvPaperVahed.Rows[i].Cells["isDefault"].Value = pvcrs[0].IS_DEFAULT;
                }
                #endregion

                // Gives paperCart the loaded paper's data before updatePaperTitle runs from
                // frmPaper_Load.
                paperCart.init(pc);
            }
            else
            {
                // A new paper starts with the Varagh unit marked as default. Rows[0] is that unit
                // because the shared list was empty before this.
                var defaultVahed = new vahedClass();
                defaultVahed.select(Utils.ChapyarVaheds.Varagh.ID, false);
                vahedClassBindingSource.Add(defaultVahed);
                vahedClassBindingSource.ResetBindings(false);
                dgvPaperVahed.Rows[0].Cells["isDefault"].Value = true;
            }

        }

        /// <summary>
        /// F2 and Escape count only without modifier keys, and they call the same handlers as the
        /// Submit and Cancel buttons.
        /// </summary>
        private void frmPaper_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && !e.Alt && !e.Shift && !e.Control)
            {
                btnSubmit_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                btnCancel_Click(null, null);
            }
        }

        /// <summary>
        /// Handles the delete column. It acts on the binding source's Current item and refuses
        /// units whose ENUM_ID is 0.
        /// </summary>
        private void dgvPaperVahed_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (e.Row is Telerik.WinControls.UI.GridViewDataRowInfo)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.Column.Name == "deleteColumn")
                    {
                        if (((vahedClass)(this.vahedClassBindingSource.Current)).ENUM_ID == 0)
                        {
                            tools.showMessageBox("خطا", "این واحد را نمی‌توانید حذف کنید", false, "", RightToLeft.Yes);
                            return;
                        }

                        // The ID is read before RemoveCurrent, because Current changes afterwards.
                        int vahedID = ((vahedClass)(this.vahedClassBindingSource.Current)).ID;
                        this.vahedClassBindingSource.RemoveCurrent();
                        // The relation combos share the list, so they are reset to drop the
                        // removed unit.
                        vahedClassBindingSource1.ResetBindings(false);
                        vahedClassBindingSource2.ResetBindings(false);
                        if (ID != -1)
                        {
                            #region Deleting from data base
                            // For a paper that already exists, removing a unit queues its pricing
                            // rows for deletion; they are deleted inside the submit transaction,
                            // so Cancel keeps them.
                            removedVahedIDs.Add(vahedID);
                            #endregion
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the chosen unit in full and adds it to the shared list unless the binding source
        /// already contains it.
        /// </summary>
        private void btnAddVahed_Click(object sender, EventArgs e)
        {
            if ((int)(cmxVahed.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "واحدی انتخاب نشده است", false, "", RightToLeft.Yes);
                cmxVahed.Focus();
            }
            else
            {
                var vahedcls = new vahedClass();
                vahedcls.select((int)(cmxVahed.SelectedValue ?? -1), false);
                if (this.vahedClassBindingSource.Contains(vahedcls))
                {
                    tools.showMessageBox("خطا", "این واحد افزوده شده است", false, "", RightToLeft.Yes);
                }
                else
                {
                    this.vahedClassBindingSource.Add(vahedcls);
                    // The grid updates through its own binding source; the two combo sources are
                    // reset because they share the list.
                    vahedClassBindingSource1.ResetBindings(false);
                    vahedClassBindingSource2.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Rejects a missing or identical pair of units, then stores the relation together with its
        /// inverse. With ratio r, unit 1 to unit 2 is stored as multiplication by r, and unit 2 to
        /// unit 1 as division by r.
        /// </summary>
        private void btnAddVahedRelation_Click(object sender, EventArgs e)
        {
            if ((int)(cmxVahed1.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "واحد شماره ۱ را انتخاب نکرده‌اید", false, "", RightToLeft.Yes);
            }
            else if ((int)(cmxVahed2.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "واحد شماره ۲ را انتخاب نکرده‌اید", false, "", RightToLeft.Yes);
            }
            else if ((int)(cmxVahed1.SelectedValue ?? -1) == (int)(cmxVahed2.SelectedValue ?? -1))
            {
                tools.showMessageBox("خطا", "واحد‌های انتخاب شده نباید یکسان باشند", false, "", RightToLeft.Yes);
            }
            else
            {
                // ID is -1 for a new paper; addPaperVahedRelation ignores it and writes under the
                // real paper ID.
                paperVahedRelationClass pvrc = new paperVahedRelationClass(-1, ID, (int)(cmxVahed1.SelectedValue ?? -1), (int)(cmxVahed2.SelectedValue ?? -1), txtRatio.decimal_number, MathOperationTypeEnum.multiplication);
                if (this.paperVahedRelationClassBindingSource.Contains(pvrc))
                {
                    tools.showMessageBox("خطا", "رابطه بین این دو واحد قبلا اضافه شده است.", false, "", RightToLeft.Yes);
                }
                else
                {
                    this.paperVahedRelationClassBindingSource.Add(pvrc);
                    pvrc = new paperVahedRelationClass(-1, ID, (int)(cmxVahed2.SelectedValue ?? -1), (int)(cmxVahed1.SelectedValue ?? -1), txtRatio.decimal_number, MathOperationTypeEnum.division);
                    // The inverse is added only if absent, so a pair can still end up with only
                    // one direction if the inverse was deleted and the forward row re-added.
                    if (!this.paperVahedRelationClassBindingSource.Contains(pvrc))
                    {
                        this.paperVahedRelationClassBindingSource.Add(pvrc);
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the clicked relation; its inverse row stays until it is deleted separately.
        /// </summary>
        private void dgvPaperVahedRelation_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.Column.Name == "deleteColumn")
                {
                    paperVahedRelationClassBindingSource.RemoveCurrent();
                }
            }
        }

        private void txtTitleMaker_changed(object sender, EventArgs e)
        {
            updatePaperTitle();
        }

        /// <summary>
        /// After the type dialog closes, the type lookup is refilled with the same table ID used in
        /// Load, so new or renamed types appear.
        /// </summary>
        private void btnSearchPaperType_Click(object sender, EventArgs e)
        {
            using (frmIDNameTable f = new frmIDNameTable())
            {
                f.tableID = BELNOREL.ChapyarBT.BUS.tablesEnum.paperType;
                f.ShowDialog();
                this.idNameTableTableAdapter.FillByTableID(this.chapYarDataSet.idNameTable, 2);
            }
        }

        /// <summary>
        /// Copies the chosen preset's width and height into the text boxes. Their TextChanged
        /// handlers then rebuild the title.
        /// </summary>
        private void cmxDefaultPaperSizes_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                if (!((int)(cmxDefaultPaperSizes.SelectedValue ?? -1) == -1))
                {
                    defaultPaperSizeClass dpsc = new defaultPaperSizeClass();
                    dpsc.select((int)(cmxDefaultPaperSizes.SelectedValue ?? -1), false);
                    txtWidth.Text = dpsc.WIDTH.ToString();
                    txtHeight.Text = dpsc.HEIGHT.ToString();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.Performance_Management_Module_Old, ExceptionHandling.subErrors.Problem_in_loading_size_of_paper, ex);
            }
        }

        /// <summary>
        /// Same pattern as btnSearchPaperType_Click, but for the material lookup and its separate
        /// data set.
        /// </summary>
        private void btnSearchPaperMaterial_Click(object sender, EventArgs e)
        {
            using (frmIDNameTable f = new frmIDNameTable())
            {
                f.tableID = BELNOREL.ChapyarBT.BUS.tablesEnum.paperMaterial;
                f.ShowDialog();
                this.idNameTableTableAdapter.FillByTableID(this.chapYarDataSet_paperMaterial.idNameTable, 3);
            }
        }

        private void cmxPaperTypeAndMAterial_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            updatePaperTitle();
        }

        /// <summary>
        /// Called from the handlers of every field that feeds the title. It overwrites txtName each
        /// time, so anything typed into the name is replaced by the next change to one of those
        /// fields.
        /// </summary>
        private void updatePaperTitle()
        {
            paperCart.PAPER_TYPE = cmxPaperType.Text;
            paperCart.PAPER_MATERIAL = cmxPaperMaterial.Text;
            paperCart.GERMAJ = txtGermaj.getNumber();
            paperCart.DEFAULT_WIDTH = txtWidth.decimal_number;
            paperCart.DEFAULT_HEIGHT = txtHeight.decimal_number;
            paperCart.PAPER_BRAND_NAME = cmxPaperBrand.SelectedText;

            string _name = paperCart.WrappedPaperName;
            txtName.Text = _name;
        }

        /// <summary>
        /// Groups depend on the raste, so cmxGroups is reloaded for the new raste's ID.
        /// </summary>
        private void cmxRaste_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            cmxGroups.LoadDataSet(cmxRaste.SelectedInt);
        }

        private void radButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refills the property lookup after the manager dialog closes. If the dialog returns a
        /// selection, that property is preselected, and it still has to be added with the add
        /// button.
        /// </summary>
        private void btnFrmManageObjectPropert_Click(object sender, EventArgs e)
        {
            using (FrmManageObjectProperty fmop = new FrmManageObjectProperty(true))
            {
                fmop.ShowDialog();
                this.objectPropertyTableAdapter.Fill(this.chapYarDataSet.objectProperty);
                if (fmop.SelectedID != -1)
                {
                    cmxObjectProperty.SelectedValue = fmop.SelectedID;
                }
            }
        }

        /// <summary>
        /// Cells with a null value keep their default rendering. For OBJECT_TYPE, the enum value is
        /// shown by its name, looked up in otems.
        /// </summary>
        private void radGridView1_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            if (e.CellElement.Value == null)
                return;
            e.CellElement.ResetValue(Telerik.WinControls.UI.GridDataCellElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            switch (e.Column.Name)
            {
                case "OBJECT_TYPE":
                    e.CellElement.Text = otem.getName((ObjectTypeEnum)e.CellElement.Value, otems);
                    break;
            }
        }

        private void btnAddObjectProperty_Click(object sender, EventArgs e)
        {
            try
            {
                if ((int)(cmxObjectProperty.SelectedValue ?? -1) == -1)
                {
                    tools.showMessageBox("خطا", "هیچ خصوصیتی انتخاب نشده است", false, "", RightToLeft.Yes);
                    return;
                }

                objectPropertyClass opc = new objectPropertyClass();
                opc.select((int)(cmxObjectProperty.SelectedValue ?? -1), false);

                // A duplicate is detected with the binding source's Contains, so a second copy of
                // a property is rejected.
                if (objectPropertyClassBindingSource.Count > 0)
                {
                    if (objectPropertyClassBindingSource.Contains(opc))
                    {
                        tools.showMessageBox("خطا", "این خصوصیت قبلا اضافه شده است", false, "", RightToLeft.Yes);
                        return;
                    }
                }

                objectPropertyClassBindingSource.Add(opc);
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.Performance_Management_Module_Old, ExceptionHandling.subErrors.Problem_in_adding_paper_property, ex);
            }
        }

        /// <summary>
        /// Refills the unit table behind cmxVahed once the unit manager closes.
        /// </summary>
        private void btnSearchVahed_Click(object sender, EventArgs e)
        {
            using (frmManageVahed fmv = new frmManageVahed())
            {
                fmv.ShowDialog();
                this.vahedTableAdapter.Fill(this.chapYarDataSet.vahed);
            }
        }

        /// <summary>
        /// Opens the group editor preset to the current raste, then reloads cmxGroups so new groups
        /// can be chosen.
        /// </summary>
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            using (frmGroups fg = new frmGroups())
            {
                if (cmxRaste.SelectedValue != null)
                    fg.raste = (Utils.rasteEnum)cmxRaste.SelectedValue;
                fg.ShowDialog();
                if (cmxRaste.SelectedValue != null)
                {
                    cmxGroups.LoadDataSet(cmxRaste.SelectedInt);
                }
            }
        }

        private void dgvObjectProperties_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.Column.Name == "deleteColumn")
                {
                    objectPropertyClassBindingSource.RemoveCurrent();
                }
            }
        }

        private void frmPaper_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Refills the preset size list after the dialog closes, using the same fill as Load.
        /// </summary>
        private void btnAddDefaultPaperSize_Click(object sender, EventArgs e)
        {
            try
            {
                frmDefaultPaperSize fdps = new frmDefaultPaperSize();
                fdps.ShowDialog();
                this.defaultPaperSizeTableAdapter.FillByExtendedRow(this.chapYarDataSet.defaultPaperSize);
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.Performance_Management_Module_Old, ExceptionHandling.subErrors.Problem_in_adding_defult_size_of_paper, ex);
            }
        }

        /// <summary>
        /// Keeps at most one default unit. Checking row B while row A is checked clears every row
        /// and then sets B back to true.
        /// </summary>
        private void dgvPaperVahed_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (e.Column.Name == "isDefault")
            {
                // The cell is cast to bool directly, so this relies on the checkbox having a value
                // once editing ends.
                if ((bool)e.Row.Cells[e.ColumnIndex].Value == true)
                {
                    for (int i = 0; i < dgvPaperVahed.Rows.Count; i++)
                    {
                        dgvPaperVahed.Rows[i].Cells["isDefault"].Value = false;
                    }
                    e.Row.Cells[e.ColumnIndex].Value = true;
                }
            }
        }

        /// <summary>
        /// Gives the delete command cells a centred delete icon; other cells only have the local
        /// DrawText value reset.
        /// </summary>
        private void dgvPaperVahed_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            e.CellElement.ResetValue(Telerik.WinControls.UI.GridDataCellElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            switch (e.Column.Name)
            {
                case "deleteColumn":
                    Telerik.WinControls.UI.GridCommandCellElement gcce = e.CellElement as Telerik.WinControls.UI.GridCommandCellElement;
                    gcce.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    gcce.CommandButton.Image = BELNOREL.ChapyarForms.Properties.Resources.delete;
                    break;
            }
        }

        /// <summary>
        /// Suggests a ratio only for Kiloo to Varagh, computed from the size and grammage. Every
        /// other pair, or a zero result, resets the ratio to 1.
        /// </summary>
        private void cmxVahed1_2_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if ((int)(cmxVahed1.SelectedValue ?? -1) == BELNOREL.ChapyarBT.Utils.ChapyarVaheds.Kiloo.ID && (int)(cmxVahed2.SelectedValue ?? -1) == BELNOREL.ChapyarBT.Utils.ChapyarVaheds.Varagh.ID)
            {
                if (txtGermaj.decimal_number > (decimal)0)
                {
                    // With the sizes in centimetres, width 70, height 100 and grammage 80 give 70
                    // * 100 / 10000 * 80 = 56 grams per sheet. The checks keep this away from
                    // zero.
                    decimal sizeInMeterSquare = txtWidth.decimal_number * txtHeight.decimal_number / 10000 * txtGermaj.decimal_number;
                    if (sizeInMeterSquare > 0)
                    {

                        // Continuing the example, 1000 / 56 = 17.8571 after rounding to 4
                        // places, which matches txtRatio's MaxScaleDigits of 4.
                        decimal weight = Decimal.Round(new decimal(1000) / sizeInMeterSquare, 4);
                        txtRatio.Text = weight.ToString();
                    }
                    else
                        txtRatio.Text = (1).ToString();
                }
                else
                    txtRatio.Text = (1).ToString();
            }
            else
            {
                // Any pair other than Kiloo to Varagh defaults to a ratio of 1, so the user types
                // the real ratio by hand.
                txtRatio.Text = (1).ToString();
            }
        }

        /// <summary>
        /// The brand name is part of the generated title.
        /// </summary>
        private void cmxPaperBrand_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            updatePaperTitle();
        }
    }
}
