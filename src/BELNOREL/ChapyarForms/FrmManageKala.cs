/*
 * Lists kala records in a grid with child templates, and lets the user search, edit cells in
 * place, add, copy, soft-delete, restore, hide, show or purge records, or pick one when the form
 * is opened in select mode. Search builds a DataTable from the filter controls and binds it. After
 * a dialog changes one record, only that record is read again by its id and then copied or merged
 * into the bound table, so the filters and grid position stay. Column Tags set at load map edited
 * cells to database columns. Detail-copy choices kept in _currentClipBorad let a later paste run
 * on a background worker against another selected record.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionHandling;
using BELNOREL.Tools.ThreadTools;
using BELNOREL.UserControls.InheritedControls;
using WelsaNex.Business.Accounting;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.ToastNotification;
using WelsaNex.UserControls;
using WelsaNex.ValueObject;
using PriorityHandler;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using toolsSpace;
using System.Diagnostics;
using BELNOREL.Tools;
using BELNOREL.ExceptionManager;
using BELNOREL.UserControls;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmManageKala : RelatedUserControls.MyRadForm, IChapyarForms.IPrewarmRefreshable
    {
        #region Fields and Properties

        /// <summary>
        /// Shared data object for searches and single-column updates; handlers that select, combine
        /// or purge a record create their own kalaClass instead.
        /// </summary>
        private readonly kalaClass _fromKalaClass = new kalaClass();
        /// <summary>
        /// Supplies the background worker that runs the detail paste off the form's thread.
        /// </summary>
        private readonly BackGroundWorkerHelper _bgwHelper = new BackGroundWorkerHelper();
        private readonly ToastManager _toastHelper = new ToastManager();
        /// <summary>
        /// Restarted at the start of every Search, so each logged timing covers one search only.
        /// </summary>
        private readonly Stopwatch _perfWatch = new Stopwatch();
        /// <summary>
        /// Created by copy-detail and set back to null when its dialog is cancelled; while it is
        /// non-null the context menu offers the paste item.
        /// </summary>
        private CopyInfo _currentClipBorad;
        /// <summary>
        /// Guard for txt_TextChanged: it is false while one search box is cleared in code, so that
        /// change does not in turn clear the box the user is typing in.
        /// </summary>
        private bool AllowChangeText = true;
        private List<serviceClass> _serviceComboList;
        private List<objectPropertyClass> _propertyComboList;
        private bool _serviceComboDataLoaded;
        private bool _propertyComboDataLoaded;
        private GridViewSearchableComboBoxColumn _propertyNameColumn;

        /// <summary>The form returns the chosen item in SelectedID (or the ticked ones in SelectedKalaIDList).</summary>
        public bool SelectMode { get; set; }
        /// <summary>In select mode a hidden or deleted item cannot be chosen.</summary>
        public bool BlockHiddenOrDeletedOnSelect { get; set; }
        /// <summary>In select mode the ticked rows are returned in SelectedKalaIDList.</summary>
        public bool OpenForSelectMultipleRow { get; set; }
        /// <summary>
        /// -1 means nothing was chosen; FormClosed sets it only when select mode ends with OK.
        /// </summary>
        public int SelectedID { get; set; } = -1;
        /// <summary>The chosen item's group and category, set with SelectedID.</summary>
        public int SelectedGroupID { get; set; } = -1;
        public int SelectedRasteID { get; set; } = -1;
        /// <summary>
        /// Filled from the grid's choose column only when OpenForSelectMultipleRow is set;
        /// otherwise it stays an empty list.
        /// </summary>
        public List<int> SelectedKalaIDList { get; set; } = new List<int>();

        #endregion

        /// <summary>
        /// Builds the grid's child templates once at construction; the rows themselves are first
        /// loaded in the Load handler through Search.
        /// </summary>
        public FrmManageKala()
        {
            InitializeComponent();
            FilProperty();
            // Templates are cleared first so each child template is added once; their captions are
            // what dgvData_RowSourceNeeded matches.
            dgvData.MasterTemplate.Templates.Clear();
            GenerateServicesTemplate();
            GeneratePropertiesTemplate();
        }

        #region Search and Rows

        /// <summary>
        /// Runs the search with the text, number, state, property, category and group filters and
        /// binds the result. caller names who asked (user, prewarm) for the log.
        /// </summary>
        public void Search(string caller)
        {
            _perfWatch.Restart();
            // A zero or negative number in the id box means no id filter and is passed on as -1;
            // for example, typing 0 searches with -1.
            int searchID = (int)txtSearchID.decimal_number;
            // With nothing chosen the state is UnKnown; otherwise the combo index is cast straight
            // to KalaStateEnum, so the combo's item order must follow the enum values.
            KalaStateEnum kalaState = cmxKalaState.SelectedIndex < 0 ? KalaStateEnum.UnKnown : (KalaStateEnum)cmxKalaState.SelectedIndex;
            // An empty property combo gives a null SelectedValue, which becomes -1 before the
            // conversion.
            DataTable table = _fromKalaClass.searchWithObjectProperty(txtSearch.Text, searchID > 0 ? searchID : -1, kalaState,
                (cmxProperty.SelectedValue ?? -1).ToInt(), ucSelectRaste.SelectedKey, ucSelectGroup.SelectedKey);
            // The grid's columns are prepared before FillBindingSource binds the new table.
            dgvData.FillColumnWithProperties(refTypeEnum.kala1);
            EnsureRollBasedColumn();
            FillBindingSource(table, caller);
            PerfLog("Search(" + caller + "): rows bound.");
            LogUiIdleAfter("Search(" + caller + ")", _perfWatch);
        }

        /// <summary>
        /// Refreshing for the prewarm interface is a full search with the current filters, tagged
        /// "prewarm" in the log.
        /// </summary>
        public void RefreshDatabaseOnly()
        {
            Search("prewarm");
        }

        /// <summary>
        /// Reads the item again and copies its values into the current row, so filters and position
        /// are kept.
        /// </summary>
        private void UpdateCurrentRow(int id)
        {
            // State All is used so the record is found even when it is deleted or hidden, which
            // restore, delete and hide rely on.
            DataTable table = _fromKalaClass.searchWithObjectProperty("", id, KalaStateEnum.All);
            if (table != null && table.Rows.Count > 0 && ClassBindingSource.Current is DataRowView view)
            {
                // When the roll module is active, the roll column is computed into the fetched
                // table first, so its value is copied along with the rest.
                if (RollMoveCoordinator.ModuleIsActive()) ApplyRollBasedColumn(table);
                DataRow row = view.Row;
                // Only columns found in both tables are copied; extra fetched columns are ignored
                // and columns missing from the fetch keep their old values. If nothing was fetched
                // or the current item is not a DataRowView, nothing is copied but the reset below
                // still runs.
                foreach (DataColumn column in table.Columns)
                    if (row.Table.Columns.Contains(column.ColumnName))
                        row[column.ColumnName] = table.Rows[0][column];
            }
            // Resetting the current item makes the bound controls read the copied values.
            ClassBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// A missing cell, a null value and DBNull all count as having no property.
        /// </summary>
        private static bool RowHasProperty(GridViewRowInfo row)
        {
            object value = row.Cells["HasProperty"]?.Value;
            return value != null && value != DBNull.Value && Convert.ToBoolean(value);
        }

        /// <summary>
        /// Changes only the HasProperty field of the bound rows with this id and leaves their other
        /// fields as they are; the paste uses it after copying properties onto a record.
        /// </summary>
        private void RefreshHasPropertyFlag(int kalaId)
        {
            DataTable dataSource = ClassBindingSource.DataSource as DataTable;
            if (kalaId <= 0 || dataSource == null || !dataSource.Columns.Contains("HasProperty"))
                return;
            DataTable table = _fromKalaClass.searchWithObjectProperty("", kalaId, KalaStateEnum.All);
            if (table == null || table.Rows.Count == 0 || !table.Columns.Contains("HasProperty"))
                return;
            object hasProperty = table.Rows[0]["HasProperty"];
            // Deleted rows are skipped because reading a field of a deleted DataRow throws. Rows
            // that already hold the fetched value are not written, so they raise no change.
            foreach (DataRow row in dataSource.Rows)
                if (row.RowState != DataRowState.Deleted && Convert.ToInt32(row["id"]) == kalaId && !Equals(row["HasProperty"], hasProperty))
                    row["HasProperty"] = hasProperty;
        }

        #endregion

        private void frmManageKala_Load(object sender, EventArgs e)
        {
            try
            {
                // Without show access the form closes before any layout or data is loaded.
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.kala1, accessTypeEnum.Show, true))
                {
                    SafeClose();
                    return;
                }
                dgvData.LoadLayout("");
                btnSelect.Visible = SelectMode;
                // Multi-select needs the choose column, so this can only turn that column on,
                // never off.
                dgvData.ShowChooseColumn = dgvData.ShowChooseColumn || OpenForSelectMultipleRow;
                // Only the raste selector is bound here; the group selector is bound when a raste
                // value is chosen.
                ucSelectRaste.Bind(UCSelectItem2.TableNameEnum.rasteTable, "isnull(isDelete,0)", "0", "priority");
                // Index 0 is chosen before the first search reads the state combo, so that search
                // never gets UnKnown from an empty combo.
                if (cmxKalaState.SelectedIndex < 0)
                    cmxKalaState.SelectedIndex = 0;
                Search("user");
                // Tag holds the column name without underscores; an edited cell writes to that
                // column.
                foreach (var column in dgvData.Columns)
                    column.Tag = column.Name.Replace("_", "");
                // Per-user column visibility is applied after the search has built and bound the
                // columns.
                accessGroupUtils.setColumnVisible(-1, Name, dgvData, mainDataBase.GlobalUserID);
                txtSearch.Focus();
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged and the form is closed, not left half
                // loaded.
                ErrorManager.writeError(ex, true, "");
                SafeClose();
            }
        }

        private void frmManageKala_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The selection outputs are filled only when select mode ends with OK, which the
            // double-click handler sets.
            if (SelectMode && DialogResult == DialogResult.OK)
            {
                SelectedID = GetSelectedID();
                // The current item is either a row view of the bound table or a kalaClass object;
                // either one supplies the group and raste.
                if (ClassBindingSource.Current is DataRowView row)
                {
                    SelectedGroupID = Convert.ToInt32(row[kalaEnum.groupID.ToString()]);
                    SelectedRasteID = Convert.ToInt32(row[kalaEnum.raste.ToString()]);
                }
                else if (ClassBindingSource.Current is kalaClass kala)
                {
                    SelectedGroupID = kala.GROUP_ID;
                    SelectedRasteID = kala.RASTE;
                }
                if (OpenForSelectMultipleRow)
                    SelectedKalaIDList = dgvData.ChoosedIDs;
            }
            // The layout is saved on every close, whether or not anything was selected.
            dgvData.SaveLayout("");
            UnregisterEvents();
        }

        private void UcSelectRaste_OnSelectedValueChange(int key, string value)
        {
            // Each raste change rebinds the group selector to that raste's undeleted groups,
            // keeping the group filter inside the chosen raste; key 3, for example, gives the
            // filter "raste = 3 and isnull(isDelete,0) = 0".
            ucSelectGroup.Bind(UCSelectItem2.TableNameEnum.groups, "raste = " + key + " and isnull(isDelete,0) = 0", "priority");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search("user");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (FrmKala frm = new FrmKala())
            {
                frm.ShowDialog();
                if (frm.Submitted)
                {
                    // The new item is searched by its number, so it shows even if it does not
                    // match the current filters.
                    DataTable table = _fromKalaClass.searchWithObjectProperty("", frm.ID, KalaStateEnum.All);
                    // Nothing is added when the lookup returns no row or when the bound source is
                    // not a DataTable.
                    if (table != null && table.Rows.Count > 0 && ClassBindingSource.DataSource is DataTable dataSource)
                    {
                        // The roll column is filled in before the merge, so the new row arrives
                        // with it.
                        if (RollMoveCoordinator.ModuleIsActive()) ApplyRollBasedColumn(table);
                        // With preserveChanges false and MissingSchemaAction.Ignore, the merge
                        // drops columns the bound table lacks. Matching rows are overwritten when
                        // the table has a primary key; otherwise the row is appended.
                        dataSource.Merge(table, false, MissingSchemaAction.Ignore);
                    }
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current == null)
                return;
            using (FrmKala frm = new FrmKala())
            {
                // The edit form gets the current row's id; -1 would be passed if the current item
                // were of neither known kind.
                frm.ID = GetSelectedID();
                frm.ShowDialog();
                // Only the edited row is read again, and only when the dialog was submitted.
                if (frm.Submitted)
                    UpdateCurrentRow(frm.ID);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The access check runs before the current-row check, so a user without delete access
            // is stopped even when a row is selected.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.kala1, accessTypeEnum.Delete, true) || ClassBindingSource.Current == null)
                return;
            int id = GetSelectedID();
            if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟ \r\n  توجه داشته باشید که اسنادانبارداری مرتبط نیز حذف خواهند شد") != DialogResult.Yes)
                return;
            // Soft delete: only IS_DELETED is set, so the item can be restored from the trash.
            _fromKalaClass.updateColumn(id, kalaEnum.isDeleted.ToString(), true);
            // When only undeleted items are listed, the row leaves the grid at once; otherwise it
            // is read again so its deleted flag shows.
            if (chxJustShowIsNotDelete.Checked)
                ClassBindingSource.RemoveCurrent();
            else
                UpdateCurrentRow(id);
        }

        private void dgvData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Double clicks on non-data rows such as headers, and on child template rows, do
            // nothing.
            if (!(e.Row is GridViewDataRowInfo) || dgvData.CheckCurrentRowIsChildRow())
                return;
            // Outside select mode a double click acts the same as the edit button.
            if (!SelectMode)
            {
                btnEdit_Click(null, null);
                return;
            }
            // The check runs only for DataRowView items; a deleted flag of true or a shown flag of
            // false both refuse the choice.
            if (BlockHiddenOrDeletedOnSelect && ClassBindingSource.Current is DataRowView view &&
                (Convert.ToBoolean(view[kalaEnum.isDeleted.ToString()]) || !Convert.ToBoolean(view[kalaEnum.IsShown.ToString()])))
            {
                tools.showMessageBox("خطا", "کالای حذف شده یا مخفی قابل انتخاب نیست");
                return;
            }
            // Setting DialogResult on a modal form closes it, and FormClosed then reads the
            // selection.
            DialogResult = DialogResult.OK;
        }

        private void dgvData_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            // Only edits of a product row's own columns are written; the choose column and child
            // rows are not database columns of the product.
            if (!(e.Row is GridViewDataRowInfo) || e.Column == null || e.Column.Tag == null ||
                e.Column.Name == dgvData.ChooseColumnName || dgvData.CheckCurrentRowIsChildRow())
                return;
            // The update targets the row's id cell and the column Tag set in Load; for example, an
            // edit in a column named GROUP_ID writes to GROUPID at once, cell by cell, with no
            // save step.
            int id = Convert.ToInt32(e.Row.Cells["id"].Value);
            _fromKalaClass.updateColumn(id, e.Column.Tag.ToString(), e.Value);
        }

        private void frmManageKala_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape is handled; with any modifier held the key falls through to the
            // other branches.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                // Escape first clears the focused search box and searches again; otherwise it
                // closes the form.
                if (txtSearch.Focused)
                {
                    txtSearch.Text = "";
                    Search("user");
                }
                else if (txtSearchID.Focused)
                {
                    txtSearchID.Text = "";
                    Search("user");
                }
                else
                    Close();
            }
            else if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                // Enter searches only while one of the two search boxes has focus, so Enter in the
                // grid is left to the grid.
                if (txtSearch.Focused || txtSearchID.Focused)
                    Search("user");
            }
            else if (e.KeyCode == Keys.F && !e.Alt && e.Control && !e.Shift)
            {
                txtSearch.Focus();
                txtSearch.SelectAll();
            }
            else if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                // Ctrl+Alt+W writes the grid's column data for access-group setup under this
                // form's name.
                accessGroupUtils.writeColumnsData(Name, dgvData, "مدیریت کالاها", "کالاها");
            }
            else if (KeyTools.IsKey(Keys.Insert, e))
            {
                btnAdd_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.Delete, e))
            {
                // Delete and F2 act only while the grid holds focus, so those keys typed in the
                // search boxes do not delete or edit a row.
                if (dgvData.ContainsFocus)
                    btnDelete_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                if (dgvData.ContainsFocus)
                    btnEdit_Click(null, null);
            }
            else if (KeyTools.IsControlKey(Keys.P, e))
            {
                btnPrint_Click(null, null);
            }
            else if (e.KeyCode == Keys.C && e.Control && e.Shift && !e.Alt)
            {
                // Ctrl+Shift+C starts the same copy-detail flow as the menu item with that hint.
                btnCopyKalaDetail_Click(null, null);
            }
        }

        #region Event Methods

        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                // Child template rows get only the priority menu; product rows get the product
                // items built below.
                if (dgvData.CheckCurrentRowIsChildRow())
                    PopulateChildPriorityContextMenu(e);
                else
                {
                    (e.ContextMenu as Control).Font = new Font("Tahoma", 8.25f);

                    // The product items are added only when the menu opens on a data cell, not on
                    // headers or other grid parts.
                    if (e.ContextMenuProvider is GridDataCellElement)
                    {
                        RadMenuItem itemDeleteTrash = new RadMenuItem();
                        itemDeleteTrash.Text = "حذف کامل";
                        itemDeleteTrash.Click += btnDeleteFromTrash_Click;
                        itemDeleteTrash.Image = Properties.Resources.delete4;

                        RadMenuItem item = new RadMenuItem();
                        item.Text = "بازگردانی";
                        item.Click += btnRestore_Click;
                        item.Image = Properties.Resources.restore_20x20_1;

                        RadMenuItem itemCombination = new RadMenuItem();
                        itemCombination.Text = "ثبت کالای ترکیبی";
                        itemCombination.Click += btnKalaCombination_Click;
                        itemCombination.Image = Properties.Resources.combination1;
                        // The combination item is disabled while the temporary year-closing lock
                        // blocks edits, and its click handler checks the same lock again.
                        itemCombination.Enabled = !AccYearConclusionHelper.IsTemporaryConclusionMutationLocked(programPartsEnum.kala1, accessTypeEnum.Edit);

                        RadMenuItem itemMaterialPart = new RadMenuItem();
                        itemMaterialPart.Text = "ثبت قطعات کالا";
                        itemMaterialPart.Click += btnAddMaterialParts_Click;
                        itemMaterialPart.Image = Properties.Resources.product_part_20x20_1;

                        RadMenuItem itemKalaCopy = new RadMenuItem();
                        itemKalaCopy.Text = "کپی کالا";
                        itemKalaCopy.HintText = "Ctrl + Alt + C";
                        itemKalaCopy.Click += btnCopyKala_Click;
                        itemKalaCopy.Image = Properties.Resources.copy1;

                        RadMenuItem roll = null;

                        // The roll item exists only while the roll module is active; it stays null
                        // otherwise and is then skipped when the items are added.
                        if (RollMoveCoordinator.ModuleIsActive())
                        {
                            roll = new RadMenuItem();
                            roll.Text = "مدیریت رول‌ها";
                            roll.Image = Properties.Resources.roll_spool_16;
                            roll.Click += btnRollSpools_Click;
                        }


                        RadMenuItem itemShow = new RadMenuItem();
                        itemShow.Text = "عدم نمایش کالا";
                        itemShow.Click += btnNotShowKala_Click;
                        itemShow.Image = Properties.Resources.hidden_16x16_1;

                        RadMenuItem itemNotShow = new RadMenuItem();
                        itemNotShow.Text = "نمایش کالا";
                        itemNotShow.Click += btnShowKala_Click;
                        itemNotShow.Image = Properties.Resources.show_16x16_1;

                        e.ContextMenu.Items.Add(itemCombination);


                        RadMenuItem itemKalaDetailCopy = new RadMenuItem();
                        itemKalaDetailCopy.Text = "کپی جزییات";
                        itemKalaDetailCopy.HintText = "Ctrl + Shift + C";
                        itemKalaDetailCopy.Click += btnCopyKalaDetail_Click;
                        itemKalaDetailCopy.Image = Properties.Resources.copy1;


                        bool isDeleted = false;
                        bool isShown = true;

                        // Both flags are read from the current row view and decide what appears:
                        // restore and full delete only for deleted rows, itemShow (wired to the
                        // hide handler) for shown rows, itemNotShow (wired to the show handler)
                        // for hidden rows, and kardex only for undeleted rows.
                        isDeleted = (bool)((DataRowView)ClassBindingSource.Current)[kalaEnum.isDeleted.ToString()];
                        isShown = (bool)((DataRowView)ClassBindingSource.Current)[kalaEnum.IsShown.ToString()];
                        if (isDeleted)
                        {
                            e.ContextMenu.Items.Add(new SeparatorElement());
                            e.ContextMenu.Items.Add(item);
                            e.ContextMenu.Items.Add(itemDeleteTrash);
                        }

                        e.ContextMenu.Items.Add(new SeparatorElement());
                       
                        if (isShown)
                        {
                            e.ContextMenu.Items.Add(itemShow);
                        }
                        else
                        {
                            e.ContextMenu.Items.Add(itemNotShow);
                        }

                        e.ContextMenu.Items.Add(new SeparatorElement());

                        e.ContextMenu.Items.Add(itemKalaCopy);
                        if (roll != null) 
                            e.ContextMenu.Items.Add(roll);

                        e.ContextMenu.Items.Add(itemKalaDetailCopy);

                        if (!isDeleted)
                        {
                            RadMenuItem itemKardex = new RadMenuItem();
                            itemKardex.Text = "مشاهده کاردکس";
                            itemKardex.Image = Properties.Resources.report3;
                            itemKardex.Click += itemKardeks_Click;

                            e.ContextMenu.Items.Add(new SeparatorElement());
                            e.ContextMenu.Items.Add(itemKardex);
                        }

                        // Paste appears only after a copy-detail whose dialog was confirmed.
                        if (_currentClipBorad != null)
                        {
                            RadMenuItem itemKalaDetailPast = new RadMenuItem();
                            itemKalaDetailPast.Text = "چسباندن جزییات";
                            itemKalaDetailPast.HintText = "Ctrl + Shift + V";
                            itemKalaDetailPast.Click += btnPastKalaDetail_Click;
                            itemKalaDetailPast.Image = Properties.Resources.copy1;

                            e.ContextMenu.Items.Add(itemKalaDetailPast);
                        }
                    }
                }
            }
        }

        private void PopulateChildPriorityContextMenu(ContextMenuOpeningEventArgs e)
        {
            // The default items are cleared first, so a child row never shows the grid's own menu;
            // if the row belongs to neither child template, the menu is left empty.
            e.ContextMenu.Items.Clear();

            GridViewRowInfo currentRow = dgvData.CurrentRow;
            if (currentRow?.ViewTemplate != _dgvServiceTemplate && currentRow?.ViewTemplate != _dgvPropertyTemplate)
                return;

            // Each item's Tag carries its direction, which the shared click handler reads back.
            RadMenuItem moveFirstItem = new RadMenuItem
            {
                Text = "انتقال به اولین اولویت",
                Image = Properties.Resources.double_up_16,
                Tag = ChildPriorityMoveDirection.First
            };
            moveFirstItem.Click += ChildPriorityContextMenu_Click;

            RadMenuItem moveLastItem = new RadMenuItem
            {
                Text = "انتقال به آخرین اولویت",
                Image = Properties.Resources.double_down_16,
                Tag = ChildPriorityMoveDirection.Last
            };
            moveLastItem.Click += ChildPriorityContextMenu_Click;

            e.ContextMenu.Items.Add(moveFirstItem);
            e.ContextMenu.Items.Add(moveLastItem);
        }

        private void ChildPriorityContextMenu_Click(object sender, EventArgs e)
        {
            // Clicks from any sender that is not a menu item carrying a direction are ignored.
            if (!(sender is RadMenuItem item) || !(item.Tag is ChildPriorityMoveDirection direction))
                return;

            MoveChildRowPriority(dgvData.CurrentRow, direction);
        }

        private void itemKardeks_Click(object sender, EventArgs e)
        {
            var itemID = GetSelectedID();
            // With no valid selected id the kardex form is not opened.
            if (itemID <= 0) return;

            using (var frm = new FrmKalaLog())
            {
                frm.InitialKalaId = itemID;
                frm.ShowDialog();
            }
        }

        private void btnPastKalaDetail_Click(object sender, EventArgs e)
        {
            if (_currentClipBorad != null)
            {
                // The paste target is the currently selected record; the source is the RefID
                // stored at copy time.
                int selectedID = GetSelectedID();

                kalaClass kalaClass = new kalaClass();

                // If the target already has interval pricing, the user is told so; the paste stops
                // only when interval pricing is the only chosen part, otherwise it goes on with
                // the same choices.
                if (_currentClipBorad.CopyIntervalPricing)
                {
                    IntervalPricingClass intervalPricing = new IntervalPricingClass();
                    if (intervalPricing.CheckHasIntervalPricing(refTypeEnum.kala1, selectedID))
                    {
                        tools.showMessageBox("پیام", "این کالا دارای قیمت دهی پیشرفته بوده وامکان کپی قیمت دهی پیشرفته بر روی آن نمی باشد", false);
                        if (_currentClipBorad.OnlyCopyAdvancedPricingIsChecked()) return;
                    }
                }

                if (_currentClipBorad.CopyCombinedPricing)
                {
                    CombinedPropertyBus combinedPropertyBus = new CombinedPropertyBus();
                    List<CombinedPropertyVO> targetCombinedPricings = combinedPropertyBus.GetByRefIDRefType(selectedID, (int)refTypeEnum.kala1);
                    List<CombinedPropertyVO> sourceCombinedPricings = combinedPropertyBus.GetByRefIDRefType(_currentClipBorad.RefID, (int)refTypeEnum.kala1);

                    // The user is asked only when both target and source have combined pricing.
                    // Yes deletes the target's combined pricing at once, before the background
                    // copy; No cancels the whole paste.
                    if (targetCombinedPricings != null && targetCombinedPricings.Any() && sourceCombinedPricings != null && sourceCombinedPricings.Any())
                    {
                        if (tools.showMessageBox("سوال", "برای این کالا قبلا قیمت دهی مبتنی بر خصوصیت تعریف شده است. در صورت ادامه اطلاعات قبلی حذف و اطلاعات جدید بر روی آن کپی می شود . آیا مایل به ادامه می باشید؟") == DialogResult.Yes)
                        {
                            combinedPropertyBus.DeleteByRefIDRefType(selectedID, (int)refTypeEnum.kala1);
                        }
                        else return;
                    }
                }

                // The wait cursor and bar are shown before the worker starts and are reset in
                // completeAction.
                Cursor.Current = Cursors.WaitCursor;

                radWaitingBar1.Visible = true;
                radWaitingBar1.StartWaiting();

                // runAction turns any exception into false and success into true; completeAction
                // receives that bool as x.
                _bgwHelper.GetBackGroundWorker(
                    runAction:() =>
                    {
                        try
                        {
                            kalaClass.KalaInsertRelatedStuff(selectedID, true, mainDataBase.GlobalUserID, refTypeEnum.kala1, _currentClipBorad.RefID, _currentClipBorad.CopytableProperty, _currentClipBorad.CopyIntervalPricing, false, _currentClipBorad.CopyCombinedPricing, _currentClipBorad.CopyMapingProperty);
                            return true;
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    },
                    completeAction: (x, b) =>
                    {
                        // If the form is being disposed, its controls are left untouched.
                        if (Disposing)
                            return;

                        radWaitingBar1.Visible = false;
                        // The bar is always hidden, but the cursor is reset and a toast shown only
                        // when the result is a bool.
                        if (x is bool result)
                        {
                            Cursor.Current = Cursors.Default;
                            if (result)
                            {
                                // On success only the target's HasProperty flag is refreshed, not
                                // the whole row.
                                RefreshHasPropertyFlag(selectedID);
                                _toastHelper.DisplayToastNotification(ToastNotificationType.Success, "پیام", "کپی با موفقیت انجام شد", this, 3000, 3);
                            }
                            else
                            {
                                _toastHelper.DisplayToastNotification(ToastNotificationType.Error, "خطا", "خطا در عملیات کپی", this, 3000, 3);
                            }
                        }
                    }
                ).RunWorkerAsync();
            }
        }

        private void btnShowKala_Click(object sender, EventArgs e)
        {
            try
            {
                kalaClass kala = new kalaClass();
                // The record is loaded by the selected id and its own ID is used for the update;
                // any error is logged rather than rethrown.
                kala.select(GetSelectedID());
                kala.updateColumn(kala.ID, ChapyarBT.BUS.kalaEnum.IsShown.ToString(), true);
                UpdateCurrentRow(kala.ID);
            }
            catch (Exception exception)
            {
                ErrorHandler.writeError(classEnum.kala1, subErrors.btnShowKala_Click, exception);
            }
        }

        private void btnNotShowKala_Click(object sender, EventArgs e)
        {
            try
            {
                kalaClass kala = new kalaClass();
                // Same flow as showing, with the shown flag set to false.
                kala.select(GetSelectedID());
                kala.updateColumn(kala.ID, ChapyarBT.BUS.kalaEnum.IsShown.ToString(), false);
                UpdateCurrentRow(kala.ID);
            }
            catch (Exception exception)
            {
                ErrorHandler.writeError(classEnum.kala1, subErrors.btnNotShowKala_Click, exception);
            }
        }

        private void btnCopyKalaDetail_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                // One CopyInfo object is reused across copies; RefID is set before the dialog, so
                // each copy replaces the previous source.
                if(_currentClipBorad is null)
                {
                    _currentClipBorad = new CopyInfo();
                }

                _currentClipBorad.RefID = GetSelectedID();

                using (frmCopyDetailSelect frmCopyDetail = new frmCopyDetailSelect())
                {
                    frmCopyDetail.Open(refTypeEnum.kala1);
                    if (frmCopyDetail.ShowDialog() == DialogResult.OK)
                    {
                        _currentClipBorad.CopyCombinedPricing = frmCopyDetail.CopyCombinedPricing;
                        _currentClipBorad.CopyIntervalPricing = frmCopyDetail.CopyIntervalPricing;
                        _currentClipBorad.CopytableProperty = frmCopyDetail.CopytableProperty;
                        _currentClipBorad.CopyMapingProperty = frmCopyDetail.CopyMapingProperty;
                    }
                    else
                    {
                        // Cancelling drops the clipboard entirely, including any earlier confirmed
                        // copy, so the paste item disappears.
                        _currentClipBorad = null;
                    }
                }
            }
        }

        private void btnRollSpools_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current == null)
                return;

            // The spool list opens for the selected id; the row is not read again afterwards.
            RollMoveCoordinator.ShowSpoolList(GetSelectedID());
        }

        private void btnCopyKala_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                int id = GetSelectedID();

                using (FrmKala frm = new FrmKala())
                {
                    // The edit form opens in copy mode seeded from the selected id; after submit,
                    // frm.ID is the new record's id.
                    frm.CopyID = id;
                    frm.CopyMode = true;
                    frm.ShowDialog();
                    if (frm.Submitted)
                    {
                        int copiedID = frm.ID;
                        var kalasTable = _fromKalaClass.searchWithObjectProperty("", frm.ID, KalaStateEnum.All);

                        if (kalasTable.Rows.Count > 0)
                        {
                            DataTable currentTable = (DataTable)ClassBindingSource.DataSource;

                            // When the column counts match, the new row's values are added by
                            // position, so both tables must list their columns in the same order.
                            // Otherwise the whole search runs again.
                            if (currentTable.Columns.Count == kalasTable.Columns.Count)
                            {
                                DataRow selectedRow = kalasTable.Rows[0];

                                var row = currentTable.Rows.Add(selectedRow.ItemArray.Clone() as object[]);
                            }
                            else
                            {
                                Search("user");
                            }
                        }
                    }
                }
            }
        }

        private void btnAddMaterialParts_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                int id = GetSelectedID();

                using (frmMaterialPart frm = new frmMaterialPart())
                {
                    frm.kalaID = id;
                    frm.ShowDialog();

                }
                // The row is read again after the dialog closes, with no check of the dialog's
                // result.
                UpdateCurrentRow(id);
            }
        }

        private void btnKalaCombination_Click(object sender, EventArgs e)
        {
            // The access check comes first, then the year-closing lock; either one ends the click
            // before any dialog opens.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.kala1, accessTypeEnum.Edit))
                return;

            if (AccYearConclusionHelper.IsTemporaryConclusionMutationLocked(programPartsEnum.kala1, accessTypeEnum.Edit))
            {
                tools.showMessageBox("خطا", "سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.");
                return;
            }

            
            if (ClassBindingSource.Current != null)
            {
                int id = GetSelectedID();

                using (frmKalaCombination frm = new frmKalaCombination())
                {
                    frm.mainKalaID = id;
                    frm.ShowDialog();
                }
                // As with material parts, the row is read again whatever the dialog returned.
                UpdateCurrentRow(id);
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                int id = GetSelectedID();
                // Restore clears the deleted flag and reads the row again; the row stays in place
                // even when only undeleted items are listed.
                _fromKalaClass.updateColumn(id, kalaEnum.isDeleted.ToString(), false);
                UpdateCurrentRow(id);
            }
        }

        private void btnDeleteFromTrash_Click(object sender, EventArgs e)
        {
            if (tools.showMessageBox("سوال", "آیا مایل به حذف کامل این سطر هستید؟ توجه کنید که این عمل غیرقابل بازگشت هست") == DialogResult.Yes)
            {
                bool delete = false;

                // The scope is completed only after delete returns; if delete throws, Complete is
                // never called, the error is logged and shown, and the row stays in the grid.
                using (var myScope = dataBaseUtils.getTransaction())
                {
                    try
                    {
                        int id = GetSelectedID();
                        kalaClass obj = new kalaClass();
                        obj.delete(id, false);

                        myScope.Complete();
                        delete = true;
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.writeError(classEnum.kala1, subErrors.btnDeleteFromTrash_Click, ex);
                        tools.showMessageBox("خطا", "خطا در حذف کالا، لطفا دوباره امتحان کنید");
                    }
                }
                // The row is removed from the grid only after the scope has been disposed and the
                // delete succeeded.
                if (delete)
                    ClassBindingSource.RemoveCurrent();
            }
        }

        /// <summary>
        /// Returns -1 when nothing is current or the current item is of neither known kind; the
        /// kardex handler checks for that.
        /// </summary>
        private int GetSelectedID()
        {
            int currentCode = -1;
            if (ClassBindingSource.Current is DataRowView)
            {
                // The ID is unboxed straight to int, so the bound ID column must hold int values.
                currentCode = (int)((DataRowView)ClassBindingSource.Current)[kalaEnum.ID.ToString()];
            }
            else if (ClassBindingSource.Current is kalaClass)
                currentCode = ((kalaClass)ClassBindingSource.Current).ID;

            return currentCode;
        }

        /// <summary>
        /// Typing in one search box clears the other, so typed text and a typed id are never both
        /// used as filters. For example, typing in txtSearchID empties txtSearch; that change
        /// re-enters here with AllowChangeText false and does nothing more.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            if (AllowChangeText)
            {
                if (((farsiTextBox)sender).Name != txtSearch.Name)
                {
                    AllowChangeText = false;
                    txtSearch.Text = "";
                    AllowChangeText = true;
                }
                if (((farsiTextBox)sender).Name != txtSearchID.Name)
                {
                    AllowChangeText = false;
                    txtSearchID.Text = "";
                    AllowChangeText = true;
                }
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Search runs first so the printed table reflects the current filters, and it runs
            // even when print access is then refused.
            Search("user");
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.kala1, accessTypeEnum.print, true))
                return;

            // The report subtitle names the active filters; with both set it reads as the text
            // part, a separator, then the id part.
            string searchText = "";
            if (txtSearch.Text != "")
            {
                searchText = searchText + "متن جستجو: \"" + txtSearch.Text + "\" // ";
            }
            if (txtSearchID.decimal_number > 0)
            {
                searchText = searchText + "شماره کالا: " + txtSearchID.Text;
            }

            ReportProvider.preparePrintTable(
                ClassBindingSource, 
                dgvData, "گزارش کالاها", 
                searchText);
        }
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the first selected row's description is shown; with no selection the label
                // keeps its old text.
                if (dgvData.SelectedRows.Count > 0) 
                {
                    // A null Value in the description cell shows as empty text. Any exception
                    // is logged and then rethrown from this selection handler.
                    GridViewCellInfo cell = dgvData.SelectedRows[0].Cells["DESCRIPTION"];
                    if(cell != null)
                        lblDescription.Text = cell.Value?.ToString() ?? "";
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.writeError(exception);
                throw;
            }
        }

        private void btnUpPriority_Click(object sender, EventArgs e)
        {
            // Moves the current row in the Up direction through the shared priority helper.
            ChangePriorityByDirection(PriorityDirectionEnum.Up);
        }

        #endregion Event Methods
    }
}
