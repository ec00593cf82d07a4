// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): templates, view definitions, relations,
// summary items and conditional formatting of the grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode { None, Fill }
    public enum SystemRowPosition { Top, Bottom }
    public enum PinnedRowPosition { Top, Bottom }
    public enum GridViewSelectionMode { FullRowSelect, CellSelect }
    public enum GridViewBottomPinnedRowsMode { Float, Fixed }
    public enum RowsVisibility { Enabled, Disabled }
    public enum GridAggregateFunction { None, Count, Sum, Min, Max, Avg, First, Last, Var, StDev, VarP, StDevP }
    public enum ConditionTypes { None, Equal, NotEqual, StartsWith, EndsWith, Contains, NotContains, Greater, GreaterOrEqual, Less, LessOrEqual, Between, NotBetween }

    public class GridViewTemplate : ISupportInitialize, IHierarchicalRow
    {
        object dataSource;
        bool autoGenerateColumns = true, allowAddNewRow = true, allowDeleteRow = true, allowEditRow = true, multiSelect;
        bool readOnly, allowColumnReorder = true, allowColumnResize = true, allowRowResize = true, showRowHeaderColumn = true;
        GridViewAutoSizeColumnsMode autoSizeColumnsMode;

        public GridViewTemplate()
        {
            Columns = new GridViewColumnCollection(this);
            Rows = new GridViewRowCollection(this);
            SortDescriptors.CollectionChanged += (s, e) => Grid?.ApplyView();
            FilterDescriptors.CollectionChanged += (s, e) => Grid?.ApplyView();
            GroupDescriptors.CollectionChanged += (s, e) => Grid?.ApplyView();
        }

        /// <summary>The grid that shows this template; null for a template of its own or a child template.</summary>
        public RadGridView Grid { get; internal set; }

        public GridViewColumnCollection Columns { get; }
        public GridViewRowCollection Rows { get; }
        public IList<GridViewRowInfo> ChildRows { get { return Rows.Where(r => r.IsVisible).ToList(); } }
        public GridViewTemplateCollection Templates { get { return templates ?? (templates = new GridViewTemplateCollection(this)); } }
        GridViewTemplateCollection templates;
        public GridViewRelationCollection Relations { get { return Grid?.Relations ?? (relations ?? (relations = new GridViewRelationCollection())); } }
        GridViewRelationCollection relations;
        public GridViewTemplate Parent { get; internal set; }
        public MasterGridViewTemplate MasterTemplate { get { return this as MasterGridViewTemplate ?? Parent?.MasterTemplate; } }
        public SortDescriptorCollection SortDescriptors { get; } = new SortDescriptorCollection();
        public FilterDescriptorCollection FilterDescriptors { get; } = new FilterDescriptorCollection();
        public GroupDescriptorCollection GroupDescriptors { get; } = new GroupDescriptorCollection();
        public ObservableCollection<GridViewSummaryRowItem> SummaryRowsBottom { get; } = new ObservableCollection<GridViewSummaryRowItem>();
        public ObservableCollection<GridViewSummaryRowItem> SummaryRowsTop { get; } = new ObservableCollection<GridViewSummaryRowItem>();
        public IViewDefinition ViewDefinition { get; set; } = new TableViewDefinition();
        public GridViewHierarchyDataProvider HierarchyDataProvider { get; set; }
        public GridDataView DataView { get { return new GridDataView(this); } }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public string NewRowText { get; set; }
        public string DataMember { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Grid?.BindTemplate(); }
        }

        public bool AutoGenerateColumns
        {
            get { return autoGenerateColumns; }
            set { autoGenerateColumns = value; if (Grid != null) Grid.BaseAutoGenerateColumns = value; }
        }

        public bool AllowAddNewRow { get { return allowAddNewRow; } set { allowAddNewRow = value; Grid?.ApplyTemplateOptions(); } }
        public bool AllowDeleteRow { get { return allowDeleteRow; } set { allowDeleteRow = value; Grid?.ApplyTemplateOptions(); } }
        public bool AllowEditRow { get { return allowEditRow; } set { allowEditRow = value; Grid?.ApplyTemplateOptions(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Grid?.ApplyTemplateOptions(); } }
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Grid?.ApplyTemplateOptions(); } }
        public bool AllowColumnReorder { get { return allowColumnReorder; } set { allowColumnReorder = value; Grid?.ApplyTemplateOptions(); } }
        public bool AllowColumnResize { get { return allowColumnResize; } set { allowColumnResize = value; Grid?.ApplyTemplateOptions(); } }
        public bool AllowRowResize { get { return allowRowResize; } set { allowRowResize = value; Grid?.ApplyTemplateOptions(); } }
        public bool ShowRowHeaderColumn { get { return showRowHeaderColumn; } set { showRowHeaderColumn = value; Grid?.ApplyTemplateOptions(); } }
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get { return autoSizeColumnsMode; } set { autoSizeColumnsMode = value; Grid?.ApplyTemplateOptions(); } }
        public bool AllowColumnChooser { get; set; } = true;
        public bool AllowCellContextMenu { get; set; } = true;
        public bool AllowColumnHeaderContextMenu { get; set; } = true;
        public bool AllowRowReorder { get; set; }
        public bool AllowDragToGroup { get; set; } = true;
        public bool AllowSearchRow { get; set; }
        public bool EnableGrouping { get; set; } = true;
        public bool EnableSorting { get; set; } = true;
        public bool EnableFiltering { get { return enableFiltering; } set { enableFiltering = value; Grid?.ApplyTemplateOptions(); Grid?.ApplyView(); } }
        bool enableFiltering;
        public bool EnableCustomFiltering { get; set; }
        public bool ShowFilteringRow { get { return showFilteringRow; } set { showFilteringRow = value; Grid?.ApplyTemplateOptions(); } }
        bool showFilteringRow = true;
        public bool ShowHeaderCellButtons { get; set; }
        /// <summary>
        /// EnableAlternatingRowColor is only stored here, unlike Telerik, which paints every other
        /// row in another colour when it is set.
        /// </summary>
        public bool EnableAlternatingRowColor { get; set; }
        /// <summary>
        /// EnablePaging, PagingBeforeGrouping and PageSize are only stored here, unlike Telerik,
        /// where paging splits the shown rows into pages of PageSize rows.
        /// </summary>
        public bool EnablePaging { get; set; }
        public bool PagingBeforeGrouping { get; set; }
        public int PageSize { get; set; } = 20;
        public bool AutoExpandGroups { get; set; }
        public bool ShowTotals { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowChildViewCaptions { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public int BestFitMaxRowsCount { get; set; }
        public SystemRowPosition AddNewRowPosition { get; set; }
        public SystemRowPosition SearchRowPosition { get; set; }
        public bool SelectLastAddedRow { get; set; } = true;

        public int RowCount { get { return Rows.Count; } }
        public int ColumnCount { get { return Columns.Count; } }

        public void BestFitColumns() { foreach (var c in Columns) c.BestFit(); }
        /// <summary>
        /// The mode is ignored and every column is fitted the same way, unlike Telerik, where the
        /// mode chooses which cells are measured.
        /// </summary>
        public void BestFitColumns(BestFitColumnMode mode) { BestFitColumns(); }
        /// <summary>
        /// ExpandAllGroups and CollapseAllGroups do nothing here, unlike Telerik, which expands or
        /// collapses every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void Refresh() { Grid?.Invalidate(); }
        public void Refresh(GridViewColumn column) { Refresh(); }
        /// <summary>
        /// BeginUpdate holds back no refresh here, unlike Telerik; only EndUpdate acts, by calling
        /// the grid's ApplyView.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { Grid?.ApplyView(); }
        public void EndUpdate(bool notify) { EndUpdate(); }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Tells the template that a copy of its cells begins.</summary>
        public void BeginCellCopy() { }
    }

    public class MasterGridViewTemplate : GridViewTemplate
    {
        public MasterGridViewTemplate() { }

        protected virtual string ThemeClassName { get { return GetType().FullName; } }
        protected virtual Type ThemeEffectiveType { get { return typeof(MasterGridViewTemplate); } }

        public virtual void Copy() { Grid?.CopyToClipboard(); }
        /// <summary>
        /// Cut only copies here and leaves the cells as they were, unlike Telerik, which also
        /// clears the cut cells.
        /// </summary>
        public virtual void Cut() { Grid?.CopyToClipboard(); }
        /// <summary>
        /// Paste does nothing here, unlike Telerik, which writes the clipboard's content into the
        /// grid's cells.
        /// </summary>
        public virtual void Paste() { }
        protected virtual void OnCellValueChanged(GridViewCellEventArgs e) { }
        internal void RaiseCellValueChanged(GridViewCellEventArgs e) { OnCellValueChanged(e); }
    }

    public class GridViewTemplateCollection : Collection<GridViewTemplate>
    {
        readonly GridViewTemplate owner;
        internal GridViewTemplateCollection(GridViewTemplate owner) { this.owner = owner; }
        public void AddRange(params GridViewTemplate[] templates) { foreach (var t in templates) Add(t); }
        protected override void InsertItem(int index, GridViewTemplate item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    /// <summary>Rows of a template seen through its descriptors.</summary>
    public class GridDataView
    {
        readonly GridViewTemplate template;
        internal GridDataView(GridViewTemplate template) { this.template = template; }
        public GridViewRowInfo this[int index] { get { return template.ChildRows[index]; } }
        public int Count { get { return template.ChildRows.Count; } }
        public GridDataViewIndexer Indexer { get { return new GridDataViewIndexer(template.ChildRows); } }
    }

    /// <summary>The rows of a data view in their shown order.</summary>
    public class GridDataViewIndexer
    {
        internal GridDataViewIndexer(IList<GridViewRowInfo> items) { Items = items; }
        public IList<GridViewRowInfo> Items { get; }
    }

    public class GridViewHierarchyDataProvider
    {
        public GridViewHierarchyDataProvider() { }
        public GridViewHierarchyDataProvider(GridViewTemplate template) { Template = template; }
        public GridViewTemplate Template { get; }
        public GridViewRowInfo GetParent(GridViewRowInfo row) { return row?.Parent; }
    }

    public class GridViewEventDataProvider : GridViewHierarchyDataProvider
    {
        public GridViewEventDataProvider(GridViewTemplate template) : base(template) { }
    }

    public interface IViewDefinition { }

    public class TableViewDefinition : IViewDefinition
    {
        public GridViewTemplate ViewTemplate { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowTotals { get; set; }
        public bool AllowMultipleGroupsOnSameColumnPerView { get; set; }
    }

    public class ColumnGroupsViewDefinition : IViewDefinition
    {
        public GridViewTemplate ViewTemplate { get; set; }
        public ColumnGroupCollection ColumnGroups { get; } = new ColumnGroupCollection();
    }

    public class ColumnGroupCollection : Collection<GridViewColumnGroup>
    {
        public GridViewColumnGroup this[string name] { get { return this.FirstOrDefault(g => g.Name == name || g.Text == name); } }
        public void AddRange(params GridViewColumnGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class GridViewColumnGroup
    {
        public GridViewColumnGroup() { }
        public GridViewColumnGroup(string text) { Text = text; }
        public GridViewColumnGroup(string text, string name) { Text = text; Name = name; }
        public string Text { get; set; }
        public string Name { get; set; }
        public bool IsPinned { get; set; }
        public PinnedColumnPosition PinPosition { get; set; }
        public bool ShowHeader { get; set; } = true;
        public ColumnGroupCollection Groups { get; } = new ColumnGroupCollection();
        public Collection<GridViewColumnGroupRow> Rows { get; } = new Collection<GridViewColumnGroupRow>();
    }

    public class GridViewColumnGroupRow
    {
        public int MinHeight { get; set; }
        public List<string> ColumnNames { get; } = new List<string>();
        public List<GridViewColumn> Columns { get; } = new List<GridViewColumn>();
    }

    public class GridViewRelation
    {
        public GridViewRelation() { }
        public GridViewRelation(GridViewTemplate parentTemplate) { ParentTemplate = parentTemplate; }
        public GridViewRelation(GridViewTemplate parentTemplate, GridViewTemplate childTemplate) { ParentTemplate = parentTemplate; ChildTemplate = childTemplate; }
        public string RelationName { get; set; }
        public GridViewTemplate ParentTemplate { get; set; }
        public GridViewTemplate ChildTemplate { get; set; }
        public System.Collections.Specialized.StringCollection ParentColumnNames { get; set; } = new System.Collections.Specialized.StringCollection();
        public System.Collections.Specialized.StringCollection ChildColumnNames { get; set; } = new System.Collections.Specialized.StringCollection();
    }

    public class GridViewRelationCollection : Collection<GridViewRelation>
    {
        public void AddRange(params GridViewRelation[] relations) { foreach (var r in relations) Add(r); }
    }

    public class GridViewSummaryItem
    {
        public GridViewSummaryItem() { }
        public GridViewSummaryItem(string name, string formatString, GridAggregateFunction aggregate) { Name = name; FormatString = formatString; Aggregate = aggregate; }
        public string Name { get; set; }
        public string FormatString { get; set; } = "{0}";
        public GridAggregateFunction Aggregate { get; set; }
        /// <summary>
        /// Evaluate never reads AggregateExpression, unlike Telerik, where a set expression is
        /// computed in place of Aggregate.
        /// </summary>
        public string AggregateExpression { get; set; }

        /// <summary>The aggregate over the template's visible rows, by the column named Name.</summary>
        public virtual object Evaluate(IHierarchicalRow row)
        {
            var template = row as GridViewTemplate ?? (row as GridViewRowInfo)?.ViewTemplate;
            if (template == null || template.Columns[Name] == null) return null;
            var column = template.Columns[Name];
            var values = template.ChildRows.Select(r => r.Cells[column].Value).ToList();
            var numbers = values.Where(v => v != null && !(v is DBNull)).Select(v => { decimal d; return decimal.TryParse(Convert.ToString(v), out d) ? (decimal?)d : null; })
                .Where(d => d.HasValue).Select(d => d.Value).ToList();
            switch (Aggregate)
            {
                case GridAggregateFunction.Count: return values.Count;
                case GridAggregateFunction.Sum: return numbers.Sum();
                case GridAggregateFunction.Min: return numbers.Count == 0 ? (object)null : numbers.Min();
                case GridAggregateFunction.Max: return numbers.Count == 0 ? (object)null : numbers.Max();
                case GridAggregateFunction.Avg: return numbers.Count == 0 ? (object)null : numbers.Average();
                case GridAggregateFunction.First: return values.FirstOrDefault();
                case GridAggregateFunction.Last: return values.LastOrDefault();
                // Var, StDev, VarP and StDevP give null here, unlike Telerik, which computes the
                // variances and standard deviations.
                default: return null;
            }
        }

        public string GetSummaryText(GridViewTemplate template)
        {
            object value = Evaluate(template);
            try { return string.Format(FormatString ?? "{0}", value); } catch (FormatException) { return Convert.ToString(value); }
        }
    }

    /// <summary>A row or template that summary items are evaluated over.</summary>
    public interface IHierarchicalRow { }

    public class GridViewSummaryRowItem : Collection<GridViewSummaryItem>
    {
        public GridViewSummaryRowItem() { }
        public GridViewSummaryRowItem(GridViewSummaryItem[] items) { foreach (var i in items) Add(i); }
        public bool IsPinned { get; set; }
        public PinnedRowPosition PinPosition { get; set; }
        public bool IsVisible { get; set; } = true;
        public GridViewSummaryItem this[string name] { get { return this.FirstOrDefault(i => i.Name == name); } }
        public void AddRange(params GridViewSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    public abstract class BaseFormattingObject
    {
        public string Name { get; set; }
        public bool ApplyToRow { get; set; }
        public bool ApplyOnSelectedRows { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public Color CellBackColor { get; set; } = Color.Empty;
        public Color CellForeColor { get; set; } = Color.Empty;
        public Font CellFont { get; set; }
        public Color RowBackColor { get; set; } = Color.Empty;
        public Color RowForeColor { get; set; } = Color.Empty;
        public Font RowFont { get; set; }
        public ContentAlignment? TextAlignment { get; set; }

        /// <summary>Whether a cell with this value meets the condition.</summary>
        public abstract bool Evaluate(object value);
    }

    public class ConditionalFormattingObject : BaseFormattingObject
    {
        public ConditionalFormattingObject() { }
        public ConditionalFormattingObject(string name, ConditionTypes type, string tvalue1, string tvalue2, bool applyToRow)
        {
            Name = name; ConditionType = type; TValue1 = tvalue1; TValue2 = tvalue2; ApplyToRow = applyToRow;
        }

        public ConditionTypes ConditionType { get; set; }
        public string TValue1 { get; set; }
        public string TValue2 { get; set; }

        public override bool Evaluate(object value)
        {
            string text = value == null || value is DBNull ? "" : Convert.ToString(value);
            decimal a, b, v;
            bool numeric = decimal.TryParse(text, out v) && decimal.TryParse(TValue1, out a);
            decimal.TryParse(TValue1, out a);
            decimal.TryParse(TValue2, out b);
            switch (ConditionType)
            {
                case ConditionTypes.Equal: return numeric ? v == a : text == (TValue1 ?? "");
                case ConditionTypes.NotEqual: return numeric ? v != a : text != (TValue1 ?? "");
                case ConditionTypes.StartsWith: return text.StartsWith(TValue1 ?? "");
                case ConditionTypes.EndsWith: return text.EndsWith(TValue1 ?? "");
                case ConditionTypes.Contains: return text.Contains(TValue1 ?? "");
                case ConditionTypes.NotContains: return !text.Contains(TValue1 ?? "");
                case ConditionTypes.Greater: return numeric && v > a;
                case ConditionTypes.GreaterOrEqual: return numeric && v >= a;
                case ConditionTypes.Less: return numeric && v < a;
                case ConditionTypes.LessOrEqual: return numeric && v <= a;
                case ConditionTypes.Between: return numeric && v >= a && v <= b;
                case ConditionTypes.NotBetween: return numeric && (v < a || v > b);
                default: return false;
            }
        }
    }

    public class ConditionalFormattingObjectCollection : Collection<BaseFormattingObject>
    {
        public void AddRange(params BaseFormattingObject[] items) { foreach (var i in items) Add(i); }
    }
}
