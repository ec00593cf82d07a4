/*
 * Lets the user choose which factor columns a report shows, in what order, under what display
 * name, and whether each column is totalled, for one print template and report type. On load, the
 * report grid is filled from rccList, or from the database when that list is empty. The
 * all-columns grid then gets every column the report grid does not already hold, so at load an id
 * appears in only one grid. Arrow buttons move rows between the grids, optionally merging several
 * columns into one row with comma-joined ids, and the up/down buttons reorder the report grid.
 * Submit either rewrites the stored rows inside a transaction or, for a temporary form, only
 * rebuilds rccList in memory; the caller reads submitted and rccList after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Tools;
using BELNOREL.IChapyarBT.Enums;

namespace BELNOREL.ChapyarForms
{
    public partial class frmReportColumns : RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Data-access object used for loading, deleting and inserting this form's report column
        /// rows.
        /// </summary>
        ReportColumnsClass rcc = new ReportColumnsClass();
        FactorColumnEnumManager fcem = new FactorColumnEnumManager();
        /// <summary>
        /// Catalogue of all factor columns, loaded on Load; the id-to-name lookups in
        /// FillFactorColumns and btnRemoveFromDgvFactor_Click search this list.
        /// </summary>
        List<FactorColumnEnumManager> fcemList = new List<FactorColumnEnumManager>();
        /// <summary>
        /// Template whose columns are edited; callers set it before showing the form, otherwise -1
        /// is used in every query and insert.
        /// </summary>
        public int printTemplateID = -1;
        public bool submitted = false;
        /// <summary>
        /// Input and output: a caller may fill it before Load to skip the database read, and after
        /// a successful submit it holds the saved or in-memory rows.
        /// </summary>
        public List<ReportColumnsClass> rccList = new List<ReportColumnsClass>();
        /// <summary>
        /// When true, submit writes nothing to the database and only rebuilds rccList.
        /// </summary>
        public bool TempForm = false;
        public reportFilesEnum ReportTypeID = (reportFilesEnum)(-1);
        public frmReportColumns(reportFilesEnum _reportTypeID)
        {
            InitializeComponent();
            ReportTypeID = _reportTypeID;
        }

        private void frmReportColumns_Load(object sender, EventArgs e)
        {
            // FillFactorColumns must run before FillMainFactorColumns, because the second one
            // skips ids already present in the report grid.
            try
            {
                fcemList = fcem.getList();
                FillFactorColumns(printTemplateID);
                FillMainFactorColumns();

            }
            catch (Exception ex)
            {
                ExceptionManager.ErrorManager.writeError(ExceptionHandling.classEnum.ترمیم_و_ساماندهی_سیستم,
                ExceptionHandling.subErrors.خطای_تنظیم_ستون_فاکتور,
                ex, true, "", false, "", null, null);
                // The close is posted rather than called directly, so it runs after the Load
                // handler has returned.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        private void FillMainFactorColumns()
        {
            try
            {
                fcemList = fcem.getList();
                // After the clear, cnt always equals the index of the row just added, so it can
                // address that row.
                dgvAllColumns.Rows.Clear();
                int cnt = 0;
                foreach (var _fcem in fcemList)
                {
                    // Example: a report-grid row holding "3,7" keeps both column 3 and column 7
                    // out of this grid.
                    if (!DgvHaveID(dgvFactorColumns, _fcem.NUMERIC_INDEX))
                    {
                        dgvAllColumns.Rows.AddNew();

                        dgvAllColumns.Rows[cnt].Cells["id"].Value = _fcem.NUMERIC_INDEX;
                        dgvAllColumns.Rows[cnt].Cells["columnName"].Value = _fcem.NAME;
                        cnt++;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ErrorManager.writeError(ExceptionHandling.classEnum.ترمیم_و_ساماندهی_سیستم,
                ExceptionHandling.subErrors.خطای_تنظیم_ستون_فاکتور_عدم_پر_شدن_لیست_کل_ستون_های_فاکتور,
                ex, true, "", false, "", null, null);
            }
        }
        /// <summary>
        /// The parameter shadows the field of the same name; callers pass the field.
        /// </summary>
        private void FillFactorColumns(int printTemplateID)
        {
            try
            {
                // A list supplied by the caller may be unordered, so it is sorted by
                // PRINT_PRIORITY here; the database path asks for that ordering in its query.
                rccList = rccList.OrderBy(x => x.PRINT_PRIORITY).ToList();
                if (rccList.Count == 0)
                {
                    rcc.openConnection();
                    rccList = rcc.getList(rcc.SelectByReportIDTemplateID(printTemplateID, ReportTypeID, ReportColumnsEnum.printPriority.ToString()));
                    rcc.closeConnection();
                }

                int cnt = 0;
                foreach (var _rcc in rccList)
                {
                    dgvFactorColumns.Rows.AddNew();

                    dgvFactorColumns.Rows[cnt].Cells["id"].Value = _rcc.FACTOR_COLUMN_ID;
                    // A merged report column stores several ids joined by commas; each id is
                    // looked up and the names are shown as "A / B".
                    string[] fciNumber = _rcc.FACTOR_COLUMN_ID.Split(',');
                    List<string> factorColumnNames = new List<string>();
                    foreach (string fci in fciNumber)
                    {
                        factorColumnNames.Add(fcem.getName((FactorColumnEnum)Convert.ToInt32(fci), fcemList));
                    }
                    dgvFactorColumns.Rows[cnt].Cells["columnName"].Value = string.Join(" / ", factorColumnNames);

                    dgvFactorColumns.Rows[cnt].Cells["alias"].Value = _rcc.ALIAS_NAME;
                    dgvFactorColumns.Rows[cnt].Cells["showSum"].Value = _rcc.SHOW_SUM;
                    cnt++;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ErrorManager.writeError(ExceptionHandling.classEnum.ترمیم_و_ساماندهی_سیستم,
                ExceptionHandling.subErrors.خطای_تنظیم_ستون_فاکتور_عدم_پر_شدن_لیست_ستون_های_فاکتور,
                ex, true, "", false, "", null, null);
            }
        }
        /// <summary>
        /// Returns true if any row's id cell contains id, either alone or as one part of a
        /// comma-joined merged id. It compares strings, so "12" does not match the 2 inside it.
        /// </summary>
        public bool DgvHaveID(Telerik.WinControls.UI.RadGridView dgv, int id)
        {
            foreach (var row in dgv.Rows)
            {
                string[] splitedText = row.Cells["id"].Value.ToString().Split(',');
                foreach (string text in splitedText)
                {
                    if (text == id.ToString())
                        return true;
                }
            }
            return false;
        }
        private void MasterTemplate_CellValueChanged(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {

                ExceptionManager.ErrorManager.writeError(ExceptionHandling.classEnum.ترمیم_و_ساماندهی_سیستم,
                ExceptionHandling.subErrors.خطای_تنظیم_ستون_فاکتور_تغییر_در_سل,
                ex, true, "", false, "", null, null);
            }
        }


        private void btnAddToDgvFactor_Click(object sender, EventArgs e)
        {
            // With a single row selected, that row is added as-is; with several selected, a dialog
            // decides which rows are used, in what order, and whether to merge them, and
            // cancelling the dialog leaves both grids unchanged.
            if (dgvAllColumns.SelectedRows.Count > 0)
            {
                var selectedRows = dgvAllColumns.SelectedRows.ToList();
                bool mergeColumns = false;
                if (dgvAllColumns.SelectedRows.Count > 1)
                {
                    using (frmSelectReportColumns frm = new frmSelectReportColumns())
                    {
                        frm.Rows = selectedRows;
                        frm.ShowDialog();
                        if (!frm.submitted)
                            return;
                        selectedRows = frm.Rows;
                        mergeColumns = frm.MergeColumns;
                    }
                }
                // Merged form: ids 3 and 7 become one row with id "3,7" and name "A / B", kept in
                // the order the dialog returned.
                string id = string.Join(",", (selectedRows.ToList()).Select(x => x.Cells["id"].Value.ToString()).ToList());
                string columnName = string.Join(" / ", (selectedRows.ToList()).Select(x => x.Cells["columnName"].Value.ToString()).ToList());
                List<string> ids = new List<string>();
                List<string> names = new List<string>();
                if (mergeColumns)
                {
                    ids.Add(id);
                    names.Add(columnName);
                }
                else
                {
                    // Without merging, one row is added per column in the all-columns grid's
                    // order; the alias starts as the column name and the total is off.
                    selectedRows.Sort((x, y) => x.Index > y.Index ? 1 : -1);
                    ids.AddRange((selectedRows.ToList()).Select(x => x.Cells["id"].Value.ToString()).ToList());
                    names.AddRange((selectedRows.ToList()).Select(x => x.Cells["columnName"].Value.ToString()).ToList());
                }
                for (int i = 0; i < ids.Count; i++)
                {
                    dgvFactorColumns.Rows.AddNew();

                    dgvFactorColumns.Rows.Last().Cells["id"].Value = ids[i];
                    dgvFactorColumns.Rows.Last().Cells["columnName"].Value = names[i];
                    dgvFactorColumns.Rows.Last().Cells["alias"].Value = names[i];
                    dgvFactorColumns.Rows.Last().Cells["showSum"].Value = false;
                }
                // The rows removed are the ones that were added to the report grid. They are found
                // by id, because the selection dialog hands back rows of its own grid.
                List<string> addedIds = (selectedRows.ToList()).Select(x => x.Cells["id"].Value.ToString()).ToList();
                // The matches are copied into a list first, so rows are not removed from the
                // collection being searched.
                List<Telerik.WinControls.UI.GridViewRowInfo> selectedRowsCopy = dgvAllColumns.Rows.Where(x => addedIds.Contains(Convert.ToString(x.Cells["id"].Value))).ToList();
                foreach (var row in selectedRowsCopy)
                {
                    dgvAllColumns.Rows.Remove(row);

                }
            }
        }
        private void btnRemoveFromDgvFactor_Click(object sender, EventArgs e)
        {
            // Every id in a selected row, including each part of a merged row, goes back to the
            // all-columns grid as its own row, appended at the end rather than at its earlier
            // place.
            if (dgvFactorColumns.SelectedRows.Count > 0)
            {
                foreach (var row in dgvFactorColumns.SelectedRows)
                {
                    string ids = row.Cells["id"].Value.ToString(); ;
                    string[] splitedText = ids.Split(',');
                    foreach (string text in splitedText)
                    {
                        FactorColumnEnum fci = (FactorColumnEnum)Convert.ToInt32(text);
                        dgvAllColumns.Rows.AddNew();

                        dgvAllColumns.Rows.Last().Cells["id"].Value = text;
                        dgvAllColumns.Rows.Last().Cells["columnName"].Value = fcem.getName(fci, fcemList);
                    }

                }

                // The selection is copied before removal so the loop does not walk the selection
                // while rows leave it.
                List<Telerik.WinControls.UI.GridViewRowInfo> selectedRows = (dgvFactorColumns.SelectedRows.ToList()).ToList();
                foreach (var row in selectedRows)
                {
                    dgvFactorColumns.Rows.Remove(row);
                }
            }
        }

        private void btnUpPriority_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvFactorColumns.SelectedRows.Count > 0)
                {
                    int newIndex = -1;
                    // The block moves up one place above its topmost row; if that row is already
                    // first, nothing moves.
                    int minRowIndex = dgvFactorColumns.SelectedRows.Min(x => x.Index);
                    if (minRowIndex == 0)
                        return;
                    newIndex = minRowIndex - 1;
                    ChangePosition(newIndex, true);

                }
            }
            catch (Exception ex)
            {

                ExceptionManager.ErrorManager.writeError(ExceptionHandling.classEnum.ترمیم_و_ساماندهی_سیستم,
                ExceptionHandling.subErrors.خطای_تنظیم_ستون_فاکتور_افزایش_اولویت,
                ex, true, "", false, "", null, null);
            }

        }

        /// <summary>
        /// Moves the selected rows by inserting a copy of each at newIndex and then removing the
        /// original, and finally reselects the copies. Example (up): rows A B C D with C and D
        /// selected, newIndex 1, processed D then C. Insert D' at 1 and remove D gives A D' B C;
        /// insert C' at 1 and remove C gives A C' D' B. Selected rows that were not adjacent end up
        /// grouped together.
        /// </summary>
        private void ChangePosition(int newIndex, bool isUp)
        {
            try
            {
                Telerik.WinControls.UI.GridViewSelectedRowsCollection selectedRows = dgvFactorColumns.SelectedRows;
                dgvFactorColumns.BeginEdit();
                List<Telerik.WinControls.UI.GridViewDataRowInfo> rowList = new List<Telerik.WinControls.UI.GridViewDataRowInfo>();
                List<Telerik.WinControls.UI.GridViewRowInfo> sortedList = selectedRows.ToList();
                if (isUp)
                    sortedList.Sort((x, y) => x.Index < y.Index ? 1 : -1);
                else
                    sortedList.Sort((x, y) => x.Index > y.Index ? 1 : -1);
                foreach (Telerik.WinControls.UI.GridViewRowInfo item in sortedList)
                {
                    Telerik.WinControls.UI.GridViewDataRowInfo rowInfo = new Telerik.WinControls.UI.GridViewDataRowInfo(this.dgvFactorColumns.MasterView);
                    // Cells are copied by position, so this relies on the new row having the same
                    // columns as the grid.
                    for (int i = 0; i < rowInfo.Cells.Count; i++)
                    {
                        rowInfo.Cells[i].Value = item.Cells[i].Value;
                    }
                    this.dgvFactorColumns.Rows.Insert(newIndex, rowInfo);
                    this.dgvFactorColumns.Rows.Remove(item);
                    rowList.Add(rowInfo);
                }
                this.dgvFactorColumns.EndEdit();
                foreach (Telerik.WinControls.UI.GridViewDataRowInfo item in rowList)
                {
                    // Selection is restored only after EndEdit, on the new rows, since the
                    // original selected rows have been removed.
                    item.IsSelected = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ErrorManager.writeError(ExceptionHandling.classEnum.ترمیم_و_ساماندهی_سیستم,
                ExceptionHandling.subErrors.خطای_تنظیم_ستون_فاکتور_تغییر_مکان,
                ex, true, "", false, "", null, null);
            }
        }

        private void btnDownPriority_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvFactorColumns.SelectedRows.Count > 0)
                {
                    int newIndex = -1;
                    int maxRowIndex = dgvFactorColumns.SelectedRows.Max(x => x.Index);
                    // If the selection already includes the last row, nothing moves.
                    if (maxRowIndex == dgvFactorColumns.Rows.Last().Index)
                        return;
                    // +2 because the copy is inserted before the original is removed. Example: A B
                    // C with B selected gives newIndex 3; inserting B' gives A B C B', and
                    // removing B gives A C B'.
                    newIndex = maxRowIndex + 2;
                    ChangePosition(newIndex, false);

                }
            }
            catch (Exception ex)
            {

                ExceptionManager.ErrorManager.writeError(ExceptionHandling.classEnum.ترمیم_و_ساماندهی_سیستم,
                ExceptionHandling.subErrors.خطای_تنظیم_ستون_فاکتور_کاهش_اولویت,
                ex, true, "", false, "", null, null);
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            this.Close();
        }
        private void frmReportColumns_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys reach it even while a grid has focus.
            if (KeyTools.IsKey(Keys.Escape, e))
                btnCancel_Click(null, null);
            else if (KeyTools.IsKey(Keys.F2, e))
                btnSubmit_Click(null, null);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Both checks show a message and leave the form open.
            if (!(dgvFactorColumns.Rows.Count > 0))
            {
                toolsSpace.tools.showMessageBox("خطا", "هیچ سطری انتخاب نکرده\u200Cاید!", false, "", System.Windows.Forms.RightToLeft.Yes);
                return;
            }
            foreach (var row in dgvFactorColumns.Rows)
            {
                foreach (var cells in row.Cells)
                {
                    // Any empty cell blocks submit, including the hidden id cell; the row and
                    // column numbers in the message are zero-based.
                    if (cells.Value == null)
                    {
                        toolsSpace.tools.showMessageBox("خطا", "خطا در سطر " + row.Index.ToString() + " و ستون " + cells.ColumnInfo.Index.ToString(), false, "", System.Windows.Forms.RightToLeft.Yes);
                        return;
                    }
                }
            }
            try
            {
                // If an exception skips Complete, disposing the scope in finally rolls back the
                // delete and inserts that enlist in it, so the old rows survive a failed save.
                TransactionScope scope = ChapyarBT.dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted, default(TimeSpan));
                try
                {
                    
                    if (!TempForm)
                        rcc.deleteByReportIDTemplateID( ReportTypeID, printTemplateID, false);
                    List<Telerik.WinControls.UI.GridViewRowInfo> selectedRows = (dgvFactorColumns.Rows.ToList()).ToList();
                    try
                    {
                        selectedRows.Sort((x, y) => x.Index > y.Index ? 1 : -1);
                    }
                    catch (Exception)
                    {

                    }
                    if (!TempForm)
                    {
                        foreach (var row in selectedRows)
                        {
                            // Print priority is the row's position plus one, so the first grid row
                            // is saved with priority 1.
                            rcc.insert(printTemplateID, row.Cells["id"].Value.ToString(), row.Cells["alias"].Value.ToString(), row.Index + 1, Convert.ToBoolean(row.Cells["showSum"].Value), false, ReportTypeID, false);
                        }
                        rcc.openConnection();
                        // Reloads the saved rows so the caller receives them as the database now
                        // holds them.
                        rccList = rcc.getList(rcc.SelectByReportIDTemplateID(printTemplateID, ReportTypeID, ""));
                        rcc.closeConnection();
                    }
                    else
                    {
                        rccList = new List<ReportColumnsClass>();
                        foreach (var row in selectedRows)
                        {
                            // Temporary rows use -1 as their own id, since nothing is written to
                            // the database.
                            rccList.Add(new ReportColumnsClass(-1, printTemplateID, row.Cells["id"].Value.ToString(), row.Cells["alias"].Value.ToString(), row.Index + 1, Convert.ToBoolean(row.Cells["showSum"].Value), false, ReportTypeID));
                        }
                    }

                    scope.Complete();
                    // submitted is set only after Complete succeeds, so a caller seeing true knows
                    // rccList reflects the saved rows.
                    submitted = true;
                    this.Close();
                }
                finally
                {
                    if (scope != null)
                        scope.Dispose();
                }
            }
            catch (Exception ex)
            {

                ExceptionManager.ErrorManager.writeError(ExceptionHandling.classEnum.ترمیم_و_ساماندهی_سیستم,
                ExceptionHandling.subErrors.خطای_ثبت_ستون_های_گزارش,
                ex, true, "", false, "", null, null);
            }
        }

        private void dgvAllColumns_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Both grids turn on automatic tooltips for every cell as it is formatted, which lets
            // long names be read in the narrow columns.
            e.CellElement.AutoToolTip = true;
        }

        private void dgvFactorColumns_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            e.CellElement.AutoToolTip = true;
        }




    }
}
