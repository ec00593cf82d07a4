/*
 * A form for creating or editing one paper record and what is attached to it: type, material,
 * grammage, size, brand, category and group, the units it is counted in, the conversion ratios
 * between those units, and extra properties. On load, the form fills its lookup lists. For an
 * existing ID or a copy, it then loads the saved paper into the controls and binding sources; for
 * a new paper it starts with one unit already marked as default. All edits stay in the grids and
 * binding sources until submit. Submit validates them, then saves the paper and rewrites every
 * child row inside one transaction. Callers set ID, or CopyMode with CopyID, before showing the
 * form, and read ID and submitted after it closes.
 */
using BELNOREL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using toolsSpace;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using mChapyar.database_classes;
using mChapyar.utils_class;
using mChapyar.user_control;
using Telerik.WinControls.Primitives;
using ObjectTypeEnum = WelsaNex.IValueObjectNS.ObjectTypeEnum;
using groupsClass = BELNOREL.ChapyarBT.BUS.groupsClass;
using priceGroupClass = BELNOREL.ChapyarBT.BUS.priceGroupClass;
using rasteEnum = BELNOREL.ChapyarBT.Utils.rasteEnum;
using tablesEnum = BELNOREL.ChapyarBT.BUS.tablesEnum;
using BELNOREL.ChapyarForms;
using groupTypeEnum = BELNOREL.ChapyarBT.BUS.groupTypeEnum;

