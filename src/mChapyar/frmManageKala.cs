/*
 * Lists goods records in a Telerik grid and lets the user add, edit, copy, soft-delete, restore,
 * permanently delete, hide or show them and reorder their display priority. search() loads records
 * into the BindingList cs, and fillBindingSource hands that list to ClassBindingSource, which
 * feeds both the grid and the description label. Each action writes to the database through
 * kalaClass and then either reloads the current row with updateCurrentRow, appends a freshly
 * selected record, or removes the current row, so the grid never needs a full reload after a
 * single change. Load checks access, restores a per-user grid layout and runs the first search,
 * and FormClosed saves that layout and detaches every handler. In select mode, a double-click
 * records the chosen row's ids for the caller and closes the form.
 */
using System;
using System.Windows.Forms;
using mChapyar.database_classes;
using System.ComponentModel;
using toolsSpace;
using mChapyar.utils_class;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using BrightIdeasSoftware;
using System.IO;
using System.Transactions;
using BELNOREL.Tools;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using BELNOREL.ChapyarForms;

namespace mChapyar
{
    public partial class frmManageKala : Telerik.WinControls.UI.RadForm
    {
        ///<summary>
        ///شی از کلاس مربوطه که شامل اطلاعات این فرم است
        ///</summary>
        public kalaClass c = new kalaClass();
        ///<summary>
        ///لیست شامل شی مربوط به این کلاس
        ///</summary>
        public BindingList<kalaClass> cs = new BindingList<kalaClass>();

        ///<summary>
        ///شناسه آخرین آیتم گرفته شده در حالت انتخاب
        ///</summary>
        public int selectedID = -1;
        ///<summary>
        ///شناسه رسته آخرین آیتم گرفته شده در حالت انتخاب
        ///</summary>
        public int selectedRasteID = -1;
        ///<summary>
        ///شناسه گروه آخرین آیتم گرفته شده در حالت انتخاب
        ///</summary>
        public int selectedGroupID = -1;
        ///<summary>
        ///فعال بودن حالت انتخاب
        ///</summary>
        public bool selectMode = false;
        /// <summary>
        /// Flipped by Ctrl+Alt+M in frmManageKala_KeyDown.
        /// </summary>
        private bool designMode = false;
        /// <summary>
        /// این مورد برای زمانی است که می‌خواهیم حالت ثابت پیش آید
        /// به عبارت دیگر باعث می‌شود مشخصی ثابت بماند
        /// </summary>
        public bool allowChangeText = true;
        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public frmManageKala()
        {
            // Builds the controls, grid columns and event wiring declared in the designer part.
            // Data is loaded later in frmManageKala_Load, not here.
            InitializeComponent();
        }
        ///<summary>
        ///حذف ثبت رویدادهای این فرم
        ///</summary>
        public void unregisterEvents()
        {
            // Removing a newly built delegate works because delegates compare equal when they
            // share the same target and method. This method therefore detaches the handlers the
            // designer attached. It is called last in frmManageKala_FormClosed.
            btnEdit.Click -= new System.EventHandler(btnEdit_Click);
            btnAdd.Click -= new System.EventHandler(btnAdd_Click);
            btnUpPriority.Click -= btnUpPriority_Click;
            btnDelete.Click -= new System.EventHandler(btnDelete_Click);
            btnSortPriority.Click -= btnSortPriority_Click;
            btnDownPriority.Click -= btnDownPriority_Click;
            btnPrint.Click -= btnPrint_Click;
            btnSearch.Click -= new System.EventHandler(btnSearch_Click);
            txtSearch.TextChanged -= new System.EventHandler(txt_TextChanged);
            txtSearchID.TextChanged -= new System.EventHandler(txt_TextChanged);
            dgvData.RowFormatting -= dgvData_RowFormatting;
            dgvData.CellFormatting -= dgvData_CellFormatting;
            dgvData.CellEndEdit -= dgvData_CellEndEdit;
            dgvData.SelectionChanged -= dgvData_SelectionChanged;
            dgvData.CellDoubleClick -= new Telerik.WinControls.UI.GridViewCellEventHandler(dgvData_CellDoubleClick);
            dgvData.CellValueChanged -= new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellValueChanged);
            dgvData.ContextMenuOpening -= dgvData_ContextMenuOpening;

