/*
 * Shows a paged, filterable list of audit records, with a field-by-field comparison of the
 * selected record. Filter controls are read into a SearchField, and FilterHistoryChanges compares
 * those values with the ones sent last time. When any differ it resets the page counter and the
 * list, then fetches the next page through a stored procedure on a background worker. BindToGrid
 * appends each page to the binding list behind the main grid. Selecting a row splits its old and
 * new text into name/value pairs for the detail grid, and saved JSON templates or a TaxHeader row
 * id can preset the filters.
 */
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.Tools;
using BELNOREL.Tools.ThreadTools;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using Dapper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using toolsSpace;

namespace ChapyarHelper.Forms
{
    public class frmMasterAuditTable : MyRadForm
    {
        /// <summary>
        /// When set, the Load handler runs a search preset to this TaxHeader row instead of the
        /// default search with today's dates.
        /// </summary>
        private readonly int? presetTaxHeaderRowId;

        #region -- Constructors --

        /// <summary>
        /// Opens the form with no preset row, so Load runs the default search.
        /// </summary>
        public frmMasterAuditTable() : this(null)
        {
        }

        public frmMasterAuditTable(int? taxHeaderRowId)
        {
            InitializeComponent();
            presetTaxHeaderRowId = taxHeaderRowId;
            // The date pickers are set to AutoSize in InitializeComponent; this runs after it and
            // turns that off again, so the date range layout keeps their fixed size.
            dpBeginDate.AutoSize = false;
            dpEndDate.AutoSize = false;
            // Subscribed here and detached in the FormClosed handler, so the two must stay paired.
            ucSearchTemplateSelector1.SelectionChanged += UcSearchTemplateSelector1_SelectionChanged;
            PermissionNeeded = PermissionListEnum.MasterAuditTable;
        }

        #endregion

        #region -- Properties --

        #endregion

        #region -- Fields --

        /// <summary>
        /// The background query creates its own bus instance inside the worker delegate rather than
        /// using this one.
        /// </summary>
        private readonly MasterAuditTableBus masterAuditTableBus = new MasterAuditTableBus();
        private readonly BindingSource masterAuditBS = new BindingSource();
        private List<MasterAuditTableVO> masterAudits = new List<MasterAuditTableVO>();
        /// <summary>
        /// Holds every page loaded since the last reset. Pages are appended, never replaced, and it
        /// is emptied only when the filters change, a new search starts, or the filters are reset.
        /// </summary>
        private BindingList<MasterAuditTableVO> MasterAuditsBL = new BindingList<MasterAuditTableVO>();

        /// <summary>
        /// Keyed by the eight filter names used in FilterHistoryChanges; each entry is the value
        /// sent with the previous request and is compared against the next one.
        /// </summary>
        private Dictionary<string, object> filtersOldValue = new Dictionary<string, object>();
        private SearchField SearchFields = new SearchField();

        /// <summary>
        /// Set by ChangeOldValue when a filter differs from its recorded value, and read once per
        /// request to decide whether paging restarts.
        /// </summary>
        private bool IsChangedFilters = false;

        /// <summary>
        /// The last page number sent; 0 means nothing has been fetched since the last reset, so the
        /// next request asks for page 1.
        /// </summary>
        private int pageNumber = 0;
        searchTemplateClass search = new searchTemplateClass();
        /// <summary>
        /// The template list loaded when the template picker opens, kept so the picker's select and
        /// rename commands can find a template by id.
        /// </summary>
        private List<searchClass> searchTemplates = new List<searchClass>();
        /// <summary>
        /// Disposed in the FormClosed handler.
        /// </summary>
        private readonly BackGroundWorkerHelper bgWorkder = new BackGroundWorkerHelper();

        #endregion

        #region -- Helper Methods --

        /// <summary>
        /// Called from Load before any search runs. The selection controls are initialised first so
        /// the template and preset code that follows can set their selections.
        /// </summary>
        private void InitControls()
        {
            ucTableName1.AutoSize = false;
            ucUsers.AutoSize = false;

            ucTableName1.Init();
            ucUsers.Init();

            // Fills the template selector at the top of the filter area.
            LoadSearchTemplates();

            // Pressing Enter anywhere on the form runs a new search through the filter button.
            AcceptButton = btnFilter;

            // Both dates default to today with the range switched on, so the first search covers
            // only today's changes.
            dpBeginDate.SelectedDate = DateTime.Now;
            dpEndDate.SelectedDate = DateTime.Now;
            chkDateRange.Checked = true;
            ApplyDateRangeEnabledState();

            // The grid is bound to the binding list through a binding source, so adding to or
            // clearing MasterAuditsBL updates the grid directly.
            masterAuditBS.DataSource = MasterAuditsBL;
            gvFilterHistoryChange.DataSource = masterAuditBS;
            UpdateResultCountLabel();
            // The detail grid needs its columns before any row is shown, because
            // ShowDetailForCurrentRow only assigns a data source.
            InitDetailGrid();
            ClearDetailPanel();
        }

        /// <summary>
        /// The column names must match the DataTable columns built in ShowDetailForCurrentRow and
        /// the cell names read in gvDetail_CellFormatting; renaming one side leaves cells empty or
        /// uncoloured.
        /// </summary>
        private void InitDetailGrid()
        {
            // Columns are built once; calling this again leaves the existing columns as they are.
            if (gvDetail.Columns.Count > 0)
                return;

            gvDetail.AutoGenerateColumns = false;
            gvDetail.AllowAddNewRow = false;

            var fieldColumn = new GridViewTextBoxColumn("Field");
            fieldColumn.HeaderText = "فیلد";
            fieldColumn.Width = 140;

            var oldValueColumn = new GridViewTextBoxColumn("OldValue");
            oldValueColumn.HeaderText = "مقدار قبلی";
            oldValueColumn.Width = 300;

            var newValueColumn = new GridViewTextBoxColumn("NewValue");
            newValueColumn.HeaderText = "مقدار جدید";
            newValueColumn.Width = 300;

            gvDetail.Columns.Add(fieldColumn);
            gvDetail.Columns.Add(oldValueColumn);
            gvDetail.Columns.Add(newValueColumn);
        }

        /// <summary>
        /// Called with true just before a request starts and with false from the request's
        /// completion callback. The filter controls stay disabled for the whole round trip, so a
        /// second search cannot start while one is running.
        /// </summary>
        private void SetFormToWaiting(bool state)
        {
            ucSearchTemplateSelector1.Enabled = !state;
            btnFilter.Enabled = !state;
            btnClearFilters.Enabled = !state;
            btnSaveTemplate.Enabled = !state;
            btnTemplateSelector.Enabled = !state;
            groupBox1.Enabled = !state;

            if (state)
            {
                // The waiting bar and the results layout are both docked to fill the same panel,
                // so it must be brought to the front to cover the grid and sent back to uncover
                // it.
                radWaitingBar1.BringToFront();
                radWaitingBar1.Visible = true;
                radWaitingBar1.StartWaiting();
            }
            else
            {
                radWaitingBar1.StopWaiting();
                radWaitingBar1.Visible = false;
                radWaitingBar1.SendToBack();
            }

            // Only Enabled is toggled here; whether the button is shown is decided in BindToGrid
            // from the size of the page returned.
            btnLoadMore.Enabled = !state;

        }

