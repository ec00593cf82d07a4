/*
 * Lets the user choose, order and label the columns of a report for one report type and print
 * template. On load the right-hand grid is filled with the saved or passed-in columns, and the
 * left-hand grid with every enum column not already used. Buttons move ids between the two grids,
 * merge several columns into one report column, and shift rows up or down. On submit the grid
 * order becomes each column's priority, and the rows are either written to the database or kept in
 * memory. The caller reads `submitted` and `rccList` after the form closes.
 */
using ReportColumnsClass = BELNOREL.ChapyarBT.BUS.ReportColumnsClass;
using reportFilesEnum = BELNOREL.ChapyarBT.BUS.reportFilesEnum;
using mChapyar.database_classes;
using mChapyar.user_control;
using mChapyar.utils_class;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using toolsSpace;
using mChapyar.Properties;

namespace mChapyar
{
   
    
    public partial class frmReportColumns : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Database access object for report columns. It opens and closes its own connection around
        /// each read.
        /// </summary>
        ReportColumnsClass rcc = new ReportColumnsClass();
        FactorColumnEnumManager fcem = new FactorColumnEnumManager();
        /// <summary>
        /// Cached list of all column enum entries. `getName` looks up display names in it, so it
        /// must be loaded before either grid is filled.
        /// </summary>
        List<FactorColumnEnumManager> fcemList = new List<FactorColumnEnumManager>();
        /// <summary>
        /// Set by the caller before the form is shown. It selects which template's saved columns
        /// are loaded, replaced and reloaded.
        /// </summary>
        public int printTemplateID = -1;
        public bool submitted = false;
        /// <summary>
        /// Works as both input and output. If the caller fills it before the form loads, those
        /// columns are shown instead of being read from the database. After a successful submit it
        /// holds the saved or in-memory result.
        /// </summary>
        public List<ReportColumnsClass> rccList = new List<ReportColumnsClass>();
        /// <summary>
        /// When true, submit writes nothing to the database and only builds `rccList` in memory.
        /// </summary>
        public bool TempForm = false;
        public reportFilesEnum ReportTypeID = reportFilesEnum.UnKnown;

        public frmReportColumns(reportFilesEnum _reportTypeID)
        {
            InitializeComponent();
            ReportTypeID = _reportTypeID;
        }

        #region basic_functions
        private void frmReportColumns_Load(object sender, EventArgs e)
        {
            try
            {
                // The report-column grid must be filled before the full list, because
                // `FillMainFactorColumns` skips every id that the report-column grid already
                // holds.
                fcemList = fcem.getList();


                FillFactorColumns(printTemplateID);
                FillMainFactorColumns();


            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmReportColumns, subErrors.formLoad, ex, true);
                // The close is queued with BeginInvoke rather than called directly, so it runs
                // after the Load handler has returned.
                BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Rebuilds the left grid from the enum list, leaving out ids already used by any report
        /// row, even ids inside a merged one.
        /// </summary>
        private void FillMainFactorColumns()
        {
            try
            {
                fcemList = fcem.getList();
                dgvAllColumns.Rows.Clear();

                // Counts only the rows actually added. It works as the index of the row just
                // appended, since the grid was cleared first. The loop variable hides the `fcem`
                // field inside the loop.
                int i = 0;
                foreach (FactorColumnEnumManager fcem in fcemList)
                {
                    if (!DgvHaveID(dgvFactorColumns, fcem.NUMERIC_INDEX))
                    {
                        dgvAllColumns.Rows.AddNew();
                        dgvAllColumns.Rows[i].Cells["id"].Value = fcem.NUMERIC_INDEX;
                        dgvAllColumns.Rows[i].Cells["columnName"].Value = fcem.NAME;
                        i++;
                    }
                }

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmReportColumns, subErrors.FillMainFactorColumns, ex, true);
            }
        }