            this.Load -= new System.EventHandler(this.frmManageKala_Load);
            this.KeyDown -= new KeyEventHandler(this.frmManageKala_KeyDown);
            this.FormClosed -= new FormClosedEventHandler(this.frmManageKala_FormClosed);
        }
        private void InitForm()
        {
            // search() casts this index straight to KalaStateEnum, so the item order in
            // cmxKalaState must match that enum's order. Index 0 is the first item, "show only
            // active ones".
            cmxKalaState.SelectedIndex = 0;
        }
        ///<summary>
        ///پر کردن نمایشگر با کلاس دریافت شده
        ///</summary>
        public void fillBindingSource(BindingList<kalaClass> cs)
        {
            try
            {
                // Replacing DataSource swaps the whole list behind the grid and lblDescription.
                // ResetBindings(false) makes bound controls re-read the items, while the property
                // schema stays unchanged.
                ClassBindingSource.DataSource = cs;
                ClassBindingSource.ResetBindings(false);
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        ///<summary>
        ///جستجو بر اساس مشخصات داده شده
        ///</summary>
        private void search()
        {
            // The connection on the shared instance c stays open for the query calls below and is
            // closed before the result is bound.
            c.openConnection();
            // Text search takes precedence over the id box. For example, with txtSearch "" and
            // txtSearchID "25", the second branch queries the id column for 25 and ignores
            // cmxKalaState. With both boxes empty, the last branch searches with empty text and
            // the selected state.
            if (txtSearch.Text != "")
            {
                cs = new BindingList<kalaClass>(c.getList(c.search(txtSearch.Text, (mChapyar.database_classes.KalaStateEnum)cmxKalaState.SelectedIndex), true));
            }
            else if (txtSearchID.getNumber() != 0)
            {
                cs = new BindingList<kalaClass>(c.getList(c.selectRelToColumn(mChapyar.database_classes.kalaEnum.id.ToString(), txtSearchID.getNumber(), "", ""), true));
            }
            else
            {
                cs = new BindingList<kalaClass>(c.getList(c.search(txtSearch.Text, (mChapyar.database_classes.KalaStateEnum)cmxKalaState.SelectedIndex), true));
            }
            c.closeConnection();

            // The new list replaces the old one, so the previous current row is not kept.
            fillBindingSource(cs);
        }
        /// <summary>
        /// Reloads record ID from the database into a new object and copies it into the bound
        /// object with init. Then it repaints the grid's current row. The caller must pass the ID
        /// of ClassBindingSource.Current, because the copy goes into Current and not into a row
        /// looked up by ID.
        /// </summary>
        void updateCurrentRow(int ID)
        {
            kalaClass c1 = new kalaClass();
            c1.select(ID, true, false);

            ((kalaClass)ClassBindingSource.Current).init(c1);
            dgvData.CurrentRow.InvalidateRow();
        }
        /// <summary>
        /// Moves one item from _oldPriority to _newPriority in the database through updatePriority.
        /// Then it re-reads every grid row's record to copy its stored PRIORITY back, since other
        /// rows may have shifted too. This costs one select per row. Failures are logged, not
        /// rethrown.
        /// </summary>
        void changePriority(int _oldPriority, int _newPriority)
        {
            try
            {
                kalaClass c1 = new kalaClass();
                c1.updatePriority(_oldPriority, _newPriority);

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    c1.select(Convert.ToInt32(dgvData.Rows[i].Cells["ID"].Value), true, false);
                    // The grid sorts by PRIORITY ascending, so writing these values back also
                    // reorders the visible rows.
                    dgvData.Rows[i].Cells["PRIORITY"].Value = c1.PRIORITY;
                }
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.frmManageKala, subErrors.changePriority, er);
            }
        }
        private void frmManageKala_Load(object sender, EventArgs e)
        {
            try
            {
                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name);

                // The form closes if either the use check or the password check fails.
                if (!mChapyar.database_classes.accessGroupUtils.checkAccess(programPartsEnum.مدیریت_کالا, accessTypeEnum.use, true) ||
                !mChapyar.database_classes.accessGroupUtils.checkAccess(programPartsEnum.مدیریت_کالا, accessTypeEnum.askPassword, false))
                {
                    // BeginInvoke queues Close to run after Load returns, instead of closing while
                    // the form is still loading.
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
                // The layout file name joins the user id, the form name and the grid name with no
                // separator. For user 3 it becomes layouts\3frmManageKaladgvData under the startup
                // folder. FormClosed saves to the same path.
                if (File.Exists(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + dgvData.Name))
                {
                    dgvData.LoadLayout(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + dgvData.Name);
                }
                InitForm();
                search();
                // Each column's Tag becomes its Name without underscores, for example
                // IS_PRICE_SHOW becomes ISPRICESHOW. dgvData_CellEndEdit passes this Tag as the
                // column name to updateColumn, so generic edits depend on this step having run.
                for (int i = 0; i < dgvData.Columns.Count; i++)
                {
                    dgvData.Columns[i].Tag = dgvData.Columns[i].Name.Replace("_", "");
                }
                // Runs after LoadLayout, so any column visibility set here is applied on top of
                // the restored layout.
                accessGroupUtils.setColumnVisible(-1, this.Name, dgvData, Properties.Settings.Default.userID);
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.frmManageKala, subErrors.formLoad, er);
                // Any load failure is logged and the form is closed the same deferred way.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }
        private void frmManageKala_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name);