        /// <summary>
        /// Run after every bind, because columns generated from the bound object can appear on the
        /// first bind, and hidden or sized columns must be set each time.
        /// </summary>
        private void ApplyGridSettings()
        {
            gvFilterHistoryChange.AllowAddNewRow = false;
            gvFilterHistoryChange.AllowEditRow = false;
            gvFilterHistoryChange.AllowDeleteRow = false;
            gvFilterHistoryChange.AutoSizeRows = false;

            // Before anything is bound the grid has no columns, and there is nothing to hide or
            // size.
            if (gvFilterHistoryChange.Columns.Count == 0)
                return;

            // Columns are created from the bound object's properties, so each hide and width call
            // checks that the column exists first. Both the enum name and the plain name are tried
            // so either naming resolves.
            HideColumnIfExists(MasterAuditTableEnum.AuditID.ToString());
            HideColumnIfExists(MasterAuditTableEnum.MinisterioID.ToString());
            HideColumnIfExists(MasterAuditTableEnum.MinisterioYear.ToString());
            HideColumnIfExists(MasterAuditTableEnum.CompanyRegisteryID.ToString());
            HideColumnIfExists(MasterAuditTableEnum.CompanyRegisteryYear.ToString());
            HideColumnIfExists(MasterAuditTableEnum.WarningOnMinisterio.ToString());
            HideColumnIfExists(MasterAuditTableEnum.WarningMinisterioCountBefor.ToString());
            HideColumnIfExists(MasterAuditTableEnum.GuidLink.ToString());
            HideColumnIfExists(MasterAuditTableEnum.ChangedFields.ToString());
            HideColumnIfExists(MasterAuditTableEnum.HasError.ToString());
            HideColumnIfExists("RefID");
            HideColumnIfExists("RefType");
            HideColumnIfExists("PrimaryKey");
            HideColumnIfExists("IsChange");

            SetColumnWidthIfExists(MasterAuditTableEnum.PersianChangeDate.ToString(), 130);
            SetColumnWidthIfExists(MasterAuditTableEnum.SourceTable.ToString(), 140);
            SetColumnWidthIfExists(MasterAuditTableEnum.name.ToString(), 120);
            SetColumnWidthIfExists(MasterAuditTableEnum.dmlTypeTrans.ToString(), 90);
            SetColumnWidthIfExists(MasterAuditTableEnum.Difference.ToString(), 320);
            SetColumnWidthIfExists("PersianChangeDate", 130);
            SetColumnWidthIfExists("SourceTable", 140);
            SetColumnWidthIfExists("Name", 120);
            SetColumnWidthIfExists("DmlTypeTrans", 90);
            SetColumnWidthIfExists("Difference", 320);
            // Runs after the widths above and sets the difference column's width again, so its 320
            // wins whichever name matched.
            ShowDifferenceColumn();

            // These raw columns carry the data behind the detail panel and the translated columns
            // shown above, so they stay hidden in the list.
            HideColumnIfExists("OldRecord_Changed");
            HideColumnIfExists("NewRecord_Changed");
            HideColumnIfExists("OldData");
            HideColumnIfExists("NewData");
            HideColumnIfExists("ChangeDate");
            HideColumnIfExists("SourceDB");
            HideColumnIfExists("UserId");
            HideColumnIfExists("DmlType");
            HideColumnIfExists("Id");
        }

        /// <summary>
        /// Both names are tried so the column is found under either naming; if neither exists
        /// nothing happens.
        /// </summary>
        private void ShowDifferenceColumn()
        {
            string[] differenceColumnNames = {
                MasterAuditTableEnum.Difference.ToString(),
                "Difference"
            };

            foreach (var columnName in differenceColumnNames)
            {
                if (!gvFilterHistoryChange.Columns.Contains(columnName))
                {
                    continue;
                }

                var differenceColumn = gvFilterHistoryChange.Columns[columnName];
                differenceColumn.IsVisible = true;
                differenceColumn.HeaderText = "مقایسه تغییرات";
                differenceColumn.Width = 320;
                differenceColumn.WrapText = true;
            }
        }

        /// <summary>
        /// A missing column is ignored.
        /// </summary>
        private void HideColumnIfExists(string name)
        {
            if (gvFilterHistoryChange.Columns.Contains(name))
                gvFilterHistoryChange.Columns[name].IsVisible = false;
        }

        private void SetColumnWidthIfExists(string name, int width)
        {
            if (gvFilterHistoryChange.Columns.Contains(name))
                gvFilterHistoryChange.Columns[name].Width = width;
        }

        /// <summary>
        /// Appends to the existing list rather than replacing it, which is what lets "load more"
        /// add a page below the rows already shown. A null list is treated as a page of zero rows.
        /// </summary>
        private void BindToGrid(List<MasterAuditTableVO> items)
        {
            var itemsCount = items == null ? 0 : items.Count;

            if (items != null)
            {
                foreach (var item in items)
                {
                    // Update rows whose recorded changes carry no meaningful field difference are
                    // dropped from the list; inserts and deletes are always kept.
                    if (item.DmlType == 'U' && !item.HasMeaningfulFieldChanges())
                        continue;

                    MasterAuditsBL.Add(item);
                }
            }

            // Scrolling to the last row keeps the newly appended page in view after "load more".
            gvFilterHistoryChange.TableElement.VScrollBar.PerformLast();
            ApplyGridSettings();

            // The page size is read again on every bind rather than cached.
            var itemPerPage = GlobalRegisteryClass.GetInt("ItemPerPage_AuditForm");
            // The button stays visible only when the last page came back full: zero rows, or fewer
            // rows than the configured page size, means there is nothing more to fetch. The count
            // is taken before the update rows without real field changes are skipped, so a full
            // page whose rows were all skipped still offers more.
            btnLoadMore.Visible = itemsCount != 0 && !(itemsCount < itemPerPage);

            UpdateResultCountLabel();
            // Refreshes the detail grid for whichever row is now current, which may differ after
            // rows were appended.
            ShowDetailForCurrentRow();
        }

        private void UpdateResultCountLabel()
        {
            // Counts the rows in the list, that is the rows kept after skipped updates, not the
            // number the server returned.
            lblResultCount.Text = string.Format(CultureInfo.GetCultureInfo("fa-IR"), "{0} مورد بارگذاری شده", MasterAuditsBL.Count);
        }

        private void ClearDetailPanel()
        {
            // Only the data source is removed; the columns built in InitDetailGrid stay in place
            // for the next record.
            gvDetail.DataSource = null;
        }

        /// <summary>
        /// Returns the pairs in the order they appear in the text, and keeps repeated names as
        /// separate entries. An empty result means the record has nothing to show on that side.
        /// </summary>
        private static List<KeyValuePair<string, string>> ParseFields(string text, string xmlFallback, MasterAuditTableVO parser)
        {
            var fields = new List<KeyValuePair<string, string>>();
            // The changed-fields text is preferred; the full record data is used only when that
            // text is empty or whitespace.
            var body = string.IsNullOrWhiteSpace(text) ? (xmlFallback ?? string.Empty) : text;
            if (string.IsNullOrWhiteSpace(body))
                return fields;

            var trimmedBody = body.Trim();
            // Text starting with "<" is split as XML by the record's own parser; any other text is
            // split into lines, with "\r\n" and lone "\r" first turned into "\n" so all line
            // endings behave the same.
            IEnumerable<string> lines = trimmedBody.StartsWith("<", StringComparison.Ordinal)
                ? parser.SplitXML(trimmedBody)
                : trimmedBody.Replace("\r\n", "\n").Replace('\r', '\n').Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var line in lines)
            {
                // A null entry from the XML split is treated like an empty line and skipped.
                var current = (line ?? string.Empty).Trim();
                if (current.Length == 0)
                    continue;

                // Only the first colon separates name from value, so "Time: 10:30" gives the field
                // "Time" with the value "10:30". A line with no colon becomes a field with an
                // empty value.
                var separatorIndex = current.IndexOf(':');
                if (separatorIndex < 0)
                    fields.Add(new KeyValuePair<string, string>(current, string.Empty));
                else
                    fields.Add(new KeyValuePair<string, string>(current.Substring(0, separatorIndex).Trim(), current.Substring(separatorIndex + 1).Trim()));
            }

            return fields;
        }

        /// <summary>
        /// Runs on every current-row change and after each bind. A header row, an empty grid or a
        /// row that is not an audit record clears the panel instead.
        /// </summary>
        private void ShowDetailForCurrentRow()
        {
            var row = gvFilterHistoryChange.CurrentRow;
            var item = row == null ? null : row.DataBoundItem as MasterAuditTableVO;
            if (item == null)
            {
                ClearDetailPanel();
                return;
            }

            // The old side uses the old changed-fields text with the old record data as fallback,
            // and the new side does the same with the new text and data.
            var oldFields = ParseFields(item.OldRecord_Changed, item.OldData, item);
            var newFields = ParseFields(item.NewRecord_Changed, item.NewData, item);

            // Rebuilt from scratch for each selected row, so nothing carries over between records.
            var table = new DataTable();
            table.Columns.Add("Field");
            table.Columns.Add("OldValue");
            table.Columns.Add("NewValue");

            // Field names are matched without regard to case, so "Name" in the old record and
            // "NAME" in the new one share one row.
            var rowIndexByField = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

            // Worked example: old text "A: 1" and "B: 2", new text "B: 3" and "C: 4" give the rows
            // A | 1 | empty, B | 2 | 3 and C | empty | 4. The order is old fields first, then new
            // fields that had no old match.
            foreach (var field in oldFields)
            {
                table.Rows.Add(field.Key, field.Value, string.Empty);
                rowIndexByField[field.Key] = table.Rows.Count - 1;
            }

            foreach (var field in newFields)
            {
                int existingIndex;
                // A new value fills the existing row only if that row has no new value yet. A
                // field named twice in the new record gets its own second row instead of
                // overwriting the first; the lookup then points at the latest row for that name.
                if (rowIndexByField.TryGetValue(field.Key, out existingIndex) &&
                    string.IsNullOrEmpty(Convert.ToString(table.Rows[existingIndex]["NewValue"])))
                {
                    table.Rows[existingIndex]["NewValue"] = field.Value;
                    continue;
                }

                // A field that appears only in the new record gets an empty old value, which later
                // colours it as an addition.
                table.Rows.Add(field.Key, string.Empty, field.Value);
                rowIndexByField[field.Key] = table.Rows.Count - 1;
            }

            // Assigning the table replaces whatever record was shown before.
            gvDetail.DataSource = table;
        }

