/*
 * Extends the Telerik RadGridView with several optional features: a checkbox column whose checked
 * rows are tracked by unique-column value and reported to IObserver subscribers, a row-number
 * column, a delete-command column, trash restore and permanent-delete menu items, Excel and PDF
 * export, and per-user saved layout templates. The formatting handlers reset each unselected row
 * and cell and then reapply delete-flag, color-column and conditional-format styling. They are
 * skipped while SuppressFormatting is set or BeginUpdate calls are outstanding. Checkbox changes
 * reach ApplyChooseValue either one at a time through CellValueChanged or as a batch through
 * ChooseAllRows, which mutes that handler and suspends rebuilding of the chosen set. Layout
 * templates are read and written through UITemplateBus, keyed by form name, grid name and user id,
 * cached in a static dictionary shared by all grids, and reconciled with the design-time columns
 * before they are loaded.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExcelTools;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionHandling;
using BELNOREL.MultiLanguage;

using ChapyarHelper;
using WelsaNex.Business;
using WelsaNex.Business.BusinessObject;

using WelsaNex.CalroVel;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using toolsSpace;
using Telerik.WinControls;
using FarsiLibrary.Win;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using TelerikExport = Telerik.WinControls.Export;
using Telerik.WinControls.Export;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Localization;
using BELNOREL.SharedControls;
namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    /// <summary>
    /// Grid control that is also an observable source of SelectionDetails; a change in a row's
    /// checked state in the choose column can produce one OnNext call to every subscriber.
    /// </summary>
    public class MyRadGridView : RadGridView, IObservable<SelectionDetails>
    {
        /// <summary>
        /// Unique-column values of the checked rows, stored as the boxed objects read from cells;
        /// HashSet&lt;object&gt; compares with Equals, so a boxed int 5 and a boxed long 5 are
        /// different entries.
        /// </summary>
        private HashSet<object> _choosedRowValues;
        private bool _showChooseColumn;
        private bool _showDeleteColumnCommand;
        /// <summary>
        /// Subscribers notified in insertion order by ChoosedIdsCollectionChanged; the list is
        /// cleared when events are unsubscribed on dispose.
        /// </summary>
        private List<IObserver<SelectionDetails>> _observers;
        /// <summary>
        /// Raised from the CellClick handler when the clicked column's name equals
        /// DeleteColumnCommandName.
        /// </summary>
        public event GridViewCellEventHandler DeleteCommandCellClicked;
        /// <summary>
        /// Raised after btnRestore_Click has reset the delete flag in the database and in the grid;
        /// it carries CurrentRow.
        /// </summary>
        public event GridViewRowEventHandler RowRestored;
        public delegate void OnRefreshDataDelegate(int rowIndex);
        /// <summary>
        /// Raised with the affected row index after a permanent delete or a restore, so the host
        /// can reload its data.
        /// </summary>
        public event OnRefreshDataDelegate OnRefreshDataEvents;
        private bool _showRowNumber = false;
        /// <summary>
        /// Hook supplied by the host and run by the column chooser menu item; while it is null that
        /// item does nothing.
        /// </summary>
        public static Action<MyRadGridView> OpenColumnChooser { get; set; }
        /// <summary>
        /// Clears row background values from every source (ValueResetFlags.All), not only local
        /// ones, then turns fill off. A row element colored earlier by the delete or color rules
        /// therefore starts plain on each pass, which matters because Telerik reuses row elements
        /// while scrolling.
        /// </summary>
        private static void ResetRowVisualState(GridRowElement rowElement)
        {
            rowElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.All);
            rowElement.ResetValue(LightVisualElement.BackColor2Property, ValueResetFlags.All);
            rowElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.All);
            rowElement.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.All);
            rowElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.All);
            rowElement.DrawFill = false;
        }
        /// <summary>
        /// Resets only locally set style values, so theme values stay in place. Conditional colors,
        /// fonts and images set on a reused cell element do not carry over to the next row it
        /// shows. A null element is ignored.
        /// </summary>
        private static void ResetCellVisualState(GridCellElement cellElement)
        {
            if (cellElement == null)
            {
                return;
            }

            cellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
            cellElement.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
            cellElement.ResetValue(LightVisualElement.BackColor2Property, ValueResetFlags.Local);
            cellElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
            cellElement.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
            cellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
            cellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            cellElement.ResetValue(LightVisualElement.DrawImageProperty, ValueResetFlags.Local);
            cellElement.ResetValue(LightVisualElement.ImageProperty, ValueResetFlags.Local);
            cellElement.ResetValue(VisualElement.FontProperty, ValueResetFlags.Local);
        }

        /// <summary>
        /// Applies the first entry of the column's ConditionalFormattingObjectList whose condition
        /// matches the cell value; later entries are ignored even if they also match. For example,
        /// with rules Equal 0 then Contains 0 and a cell value of 0, only the Equal rule's styles
        /// apply.
        /// </summary>
        private static void ApplyColumnConditionalFormatting(CellFormattingEventArgs e)
        {
            if (e.Column?.ConditionalFormattingObjectList == null ||
                e.Column.ConditionalFormattingObjectList.Count == 0)
            {
                return;
            }

            GridCellElement cellElement = e.CellElement;
            if (cellElement == null)
            {
                return;
            }

            foreach (ConditionalFormattingObject format in e.Column.ConditionalFormattingObjectList)
            {
                if (!MatchesConditionalFormat(format, cellElement.Value))
                {
                    continue;
                }

                ApplyConditionalFormatStyles(cellElement, format);
                // Stopping at the first match makes the order of the list decide which style wins.
                break;
            }
        }

        /// <summary>
        /// Supports only Equal, NotEqual and Contains; any other ConditionType never matches, so
        /// such rules are passed over. Contains is a case-insensitive substring test on the value's
        /// text. A null TValue1 becomes an empty string, which every value contains.
        /// </summary>
        private static bool MatchesConditionalFormat(ConditionalFormattingObject format, object cellValue)
        {
            string stringValue = cellValue?.ToString() ?? string.Empty;
            switch (format.ConditionType)
            {
                case ConditionTypes.Equal:
                    return ValuesEqual(format.TValue1, cellValue);
                case ConditionTypes.NotEqual:
                    return !ValuesEqual(format.TValue1, cellValue);
                case ConditionTypes.Contains:
                    return stringValue.IndexOf(format.TValue1 ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Equality test shared by Equal and NotEqual. A null or DBNull cell equals an empty
        /// expected text or "0". Otherwise, when both sides read as decimals, the numbers are
        /// compared, so an expected "5.00" equals an int cell 5. Failing that, the cell's ToString
        /// is compared ordinally, so "abc" does not equal "ABC".
        /// </summary>
        private static bool ValuesEqual(string expected, object cellValue)
        {
            if (cellValue == null || cellValue == DBNull.Value)
            {
                return string.IsNullOrEmpty(expected) || expected == "0";
            }

            if (decimal.TryParse(expected, out decimal expectedDecimal) &&
                TryConvertToDecimal(cellValue, out decimal valueDecimal))
            {
                return valueDecimal == expectedDecimal;
            }

            return string.Equals(cellValue.ToString(), expected, StringComparison.Ordinal);
        }

        /// <summary>
        /// Converts the common numeric boxes directly and falls back to parsing the value's text.
        /// Null and DBNull yield true with 0, although ValuesEqual handles those before calling. A
        /// double or float outside decimal's range makes the cast throw OverflowException.
        /// </summary>
        private static bool TryConvertToDecimal(object value, out decimal result)
        {
            result = 0m;
            if (value == null || value == DBNull.Value)
            {
                return true;
            }

            switch (value)
            {
                case decimal d:
                    result = d;
                    return true;
                case int i:
                    result = i;
                    return true;
                case long l:
                    result = l;
                    return true;
                case double d:
                    result = (decimal)d;
                    return true;
                case float f:
                    result = (decimal)f;
                    return true;
                default:
                    return decimal.TryParse(value.ToString(), out result);
            }
        }

        /// <summary>
        /// Sets only the parts of the style that the rule defines. A non-empty back color turns on
        /// a solid fill, and a non-empty fore color and a non-null font are copied; anything left
        /// unset keeps the state the preceding reset gave it.
        /// </summary>
        private static void ApplyConditionalFormatStyles(GridCellElement cellElement, ConditionalFormattingObject format)
        {
            if (format.CellBackColor != Color.Empty)
            {
                cellElement.DrawFill = true;
                cellElement.GradientStyle = GradientStyles.Solid;
                cellElement.BackColor = format.CellBackColor;
            }

            if (format.CellForeColor != Color.Empty)
            {
                cellElement.ForeColor = format.CellForeColor;
            }

            if (format.CellFont != null)
            {
                cellElement.Font = format.CellFont;
            }
        }
        /// <summary>
        /// Logs every grid data error through ErrorHandler.writeError. When both indexes are -1,
        /// the error is not tied to a cell, so the indexes and context are first stored in the
        /// exception's Data.
        /// </summary>
        private void MyRadGridView_DataError(object sender, GridViewDataErrorEventArgs e)
        {
            if (e.ColumnIndex == -1 && e.RowIndex == -1)
            {
                e.Exception.Data["ColumnIndex"] = -1;
                e.Exception.Data["RowIndex"] = -1;
                e.Exception.Data["Context"] = e.Context;
                ErrorHandler.writeError(e.Exception);
                return;
            }

            ErrorHandler.writeError(e.Exception);
        }

        /// <summary>
        /// Public entry that runs the base selection-changed logic with this grid as sender and
        /// then refreshes selection visuals, for callers that change the selection in code.
        /// </summary>
        public void OnSelectionChanged()
        {
            base.OnSelectionChanged(this, EventArgs.Empty);
            RefreshSelectionVisuals();
        }
        [Browsable(false)]
        public bool SuppressChooseSelectionNotifications { get; set; }

        /// <summary>
        /// When true, disables CellFormatting/RowFormatting reset-and-reapply passes during bulk work.
        /// </summary>
        [Browsable(false)]
        public bool SuppressFormatting { get; set; }

        /// <summary>
        /// Formatting is also skipped while any BeginUpdate call made through this class is
        /// outstanding.
        /// </summary>
        private bool IsFormattingSuppressed => SuppressFormatting || _beginUpdateDepth > 0;

        /// <summary>
        /// This hides the base BeginUpdate rather than overriding it, so only calls made through a
        /// MyRadGridView-typed reference raise the depth counter; a call through a RadGridView
        /// reference goes straight to the base method.
        /// </summary>
        public new void BeginUpdate()
        {
            _beginUpdateDepth++;
            base.BeginUpdate();
        }

        /// <summary>
        /// Ends the base update first and then decrements the depth; the decrement is skipped at
        /// zero, so an unmatched EndUpdate cannot make it negative. Visuals refresh only when the
        /// outermost update ends: Begin, Begin, End leaves depth 1 with no refresh, and the next
        /// End brings it to 0 and refreshes.
        /// </summary>
        public new void EndUpdate()
        {
            base.EndUpdate();
            if (_beginUpdateDepth > 0)
            {
                _beginUpdateDepth--;
                if (_beginUpdateDepth == 0)
                {
                    RefreshSelectionVisuals();
                }
            }
        }

        /// <summary>
        /// Notifies the table element of a state change so visible rows are updated for the current
        /// selection. Skipped while formatting is suppressed, after disposal, or before the table
        /// element exists.
        /// </summary>
        private void RefreshSelectionVisuals()
        {
            if (IsFormattingSuppressed || IsDisposed || TableElement == null)
            {
                return;
            }

            TableElement.Update(GridUINotifyAction.StateChanged);
        }

        /// <summary>
        /// Number of BeginUpdate calls made through this class that EndUpdate has not yet matched.
        /// </summary>
        private int _beginUpdateDepth;
        /// <summary>
        /// True only inside ChooseAllRows; it makes the CellValueChanged handler ignore the
        /// checkbox writes made there.
        /// </summary>
        private bool _bulkChooseMute;
        /// <summary>
        /// While above zero, RefreshChoosedRowValuesFromGridCore leaves the chosen set untouched;
        /// ChooseAllRows raises it while the cells and the set are briefly out of step.
        /// </summary>
        private int _chooseRefreshSuspend;

        /// <summary>
        /// Adds or removes the checkbox column used to choose rows. The column is looked up by
        /// ChooseColumnName on each call, so that name must not change while the column exists.
        /// </summary>
        [Browsable(false)]
        public bool ShowChooseColumn
        {
            get
            {
                return _showChooseColumn;

            }
            set
            {
                _showChooseColumn = value;
                if (value)
                {
                    // A read-only grid would block the checkbox, so the grid is made editable and
                    // every existing column except the choose column is made read-only instead;
                    // the choose column is inserted afterwards and stays editable.
                    if (this.ReadOnly)
                    {
                        this.ReadOnly = false;
                        foreach (var column in this.Columns)
                        {
                            if (column.Name != ChooseColumnName)
                            {
                                column.ReadOnly = true;
                            }
                        }
                    }

                    var MyChooseColumn = this.Columns[ChooseColumnName] as GridViewCheckBoxColumn;
                    if (MyChooseColumn == null)
                    {
                        // Built pinned on the left at position 0 with a fixed width of 45 and
                        // bound to ChoosedColumnFieldName. Resize, reorder, sort, hide and the
                        // column chooser are all turned off for it, so users cannot move or lose
                        // it. OnValueChange edit mode commits each click at once, so
                        // CellValueChanged fires immediately.
                        var page10 = new GridViewCheckBoxColumn();
                        page10.HeaderText = "انتخاب";
                        page10.Name = ChooseColumnName;
                        page10.FieldName = ChoosedColumnFieldName;
                        page10.EditMode = EditMode.OnValueChange;
                        page10.AllowResize = false;
                        page10.ThreeState = ThreeStateChooseColumn;
                        page10.AllowReorder = false;
                        page10.AllowSort = false;
                        page10.VisibleInColumnChooser = false;
                        page10.IsPinned = true;
                        page10.PinPosition = PinnedColumnPosition.Left;
                        page10.Width = 45;
                        page10.AllowHide = false;
                        this.Columns.Insert(0, page10);

                    }
                    // Routes checkbox changes to ApplyChooseValue; the handler is detached again
                    // when the column is turned off.
                    CellValueChanged += MyRadGridView_CellValueChanged;
                }
                else
                {
                    var ChooseColumn = this.Columns[ChooseColumnName] as GridViewCheckBoxColumn;
                    if (ChooseColumn != null)
                    {
                        this.Columns.Remove(ChooseColumn);
                    }
                    CellValueChanged -= MyRadGridView_CellValueChanged;
                }
            }
        }
        /// <summary>
        /// Adds a read-only row-number column pinned on the left, after the choose column when that
        /// is shown. Only true changes anything: false records the flag and leaves an existing
        /// column and its handler in place. The handler is attached only when the column is
        /// created, so setting true twice attaches it once.
        /// </summary>
        public bool ShowRowNumber
        {
            get
            {
                return _showRowNumber;

            }
            set
            {
                _showRowNumber = value;
                if (_showRowNumber)
                {
                    if (!Columns.Any(b => b.Name == "rowNumber"))
                    {
                        var GridRowNumberColumn = new GridViewDecimalColumn();
                        GridRowNumberColumn.AllowGroup = false;
                        GridRowNumberColumn.DataType = typeof(int);
                        GridRowNumberColumn.EnableExpressionEditor = false;
                        GridRowNumberColumn.HeaderText = "ردیف";
                        GridRowNumberColumn.IsAutoGenerated = false;
                        GridRowNumberColumn.Name = "rowNumber";
                        GridRowNumberColumn.ReadOnly = true;
                        GridRowNumberColumn.Width = 30;
                        GridRowNumberColumn.IsPinned = true;
                        GridRowNumberColumn.PinPosition = PinnedColumnPosition.Left;
                        // Index 1 keeps the choose column, inserted at index 0, in first place.
                        if (ShowChooseColumn)
                            Columns.Insert(1, GridRowNumberColumn);
                        else
                            Columns.Insert(0, GridRowNumberColumn);
                        RowsChanged += RowNumber_RowsChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Renumbers every row as its index plus one after rows are added, removed or reset, so
        /// rows at indexes 0, 1 and 2 show 1, 2 and 3. Other collection actions leave the numbers
        /// as they are.
        /// </summary>
        private void RowNumber_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            if (e.Action == Telerik.WinControls.Data.NotifyCollectionChangedAction.Add || e.Action == Telerik.WinControls.Data.NotifyCollectionChangedAction.Remove || e.Action == Telerik.WinControls.Data.NotifyCollectionChangedAction.Reset)
            {
                foreach (var r in this.Rows)
                {
                    var val = this.Rows[r.Index].Cells["rowNumber"];
                    if (val != null)
                        val.Value = r.Index + 1;
                }
            }
        }
        /// <summary>
        /// Reading rebuilds the chosen set from the checkbox cells and maps each value through
        /// ToInt. Writing only adds ids to the set, without clearing it or touching any cell;
        /// OnCreateRow checks the matching rows when rows are later created.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<int> ChoosedIDs
        {
            get => GetChoosedIds();
            set => SetChoosedIds(value);
        }

        /// <summary>
        /// Rebuilds the chosen set from the checkbox cells without returning it.
        /// </summary>
        [Browsable(false)]
        public void RefreshChoosedIdsFromGridCells()
        {
            RefreshChoosedRowValuesFromGridCore();
        }

        private List<int> GetChoosedIds()
        {
            RefreshChoosedRowValuesFromGridCore();
            if (_choosedRowValues.Count == 0)
                return new List<int>();
            return _choosedRowValues.ToList().ConvertAll(i => i.ToInt());
        }

        /// <summary>
        /// Collects the unique-column value of every row whose choose cell reads true and replaces
        /// the set with those values, or clears the set when no row is checked. This rebuild drops
        /// any id added through ChoosedIDs whose row is not checked in the grid. It is skipped
        /// during ChooseAllRows so the set being built there is not overwritten part way.
        /// </summary>
        private void RefreshChoosedRowValuesFromGridCore()
        {
            if (_chooseRefreshSuspend > 0)
            {
                return;
            }

            IEnumerable<object> ids = Rows
                .Where(r => IsChooseCellChecked(r))
                .Select(r => (object)r.Cells[UniqueColumnName]?.Value);
            if (ids == null || !ids.Any())
            {
                _choosedRowValues.Clear();
                return;
            }
            _choosedRowValues = new HashSet<object>(ids);
        }

        /// <summary>
        /// Reads the choose cell as a bool. A missing cell or a null value counts as unchecked, and
        /// any conversion failure, such as non-boolean text, also gives false.
        /// </summary>
        private bool IsChooseCellChecked(GridViewRowInfo r)
        {
            try
            {
                return Convert.ToBoolean(r.Cells[ChooseColumnName]?.Value ?? false);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Adds each id as a boxed int; null or empty input is ignored, and existing entries stay.
        /// </summary>
        private void SetChoosedIds(List<int> value)
        {
            if (value == null || value.Count == 0)
            {
                return;
            }

            foreach (var choosedId in value)
            {
                _choosedRowValues.Add(choosedId);
            }
        }
        /// <summary>
        /// Reports the base RadGridView class name, so theme styles defined for RadGridView also
        /// apply to this subclass.
        /// </summary>
        public override string ThemeClassName
        {
            get
            {
                return typeof(RadGridView).FullName;

            }
        }
        /// <summary>
        /// Adds or removes a checkbox column named by DeleteColumnCommandName at the end of the
        /// column list; clicks on it raise DeleteCommandCellClicked.
        /// </summary>
        [Browsable(false)]
        public bool ShowDeleteColumnCommand
        {
            get
            {
                return _showDeleteColumnCommand;

            }
            set
            {
                _showDeleteColumnCommand = value;
                if (value)
                {
                    // The delete column is created as a checkbox column, and both lookups cast to
                    // GridViewCheckBoxColumn. A second true therefore sees the existing
                    // column, and false finds it to remove.
                    var MyDeleteColumnCommand = this.Columns[DeleteColumnCommandName] as GridViewCheckBoxColumn;
                    if (MyDeleteColumnCommand == null)
                    {
                        var page11 = new GridViewCheckBoxColumn()
                        {
                            HeaderText = "حذف",
                            Name = DeleteColumnCommandName,
                            EditMode = EditMode.OnValueChange,
                            AllowResize = false,
                            AllowReorder = false,
                            AllowSort = false,
                            VisibleInColumnChooser = false,
                            Width = 45
                        };
                        this.Columns.Add(page11);
                    }


                }
                else
                {
                    var MyDeleteColumnCommand = this.Columns[DeleteColumnCommandName] as GridViewCheckBoxColumn;
                    if (MyDeleteColumnCommand != null)
                    {
                        this.Columns.Remove(MyDeleteColumnCommand);
                    }
                }
            }
        }
        /// <summary>
        /// Name of the column whose value identifies a row; the chosen ids, the trash commands and
        /// the breadcrumbs all use it.
        /// </summary>
        public string UniqueColumnName { get; set; } = "id";
        public string ChooseColumnName { get; set; } = "MyChooseColumn";
        public string ChoosedColumnFieldName { get; set; } = "";
        /// <summary>
        /// When true, RowFormatting fills rows whose DeleteColumnName cell is true with
        /// DeleteColor.
        /// </summary>
        public bool RedTheDeleteOne { get; set; } = false;
        /// <summary>
        /// When true, RowFormatting fills each row with the color named by the text in its
        /// RowColoringColumnName cell.
        /// </summary>
        public bool IsColoringTheRows { get; set; } = false;
        public string DeleteColumnName { get; set; } = "isDelete";
        public string RowColoringColumnName { get; set; } = "color";
        public Color DeleteColor { get; set; } = Color.PaleVioletRed;
        public string DeleteColumnCommandName { get; set; } = "";
        /// <summary>
        /// Database table used by the permanent-delete and restore commands; both do nothing while
        /// it is null or empty.
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// Attribute names removed from the root element of every layout that is saved or loaded,
        /// so these behaviour settings come from code rather than from a stored template.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public List<string> PropertisForIgnoreInSaveLayout { get; } = new List<string>()
        {
            "ShowChooseColumn",
            "ChooseColumnName",
            "ChoosedColumnFieldName",
            "UniqueColumnName",
            "ThreeStateChooseColumn",
            "LoadDefaultTempalteAsStartup",
            "IsColoringTheRows",
            "DeleteColumnName",
            "RowColoringColumnName",
            "ChoosedIDs",
            "DeleteColumnCommandName",
            "TableName",
            "AddSelectUnSelectAllToContextMenu",
            "Margin",
            "Font",
            "DisposableConnection",
            "con"
        };

        /// <summary>
        /// When true and the choose column is shown, data-cell context menus get select-all and
        /// unselect-all items.
        /// </summary>
        public bool AddSelectUnSelectAllToContextMenu { get; set; }
        private bool _threeStateChooseColumn;

        /// <summary>
        /// Switches the choose column between two and three states. An existing column is updated
        /// at once; a column created later picks up the value in ShowChooseColumn.
        /// </summary>
        public bool ThreeStateChooseColumn
        {
            get => _threeStateChooseColumn;
            set
            {
                _threeStateChooseColumn = value;
                if (ShowChooseColumn)
                {
                    var ChooseColumn = this.Columns[ChooseColumnName] as GridViewCheckBoxColumn;
                    if (ChooseColumn != null)
                    {
                        ChooseColumn.ThreeState = ThreeStateChooseColumn;
                    }
                }
            }
        }
        /// <summary>
        /// The collections are created before the design-time check, so they are never null in the
        /// designer, and event handlers are attached only at run time. LicenseManager's usage mode
        /// is checked because DesignMode is not yet reliable inside a constructor.
        /// </summary>
        public MyRadGridView()
        {
            _observers = new List<IObserver<SelectionDetails>>();
            _choosedRowValues = new HashSet<object>();
            if (DesignMode || System.ComponentModel.LicenseManager.CurrentContext.UsageMode.Equals(System.ComponentModel.LicenseUsageMode.Designtime))
                return;
            SubscribeEvents();
        }
        /// <summary>
        /// Makes a click on any data cell copy the grid selection into the checkboxes. Call it
        /// after ShowChooseColumn is true, because it reads that flag and indexes the column by
        /// name. It also blanks the column header and narrows the column to 20.
        /// </summary>
        public void EnableSelectionRowsOnCellClick()
        {
            if (ShowChooseColumn)
            {
                CellClick += MyRadGridView_ChooseOnCellClick;
                this.Columns[ChooseColumnName].HeaderText = "";
                this.Columns[ChooseColumnName].Width = 20;
            }
            else
                CellClick -= MyRadGridView_ChooseOnCellClick;
        }

        /// <summary>
        /// On a data-row click outside the choose column, unchecks every chosen row and then checks
        /// each selected row, so the checked set follows the row selection. Each write passes
        /// through CellValueChanged and can notify observers.
        /// </summary>
        private void MyRadGridView_ChooseOnCellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row is GridViewDataRowInfo)
            {
                if (e.Column?.Name != ChooseColumnName)
                {
                    ClearSelection();
                    foreach (var currentRow in this.SelectedRows)
                    {
                        currentRow.Cells[ChooseColumnName].Value = true;

                    }
                }
            }
        }

        /// <summary>
        /// Unchecks the rows of all ids currently read from the checkboxes; the CellValueChanged
        /// handler updates the set as each cell changes, not this method.
        /// </summary>
        private void ClearSelection()
        {
            ChoosedIDs.ForEach(id =>
            {
                DeselectRow(id);
            });
        }

        /// <summary>
        /// Unchecks the row with this id and removes the id from the set, which also covers an id
        /// that has no row in the grid.
        /// </summary>
        public void ClearSelection(int id)
        {
            DeselectRow(id);
            _choosedRowValues.Remove(id);
        }

        /// <summary>
        /// Finds the first master-template row whose unique value passes ToInt as this id; when
        /// none matches, nothing changes. Child-template rows are not searched.
        /// </summary>
        private void DeselectRow(int id)
        {
            var gridRowToDeselect = MasterTemplate.Rows.FirstOrDefault(r => r.Cells[UniqueColumnName]?.Value.ToInt() == id);
            if (gridRowToDeselect != null)
            {
                gridRowToDeselect.Cells[ChooseColumnName].Value = false;
            }
        }

        private void InitializeComponent()
        {
            TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterTemplate)).BeginInit();
            this.SuspendLayout();

            this.MasterTemplate.ViewDefinition = tableViewDefinition1;
            ((System.ComponentModel.ISupportInitialize)(this.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Builds the template items of the header context menu. The column chooser item is removed
        /// and added again, so exactly one exists with its handler attached, and the save item is
        /// added once. The load and delete submenus appear only when the user has a stored template
        /// other than the factory one.
        /// </summary>
        private void UpdateCommonHeaderContextMenu(object sender, RadDropDownMenu contextMenu)
        {
            var existItem = contextMenu.Items.FirstOrDefault(p => p.Text == COLUMN_CHOOSER_NAME);
            if (existItem != null)
                contextMenu.Items.Remove(existItem);
            if (!contextMenu.Items.Any(p => p.Text == COLUMN_CHOOSER_NAME))
            {
                var item = new RadMenuItem
                {
                    Text = COLUMN_CHOOSER_NAME,
                };
                item.Click += RmiColumnChooser_Click;
                contextMenu.Items.Add(item);

            }

            if (!contextMenu.Items.Any(p => p.Text == SAVEAS_TEMPLATE))
            {
                var item = new RadMenuItem
                {
                    Text = SAVEAS_TEMPLATE,
                };
                item.Click += RmiSaveAsTemplate_Click;
                contextMenu.Items.Add(item);
            }
            // Fetches the templates stored for this form-and-grid name and the logged-in user.
            var templates = templateBus.GetByControlName(this.ControlNameForTemplate, mainDataBase.GlobalUserID);
            if (templates.Any(p => p.TemplateName != FACTORY_TEMPLATE_NAME))
            {
                var loadTemlateMenuItem = new RadMenuItem
                {
                    Text = LOAD_TEMPLATE,
                };
                contextMenu.Items.Add(loadTemlateMenuItem);
                // Each non-factory template becomes a load entry tagged with its UITemplateVO, and
                // the selected one is shown checked.
                foreach (UITemplateVO template in templates)
                {
                    if (template.TemplateName == FACTORY_TEMPLATE_NAME)
                        continue;
                    var loadTemlateMenuSubItem = new RadMenuItem
                    {
                        Text = template.TemplateName,
                        Tag = template,
                    };
                    loadTemlateMenuSubItem.Click += RmiLoadTemplate_Click;
                    if (template.IsSelected)
                        loadTemlateMenuSubItem.IsChecked = true;
                    loadTemlateMenuItem.Items.Add(loadTemlateMenuSubItem);
                }
                // Tagged with the factory name string instead of a template object;
                // RmiLoadTemplate_Click tells the two cases apart by comparing the tag's text.
                var backToDefaultSetting = new RadMenuItem
                {
                    Tag = FACTORY_TEMPLATE_NAME,
                    Text = "بازگشت به تنظیمات اولیه",
                };
                backToDefaultSetting.Click += RmiLoadTemplate_Click;
                loadTemlateMenuItem.Items.Add(backToDefaultSetting);


                var deleteTemlateMenuItem = new RadMenuItem
                {
                    Text = DELETE_TEMPLATE,
                };

                contextMenu.Items.Add(deleteTemlateMenuItem);
                // The factory and default templates are never offered for deletion.
                foreach (UITemplateVO template in templates)
                {
                    if (template.TemplateName == FACTORY_TEMPLATE_NAME)
                        continue;

                    if (template.TemplateName == DEFAULT_TEMPLATE_NAME)
                        continue;

                    var deleteTemlateMenuSubItem = new RadMenuItem
                    {
                        Text = template.TemplateName,
                        Tag = template
                    };
                    deleteTemlateMenuSubItem.Click += RmiDeleteTemplate_Click;
                    deleteTemlateMenuItem.Items.Add(deleteTemlateMenuSubItem);
                }
            }
        }

        #region Context Menu

        /// <summary>
        /// Menu captions. Several are also matched by text to find items that already exist, so
        /// changing one changes which items count as already present.
        /// </summary>
        private const string COLUMN_CHOOSER_NAME = "انتخابگر ستون";
        private const string SAVEAS_TEMPLATE = "ذخیره الگوی جدید";
        private const string LOAD_TEMPLATE = "انتخاب الگو";
        private const string DELETE_TEMPLATE = "حذف الگو";
        /// <summary>
        /// Name used when a layout is saved with no selected template; it is left out of the delete
        /// submenu.
        /// </summary>
        private const string DEFAULT_TEMPLATE_NAME = "پیش فرض";
        /// <summary>
        /// Name under which OnLoad stores the layout the grid has at load; it is hidden from the
        /// load and delete lists and passed as the fallback to GetSelectedOrDefault.
        /// </summary>
        private const string FACTORY_TEMPLATE_NAME = "الگوی کارخانه";
        private const string RESET_LAYOUT_ITEM_TEXT = "بازگردانی الگو به پیش فرض";

        #endregion

        /// <summary>
        /// After confirmation, deletes the first selected row's record from TableName by its unique
        /// value, removes the row from the grid and raises OnRefreshDataEvents with the row's
        /// former index. At least one row must be selected. The grid row is deleted only after
        /// RunNonQuery returns.
        /// </summary>
        private void btnDeleteFromTrash_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.TableName) && !string.IsNullOrEmpty(this.UniqueColumnName))
            {
                DialogResult result = tools.showMessageBox("سوال", "آیا مایل به حذف کامل این سطر هستید؟ توجه کنید که این عمل غیرقابل بازگشت هست", false, "", RightToLeft.Yes);

                if (result == DialogResult.Yes)
                {
                    var id = this.SelectedRows[0].Cells[this.UniqueColumnName].Value.ToString();
                    var command = "delete " + this.TableName + " where " + this.UniqueColumnName + "=@id ";
                    mainDataBase.MainDBEmptyClass.RunNonQuery(command, new SqlParameter[] { new SqlParameter("@id", id) });
                    var index = this.SelectedRows[0].Index;
                    this.Rows[index].Delete();
                    if (OnRefreshDataEvents != null)
                        OnRefreshDataEvents(index);
                }
            }
        }

        /// <summary>
        /// Clears the delete flag of the first selected row without asking. The database column is
        /// the FieldName bound to the DeleteColumnName column and is set to 0. Then the cell is set
        /// to false, OnRefreshDataEvents gets the row's index and RowRestored gets the current row.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.TableName) && !string.IsNullOrEmpty(this.UniqueColumnName))
            {
                var fieldName = this.Columns[this.DeleteColumnName].FieldName;

                var id = this.SelectedRows[0].Cells[this.UniqueColumnName].Value.ToString();
                var command = "update " + this.TableName + " set " + fieldName + "=0 where " + this.UniqueColumnName + "=@id ";
                mainDataBase.MainDBEmptyClass.RunNonQuery(command, new SqlParameter[] { new SqlParameter("@id", id) });
                this.SelectedRows[0].Cells[this.DeleteColumnName].Value = false;
                if (OnRefreshDataEvents != null)
                    OnRefreshDataEvents(this.SelectedRows[0].Index);
                RowRestored?.Invoke(sender, new GridViewRowEventArgs(this.CurrentRow));
            }
        }

        /// <summary>
        /// True when the first selected row's parent is a hierarchy row, meaning it belongs to a
        /// child template; context menu customization is skipped for such rows.
        /// </summary>
        public bool CheckCurrentRowIsChildRow()
        {
            return this.SelectedRows != null && this.SelectedRows.Any() && this.SelectedRows[0]?.Parent?.GetType() == typeof(GridViewHierarchyRowInfo);
        }

        /// <summary>
        /// Exports to xlsx behind a modal progress form. The grid is changed for the export when
        /// the form is shown and put back by restoreGrid. restoreGrid may be called from the
        /// completion callback, from FormClosed and after ShowDialog, but does its work only once.
        /// </summary>
        private void ExportToExcel()
        {
            // 1. Show Save File Dialog
            SaveFileDialog saveFileDialog = new SaveFileDialog { Filter = "Excel Files|*.xlsx" };
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            var filePath = saveFileDialog.FileName;
            frmExcelExportProgress progressForm = new frmExcelExportProgress(filePath);
            tools.SetFont(progressForm, ConfigWrapper.Instance.GlobalFontFamily);
            // Maps each date column's original index to the text column that stands in for it
            // during the export.
            Dictionary<int, GridViewDataColumn> dateTimeFormattedColumns = new Dictionary<int, GridViewDataColumn>();
            List<ExportRowHeightSnapshot> heightSnapshots = new List<ExportRowHeightSnapshot>();
            bool oldAutoSizeRows = AutoSizeRows;
            bool beganUpdate = false;
            bool restoreDone = false;
            Exception exportError = null;

            Action restoreGrid = () =>
            {
                if (restoreDone)
                {
                    return;
                }

                restoreDone = true;
                RestoreExportRowHeights(heightSnapshots);
                AutoSizeRows = oldAutoSizeRows;
                if (dateTimeFormattedColumns.Any())
                {
                    foreach (var column in dateTimeFormattedColumns.Values)
                    {
                        Columns.Remove(column);
                    }
                    foreach (var column in Columns.Where(IsDateTimeColumn(isVisible: false)))
                    {
                        column.IsVisible = true;
                    }
                }
                if (beganUpdate)
                {
                    EndUpdate();
                }
            };

            // The export starts only once the dialog is on screen, so progress updates have a
            // visible form to go to.
            progressForm.Shown += (s, e) =>
            {
                try
                {
                    // Set before BeginUpdate is called, so restore calls EndUpdate even if a later
                    // step fails.
                    beganUpdate = true;
                    BeginUpdate();
                    AutoSizeRows = false;
                    SnapshotAndClampExportRowHeights(heightSnapshots);

                    // Each visible DateTime column is hidden. A text column bound to the same
                    // field, with the same header and alignment, is recorded to be inserted at
                    // that column's index.
                    if (Columns.Any(IsDateTimeColumn()))
                    {
                        foreach (var dateColumn in Columns.Where(IsDateTimeColumn()))
                        {
                            dateColumn.IsVisible = false;
                            var textColumn = new GridViewTextBoxColumn("coverOf" + dateColumn.Name,
                                dateColumn.FieldName)
                            {
                                HeaderText = dateColumn.HeaderText,
                                TextAlignment = dateColumn.TextAlignment
                            };
                            dateTimeFormattedColumns.Add(dateColumn.Index, textColumn);
                        }
                        // The inserts happen after the loop over Columns, because inserting while
                        // enumerating Columns.Where would change the collection being read.
                        foreach (var pair in dateTimeFormattedColumns)
                        {
                            Columns.Insert(pair.Key, pair.Value);
                        }
                    }
                    progressForm.SetProgress(1, "در حال خروجی اکسل...");
                    // Runs asynchronously. The progress callback keeps the bar between 1 and 90,
                    // so 0 shows as 1 and 95 as 90, and ShowFinished marks completion.
                    ExcelHelper.ExportRadGridViewToExcelAsync(this, filePath,
                        percent =>
                        {
                            var progressPercent = percent;
                            if (progressPercent < 1)
                                progressPercent = 1;
                            if (progressPercent > 90)
                                progressPercent = 90;

                            progressForm.SetProgress(progressPercent, "در حال خروجی اکسل...");
                        },
                        ex =>
                        {
                            // Completion runs on the UI thread: it is marshalled with BeginInvoke
                            // when the callback arrives on another thread, and run directly
                            // otherwise. A non-null exception is kept and shown after the dialog
                            // closes.
                            Action onUi = () =>
                            {
                                restoreGrid();
                                if (ex != null)
                                {
                                    exportError = ex;
                                    progressForm.AllowCloseAndClose();
                                }
                                else
                                {
                                    progressForm.ShowFinished();
                                }
                            };
                            if (progressForm.IsHandleCreated && progressForm.InvokeRequired)
                                progressForm.BeginInvoke(onUi);
                            else
                                onUi();
                        });
                }
                catch (Exception ex)
                {
                    // A failure while preparing closes the dialog; the message is shown after
                    // ShowDialog returns.
                    exportError = ex;
                    progressForm.AllowCloseAndClose();
                }
            };

            progressForm.FormClosed += (_, __) =>
            {
                restoreGrid();
            };

            // Blocks until the progress form closes; the restore call after it covers a close that
            // reached neither of the other paths.
            progressForm.ShowDialog(FindForm());
            restoreGrid();

            if (exportError != null)
            {
                ShowExportFailedMessage("خروجی اکسل با خطا مواجه شد.", exportError);
            }
        }

        /// <summary>
        /// Builds a filter for DateTime columns with the given visibility; the default selects
        /// visible ones.
        /// </summary>
        private static Func<GridViewDataColumn, bool> IsDateTimeColumn(bool isVisible = true)
        {
            return b => b.DataType == typeof(DateTime) && b.IsVisible == isVisible;
        }
        /// <summary>
        /// Synchronous PDF export of all columns, including hidden ones, with row heights capped
        /// for the export. The grid state is restored in finally whether or not the export fails,
        /// and errors are shown rather than thrown.
        /// </summary>
        public void ExportToPDF()
        {
            // 1. Show Save File Dialog
            SaveFileDialog saveFileDialog = new SaveFileDialog { Filter = "PDF Files|*.pdf" };
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            List<ExportRowHeightSnapshot> heightSnapshots = new List<ExportRowHeightSnapshot>();
            bool oldAutoSizeRows = AutoSizeRows;
            bool beganUpdate = false;
            try
            {
                // Set before BeginUpdate is called, so finally always balances it with EndUpdate.
                beganUpdate = true;
                BeginUpdate();
                AutoSizeRows = false;
                SnapshotAndClampExportRowHeights(heightSnapshots);

                var pdfExportAdvanced = new GridViewPdfExport(this)
                {
                    FileExtension = ".pdf",
                    HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.ExportAlways
                };
                pdfExportAdvanced.RunExport(saveFileDialog.FileName, new PdfExportRenderer());
            }
            catch (Exception ex)
            {
                ShowExportFailedMessage("خروجی PDF با خطا مواجه شد.", ex);
            }
            finally
            {
                RestoreExportRowHeights(heightSnapshots);
                AutoSizeRows = oldAutoSizeRows;
                if (beganUpdate)
                {
                    EndUpdate();
                }
            }
        }

        /// <summary>
        /// Snapshots every row reachable from ChildRows and from Rows, including their child rows,
        /// and caps each height for export. Because the visited set is shared, a row reached both
        /// ways is recorded once, with its original height.
        /// </summary>
        private void SnapshotAndClampExportRowHeights(List<ExportRowHeightSnapshot> snapshots)
        {
            HashSet<GridViewRowInfo> visitedRows = new HashSet<GridViewRowInfo>();
            if (ChildRows != null)
            {
                foreach (GridViewRowInfo row in ChildRows)
                {
                    SnapshotAndClampExportRow(row, snapshots, visitedRows);
                }
            }
            foreach (GridViewRowInfo row in Rows)
            {
                SnapshotAndClampExportRow(row, snapshots, visitedRows);
            }
        }

        /// <summary>
        /// Records Height and MaxHeight, then clamps the height to the range 0 to
        /// TelerikExportMaxRowHeight and sets MaxHeight to that cap: 900 becomes 600, -5 becomes 0
        /// and 40 stays 40. Child rows are handled recursively. A null row or one already seen is
        /// skipped.
        /// </summary>
        private static void SnapshotAndClampExportRow(GridViewRowInfo row, List<ExportRowHeightSnapshot> snapshots, HashSet<GridViewRowInfo> seen)
        {
            if (row == null || !seen.Add(row))
            {
                return;
            }

            snapshots.Add(new ExportRowHeightSnapshot
            {
                Row = row,
                Height = row.Height,
                MaxHeight = row.MaxHeight
            });
            if (row.Height > TelerikExportMaxRowHeight)
            {
                row.Height = TelerikExportMaxRowHeight;
            }
            else if (row.Height < 0)
            {
                row.Height = 0;
            }
            row.MaxHeight = TelerikExportMaxRowHeight;

            if (row.ChildRows == null)
            {
                return;
            }

            foreach (GridViewRowInfo child in row.ChildRows)
            {
                SnapshotAndClampExportRow(child, snapshots, seen);
            }
        }

        /// <summary>
        /// Restores in reverse recording order. MaxHeight is set before Height, so a restored
        /// height above 600 is not cut back by the temporary cap. A null list or null row is
        /// skipped.
        /// </summary>
        private static void RestoreExportRowHeights(List<ExportRowHeightSnapshot> snapshots)
        {
            if (snapshots == null)
            {
                return;
            }

            for (int i = snapshots.Count - 1; i >= 0; i--)
            {
                ExportRowHeightSnapshot snapshot = snapshots[i];
                if (snapshot.Row == null)
                {
                    continue;
                }

                snapshot.Row.MaxHeight = snapshot.MaxHeight;
                snapshot.Row.Height = snapshot.Height;
            }
        }

        /// <summary>
        /// Upper bound for row height during export.
        /// </summary>
        private const int TelerikExportMaxRowHeight = 600;

        /// <summary>
        /// Original height values of one row, kept so the export changes can be undone.
        /// </summary>
        private struct ExportRowHeightSnapshot
        {
            public GridViewRowInfo Row;
            public int Height;
            public int MaxHeight;
        }

        /// <summary>
        /// Logs the exception with the lead-in text, then shows the lead-in followed by the
        /// exception message on a new line, or the lead-in alone when there is no message.
        /// </summary>
        private static void ShowExportFailedMessage(string leadIn, Exception ex)
        {
            ErrorManager.writeError(ex, false, leadIn);
            string detail = ex == null ? string.Empty : ex.Message;
            tools.showMessageBox("خطا", string.IsNullOrEmpty(detail) ? leadIn : leadIn + Environment.NewLine + detail, false, "",
                RightToLeft.Yes);
        }

        #region RightClick

        /// <summary>
        /// Customizes the context menu after the base grid has built it; rows of child templates
        /// keep the stock menu. Filter cells lose the custom-filter entry. Every other cell gets
        /// the Excel item and the copy icon. Data cells also get choose, grouping and trash items,
        /// and header cells get template items.
        /// </summary>
        protected override void OnContextMenuOpening(object sender, ContextMenuOpeningEventArgs args)
        {
            base.OnContextMenuOpening(sender, args);

            if (CheckCurrentRowIsChildRow())
            {
                return;
            }
            tools.SetFont(args.ContextMenu, ConfigWrapper.Instance.GlobalFontFamily);

            if (args.ContextMenuProvider.GetType() == typeof(GridFilterCellElement))
            {
                // The entry is found by its localized caption, so this check depends on the text
                // PersianRadGridLocalizationProvider gives for FilterFunctionsCustom.
                var defaultFilterMenuToBeRemove = args.ContextMenu.Items.FirstOrDefault(b => b.Text == new PersianRadGridLocalizationProvider().GetLocalizedString("FilterFunctionsCustom"));
                if (defaultFilterMenuToBeRemove != null)
                {
                    args.ContextMenu.Items.Remove(defaultFilterMenuToBeRemove);
                }

            }
            else
            {
                AddCommonMenuItem(args.ContextMenu);
                EnsureDefaultContextMenuIcons(args.ContextMenu);

                if (args.ContextMenuProvider is GridDataCellElement)
                {
                    // Writes a diagnostic breadcrumb to the error log each time a data-cell menu
                    // opens while the choose column is shown.
                    if (ShowChooseColumn)
                        LogContextMenuBreadcrumb(args.ContextMenu);

                    if (ShowChooseColumn && AddSelectUnSelectAllToContextMenu)
                    {
                        AddSelectUnSelectContextItem(args.ContextMenu);
                    }

                    if (this.GroupDescriptors.Any())
                    {
                        AddCollapseExpandAllItem(args.ContextMenu);
                    }

                    // Trash items appear only when a table name is set and the first selected row
                    // has a delete-flag cell whose value is true. Any failure here, such as no
                    // selected row or a non-bool value, is swallowed, and the menu opens without
                    // these items.
                    try
                    {
                        if (SelectedRows[0].Cells[DeleteColumnName] != null && !string.IsNullOrWhiteSpace(this.TableName))
                        {

                            bool isDelete = (bool)SelectedRows[0].Cells[this.DeleteColumnName].Value;
                            if (isDelete)
                            {
                                RadMenuItem deleteContextMenu = new RadMenuItem();
                                deleteContextMenu.Text = "حذف کامل";
                                deleteContextMenu.Click += btnDeleteFromTrash_Click;
                                RadMenuItem restoreOneRowItem = new RadMenuItem();
                                restoreOneRowItem.Text = "بازگردانی";
                                restoreOneRowItem.Click += btnRestore_Click;
                                args.ContextMenu.Items.Add(new SeparatorElement());

                                // The fresh items are compared through RadItemCompartor, so one
                                // already in the menu is not added again.
                                if (!args.ContextMenu.Items.Contains(restoreOneRowItem, RadItemCompartor.GetInstance()))
                                    args.ContextMenu.Items.Add(restoreOneRowItem);

                                if (!args.ContextMenu.Items.Contains(deleteContextMenu, RadItemCompartor.GetInstance()))
                                    args.ContextMenu.Items.Add(deleteContextMenu);
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                    }



                }
                else if (args.ContextMenuProvider is GridHeaderCellElement)
                {
                    UpdateCommonHeaderContextMenu(sender, args.ContextMenu);
                }
            }



        }

        /// <summary>
        /// Adds the Excel export item every time a non-filter menu opens.
        /// </summary>
        private void AddCommonMenuItem(RadDropDownMenu contextMenu)
        {
            RadMenuItem exportTo = new RadMenuItem();
            exportTo.Text = "خروجی اکسل";
            exportTo.Image = global::BELNOREL.UserControls.Properties.Resources.excel1;
            exportTo.Click += RmiExport_Click;
            contextMenu.Items.Add(exportTo);
        }

        /// <summary>
        /// Assigns the bundled copy icon to the copy menu item when it has no image.
        /// </summary>
        private static void EnsureDefaultContextMenuIcons(RadDropDownMenu contextMenu)
        {
            if (contextMenu == null)
            {
                return;
            }

            // Failures are swallowed, so a missing resource or caption never stops the menu from
            // opening.
            try
            {
                string copyMenuCaption = new PersianRadGridLocalizationProvider().GetLocalizedString("CopyMenuItem");
                foreach (RadItem radItem in contextMenu.Items)
                {
                    RadMenuItem menuItem = radItem as RadMenuItem;
                    if (menuItem == null || menuItem.Image != null)
                    {
                        continue;
                    }

                    if (menuItem.Text == copyMenuCaption)
                    {
                        menuItem.Image = global::BELNOREL.UserControls.Properties.Resources.copy1;
                    }
                }
            }
            catch
            {
            }
        }
        private void RmiExportPDF_Click(object sender, EventArgs e)
        {
            ExportToPDF();
        }

        private void RmiExport_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        private void RemoveItemIfExists(RadDropDownMenu contextMenu, string itemText)
        {
            var itemToRemove = contextMenu.Items.FirstOrDefault(p => p.Text == itemText);
            if (itemToRemove != null)
            {
                contextMenu.Items.Remove(itemToRemove);
            }
        }
        /// <summary>
        /// At run time, stores the layout the grid has when it loads under the factory template
        /// name, without selecting it. A type-load failure is rethrown with every loader message
        /// and fusion log joined into the new exception's text, and the original is kept as the
        /// inner exception.
        /// </summary>
        protected override void OnLoad(Size desiredSize)
        {
            base.OnLoad(desiredSize);
            if (this.DesignMode)
                return;
            try
            {
                SaveTemplateByName(FACTORY_TEMPLATE_NAME, false);
            }
            catch (ReflectionTypeLoadException ex)
            {
                StringBuilder sb = new StringBuilder();
                foreach (Exception exSub in ex.LoaderExceptions)
                {
                    sb.AppendLine(exSub.Message);
                    FileNotFoundException exFileNotFound = exSub as FileNotFoundException;
                    if (exFileNotFound != null)
                    {
                        if (!string.IsNullOrEmpty(exFileNotFound.FusionLog))
                        {
                            sb.AppendLine("Fusion Log:");
                            sb.AppendLine(exFileNotFound.FusionLog);
                        }
                    }
                    sb.AppendLine();
                }
                throw new Exception(sb.ToString(), ex);
            }
        }

        private void RmiColumnChooser_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions thrown by the host's column chooser hook are swallowed.
                OpenColumnChooser?.Invoke(this);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Inserts expand-all and then collapse-all at the top, so the menu reads collapse, expand.
        /// Each is skipped when RadItemCompartor finds it already present.
        /// </summary>
        private void AddCollapseExpandAllItem(RadDropDownMenu menu)
        {
            var collapseAllItem = new RadMenuItem { Text = "بستن همه" };
            collapseAllItem.Click += BtnCollapseAll_Click;

            var expandAllItem = new RadMenuItem { Text = "باز کردن همه" };
            expandAllItem.Click += BtnExpandAll_Click;

            if (!menu.Items.Contains(expandAllItem, RadItemCompartor.GetInstance()))
                menu.Items.Insert(0, expandAllItem);

            if (!menu.Items.Contains(collapseAllItem, RadItemCompartor.GetInstance()))
                menu.Items.Insert(0, collapseAllItem);
        }

        private void BtnExpandAll_Click(object sender, EventArgs e)
        {
            MasterTemplate.ExpandAllGroups();
        }

        private void BtnCollapseAll_Click(object sender, EventArgs e)
        {
            MasterTemplate.CollapseAllGroups();
        }

        /// <summary>
        /// Adds select-all and unselect-all at the top of the menu. Each insert goes to index 0, so
        /// the result reads unselect, select, separator. The separator is added whenever either
        /// item is missing. A disposed menu is logged and skipped. ObjectDisposedException derives
        /// from InvalidOperationException, so the catch also logs a menu disposed while items are
        /// inserted.
        /// </summary>
        protected void AddSelectUnSelectContextItem(RadDropDownMenu menu)
        {
            if (IsContextMenuDisposed(menu))
            {
                ErrorManager.writeError(new InvalidOperationException("Context menu already disposed before select/unselect items"), false, BuildContextMenuBreadcrumb(menu));
                return;
            }

            try
            {
                var selectAllItem = new RadMenuItem { Text = "انتخاب همه" , Image = global::BELNOREL.UserControls.Properties.Resources.checkAll1 };
                selectAllItem.Click += btnChooseAll_Click;

                var unSelectAllItem = new RadMenuItem { Text = "عدم انتخاب همه" , Image = global::BELNOREL.UserControls.Properties.Resources.uncheckAll1 };
                unSelectAllItem.Click += btnUnChooseAll_Click;

                if (!menu.Items.Contains(unSelectAllItem, RadItemCompartor.GetInstance())
                    || !menu.Items.Contains(selectAllItem, RadItemCompartor.GetInstance()))
                {
                    menu.Items.Insert(0, new SeparatorElement());
                }

                if (!menu.Items.Contains(selectAllItem, RadItemCompartor.GetInstance()))
                    menu.Items.Insert(0, selectAllItem);

                if (!menu.Items.Contains(unSelectAllItem, RadItemCompartor.GetInstance()))
                    menu.Items.Insert(0, unSelectAllItem);
            }
            catch (InvalidOperationException objectDisposed)
            {
                ErrorManager.writeError(objectDisposed, false, BuildContextMenuBreadcrumb(menu));
            }
        }

        /// <summary>
        /// Treats a null menu, a disposed or disposing menu, and any failure while reading those
        /// flags as disposed.
        /// </summary>
        private static bool IsContextMenuDisposed(RadDropDownMenu menu)
        {
            if (menu == null)
            {
                return true;
            }

            try
            {
                if (menu.IsDisposed || menu.Disposing)
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Appends a breadcrumb describing the grid and context menu state to the error log.
        /// </summary>
        private void LogContextMenuBreadcrumb(RadDropDownMenu menu)
        {
            try
            {
                string path = Application.StartupPath + @"\error_log.txt";
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(path, true))
                {
                    sw.WriteLine();
                    sw.WriteLine("Type: ContextMenuBreadcrumb");
                    sw.WriteLine("id: CH-4594 " + tools.miladiToShamsiString(DateTime.Now, isTimeMustShown: true) + " --> MyRadGridView --> OnContextMenuOpening :");
                    sw.WriteLine("Helper String: " + BuildContextMenuBreadcrumb(menu));
                    sw.WriteLine("**********************************************************");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Collects the form name, grid name, unique column and its value, the choose-menu flags,
        /// and the dispose state of the menu, the current cell and its editor into one key=value
        /// line. Each probe has its own try, so a failing read keeps its default and the others are
        /// still reported.
        /// </summary>
        private string BuildContextMenuBreadcrumb(RadDropDownMenu menu)
        {
            object uniqueValue = null;
            try
            {
                if (!string.IsNullOrEmpty(UniqueColumnName) && this.CurrentRow?.Cells[UniqueColumnName] != null)
                {
                    uniqueValue = this.CurrentRow.Cells[UniqueColumnName].Value;
                }
            }
            catch
            {
            }

            bool editorDisposed = false;
            try
            {
                RadElement editor = this.CurrentCell?.Editor as RadElement;
                editorDisposed = editor != null && editor.IsDisposed;
            }
            catch
            {
            }

            bool cellDisposed = false;
            try
            {
                cellDisposed = this.CurrentCell != null && this.CurrentCell.IsDisposed;
            }
            catch
            {
            }

            string parentFormName = "";
            try
            {
                parentFormName = this.FindForm()?.GetType().Name ?? "";
            }
            catch
            {
            }

            return $"form={parentFormName} grid={this.Name} uniqueCol={UniqueColumnName} uniqueId={(uniqueValue == null ? (object)null : uniqueValue)} "
                + $"ShowChooseColumn={ShowChooseColumn} AddSelectUnSelectAllToContextMenu={AddSelectUnSelectAllToContextMenu} "
                + $"menuDisposed={IsContextMenuDisposed(menu)} cellDisposed={cellDisposed} editorDisposed={editorDisposed}";
        }

        private void btnUnChooseAll_Click(object sender, EventArgs e)
        {
            // Unchecks every row through ClearChooseSelection.
            ClearAllSelection();
        }

        private void ClearAllSelection()
        {

            ClearChooseSelection();
        }

        private void btnChooseAll_Click(object sender, EventArgs e)
        {
            ChooseAllRows(true);
        }

        /// <summary>
        /// For data rows not shown as selected, clears the cell's local styles and reapplies the
        /// column's conditional formatting, while selected rows keep the theme's selection look. A
        /// row counts as selected when it is in SelectedRows under MultiSelect, or is the current
        /// row otherwise. Image cells are refreshed for every data row, and command buttons are
        /// centered.
        /// </summary>
        private void MyRadGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (IsFormattingSuppressed)
            {
                return;
            }

            GridViewDataRowInfo dataRow = e.CellElement?.RowElement?.RowInfo as GridViewDataRowInfo;
            if (dataRow != null)
            {
                bool isSelected = MultiSelect
                    ? (SelectedRows != null && SelectedRows.Contains(dataRow))
                    : dataRow.IsCurrent;
                if (!isSelected)
                {
                    ResetCellVisualState(e.CellElement);
                    ApplyColumnConditionalFormatting(e);
                }

                RestoreBoundCellImage(e);
            }

            GridCommandCellElement commandCell = e.CellElement as GridCommandCellElement;
            if (commandCell != null)
            {
                commandCell.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// Sets an image column cell's picture from its value, falling back to the row's cell value
        /// when the element has none; a byte array is passed through ToImageOrDefault. The image is
        /// assigned even when null, which clears a picture left on a reused element.
        /// </summary>
        private static void RestoreBoundCellImage(CellFormattingEventArgs e)
        {
            if (!(e.Column is GridViewImageColumn) || e.CellElement == null)
            {
                return;
            }

            object bindingSource = e.CellElement.Value;
            if ((bindingSource == null || bindingSource == DBNull.Value) &&
                e.Row != null && e.Column.Name != null && e.Row.Cells[e.Column.Name] != null)
            {
                bindingSource = e.Row.Cells[e.Column.Name].Value;
            }

            Image image = bindingSource as Image;
            if (image == null && bindingSource is byte[] rawBytes)
            {
                image = rawBytes.ToImageOrDefault();
            }

            ((LightVisualElement)e.CellElement).Image = image;
        }

        /// <summary>
        /// Adds a filter with the given operator and value on the column and returns the
        /// descriptor, so the caller can later remove exactly that filter.
        /// </summary>
        public FilterDescriptor FilterWith(string columnName, FilterOperator filterOperator, object value)
        {
            var filterDescriptor = new FilterDescriptor(columnName, filterOperator, value);
            this.FilterDescriptors.Add(filterDescriptor);
            return filterDescriptor;
        }

        /// <summary>
        /// Sets every choose cell to the given state in one batch. Only rows whose state differs
        /// are touched. The chosen set is copied first, so ApplyChooseValue judges newness against
        /// the state before the batch. The CellValueChanged handler is muted, so each row is
        /// handled once after its cell changes. With 3 rows of which 1 is checked, choose true
        /// writes 2 cells and, unless notifications are suppressed, sends 2 notifications.
        /// </summary>
        public void ChooseAllRows(bool choose)
        {
            var rows = this.Rows
                .Where(r => IsChooseCellChecked(r) != choose)
                .ToList();
            var chosenBefore = new HashSet<object>(_choosedRowValues);

            _bulkChooseMute = true;
            _chooseRefreshSuspend++;
            try
            {
                // The cell writes are grouped in one MasterTemplate update, so the grid refreshes
                // once at EndUpdate.
                MasterTemplate.BeginUpdate();
                try
                {
                    foreach (var row in rows)
                        row.Cells[ChooseColumnName].Value = choose;
                }
                finally
                {
                    MasterTemplate.EndUpdate();
                }

                foreach (var row in rows)
                    ApplyChooseValue(row, choose, chosenBefore);
            }
            finally
            {
                _chooseRefreshSuspend--;
                _bulkChooseMute = false;
            }
        }

        /// <summary>
        /// Empties the set first and then unchecks the rows. Because the set is already empty,
        /// ApplyChooseValue removes nothing but still sends a deselection for each row that was
        /// checked.
        /// </summary>
        public void ClearChooseSelection()
        {
            _choosedRowValues.Clear();
            ChooseAllRows(false);
        }

        /// <summary>
        /// Runs for every visual cell, including header, filter and summary cells. It resets the
        /// local font and sets a 9-point global font unless that family is Tahoma. It removes
        /// summary background shapes, puts filter images before text, and shows DateTime values as
        /// text from tools.miladiToShamsiString with the time included.
        /// </summary>
        private void MyRadGridView_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (IsFormattingSuppressed)
                return;

            e.CellElement.ResetValue(VisualElement.FontProperty, ValueResetFlags.Local);
            if (ConfigWrapper.Instance.GlobalFontFamily.Name.ToLower() != "tahoma")
                e.CellElement.Font = new Font(ConfigWrapper.Instance.GlobalFontFamily, 9, FontStyle.Regular);

            if (e.CellElement is GridSummaryCellElement)
                ((RadElement)e.CellElement).BackgroundShape = null;
            else if (e.CellElement is GridFilterCellElement)
            {
                e.CellElement.ColumnInfo.TextImageRelation = TextImageRelation.ImageBeforeText;
                e.CellElement.ColumnInfo.HeaderImage = null;
            }
            else if (e.CellElement.Value is DateTime)
            {
                var dt = e.CellElement.Value as DateTime?;
                string persianDt = tools.miladiToShamsiString(dt.Value, isTimeMustShown: true);
                // When the converter returns this fixed marker text, the cell value is cleared
                // instead of showing that text.
                if (persianDt != "نامعلوم")
                {
                    e.CellElement.Text = persianDt;
                }
                else
                {
                    e.CellElement.Value = null;
                }
                e.CellElement.Tag = 1;
            }
        }

        /// <summary>
        /// Keeps the element's IsSelected in line with SelectedRows or the current row, and leaves
        /// selected rows untouched. Other rows are reset, filled with DeleteColor when the delete
        /// flag is true, and then filled with the color from RowColoringColumnName. The color step
        /// runs last, so it wins when both apply.
        /// </summary>
        private void MyRadGridView_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (IsFormattingSuppressed)
            {
                return;
            }

            if (!(e.RowElement.RowInfo is GridViewDataRowInfo selectableRow))
                return;

            bool shouldBeSelected = MultiSelect
                ? (SelectedRows != null && SelectedRows.Contains(selectableRow))
                : selectableRow.IsCurrent;
            if (e.RowElement.IsSelected != shouldBeSelected)
            {
                e.RowElement.IsSelected = shouldBeSelected;
            }

            if (shouldBeSelected)
            {
                return;
            }
            ResetRowVisualState(e.RowElement);
            if (this.RedTheDeleteOne)
            {
                if (Columns.Any(x => x.Name == DeleteColumnName))
                {
                    e.RowElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                    try
                    {
                        if (Convert.ToBoolean(e.RowElement.RowInfo.Cells[DeleteColumnName].Value ?? false))
                        {
                            e.RowElement.DrawFill = true;
                            e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                            e.RowElement.BackColor = this.DeleteColor;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            if (this.IsColoringTheRows)
            {
                if (Columns.Any(x => x.Name == RowColoringColumnName))
                {
                    e.RowElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                    try
                    {
                        if (e.RowElement.RowInfo.Cells[RowColoringColumnName].Value != null)
                        {
                            e.RowElement.DrawFill = true;
                            e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                            // ColorConverter accepts names such as "Red" or hex text such as
                            // "#FF0000"; text it cannot read throws, and the exception is
                            // swallowed below.
                            e.RowElement.BackColor = (Color)new ColorConverter().ConvertFromString(e.RowElement
                                .RowInfo.Cells[RowColoringColumnName].Value
                                .ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Ignores changes made inside ChooseAllRows and forwards single choose-cell changes with
        /// no snapshot, so newness is judged against the current set.
        /// </summary>
        private void MyRadGridView_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            if (_bulkChooseMute)
            {
                return;
            }

            if (ShowChooseColumn && e.Column?.Name == ChooseColumnName)
                ApplyChooseValue(e.Row, e.Value, null);
        }

        /// <summary>
        /// Updates the chosen set for one row and notifies observers. A checked value is added to
        /// the set. A notification with IsNewSelection true goes out only when the id was not
        /// chosen before and notifications are not suppressed. An unchecked value is removed and
        /// notified unless notifications are suppressed, even when the id was never in the set.
        /// Convert.ToBoolean gives false for a null value.
        /// </summary>
        private void ApplyChooseValue(GridViewRowInfo row, object value, HashSet<object> chosenBefore)
        {
            if (row == null || !ShowChooseColumn)
            {
                return;
            }

            object uniqueId = row.Cells[UniqueColumnName].Value;
            SelectionDetails selectionDetails = new SelectionDetails(false, uniqueId);
            if (Convert.ToBoolean(value))
            {
                bool isNewSelection = chosenBefore != null
                    ? !chosenBefore.Contains(uniqueId)
                    : !_choosedRowValues.Contains(uniqueId);
                _choosedRowValues.Add(uniqueId);
                if (SuppressChooseSelectionNotifications || !isNewSelection)
                {
                    return;
                }

                selectionDetails.IsNewSelection = true;
                ChoosedIdsCollectionChanged(selectionDetails);
            }
            else
            {
                _choosedRowValues.Remove(selectionDetails.UniqueId);
                if (!SuppressChooseSelectionNotifications)
                {
                    ChoosedIdsCollectionChanged(selectionDetails);
                }
            }
        }

        /// <summary>
        /// Supplies MyRadGridViewElement as the grid's root element.
        /// </summary>
        protected override RadGridViewElement CreateGridViewElement()
        {
            return new MyRadGridViewElement();
        }
        /// <summary>
        /// A click with no column toggles the current row's expansion and, on expanding, makes its
        /// first child row current. A click in the delete-command column raises
        /// DeleteCommandCellClicked.
        /// </summary>
        private void MyRadGridView_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (e.Column == null)
            {
                this.CurrentRow.IsExpanded = !this.CurrentRow.IsExpanded;
                if (this.CurrentRow.IsExpanded)
                {
                    var row = this.CurrentRow.ChildRows.FirstOrDefault();
                    if (row != null) row.IsCurrent = true;
                }
            }
            if (e.Column != null && e.Column.Name == DeleteColumnCommandName)
            {
                DeleteCommandCellClicked?.Invoke(sender, e);
            }
        }

        /// <summary>
        /// Before each row is created, re-checks the choose cell of every existing row whose unique
        /// value is in the chosen set; this is skipped when notifications are suppressed. A null
        /// unique value is looked up as "-1". Exceptions are rethrown.
        /// </summary>
        protected override void OnCreateRow(object sender, GridViewCreateRowEventArgs e)
        {
            try
            {
                if (ShowChooseColumn && !SuppressChooseSelectionNotifications)
                {
                    for (int i = 0; i < Rows.Count; i++)
                    {
                        if (Rows[i].Cells[ChooseColumnName] == null)
                            continue;

                        if (_choosedRowValues.Contains(Rows[i]?.Cells[UniqueColumnName]?.Value ?? "-1"
                            ))
                        {
                            Rows[i].Cells[ChooseColumnName].Value = true;
                        }
                    }
                }
                base.OnCreateRow(sender, e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override void OnDataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            string path = Path.Combine(Application.StartupPath, this.Name + ".xml");
            if (!File.Exists(path))
            {
                base.OnDataBindingComplete(sender, e);
                return;
            }
            var content = File.ReadAllText(path);
            if (string.IsNullOrEmpty(content))
            {
                base.OnDataBindingComplete(sender, e);
                return;
            }
            XmlDocument doc = new XmlDocument();
            // With no XmlResolver, external entities and DTDs named in the file are not fetched.
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode configNode = doc.DocumentElement;
            XmlNode columnsNode = configNode.FirstChild.FirstChild;
            foreach (XmlNode column in columnsNode.ChildNodes.Cast<XmlNode>().ToList())
            {
                if (!Columns.Any(x => x.Name == column.Attributes["FieldName"].Value))
                    columnsNode.RemoveChild(column);
                else
                {
                    Columns[column.Attributes["FieldName"].Value].IsVisible = bool.Parse(column.Attributes["IsVisible"].Value);
                }
            }
            foreach (GridViewDataColumn column in this.Columns)
            {
                // Matched by element name, which is the column's type full name, together with the
                // FieldName attribute.
                XmlNodeList selectedNodes = columnsNode.SelectNodes(column.RadObjectType.SystemType.FullName + "[@FieldName='" + column.FieldName + "']");
                if (selectedNodes.Count > 0)
                    continue;
                else
                {
                    XmlElement newNode = doc.CreateElement(column.RadObjectType.SystemType.FullName);
                    XmlAttribute newAttrIsVisible = doc.CreateAttribute("IsVisible");
                    newAttrIsVisible.Value = "True";
                    newNode.Attributes.Append(newAttrIsVisible);
                    XmlAttribute dataTypeAttr = doc.CreateAttribute("DataType");
                    dataTypeAttr.Value = column.DataType.FullName;
                    newNode.Attributes.Append(dataTypeAttr);
                    XmlAttribute fieldNameAttr = doc.CreateAttribute("FieldName");
                    fieldNameAttr.Value = column.FieldName;
                    newNode.Attributes.Append(fieldNameAttr);
                    XmlAttribute nameAttr = doc.CreateAttribute("Name");
                    nameAttr.Value = column.Name;
                    newNode.Attributes.Append(nameAttr);
                    XmlAttribute isAutoGeneratedAttr = doc.CreateAttribute("IsAutoGenerated");
                    isAutoGeneratedAttr.Value = "True";
                    newNode.Attributes.Append(isAutoGeneratedAttr);
                    XmlAttribute readOnlyAttr = doc.CreateAttribute("ReadOnly");
                    readOnlyAttr.Value = column.ReadOnly.ToString().ToLowerInvariant();
                    newNode.Attributes.Append(readOnlyAttr);
                    XmlAttribute allowFilteringAttr = doc.CreateAttribute("AllowFiltering");
                    allowFilteringAttr.Value = column.AllowFiltering.ToString().ToLowerInvariant();
                    newNode.Attributes.Append(allowFilteringAttr);
                    XmlAttribute headerTextAttr = doc.CreateAttribute("HeaderText");
                    headerTextAttr.Value = column.FieldName;
                    newNode.Attributes.Append(headerTextAttr);
                    columnsNode.AppendChild(newNode);
                }
            }
            doc.Save(path);
            // The base method runs only after the file is handled. When the file is missing or
            // empty, it runs before the early returns.
            base.OnDataBindingComplete(sender, e);
        }

        protected override void OnPrint(PaintEventArgs e)
        {
            base.OnPrint(e);
        }
        /// <summary>
        /// Sets print fonts from fontName (12-point cells, 13-point bold group rows, 12-point bold
        /// headers) and zero cell padding. It then opens the preview with margins of left 1, right
        /// 35, top 1 and bottom 1 hundredths of an inch, the given orientation, and footerText as
        /// the right footer.
        /// </summary>
        public void PrintPreview(string fontName = "B Nazanin", bool landscape = false, string footerText = "")
        {
            this.PrintStyle = new GridPrintStyle
            {
                CellFont = new Font(fontName, 12.0f, FontStyle.Regular),
                GroupRowFont = new Font(fontName, 13.0f, FontStyle.Bold),
                HeaderCellFont = new Font(fontName, 12.0f, FontStyle.Bold),
                CellPadding = new Padding(0, 0, 0, 0)
            };
            var printDoc = new RadPrintDocument()
            {
                Margins = new Margins(1, 35, 1, 1),
                Landscape = landscape,
                RightFooter = footerText,
                FooterFont = new Font(fontName, 10.0f, FontStyle.Regular),
                FooterHeight = 50
            };
            this.PrintPreview(printDoc);
        }

        /// <summary>
        /// Adds the observer once and ignores repeat subscriptions; the returned Unsubscriber is
        /// built over the shared observer list.
        /// </summary>
        public IDisposable Subscribe(IObserver<SelectionDetails> observer)
        {

            if (!_observers.Contains(observer))
                _observers.Add(observer);
            return new Unsubscriber<SelectionDetails>(_observers, observer);
        }

        /// <summary>
        /// Calls OnNext on each observer synchronously, in subscription order.
        /// </summary>
        private void ChoosedIdsCollectionChanged(SelectionDetails selectedRowDetails)
        {
            foreach (var observer in _observers)
            {
                observer.OnNext(selectedRowDetails);
            }
        }

        private void MyRadGridView_SelectionChanged(object sender, EventArgs e)
        {
            RefreshSelectionVisuals();
        }

        private void MyRadGridView_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            RefreshSelectionVisuals();
        }

        /// <summary>
        /// Attaches the run-time handlers. With false it detaches them, along with the choose-click
        /// and value-changed handlers, and clears the observers; in C#, removing a handler that was
        /// never attached has no effect.
        /// </summary>
        private void SubscribeEvents(bool subscribe = true)
        {
            if (subscribe)
            {
                RowFormatting += MyRadGridView_RowFormatting;
                ViewCellFormatting += MyRadGridView_ViewCellFormatting;
                CellFormatting += MyRadGridView_CellFormatting;
                DataError += MyRadGridView_DataError;
                CellClick += MyRadGridView_CellClick;
                SelectionChanged += MyRadGridView_SelectionChanged;
                CurrentRowChanged += MyRadGridView_CurrentRowChanged;

                Disposed += MyRadGridView_Disposed;
            }
            else
            {
                RowFormatting -= MyRadGridView_RowFormatting;
                ViewCellFormatting -= MyRadGridView_ViewCellFormatting;
                CellFormatting -= MyRadGridView_CellFormatting;
                DataError -= MyRadGridView_DataError;
                CellClick -= MyRadGridView_CellClick;
                CellClick -= MyRadGridView_ChooseOnCellClick;
                CellValueChanged -= MyRadGridView_CellValueChanged;
                SelectionChanged -= MyRadGridView_SelectionChanged;
                CurrentRowChanged -= MyRadGridView_CurrentRowChanged;

                Disposed -= MyRadGridView_Disposed;
                _observers.Clear();
            }
        }


        /// <summary>
        /// Detaches all handlers and observers when the control is disposed.
        /// </summary>
        private void MyRadGridView_Disposed(object sender, EventArgs e)
        {
            SubscribeEvents(false);
        }

        #region Save Load Template

        /// <summary>
        /// Runs once per process, so a LayoutReset raised by UITemplateBus drops the cached content
        /// for the user and control name it passes, for every grid.
        /// </summary>
        static MyRadGridView()
        {
            UITemplateBus.LayoutReset += InvalidateSelectedTemplateCache;
        }

        /// <summary>
        /// Guards the cache, which all grid instances share.
        /// </summary>
        private static readonly object SelectedTemplateCacheLock = new object();
        /// <summary>
        /// Selected template XML keyed by "userID|controlName"; for example, user 7 and control
        /// frmOrders_grid1 give 7|frmOrders_grid1.
        /// </summary>
        private static readonly Dictionary<string, string> SelectedTemplateContentCache =
            new Dictionary<string, string>();
        /// <summary>
        /// Attributes stripped from layouts at every depth. The comparer affects only lookups in
        /// this set; RemoveNamedItem still matches names exactly.
        /// </summary>
        private static readonly HashSet<string> DragDropTemplateAttributes =
            new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "AllowRowReorder", "AllowDragToGroup" };
        /// <summary>
        /// Key for stored templates: form name, underscore, grid name, such as frmOrders_grid1; a
        /// grid that is not on a form gives _grid1. The key changes if the grid is renamed or moved
        /// to another form, which leaves earlier templates under the old key.
        /// </summary>
        public string ControlNameForTemplate
        {
            get
            {
                var form = this.FindForm();
                if (form != null)
                    return this.FindForm().Name + "_" + this.Name;
                else
                    return "_" + this.Name;
            }
        }
        /// <summary>
        /// Per-grid data access object for template storage.
        /// </summary>
        UITemplateBus templateBus = new UITemplateBus();
        public bool LoadDefaultTempalteAsStartup { get => _LoadDefaultTempalteAsStartup; set => _LoadDefaultTempalteAsStartup = value; }
        private bool _LoadDefaultTempalteAsStartup = true;
        /// <summary>
        /// Handles load-template entries. The factory entry resets the user's layout in storage,
        /// drops the cache and loads the selected-or-factory template; if storage returns none, the
        /// user is told the layout will apply after the form is reopened. Any other entry loads its
        /// template, marks it selected and caches it.
        /// </summary>
        private void RmiLoadTemplate_Click(object sender, EventArgs e)
        {
            var loadTemplateItem = sender as RadMenuItem;
            if (loadTemplateItem != null)
            {
                if (loadTemplateItem.Tag.ToString() == FACTORY_TEMPLATE_NAME)
                {
                    templateBus.ResetLayout(mainDataBase.GlobalUserID, ControlNameForTemplate);
                    InvalidateSelectedTemplateCache();
                    var defaultTemplate = templateBus.GetSelectedOrDefault(this.ControlNameForTemplate, mainDataBase.GlobalUserID, FACTORY_TEMPLATE_NAME);
                    if (defaultTemplate != null)
                    {
                        CacheSelectedTemplateContent(defaultTemplate.TemplateContent);
                        loadTemlateFromXML(defaultTemplate.TemplateContent);
                    }
                    else
                    {
                        tools.showMessageBox("پیام", "متاسفانه در حال حاضر امکان بارگزاری الگوی پیش فرض نیازمند باز و بسته شدن فرم می باشد. بعد از بارز کردن مجدد فرم الگوی اعمال خواهد شد", false, "", RightToLeft.Yes);
                    }
                }
                else
                {
                    var templateVO = loadTemplateItem.Tag as UITemplateVO;
                    if (templateVO != null)
                    {
                        loadTemlateFromXML(templateVO.TemplateContent);
                        this.templateBus.SetAsSelected(templateVO);
                        CacheSelectedTemplateContent(templateVO.TemplateContent);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a stored template after confirmation; the factory and default templates never
        /// reach here because they are not offered.
        /// </summary>
        private void RmiDeleteTemplate_Click(object sender, EventArgs e)
        {
            var deleteTemplateItem = sender as RadMenuItem;
            if (deleteTemplateItem != null && deleteTemplateItem.Tag is UITemplateVO templateVO)
            {
                var result = tools.showMessageBox("سوال", "آیا مایل به حذف الگوی انتخابی می باشید؟",
                    false, "", RightToLeft.Yes);
                if (result == DialogResult.Yes)
                {
                    templateBus.Delete(templateVO);
                }
            }
        }

        /// <summary>
        /// Loads the user's selected template for this control, from the cache or from storage;
        /// fileName is ignored, and nothing happens when no template exists. BeginInit and EndInit
        /// around the load let the template apply its column changes as one batch, and EndInit runs
        /// even if parsing fails.
        /// </summary>
        public override void LoadLayout(string fileName = null)
        {
            string templateContent = GetSelectedTemplateContent();
            if (string.IsNullOrEmpty(templateContent))
            {
                return;
            }

            try
            {
                ((System.ComponentModel.ISupportInitialize)this.MasterTemplate).BeginInit();
                loadTemlateFromXML(templateContent);
            }
            finally
            {
                ((System.ComponentModel.ISupportInitialize)this.MasterTemplate).EndInit();
            }
        }
        /// <summary>
        /// Serializes the current layout, strips the ignored attributes and saves it under the
        /// given name for this control and user; InsertUpdate returns the id, which is stored back
        /// into the value object. With setAsDefault the template is marked selected and cached;
        /// otherwise the cache entry is dropped, so the next load reads storage.
        /// </summary>
        public void SaveTemplateByName(string TempalteName, bool setAsDefault)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // Calls the base Stream overload, not the string override below, so saving does
                // not recurse into template selection.
                this.SaveLayout(stream);
                // GetBuffer can be longer than the data written, so only the first Length bytes
                // are decoded.
                string xmlTemplateContent = Encoding.UTF8.GetString(stream.GetBuffer(), 0, (int)stream.Length);
                xmlTemplateContent = RemoveIgnoredPropertiesFromTemplate(xmlTemplateContent);
                UITemplateVO templateToSave = new UITemplateVO();
                templateToSave.ControlName = this.ControlNameForTemplate;
                templateToSave.TemplateContent = xmlTemplateContent;
                templateToSave.TemplateName = TempalteName;
                templateToSave.UserID = mainDataBase.GlobalUserID;
                templateToSave.Id = templateBus.InsertUpdate(templateToSave);
                if (setAsDefault)
                {
                    templateBus.SetAsSelected(templateToSave);
                    CacheSelectedTemplateContent(templateToSave.TemplateContent);
                }
                else
                {
                    InvalidateSelectedTemplateCache();
                }
            }

        }

        /// <summary>
        /// Parses the text with no XmlResolver, strips the ignored attributes and returns the
        /// resulting XML.
        /// </summary>
        private string RemoveIgnoredPropertiesFromTemplate(string xmlContent)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xmlContent);
            RemoveIgnoredPropertiesFromTemplate(xmlDoc);
            return xmlDoc.OuterXml;
        }

        /// <summary>
        /// Only the root element's attributes are checked against PropertisForIgnoreInSaveLayout,
        /// so nested elements keep attributes with those names. The drag-and-drop attributes are
        /// then stripped at every level.
        /// </summary>
        private void RemoveIgnoredPropertiesFromTemplate(XmlDocument doc)
        {
            XmlNode xnRootNode = doc.DocumentElement;
            if (xnRootNode == null || PropertisForIgnoreInSaveLayout == null)
            {
                return;
            }

            foreach (string propertyToIgnore in PropertisForIgnoreInSaveLayout)
            {
                xnRootNode.Attributes.RemoveNamedItem(propertyToIgnore);
            }
            RemoveDragDropPropertiesFromTemplate(doc);
        }

        /// <summary>
        /// Strips the drag-to-regroup and drag-to-reorder settings from a layout so they are neither saved nor loaded.
        /// </summary>
        private static void RemoveDragDropPropertiesFromTemplate(XmlDocument doc)
        {
            if (doc?.DocumentElement == null)
            {
                return;
            }

            RemoveDragDropPropertiesFromTemplate(doc.DocumentElement);
        }

        /// <summary>
        /// Recurses through every child node. Nodes without attributes, such as text nodes, are
        /// passed over, and the walk ends at nodes with no children.
        /// </summary>
        private static void RemoveDragDropPropertiesFromTemplate(XmlNode node)
        {
            if (node?.Attributes != null)
            {
                foreach (string attributeName in DragDropTemplateAttributes)
                {
                    node.Attributes.RemoveNamedItem(attributeName);
                }
            }

            if (node?.ChildNodes == null || node.ChildNodes.Count == 0)
            {
                return;
            }

            foreach (XmlNode child in node.ChildNodes)
            {
                RemoveDragDropPropertiesFromTemplate(child);
            }
        }

        /// <summary>
        /// Loads a named template for this control and user when storage has one, and can also mark
        /// it selected and cache it; an unknown name does nothing.
        /// </summary>
        public void LoadTemplateByName(string TemplateName, bool SetTempalteAsSedlected)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                var templateToLoad = templateBus.GetEntity(this.ControlNameForTemplate, TemplateName, mainDataBase.GlobalUserID);
                if (templateToLoad != null)
                {
                    var xmlTemplateContent = templateToLoad.TemplateContent;
                    loadTemlateFromXML(xmlTemplateContent);
                    if (SetTempalteAsSedlected)
                    {
                        templateBus.SetAsSelected(templateToLoad);
                        CacheSelectedTemplateContent(xmlTemplateContent);
                    }
                }
            }
        }

        /// <summary>
        /// Parses the stored XML, strips the drag-and-drop attributes, brings its columns in line
        /// with the grid's current design, and loads the result through the base Stream overload.
        /// Malformed XML makes LoadXml throw before the grid changes.
        /// </summary>
        private void loadTemlateFromXML(string fileContent)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(fileContent);
            RemoveDragDropPropertiesFromTemplate(doc);
            SyncTemplateWithNewGridChangeInDesign(doc);
            MemoryStream file = new MemoryStream(Encoding.UTF8.GetBytes(doc.OuterXml));
            base.LoadLayout(file);
        }

        /// <summary>
        /// Saves the current layout over the user's selected template, or over the default-named
        /// template when none is selected, and marks it selected; the cache entry is dropped first.
        /// </summary>
        public override void SaveLayout(string fileName = null)
        {
            InvalidateSelectedTemplateCache();
            UITemplateVO userTempalte = this.templateBus.GetSelectedOrDefault(this.ControlNameForTemplate, mainDataBase.GlobalUserID, FACTORY_TEMPLATE_NAME);
            if (userTempalte != null)
            {
                SaveTemplateByName(userTempalte.TemplateName, true);
            }
            else
            {
                SaveTemplateByName(DEFAULT_TEMPLATE_NAME, true);
            }

        }

        /// <summary>
        /// Returns the cached XML for this user and control when present. Otherwise it reads the
        /// selected-or-factory template, caches non-empty content and returns it, or returns null
        /// when nothing usable is stored.
        /// </summary>
        private string GetSelectedTemplateContent()
        {
            string cacheKey = GetSelectedTemplateCacheKey();
            lock (SelectedTemplateCacheLock)
            {
                if (SelectedTemplateContentCache.TryGetValue(cacheKey, out var cachedContent))
                {
                    return cachedContent;
                }
            }

            var selectedTemplate = templateBus.GetSelectedOrDefault(this.ControlNameForTemplate, mainDataBase.GlobalUserID, FACTORY_TEMPLATE_NAME);
            if (selectedTemplate == null || string.IsNullOrEmpty(selectedTemplate.TemplateContent))
            {
                return null;
            }

            CacheSelectedTemplateContent(selectedTemplate.TemplateContent);
            return selectedTemplate.TemplateContent;
        }

        private void CacheSelectedTemplateContent(string templateContent)
        {
            // Empty content is never cached, so a later lookup goes to storage again.
            if (string.IsNullOrEmpty(templateContent))
            {
                return;
            }

            string cacheKey = GetSelectedTemplateCacheKey();
            lock (SelectedTemplateCacheLock)
            {
                SelectedTemplateContentCache[cacheKey] = templateContent;
            }
        }

        private void InvalidateSelectedTemplateCache()
        {
            InvalidateSelectedTemplateCache(mainDataBase.GlobalUserID, ControlNameForTemplate);
        }

        /// <summary>
        /// Removes one control's cache entry, or, when the control name is null or empty, every
        /// entry for that user, found by the "userID|" prefix. The key list is copied before
        /// removal so the dictionary is not changed while it is enumerated.
        /// </summary>
        private static void InvalidateSelectedTemplateCache(int userID, string controlName)
        {
            string cacheKey = GetSelectedTemplateCacheKey(userID, controlName);
            lock (SelectedTemplateCacheLock)
            {
                if (string.IsNullOrEmpty(controlName))
                {
                    string userPrefix = string.Format("{0}|", userID);
                    foreach (string key in SelectedTemplateContentCache.Keys
                        .Where(p => p.StartsWith(userPrefix))
                        .ToList())
                    {
                        SelectedTemplateContentCache.Remove(key);
                    }
                    return;
                }

                if (SelectedTemplateContentCache.ContainsKey(cacheKey))
                {
                    SelectedTemplateContentCache.Remove(cacheKey);
                }
            }
        }

        private string GetSelectedTemplateCacheKey()
        {
            return GetSelectedTemplateCacheKey(mainDataBase.GlobalUserID, ControlNameForTemplate);
        }

        private static string GetSelectedTemplateCacheKey(int userID, string controlName)
        {
            return string.Format("{0}|{1}", userID, controlName);
        }

        /// <summary>
        /// Reconciles a stored layout with the grid as now designed. It strips the ignored
        /// attributes, syncs the master and child template columns, and copies the format strings
        /// of the first bottom summary row onto summary nodes with matching Name. Returns whether
        /// column nodes were added or removed; attribute and format updates are not counted.
        /// </summary>
        private bool SyncTemplateWithNewGridChangeInDesign(XmlDocument doc)
        {
            bool isChanged = false;

            RemoveIgnoredPropertiesFromTemplate(doc);

            XmlNode configNode = doc.DocumentElement;
            if (configNode == null)
            {
                return false;
            }

            XmlNode columnsNode = configNode.SelectSingleNode("MasterTemplate/Columns");
            if (columnsNode != null)
            {
                isChanged |= SyncColumnsCollection(doc, columnsNode, Columns.Cast<GridViewDataColumn>(), ChooseColumnName);
            }
            isChanged |= SyncChildTemplateColumns(doc, configNode);

            if (SummaryRowsBottom.Any())
            {
                XmlNode summaryRowNode = configNode.SelectSingleNode("MasterTemplate/SummaryRowsBottom/Telerik.WinControls.UI.GridViewSummaryRowItem");
                if (summaryRowNode != null)
                {
                    foreach (XmlNode summaryNode in summaryRowNode.ChildNodes)
                    {
                        var summaryItem = SummaryRowsBottom.First().FirstOrDefault(x => x.Name == summaryNode.Attributes["Name"].Value);
                        if (summaryItem != null)
                            CheckFormatString(doc, summaryNode, summaryItem.FormatString);
                    }
                }
            }
            return isChanged;
        }

        /// <summary>
        /// Pairs each runtime child template with a stored one: first an unused node whose Name or
        /// Caption matches, otherwise the stored node at the same position. It then syncs that
        /// node's columns, creating an empty Columns node if it has none. With runtime templates
        /// Orders and Items and stored nodes named Items and Orders, each pairs by name regardless
        /// of order.
        /// </summary>
        private bool SyncChildTemplateColumns(XmlDocument doc, XmlNode root)
        {
            List<GridViewTemplate> runtimeTemplates = MasterTemplate?.Templates?.Cast<GridViewTemplate>().ToList();
            if (runtimeTemplates == null || runtimeTemplates.Count == 0)
            {
                return false;
            }

            XmlNodeList xmlTemplateNodes = root.SelectNodes("MasterTemplate/Templates/*");
            List<XmlNode> xmlTemplates = xmlTemplateNodes?.Cast<XmlNode>().ToList() ?? new List<XmlNode>();
            if (xmlTemplates.Count == 0)
            {
                return false;
            }

            bool isChanged = false;
            HashSet<XmlNode> usedXmlTemplates = new HashSet<XmlNode>();
            for (int i = 0; i < runtimeTemplates.Count; i++)
            {
                GridViewTemplate runtimeTemplate = runtimeTemplates[i];
                if (runtimeTemplate == null)
                {
                    continue;
                }

                XmlNode xmlTemplate = xmlTemplates.FirstOrDefault(node =>
                    !usedXmlTemplates.Contains(node) &&
                    IsTemplateNodeMatch(node, runtimeTemplate));
                if (xmlTemplate == null && i < xmlTemplates.Count)
                {
                    xmlTemplate = xmlTemplates[i];
                }

                if (xmlTemplate == null)
                {
                    continue;
                }

                usedXmlTemplates.Add(xmlTemplate);
                XmlNode columnsNode = xmlTemplate.SelectSingleNode("Columns");
                if (columnsNode == null)
                {
                    columnsNode = doc.CreateElement("Columns");
                    xmlTemplate.AppendChild(columnsNode);
                    isChanged = true;
                }

                isChanged |= SyncColumnsCollection(doc, columnsNode, runtimeTemplate.Columns.Cast<GridViewDataColumn>(), null);
            }

            return isChanged;
        }

        /// <summary>
        /// Matches when both Name values are present and equal ignoring case; otherwise it matches
        /// when both Caption values are present and equal ignoring case.
        /// </summary>
        private bool IsTemplateNodeMatch(XmlNode templateNode, GridViewTemplate runtimeTemplate)
        {
            if (templateNode?.Attributes == null || runtimeTemplate == null)
            {
                return false;
            }

            string templateNameFromXml = templateNode.Attributes["Name"]?.Value;
            string runtimeTemplateName = GetTemplateName(runtimeTemplate);
            if (!string.IsNullOrEmpty(templateNameFromXml) &&
                !string.IsNullOrEmpty(runtimeTemplateName) &&
                string.Equals(templateNameFromXml, runtimeTemplateName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            string captionFromXml = templateNode.Attributes["Caption"]?.Value;
            return !string.IsNullOrEmpty(captionFromXml) &&
                   !string.IsNullOrEmpty(runtimeTemplate.Caption) &&
                   string.Equals(captionFromXml, runtimeTemplate.Caption, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Reads a Name property by reflection on the template's runtime type; returns null when
        /// the type has no such property or the value is null.
        /// </summary>
        private string GetTemplateName(GridViewTemplate runtimeTemplate)
        {
            if (runtimeTemplate == null)
            {
                return null;
            }

            PropertyInfo nameProperty = runtimeTemplate.GetType().GetProperty("Name");
            object nameValue = nameProperty?.GetValue(runtimeTemplate, null);
            return nameValue?.ToString();
        }

        /// <summary>
        /// Makes three passes over the stored columns. First, nodes whose Name and element type
        /// match no runtime column are removed, walking backwards so removal does not skip nodes.
        /// Second, surviving nodes get their attributes refreshed from the design. Third, runtime
        /// columns with no node get a new one at their runtime position. Nodes without a Name
        /// attribute are left alone. Returns whether any node was removed or added.
        /// </summary>
        private bool SyncColumnsCollection(XmlDocument doc, XmlNode columns, IEnumerable<GridViewDataColumn> runtimeColumns, string chooseColumnName)
        {
            if (columns == null || runtimeColumns == null)
            {
                return false;
            }

            bool isChanged = false;
            List<GridViewDataColumn> myColumns = runtimeColumns.Where(x => x != null).ToList();

            for (int i = columns.ChildNodes.Count - 1; i >= 0; i--)
            {
                XmlNode column = columns.ChildNodes[i];
                if (column.Attributes == null || column.Attributes.GetNamedItem("Name") == null)
                {
                    continue;
                }

                if (!myColumns.Any(x => x.Name == column.Attributes["Name"].Value &&
                    x.RadObjectType.SystemType.FullName == column.Name))
                {
                    columns.RemoveChild(column);
                    isChanged = true;
                }
            }

            foreach (XmlNode column in columns.ChildNodes)
            {
                if (column.Attributes == null || column.Attributes.GetNamedItem("Name") == null)
                {
                    continue;
                }

                GridViewDataColumn myCol = myColumns.FirstOrDefault(x => x.Name == column.Attributes["Name"].Value);
                if (myCol == null)
                {
                    continue;
                }

                SyncExistingColumnAttributes(doc, column, myCol, chooseColumnName);
            }

            for (int i = 0; i < myColumns.Count; i++)
            {
                GridViewDataColumn myCol = myColumns[i];
                if (FindColumnNode(columns, myCol) != null)
                {
                    continue;
                }

                isChanged = true;
                XmlNode newColumnNode = CreateColumnNode(doc, myCol, chooseColumnName);
                InsertColumnNodeAtRuntimePosition(columns, newColumnNode, myColumns, i);
            }

            return isChanged;
        }

        /// <summary>
        /// Finds the stored node for a runtime column; returns null for a null or unnamed column.
        /// </summary>
        private static XmlNode FindColumnNode(XmlNode columns, GridViewDataColumn column)
        {
            if (columns == null || column == null || string.IsNullOrEmpty(column.Name))
            {
                return null;
            }

            // Matched by element type and Name, so a column whose type changed in design counts as
            // new. Its old node is removed earlier because its element type no longer
            // matches.
            return columns.SelectSingleNode(column.RadObjectType.SystemType.FullName + "[@Name='" + column.Name + "']");
        }

        /// <summary>
        /// Places a new node before the nearest following runtime column that already has a node,
        /// otherwise after the nearest preceding one, otherwise at the end. With runtime columns a,
        /// b, c and nodes for a and c, b goes before c, giving a, b, c.
        /// </summary>
        private static void InsertColumnNodeAtRuntimePosition(
            XmlNode columns,
            XmlNode newColumnNode,
            IList<GridViewDataColumn> runtimeColumnsList,
            int runtimeIndex)
        {
            for (int i = runtimeIndex + 1; i < runtimeColumnsList.Count; i++)
            {
                XmlNode existingNode = FindColumnNode(columns, runtimeColumnsList[i]);
                if (existingNode != null)
                {
                    columns.InsertBefore(newColumnNode, existingNode);
                    return;
                }
            }

            for (int i = runtimeIndex - 1; i >= 0; i--)
            {
                XmlNode existingNode = FindColumnNode(columns, runtimeColumnsList[i]);
                if (existingNode != null)
                {
                    columns.InsertAfter(newColumnNode, existingNode);
                    return;
                }
            }

            columns.AppendChild(newColumnNode);
        }

        /// <summary>
        /// Copies design-time settings over the stored ones, so a saved layout cannot override
        /// them. A column that is hidden and absent from the chooser is forced hidden in the
        /// layout. Checkbox columns take their EditMode, and the choose column also takes its fixed
        /// size, pin and permissions. Other columns take their data type, when that attribute
        /// exists, and their format string. HeaderText, AllowResize, FieldName and ReadOnly always
        /// follow the design, so a header renamed in a template reverts.
        /// </summary>
        private void SyncExistingColumnAttributes(XmlDocument doc, XmlNode column, GridViewDataColumn myCol, string chooseColumnName)
        {
            if (!myCol.VisibleInColumnChooser && !myCol.IsVisible)
            {
                if (column.Attributes["VisibleInColumnChooser"] != null)
                    column.Attributes["VisibleInColumnChooser"].Value = false.ToString();
                else
                    AddAttribute(doc, column, "VisibleInColumnChooser", "False");

                if (column.Attributes["IsVisible"] != null)
                    column.Attributes["IsVisible"].Value = false.ToString();
                else
                    AddAttribute(doc, column, "IsVisible", "False");
            }
            else
            {
                // Otherwise the chooser flag follows the design; a missing attribute is added only
                // when the design value is true.
                if (column.Attributes["VisibleInColumnChooser"] != null)
                    column.Attributes["VisibleInColumnChooser"].Value = myCol.VisibleInColumnChooser.ToString();
                else if (myCol.VisibleInColumnChooser)
                    AddAttribute(doc, column, "VisibleInColumnChooser", "True");
            }

            if (myCol is GridViewCheckBoxColumn chooseColumn)
            {
                if (column.Attributes["EditMode"] != null)
                    column.Attributes["EditMode"].Value = chooseColumn.EditMode.ToString();
                else if (chooseColumn.EditMode == EditMode.OnValueChange)
                    AddAttribute(doc, column, "EditMode", chooseColumn.EditMode.ToString());

                if (!string.IsNullOrEmpty(chooseColumnName) && chooseColumn.Name == chooseColumnName)
                {
                    if (column.Attributes["AllowHide"] != null)
                        column.Attributes["AllowHide"].Value = chooseColumn.AllowHide.ToString();
                    else
                        AddAttribute(doc, column, "AllowHide", chooseColumn.AllowHide.ToString());

                    if (column.Attributes["AllowResize"] != null)
                        column.Attributes["AllowResize"].Value = chooseColumn.AllowResize.ToString();
                    else
                        AddAttribute(doc, column, "AllowResize", chooseColumn.AllowResize.ToString());

                    if (column.Attributes["Width"] != null)
                        column.Attributes["Width"].Value = chooseColumn.Width.ToString();
                    else
                        AddAttribute(doc, column, "Width", chooseColumn.Width.ToString());

                    if (column.Attributes["ThreeState"] != null)
                        column.Attributes["ThreeState"].Value = chooseColumn.ThreeState.ToString();
                    else
                        AddAttribute(doc, column, "ThreeState", chooseColumn.ThreeState.ToString());

                    if (column.Attributes["AllowReorder"] != null)
                        column.Attributes["AllowReorder"].Value = chooseColumn.AllowReorder.ToString();
                    else
                        AddAttribute(doc, column, "AllowReorder", chooseColumn.AllowReorder.ToString());

                    if (column.Attributes["AllowSort"] != null)
                        column.Attributes["AllowSort"].Value = chooseColumn.AllowSort.ToString();
                    else
                        AddAttribute(doc, column, "AllowSort", chooseColumn.AllowSort.ToString());

                    if (column.Attributes["VisibleInColumnChooser"] != null)
                        column.Attributes["VisibleInColumnChooser"].Value = chooseColumn.VisibleInColumnChooser.ToString();
                    else
                        AddAttribute(doc, column, "VisibleInColumnChooser", chooseColumn.VisibleInColumnChooser.ToString());

                    if (column.Attributes["IsPinned"] != null)
                        column.Attributes["IsPinned"].Value = chooseColumn.IsPinned.ToString();
                    else
                        AddAttribute(doc, column, "IsPinned", chooseColumn.IsPinned.ToString());

                    if (column.Attributes["PinPosition"] != null)
                        column.Attributes["PinPosition"].Value = chooseColumn.PinPosition.ToString();
                    else
                        AddAttribute(doc, column, "PinPosition", chooseColumn.PinPosition.ToString());
                }
            }
            else
            {
                if (column.Attributes["DataType"] != null)
                    column.Attributes["DataType"].Value = myCol.DataType.ToString();
                CheckFormatString(doc, column, myCol.FormatString);
            }

            if (column.Attributes["HeaderText"] != null)
                column.Attributes["HeaderText"].Value = myCol.HeaderText;
            else if (!string.IsNullOrEmpty(myCol.HeaderText))
                AddAttribute(doc, column, "HeaderText", myCol.HeaderText);

            if (column.Attributes["AllowResize"] != null)
                column.Attributes["AllowResize"].Value = myCol.AllowResize.ToString();
            else if (myCol.AllowResize)
                AddAttribute(doc, column, "AllowResize", "True");

            if (column.Attributes["FieldName"] != null)
                column.Attributes["FieldName"].Value = myCol.FieldName;
            else if (!string.IsNullOrEmpty(myCol.FieldName))
                AddAttribute(doc, column, "FieldName", myCol.FieldName);

            if (column.Attributes["ReadOnly"] != null)
                column.Attributes["ReadOnly"].Value = myCol.ReadOnly.ToString();
            else if (myCol.ReadOnly)
                AddAttribute(doc, column, "ReadOnly", "True");
        }

        private XmlNode CreateColumnNode(XmlDocument doc, GridViewDataColumn column, string chooseColumnName)
        {
            XmlNode newNode = doc.CreateElement(column.RadObjectType.SystemType.FullName);
            AddAttribute(doc, newNode, "IsVisible", "True");
            AddAttribute(doc, newNode, "DataType", column.DataType.FullName);
            AddAttribute(doc, newNode, "FieldName", column.FieldName ?? string.Empty);
            AddAttribute(doc, newNode, "Name", column.Name ?? string.Empty);
            AddAttribute(doc, newNode, "IsAutoGenerated", "True");
            AddAttribute(doc, newNode, "ReadOnly", column.ReadOnly.ToString().ToLowerInvariant());
            AddAttribute(doc, newNode, "HeaderText", column.HeaderText ?? string.Empty);

            if (!string.IsNullOrEmpty(chooseColumnName) && column.Name == chooseColumnName && column is GridViewCheckBoxColumn chooseColumn)
            {
                AddAttribute(doc, newNode, "AllowHide", chooseColumn.AllowHide.ToString());
                AddAttribute(doc, newNode, "EditMode", chooseColumn.EditMode.ToString());
                AddAttribute(doc, newNode, "AllowResize", chooseColumn.AllowResize.ToString());
                AddAttribute(doc, newNode, "ThreeState", chooseColumn.ThreeState.ToString());
                AddAttribute(doc, newNode, "AllowReorder", chooseColumn.AllowReorder.ToString());
                AddAttribute(doc, newNode, "AllowSort", chooseColumn.AllowSort.ToString());
                AddAttribute(doc, newNode, "VisibleInColumnChooser", chooseColumn.VisibleInColumnChooser.ToString());
                AddAttribute(doc, newNode, "IsPinned", chooseColumn.IsPinned.ToString());
                AddAttribute(doc, newNode, "PinPosition", chooseColumn.PinPosition.ToString());
                AddAttribute(doc, newNode, "Width", chooseColumn.Width.ToString());
            }

            return newNode;
        }

        /// <summary>
        /// Writes a non-empty format string by adding the attribute or overwriting it; an empty one
        /// leaves the node unchanged.
        /// </summary>
        private static void CheckFormatString(XmlDocument doc, XmlNode column, string formatString)
        {
            if (!string.IsNullOrEmpty(formatString))
                if (column.Attributes["FormatString"]?.Value == null)
                    AddAttribute(doc, column, "FormatString", formatString);
                else column.Attributes["FormatString"].Value = formatString;
        }
        /// <summary>
        /// SetNamedItem replaces an existing attribute with the same name, so this also serves as
        /// an update.
        /// </summary>
        private static void AddAttribute(XmlDocument doc, XmlNode column, string AttrName, string Value)
        {
            XmlAttribute attr = doc.CreateAttribute(AttrName);
            attr.Value = Value;
            column.Attributes.SetNamedItem(attr);
        }

        /// <summary>
        /// Asks for a title and saves the current layout under it as the selected template;
        /// cancelling saves nothing.
        /// </summary>
        private void RmiSaveAsTemplate_Click(object sender, EventArgs e)
        {
            using (SharedTextInputForm inputForm = new SharedTextInputForm("عنوان الگوی مدنظر را وارد کنید", "", false))
            {
                if (inputForm.ShowDialog() == DialogResult.OK)
                {
                    var templateTitle = inputForm.ResultText;
                    SaveTemplateByName(templateTitle, true);
                }
            }
        }
        #endregion

        #endregion
    }

}