            // The folder must exist before SaveLayout writes the per-user file that Load reads
            // back.
            if (!Directory.Exists(Application.StartupPath + @"\layouts"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\layouts");
            }
            dgvData.SaveLayout(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + dgvData.Name);
            // Detaching handlers here stops any further grid or key events from reaching this form
            // once it has closed.
            unregisterEvents();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens the goods dialog modally. Only a submitted dialog leads to loading the new
            // record by its returned ID and appending it. There is no re-search, so the new row
            // appears even if it does not match the current filter.
            using (BELNOREL.ChapyarForms.FrmKala f = new BELNOREL.ChapyarForms.FrmKala())
            {
                f.ShowDialog();
                if (f.Submitted)
                {
                    kalaClass focusedObject = new kalaClass();
                    focusedObject.select(f.ID);
                    ClassBindingSource.Add(focusedObject);
                }
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Soft delete needs the delete permission. Without it, nothing happens.
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_کالا, accessTypeEnum.delete))
                return;
            if (ClassBindingSource.Current != null)
            {
                int ID = ((kalaClass)ClassBindingSource.Current).ID;

                // The question warns that related store documents will also be deleted. Only a Yes
                // answer proceeds.
                if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟ \r\n  توجه داشته باشید که اسنادانبارداری مرتبط نیز حذف خواهند شد", false) ==
                    System.Windows.Forms.DialogResult.Yes)
                {
                    bool done = false;
                    // The flag is set only after Complete, and the grid is changed only after the
                    // scope is disposed. A failed update therefore shows an error, logs it and
                    // leaves the row untouched.
                    using (TransactionScope transaction = mChapyar.database_classes.dataBaseUtils.getTransaction())
                    {
                        try
                        {
                            c.updateColumn(ID, kalaEnum.isDeleted.ToString(), true);
                            transaction.Complete();
                            done = true;
                        }
                        catch (Exception er)
                        {
                            tools.showMessageBox("خطا", "خطا در حذف کالا، لطفا دوباره امتحان کنید", false);
                            errorHandler.writeError(classEnum.frmManageKala, subErrors.btnDelete_Click, er);
                        }
                    }
                    if (done)
                    {
                        // chxJustShowIsNotDelete is hidden but checked by the designer, so by
                        // default the soft-deleted row is removed from view. Otherwise it is
                        // reloaded, and its IS_DELETED conditional formatting then colours the
                        // row.
                        if (chxJustShowIsNotDelete.Checked)
                            ClassBindingSource.RemoveCurrent();
                        else
                            updateCurrentRow(ID);
                    }
                }
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Opens the dialog on the current record's ID. On submit, only that row is reloaded,
            // not the whole list.
            if (ClassBindingSource.Current != null)
            {
                int ID = ((kalaClass)ClassBindingSource.Current).ID;
                using (BELNOREL.ChapyarForms.FrmKala f = new BELNOREL.ChapyarForms.FrmKala())
                {
                    f.ID = ID;
                    f.ShowDialog();
                    if (f.Submitted)
                    {
                        updateCurrentRow(f.ID);
                    }
                }
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }
        private void frmManageKala_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control. Escape in
            // a search box clears it and searches again. Anywhere else, Escape closes the form.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtSearch.Focused)
                {
                    txtSearch.Text = "";
                    search();
                }
                else if (txtSearchID.Focused)
                {
                    txtSearchID.Text = "";
                    search();
                }
                else
                    this.Close();
            }
            else if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                // Enter runs a search only while one of the two search boxes has focus.
                if (txtSearch.Focused || txtSearchID.Focused)
                {
                    search();
                }
            }
            else if (e.KeyCode == Keys.F && !e.Alt && e.Control && !e.Shift)
            {
                txtSearch.Focus();
                txtSearch.SelectAll();
            }
            else if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                // Ctrl+Alt+W passes the grid's columns to writeColumnsData under this form's name.
                mChapyar.database_classes.accessGroupUtils.writeColumnsData(this.Name, dgvData, "مدیریت کالاها", "کالاها");
            }
            else if (e.KeyCode == Keys.M && !e.Shift && e.Alt && e.Control)
            {
                designMode = !designMode;
            }
            else if (KeyTools.IsKey(Keys.Insert, e))
            {
                // Insert, F2 and Ctrl+P call the same handlers as the Add, Edit and Print buttons.
                btnAdd_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.Delete, e) && !txtSearch.Focused && !txtSearchID.Focused)
            {
                // Delete is ignored while a search box has focus, so the key still edits the text
                // there.
                btnDelete_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnEdit_Click(null, null);
            }
            else if (KeyTools.IsControlKey(Keys.P, e))
            {
                btnPrint_Click(null, null);
            }
            else if (KeyTools.IsControlAltKey(Keys.C, e))
            {
                // Ctrl+Alt+C matches the hint shown on the copy item in the context menu.
                btnCopyKala_Click(null, null);
            }
        }
        private void dataListView1_ItemActivate(object sender, EventArgs e)
        {
            btnEdit_Click(null, null);
        }
        private void dgvData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Double-click only acts in select mode. There it stores the current row's ID, RASTE
            // and GROUP_ID for the caller and closes the form. These fields stay -1 if the form
            // closes without a pick.
            if (selectMode)
            {
                if (ClassBindingSource.Current != null)
                {
                    selectedID = ((kalaClass)ClassBindingSource.Current).ID;
                    selectedRasteID = ((kalaClass)ClassBindingSource.Current).RASTE;
                    selectedGroupID = ((kalaClass)ClassBindingSource.Current).GROUP_ID;
                    this.Close();
                }
            }
        }
        private void dgvData_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            // Every finished cell edit is written straight to the database for the current record.
            if (ClassBindingSource.Current != null)
            {
                if (e.Column.Name == "PRIORITY")
                {
                    kalaClass c1 = new kalaClass();
                    // The cell already holds the new value, so the stored old priority is read
                    // fresh from the database before calling changePriority.
                    c1.select(((kalaClass)ClassBindingSource.Current).ID);
                    changePriority(c1.PRIORITY, Convert.ToInt32(e.Value));
                }
                else if (e.Column.Name == "IS_ONLINE")
                {
                    int ID = ((kalaClass)ClassBindingSource.Current).ID;
                    // The IS_ONLINE checkbox is stored in the kalaType column. Checked becomes 1
                    // and unchecked becomes 0, cast through kalaOrServiceTypeEnum.
                    kalaOrServiceTypeEnum val = (kalaOrServiceTypeEnum)(Convert.ToBoolean(e.Value) ? 1 : 0);
                    ((kalaClass)ClassBindingSource.Current).updateColumn(ID, kalaEnum.kalaType.ToString(), (int)val);
                    updateCurrentRow(ID);
                }
                else
                {
                    // Other columns are written under their Tag, which is the column name without
                    // underscores. For example, HAVE_TO_LOG_STORE is written as HAVELOGSTORE...
                    // more precisely as HAVETOLOGSTORE. The row is then reloaded from the
                    // database.
                    int ID = ((kalaClass)ClassBindingSource.Current).ID;

                    ((kalaClass)ClassBindingSource.Current).updateColumn(ID, e.Column.Tag.ToString(), e.Value);
                    updateCurrentRow(ID);
                }
                // The two online flags are kept consistent. Unticking IS_PRICE_SHOW also clears
                // IS_ESTELAM. Ticking IS_ESTELAM also sets IS_PRICE_SHOW. For example, if a row
                // has IS_ESTELAM true and the user unticks IS_PRICE_SHOW, both are stored false
                // and the IS_ESTELAM cell is set false.
                if (e.Column.Name == "IS_PRICE_SHOW")
                {
                    if (!Convert.ToBoolean(e.Value))
                    {
                        if (Convert.ToBoolean(e.Row.Cells["IS_ESTELAM"].Value))
                        {
                            ((kalaClass)ClassBindingSource.Current).updateColumn(((kalaClass)ClassBindingSource.Current).ID, dgvData.Columns["IS_ESTELAM"].Tag.ToString(), false);
                            e.Row.Cells["IS_ESTELAM"].Value = false;
                        }
                    }
                }
                else if (e.Column.Name == "IS_ESTELAM")
                {
                    if (Convert.ToBoolean(e.Value))
                    {
                        if (!Convert.ToBoolean(e.Row.Cells["IS_PRICE_SHOW"].Value))
                        {
                            ((kalaClass)ClassBindingSource.Current).updateColumn(((kalaClass)ClassBindingSource.Current).ID, dgvData.Columns["IS_PRICE_SHOW"].Tag.ToString(), true);
                            e.Row.Cells["IS_PRICE_SHOW"].Value = true;
                        }
                    }
                }
            }
        }
        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // The menu is customised only when a row is current and the right-click is on a data
            // cell. Header and other elements keep the grid's default menu.
            if (ClassBindingSource.Current != null)
            {
                e.ContextMenu.Font = new System.Drawing.Font("Tahoma", 8.25f);

                if (e.ContextMenuProvider is GridDataCellElement)
                {
                    // New menu items and click handlers are built each time the menu opens. Each
                    // item therefore exists only for that one menu.
                    RadMenuItem deleteFromTrashMenuItem = new RadMenuItem();
                    deleteFromTrashMenuItem.Text = "حذف کامل";
                    deleteFromTrashMenuItem.Click += new EventHandler(btnDeleteFromTrash_Click);
                    deleteFromTrashMenuItem.Image = global::mChapyar.Properties.Resources.delete4;

                    RadMenuItem restoreFromTrashMenuItem = new RadMenuItem();
                    restoreFromTrashMenuItem.Text = "بازگردانی";
                    restoreFromTrashMenuItem.Click += new EventHandler(btnRestore_Click);
                    restoreFromTrashMenuItem.Image = global::mChapyar.Properties.Resources.restore_20x20_1;

                    RadMenuItem combinationMenuItem = new RadMenuItem();
                    combinationMenuItem.Text = "ثبت کالای ترکیبی";
                    combinationMenuItem.Click += new EventHandler(btnKalaCombination_Click);
                    combinationMenuItem.Image = global::mChapyar.Properties.Resources.combination1;

                    RadMenuItem addMaterialPartMenuItem = new RadMenuItem();
                    addMaterialPartMenuItem.Text = "ثبت قطعات کالا";
                    addMaterialPartMenuItem.Click += new EventHandler(btnAddMaterialParts_Click);
                    addMaterialPartMenuItem.Image = global::mChapyar.Properties.Resources.product_part_20x20_1;

                    RadMenuItem copyKalaMenuItem = new RadMenuItem();
                    copyKalaMenuItem.Text = "کپی کالا";
                    copyKalaMenuItem.HintText = "Ctrl + Alt + C";
                    copyKalaMenuItem.Click += new EventHandler(btnCopyKala_Click);
                    copyKalaMenuItem.Image = global::mChapyar.Properties.Resources.copy1;

                    RadMenuItem notShowKalaMenuItem = new RadMenuItem();
                    notShowKalaMenuItem.Text = "عدم نمایش کالا";
                    notShowKalaMenuItem.Click += btnNotShowKala_Click;
                    notShowKalaMenuItem.Image = global::mChapyar.Properties.Resources.hidden_16x16_1;

                    RadMenuItem showKalaMenuItem = new RadMenuItem();
                    showKalaMenuItem.Text = "نمایش کالا";
                    showKalaMenuItem.Click += btnShowKala_Click;
                    showKalaMenuItem.Image = global::mChapyar.Properties.Resources.show_16x16_1;

                    kalaClass focusedKala = (kalaClass)ClassBindingSource.Current;
                    // Clearing removes the grid's built-in items, leaving only the entries added
                    // below.
                    e.ContextMenu.Items.Clear();

                    e.ContextMenu.Items.Add(combinationMenuItem);

                    // Restore and permanent delete are offered only for soft-deleted rows.
                    if (focusedKala.IS_DELETED)
                    {
                        e.ContextMenu.Items.Add(new Telerik.WinControls.UI.SeparatorElement());
                        e.ContextMenu.Items.Add(restoreFromTrashMenuItem);
                        e.ContextMenu.Items.Add(deleteFromTrashMenuItem);
                    }
                    e.ContextMenu.Items.Add(new Telerik.WinControls.UI.SeparatorElement());

                    // Exactly one of hide or show is offered, depending on the row's current
                    // IS_SHOWN value.
                    if (focusedKala.IS_SHOWN)
                    {
                        e.ContextMenu.Items.Add(notShowKalaMenuItem);
                    }
                    else
                    {
                        e.ContextMenu.Items.Add(showKalaMenuItem);
                    }
                    e.ContextMenu.Items.Add(new Telerik.WinControls.UI.SeparatorElement());
                    e.ContextMenu.Items.Add(copyKalaMenuItem);
                }
            }
        }
        private void btnShowKala_Click(object sender, EventArgs e)
        {
            // Writes IsShown true for the current record and reloads the row. This undoes the
            // silver IsShownRowColor formatting that IS_SHOWN false triggers. Errors are logged.
            try
            {
                kalaClass c1 = ((kalaClass)ClassBindingSource.Current);
                c1.updateColumn(c1.ID, kalaEnum.IsShown.ToString(), true);
                updateCurrentRow(c1.ID);
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.frmManageKala, subErrors.btnShowKala_Click, er);
            }
        }
        private void btnNotShowKala_Click(object sender, EventArgs e)
        {
            // Writes IsShown false for the current record and reloads the row, so it picks up the
            // silver hidden-row formatting. Errors are logged.
            try
            {
                kalaClass c1 = ((kalaClass)ClassBindingSource.Current);
                c1.updateColumn(c1.ID, kalaEnum.IsShown.ToString(), false);
                updateCurrentRow(c1.ID);
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.frmManageKala, subErrors.btnNotShowKala_Click, er);
            }
        }
        private void btnCopyKala_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                int ID = ((kalaClass)ClassBindingSource.Current).ID;
                // The dialog is opened in copy mode with the source ID. On submit, the new
                // record's ID is selected and appended as a new row, like btnAdd_Click.
                using (BELNOREL.ChapyarForms.FrmKala f = new BELNOREL.ChapyarForms.FrmKala())
                {
                    f.CopyID = ID;
                    f.CopyMode = true;
                    f.ShowDialog();
                    if (f.Submitted)
                    {
                        int newKalaID = f.ID;
                        kalaClass focusedObject = new kalaClass();
                        focusedObject.select(newKalaID);
                        ClassBindingSource.Add(focusedObject);
                    }
                }
            }
        }
        private void btnAddMaterialParts_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                int ID = ((kalaClass)ClassBindingSource.Current).ID;
                // After the parts dialog closes, the current row is reloaded whether or not
                // anything was saved.
                using (frmMaterialPart f = new frmMaterialPart())
                {
                    f.kalaID = ID;
                    f.ShowDialog();
                }
                updateCurrentRow(ID);
            }
        }
        private void btnKalaCombination_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                int ID = ((kalaClass)ClassBindingSource.Current).ID;
                // The row is reloaded afterwards, so a changed IS_COMBINED_OF can update the
                // combine image column.
                using (frmKalaCombination f = new frmKalaCombination())
                {
                    f.mainKalaID = ID;
                    f.ShowDialog();
                }
                updateCurrentRow(ID);
            }
        }
        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                int ID = ((kalaClass)ClassBindingSource.Current).ID;
                // Restores a soft-deleted record by writing isDeleted false through the shared
                // instance c, then reloads the row.
                c.updateColumn(ID, kalaEnum.isDeleted.ToString(), false);
                updateCurrentRow(ID);
            }
        }
        void btnDeleteFromTrash_Click(object sender, EventArgs e)
        {
            // Permanent delete needs the delete permission and a confirmation warning that the
            // action cannot be undone.
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_کالا, accessTypeEnum.delete))
                return;
            if (tools.showMessageBox("سوال", "آیا مایل به حذف کامل این سطر هستید؟ توجه کنید که این عمل غیرقابل بازگشت هست",
                false) == DialogResult.Yes)
            {
                bool done = false;
                using (TransactionScope transaction = mChapyar.database_classes.dataBaseUtils.getTransaction())
                {
                    try
                    {
                        // This local c hides the field c inside the try block.
                        kalaClass c = new kalaClass();

                        c.delete(((kalaClass)ClassBindingSource.Current).ID);

                        transaction.Complete();
                        done = true;
                    }
                    catch (Exception er)
                    {
                        errorHandler.writeError(classEnum.frmManageKala, subErrors.btnDeleteFromTrash_Click, er);
                        tools.showMessageBox("خطا", "خطا در حذف کالا، لطفا دوباره امتحان کنید", false);
                    }
                }
                // The row leaves the grid only after the transaction completed and the scope was
                // disposed.
                if (done)
                    ClassBindingSource.RemoveCurrent();
            }
        }
        private void txt_TextChanged(object sender, EventArgs e)
        {
            // Typing in one search box clears the other, so search() sees only one criterion. For
            // example, typing 5 in txtSearchID sets the flag false and clears txtSearch.
            // txtSearch's own TextChanged then returns at once because the flag is false, and the
            // flag is restored. The second block is skipped because the sender is txtSearchID.
            if (allowChangeText)
            {
                if (((BELNOREL.UserControls.InheritedControls.farsiTextBox)sender).Name != txtSearch.Name)
                {
                    allowChangeText = false;
                    txtSearch.Text = "";
                    allowChangeText = true;
                }
                if (((BELNOREL.UserControls.InheritedControls.farsiTextBox)sender).Name != txtSearchID.Name)
                {
                    allowChangeText = false;
                    txtSearchID.Text = "";
                    allowChangeText = true;
                }
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The search is re-run first, so the printout reflects the current criteria. The print
            // permission is checked after that.
            search();
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_کالا, accessTypeEnum.print))
                return;

            // The second header line lists the quoted search text and/or the goods number,
            // whichever is set. It stays empty when neither is set.
            string Head2 = "";
            if (txtSearch.Text != "")
            {
                Head2 = Head2 + "متن جستجو: " + "\"" + txtSearch.Text + "\"" + " // ";
            }
            if (txtSearchID.decimal_number > 0)
            {
                Head2 = Head2 + "شماره کالا: " + txtSearchID.Text;
            }
            // The printable table is built from the bound list and the grid's columns.
            myPrintSetting.preparePrintTable(ClassBindingSource, dgvData, "گزارش کالاها", Head2);
        }

        private void dgvData_RowFormatting(object sender, RowFormattingEventArgs e)
        {

        }

        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            // Shows the first selected row's DESCRIPTION in the label, which is also data-bound to
            // the same field.
            if (dgvData.SelectedRows.Count > 0)
            {
                lblDescription.Text = dgvData.SelectedRows[0].Cells["DESCRIPTION"].Value.ToString();
            }
        }

        private void btnUpPriority_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                int _priority = Convert.ToInt32(dgvData.SelectedRows[0].Cells["PRIORITY"].Value);
                // Priority 1 is the top, so moving up stops there. For example, priority 4 becomes
                // 3, and the item holding 3 is shifted by updatePriority.
                if (_priority == 1)
                    return;
                changePriority(_priority, _priority - 1);
            }
        }

        private void btnDownPriority_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                int _priority = Convert.ToInt32(dgvData.SelectedRows[0].Cells["PRIORITY"].Value);
                kalaClass c1 = new kalaClass();
                // The highest stored priority is read from the database. A row already at that
                // value cannot move down.
                c1.selectMaxPriority();
                if (_priority == c1.PRIORITY)
                    return;
                changePriority(_priority, _priority + 1);
            }
        }

        private void btnSortPriority_Click(object sender, EventArgs e)
        {
            // The user must confirm before priorities are reset, since the reset may take several
            // minutes.
            if (tools.showMessageBox("سوال", "اولیت‌های نمایش بر اساس آنچه هم اکنون مشاهده می‌کنید بازنشانی خواهد شد، آیا مایل به ادامه روند هستید؟ توجه داشته باشید که این فرآیند چند دقیقه طول خواهد کشید", false) == DialogResult.Yes)
            {
                // A separate waiting-window process is shown and is always killed in finally, even
                // when an update fails.
                System.Diagnostics.Process wf = tools.showWaitingForm();
                try
                {
                    // ChildRows follow the grid's current sort and filter, so priorities are
                    // renumbered in display order. For example, visible IDs 12, 7 and 30 get
                    // priorities 1, 2 and 3. Records outside the current search keep their old
                    // values.
                    for (int i = 0; i < dgvData.ChildRows.Count; i++)
                    {
                        int ID = Convert.ToInt32(dgvData.ChildRows[i].Cells["ID"].Value);

                        kalaClass c1 = new kalaClass();
                        c1.updateColumn(ID, kalaEnum.priority.ToString(), i + 1);
                    }
                    // The list is reloaded so the grid shows the renumbered priorities.
                    search();
                }
                catch (Exception er)
                {
                    errorHandler.writeError(classEnum.frmManageKala, subErrors.btnSortPriority_Click, er);
                }
                finally
                {
                    wf.Kill();
                }
            }
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Grid cell elements are reused for other cells while scrolling. Local image, text and
            // back colour values are cleared first so they do not carry over to the wrong cell.
            e.CellElement.ResetValue(LightVisualElement.DrawImageProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.CellElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            
            if (e.Column.Name == "combine")
            {
                // The combine column has no field of its own. It shows the combination image only
                // when the row's IS_COMBINED_OF is true.
                if (Convert.ToBoolean(e.Row.Cells["IS_COMBINED_OF"].Value))
                {
                    e.CellElement.Image = global::mChapyar.Properties.Resources.combination1;
                }
            }
            else if (e.Column.Name == "IS_ONLINE")
            {
                // While an IS_ONLINE cell is formatted, the row's IS_ESTELAM and IS_PRICE_SHOW
                // cells are made read-only unless the item is online.
                e.Row.Cells["IS_ESTELAM"].ReadOnly = !Convert.ToBoolean(e.CellElement.Value);
                e.Row.Cells["IS_PRICE_SHOW"].ReadOnly = !Convert.ToBoolean(e.CellElement.Value);
            }
            else if (e.Column.Name == "IS_ESTELAM")
            {
                // Both online-only flags get a red background when the row's IS_ONLINE is false,
                // and a transparent one otherwise.
                if (Convert.ToBoolean(e.Row.Cells["IS_ONLINE"].Value))
                {
                    e.CellElement.BackColor = System.Drawing.Color.Transparent;
                }
                else
                {
                    e.CellElement.BackColor = System.Drawing.Color.Red;
                }
            }
            else if (e.Column.Name == "IS_PRICE_SHOW")
            {
                if (Convert.ToBoolean(e.Row.Cells["IS_ONLINE"].Value))
                {
                    e.CellElement.BackColor = System.Drawing.Color.Transparent;
                }
                else
                {
                    e.CellElement.BackColor = System.Drawing.Color.Red;
                }
            }
        }

        private void MasterTemplate_CellValueChanged(object sender, GridViewCellEventArgs e)
        {

        }
    }
}