        private void gvDetail_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Grid cells are reused while scrolling, so any cell that is not coloured must have
            // its local fill reset, or it keeps the colour of the row it showed before.
            if (e.Row == null || e.CellElement.ColumnInfo == null || !(e.Row is GridViewDataRowInfo))
            {
                ResetDetailCellFill(e.CellElement);
                return;
            }

            // Values are compared as text; a missing value becomes an empty string through
            // Convert.ToString.
            var oldVal = Convert.ToString(e.Row.Cells["OldValue"].Value);
            var newVal = Convert.ToString(e.Row.Cells["NewValue"].Value);
            // The comparison is ordinal and case sensitive, so a change only in letter case is
            // still highlighted.
            var isChanged = !string.Equals(oldVal, newVal, StringComparison.Ordinal);
            // Example: old "1" and new "2" colour the old cell rose and the new cell green, while
            // the Field column always falls through to the reset branch.
            var colName = e.CellElement.ColumnInfo.Name;

            // An empty side is never coloured: an added field shows only its new value in green
            // and a removed field only its old value in red.
            if (isChanged && colName == "OldValue" && oldVal.Length > 0)
            {
                e.CellElement.DrawFill = true;
                e.CellElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                e.CellElement.BackColor = System.Drawing.Color.MistyRose;
            }
            else if (isChanged && colName == "NewValue" && newVal.Length > 0)
            {
                e.CellElement.DrawFill = true;
                e.CellElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                e.CellElement.BackColor = System.Drawing.Color.Honeydew;
            }
            else
            {
                ResetDetailCellFill(e.CellElement);
            }
        }

        /// <summary>
        /// Resetting only the local values lets the theme's fill and colour apply again.
        /// </summary>
        private static void ResetDetailCellFill(Telerik.WinControls.UI.GridCellElement cell)
        {
            cell.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
            cell.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            cell.ResetValue(Telerik.WinControls.UI.LightVisualElement.GradientStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
        }

        /// <summary>
        /// Each stored value is compared with Equals on the boxed value, so bools, dates and
        /// strings compare by value. The callers pass no nulls, because a null stored value could
        /// not have Equals called on it.
        /// </summary>
        private void ChangeOldValue(string filterName, object value)
        {
            // The first time a filter name is seen, its value is only recorded and never counts as
            // a change; a later call with a different value sets IsChangedFilters. Because
            // IsChangedFilters is only cleared by a first sighting or after a reset, a single
            // changed filter among eight calls is enough to force the reset.
            if (!filtersOldValue.Any(x => x.Key == filterName))
            {
                IsChangedFilters = false;
                filtersOldValue.Add(filterName, value);
            }
            else
            {
                // The new value is recorded either way, so the next request is compared with this
                // one.
                if (!filtersOldValue[filterName].Equals(value))
                    IsChangedFilters = true;

                filtersOldValue[filterName] = value;
            }
        }

        /// <summary>
        /// Public entry point used by the load, filter, load-more and template paths. It records
        /// the filters, resets paging when they changed, builds the query parameters, and binds the
        /// returned page when the worker completes.
        /// </summary>
        public void FilterHistoryChanges(string tableName, string userID, string newData, DateTime? beginDate, DateTime? endDate, bool chkBeginDate, bool chkEndDate, bool chText)
        {
            ChangeOldValue("chkEndDate", chkEndDate);
            ChangeOldValue("chkBeginDate", chkBeginDate);
            ChangeOldValue("chkText", chText);
            // A missing date is recorded as today's date for the change comparison only; the query
            // itself still receives null for it.
            ChangeOldValue("beginDate", (beginDate != null) ? beginDate : DateTime.Now.Date);
            ChangeOldValue("endDate", (endDate != null) ? endDate : DateTime.Now.Date);
            ChangeOldValue("userID", userID ?? String.Empty);
            ChangeOldValue("tableName", tableName ?? String.Empty);
            ChangeOldValue("newData", newData ?? String.Empty);

            // When any filter value differs from the one used for the previous request, the loaded
            // rows belong to another search, so paging restarts and the list is emptied before the
            // new page is appended. Without this, "load more" after editing a filter would mix
            // rows from two searches.
            if (IsChangedFilters)
            {
                // Setting the counter back to 0 here makes the worker ask for page 1.
                pageNumber = 0;
                MasterAuditsBL.Clear();
                ClearDetailPanel();
                IsChangedFilters = false;
            }

            // Cleared again in the completion callback, on error as well as on success.
            SetFormToWaiting(true);
            var queryBegin = beginDate.HasValue ? beginDate.Value.Date : (DateTime?)null;
            // The end bound covers the whole selected day: an end date of 5 March becomes 5 March
            // 23:59:59, so changes made late that day still match. The begin bound is cut to
            // midnight for the same reason.
            var queryEnd = endDate.HasValue ? endDate.Value.Date.AddDays(1).AddSeconds(-1) : (DateTime?)null;

            // The first delegate builds the parameters and runs the query, and its return value
            // reaches the second delegate as result. RunWorkerAsync at the end starts the request.
            bgWorkder.GetBackGroundWorker(() =>
            {
                var masterAuditTableBus = new MasterAuditTableBus();

                DynamicParameters fParams = new DynamicParameters();
                fParams.Add("@tableName", tableName ?? String.Empty);
                fParams.Add("@user", userID ?? String.Empty);
                fParams.Add("@beginDate", queryBegin);
                fParams.Add("@endDate", queryEnd);
                fParams.Add("@chkBeginDate", chkBeginDate);
                fParams.Add("@chkEndDate", chkEndDate);
                // The text is sent wrapped in percent signs, so "abc" goes as "%abc%" and an empty
                // box as "%%".
                fParams.Add("@newData", "%" + (newData ?? String.Empty) + "%");
                fParams.Add("@chkText", chText);
                // The page counter is advanced here and sent with the request, so the first
                // request after a reset asks for page 1 and each "load more" asks for the next
                // page. Anything that resets the results must also set pageNumber back to 0, or
                // the next request skips pages.
                fParams.Add("@PageNumber", ++pageNumber);

                // Runs the named stored procedure with the parameters above and returns one page
                // of audit records.
                return masterAuditTableBus.GetHistoryChangedByFilter("sp_FilterHistoryChanges", fParams);
            },
                (object result, MyBackgroundWorker worker) =>
                {
                    // The callback may arrive after the form started closing; touching controls
                    // then would act on disposed objects.
                    if (Disposing || IsDisposed)
                        return;

                    if (worker.Error != null)
                        BELNOREL.ExceptionManager.ErrorManager.writeError(worker.Error, true);

                    SetFormToWaiting(false);

                    // On error the waiting state is still cleared before returning, so the filter
                    // buttons become usable again.
                    if (result == null)
                        return;

                    // A result of another type becomes null through the cast, which BindToGrid
                    // treats as an empty page and so hides the load-more button.
                    BindToGrid(result as List<MasterAuditTableVO>);
                }
            ).RunWorkerAsync();
        }

        /// <summary>
        /// Shows the form modally for one TaxHeader row and disposes it when the dialog closes.
        /// </summary>
        public static void ShowForTaxHeaderRecord(IWin32Window owner, int taxHeaderRowId)
        {
            using (var form = new frmMasterAuditTable(taxHeaderRowId))
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Called from Load after InitControls, so it overrides the default dates and selections
        /// just set there.
        /// </summary>
        private void ApplyPresetForTaxHeaderRow(int taxHeaderRowId)
        {
            // Opened for one record, the search is not limited by date and looks for that row's id
            // tag in the changed data of the TaxHeader table.
            chkDateRange.Checked = false;
            ApplyDateRangeEnabledState();

            // Invariant culture keeps the id in plain digits; row 5 becomes "<id>5</id>".
            txtChanged.Text = string.Format(CultureInfo.InvariantCulture, "<id>{0}</id>", taxHeaderRowId);
            // ControlValuesToSearchFields later turns this one-item selection into "'TaxHeader'",
            // unless every item in the list is checked.
            ucTableName1.SelectedValues = new List<string> { "TaxHeader" };

            pageNumber = 0;
            MasterAuditsBL.Clear();
            filtersOldValue.Clear();
            // Clearing the recorded filter values and marking them changed makes the next request
            // start again from page 1 with an empty list.
            IsChangedFilters = true;
            ClearDetailPanel();
        }

        private void ApplyDateRangeEnabledState()
        {
            var enabled = chkDateRange.Checked;
            dpBeginDate.Enabled = enabled;
            dpEndDate.Enabled = enabled;
        }

        /// <summary>
        /// Puts the controls back to the state InitControls leaves them in and empties the results;
        /// the caller starts the search.
        /// </summary>
        private void ResetFiltersToDefaults()
        {
            txtChanged.Text = string.Empty;
            chkDateRange.Checked = true;
            dpBeginDate.SelectedDate = DateTime.Now;
            dpEndDate.SelectedDate = DateTime.Now;
            ApplyDateRangeEnabledState();

            try
            {
                // Any exception from clearing the two selection controls is swallowed, so the rest
                // of the reset still runs.
                ucTableName1.SelectedValues = new List<string>();
                ucUsers.SelectedValues = new List<string>();
            }
            catch
            {
            }


            pageNumber = 0;
            MasterAuditsBL.Clear();
            filtersOldValue.Clear();
            // Together with the cleared dictionary, this makes the next request start again from
            // page 1 with an empty list.
            IsChangedFilters = true;
            ClearDetailPanel();
            UpdateResultCountLabel();
        }

        #endregion

        #region -- Overriden Methods --

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Escape)
            {
                // Escape closes the form from anywhere, even while a text box has focus.
                SafeClose();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region -- Event Handlers --
        /// <summary>
        /// Any exception while setting up or starting the first search is written to the error log,
        /// and the form is then closed.
        /// </summary>
        private void frmMasterAuditTable_Load(object sender, EventArgs e)
        {
            try
            {
                InitControls();

                if (presetTaxHeaderRowId.HasValue)
                {
                    ApplyPresetForTaxHeaderRow(presetTaxHeaderRowId.Value);
                    // The preset path runs its own search and returns, so the default load search
                    // below does not also run.
                    btnFilter_Click(null, null);
                    return;
                }

                // Without a preset this searches with the defaults set by InitControls: today's
                // range, no table or user restriction and no text.
                var model = ControlValuesToSearchFields();
                FilterHistoryChanges(
                    model.TableName,
                    model.UserIDs,
                    model.DataChanged,
                    model.BeginDate,
                    model.EndDate,
                    model.HasBeginDate,
                    model.HasEndDate,
                    model.HasText);
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(ex, true);
                SafeClose();
            }
        }

        /// <summary>
        /// Shared by the filter button, the clear button, the preset load path and both template
        /// paths, so every route into a new search goes through the same reset.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // A fresh search always clears the list and the recorded filter values, so
            // FilterHistoryChanges sees every filter as new and requests page 1.
            pageNumber = 0;
            MasterAuditsBL.Clear();
            ClearDetailPanel();
            UpdateResultCountLabel();
            filtersOldValue.Clear();
            IsChangedFilters = false;

            var model = ControlValuesToSearchFields();
            FilterHistoryChanges(
                model.TableName,
                model.UserIDs,
                model.DataChanged,
                model.BeginDate,
                model.EndDate,
                model.HasBeginDate,
                model.HasEndDate,
                model.HasText);
        }

        /// <summary>
        /// Resets the controls and then runs a fresh search with those defaults, so the grid always
        /// shows results for the cleared filters.
        /// </summary>
        private void btnClearFilters_Click(object sender, EventArgs e)
        {
            ResetFiltersToDefaults();
            btnFilter_Click(sender, e);
        }

        /// <summary>
        /// Keeps the date pickers enabled only while the range checkbox is on; the dates are still
        /// read and sent either way, with the checkbox state sent as flags.
        /// </summary>
        private void chkDateRange_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            ApplyDateRangeEnabledState();
        }



        /// <summary>
        /// Only the action column is coloured: the edit label blue, the delete label red, and both
        /// the add and insert labels green. A null or DBNull value in that column skips all of
        /// these branches, so no colour is set or reset for it.
        /// </summary>
        private void gvFilterHistoryChange_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            var columnName = e.CellElement.ColumnInfo.Name;

            if (columnName == "DmlTypeTrans" || columnName == MasterAuditTableEnum.dmlTypeTrans.ToString())
            {
                object value = e.CellElement.Value;
                if (value != null && value != DBNull.Value)
                {
                    string cellValue = value.ToString();
                    if (cellValue == "ویرایش")
                    {
                        e.CellElement.ForeColor = ColorTranslator.FromHtml("#0000ff");
                    }
                    else if (cellValue == "حذف")
                    {
                        e.CellElement.ForeColor = ColorTranslator.FromHtml("#ff0000");
                    }
                    else if (cellValue == "افزودن" || cellValue == "درج")
                    {
                        e.CellElement.ForeColor = ColorTranslator.FromHtml("#008000");
                    }
                    else
                    {
                        // Cells are reused, so a text colour set for one action must be cleared
                        // for any other value or column.
                        e.CellElement.ResetValue(Telerik.WinControls.VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                    }
                }
            }
            else
            {
                e.CellElement.ResetValue(Telerik.WinControls.VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }

        /// <summary>
        /// The detail panel follows the current row in the main grid.
        /// </summary>
        private void gvFilterHistoryChange_CurrentRowChanged(object sender, Telerik.WinControls.UI.CurrentRowChangedEventArgs e)
        {
            ShowDetailForCurrentRow();
        }

        /// <summary>
        /// Reads the controls as they are now. If no filter changed since the last request,
        /// ChangeOldValue leaves IsChangedFilters false and the next page is appended. If the user
        /// edited a filter first, FilterHistoryChanges clears the list and requests page 1 of the
        /// new search instead.
        /// </summary>
        private void btnLoadMore_Click(object sender, EventArgs e)
        {
            var model = ControlValuesToSearchFields();
            FilterHistoryChanges(
                model.TableName,
                model.UserIDs,
                model.DataChanged,
                model.BeginDate,
                model.EndDate,
                model.HasBeginDate,
                model.HasEndDate,
                model.HasText);
        }



        #endregion

        #region -- UI Methods --
        /// <summary>
        /// Saves the current filter values as a JSON template under a name the user types.
        /// Cancelling the name prompt saves nothing.
        /// </summary>
        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            using (var frmInput = new BELNOREL.ChapyarForms.frmInputText("عنوان الگوی مدنظر را وارد کنید"))
            {
                if (frmInput.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var model = ControlValuesToSearchFields();
                    var json = JsonConvert.SerializeObject(model);
                    // Single quotes are removed from the JSON before saving, which also removes
                    // the quotes around table names; loading trims them anyway, so both forms
                    // restore the same selection.
                    var currentId = search.SaveTemplate(json.Replace("'", ""), 1, frmInput.Result);
                    // Reloads the selector so the new template can be chosen at once.
                    LoadSearchTemplates();
                }
            }
        }
        #endregion

        #region -- Search Template --
        /// <summary>
        /// Builds the model used both for queries and for saved templates, so both see the same
        /// encoding. The dates are read even when the range is off, and the two flags carry the
        /// checkbox state.
        /// </summary>
        private SearchField ControlValuesToSearchFields()
        {
            var userValues = "";
            var users = ucUsers.SelectedValues;
            var tableNameValues = "";
            var tableNames = ucTableName1.SelectedValues;

            // An empty selection or every item checked both mean "no restriction" and are sent as
            // an empty string. Table names are wrapped in single quotes and users are not, so "A"
            // and "B" become "'A','B'" while users become "1,2".
            userValues = users.Count == 0 || ucUsers.CheckAllTableItemIsChecked() ? "" :
                string.Join(",", users.Select(x => string.Format("{0}", x)).ToList());
            tableNameValues = tableNames.Count == 0 || ucTableName1.CheckAllTableItemIsChecked() ? "" :
                string.Join(",", tableNames.Select(x => string.Format("'{0}'", x)).ToList());

            // Whitespace-only text counts as no text filter.
            var hasText = !string.IsNullOrWhiteSpace(txtChanged.Text);
            // One checkbox drives both the begin and the end flags, so the range is always on or
            // off as a whole.
            var hasDateRange = chkDateRange.Checked;

            return new SearchField
            {
                BeginDate = dpBeginDate.SelectedDate,
                DataChanged = txtChanged.Text ?? String.Empty,
                EndDate = dpEndDate.SelectedDate,
                HasBeginDate = hasDateRange,
                HasEndDate = hasDateRange,
                HasText = hasText,
                TableName = tableNameValues,
                UserIDs = userValues,
                HasUser = !String.IsNullOrEmpty(userValues)
            };
        }

        /// <summary>
        /// Applies a saved template to the controls without running a search; callers follow it
        /// with the filter button handler. A null model changes nothing.
        /// </summary>
        public void LoadFromSearchFields(SearchField value)
        {
            if (value == null)
                return;

            txtChanged.Text = value.DataChanged ?? string.Empty;

            // Either stored date flag turns the date range on, which lets templates with only one
            // flag set still load.
            chkDateRange.Checked = value.HasBeginDate || value.HasEndDate;
            ApplyDateRangeEnabledState();

            if (!string.IsNullOrEmpty(value.UserIDs))
                ucUsers.SelectedValues = value.UserIDs.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            else
                ucUsers.SelectedValues = new List<string>();

            if (!string.IsNullOrEmpty(value.TableName))
            {
                // Example: "'A','B'" splits into "'A'" and "'B'", and trimming spaces and quotes
                // gives "A" and "B", matching what the selection control was given when saved.
                var tables = value.TableName
                    .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => x.Trim().Trim('\''))
                    .Where(x => !string.IsNullOrEmpty(x))
                    .ToList();

                ucTableName1.SelectedValues = tables;
            }
            else
                ucTableName1.SelectedValues = new List<string>();

            // A template without a date keeps the date already shown instead of clearing it.
            if (value.BeginDate.HasValue)
                dpBeginDate.SelectedDate = value.BeginDate;

            if (value.EndDate.HasValue)
                dpEndDate.SelectedDate = value.EndDate;
        }

        /// <summary>
        /// Called after saving, deleting or renaming a template and after the picker closes, so the
        /// selector always lists the stored templates.
        /// </summary>
        private void LoadSearchTemplates()
        {
            ucSearchTemplateSelector1.LoadData(
                8,
                BelongsToEnum.MasterAudit);
        }

        /// <summary>
        /// Loads this form's saved templates into searchTemplates, then opens a picker listing each
        /// by id and name; its commands arrive in Frm_OnCommand.
        /// </summary>
        private void btnTemplateSelector_Click(object sender, EventArgs e)
        {
            searchTemplates = search.getList(search.selectByBelongsTo((int)BelongsToEnum.MasterAudit)).Select(x => new searchClass()
            {
                Id = x.ID,
                Name = x.NAME,
                BelongsTo = x.BelongsTo,
                Extra = x.Extra
            }).ToList();

            // With no saved templates, a message points the user to the save template button
            // instead of opening an empty picker.
            if (searchTemplates.Any())
            {
                var items = searchTemplates.Select(p => new Tuple<int, string>(p.Id, p.Name)).ToList();
                using (var frm = new frmItemSelector())
                {
                    frm.Open(items);
                    frm.CloseFormOnSelectItem = true;
                    frm.OnCommand += Frm_OnCommand;
                    frm.ShowDialog();
                    // Runs after the picker closes, whatever command was used.
                    LoadSearchTemplates();
                }
            }
            else
            {
                toolsSpace.tools.showMessageBox(
                    "پیام",
                    "الگوی فیلتر ذخیره‌شده‌ای برای این فرم ثبت نشده است. برای ذخیرهٔ الگوی جدید از دکمهٔ «ذخیره الگو» استفاده کنید.",
                    false,
                    "",
                    RightToLeft.Yes);
            }
        }

        /// <summary>
        /// Handles the picker's select, delete and rename commands by template id.
        /// </summary>
        private void Frm_OnCommand(UCItemSelector.CommandListEnum commandName, int ID, string newName = null)
        {
            // انتخاب الگو
            if (commandName == UCItemSelector.CommandListEnum.Select)
            {
                // First throws if the chosen id is not in the list loaded when the selector
                // opened.
                var selectedItem = searchTemplates.First(p => p.Id == ID);
                // A template with no stored filters is ignored, so selecting it neither changes
                // the controls nor runs a search.
                if (!string.IsNullOrEmpty(selectedItem.Extra))
                {
                    // The stored text is the SearchField serialized when the template was saved.
                    var model = JsonConvert.DeserializeObject<SearchField>(selectedItem.Extra);
                    LoadFromSearchFields(model);
                    btnFilter_Click(null, null);
                }
            }
            // حذف الگو
            else if (commandName == UCItemSelector.CommandListEnum.Delete)
            {
                // Deletes the template from storage; searchTemplates keeps the old entry until the
                // picker is opened again.
                search.delete(ID);
                LoadSearchTemplates();
            }
            // تغییر نام
            else if (commandName == UCItemSelector.CommandListEnum.Edit)
            {
                // An empty new name is ignored, so a template can never be renamed to blank.
                if (string.IsNullOrEmpty(newName))
                    return;

                search.updateColumn(ID, searchTemplateEnum.name.ToString(), newName);

                // The cached entry is renamed too, so a later select in the same picker sees the
                // new name.
                var item = searchTemplates.FirstOrDefault(p => p.Id == ID);
                if (item != null)
                    item.Name = newName;
                LoadSearchTemplates();
            }
        }

        /// <summary>
        /// Raised by the template selector at the top of the filter area.
        /// </summary>
        private void UcSearchTemplateSelector1_SelectionChanged(
            object sender,
            TemplateSelectionChangedEventArgs e)
        {
            // A template with no stored filters is ignored rather than run as an empty search.
            if (string.IsNullOrEmpty(e.SelectedItem.Extra))
                return;

            // Same restore path as the picker's select command: apply the stored filters, then
            // start a new search from page 1.
            var model = JsonConvert.DeserializeObject<SearchField>(e.SelectedItem.Extra);
            LoadFromSearchFields(model);

            // اجرای فیلتر
            btnFilter_Click(null, null);
        }

        /// <summary>
        /// Runs once the form is closed; an unfinished request is left to the callback's disposed
        /// check.
        /// </summary>
        private void frmMasterAuditTable_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The handler was attached in the constructor, so it is detached here together with
            // disposing the background worker.
            ucSearchTemplateSelector1.SelectionChanged -= UcSearchTemplateSelector1_SelectionChanged;
            bgWorkder.Dispose();
        }
        #endregion

        #region -- Designer --

        /// <summary>
        /// Holds components created with it, such as the table-name binding source, and is disposed
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BELNOREL.ChapyarForms.FormHelper.ucFormOperations ucFormOperations1;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panelFiltersScroll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadTextBox txtChanged;
        private Telerik.WinControls.UI.RadCheckBox chkDateRange;
        private Telerik.WinControls.UI.RadButton btnFilter;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.BindingSource bndTableName;
        /// <summary>
        /// Both selectors share one control type and differ only in the record type set in
        /// InitializeComponent: table names here, users below.
        /// </summary>
        private BELNOREL.UserControls.UCTableName ucTableName1;
        private BELNOREL.UserControls.UCTableName ucUsers;
        private BELNOREL.UserControls.UCDatePicker dpBeginDate;
        private BELNOREL.UserControls.UCDatePicker dpEndDate;
        private System.Windows.Forms.Panel panelResults;
        private System.Windows.Forms.TableLayoutPanel tableLayoutResults;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panelGridBottom;
        private System.Windows.Forms.Label lblResultCount;
        private System.Windows.Forms.GroupBox groupBoxDetail;
        private Telerik.WinControls.UI.RadGridView gvDetail;
        /// <summary>
        /// The main result grid; its columns come from the bound audit objects and are hidden and
        /// sized in ApplyGridSettings.
        /// </summary>
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView gvFilterHistoryChange;
        /// <summary>
        /// Docked over the whole results panel and hidden until a request starts.
        /// </summary>
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement segmentedRingWaitingBarIndicatorElement1;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnLoadMore;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnSaveTemplate;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnTemplateSelector;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnClearFilters;
        private System.Windows.Forms.FlowLayoutPanel panelFilterButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutDateRange;
        private BELNOREL.UserControls.ucSearchTemplateSelector ucSearchTemplateSelector1;

        /// <summary>
        /// Disposes the designer container's components before the base form's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form as a filter group docked at the top and a results panel below it. The
        /// results panel holds the main grid with the count label and load-more button, a fixed
        /// 160-pixel detail row, and the waiting bar on top. The operations bar sits at the bottom,
        /// and the grid, button, checkbox, Load and FormClosed events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMasterAuditTable));
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panelContent = new System.Windows.Forms.Panel();
            panelResults = new System.Windows.Forms.Panel();
            radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            segmentedRingWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement();
            tableLayoutResults = new System.Windows.Forms.TableLayoutPanel();
            panelGrid = new System.Windows.Forms.Panel();
            gvFilterHistoryChange = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            panelGridBottom = new System.Windows.Forms.Panel();
            lblResultCount = new System.Windows.Forms.Label();
            btnLoadMore = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            groupBoxDetail = new System.Windows.Forms.GroupBox();
            gvDetail = new Telerik.WinControls.UI.RadGridView();
            groupBox1 = new System.Windows.Forms.GroupBox();
            panelFiltersScroll = new System.Windows.Forms.Panel();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            ucSearchTemplateSelector1 = new BELNOREL.UserControls.ucSearchTemplateSelector();
            label1 = new System.Windows.Forms.Label();
            ucTableName1 = new BELNOREL.UserControls.UCTableName();
            label2 = new System.Windows.Forms.Label();
            ucUsers = new BELNOREL.UserControls.UCTableName();
            tableLayoutDateRange = new System.Windows.Forms.TableLayoutPanel();
            chkDateRange = new Telerik.WinControls.UI.RadCheckBox();
            label3 = new System.Windows.Forms.Label();
            dpBeginDate = new BELNOREL.UserControls.UCDatePicker();
            label5 = new System.Windows.Forms.Label();
            dpEndDate = new BELNOREL.UserControls.UCDatePicker();
            label4 = new System.Windows.Forms.Label();
            txtChanged = new Telerik.WinControls.UI.RadTextBox();
            panelFilterButtons = new System.Windows.Forms.FlowLayoutPanel();
            btnFilter = new Telerik.WinControls.UI.RadButton();
            btnClearFilters = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            btnSaveTemplate = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            btnTemplateSelector = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            ucFormOperations1 = new BELNOREL.ChapyarForms.FormHelper.ucFormOperations();
            bndTableName = new System.Windows.Forms.BindingSource(components);
            tableLayoutPanel1.SuspendLayout();
            panelContent.SuspendLayout();
            panelResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radWaitingBar1).BeginInit();
            tableLayoutResults.SuspendLayout();
            panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gvFilterHistoryChange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvFilterHistoryChange.MasterTemplate).BeginInit();
            panelGridBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnLoadMore).BeginInit();
            groupBoxDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gvDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDetail.MasterTemplate).BeginInit();
            groupBox1.SuspendLayout();
            panelFiltersScroll.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkDateRange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtChanged).BeginInit();
            panelFilterButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnFilter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnClearFilters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSaveTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnTemplateSelector).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bndTableName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panelContent, 0, 0);
            tableLayoutPanel1.Controls.Add(ucFormOperations1, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(1100, 700);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // panelContent
            // 
            panelContent.Controls.Add(panelResults);
            panelContent.Controls.Add(groupBox1);
            panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            panelContent.Location = new System.Drawing.Point(3, 3);
            panelContent.Name = "panelContent";
            panelContent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            panelContent.Size = new System.Drawing.Size(1094, 658);
            panelContent.TabIndex = 5;
            // 
            // panelResults
            // 
            panelResults.Controls.Add(radWaitingBar1);
            panelResults.Controls.Add(tableLayoutResults);
            panelResults.Dock = System.Windows.Forms.DockStyle.Fill;
            panelResults.Location = new System.Drawing.Point(0, 245);
            panelResults.Name = "panelResults";
            panelResults.Size = new System.Drawing.Size(1094, 413);
            panelResults.TabIndex = 2;
            // 
            // radWaitingBar1
            // 
            radWaitingBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            radWaitingBar1.Location = new System.Drawing.Point(0, 0);
            radWaitingBar1.Name = "radWaitingBar1";
            radWaitingBar1.Size = new System.Drawing.Size(1094, 413);
            radWaitingBar1.TabIndex = 10;
            radWaitingBar1.Text = "radWaitingBar1";
            radWaitingBar1.Visible = false;
            radWaitingBar1.WaitingIndicators.Add(segmentedRingWaitingBarIndicatorElement1);
            radWaitingBar1.WaitingSpeed = 20;
            radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
            // 
            // segmentedRingWaitingBarIndicatorElement1
            // 
            segmentedRingWaitingBarIndicatorElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            segmentedRingWaitingBarIndicatorElement1.Name = "segmentedRingWaitingBarIndicatorElement1";
            segmentedRingWaitingBarIndicatorElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // tableLayoutResults
            // 
            tableLayoutResults.ColumnCount = 1;
            tableLayoutResults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutResults.Controls.Add(panelGrid, 0, 0);
            tableLayoutResults.Controls.Add(groupBoxDetail, 0, 1);
            tableLayoutResults.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutResults.Location = new System.Drawing.Point(0, 0);
            tableLayoutResults.Name = "tableLayoutResults";
            tableLayoutResults.RowCount = 2;
            tableLayoutResults.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutResults.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            tableLayoutResults.Size = new System.Drawing.Size(1094, 413);
            tableLayoutResults.TabIndex = 0;
            // 
            // panelGrid
            // 
            panelGrid.Controls.Add(gvFilterHistoryChange);
            panelGrid.Controls.Add(panelGridBottom);
            panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            panelGrid.Location = new System.Drawing.Point(3, 3);
            panelGrid.Name = "panelGrid";
            panelGrid.Size = new System.Drawing.Size(1088, 247);
            panelGrid.TabIndex = 0;
            // 
            // gvFilterHistoryChange
            // 
            gvFilterHistoryChange.AddSelectUnSelectAllToContextMenu = false;
            gvFilterHistoryChange.ChooseColumnName = "MyChooseColumn";
            gvFilterHistoryChange.ChoosedColumnFieldName = "";
            gvFilterHistoryChange.DeleteColor = System.Drawing.Color.PaleVioletRed;
            gvFilterHistoryChange.DeleteColumnCommandName = "";
            gvFilterHistoryChange.DeleteColumnName = "isDelete";
            gvFilterHistoryChange.Dock = System.Windows.Forms.DockStyle.Fill;
            gvFilterHistoryChange.IsColoringTheRows = false;
            gvFilterHistoryChange.LoadDefaultTempalteAsStartup = true;
            gvFilterHistoryChange.Location = new System.Drawing.Point(0, 0);
            gvFilterHistoryChange.MasterTemplate.ViewDefinition = tableViewDefinition1;
            gvFilterHistoryChange.Name = "gvFilterHistoryChange";
            gvFilterHistoryChange.RedTheDeleteOne = false;
            gvFilterHistoryChange.RowColoringColumnName = "color";
            gvFilterHistoryChange.ShowChooseColumn = false;
            gvFilterHistoryChange.ShowDeleteColumnCommand = false;
            gvFilterHistoryChange.ShowRowNumber = false;
            gvFilterHistoryChange.Size = new System.Drawing.Size(1088, 219);
            gvFilterHistoryChange.SuppressChooseSelectionNotifications = false;
            gvFilterHistoryChange.SuppressFormatting = false;
            gvFilterHistoryChange.TabIndex = 1;
            gvFilterHistoryChange.TableName = null;
            gvFilterHistoryChange.Text = "radGridView1";
            gvFilterHistoryChange.ThreeStateChooseColumn = false;
            gvFilterHistoryChange.UniqueColumnName = "id";
            gvFilterHistoryChange.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(gvFilterHistoryChange_CellFormatting);
            gvFilterHistoryChange.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(gvFilterHistoryChange_CurrentRowChanged);
            // 
            // panelGridBottom
            // 
            panelGridBottom.Controls.Add(lblResultCount);
            panelGridBottom.Controls.Add(btnLoadMore);
            panelGridBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelGridBottom.Location = new System.Drawing.Point(0, 219);
            panelGridBottom.Name = "panelGridBottom";
            panelGridBottom.Size = new System.Drawing.Size(1088, 28);
            panelGridBottom.TabIndex = 6;
            // 
            // lblResultCount
            // 
            lblResultCount.Dock = System.Windows.Forms.DockStyle.Fill;
            lblResultCount.Location = new System.Drawing.Point(160, 0);
            lblResultCount.Name = "lblResultCount";
            lblResultCount.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            lblResultCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblResultCount.Size = new System.Drawing.Size(928, 28);
            lblResultCount.TabIndex = 0;
            lblResultCount.Text = "۰ مورد بارگذاری شده";
            lblResultCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnLoadMore
            // 
            btnLoadMore.Dock = System.Windows.Forms.DockStyle.Left;
            btnLoadMore.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnLoadMore.Image = Properties.Resources.down2;
            btnLoadMore.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnLoadMore.Location = new System.Drawing.Point(0, 0);
            btnLoadMore.Name = "btnLoadMore";
            btnLoadMore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnLoadMore.Size = new System.Drawing.Size(160, 28);
            btnLoadMore.TabIndex = 5;
            btnLoadMore.Text = "بارگذاری بیشتر...";
            btnLoadMore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnLoadMore.Click += new System.EventHandler(btnLoadMore_Click);
            // 
            // groupBoxDetail
            // 
            groupBoxDetail.Controls.Add(gvDetail);
            groupBoxDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxDetail.Location = new System.Drawing.Point(3, 256);
            groupBoxDetail.MinimumSize = new System.Drawing.Size(0, 140);
            groupBoxDetail.Name = "groupBoxDetail";
            groupBoxDetail.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            groupBoxDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBoxDetail.Size = new System.Drawing.Size(1088, 154);
            groupBoxDetail.TabIndex = 1;
            groupBoxDetail.TabStop = false;
            groupBoxDetail.Text = "جزئیات تغییر";
            // 
            // gvDetail
            // 
            gvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            gvDetail.Location = new System.Drawing.Point(8, 21);
            gvDetail.MasterTemplate.AllowAddNewRow = false;
            gvDetail.MasterTemplate.AllowDeleteRow = false;
            gvDetail.MasterTemplate.AllowEditRow = false;
            gvDetail.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gvDetail.MasterTemplate.EnableGrouping = false;
            gvDetail.MasterTemplate.ShowRowHeaderColumn = false;
            gvDetail.MasterTemplate.ViewDefinition = tableViewDefinition2;
            gvDetail.Name = "gvDetail";
            gvDetail.ReadOnly = true;
            gvDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gvDetail.ShowGroupPanel = false;
            gvDetail.Size = new System.Drawing.Size(1072, 127);
            gvDetail.TabIndex = 0;
            gvDetail.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(gvDetail_CellFormatting);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panelFiltersScroll);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox1.Size = new System.Drawing.Size(1094, 245);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "فیلتر براساس:";
            // 
            // panelFiltersScroll
            // 
            panelFiltersScroll.AutoScroll = true;
            panelFiltersScroll.Controls.Add(tableLayoutPanel3);
            panelFiltersScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            panelFiltersScroll.Location = new System.Drawing.Point(8, 21);
            panelFiltersScroll.Name = "panelFiltersScroll";
            panelFiltersScroll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            panelFiltersScroll.Size = new System.Drawing.Size(1078, 218);
            panelFiltersScroll.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 6;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(ucSearchTemplateSelector1, 0, 0);
            tableLayoutPanel3.Controls.Add(label1, 0, 1);
            tableLayoutPanel3.Controls.Add(ucTableName1, 1, 1);
            tableLayoutPanel3.Controls.Add(label2, 2, 1);
            tableLayoutPanel3.Controls.Add(ucUsers, 3, 1);
            tableLayoutPanel3.Controls.Add(tableLayoutDateRange, 4, 1);
            tableLayoutPanel3.Controls.Add(label4, 0, 2);
            tableLayoutPanel3.Controls.Add(txtChanged, 1, 2);
            tableLayoutPanel3.Controls.Add(panelFilterButtons, 3, 2);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            tableLayoutPanel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tableLayoutPanel3.RowCount = 3;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            tableLayoutPanel3.Size = new System.Drawing.Size(1078, 212);
            tableLayoutPanel3.TabIndex = 2;
            // 
            // ucSearchTemplateSelector1
            // 
            ucSearchTemplateSelector1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ucSearchTemplateSelector1.AutoSize = true;
            ucSearchTemplateSelector1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ucSearchTemplateSelector1.BelongsTo = BelongsToEnum.MasterAudit;
            tableLayoutPanel3.SetColumnSpan(ucSearchTemplateSelector1, 6);
            ucSearchTemplateSelector1.Location = new System.Drawing.Point(3, 6);
            ucSearchTemplateSelector1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ucSearchTemplateSelector1.MinimumSize = new System.Drawing.Size(0, 22);
            ucSearchTemplateSelector1.Name = "ucSearchTemplateSelector1";
            ucSearchTemplateSelector1.Size = new System.Drawing.Size(1072, 22);
            ucSearchTemplateSelector1.TabIndex = 3;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(981, 97);
            label1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(51, 13);
            label1.TabIndex = 0;
            label1.Text = "نام جدول:";
            // 
            // ucTableName1
            // 
            ucTableName1.CurrentRecordType = BELNOREL.UserControls.UCTableName.RecordType.TableName;
            ucTableName1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucTableName1.FilterOnTextChange = false;
            ucTableName1.Location = new System.Drawing.Point(736, 36);
            ucTableName1.Margin = new System.Windows.Forms.Padding(4, 4, 8, 4);
            ucTableName1.Name = "ucTableName1";
            ucTableName1.SelectedValues = (List<string>)resources.GetObject("ucTableName1.SelectedValues");
            ucTableName1.Size = new System.Drawing.Size(238, 132);
            ucTableName1.TabIndex = 0;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(671, 97);
            label2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(33, 13);
            label2.TabIndex = 1;
            label2.Text = "کاربر:";
            // 
            // ucUsers
            // 
            ucUsers.CurrentRecordType = BELNOREL.UserControls.UCTableName.RecordType.Users;
            ucUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            ucUsers.FilterOnTextChange = false;
            ucUsers.Location = new System.Drawing.Point(422, 36);
            ucUsers.Margin = new System.Windows.Forms.Padding(4);
            ucUsers.Name = "ucUsers";
            ucUsers.SelectedValues = (List<string>)resources.GetObject("ucUsers.SelectedValues");
            ucUsers.Size = new System.Drawing.Size(242, 132);
            ucUsers.TabIndex = 1;
            // 
            // tableLayoutDateRange
            // 
            tableLayoutDateRange.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutDateRange.AutoSize = true;
            tableLayoutDateRange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutDateRange.ColumnCount = 2;
            tableLayoutPanel3.SetColumnSpan(tableLayoutDateRange, 2);
            tableLayoutDateRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutDateRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutDateRange.Controls.Add(chkDateRange, 0, 0);
            tableLayoutDateRange.Controls.Add(label3, 0, 1);
            tableLayoutDateRange.Controls.Add(dpBeginDate, 1, 1);
            tableLayoutDateRange.Controls.Add(label5, 0, 2);
            tableLayoutDateRange.Controls.Add(dpEndDate, 1, 2);
            tableLayoutDateRange.Location = new System.Drawing.Point(8, 36);
            tableLayoutDateRange.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            tableLayoutDateRange.Name = "tableLayoutDateRange";
            tableLayoutDateRange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tableLayoutDateRange.RowCount = 3;
            tableLayoutDateRange.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutDateRange.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutDateRange.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutDateRange.Size = new System.Drawing.Size(402, 87);
            tableLayoutDateRange.TabIndex = 20;
            // 
            // chkDateRange
            // 
            chkDateRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chkDateRange.CheckState = System.Windows.Forms.CheckState.Checked;
            tableLayoutDateRange.SetColumnSpan(chkDateRange, 2);
            chkDateRange.Location = new System.Drawing.Point(279, 3);
            chkDateRange.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            chkDateRange.Name = "chkDateRange";
            chkDateRange.Size = new System.Drawing.Size(120, 22);
            chkDateRange.TabIndex = 9;
            chkDateRange.Text = "محدود به بازه تاریخ";
            chkDateRange.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            chkDateRange.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(chkDateRange_ToggleStateChanged);
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(355, 40);
            label3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(44, 13);
            label3.TabIndex = 2;
            label3.Text = "از تاریخ:";
            // 
            // dpBeginDate
            // 
            dpBeginDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            dpBeginDate.AutoSize = true;
            dpBeginDate.DefaultTime = "00:00";
            dpBeginDate.ErrorMessage = null;
            dpBeginDate.Hour = 0;
            dpBeginDate.IsRequired = false;
            dpBeginDate.Location = new System.Drawing.Point(219, 33);
            dpBeginDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dpBeginDate.Minute = 0;
            dpBeginDate.Name = "dpBeginDate";
            dpBeginDate.ShowDate = true;
            dpBeginDate.ShowTime = false;
            dpBeginDate.Size = new System.Drawing.Size(130, 24);
            dpBeginDate.TabIndex = 16;
            dpBeginDate.Title = "";
            dpBeginDate.Value = null;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(355, 68);
            label5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(43, 13);
            label5.TabIndex = 15;
            label5.Text = "تا تاریخ:";
            // 
            // dpEndDate
            // 
            dpEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            dpEndDate.AutoSize = true;
            dpEndDate.DefaultTime = "00:00";
            dpEndDate.ErrorMessage = null;
            dpEndDate.Hour = 0;
            dpEndDate.IsRequired = false;
            dpEndDate.Location = new System.Drawing.Point(219, 61);
            dpEndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dpEndDate.Minute = 0;
            dpEndDate.Name = "dpEndDate";
            dpEndDate.ShowDate = true;
            dpEndDate.ShowTime = false;
            dpEndDate.Size = new System.Drawing.Size(130, 24);
            dpEndDate.TabIndex = 17;
            dpEndDate.Title = "";
            dpEndDate.Value = null;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(981, 179);
            label4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(75, 26);
            label4.TabIndex = 3;
            label4.Text = "داده های تغییر یافته:";
            // 
            // txtChanged
            // 
            txtChanged.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel3.SetColumnSpan(txtChanged, 2);
            txtChanged.Location = new System.Drawing.Point(672, 179);
            txtChanged.Margin = new System.Windows.Forms.Padding(4);
            txtChanged.MaximumSize = new System.Drawing.Size(0, 24);
            txtChanged.MinimumSize = new System.Drawing.Size(200, 24);
            txtChanged.Name = "txtChanged";
            txtChanged.NullText = "جستجو در محتوای تغییر (اختیاری)";
            txtChanged.RootElement.MaxSize = new System.Drawing.Size(0, 24);
            txtChanged.RootElement.MinSize = new System.Drawing.Size(200, 24);
            txtChanged.Size = new System.Drawing.Size(302, 24);
            txtChanged.TabIndex = 7;
            // 
            // panelFilterButtons
            // 
            panelFilterButtons.AutoSize = true;
            panelFilterButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.SetColumnSpan(panelFilterButtons, 3);
            panelFilterButtons.Controls.Add(btnFilter);
            panelFilterButtons.Controls.Add(btnClearFilters);
            panelFilterButtons.Controls.Add(btnSaveTemplate);
            panelFilterButtons.Controls.Add(btnTemplateSelector);
            panelFilterButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            panelFilterButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            panelFilterButtons.Location = new System.Drawing.Point(4, 174);
            panelFilterButtons.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            panelFilterButtons.Name = "panelFilterButtons";
            panelFilterButtons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            panelFilterButtons.Size = new System.Drawing.Size(660, 34);
            panelFilterButtons.TabIndex = 18;
            panelFilterButtons.WrapContents = false;
            // 
            // btnFilter
            // 
            btnFilter.Image = Properties.Resources.search1;
            btnFilter.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            btnFilter.Location = new System.Drawing.Point(3, 1);
            btnFilter.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(95, 28);
            btnFilter.TabIndex = 14;
            btnFilter.Text = "فیلتر";
            btnFilter.Click += new System.EventHandler(btnFilter_Click);
            // 
            // btnClearFilters
            // 
            btnClearFilters.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnClearFilters.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnClearFilters.Location = new System.Drawing.Point(104, 1);
            btnClearFilters.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            btnClearFilters.Name = "btnClearFilters";
            btnClearFilters.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnClearFilters.Size = new System.Drawing.Size(105, 28);
            btnClearFilters.TabIndex = 19;
            btnClearFilters.Text = "پاک کردن فیلتر";
            btnClearFilters.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnClearFilters.Click += new System.EventHandler(btnClearFilters_Click);
            // 
            // btnSaveTemplate
            // 
            btnSaveTemplate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnSaveTemplate.Image = Properties.Resources.add;
            btnSaveTemplate.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnSaveTemplate.Location = new System.Drawing.Point(215, 1);
            btnSaveTemplate.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            btnSaveTemplate.Name = "btnSaveTemplate";
            btnSaveTemplate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnSaveTemplate.Size = new System.Drawing.Size(100, 28);
            btnSaveTemplate.TabIndex = 18;
            btnSaveTemplate.Text = "ذخیره الگو";
            btnSaveTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSaveTemplate.Click += new System.EventHandler(btnSaveTemplate_Click);
            // 
            // btnTemplateSelector
            // 
            btnTemplateSelector.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnTemplateSelector.Image = Properties.Resources.down2;
            btnTemplateSelector.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnTemplateSelector.Location = new System.Drawing.Point(321, 1);
            btnTemplateSelector.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            btnTemplateSelector.Name = "btnTemplateSelector";
            btnTemplateSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnTemplateSelector.Size = new System.Drawing.Size(90, 28);
            btnTemplateSelector.TabIndex = 18;
            btnTemplateSelector.Text = "الگوها";
            btnTemplateSelector.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnTemplateSelector.Click += new System.EventHandler(btnTemplateSelector_Click);
            // 
            // ucFormOperations1
            // 
            ucFormOperations1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ucFormOperations1.Location = new System.Drawing.Point(3, 667);
            ucFormOperations1.Name = "ucFormOperations1";
            ucFormOperations1.ShowBtnAdd = false;
            ucFormOperations1.ShowBtnCancel = true;
            ucFormOperations1.ShowBtnDelete = false;
            ucFormOperations1.ShowBtnEdit = false;
            ucFormOperations1.ShowBtnHelp = true;
            ucFormOperations1.ShowBtnSubmit = false;
            ucFormOperations1.Size = new System.Drawing.Size(1094, 30);
            ucFormOperations1.TabIndex = 4;
            // 
            // frmMasterAuditTable
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1100, 700);
            Controls.Add(tableLayoutPanel1);
            Name = "frmMasterAuditTable";
            RootElement.ApplyShapeToControl = true;
            Text = "مشاهده تغییرات";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmMasterAuditTable_FormClosed);
            Load += new System.EventHandler(frmMasterAuditTable_Load);
            tableLayoutPanel1.ResumeLayout(false);
            panelContent.ResumeLayout(false);
            panelResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radWaitingBar1).EndInit();
            tableLayoutResults.ResumeLayout(false);
            panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gvFilterHistoryChange.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvFilterHistoryChange).EndInit();
            panelGridBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnLoadMore).EndInit();
            groupBoxDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gvDetail.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDetail).EndInit();
            groupBox1.ResumeLayout(false);
            panelFiltersScroll.ResumeLayout(false);
            panelFiltersScroll.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutDateRange.ResumeLayout(false);
            tableLayoutDateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkDateRange).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtChanged).EndInit();
            panelFilterButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnFilter).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnClearFilters).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSaveTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnTemplateSelector).EndInit();
            ((System.ComponentModel.ISupportInitialize)bndTableName).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
