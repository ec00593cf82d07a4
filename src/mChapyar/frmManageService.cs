/*
 * Lists services in a Telerik grid bound through a BindingSource, filtered by search text, deleted
 * state, raste and group. Load checks access, restores the user's saved grid layout, presets the
 * filters and runs search; FormClosed saves the layout again. Add, edit and copy open frmService
 * modally, then read the saved record back by ID so the grid shows database values. Delete only
 * sets the isDeleted flag; the cell context menu offers restore and a permanent delete inside a
 * transaction. The priority buttons rewrite PRIORITY through serviceClass, and the grid sorts
 * ascending on it.
 */
using BrightIdeasSoftware;
using mChapyar.database_classes;
using mChapyar.user_control;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using toolsSpace;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using serviceEnum = BELNOREL.ChapyarBT.BUS.serviceEnum;

namespace mChapyar
{
    /// <summary>
    /// Form for listing and maintaining services. It can also serve as a picker: with selectMode
    /// set, double-clicking a row fills selectedID, selectedRasteID and selectedGroupID and closes
    /// the form.
    /// </summary>
    public class frmManageService : Telerik.WinControls.UI.RadForm
    {
        private GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private Label label1;
        private OLVColumn accountNoColumn;
        /// <summary>
        /// The single holder of the current row: delete, edit, restore, copy, cell edits and select
        /// mode all act on ClassBindingSource.Current, and label3 shows its DESCRIPTION through a
        /// data binding.
        /// </summary>
        private BindingSource ClassBindingSource;
        private OLVColumn accountTypeColumn;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private OLVColumn telColumn;
        private OLVColumn faxColumn;
        private GroupBox groupBox2;
        private Label label3;
        private Label label2;
        private Telerik.WinControls.UI.RadButton btnAdd;
        private Telerik.WinControls.UI.RadButton btnEdit;
        /// <summary>
        /// The grid's Name is part of the layout file path, and its column Names are used in
        /// Cells["ID"] and Cells["PRIORITY"] lookups and as the column Tags, so renaming them
        /// changes behaviour.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dgvData;
        /// <summary>
        /// Shared instance: search opens and closes its connection around the query, and btnDelete
        /// and btnRestore call updateColumn on it. Other handlers create their own serviceClass.
        /// </summary>
        public serviceClass c = new serviceClass();
        /// <summary>
        /// Replaced by every search and handed to fillBindingSource.
        /// </summary>
        public List<serviceClass> cs = new List<serviceClass>();
        /// <summary>
        /// -1 means no row was picked. Callers check these fields after the form closes in select
        /// mode.
        /// </summary>
        public int selectedID = -1;
        public int selectedRasteID = -1;
        public int selectedGroupID = -1;
        /// <summary>
        /// Read only in CellDoubleClick. When false, a double-click does nothing.
        /// </summary>
        public bool selectMode = false;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        /// <summary>
        /// Checked by default. It sets the deleted filter passed to search, and decides whether a
        /// soft-deleted row is removed from the list or left in place.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox chxJustShowIsNotDelete;
        /// <summary>
        /// Raste and group preset into the filter boxes and passed on to frmService when adding. -1
        /// leaves the filter empty.
        /// </summary>
        public int LoadRasteID = -1;
        public int LoadGroupID = -1;
        /// <summary>
        /// Applied to the filter boxes in InitControls and passed on to frmService when adding.
        /// There is no equivalent for edit or copy.
        /// </summary>
        public bool EnableRaste = true;
        public bool EnableGroups = true;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private Telerik.WinControls.UI.RadButton btnUpPriority;
        private Label label5;
        private Telerik.WinControls.UI.RadButton btnSortPriority;
        private Telerik.WinControls.UI.RadButton btnDownPriority;
        private ToolTip toolTip1;
        private ucSelectItem cmxGroups;
        private ucSelectItem cmxRaste;
        private System.ComponentModel.IContainer components = null;

        public frmManageService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ResetBindings(false) tells bound controls that the list changed but the property schema
        /// did not. MoveLast then sets the current position to the last list item, so Current-based
        /// actions and the description label start on it.
        /// </summary>
        public void fillBindingSource(List<serviceClass> cs)
        {
            this.ClassBindingSource.DataSource = cs;
            this.ClassBindingSource.ResetBindings(false);
            ClassBindingSource.MoveLast();
        }

        private void frmManageService_Load(object sender, EventArgs e)
        {
            // Logged before the access check, so an open that is then refused is still recorded.
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name);

