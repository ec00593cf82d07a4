// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the grid's rows and cells. A row of a grid
// stands over a WinForms DataGridViewRow; a row not (yet) in a grid keeps its own values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class GridViewRowInfo : IHierarchicalRow
    {
        readonly Dictionary<string, object> ownValues = new Dictionary<string, object>();
        GridViewCellInfoCollection cells;
        int ownHeight = 25;

        public GridViewRowInfo(GridViewInfo viewInfo) { ViewTemplate = viewInfo?.ViewTemplate; ViewInfo = viewInfo; }

        internal GridViewRowInfo(GridViewTemplate template, DataGridViewRow row) { ViewTemplate = template; GridRow = row; }

        /// <summary>The WinForms row that shows this one; null while the row is in no grid.</summary>
        public DataGridViewRow GridRow { get; internal set; }

        public GridViewTemplate ViewTemplate { get; internal set; }
        public GridViewInfo ViewInfo { get; }
        public GridViewCellInfoCollection Cells { get { return cells ?? (cells = new GridViewCellInfoCollection(this)); } }
        public int Index
        {
            get
            {
                if (GridRow != null) return GridRow.Index;
                return ViewTemplate == null ? -1 : ViewTemplate.Rows.IndexOf(this);
            }
        }
        public object DataBoundItem { get { return GridRow?.DataBoundItem; } }
        public bool IsSelected
        {
            get { return GridRow != null && GridRow.Index >= 0 && GridRow.Selected; }
            set { if (GridRow != null && GridRow.Index >= 0) GridRow.Selected = value; }
        }
        public bool IsCurrent
        {
            get { return GridRow != null && GridRow.DataGridView is RadGridView g && g.CurrentRow == this; }
            set { if (value && GridRow?.DataGridView is RadGridView g) g.CurrentRow = this; }
        }
        public bool IsVisible { get { return GridRow == null || GridRow.Visible; } set { if (GridRow != null) GridRow.Visible = value; } }
        public int Height
        {
            get { return GridRow?.Height ?? ownHeight; }
            set { ownHeight = value; if (GridRow != null) GridRow.Height = Math.Max(value, GridRow.MinimumHeight); }
        }
        public int MinHeight { get { return GridRow?.MinimumHeight ?? 2; } set { if (GridRow != null) GridRow.MinimumHeight = Math.Max(2, value); } }
        public int MaxHeight { get; set; }
        public object Tag { get; set; }
        public string ErrorText
        {
            get { return GridRow?.ErrorText ?? ""; }
            set { if (GridRow != null) GridRow.ErrorText = value; }
        }
        /// <summary>
        /// IsExpanded only stores the flag here, unlike Telerik, where setting it expands or
        /// collapses the row's child rows.
        /// </summary>
        public bool IsExpanded { get; set; }
        public bool IsEditable { get { return GridRow == null || !GridRow.ReadOnly; } }
        public bool AllowResize { get; set; } = true;
        public GridViewRowInfo Parent { get; internal set; }
        /// <summary>
        /// ChildRows is always a new empty list here, so HasChildRows is always false and adding to
        /// the list changes nothing, unlike Telerik, where group and hierarchy rows give their
        /// child rows.
        /// </summary>
        public IList<GridViewRowInfo> ChildRows { get { return new List<GridViewRowInfo>(); } }
        public virtual bool HasChildRows() { return ChildRows.Count > 0; }
        public GridViewRowInfo.RowStates RowState
        {
            get
            {
                if (DataBoundItem is System.Data.DataRowView v)
                    switch (v.Row.RowState)
                    {
                        case System.Data.DataRowState.Added: return RowStates.Added;
                        case System.Data.DataRowState.Modified: return RowStates.Modified;
                        case System.Data.DataRowState.Deleted: return RowStates.Deleted;
                    }
                return RowStates.Unchanged;
            }
        }

        public enum RowStates { Unchanged, Added, Modified, Deleted }

        public void InvalidateRow() { if (GridRow?.DataGridView != null && GridRow.Index >= 0) GridRow.DataGridView.InvalidateRow(GridRow.Index); }
        public void Delete() { ViewTemplate?.Rows.Remove(this); }
        public void EnsureVisible() { if (GridRow?.DataGridView != null && GridRow.Index >= 0 && GridRow.Visible) GridRow.DataGridView.FirstDisplayedScrollingRowIndex = GridRow.Index; }

        internal object GetValue(GridViewDataColumn column)
        {
            if (GridRow != null && column.GridColumn.DataGridView == GridRow.DataGridView && GridRow.Index >= 0)
                return GridRow.Cells[column.GridColumn.Index].Value;
            if (GridRow?.DataBoundItem != null && !string.IsNullOrEmpty(column.FieldName))
            {
                var p = System.ComponentModel.TypeDescriptor.GetProperties(GridRow.DataBoundItem).Find(column.FieldName, true);
                if (p != null) return p.GetValue(GridRow.DataBoundItem);
            }
            object value;
            return ownValues.TryGetValue(column.Name ?? "", out value) ? value : null;
        }

        internal void SetValue(GridViewDataColumn column, object value)
        {
            if (GridRow != null && column.GridColumn.DataGridView == GridRow.DataGridView && GridRow.Index >= 0)
            {
                var cell = GridRow.Cells[column.GridColumn.Index];
                cell.Value = value ?? (GridRow.DataBoundItem != null ? (object)DBNull.Value : null);
                if (GridRow.DataBoundItem is System.Data.DataRowView view && view.IsEdit && GridRow.DataGridView.CurrentRow != GridRow) view.EndEdit();
                return;
            }
            ownValues[column.Name ?? ""] = value;
        }

        /// <summary>Values that the row kept while it stood in no grid, by column name.</summary>
        internal IDictionary<string, object> OwnValues { get { return ownValues; } }

        /// <summary>Scrolls the row into view; a flat grid has no parent rows to expand.</summary>
        public void EnsureVisible(bool expandParentRows) { EnsureVisible(); }
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        public GridViewDataRowInfo(GridViewInfo viewInfo) : base(viewInfo) { }
        internal GridViewDataRowInfo(GridViewTemplate template, DataGridViewRow row) : base(template, row) { }
    }

    public class GridViewNewRowInfo : GridViewDataRowInfo
    {
        public GridViewNewRowInfo(GridViewInfo viewInfo) : base(viewInfo) { }
        internal GridViewNewRowInfo(GridViewTemplate template, DataGridViewRow row) : base(template, row) { }
    }

    public class GridViewHierarchyRowInfo : GridViewDataRowInfo
    {
        public GridViewHierarchyRowInfo(GridViewInfo viewInfo) : base(viewInfo) { }
        public IList<GridViewInfo> Views { get; } = new List<GridViewInfo>();
    }

    public class GridViewTableHeaderRowInfo : GridViewRowInfo { public GridViewTableHeaderRowInfo(GridViewInfo viewInfo) : base(viewInfo) { } }
    public class GridViewFilteringRowInfo : GridViewRowInfo { public GridViewFilteringRowInfo(GridViewInfo viewInfo) : base(viewInfo) { } }
    public class GridViewSearchRowInfo : GridViewRowInfo { public GridViewSearchRowInfo(GridViewInfo viewInfo) : base(viewInfo) { } }
    public class GridViewGroupRowInfo : GridViewRowInfo { public GridViewGroupRowInfo(GridViewInfo viewInfo) : base(viewInfo) { } }

    public class GridViewSummaryRowInfo : GridViewRowInfo
    {
        public GridViewSummaryRowInfo(GridViewInfo viewInfo) : base(viewInfo) { }
        public GridViewSummaryRowItem SummaryRowItem { get; internal set; }
    }

    public class GridViewDetailsRowInfo : GridViewRowInfo
    {
        public GridViewDetailsRowInfo(GridViewInfo viewInfo) : base(viewInfo) { }
        public GridViewHierarchyRowInfo Owner { get; internal set; }
    }

    /// <summary>The view of one template under one parent row.</summary>
    public class GridViewInfo
    {
        public GridViewInfo(GridViewTemplate template) { ViewTemplate = template; }
        public GridViewTemplate ViewTemplate { get; }
        public GridViewRowInfo ParentRow { get; internal set; }
        /// <summary>
        /// ChildRows gives the visible rows of the whole template whatever ParentRow is, unlike
        /// Telerik, where a child view holds only the rows under its parent row.
        /// </summary>
        public IList<GridViewRowInfo> ChildRows { get { return ViewTemplate.ChildRows; } }
        public IList<GridViewSummaryRowItem> SummaryRows { get { return ViewTemplate.SummaryRowsTop.Concat(ViewTemplate.SummaryRowsBottom).ToList(); } }
        public IList<GridViewRowInfo> Rows { get { return ViewTemplate.Rows; } }
        public GridViewRowInfo CurrentRow { get { return ViewTemplate.Grid?.CurrentRow; } }
        public void Refresh() { ViewTemplate.Refresh(); }
    }

    public class GridViewCellInfo
    {
        internal GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column) { RowInfo = row; ColumnInfo = column; }

        public GridViewRowInfo RowInfo { get; }
        public GridViewDataColumn ColumnInfo { get; }
        public object Value { get { return RowInfo.GetValue(ColumnInfo); } set { RowInfo.SetValue(ColumnInfo, value); } }
        public object Tag { get; set; }
        public string ErrorText { get; set; }
        public bool ReadOnly
        {
            get { return GridCell?.ReadOnly ?? ColumnInfo.ReadOnly; }
            set { if (GridCell != null) GridCell.ReadOnly = value; }
        }
        public bool IsSelected { get { return GridCell?.Selected ?? false; } set { if (GridCell != null) GridCell.Selected = value; } }
        /// <summary>
        /// Style wraps the grid cell's own style, and for a cell in no grid a new style whose
        /// colours are then lost; CustomizeFill is never checked, unlike Telerik, where BackColor
        /// is painted only when CustomizeFill is true.
        /// </summary>
        public GridViewCellStyle Style { get { return new GridViewCellStyle(GridCell?.Style ?? new DataGridViewCellStyle()); } }
        public void BeginEdit() { if (GridCell != null) { GridCell.DataGridView.CurrentCell = GridCell; GridCell.DataGridView.BeginEdit(true); } }
        /// <summary>
        /// EnsureVisible does nothing here, unlike Telerik, which scrolls the grid so that the cell
        /// shows.
        /// </summary>
        public void EnsureVisible() { }

        DataGridViewCell GridCell
        {
            get
            {
                var r = RowInfo.GridRow;
                return r != null && r.Index >= 0 && ColumnInfo.GridColumn.DataGridView == r.DataGridView ? r.Cells[ColumnInfo.GridColumn.Index] : null;
            }
        }
    }

    public class GridViewCellInfoCollection : IEnumerable<GridViewCellInfo>
    {
        readonly GridViewRowInfo row;
        readonly Dictionary<GridViewDataColumn, GridViewCellInfo> cells = new Dictionary<GridViewDataColumn, GridViewCellInfo>();

        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }

        GridViewColumnCollection Columns { get { return row.ViewTemplate.Columns; } }

        public GridViewCellInfo this[GridViewDataColumn column]
        {
            get
            {
                GridViewCellInfo c;
                if (!cells.TryGetValue(column, out c)) cells[column] = c = new GridViewCellInfo(row, column);
                return c;
            }
        }

        public GridViewCellInfo this[int index] { get { return this[Columns[index]]; } }

        /// <summary>The cell of the column with that name; null when the template has no such column.</summary>
        public GridViewCellInfo this[string name]
        {
            get
            {
                var column = Columns[name];
                return column == null ? null : this[column];
            }
        }

        public int Count { get { return Columns.Count; } }
        public IEnumerator<GridViewCellInfo> GetEnumerator() { return Columns.Select(c => this[c]).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The rows of a template: over the WinForms rows of the grid that shows it, or a list of its own.</summary>
    public class GridViewRowCollection : IList<GridViewRowInfo>, IReadOnlyList<GridViewRowInfo>
    {
        readonly List<GridViewRowInfo> own = new List<GridViewRowInfo>();

        internal GridViewRowCollection(GridViewTemplate owner) { Owner = owner; }

        public GridViewTemplate Owner { get; }
        RadGridView Grid { get { return Owner.Grid; } }

        public int Count { get { return Grid != null ? Grid.DataRowCount : own.Count; } }
        public bool IsReadOnly { get { return false; } }

        public GridViewRowInfo this[int index]
        {
            get
            {
                if (Grid == null) return own[index];
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException(nameof(index));
                return Grid.GetRowInfo(Grid.GridRows[index]);
            }
            set { throw new NotSupportedException(); }
        }

        /// <summary>A new row of this template, not yet added.</summary>
        public GridViewDataRowInfo NewRow() { return new GridViewDataRowInfo(new GridViewInfo(Owner)); }

        /// <summary>Adds an empty row (to the bound list when the grid is bound) and makes it current.</summary>
        public GridViewRowInfo AddNew()
        {
            if (Grid == null) { var r = NewRow(); Add(r); return r; }
            return Grid.AddNewRow(null);
        }

        /// <summary>Adds a row with these values, in column order; gives its index.</summary>
        public int Add(params object[] values)
        {
            if (Grid == null)
            {
                var r = NewRow();
                for (int i = 0; i < values.Length && i < Owner.Columns.Count; i++) r.OwnValues[Owner.Columns[i].Name ?? ""] = values[i];
                own.Add(r);
                return own.Count - 1;
            }
            return Grid.AddNewRow(values)?.Index ?? -1;
        }

        public void Add(GridViewRowInfo item) { Insert(Count, item); }

        public void Insert(int index, GridViewRowInfo item)
        {
            if (Grid == null) { own.Insert(index, item); item.ViewTemplate = Owner; return; }
            Grid.InsertRow(index, item);
        }

        public bool Remove(GridViewRowInfo item)
        {
            int i = IndexOf(item);
            if (i < 0) return false;
            RemoveAt(i);
            return true;
        }

        public void RemoveAt(int index)
        {
            if (Grid == null) { own.RemoveAt(index); return; }
            Grid.RemoveRowAt(index);
        }

        public void Clear()
        {
            if (Grid == null) { own.Clear(); return; }
            while (Count > 0) RemoveAt(Count - 1);
        }

        public int IndexOf(GridViewRowInfo item)
        {
            if (Grid == null) return own.IndexOf(item);
            return item?.GridRow != null && item.GridRow.DataGridView == Grid && item.GridRow.Index < Count ? item.GridRow.Index : -1;
        }

        public bool Contains(GridViewRowInfo item) { return IndexOf(item) >= 0; }
        public void CopyTo(GridViewRowInfo[] array, int arrayIndex) { foreach (var r in this) array[arrayIndex++] = r; }
        public void Move(int oldIndex, int newIndex) { var r = this[oldIndex]; RemoveAt(oldIndex); Insert(newIndex, r); }

        public IEnumerator<GridViewRowInfo> GetEnumerator()
        {
            if (Grid == null) return own.ToList().GetEnumerator();
            return Enumerable.Range(0, Count).Select(i => this[i]).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridViewSelectedRowsCollection : IReadOnlyList<GridViewRowInfo>
    {
        readonly List<GridViewRowInfo> rows;
        internal GridViewSelectedRowsCollection(IEnumerable<GridViewRowInfo> rows) { this.rows = rows.ToList(); }
        public int Count { get { return rows.Count; } }
        public GridViewRowInfo this[int index] { get { return rows[index]; } }
        public bool Contains(GridViewRowInfo row) { return rows.Contains(row); }
        public int IndexOf(GridViewRowInfo row) { return rows.IndexOf(row); }
        public void CopyTo(GridViewRowInfo[] array, int index) { rows.CopyTo(array, index); }
        public IEnumerator<GridViewRowInfo> GetEnumerator() { return rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A cell's own style: the colours go to the grid cell's style underneath.</summary>
    public class GridViewCellStyle
    {
        readonly DataGridViewCellStyle style;
        internal GridViewCellStyle(DataGridViewCellStyle style) { this.style = style; }
        public System.Drawing.Color BackColor { get { return style.BackColor; } set { style.BackColor = value; } }
        public System.Drawing.Color ForeColor { get { return style.ForeColor; } set { style.ForeColor = value; } }
        public bool CustomizeFill { get; set; }
        public bool DrawFill { get; set; }
        public int NumberOfColors { get; set; }
    }
}