        /// <summary>
        /// Shows one report row per `ReportColumnsClass`. Its id cell holds a comma-separated id
        /// list, and its name cell holds the matching names.
        /// </summary>
        private void FillFactorColumns(int printTemplateID)
        {
            try
            {
                // A list passed in by the caller is shown in `PRINT_PRIORITY` order. Only an empty
                // list triggers a database read.
                rccList = rccList.OrderBy(x => x.PRINT_PRIORITY).ToList();
                if (rccList.Count == 0)
                {
                    rcc.openConnection();
                    rccList = rcc.getList(rcc.SelectByReportIDTemplateID(printTemplateID, ReportTypeID, ReportColumnsEnum.printPriority.ToString()));
                    rcc.closeConnection();
                }

                int i = 0;
                foreach (ReportColumnsClass item in rccList)
                {
                    dgvFactorColumns.Rows.AddNew();
                    dgvFactorColumns.Rows[i].Cells["id"].Value = item.FACTOR_COLUMN_ID;
                    // A merged column keeps several ids. For example, `FACTOR_COLUMN_ID` "3,7"
                    // becomes the names of 3 and 7 joined as "name3 / name7".
                    var ids = item.FACTOR_COLUMN_ID.Split(',');
                    List<string> idnames = new List<string>();
                    foreach (var id in ids)
                    {
                        idnames.Add(fcem.getName((FactorColumnEnum) Convert.ToInt32(id), fcemList));
                    }
                    dgvFactorColumns.Rows[i].Cells["columnName"].Value = string.Join(" / ", idnames);
                    dgvFactorColumns.Rows[i].Cells["alias"].Value = item.ALIAS_NAME;
                    dgvFactorColumns.Rows[i].Cells["showSum"].Value = item.SHOW_SUM;
                    i++;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmReportColumns, subErrors.FillFactorColumns, ex, true);
            }
        }

        /// <summary>
        /// Returns true if any row's id cell, split on commas, has a part equal to `id` as text.
        /// For example, a row "3,7" matches id 7.
        /// </summary>
        public bool DgvHaveID(RadGridView dgv, int id)
        {
            foreach (GridViewRowInfo item in dgv.Rows)
            {
                var ids = item.Cells["id"].Value.ToString().Split(',');
                foreach (var _id in ids)
                {
                    if (_id == id.ToString())
                        return true;
                }
            }

            return false;
        }
        #endregion