            // Both checks must pass: the use right, and then the password check. If either fails
            // the form closes before any data or layout loads.
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_خدمات, accessTypeEnum.use, true)|| !accessGroupUtils.checkAccess(programPartsEnum.مدیریت_خدمات, accessTypeEnum.askPassword,false))
            {
                this.Close(); return;
            }

            // The per-user layout file name is userID + form name + grid name. FormClosed writes
            // the same path, so those three parts must stay in step.
            if (System.IO.File.Exists(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID + this.Name + dgvData.Name))
            {
                dgvData.LoadLayout(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID + this.Name + dgvData.Name);
            }

            // LoadDataSets fills the raste list before InitControls sets its SelectedInt, so the
            // preset value has an item to match. search then uses the preset filters.
            LoadDataSets();
            InitControls();
            search();

            for (int i = 0; i < this.dgvData.Columns.Count; i++)
            {
                // CellEndEdit sends the Tag as the column name to updateColumn, so the Tag is the
                // grid column name without underscores, e.g. "GROUP_ID" becomes "GROUPID".
                // Changing a column Name changes which field is written.
                this.dgvData.Columns[i].Tag = this.dgvData.Columns[i].Name.Replace("_", "");
            }

            // Runs after the saved layout has been loaded, so the layout does not overwrite what
            // this call sets on the columns.
            accessGroupUtils.setColumnVisible(-1, this.Name, this.dgvData, Properties.Settings.Default.userID);
        }

        private void InitControls()
        {
            try
            {
                // Raste is set before groups because a raste selection change reloads the group
                // list. The group value is then matched against the list for that raste.
                cmxRaste.SelectedInt = LoadRasteID;
                cmxRaste.Enabled = EnableRaste;

                cmxGroups.SelectedInt = LoadGroupID;
                cmxGroups.Enabled = EnableGroups;
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.frmManageService, utils_class.subErrors.InitControl, ex);
                // Logged and then rethrown, so a failure here stops the Load handler.
                throw ex;
            }
        }

        private void LoadDataSets()
        {
            // Only the raste list is loaded here. The group list is filled by
            // cmxRaste_SelectedIndexChanged once a raste is chosen.
            cmxRaste.LoadDataSet(null,null);
        }

        private void search()
        {
            // The connection on the shared c is opened only for the query and the list build, and
            // is closed before binding.
            c.openConnection();
            // Deleted filter: 0 when "only not deleted" is checked, -1 otherwise.
            cs = c.getList(c.search(txtSearch.Text
                , chxJustShowIsNotDelete.Checked ? 0 : -1
                , this.cmxRaste.SelectedInt
                , this.cmxGroups.SelectedInt
                )
                , true);
            c.closeConnection();

            // The whole list is replaced, so rows added or changed since the last search are
            // reloaded as stored.
            fillBindingSource(cs);
        }

        private void frmManageService_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Matches the open_form entry written in Load.
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name);

            // The layouts folder may not exist on first close, so it is created before SaveLayout.
            if (!System.IO.Directory.Exists(Application.StartupPath + "\\layouts")) { System.IO.Directory.CreateDirectory(Application.StartupPath + "\\layouts"); }
            this.dgvData.SaveLayout(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID + this.Name + dgvData.Name);
        }

        /// <summary>
        /// Also reached by the Insert key. The preset raste and group are passed on so a new
        /// service starts in the filtered raste and group.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (frmService f = new frmService())
            {
                f.LoadRasteID = this.LoadRasteID;
                f.LoadGroupID = this.LoadGroupID;
                f.EnableRaste = this.EnableRaste;
                f.EnableGroups = this.EnableGroups;
                f.ShowDialog();
                // The new row is read back by the ID frmService returns, so the grid shows the
                // saved values, not the dialog's.
                if (f.submitted)
                {
                    serviceClass rc = new serviceClass();
                    rc.select(f.ID);
                    // Appended to the binding list. The grid's PRIORITY sort decides where it is
                    // displayed.
                    ClassBindingSource.Add(rc);
                }
            }
        }

        /// <summary>
        /// Also reached by the Delete key, except while the search box has focus.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The delete right is checked before anything else, even before looking for a current
            // row.
            if(!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_خدمات,accessTypeEnum.delete, true)) return;

            if (ClassBindingSource.Current != null)
            {
                // The ID is read before the checks, so the same row is updated even if the current
                // position changes while the confirm box is open.
                int _ID = ((serviceClass)ClassBindingSource.Current).ID;
                // CAN_DELETE comes from the loaded row. A blocked row is refused before the
                // confirm box.
                if (!((serviceClass)ClassBindingSource.Current).CAN_DELETE)
                {
                    tools.showMessageBox("خطا", "این خدمت را نمی‌توانید حذف کنید", false);
                    return;
                }

                if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false) == DialogResult.Yes)
                {
                    // Soft delete: only the isDeleted flag is set. The row stays in the database
                    // and can be restored from the context menu.
                    c.updateColumn(_ID, serviceEnum.isDeleted.ToString(), true);
                    // The row leaves the list only when deleted rows are hidden. Otherwise it
                    // stays, and the IS_DELETED conditional formatting colours it.
                    if (this.chxJustShowIsNotDelete.Checked) ClassBindingSource.RemoveCurrent();
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Also reached by F2. The grid row is refreshed only when the dialog reports submitted.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                int _ID = ((serviceClass)ClassBindingSource.Current).ID;

                using (frmService f = new frmService())
                {
                    f.ID = _ID;
                    f.ShowDialog();

                    if (f.submitted)
                    {
                        updateRow(f.ID);
                    }
                }
            }
        }

        /// <summary>
        /// Reloads one record by ID and passes it to init on the object already in the list. The
        /// same object stays in the list, so the grid row and binding position are kept.
        /// </summary>
        void updateRow(int _ID)
        {
            serviceClass rc = new serviceClass();
            rc.select(_ID);
            // The ID must already be in the list; First throws InvalidOperationException when no
            // item matches.
            this.ClassBindingSource.List.OfType<serviceClass>().First(f => f.ID == _ID).init(rc);
            // Resetting the current item raises a current-item change, so controls bound to the
            // current item, such as the description label, redraw with the new values.
            ClassBindingSource.ResetCurrentItem();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        /// <summary>
        /// Receives keys typed in child controls because InitializeComponent sets KeyPreview to
        /// true. Each shortcut requires its exact modifier set, so Ctrl+Escape, for example, does
        /// nothing.
        /// </summary>
        private void frmManageService_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape in the search box clears the text and searches again. Anywhere else, Escape
            // closes the form.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtSearch.Focused)
                {
                    txtSearch.Text = "";
                    search();
                }
                else
                    this.Close();
            }
            else if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtSearch.Focused)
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
                // Ctrl+Alt+W writes this grid's column data under the form name and the two titles
                // given.
                accessGroupUtils.writeColumnsData(this.Name,dgvData, "مدیریت خدمات", "خدمات");
            }
            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.Insert, e))
            {
                btnAdd_Click(null, null);
            }
            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.Delete, e) && !txtSearch.Focused)
            {
                // Skipped while typing in the search box, so Delete still edits text there.
                btnDelete_Click(null, null);
            }
            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.F2, e))
            {
                btnEdit_Click(null, null);
            }
            else if (BELNOREL.Tools.KeyTools.IsControlKey(Keys.P, e))
            {
                btnPrint_Click(null, null);
            }
            else if (BELNOREL.Tools.KeyTools.IsControlAltKey(Keys.C, e))
            {
                btnCopyService_Click(null, null);
            }
        }

        private void dataListView1_ItemActivate(object sender, EventArgs e)
        {
            btnEdit_Click(null, null);
        }

        /// <summary>
        /// In select mode the three selected fields are filled from the current row; the caller
        /// reads them after the form closes.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (this.selectMode)
            {
                if (ClassBindingSource.Current != null)
                {
                    selectedID = ((serviceClass)ClassBindingSource.Current).ID;
                    selectedRasteID = ((serviceClass)ClassBindingSource.Current).RASTE;
                    selectedGroupID = ((serviceClass)ClassBindingSource.Current).GROUP_ID;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Every finished cell edit is written straight to the database. The column Tag is used as
        /// the field name, e.g. an edit in the PRIORITY column writes "PRIORITY" with e.Value.
        /// </summary>
        private void dgvData_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                int currentID = ((serviceClass)ClassBindingSource.Current).ID;
                ((serviceClass)ClassBindingSource.Current).updateColumn(currentID, e.Column.Tag.ToString(), e.Value);
                // The row is re-read afterwards, so the grid shows the value as stored, not as
                // typed.
                updateRow(currentID);
            }
        }

        /// <summary>
        /// Builds a fresh menu on every opening, with new items and handlers each time. With no
        /// current row the default menu is left as is.
        /// </summary>
        private void dgvData_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            if(ClassBindingSource.Current != null)
            {
                e.ContextMenu.Font = new Font("Tahoma", 8.25f);

                // Only data cells get the custom menu. Header and other elements keep the default
                // one.
                if (e.ContextMenuProvider is Telerik.WinControls.UI.GridDataCellElement)
                {
                    Telerik.WinControls.UI.RadMenuItem rmRemoveFromTrash = new Telerik.WinControls.UI.RadMenuItem();
                    rmRemoveFromTrash.Text = "حذف کامل";
                    rmRemoveFromTrash.Click += btnDeleteFromTrash_Click;
                    rmRemoveFromTrash.Image = Properties.Resources.delete4;

                    Telerik.WinControls.UI.RadMenuItem mnuRestore = new Telerik.WinControls.UI.RadMenuItem();
                    mnuRestore.Text = "بازگردانی";
                    mnuRestore.Click += btnRestore_Click;
                    mnuRestore.Image = Properties.Resources.restore_20x20_1;

                    Telerik.WinControls.UI.RadMenuItem mnuCopyService = new Telerik.WinControls.UI.RadMenuItem();
                    mnuCopyService.Text = "کپی خدمت";
                    mnuCopyService.HintText = "Ctrl + Alt + C";
                    mnuCopyService.Click += btnCopyService_Click;
                    mnuCopyService.Image = Properties.Resources.copy1;

                    // The default menu is replaced. Restore and full delete are offered only for
                    // rows already soft-deleted. Copy is always offered.
                    e.ContextMenu.Items.Clear();
                    if (((serviceClass)ClassBindingSource.Current).IS_DELETED)
                    {
                        e.ContextMenu.Items.Add(mnuRestore);
                        e.ContextMenu.Items.Add(rmRemoveFromTrash);
                        e.ContextMenu.Items.Add(new Telerik.WinControls.UI.SeparatorElement());
                    }
                    e.ContextMenu.Items.Add(mnuCopyService);
                }
            }
        }

        /// <summary>
        /// Permanent delete, reached only from the context menu on soft-deleted rows. It acts on
        /// the current row.
        /// </summary>
        private void btnDeleteFromTrash_Click(object sender, EventArgs e)
        {
            if(tools.showMessageBox("سوال", "آیا مایل به حذف کامل این سطر هستید؟ توجه کنید که این عمل غیرقابل بازگشت هست", false) == DialogResult.Yes)
            {
                bool ok = false;
                // The delete commits only when Complete runs. On an exception the scope is
                // disposed without it, and the row stays in the list because ok remains false.
                using (var transaction = dataBaseUtils.getTransaction())
                {
                    try
                    {
                        serviceClass c = new serviceClass();
                        // This local c shadows the form's shared c, so the shared connection is
                        // not used here.
                        c.delete(((serviceClass)ClassBindingSource.Current).ID);
                        transaction.Complete();
                        ok = true;
                    }
                    catch (Exception ex)
                    {
                        utils_class.errorHandler.writeError(utils_class.classEnum.frmManageService, utils_class.subErrors.btnDeleteFromTrash_Click, ex, true);
                        tools.showMessageBox("خطا", "خطا در حذف خدمت، لطفا دوباره امتحان کنید", false);
                    }
                }

                // The row is removed only after the transaction scope has ended, so the list
                // changes only once the delete has committed.
                if (ok) ClassBindingSource.RemoveCurrent();
            }
        }

        /// <summary>
        /// Clears the isDeleted flag and refreshes the row, so the IS_DELETED row colouring no
        /// longer applies to it.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                int _ID = ((serviceClass)ClassBindingSource.Current).ID;
                c.updateColumn(_ID, serviceEnum.isDeleted.ToString(), false);
                updateCurrentRow(_ID);
            }
        }

        /// <summary>
        /// Like updateRow, but writes into Current instead of searching by ID. It assumes Current
        /// is still the row with that ID.
        /// </summary>
        private void updateCurrentRow(int ID)
        {
            serviceClass c = new serviceClass();
            c.select(ID);
            ((serviceClass)ClassBindingSource.Current).init(c);
            ClassBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// Reached from the context menu and by Ctrl+Alt+C. The source row is left unchanged.
        /// </summary>
        private void btnCopyService_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                int _ID = ((serviceClass)ClassBindingSource.Current).ID;

                using (frmService f = new frmService())
                {
                    // CopyMode with CopyID opens frmService prefilled from an existing service.
                    // f.ID then holds the newly inserted record, which is added as a new row.
                    f.CopyID = _ID;
                    f.CopyMode = true;
                    f.ShowDialog();
                    if(f.submitted)
                    {
                        int insertedID = f.ID;

                        serviceClass sc = new serviceClass();
                        sc.select(insertedID);

                        this.ClassBindingSource.Add(sc);
                    }
                }
            }
        }

        /// <summary>
        /// The search runs before the print-right check, so the list is reloaded even when printing
        /// is then refused.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The list is reloaded first, so the printout reflects the current filters and the
            // latest database state.
            search();
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_خدمات, accessTypeEnum.print, true)) return;

            string searchSetting = "";
            // Only the search text is added to the report header, as its label, the quoted text
            // and a separator. The raste, group and deleted filters are not listed.
            if (txtSearch.Text != "")
            {
                searchSetting += "متن جستجو: \"" + txtSearch.Text + "\" // ";
            }

            utils_class.myPrintSetting.preparePrintTable(this.ClassBindingSource, this.dgvData, "گزارش خدمات", searchSetting);
        }

        /// <summary>
        /// Reads the PRIORITY cell of the first selected row, e.g. 5 becomes changePriority(5, 4).
        /// </summary>
        private void btnUpPriority_Click(object sender, EventArgs e)
        {
            if (this.dgvData.SelectedRows.Count > 0)
            {
                // Priority 1 is the top of the display order, so moving up stops there.
                int priority = Convert.ToInt32(this.dgvData.SelectedRows[0].Cells["PRIORITY"].Value);
                if (priority == 1) return;
                    changePriority(priority, priority - 1);
            }
        }

        /// <summary>
        /// With priority 5 and a table maximum of 12 this calls changePriority(5, 6). At 12 it does
        /// nothing.
        /// </summary>
        private void btnDownPriority_Click(object sender, EventArgs e)
        {
            if (this.dgvData.SelectedRows.Count > 0)
            {
                int priority = Convert.ToInt32(this.dgvData.SelectedRows[0].Cells["PRIORITY"].Value);

                serviceClass s = new serviceClass();
                // The highest priority in the table is the last place, so moving down stops there.
                // The maximum is read across all services, not only the filtered ones.
                s.selectMaxPriority(-1);
                if (priority == s.PRIORITY) return;

                changePriority(priority, priority + 1);
            }
        }
        /// <summary>
        /// Each row is written by its own updateColumn call outside any transaction. An error
        /// partway stops the loop, and the rows already written keep their new numbers.
        /// </summary>
        private void btnSortPriority_Click(object sender, EventArgs e)
        {
            if(tools.showMessageBox("سوال", "اولیت‌های نمایش بر اساس آنچه هم اکنون مشاهده می‌کنید بازنشانی خواهد شد، آیا مایل به ادامه روند هستید؟ توجه داشته باشید که این فرآیند چند دقیقه طول خواهد کشید", false) == DialogResult.Yes)
            {
                // The waiting form is a separate process started before the loop and ended in
                // finally.
                Process waitForm = tools.showWaitingForm();
                try
                {
                    // Priorities are renumbered 1..n in the grid's current row order, e.g. three
                    // visible rows get 1, 2 and 3. Rows hidden by the filter keep their old
                    // values.
                    for (int i = 0; i < this.dgvData.ChildRows.Count; i++)
                    {
                        int Id = Convert.ToInt32(this.dgvData.ChildRows[i].Cells["ID"].Value);
                        serviceClass s = new serviceClass();
                        s.updateColumn(Id, serviceEnum.priority.ToString(), i + 1);
                    }

                    // A reload follows, so the grid's priority sort shows the new numbers.
                    search();
                }
                catch(Exception ex)
                {
                    utils_class.errorHandler.writeError(utils_class.classEnum.frmManageService, utils_class.subErrors.btnSortPriority_Click, ex, true);
                }
                finally
                {
                    // The waiting form runs as a separate process. It is killed in finally so it
                    // closes even after an error.
                    waitForm.Kill();
                }
            }
        }

        /// <summary>
        /// The database change is left to updatePriority with the old and new numbers. Errors are
        /// logged, and the grid then keeps its previous values.
        /// </summary>
        void changePriority(int _oldPriority, int _newPriority)
        {
            try
            {
                serviceClass s = new serviceClass();
                s.updatePriority(_oldPriority, _newPriority);

                // updatePriority can change another service's priority as well, so every visible
                // row's PRIORITY is read back from the database instead of only the selected one.
                for (int i = 0; i < this.dgvData.Rows.Count; i++)
                {
                    s.select(Convert.ToInt32(this.dgvData.Rows[i].Cells["ID"].Value));
                    dgvData.Rows[i].Cells["PRIORITY"].Value = s.PRIORITY;
                }
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.frmManageService, utils_class.subErrors.changePriority, ex, true);
            }
        }

        /// <summary>
        /// The chosen raste is passed as the first argument, so the group list follows the raste
        /// selection, including the preset set in InitControls.
        /// </summary>
        private void cmxRaste_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The group list depends on the chosen raste and is reloaded on every raste change.
            this.cmxGroups.LoadDataSet(this.cmxRaste.SelectedInt, null);
        }

        /// <summary>
        /// Standard designer disposal: the components container holds ClassBindingSource and
        /// toolTip1, so both are disposed with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid does not auto-generate columns, and each column binds by
        /// FieldName to a serviceClass property. The PRIORITY sort descriptor orders rows
        /// ascending. The IS_DELETED conditional formatting colours the whole row when the value is
        /// true. The column Names set here feed the Tag mapping in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewComboBoxColumn rasteBinderColumn = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn priceCalcTypeBinderColumn = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn idColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn nameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn rasteColumn = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn rasteStringColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn groupIdColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn groupColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn groupNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn priorityColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn priceCalcTypeColumn = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn entryDatePersianColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn priceCalcTypeStringColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn vahedNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn formulaColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn descriptionColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn isDeletedColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject deletedFormatting = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewDateTimeColumn entryDateColumn = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn modifyDateColumn = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn modifyDatePersianColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn userIdColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn userNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn userColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor prioritySortDescriptor = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmxGroups = new mChapyar.user_control.ucSelectItem();
            this.cmxRaste = new mChapyar.user_control.ucSelectItem();
            this.chxJustShowIsNotDelete = new Telerik.WinControls.UI.RadCheckBox();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.accountNoColumn = new BrightIdeasSoftware.OLVColumn();
            this.ClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountTypeColumn = new BrightIdeasSoftware.OLVColumn();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.telColumn = new BrightIdeasSoftware.OLVColumn();
            this.faxColumn = new BrightIdeasSoftware.OLVColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAdd = new Telerik.WinControls.UI.RadButton();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.dgvData = new Telerik.WinControls.UI.RadGridView();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.btnUpPriority = new Telerik.WinControls.UI.RadButton();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSortPriority = new Telerik.WinControls.UI.RadButton();
            this.btnDownPriority = new Telerik.WinControls.UI.RadButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSortPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            rasteBinderColumn.DataSource = this.enumBinder1;
            rasteBinderColumn.DataType = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            rasteBinderColumn.DisplayMember = "Description";
            rasteBinderColumn.FieldName = "RASTE";
            rasteBinderColumn.HeaderText = "RASTE";
            rasteBinderColumn.IsAutoGenerated = true;
            rasteBinderColumn.Name = "RASTE";
            rasteBinderColumn.ValueMember = "Value";
            this.enumBinder1.Target = rasteBinderColumn;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(mChapyar.database_classes.priceCalcTypeEnum);
            priceCalcTypeBinderColumn.DataSource = this.enumBinder2;
            priceCalcTypeBinderColumn.DataType = typeof(mChapyar.database_classes.priceCalcTypeEnum);
            priceCalcTypeBinderColumn.DisplayMember = "Description";
            priceCalcTypeBinderColumn.FieldName = "PRICE_CALC_TYPE";
            priceCalcTypeBinderColumn.HeaderText = "PRICE_CALC_TYPE";
            priceCalcTypeBinderColumn.IsAutoGenerated = true;
            priceCalcTypeBinderColumn.Name = "PRICE_CALC_TYPE";
            priceCalcTypeBinderColumn.ValueMember = "Value";
            this.enumBinder2.Target = priceCalcTypeBinderColumn;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmxGroups);
            this.groupBox1.Controls.Add(this.cmxRaste);
            this.groupBox1.Controls.Add(this.chxJustShowIsNotDelete);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.txtSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(701, 98);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // cmxGroups
            // 
            this.cmxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroups.Caption = "گروه:";
            this.cmxGroups.CaptionWidth = 50;
            this.cmxGroups.HelperValue1 = null;
            this.cmxGroups.HelperValue2 = null;
            this.cmxGroups.ListType = mChapyar.user_control.ItemListType.Groups_BasedOn_Raste;
            this.cmxGroups.Location = new System.Drawing.Point(179, 46);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxGroups.SearchManageFormRestricted = false;
            this.cmxGroups.SelectedIndex = -1;
            this.cmxGroups.SelectedInt = -1;
            this.cmxGroups.SelectedValue = null;
            this.cmxGroups.ShowSearchButton = true;
            this.cmxGroups.Size = new System.Drawing.Size(228, 20);
            this.cmxGroups.TabIndex = 4;
            // 
            // cmxRaste
            // 
            this.cmxRaste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRaste.Caption = "رسته:";
            this.cmxRaste.CaptionWidth = 50;
            this.cmxRaste.HelperValue1 = null;
            this.cmxRaste.HelperValue2 = null;
            this.cmxRaste.ListType = mChapyar.user_control.ItemListType.Raste;
            this.cmxRaste.Location = new System.Drawing.Point(179, 20);
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxRaste.SearchManageFormRestricted = false;
            this.cmxRaste.SelectedIndex = -1;
            this.cmxRaste.SelectedInt = -1;
            this.cmxRaste.SelectedValue = null;
            this.cmxRaste.ShowSearchButton = true;
            this.cmxRaste.Size = new System.Drawing.Size(228, 20);
            this.cmxRaste.TabIndex = 2;
            this.cmxRaste.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRaste_SelectedIndexChanged);
            // 
            // chxJustShowIsNotDelete
            // 
            this.chxJustShowIsNotDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxJustShowIsNotDelete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxJustShowIsNotDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxJustShowIsNotDelete.Location = new System.Drawing.Point(471, 46);
            this.chxJustShowIsNotDelete.Name = "chxJustShowIsNotDelete";
            this.chxJustShowIsNotDelete.Size = new System.Drawing.Size(151, 17);
            this.chxJustShowIsNotDelete.TabIndex = 3;
            this.chxJustShowIsNotDelete.Text = "فقط مشاهده حذف نشده\u200Cها";
            this.chxJustShowIsNotDelete.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(552, 69);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 24);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(414, 20);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(208, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(628, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "متن جستجو:";
            // 
            // accountNoColumn
            // 
            this.accountNoColumn.AspectName = "BANK_ACCOUNT_NO";
            this.accountNoColumn.DisplayIndex = 3;
            this.accountNoColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountNoColumn.Text = "شماره حساب";
            this.accountNoColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountNoColumn.Width = 109;
            // 
            // ClassBindingSource
            // 
            this.ClassBindingSource.DataSource = typeof(mChapyar.database_classes.serviceClass);
            // 
            // accountTypeColumn
            // 
            this.accountTypeColumn.AspectName = "ACCOUNT_TYPE";
            this.accountTypeColumn.DisplayIndex = 4;
            this.accountTypeColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountTypeColumn.Text = "نوع حساب";
            this.accountTypeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountTypeColumn.Width = 98;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDelete.Image = global::mChapyar.Properties.Resources.delete;
            this.btnDelete.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(515, 60);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 24);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "حذف (DEL)";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // telColumn
            // 
            this.telColumn.AspectName = "TEL";
            this.telColumn.DisplayIndex = 5;
            this.telColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.telColumn.Text = "تلفن";
            this.telColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.telColumn.Width = 88;
            // 
            // faxColumn
            // 
            this.faxColumn.AspectName = "FAX";
            this.faxColumn.DisplayIndex = 6;
            this.faxColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.faxColumn.Text = "فکس";
            this.faxColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.faxColumn.Width = 84;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btnUpPriority);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.btnSortPriority);
            this.groupBox2.Controls.Add(this.btnEdit);
            this.groupBox2.Controls.Add(this.btnDownPriority);
            this.groupBox2.Controls.Add(this.btnDelete);
            this.groupBox2.Controls.Add(this.btnPrint);
            this.groupBox2.Controls.Add(this.btnHelp1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 331);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(701, 96);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اطلاعات بیشتر";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ClassBindingSource, "DESCRIPTION", true));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(70, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(552, 25);
            this.label3.TabIndex = 43;
            this.label3.Text = "[...]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(628, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "توضیحات:";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAdd.Image = global::mChapyar.Properties.Resources.add;
            this.btnAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(606, 60);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(89, 24);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "افزودن (INS)";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEdit.Image = global::mChapyar.Properties.Resources.edit4;
            this.btnEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(418, 60);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(91, 24);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "ویرایش (F2)";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // dgvData
            // 
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(0, 98);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            idColumn.DataType = typeof(int);
            idColumn.EnableExpressionEditor = false;
            idColumn.FieldName = "ID";
            idColumn.HeaderText = "#";
            idColumn.IsAutoGenerated = true;
            idColumn.IsVisible = false;
            idColumn.Name = "ID";
            idColumn.ReadOnly = true;
            nameColumn.EnableExpressionEditor = false;
            nameColumn.FieldName = "NAME";
            nameColumn.HeaderText = "نام";
            nameColumn.IsAutoGenerated = true;
            nameColumn.IsPinned = true;
            nameColumn.Name = "NAME";
            nameColumn.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            nameColumn.Width = 159;
            rasteColumn.DataSource = this.enumBinder1;
            rasteColumn.DataType = typeof(object);
            rasteColumn.DisplayMember = "Description";
            rasteColumn.EnableExpressionEditor = false;
            rasteColumn.FieldName = "RASTE";
            rasteColumn.HeaderText = "RASTE";
            rasteColumn.IsAutoGenerated = true;
            rasteColumn.IsVisible = false;
            rasteColumn.Name = "RASTE";
            rasteColumn.ReadOnly = true;
            rasteColumn.ValueMember = "Value";
            rasteColumn.VisibleInColumnChooser = false;
            rasteStringColumn.EnableExpressionEditor = false;
            rasteStringColumn.FieldName = "RASTE_STRING";
            rasteStringColumn.HeaderText = "رسته";
            rasteStringColumn.IsAutoGenerated = true;
            rasteStringColumn.Name = "RASTE_STRING";
            rasteStringColumn.ReadOnly = true;
            rasteStringColumn.Width = 92;
            groupIdColumn.DataType = typeof(int);
            groupIdColumn.EnableExpressionEditor = false;
            groupIdColumn.FieldName = "GROUP_ID";
            groupIdColumn.HeaderText = "شناسه گروه";
            groupIdColumn.IsAutoGenerated = true;
            groupIdColumn.IsVisible = false;
            groupIdColumn.Name = "GROUP_ID";
            groupIdColumn.VisibleInColumnChooser = false;
            groupColumn.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupsClass);
            groupColumn.EnableExpressionEditor = false;
            groupColumn.FieldName = "GROUP";
            groupColumn.HeaderText = "GROUP";
            groupColumn.IsAutoGenerated = true;
            groupColumn.IsVisible = false;
            groupColumn.Name = "GROUP";
            groupColumn.VisibleInColumnChooser = false;
            groupNameColumn.EnableExpressionEditor = false;
            groupNameColumn.FieldName = "GROUP_NAME";
            groupNameColumn.HeaderText = "گروه";
            groupNameColumn.IsAutoGenerated = true;
            groupNameColumn.Name = "GROUP_NAME";
            groupNameColumn.ReadOnly = true;
            groupNameColumn.Width = 95;
            priorityColumn.DataType = typeof(int);
            priorityColumn.EnableExpressionEditor = false;
            priorityColumn.FieldName = "PRIORITY";
            priorityColumn.HeaderText = "اولویت نمایش";
            priorityColumn.IsAutoGenerated = true;
            priorityColumn.Name = "PRIORITY";
            priorityColumn.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            priorityColumn.Width = 81;
            priceCalcTypeColumn.DataSource = this.enumBinder2;
            priceCalcTypeColumn.DataType = typeof(object);
            priceCalcTypeColumn.DisplayMember = "Description";
            priceCalcTypeColumn.EnableExpressionEditor = false;
            priceCalcTypeColumn.FieldName = "PRICE_CALC_TYPE";
            priceCalcTypeColumn.HeaderText = "PRICE_CALC_TYPE";
            priceCalcTypeColumn.IsAutoGenerated = true;
            priceCalcTypeColumn.IsVisible = false;
            priceCalcTypeColumn.Name = "PRICE_CALC_TYPE";
            priceCalcTypeColumn.ValueMember = "Value";
            priceCalcTypeColumn.VisibleInColumnChooser = false;
            entryDatePersianColumn.EnableExpressionEditor = false;
            entryDatePersianColumn.FieldName = "ENTRY_DATE_PERSIAN";
            entryDatePersianColumn.HeaderText = "تاریخ ثبت";
            entryDatePersianColumn.IsAutoGenerated = true;
            entryDatePersianColumn.IsVisible = false;
            entryDatePersianColumn.Name = "ENTRY_DATE_PERSIAN";
            entryDatePersianColumn.ReadOnly = true;
            entryDatePersianColumn.Width = 119;
            priceCalcTypeStringColumn.EnableExpressionEditor = false;
            priceCalcTypeStringColumn.FieldName = "PRICE_CALC_TYPE_STRING";
            priceCalcTypeStringColumn.HeaderText = "نحوه محاسبه قیمت";
            priceCalcTypeStringColumn.IsAutoGenerated = true;
            priceCalcTypeStringColumn.Name = "PRICE_CALC_TYPE_STRING";
            priceCalcTypeStringColumn.ReadOnly = true;
            priceCalcTypeStringColumn.Width = 115;
            vahedNameColumn.EnableExpressionEditor = false;
            vahedNameColumn.FieldName = "VAHED_NAME";
            vahedNameColumn.HeaderText = "نام واحد";
            vahedNameColumn.IsAutoGenerated = true;
            vahedNameColumn.Name = "VAHED_NAME";
            formulaColumn.EnableExpressionEditor = false;
            formulaColumn.FieldName = "FORMULA";
            formulaColumn.HeaderText = "فرمول";
            formulaColumn.IsAutoGenerated = true;
            formulaColumn.IsVisible = false;
            formulaColumn.Name = "FORMULA";
            descriptionColumn.EnableExpressionEditor = false;
            descriptionColumn.FieldName = "DESCRIPTION";
            descriptionColumn.HeaderText = "توضیحات";
            descriptionColumn.IsAutoGenerated = true;
            descriptionColumn.IsVisible = false;
            descriptionColumn.Name = "DESCRIPTION";
            deletedFormatting.ApplyToRow = true;
            deletedFormatting.CellBackColor = System.Drawing.Color.Empty;
            deletedFormatting.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            deletedFormatting.CellForeColor = System.Drawing.Color.Empty;
            deletedFormatting.Name = "NewCondition";
            deletedFormatting.RowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            deletedFormatting.RowFont = new System.Drawing.Font("Tahoma", 8.25F);
            deletedFormatting.RowForeColor = System.Drawing.Color.Empty;
            deletedFormatting.TValue1 = "true";
            isDeletedColumn.ConditionalFormattingObjectList.Add(deletedFormatting);
            isDeletedColumn.EnableExpressionEditor = false;
            isDeletedColumn.FieldName = "IS_DELETED";
            isDeletedColumn.HeaderText = "حذف شده؟";
            isDeletedColumn.IsAutoGenerated = true;
            isDeletedColumn.IsVisible = false;
            isDeletedColumn.MinWidth = 20;
            isDeletedColumn.Name = "IS_DELETED";
            isDeletedColumn.ReadOnly = true;
            isDeletedColumn.Width = 64;
            entryDateColumn.EnableExpressionEditor = false;
            entryDateColumn.FieldName = "ENTRY_DATE";
            entryDateColumn.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            entryDateColumn.HeaderText = "تاریخ ثبت میلادی";
            entryDateColumn.IsAutoGenerated = true;
            entryDateColumn.IsVisible = false;
            entryDateColumn.Name = "ENTRY_DATE";
            modifyDateColumn.EnableExpressionEditor = false;
            modifyDateColumn.FieldName = "MODIFY_DATE";
            modifyDateColumn.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            modifyDateColumn.HeaderText = "تاریخ آخرین تغییر میلادی";
            modifyDateColumn.IsAutoGenerated = true;
            modifyDateColumn.IsVisible = false;
            modifyDateColumn.Name = "MODIFY_DATE";
            modifyDatePersianColumn.EnableExpressionEditor = false;
            modifyDatePersianColumn.FieldName = "MODIFY_DATE_PERSIAN";
            modifyDatePersianColumn.HeaderText = "تاریخ آخرین تغییر";
            modifyDatePersianColumn.IsAutoGenerated = true;
            modifyDatePersianColumn.IsVisible = false;
            modifyDatePersianColumn.Name = "MODIFY_DATE_PERSIAN";
            modifyDatePersianColumn.ReadOnly = true;
            modifyDatePersianColumn.Width = 134;
            userIdColumn.DataType = typeof(int);
            userIdColumn.EnableExpressionEditor = false;
            userIdColumn.FieldName = "USER_ID";
            userIdColumn.HeaderText = "شناسه کاربر ثبت کننده";
            userIdColumn.IsAutoGenerated = true;
            userIdColumn.IsVisible = false;
            userIdColumn.Name = "USER_ID";
            userNameColumn.EnableExpressionEditor = false;
            userNameColumn.FieldName = "USER_NAME";
            userNameColumn.HeaderText = "نام کاربر ثبت کننده";
            userNameColumn.IsVisible = false;
            userNameColumn.Name = "USER_NAME";
            userNameColumn.ReadOnly = true;
            userNameColumn.Width = 99;
            userColumn.DataType = typeof(mChapyar.database_classes.usersClass);
            userColumn.EnableExpressionEditor = false;
            userColumn.FieldName = "USER";
            userColumn.HeaderText = "USER";
            userColumn.IsAutoGenerated = true;
            userColumn.IsVisible = false;
            userColumn.Name = "USER";
            userColumn.VisibleInColumnChooser = false;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            idColumn,
            nameColumn,
            rasteColumn,
            rasteStringColumn,
            groupIdColumn,
            groupColumn,
            groupNameColumn,
            priorityColumn,
            priceCalcTypeColumn,
            entryDatePersianColumn,
            priceCalcTypeStringColumn,
            vahedNameColumn,
            formulaColumn,
            descriptionColumn,
            isDeletedColumn,
            entryDateColumn,
            modifyDateColumn,
            modifyDatePersianColumn,
            userIdColumn,
            userNameColumn,
            userColumn});
            this.dgvData.MasterTemplate.DataSource = this.ClassBindingSource;
            prioritySortDescriptor.PropertyName = "PRIORITY";
            this.dgvData.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            prioritySortDescriptor});
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(701, 233);
            this.dgvData.TabIndex = 1;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellEndEdit);
            this.dgvData.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(6, 60);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::mChapyar.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(312, 60);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 24);
            this.btnPrint.TabIndex = 10001;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnUpPriority
            // 
            this.btnUpPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpPriority.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUpPriority.Image = global::mChapyar.Properties.Resources.up4;
            this.btnUpPriority.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpPriority.Location = new System.Drawing.Point(194, 60);
            this.btnUpPriority.Name = "btnUpPriority";
            this.btnUpPriority.Size = new System.Drawing.Size(27, 24);
            this.btnUpPriority.TabIndex = 10003;
            this.btnUpPriority.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnUpPriority, "بالابردن اولویت نمایش");
            this.btnUpPriority.Click += new System.EventHandler(this.btnUpPriority_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(227, 66);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 10002;
            this.label5.Text = "تغییر اولویت:";
            // 
            // btnSortPriority
            // 
            this.btnSortPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSortPriority.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSortPriority.Image = global::mChapyar.Properties.Resources.log1;
            this.btnSortPriority.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSortPriority.Location = new System.Drawing.Point(49, 60);
            this.btnSortPriority.Name = "btnSortPriority";
            this.btnSortPriority.Size = new System.Drawing.Size(106, 24);
            this.btnSortPriority.TabIndex = 10005;
            this.btnSortPriority.Text = "بازنشانی اولیه";
            this.btnSortPriority.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnSortPriority, "بازنشانی اولیه اولویت\u200Cهای سیستم تا بتوانید دوباره اولویت دهیک نید. بازنشانی بر اساس همین چیزی که الان نمایش داده می\u200Cشود انجام خواهد شد.");
            this.btnSortPriority.Click += new System.EventHandler(this.btnSortPriority_Click);
            // 
            // btnDownPriority
            // 
            this.btnDownPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDownPriority.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDownPriority.Image = global::mChapyar.Properties.Resources.down4;
            this.btnDownPriority.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDownPriority.Location = new System.Drawing.Point(161, 60);
            this.btnDownPriority.Name = "btnDownPriority";
            this.btnDownPriority.Size = new System.Drawing.Size(27, 24);
            this.btnDownPriority.TabIndex = 10004;
            this.btnDownPriority.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnDownPriority, "پایین آوردن اولویت نمایش");
            this.btnDownPriority.Click += new System.EventHandler(this.btnDownPriority_Click);
            // 
            // frmManageService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 427);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManageService";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت خدمات";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManageService_FormClosed);
            this.Load += new System.EventHandler(this.frmManageService_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageService_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSortPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
