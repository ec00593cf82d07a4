/*
 * Manages raste records in a grid. Search fills the typed rasteTable from the table adapter using
 * the search text and the deleted and hidden checkboxes, and the binding source feeds dgvData,
 * which the designer sorts by priority ascending. Add and edit open frmRaste, then reload only the
 * affected record through the shared _rasteTableClass into the in-memory row instead of searching
 * again. Delete is soft, setting isDelete, while the context menu on a deleted row offers recovery
 * or a permanent delete. The priority buttons swap two rows' priorities in the database and in the
 * grid, and print builds a raste source plus an indented, parent-ordered group list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalrelorHelper.Business.BusinessObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionManager;
using BELNOREL.UserControls;
using BELNOREL.Tools;
using BELNOREL.ReportLib;
using toolsSpace;

using static BELNOREL.ChapyarBT.ProgramSetting.mySettingClass;
using BELNOREL.ChapyarBT.ProgramSetting;
using static BELNOREL.ExceptionHandling.classEnum;
using static BELNOREL.ExceptionHandling.subErrors;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.Properties;
using Telerik.WinControls.UI;
using BELNOREL.UserControls.MenuClass;
using WelsaNex.CalroVel.Menu;
using WelsaNex.ValueObject;
using Telerik.WinControls.UI.Docking;
using WelsaNex.Business.ValueObject;
using WelsaNex.Business.Accounting;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmManageRaste : MyRadForm
    {
        /// <summary>
        /// Working lists for printing only: _groupsList holds every kala-and-service group and is
        /// searched by SetGroupsIndent, while _orderdGroupsList collects the same groups in
        /// parent-then-child order in SetGroupsOrder; btnPrint_Click recreates both on each print
        /// so earlier runs do not accumulate.
        /// </summary>
        private List<groupsClass> _groupsList;
        private List<groupsClass> _orderdGroupsList;

        /// <summary>
        /// One data object shared by add, edit, delete, priority lookup and recovery; each select
        /// call overwrites what it holds, so any code reading it must select first.
        /// </summary>
        private readonly rasteTableClass _rasteTableClass = new rasteTableClass();
        private static NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Stays -1 unless a row is double-clicked in SelectMode, so a caller can tell that the
        /// form closed with nothing chosen.
        /// </summary>
        public int SelectedID { get; set; } = -1;
        public bool SelectMode { get; set; } = false;

        public FrmManageRaste()
        {
            InitializeComponent();
        }

        private void Search()
        {
            // The binding source is detached before the fill so the grid does not react row by row
            // while the adapter, set to ClearBeforeFill, empties and refills the table; the panel
            // is disabled for the same span so no button acts on a half-filled table.
            panel1.Enabled = false;
            rasteTableBindingSource.DataSource = null;
            this.rasteTableTableAdapter.FillBySearch(this.chapYarDataSet.rasteTable, tools.replaceACharWithPercent(txtSearch.Text, true), chxShowDeletedRows.Checked, chxShowHiddens.Checked, false, true);
            panel1.Enabled = true;
            // DataMember is set before DataSource so the binding source resolves the rasteTable
            // member as soon as the data set is attached.
            rasteTableBindingSource.DataMember = chapYarDataSet.rasteTable.TableName;
            rasteTableBindingSource.DataSource = chapYarDataSet;
        }


        /// <summary>
        /// Swaps the priority values of two rows. For example, if the current row has 5 and the
        /// neighbour found by the button handler has 4, the row holding 4 is written as 5 and the
        /// row holding 5 as 4, both in the database and in the bound rows, so the ascending
        /// priority sort moves them past each other.
        /// </summary>
        private void UpdatePriority(int newPriority, int oldPriority)
        {
            using (var trans = BELNOREL.ChapyarBT.dataBaseUtils.getTransaction(System.Transactions.TransactionScopeOption.Required,
                        System.Transactions.IsolationLevel.ReadCommitted))
            {
                // Either select failing returns early, leaving the using block without reaching
                // Complete, so no update is made.
                try
                {
                    rasteTableClass newTable = new rasteTableClass();
                    rasteTableClass oldTable = new rasteTableClass();

                    // load data
                    if (!newTable.selectWithPriority(newPriority)) return;
                    if (!oldTable.selectWithPriority(oldPriority)) return;


                    // Rows are located in the binding source by their priority value, which works
                    // because each lookup runs before either row's priority is changed.
                    var newRowView = rasteTableBindingSource[
                                        rasteTableBindingSource.Find("priority", newPriority)] as DataRowView;

                    var newRastetableRow = ((DataRowView)newRowView).Row as chapYarDataSet.rasteTableRow;

                    var oldRowView = rasteTableBindingSource[
                                        rasteTableBindingSource.Find("priority", oldPriority)] as DataRowView;

                    var oldRastetableRow = ((DataRowView)oldRowView).Row as chapYarDataSet.rasteTableRow;

                    // update data
                    if (newRastetableRow != null)
                    {
                        // Each database update is paired with the matching change to the bound row
                        // so the grid re-sorts without a new Search.
                        newTable.updateColumn(newTable.ID, rasteTableEnum.priority.ToString(), oldPriority,
                                            false);
                        newRastetableRow.priority = oldPriority;

                    }
                    if (oldRastetableRow != null)
                    {
                        oldTable.updateColumn(oldTable.ID, rasteTableEnum.priority.ToString(), newPriority,
                                            false);
                        oldRastetableRow.priority = newPriority;
                    }

                    // After the swap the selected row has moved, so the arrow buttons are
                    // re-evaluated the same way as in dgvData_SelectionChanged: up is off on the
                    // first grid row, down on the last.
                    btnUpPriority.Enabled = dgvData.SelectedRows[0].Index != 0;
                    btnDownPriority.Enabled = !(dgvData.SelectedRows[0].Index == (dgvData.Rows.Count - 1));
                    // Complete is reached only after both updates and the button refresh; an
                    // exception jumps to the catch, which logs it, and the scope is then disposed
                    // without Complete.
                    trans.Complete();
                }
                catch (Exception ex)
                {
                    ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.frmManageRaste, BELNOREL.ExceptionHandling.subErrors.UpdatePriority, ex, true);
                }
            }



        }

        /// <summary>
        /// Permanently deletes a row that is already in the trash; it is passed to
        /// RecoverDeleteMenu as its delete callback and receives the row id from that menu.
        /// </summary>
        private void DeleteFromTrash(int rowID)
        {
            if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف کامل این سطر هستید؟ توجه کنید که این عمل غیرقابل بازگشت هست") == DialogResult.Yes)
            {
                var success = false;

                using (var trans = BELNOREL.ChapyarBT.dataBaseUtils.getTransaction(System.Transactions.TransactionScopeOption.Required,
                    System.Transactions.IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        _rasteTableClass.delete(rowID);
                        trans.Complete();
                        // success is set only after Complete returns, so the grid row is removed
                        // only when the delete and the commit both ran without throwing.
                        success = true;
                    }
                    catch (Exception ex)
                    {
                        ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.frmManageRaste, BELNOREL.ExceptionHandling.subErrors.delete, ex, true);
                        toolsSpace.tools.showMessageBox("خطا", "خطا در حذف رسته، لطفا دوباره امتحان کنید");
                    }
                }

                // Removal from the binding source happens after the transaction scope is disposed,
                // so the grid changes only once the database work has finished.
                if (success)
                    rasteTableBindingSource.RemoveCurrent();
            }
        }

        private void frmManageRaste_Load(object sender, EventArgs e)
        {
            // Rows are made tall to give room for the picture column, which the designer stretches
            // to fill its cell.
            dgvData.TableElement.RowHeight = 70;

            //Access
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.manageRaste, accessTypeEnum.View, true)
               || !AuthorizationHelper.CheckAccess(programPartsEnum.manageRaste, accessTypeEnum.Edit))
            {
                // The user needs both View and Edit access; closing is queued with BeginInvoke so
                // it runs after the Load handler returns rather than during it.
                BeginInvoke(new MethodInvoker(Close));
                return;
            }

            // The saved layout is loaded before the data is filled, and column visibility per
            // access group is applied last so it overrides both; the same empty key is used by
            // SaveLayout in FormClosed.
            dgvData.LoadLayout("");
            Search();


            accessGroupUtils.setColumnVisible(-1, Name, dgvData, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID);
        }

        /// <summary>
        /// Restores the grid after a background load: it re-attaches the data set if Search-style
        /// detaching left the binding source empty, otherwise it asks bound controls to reread the
        /// list, then forces the table element to refresh its visual state.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            panel1.Enabled = true;
            if (rasteTableBindingSource.DataSource == null)
            {
                rasteTableBindingSource.DataMember = chapYarDataSet.rasteTable.TableName;
                rasteTableBindingSource.DataSource = chapYarDataSet;
            }
            else
                rasteTableBindingSource.ResetBindings(false);

            dgvData.TableElement.Update(GridUINotifyAction.StateChanged);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // After a submitted dialog, only the new record is read back by frm.ID and appended to
            // the local table as a new typed row, instead of refilling the whole grid.
            using (frmRaste frm = new frmRaste())
            {
                frm.ShowDialog();
                if (frm.submitted)
                {

                    var newRasteID = frm.ID;
                    if (_rasteTableClass.select(newRasteID))
                    {
                        var newRasteRow = chapYarDataSet.rasteTable.NewrasteTableRow();
                        // init receives the freshly selected record and the new row before the row
                        // is added to the table.
                        _rasteTableClass.init(_rasteTableClass, newRasteRow);
                        chapYarDataSet.rasteTable.AddrasteTableRow(newRasteRow);
                    }
                }
            }
        }

        /// <summary>
        /// Edits the current row in frmRaste, then reloads that record and feeds it to init
        /// together with the existing bound row, so the grid shows the saved values in place; a
        /// null current row ends in the catch block, which logs it.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                var rowView = rasteTableBindingSource.Current as DataRowView;
                var rastetableRow = ((DataRowView)rowView).Row as chapYarDataSet.rasteTableRow;
                if (rastetableRow == null) return;
                var rasteID = rastetableRow.id;

                using (frmRaste frm = new frmRaste())
                {
                    frm.ID = rasteID;
                    frm.ShowDialog();
                    if (frm.submitted)
                    {
                        if (_rasteTableClass.select(rasteID))
                        {
                            _rasteTableClass.init(_rasteTableClass, rastetableRow);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.frmManageRaste, BELNOREL.ExceptionHandling.subErrors.btnEdit_Click, ex, true);
            }
        }

        /// <summary>
        /// Soft-deletes the current row after a chain of checks in order: Delete access, the
        /// temporary year-closing lock, the row's canDelete flag, a confirmation, and finally
        /// whether the raste still has kala or service items.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.manageRaste, accessTypeEnum.Delete))
                return;

            if (AccYearConclusionHelper.IsTemporaryConclusionMutationLocked(programPartsEnum.ManageRasteTable, accessTypeEnum.Delete))
            {
                toolsSpace.tools.showMessageBox("خطا", "سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.");
                return;
            }

            var rowView = rasteTableBindingSource.Current as DataRowView;
            if (rowView == null) return;
            var rastetableRow = ((DataRowView)rowView).Row as chapYarDataSet.rasteTableRow;
            if (rastetableRow == null) return;

            if (!rastetableRow.canDelete)
            {
                toolsSpace.tools.showMessageBox("خطا", "این رسته را نمی‌توانید حذف کنید، میتوانید با ویرایش حالت نمایش، آن را مخفی کنید");
            }
            else if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف این رسته هستید؟")
                == DialogResult.Yes)
            {
                using (var rasteBussinessClass = new GalrelorHelper.Business.BusinessObject.RasteTableBus())
                {
                    if (!rasteBussinessClass.RasteHasChildItems(rastetableRow.id))
                    {
                        // Deletion only sets isDelete; the row is removed from the grid only when
                        // the update reports at least one affected row, and it can be shown again
                        // with the deleted-rows checkbox.
                        if (_rasteTableClass.updateColumn(rastetableRow.id, rasteTableEnum.isDelete.ToString(), true) > 0)
                            rasteTableBindingSource.RemoveCurrent();
                    }
                    else
                    {
                        toolsSpace.tools.showMessageBox("خطا", "این رسته دارای کالا یا خدمت است، بنابراین در حال حاضر امکان حذف آن وجود ندارد.");
                    }
                }
            }


        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                _orderdGroupsList = new List<groupsClass>();
                _groupsList = new List<groupsClass>();

                PrintSetting printSetting = new PrintSetting();
                printSetting.FileName = "rastePrint.frx";
                printSetting.ReportTitle = "گزارش رسته‌ها";

                using (PrintController p = new PrintController(printSetting))
                {
                    // The report gets the whole DataTable behind the bound view, which holds
                    // exactly what the last Search filled.
                    p.AddDataSource(((DataView)rasteTableBindingSource.List).Table, "raste");

                    var groupTable = new groupsClass();
                    ((mainDataBase)groupTable).openConnection();

                    var allGroups = groupTable.selectRelToGroupType(groupTypeEnum.kalaAndService);
                    var list = groupTable.getList(allGroups);
                    list.ForEach(g => g.Level = 0);
                    // _groupsList must hold the full list before SetGroupsIndent runs, because
                    // that method looks up parents and children in _groupsList rather than in its
                    // argument.
                    _groupsList = list;
                    _groupsList = SetGroupsIndent(list, 0);

                    // Called with the full list and no parent; it fills _orderdGroupsList as a
                    // side effect, and its return value is not needed here.
                    SetGroupsOrder(_groupsList, null);

                    p.AddDataSource(_orderdGroupsList.Distinct(), "groups");

                    p.PrintPreview();
                }

            }
            catch (Exception ex)
            {
                ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.frmManageRaste, BELNOREL.ExceptionHandling.subErrors.btnPrint_Click, ex, true);
            }


        }

        /// <summary>
        /// Prefixes group names with tab characters as indentation for the report, recursing into
        /// each group's children taken from _groupsList. indent is reset to 0 for a root (parent id
        /// -1) and set to 1 when the parent is a root; for example, root A stays "A" and its child
        /// B becomes "\tB". A name already starting with a tab is not prefixed again, so a group
        /// reached twice is not indented twice.
        /// </summary>
        private List<groupsClass> SetGroupsIndent(List<groupsClass> groups, int indent)
        {
            foreach (var item in groups.ToList())
            {
                if (item.INHERI_FROM_ID == -1)
                    indent = 0;
                if (_groupsList.Any(x => x.INHERI_FROM_ID == item.ID) && item.INHERI_FROM_ID != -1)
                    indent++;
                if (_groupsList.FirstOrDefault(x => x.ID == item.INHERI_FROM_ID)?.INHERI_FROM_ID == -1)
                    indent = 1;

                if (item.NAME[0] != '\t' && item.INHERI_FROM_ID != -1)
                    item.NAME = new string('\t', indent) + item.NAME;

                if (item.NAME[0] != '\t')
                    item.NAME = new string('\t', indent) + item.NAME;


                SetGroupsIndent(_groupsList.Where(x => x.INHERI_FROM_ID == item.ID).ToList(), indent);

            }

            return groups;
        }

        /// <summary>
        /// Adds parentGroup to _orderdGroupsList unless that same group is already present,
        /// inserting it right after its parent when the parent is listed, otherwise at the end. The
        /// top call recurses once for every group, so each group is added exactly once. Because
        /// each child is inserted directly after its parent, later siblings land before earlier
        /// ones: with A, then B and C under A, the result is A, C, B.
        /// </summary>
        private List<groupsClass> SetGroupsOrder(List<groupsClass> groups, groupsClass parentGroup)
        {
            if (parentGroup != null && !_orderdGroupsList.Any(x => x == parentGroup))
            {
                if (_orderdGroupsList.Any(x => x.ID == parentGroup.INHERI_FROM_ID))
                    _orderdGroupsList.Insert(_orderdGroupsList.IndexOf(_orderdGroupsList.FirstOrDefault(x => x.ID == parentGroup.INHERI_FROM_ID)) + 1, parentGroup);
                else
                    _orderdGroupsList.Add(parentGroup);
            }

            // Children are filtered from the list passed in, so each nested call sees only the
            // children of its own group.
            foreach (var item in groups)
                SetGroupsOrder(groups.Where(x => x.INHERI_FROM_ID == item.ID).ToList(), item);

            return groups;
        }

        /// <summary>
        /// Raises the current row by swapping its priority with the value returned by
        /// SelectMaxMinPriority; the swap itself and the button refresh happen in UpdatePriority.
        /// </summary>
        private void btnUpPriority_Click(object sender, EventArgs e)
        {
            var rowView = rasteTableBindingSource.Current as DataRowView;
            var rastetableRow = ((DataRowView)rowView).Row as chapYarDataSet.rasteTableRow;
            if (rastetableRow == null) return;

            int newPriority = _rasteTableClass.SelectMaxMinPriority(rastetableRow.priority, 1);// higher priority row
            int oldPriority = rastetableRow.priority;

            UpdatePriority(newPriority, oldPriority);
        }

        private void btnDownPriority_Click(object sender, EventArgs e)
        {
            var rowView = rasteTableBindingSource.Current as DataRowView;
            var rastetableRow = ((DataRowView)rowView).Row as chapYarDataSet.rasteTableRow;
            if (rastetableRow == null) return;

            int newPriority = _rasteTableClass.SelectMaxMinPriority(rastetableRow.priority, -1);// lower priority row
            int oldPriority = rastetableRow.priority;

            UpdatePriority(newPriority, oldPriority);
        }

        /// <summary>
        /// Keeps the toolbar in step with the selection: delete follows the row's canDelete flag,
        /// and the arrow buttons are disabled at the ends of the grid, where there is no neighbour
        /// to swap with.
        /// </summary>
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count <= 0) return;


            var rasteTableRow = ((DataRowView)rasteTableBindingSource.Current)?.Row as chapYarDataSet.rasteTableRow;
            if (rasteTableRow == null) return;

            btnDelete.Enabled = rasteTableRow.canDelete;
            btnUpPriority.Enabled = dgvData.SelectedRows[0].Index != 0;
            btnDownPriority.Enabled = !(dgvData.SelectedRows[0].Index == (dgvData.Rows.Count - 1));

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form even while a child
        /// control has focus; each key calls the same handler as its button.
        /// </summary>
        private void frmManageRaste_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.Insert, e))
            {
                btnAdd_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.Delete, e))
            {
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
            else if (KeyTools.IsKey(Keys.Enter, e))
            {
                // Enter runs the search and then returns focus to the search box so the user can
                // refine the text at once.
                btnSearch.PerformClick();
                txtSearch.Focus();
            }
        }

        private void rasteTableBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void dgvData_Click(object sender, EventArgs e)
        {

        }

        private void dgvData_RowFormatting(object sender, RowFormattingEventArgs e)
        {

        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                if (e.CellElement == null)
                    return;

                // Only data rows are formatted; header and other row elements are left alone.
                if (e.CellElement.RowElement is GridDataRowElement)
                {

                    // The status column has no field name and is used only to show an icon, back
                    // colour and tooltip built from isDelete, isOnline and isShown.
                    if (e.Column.Name == "status")
                    {
                        // Telerik reuses cell elements while scrolling, so the image and back
                        // colour are reset on every pass before the new state is applied; without
                        // this a recycled cell could keep another row's icon.
                        e.CellElement.ResetValue(LightVisualElement.ImageProperty, Telerik.WinControls.ValueResetFlags.Local);
                        e.CellElement.RowElement.BackColor = Color.White;

                        // The branches take priority in the order deleted, online, shown, but the
                        // later isShown test overrides all of them: a row that is both deleted and
                        // hidden ends up with the hidden icon and tooltip.
                        if (GetCellValue(e.CellElement.RowInfo, "isDelete"))
                        {
                            e.CellElement.RowElement.BackColor = Color.PaleVioletRed;
                            ((LightVisualElement)e.CellElement).Image = Properties.Resources.delete;
                            e.CellElement.ToolTipText = "این رسته حذف شده است.";
                        }
                        else if (GetCellValue(e.CellElement.RowInfo, "isOnline"))
                        {
                            e.CellElement.RowElement.BackColor = Color.White;
                            ((LightVisualElement)e.CellElement).Image = Properties.Resources.internet2;
                            e.CellElement.ToolTipText = "این رسته علاوه بر نمایش در نرم افزار در سایت آنلاین نیز نمایش داده می‌شود";
                        }
                        else if (GetCellValue(e.CellElement.RowInfo, "isShown"))
                        {
                            e.CellElement.RowElement.BackColor = Color.White;
                            ((LightVisualElement)e.CellElement).Image = Properties.Resources.show_16x16_1;
                            e.CellElement.ToolTipText = "این رسته در نرم‌افزار نمایش داده می‌شود ولی در سایت نمایش داده نمی‌شود";
                        }

                        if (!GetCellValue(e.CellElement.RowInfo, "isShown"))
                        {
                            e.CellElement.RowElement.BackColor = Color.PaleVioletRed;
                            ((LightVisualElement)e.CellElement).Image = Properties.Resources.hidden_16x16_3;
                            e.CellElement.ToolTipText = "این رسته نه در سایت و نه در نرم افزار نمایش داده نمی‌شود";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        /// <summary>
        /// Treats both null and DBNull as empty, since a cell can hold either depending on how the
        /// row was filled.
        /// </summary>
        public bool IsCellValueNull(GridViewRowInfo rowInfo, string columnName)
        {
            var value = rowInfo.Cells[columnName].Value;
            return (value == null || value == DBNull.Value) ? true : false;
        }

        /// <summary>
        /// Returns false for an empty cell, so a row with no value in isDelete, isOnline or isShown
        /// is formatted as if the flag were off.
        /// </summary>
        public bool GetCellValue(GridViewRowInfo rowInfo, string columnName)
        {
            if (IsCellValueNull(rowInfo, columnName))
                return false;
            else
                return (bool)rowInfo.Cells[columnName].Value;
        }

        private void frmManageRaste_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvData.SaveLayout("");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Replaces the grid's default menu on data cells: the items are always cleared, and only a
        /// deleted row gets a new menu with recover and permanent delete actions; for any other row
        /// the menu is left with no items.
        /// </summary>
        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (rasteTableBindingSource.Current == null)
                return;

            e.ContextMenu.Font = new Font("Tahoma", 8.25F);

            if (e.ContextMenuProvider is GridDataCellElement)
            {
                var rasteTableRow = (((DataRowView)rasteTableBindingSource.Current).Row as chapYarDataSet.rasteTableRow);
                e.ContextMenu.Items.Clear();

                if (rasteTableRow.isDelete)
                {
                    RecoverDeleteMenu recoverMenu = new RecoverDeleteMenu();
                    // The menu acts on the binding source's current row, which a right-click on a
                    // cell does not necessarily change, and the row id is handed to the menu
                    // through a RasteTableVO.
                    recoverMenu.Menu.ValueObject = new RasteTableVO { ID = rasteTableRow.id };
                    recoverMenu.DeleteFromTransh = DeleteFromTrash;
                    recoverMenu.RecoveryFromTrash = RecoveryFromTrash;
                    RadContextMenuBuilder builder = new RadContextMenuBuilder();
                    e.ContextMenu = (RadDropDownMenu)builder.BuildMenu(recoverMenu);

                }
            }

        }

        /// <summary>
        /// Restores the current row from the trash by clearing isDelete in the database and in the
        /// bound row; the row stays in the grid, and its status formatting updates from the row
        /// change.
        /// </summary>
        private void RecoveryFromTrash(int rowID)
        {
            if (rasteTableBindingSource.Current != null)
            {
                var rasteTableRow = (((DataRowView)rasteTableBindingSource.Current).Row as chapYarDataSet.rasteTableRow);
                var id = rasteTableRow.id;

                _rasteTableClass.updateColumn(id, rasteTableEnum.isDelete.ToString(), false);
                rasteTableRow.isDelete = false;
            }
        }

        /// <summary>
        /// Requires the module to be active, then lets the user pick a flow, stores it as the
        /// raste's default flow, and applies the same flow to every kala of that raste through
        /// UpdateDefaultFlowByRaste.
        /// </summary>
        private void BtnDefaultFlow_Click(object sender, EventArgs e)
        {
            var isActive = BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(ModulesEnum.NordeNia);
            if (!isActive)
            {
                toolsSpace.tools.showMessageBox("خطا", "این افزونه برای شما فعال نیست.");
                return;
            }

            using (frmFlowManagement frm = new frmFlowManagement(true))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var flow = frm.SelectedFlow;
                    if (flow != null)
                    {
                        var RowView = rasteTableBindingSource.Current as DataRowView;
                        var rastetableRow = ((DataRowView)RowView).Row as chapYarDataSet.rasteTableRow;
                        if (rastetableRow == null) return;

                        var rasteTable = new rasteTableClass();
                        rasteTable.updateColumn(rastetableRow.id, "defaultFlowID", flow.Id);

                        var rasteId = rastetableRow.id;
                        var kalaDB = new kalaClass();
                        var effectedRowCount = kalaDB.UpdateDefaultFlowByRaste(rasteId, flow.Id);

                        // The count of changed kala rows is added to the message only in debug
                        // mode.
                        toolsSpace.tools.showMessageBox("پیام",
                            $"جریان [{flow.Name}] به عنوان جریان پیشفرض با موفقیت برای کلیه کالاهای مربوط به رسته [{rastetableRow.name}] اعمال شد "
                            + (DebugHelper.DebugMode ? $"\r\nتعداد کالای تغییر یافته: [{effectedRowCount}]" : ""));
                    }
                }
            }
        }




        private bool IsModuleActive() => true;

        private void BtnGroups_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsModuleActive())
                    return;

                var RowView = rasteTableBindingSource.Current as DataRowView;
                var rastetableRow = ((DataRowView)RowView).Row as chapYarDataSet.rasteTableRow;
                if (rastetableRow == null) return;

                // The group tree is opened for this raste's id with the kala-and-service group
                // type; Init is called before the dialog is shown.
                using (frmGroupTree frm = new frmGroupTree(rastetableRow.id, groupTypeEnum.kalaAndService))
                {
                    frm.Init();
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }

        }

        /// <summary>
        /// The designer sets the showInSiteMenu checkbox to commit on value change, so each click
        /// is written to the database at once for the current row, with no separate save step.
        /// </summary>
        private void MasterTemplate_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "showInSiteMenu")
            {
                var rasteTableRow = (rasteTableBindingSource.Current as DataRowView)?.Row as chapYarDataSet.rasteTableRow;
                if (rasteTableRow != null)
                {
                    rasteTableClass table = new rasteTableClass();
                    var rowChanges = table.updateColumn(rasteTableRow.id, "showInSiteMenu", e.Value);
                }
            }

        }

        /// <summary>
        /// In SelectMode, double-clicking a data row records its id in SelectedID and closes the
        /// form; clicks on non-data rows are ignored.
        /// </summary>
        private void DgvData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row is GridViewDataRowInfo == false)
                return;

            if (SelectMode == true)
            {
                var individualReportRowView = rasteTableBindingSource.Current as DataRowView;
                var individualReportRow = individualReportRowView?.Row as chapYarDataSet.rasteTableRow;

                if (individualReportRow != null)
                {
                    SelectedID = individualReportRow.id;
                    Close();
                }
            }
        }
    }
}