        #region controls_event
        private void MasterTemplate_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmReportColumns, subErrors.MasterTemplate_CellValueChanged, ex, true);
            }
        }

        /// <summary>
        /// With a single selection the column is added directly. With several, a dialog lets the
        /// user confirm or cancel, may return a different row list, and says whether to merge the
        /// rows.
        /// </summary>
        private void btnAddToDgvFactor_Click(object sender, EventArgs e)
        {
            if (dgvAllColumns.SelectedRows.Count > 0)
            {
                var selectedRows = dgvAllColumns.SelectedRows.ToList();
                bool merge = false;
                if (dgvAllColumns.SelectedRows.Count > 1)
                {
                    using (frmSelectReportColumns frm = new frmSelectReportColumns())
                    {
                        frm.Rows = selectedRows;
                        frm.ShowDialog();
                        if (!frm.submitted)
                            return;
                        selectedRows = frm.Rows;
                        merge = frm.MergeColumns;
                    }
                }
                // These two strings are only used for a merged row, which gets ids "3,7" and the
                // name "name3 / name7" in the dialog's row order.
                string colids = string.Join(",", selectedRows.Select(x => x.Cells["id"].Value.ToString()).ToList());
                string names = string.Join(" / ", selectedRows.Select(x => x.Cells["columnName"].Value.ToString()).ToList());
                
                List<string> ids = new List<string>();
                List<string> _names = new List<string>();
                if (merge)
                {
                    ids.Add(colids);
                    _names.Add(names);
                }
                else
                {
                    // Without merging, each selected column becomes its own row, added in order of
                    // row Index.
                    selectedRows.Sort((x, y) => { return x.Index > y.Index ? 1 : -1; });
                    ids.AddRange(selectedRows.Select(x => x.Cells["id"].Value.ToString()).ToList());
                    _names.AddRange(selectedRows.Select(x => x.Cells["columnName"].Value.ToString()).ToList());
                }
                for (int i = 0; i < ids.Count; i++)
                {
                    dgvFactorColumns.Rows.AddNew();
                    dgvFactorColumns.Rows.Last().Cells["id"].Value = ids[i];
                    dgvFactorColumns.Rows.Last().Cells["columnName"].Value = _names[i];
                    // The alias starts as the column name and stays editable in the grid. "Show
                    // sum" starts unchecked.
                    dgvFactorColumns.Rows.Last().Cells["alias"].Value = _names[i];
                    dgvFactorColumns.Rows.Last().Cells["showSum"].Value = false;
                }
                // The rows removed are the ones that were added to the report grid. They are found
                // by id, because the selection dialog hands back rows of its own grid.
                List<string> addedIds = selectedRows.Select(x => x.Cells["id"].Value.ToString()).ToList();
                var rows = dgvAllColumns.Rows.Where(x => addedIds.Contains(Convert.ToString(x.Cells["id"].Value))).ToList();
                foreach (var item in rows)
                {
                    dgvAllColumns.Rows.Remove(item);
                }
            }
        }

        /// <summary>
        /// Each selected report row is split back into its single ids, so a merged "3,7" row gives
        /// two rows in the left grid again.
        /// </summary>
        private void btnRemoveFromDgvFactor_Click(object sender, EventArgs e)
        { 
            if (dgvFactorColumns.SelectedRows.Count > 0)
            {
                foreach (var item in dgvFactorColumns.SelectedRows)
                {
                    var ids = item.Cells["id"].Value.ToString();
                    var items = ids.Split(',');
                    foreach (var _id in items)
                    {
                        var id = (FactorColumnEnum)Convert.ToInt32(_id);
                        dgvAllColumns.Rows.AddNew();
                        dgvAllColumns.Rows.Last().Cells["id"].Value = _id;
                        dgvAllColumns.Rows.Last().Cells["columnName"].Value = fcem.getName(id, fcemList);
                    }
                }
                // The selection is copied to a list first, so rows are not removed from the
                // collection while it is being enumerated.
                var rows = dgvFactorColumns.SelectedRows.ToList();
                foreach (var item in rows)
                {
                    dgvFactorColumns.Rows.Remove(item);
                }
            }
        }
        
        /// <summary>
        /// The whole selection moves up by one, measured from its topmost row. Nothing happens if
        /// that row is already first.
        /// </summary>
        private void btnUpPriority_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvFactorColumns.SelectedRows.Count > 0)
                {
                    int newIndex = -1;
                    int firstIndex = dgvFactorColumns.SelectedRows.Min(x => x.Index);
                    if (firstIndex == 0)
                        return;
                    newIndex = firstIndex - 1;
                    ChangePosition(newIndex, true);
                  
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmReportColumns, subErrors.btnUpPriority_Click, ex, true);
            }
        }

        /// <summary>
        /// Moves each selected row by inserting a copy of it at `newIndex` and then removing the
        /// original. The copies are selected again afterwards, so repeated clicks keep moving the
        /// same rows.
        /// </summary>
        private void ChangePosition(int newIndex, bool isUp)
        {
            try
            {
                var selectedRows = dgvFactorColumns.SelectedRows;
                dgvFactorColumns.BeginEdit();
                List<GridViewDataRowInfo> rows = new List<GridViewDataRowInfo>();
                var rowsList = selectedRows.ToList();
                // Moving up takes rows bottom first, and moving down takes them top first, so each
                // insert at the same index keeps their relative order. For example, selected rows
                // 2 and 3 with newIndex 1 end up as rows 1 and 2.
                if (isUp)
                    rowsList.Sort((x, y) => { return x.Index < y.Index ? 1 : -1; });
                else
                    rowsList.Sort((x, y) => { return x.Index > y.Index ? 1 : -1; });
                foreach (var row in rowsList)
                {
                    GridViewDataRowInfo grv = new GridViewDataRowInfo(dgvFactorColumns.MasterView);
                    for (int i = 0; i < grv.Cells.Count; i++)
                    {
                        // Values are copied by cell position, which works because the copy is
                        // built from the same grid view and so has the same columns.
                        grv.Cells[i].Value = row.Cells[i].Value;
                    }
                    dgvFactorColumns.Rows.Insert(newIndex, grv);
                    dgvFactorColumns.Rows.Remove(row);
                    rows.Add(grv);
                }
                dgvFactorColumns.EndEdit();
                foreach (var row in rows)
                {
                    row.IsSelected = true;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmReportColumns, subErrors.ChangePosition, ex, true);
            }
        }

        /// <summary>
        /// The variable named `firstIndex` holds the lowest selected row, which has the highest
        /// index. Nothing happens if it is already the last row.
        /// </summary>
        private void btnDownPriority_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvFactorColumns.SelectedRows.Count > 0)
                {
                    int newIndex = -1;
                    int firstIndex = dgvFactorColumns.SelectedRows.Max(x => x.Index);
                    if (firstIndex == dgvFactorColumns.Rows.Last().Index)
                        return;
                    // The +2 allows for the original row being removed after its copy is inserted.
                    // For example, rows 0 to 4 with 1 and 2 selected give newIndex 4 and the order
                    // 0, 3, 1, 2, 4.
                    newIndex = firstIndex + 2;
                    ChangePosition(newIndex, false);

                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmReportColumns, subErrors.btnDownPriority_Click, ex, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            this.Close();
        }
        #endregion

        /// <summary>
        /// The form sees these keys before its child controls because KeyPreview is set, so Escape
        /// and F2 work from inside the grids.
        /// </summary>
        private void frmReportColumns_KeyDown(object sender, KeyEventArgs e)
        {
            if (BELNOREL.Tools.KeyTools.IsKey(Keys.Escape, e))
                btnCancel_Click(null,null);
            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.F2, e))
                btnSubmit_Click(null,null);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Every cell must hold a value before anything is saved. The message shows zero-based
            // row and column indexes.
            if (dgvFactorColumns.Rows.Count > 0)
            {
                foreach (var row in dgvFactorColumns.Rows)
                {
                    foreach (var cell in row.Cells)
                    {
                        if (cell.Value == null)
                        {
                            toolsSpace.tools.showMessageBox("خطا","خطا در سطر " + row.Index +" و ستون " + cell.ColumnInfo.Index, false);
                            return;
                        }
                    }
                }

                try
                {
                    // The delete and the inserts share one transaction. If an exception escapes
                    // before Complete, the scope is disposed without completing, and none of the
                    // changes are committed.
                    using (TransactionScope sqlTransaction = dataBaseUtils.getTransaction())
                    {
                        if (!TempForm)
                            rcc.deleteByReportIDTemplateID(ReportTypeID, printTemplateID, false);
                        var rows = dgvFactorColumns.Rows.ToList();
                        try
                        {
                            rows.Sort((x, y) => { return x.Index > y.Index ? 1 : -1; });
                        }
                        catch (Exception ex)
                        {
                            
                        }

                        List<ReportColumnsClass> rccLists = new List<ReportColumnsClass>();
                        if (!TempForm)
                        {
                            foreach (var row in rows)
                            {
                                // Priority is the grid position plus one, so the top row gets 1.
                                // The list is then read back so that `rccList` holds the stored
                                // records.
                                rcc.insert(printTemplateID, row.Cells["id"].Value.ToString(), row.Cells["alias"].Value.ToString(), row.Index + 1, Convert.ToBoolean(row.Cells["showSum"].Value), false, ReportTypeID, false);
                            }
                            rcc.openConnection();
                            rccList = rcc.getList(rcc.SelectByReportIDTemplateID(printTemplateID, ReportTypeID, ""));
                            rcc.closeConnection();
                        }
                        else
                        {
                            rccList = new List<ReportColumnsClass>();
                            foreach (var row in rows)
                            {
                                // In-memory records get id -1, because nothing is written to the
                                // database in temporary mode.
                                rccList.Add(new ReportColumnsClass(-1,printTemplateID, row.Cells["id"].Value.ToString(), row.Cells["alias"].Value.ToString(), row.Index + 1, Convert.ToBoolean(row.Cells["showSum"].Value), false, ReportTypeID));
                            }
                        }
                        sqlTransaction.Complete();
                        submitted = true;
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.frmReportColumns, subErrors.btnSubmit_Click, ex, true);
                }
            }
            else
            {
                toolsSpace.tools.showMessageBox("خطا", "هیچ سطری انتخاب نکرده‌اید!", false);
            }
        }

        /// <summary>
        /// Turns on the automatic tooltip for each cell in the full column list as it is formatted.
        /// </summary>
        private void dgvAllColumns_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.AutoToolTip = true;
        }

        /// <summary>
        /// Turns on the automatic tooltip for each cell in the report-column grid, where merged
        /// names and multiline aliases can be long.
        /// </summary>
        private void dgvFactorColumns_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.AutoToolTip = true;
        }
    }
}