namespace mChapyar
{
    public partial class frmPaper : RadForm
    {
        /// <summary>
        /// Holds the fields that make up the generated paper name; updatePaperTitle writes into it
        /// and reads WrappedPaperName back, and InitializeForm seeds it from the saved paper.
        /// </summary>
        paperClass paperCart = new paperClass();
        /// <summary>
        /// Used with otems by the property grid's formatting handler to turn an OBJECT_TYPE value
        /// into a display name.
        /// </summary>
        ObjectTypeEnumManager otem = new ObjectTypeEnumManager();
        /// <summary>
        /// Filled once in frmPaper_Load through otem.getList(); until then it is empty.
        /// </summary>
        List<ObjectTypeEnumManager> otems = new List<ObjectTypeEnumManager>();
        /// <summary>
        /// Starts as the shared DataSource of all three unit binding sources, so a unit added to
        /// the grid also shows up in both relation drop-downs; InitializeForm replaces it for a
        /// saved paper.
        /// </summary>
        List<vahedClass> vaheds = new List<vahedClass>();
        /// <summary>
        /// -1 means a new paper, so submit inserts; after a successful insert it holds the new key,
        /// which the caller can read once the form closes.
        /// </summary>
        public int ID = -1;
        /// <summary>
        /// Set to true only on the save path that closes the form; Cancel and Escape leave it
        /// false.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// When true, InitializeForm loads the paper CopyID but leaves ID at -1, so submit inserts
        /// a new paper carrying the copied values.
        /// </summary>
        public bool CopyMode = false;
        public int CopyID = -1;
        /// <summary>
        /// Unit IDs removed from an already saved paper; submit deletes their pricing rows for this
        /// paper in the same transaction.
        /// </summary>
        List<int> removedVahedIDs = new List<int>();
        public frmPaper()
        {
            InitializeComponent();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Checks run in order (name, category, group) and stop at the first failure, which
            // shows a message and focuses the offending control.
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                tools.showMessageBox("خطا", "نام کاغذ را مشخص کنید");
                txtName.Focus();
            }
            else if ((int)(cmxRaste.SelectedValue ?? (object)(-1)) == -1)
            {
                tools.showMessageBox("خطا", "رسته را مشخص نکرده‌اید");
                cmxRaste.Focus();
            }
            else if ((int)(cmxGroups.SelectedValue ?? (object)(-1)) == -1)
            {
                tools.showMessageBox("خطا", "گروه را مشخص نکرده‌اید");
                cmxGroups.Focus();
            }
            else
            {
                // Counts the rows whose isDefault box is ticked; an unset cell counts as not
                // ticked.
                int isDefaultCount = 0;
                for (int i = 0; i < dgvPaperVahed.Rows.Count; i++)
                {
                    if ((bool)(dgvPaperVahed.Rows[i].Cells["isDefault"].Value ?? false))
                    {
                        isDefaultCount++;
                    }
                }
                // Exactly one default unit is required: zero and more than one are rejected
                // separately.
                if (isDefaultCount == 0)
                {
                    tools.showMessageBox("خطا", "یکی از واحدها را به عنوان پیش‌فرض حتما انتخاب کنید");
                }
                else if (isDefaultCount > 1)
                {
                    tools.showMessageBox("خطا", "فقط یک واحد را میتوان بصورت پیش‌فرض انتخاب کرد");
                }
                else if (paperVahedRelationClassBindingSource.Count != dgvPaperVahed.Rows.Count * (dgvPaperVahed.Rows.Count - 1))
                {
                    // Every ordered pair of distinct units needs its own relation row, so n units
                    // need n*(n-1) rows; for example 3 units need 6. Each click of the
                    // add-relation button adds both directions, so 3 clicks cover 3 units.
                    tools.showMessageBox("خطا", "همه رابطه‌ها بین واحدها مشخص نشده است. دوباره بررسی کرده و سپس تایید کنید.");
                    tbcMain.SelectedPage = radPageViewPage2;
                    cmxVahed1.Focus();
                }
                else
                {
                    paperClass _paper = new paperClass();
                    // Disposing a TransactionScope without calling Complete aborts it, so any
                    // exception before ts.Complete undoes the paper row and all child rows written
                    // below.
                    var ts = dataBaseUtils.getTransaction(System.Transactions.TransactionScopeOption.RequiresNew, System.Transactions.IsolationLevel.ReadCommitted);
                    // Kept so the catch block can undo an ID assigned by insert; otherwise a retry
                    // after a rolled-back insert would try to update a row that no longer exists.
                    int previousID = ID;
                    try
                    {
                        priceGroupClass _priceGroup = new priceGroupClass();

                        // Loads the groups tied to pricing; new papers get one price-group row per
                        // group, and every save refreshes unit pricing per group.
                        groupsClass _groups = new groupsClass();
                        _groups.openConnection();
                        List<groupsClass> groups = _groups.getList(_groups.selectRelToGroupType(groupTypeEnum.relateToPrice));
                        _groups.closeConnection();

                        // A known ID updates the existing row and a -1 ID inserts. Unselected
                        // type, material and default size are passed as -1.
                        if (ID != -1)
                        {
                            _paper.update(
                                    ID, txtName.Text, cmxPaperType.Text, cmxPaperMaterial.Text, txtGermaj.getNumber()
                                    , false, (int)(cmxPaperType.SelectedValue ?? (object)(-1)), (int)(cmxPaperMaterial.SelectedValue ?? (object)(-1))
                                    , (int)(cmxDefaultPaperSizes.SelectedValue ?? (object)(-1)), txtWidth.decimal_number, txtHeight.decimal_number
                                    , (int)(cmxRaste.SelectedValue ?? (object)(-1)), (int)(cmxGroups.SelectedValue ?? (object)(-1)), cmxPaperBrand.SelectedInt, cmxPaperBrand.SelectedText);
                        }
                        else
                        {
                            // insert returns the new key, which later steps and the caller use.
                            ID = _paper.insert(
                                    txtName.Text, cmxPaperType.Text, cmxPaperMaterial.Text, txtGermaj.getNumber(), false, (int)(cmxPaperType.SelectedValue ?? (object)(-1))
                                    , (int)(cmxPaperMaterial.SelectedValue ?? (object)(-1)), (int)(cmxDefaultPaperSizes.SelectedValue ?? (object)(-1)), txtWidth.decimal_number, txtHeight.decimal_number
                                    , (int)(cmxRaste.SelectedValue ?? (object)(-1)), (int)(cmxGroups.SelectedValue ?? (object)(-1)), cmxPaperBrand.SelectedInt, cmxPaperBrand.SelectedText);
                            // Creates one price-group row per pricing group for the new paper, all
                            // with zero amounts; 3 is the same reference-type code passed to the
                            // pricing calls below.
                            foreach (groupsClass g in groups)
                            {
                                int a = _priceGroup.insert(3, ID, g.ID, 0, 0, 0, 0, -1, false);
                            }
                        }
                        // Child rows are written and the form closed only when a usable ID exists;
                        // otherwise the form stays open.
                        if (ID != -1)
                        {
                            // Each helper deletes this paper's existing rows of its kind and
                            // re-inserts the current grid contents, so a save always replaces them
                            // rather than merging.
                            addPaperVahed(ID);

                            addPaperVahedRelation(ID);

                            addPaperProperties(ID);

                            VahedPricingClass vpc = new VahedPricingClass();
                            // Pricing rows for units removed in this session are deleted only
                            // here, inside the transaction.
                            foreach (int removedVahedID in removedVahedIDs)
                            {
                                vpc.deleteByVahedIDRefIDRefType(removedVahedID, ID, 3);
                            }
                            // Refreshes the unit pricing for this paper in every pricing group,
                            // after the unit rows above have been rewritten.
                            foreach (groupsClass g in groups)
                            {
                                vpc.UpdateRelateVahed(ID, 3, g.ID);
                            }


                            submitted = true;
                            this.Close();
                        }
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        // The transaction is rolled back on dispose, so ID must return to its
                        // value from before the save.
                        ID = previousID;
                        errorHandler.writeError(classEnum.frmPaper, subErrors.btnSubmit_Click, ex);
                    }
                    finally
                    {
                        if (ts != null)
                            ts.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites the paper's property links: it deletes every existing link for the paper, then
        /// inserts one per property in the binding source with empty value fields.
        /// </summary>
        private void addPaperProperties(int _paperID)
        {
            tablePropertyClass _tableProperty = new tablePropertyClass();
            _tableProperty.deleteWithRefType(refTypeEnum.paper, _paperID);
            foreach (objectPropertyClass o in objectPropertyClassBindingSource)
            {
                _tableProperty.insert(refTypeEnum.paper, _paperID, o.ID, "", "");
            }
        }

        /// <summary>
        /// Rewrites all unit relations for the paper. Each row's own paper ID is ignored and the
        /// given ID is used, which matters for a new paper whose rows were created with ID -1.
        /// </summary>
        private void addPaperVahedRelation(int _paperID)
        {
            paperVahedRelationClass _paperVahedRelation = new paperVahedRelationClass();
            _paperVahedRelation.deleteRelToColumn(paperVahedRelationEnum.paperID.ToString(), _paperID);
            foreach (paperVahedRelationClass p in paperVahedRelationClassBindingSource)
            {
                _paperVahedRelation.insert(_paperID, p.VAHED_ID_1, p.VAHED_ID_2, p.RATIO_1_TO_2, p.OPERATION_TYPE);
            }
        }

        /// <summary>
        /// Reads unit IDs and default flags from the grid rows, not from the binding source,
        /// because the isDefault column has no data field and its value exists only in the grid
        /// cells.
        /// </summary>
        private void addPaperVahed(int _paperID)
        {
            paperVahedClass _paperVahed = new paperVahedClass();
            _paperVahed.deleteRelToColumn(paperVahedEnum.paperID.ToString(), _paperID);
            for (int i = 0; i < dgvPaperVahed.Rows.Count; i++)
            {
                _paperVahed.insert(_paperID, (int)dgvPaperVahed.Rows[i].Cells["ID"].Value, (bool)(dgvPaperVahed.Rows[i].Cells["isDefault"].Value ?? false));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves submitted false so the caller knows nothing was saved.
            this.submitted = false;
            this.Close();
        }

        private void frmPaper_Load(object sender, EventArgs e)
        {
            try
            {
                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name);
                // Starts on the units tab and hides the tab strip item of the extra-properties
                // page. Its binding source is still saved on submit.
                tbcMain.SelectedPage = tabVahed;
                this.pageMoreProperty.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

                this.objectPropertyTableAdapter.Fill(this.chapYarDataSet.objectProperty);

                this.defaultPaperSizeTableAdapter.FillByExtendedRow(this.chapYarDataSet.defaultPaperSize);
                
                // Type and material both come from idNameTable, with table IDs 2 and 3. Each is
                // filled into a separate dataset so the two drop-downs keep different lists under
                // the same table name.
                idNameTableTableAdapter.FillByTableID(chapYarDataSet.idNameTable, 2);
                idNameTableTableAdapter.FillByTableID(chapYarDataSet_paperMaterial.idNameTable, 3);
                cmxPaperBrand.LoadDataSet(6, null, false);
                // Loads the category list and then calls the change handler directly, so the group
                // list matches the initial category.
                cmxRaste.LoadDataSet(null, null, false);
                cmxRaste_SelectedIndexChanged(null, null);

                // Fills the unit lookup used by the add-unit drop-down. The three class binding
                // sources then share one list, so later additions appear everywhere after a reset.
                vahedTableAdapter.Fill(chapYarDataSet.vahed);
                vahedClassBindingSource1.DataSource = vahedClassBindingSource2.DataSource = vahedClassBindingSource.DataSource = vaheds;
                vahedClassBindingSource1.ResetBindings(false);
                vahedClassBindingSource2.ResetBindings(false);

                // Must run after the lookups are filled, so that setting SelectedValue on the
                // drop-downs finds a matching item.
                InitializeForm();

                cmxVahed1.DropDownListElement.AutoCompleteSuggest.SuggestMode = cmxVahed2.DropDownListElement.AutoCompleteSuggest.SuggestMode = cmxVahed.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
                otems = otem.getList();

                // Rebuilds the title from the loaded fields, which replaces the stored NAME that
                // InitializeForm put in the box.
                updatePaperTitle();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPaper, subErrors.formLoad, ex);
                // Closing is deferred through BeginInvoke so it happens after the Load event
                // finishes, not in the middle of it.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        private void InitializeForm()
        {
            paperClass _paper = new paperClass();
            // Copy mode reads its values from CopyID and leaves ID untouched.
            if (ID != -1 || this.CopyMode)
            {
                if (this.CopyMode)
                    _paper.select(CopyID, true);
                else
                    _paper.select(ID, true);

                cmxPaperType.SelectedValue = _paper.PAPER_TYPE_ID;
                cmxPaperMaterial.SelectedValue = _paper.PAPER_MATERIAL_ID;
                txtGermaj.Text = _paper.GERMAJ.ToString();
                cmxDefaultPaperSizes.SelectedValue = _paper.DEFAULT_PAPER_SIZE_ID;
                txtWidth.Text = _paper.DEFAULT_WIDTH.ToString();
                txtHeight.Text = _paper.DEFAULT_HEIGHT.ToString();
                txtName.Text = _paper.NAME;
                // The category is set and the group list reloaded before the group is selected, so
                // the saved group exists in the list.
                cmxRaste.SelectedValue = _paper.RASTE;
                cmxRaste_SelectedIndexChanged(null, null);
                cmxGroups.SelectedValue = _paper.GROUP_ID;
                cmxPaperBrand.SelectedInt = _paper.PAPER_BRAND_ID;

                // All three unit sources get one shared list built from the paper's saved units.
                vahedClassBindingSource1.DataSource = vahedClassBindingSource2.DataSource = vahedClassBindingSource.DataSource = _paper.Vaheds.Select(x => x.Vahed).ToList();
                vahedClassBindingSource1.ResetBindings(false);
                vahedClassBindingSource2.ResetBindings(false);
                vahedClassBindingSource.ResetBindings(false);

                paperVahedRelationClassBindingSource.DataSource = _paper.VahedRelations;
                paperVahedRelationClassBindingSource.ResetBindings(false);

                // With no saved properties, the binding source keeps its empty type-bound list.
                if (_paper.Properties.Count > 0)
                {
                    objectPropertyClassBindingSource.DataSource = _paper.Properties.Select(x => x.Property).ToList();
                    objectPropertyClassBindingSource.ResetBindings(false);
                }
                // The unbound isDefault cells are filled from the saved unit rows by matching
                // VAHED_ID; when several rows match, the first is used.
                for (int i = 0; i < dgvPaperVahed.Rows.Count; i++)
                {
                    int vahedID = (int)dgvPaperVahed.Rows[i].Cells["ID"].Value;
                    List<paperVahedClass> relatedVahed = _paper.Vaheds.Where(x => x.VAHED_ID == vahedID).ToList();
                    if (relatedVahed.Count > 0)
                        dgvPaperVahed.Rows[i].Cells["isDefault"].Value = relatedVahed[0].IS_DEFAULT;
                }

                this.paperCart.init(_paper);

            }
            else
            {
                // For a new paper, the unit ChapyarVaheds.Varagh is added to the shared list and
                // its row is marked as default, so submit's one-default rule holds from the start.
                GridViewCheckBoxColumn isDefault = new GridViewCheckBoxColumn();
                vahedClass default_vahed = new vahedClass();
                default_vahed.select(ChapyarVaheds.Varagh.ID, false);
                vahedClassBindingSource.Add(default_vahed);
                vahedClassBindingSource.ResetBindings(false);
                dgvPaperVahed.Rows[0].Cells["isDefault"].Value = true;
            }
        }

        private void frmPaper_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 submits and Escape cancels, but only without Alt, Shift or Control. KeyPreview is
            // enabled in the designer, so the form sees these keys before any focused control
            // does.
            if (e.KeyCode == Keys.F2 && !e.Alt && !e.Shift && !e.Control)
            {
                btnSubmit_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                btnCancel_Click(null, null);
            }
        }

        private void dgvPaperVahed_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Ignores clicks on header, filter and similar non-data rows. The unit removed is the
            // binding source's Current, which depends on the click having moved the current row.
            if (!(e.Row is GridViewDataRowInfo))
                return;
            if (e.RowIndex < 0) return;
            if (e.Column.Name == "deleteColumn")
            {
                // Units whose ENUM_ID is 0 are refused.
                if (((vahedClass)vahedClassBindingSource.Current).ENUM_ID == 0)
                {
                    tools.showMessageBox("خطا", "این واحد را نمی‌توانید حذف کنید");
                    return;
                }
                int vahedID = ((vahedClass)vahedClassBindingSource.Current).ID;
                vahedClassBindingSource.RemoveCurrent();
                // The relation drop-downs share this list, so they are reset to drop the removed
                // unit. Relations that mention the removed unit stay in the relation grid, so
                // submit's n*(n-1) count check fails until they are deleted.
                vahedClassBindingSource1.ResetBindings(false);
                vahedClassBindingSource2.ResetBindings(false);

                // For a saved paper, the unit's pricing rows are queued for deletion; they are
                // deleted inside the submit transaction, so Cancel keeps them.
                if (ID != -1)
                {
                    removedVahedIDs.Add(vahedID);
                }
            }
        }

        private void btnAddVahed_Click(object sender, EventArgs e)
        {
            // Rejects an empty selection, then loads the full unit by ID before adding it to the
            // grid.
            if ((int)(cmxVahed.SelectedValue ?? (object)(-1)) == -1)
            {
                tools.showMessageBox("خطا", "واحدی انتخاب نشده است");
                cmxVahed.Focus();
                return;
            }
            vahedClass _vahed = new vahedClass();
            _vahed.select((int)(cmxVahed.SelectedValue ?? (object)(-1)), false);
            // The duplicate check depends on how vahedClass compares instances, because the unit
            // added is always a freshly loaded object.
            if (vahedClassBindingSource.Contains(_vahed))
            {
                tools.showMessageBox("خطا", "این واحد افزوده شده است");
                return;
            }
            vahedClassBindingSource.Add(_vahed);
            // The grid is bound to vahedClassBindingSource and updates by itself; only the two
            // relation drop-downs need a reset.
            vahedClassBindingSource1.ResetBindings(false);
            vahedClassBindingSource2.ResetBindings(false);
        }


        private void btnAddVahedRelation_Click(object sender, EventArgs e)
        {
            if ((int)(cmxVahed1.SelectedValue ?? (object)(-1)) == -1)
            {
                tools.showMessageBox("خطا", "واحد شماره ۱ را انتخاب نکرده‌اید");
                return;
            }
            if ((int)(cmxVahed2.SelectedValue ?? (object)(-1)) == -1)
            {
                tools.showMessageBox("خطا", "واحد شماره ۲ را انتخاب نکرده‌اید");
                return;
            }

            // A unit cannot be related to itself, which matches the n*(n-1) rule that excludes
            // self pairs.
            if ((int)(cmxVahed1.SelectedValue ?? (object)(-1)) == (int)(cmxVahed2.SelectedValue ?? (object)(-1)))
            {
                tools.showMessageBox("خطا", "واحد‌های انتخاب شده نباید یکسان باشند");
                return;
            }
            paperVahedRelationClass _relation;
            // Adds the first-to-second relation marked as division. The reverse below reuses the
            // same ratio marked as multiplication; for example, kilo to sheet with 17.8571 also
            // yields sheet to kilo with 17.8571 multiplied.
            _relation = new paperVahedRelationClass(-1, ID, (int)(cmxVahed1.SelectedValue ?? (object)(-1)), (int)(cmxVahed2.SelectedValue ?? (object)(-1)), txtRatio.decimal_number, MathOperationTypeEnum.division);
            if (paperVahedRelationClassBindingSource.Contains(_relation))
            {
                tools.showMessageBox("خطا", "رابطه بین این دو واحد قبلا اضافه شده است.");
                return;
            }
            paperVahedRelationClassBindingSource.Add(_relation);

            // If the reverse direction already exists it is skipped silently; the forward
            // duplicate was already rejected with a message.
            _relation = new paperVahedRelationClass(-1, ID, (int)(cmxVahed2.SelectedValue ?? (object)(-1)), (int)(cmxVahed1.SelectedValue ?? (object)(-1)), txtRatio.decimal_number, MathOperationTypeEnum.Multiplication);
            if (paperVahedRelationClassBindingSource.Contains(_relation))
            {
                return;
            }
            paperVahedRelationClassBindingSource.Add(_relation);
        }

        private void dgvPaperVahedRelation_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Deletes only the clicked direction; its mirror row remains and has to be deleted
            // separately.
            if (e.RowIndex < 0) return;
            if (e.Column.Name == "deleteColumn")
            {
                paperVahedRelationClassBindingSource.RemoveCurrent();
            }
        }

        private void txtTitleMaker_changed(object sender, EventArgs e)
        {
            // Shared by the grammage, width and height boxes, so any edit to them rebuilds the
            // title.
            updatePaperTitle();
        }

        private void btnSearchPaperType_Click(object sender, EventArgs e)
        {
            using (frmIDNameTable t = new frmIDNameTable())
            {
                t.tableID = tablesEnum.paperType;
                t.ShowDialog();
                // Refills the type list (table 2) after the manager closes, so types added there
                // can be selected.
                idNameTableTableAdapter.FillByTableID(chapYarDataSet.idNameTable, 2);
            }
        }

        private void cmxDefaultPaperSizes_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                // A -1 value means no preset, and the current sizes are kept. Otherwise the
                // preset's width and height overwrite the boxes, and their change events rebuild
                // the title.
                if ((int)(cmxDefaultPaperSizes.SelectedValue ?? (object)(-1)) == -1)
                    return;
                defaultPaperSizeClass _defaultPaper = new defaultPaperSizeClass();
                _defaultPaper.select((int)(cmxDefaultPaperSizes.SelectedValue ?? (object)(-1)), false);
                txtWidth.Text = _defaultPaper.WIDTH.ToString();
                txtHeight.Text = _defaultPaper.HEIGHT.ToString();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPaper, subErrors.cmxDefaultPaperSizes_SelectedIndexChanged, ex);
            }
        }

        private void btnSearchPaperMaterial_Click(object sender, EventArgs e)
        {
            using (frmIDNameTable t = new frmIDNameTable())
            {
                t.tableID = tablesEnum.paperMaterial;
                t.ShowDialog();
                // Refills the material list (table 3) into its own dataset, leaving the type list
                // untouched.
                idNameTableTableAdapter.FillByTableID(chapYarDataSet_paperMaterial.idNameTable, 3);
            }
        }

        private void cmxPaperTypeAndMAterial_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            updatePaperTitle();
        }

        private void updatePaperTitle()
        {
            // Copies type, material, grammage, size and brand into paperCart and writes its
            // generated name into the title box, overwriting anything typed there.
            paperCart.PAPER_TYPE = cmxPaperType.Text;
            paperCart.PAPER_MATERIAL = cmxPaperMaterial.Text;
            paperCart.GERMAJ = txtGermaj.getNumber();
            paperCart.DEFAULT_WIDTH = txtWidth.decimal_number;
            paperCart.DEFAULT_HEIGHT = txtHeight.decimal_number;
            paperCart.PAPER_BRAND_NAME = cmxPaperBrand.SelectedText;
            string name = paperCart.WrappedPaperName;
            txtName.Text = name;
        }

        private void cmxRaste_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The group list depends on the selected category's integer value, so it is reloaded
            // on every category change.
            cmxGroups.LoadDataSet(cmxRaste.SelectedInt, null, false);
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
        }

        private void btnFrmManageObjectPropert_Click(object sender, EventArgs e)
        {
            // Opens the property manager in select mode, reloads the property list, and preselects
            // the chosen property if there is one; the user still has to press add.
            using (frmManageObjectProperty frm = new frmManageObjectProperty())
            {
                frm.selectMode = true;
                frm.ShowDialog();
                objectPropertyTableAdapter.Fill(chapYarDataSet.objectProperty);
                if (frm.selectedID != -1)
                {
                    cmxObjectProperty.SelectedValue = frm.selectedID;
                }
            }
        }

        private void radGridView1_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Cell elements are reused as the grid scrolls, so local text settings are cleared
            // before OBJECT_TYPE values are replaced by their names from otems.
            if (e.CellElement.Value == null) return;
            e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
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
                if ((int)(cmxObjectProperty.SelectedValue ?? (object)(-1)) == -1)
                {
                    tools.showMessageBox("خطا", "هیچ خصوصیتی انتخاب نشده است");
                    return;
                }
                objectPropertyClass _objectP = new objectPropertyClass();
                _objectP.select((int)(cmxObjectProperty.SelectedValue ?? (object)(-1)), false);
                // The duplicate check is skipped while the list is empty. Otherwise it relies on
                // how objectPropertyClass compares a freshly loaded instance.
                if (objectPropertyClassBindingSource.Count > 0)
                {
                    if (objectPropertyClassBindingSource.Contains(_objectP))
                    {
                        tools.showMessageBox("خطا", "این خصوصیت قبلا اضافه شده است");
                        return;
                    }
                }


                objectPropertyClassBindingSource.Add(_objectP);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPaper, subErrors.btnAddObjectProperty_Click, ex);
            }
        }

        private void btnSearchVahed_Click(object sender, EventArgs e)
        {
            using (frmManageVahed frm = new frmManageVahed())
            {
                frm.ShowDialog();
                // Refills only the unit lookup; units already in the grid are unchanged.
                vahedTableAdapter.Fill(chapYarDataSet.vahed);
            }
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            using (frmGroups frm = new frmGroups())
            {
                // The selected category is passed to the group dialog, and the group list is
                // reloaded afterwards so a new group can be picked.
                if (cmxRaste.SelectedValue != null)
                    frm.raste = (rasteEnum)cmxRaste.SelectedValue;
                frm.ShowDialog();
                if (cmxRaste.SelectedValue != null)
                {
                    cmxGroups.LoadDataSet(cmxRaste.SelectedInt, null, false);
                }
            }
        }

        private void dgvObjectProperties_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.Column.Name == "deleteColumn")
            {
                objectPropertyClassBindingSource.RemoveCurrent();
            }
        }

        private void frmPaper_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name);
        }

        private void btnAddDefaultPaperSize_Click(object sender, EventArgs e)
        {
            try
            {
                // After the dialog closes, the preset size list is refilled so newly added sizes
                // appear.
                var frm = new frmDefaultPaperSize();
                frm.ShowDialog();
                
                defaultPaperSizeTableAdapter.FillByExtendedRow(chapYarDataSet.defaultPaperSize);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPaper, subErrors.btnAddDefaultPaperSize_Click, ex);
            }
        }

        private void dgvPaperVahed_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "isDefault")
            {
                // Ticking a box clears every row and then re-ticks this one, so at most one unit
                // is default. Unticking can leave none, which submit rejects. The column commits
                // on value change, so this runs on each click.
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

        private void dgvPaperVahed_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Clears reused local text settings, then puts the delete image, centred, on the
            // command cells.
            e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            switch (e.Column.Name)
            {
                case "deleteColumn":
                    GridCommandCellElement commandCellElement = e.CellElement as GridCommandCellElement;
                    commandCellElement.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    commandCellElement.CommandButton.Image = Properties.Resources.delete;
                    break;
                
                default:
                    break;

            }

        }

        private void cmxVahed1_2_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // A ratio is suggested only when the first unit is ChapyarVaheds.Kiloo and the second
            // is ChapyarVaheds.Varagh; any other pair resets the box to 1. It is computed when the
            // selection changes, so later edits to size or grammage do not update it.
            if ((int)(cmxVahed1.SelectedValue ?? (object)(-1)) == ChapyarVaheds.Kiloo.ID &&
                      (int)(cmxVahed2.SelectedValue ?? (object)(-1)) == ChapyarVaheds.Varagh.ID
            )
            {
                // Width and height are entered in centimetres, as the red hint label says, so
                // dividing their product by 10000 converts square centimetres to square metres.
                // Zero grammage or zero area falls back to a ratio of 1.
                if (txtGermaj.decimal_number > 0)
                {
                    // This is the sheet's weight in grams: its area in square metres times grams per
                    // square metre. Example: width 70, height 100, weight 80 gives 0.7 * 80 = 56.
                    decimal _areaPerGermaj = txtWidth.decimal_number * txtHeight.decimal_number / 10000 * txtGermaj.decimal_number;
                    if (_areaPerGermaj > 0)
                    {
                        // 1000 divided by that value, rounded to 4 places to match the box's
                        // MaxScaleDigits. Example: 1000 / 56 = 17.8571.
                        decimal ratio = Math.Round((decimal)1000 / _areaPerGermaj, 4);

                        txtRatio.Text = ratio.ToString();
                    }
                    else txtRatio.Text = "1";
                }
                else txtRatio.Text = "1";

            }

            else
            {
                txtRatio.Text = "1";
            }
        }

        private void cmxPaperBrand_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The brand name is part of the generated title, so changing the brand rebuilds it.
            updatePaperTitle();
        }
    }
}
