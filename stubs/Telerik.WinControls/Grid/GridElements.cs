// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the grid's cell and row elements. The grid
// hands one to its formatting events for each cell and row it paints, and paints what the handlers set.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class GridVisualElement : LightVisualElement
    {
        public RadGridView GridControl { get; internal set; }
        public GridTableElement TableElement { get { return GridControl?.TableElement; } }
    }

    public class GridCellElement : GridVisualElement
    {
        object value;

        public GridCellElement(GridViewColumn column, GridRowElement row)
        {
            ColumnInfo = column;
            RowElement = row;
            GridControl = row?.GridControl;
            CreateChildElements();
        }

        public GridViewColumn ColumnInfo { get; internal set; }
        public GridRowElement RowElement { get; internal set; }
        public GridViewRowInfo RowInfo { get { return RowElement?.RowInfo; } }
        public int RowIndex { get { return RowInfo?.Index ?? -1; } }
        public int ColumnIndex { get { return ColumnInfo?.Index ?? -1; } }
        public bool IsSelected { get { return RowInfo != null && RowInfo.IsSelected; } }
        public bool IsCurrent { get { return RowInfo != null && RowInfo.IsCurrent && ColumnInfo != null && ColumnInfo.IsCurrent; } }
        public virtual object Value { get { return value; } set { this.value = value; } }

        /// <summary>Reads the cell's value from its row and shows it.</summary>
        public virtual void SetContent()
        {
            if (RowInfo != null && ColumnInfo is GridViewDataColumn column)
            {
                value = RowInfo.Cells[column].Value;
                SetContentCore(value);
            }
        }

        protected virtual void SetContentCore(object value)
        {
            Text = ColumnInfo is GridViewDataColumn column ? column.FormatValue(value) : Convert.ToString(value);
        }

        public virtual bool IsCompatible(GridViewColumn data, object context) { return true; }

        public virtual void Initialize(GridViewColumn column, GridRowElement row) { ColumnInfo = column; RowElement = row; }

        protected virtual void CreateChildElements() { }
    }

    public class GridDataCellElement : GridCellElement, IContextMenuProvider
    {
        public GridDataCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { }
        public RadContextMenu MergeMenus(IContextMenuManager contextMenuManager, params object[] parameters) { return null; }
        public IInputEditor Editor { get { return GridControl?.ActiveEditor; } }
    }

    public class GridHeaderCellElement : GridCellElement
    {
        public GridHeaderCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { }
    }

    public class GridCommandCellElement : GridDataCellElement
    {
        public GridCommandCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { }

        /// <summary>The button the cell shows; its settings are the cell's.</summary>
        public RadButtonElement CommandButton { get; } = new RadButtonElement();
    }

    public class GridCheckBoxCellElement : GridDataCellElement
    {
        public GridCheckBoxCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { }
    }

    public class GridSummaryCellElement : GridCellElement
    {
        public GridSummaryCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { }
    }

    public class GridFilterCellElement : GridCellElement
    {
        public GridFilterCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { }
    }

    public class GridGroupContentCellElement : GridCellElement
    {
        public GridGroupContentCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { }
    }

    public class GridGroupExpanderCellElement : GridCellElement
    {
        public GridGroupExpanderCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { }
        public GridExpanderItem Expander { get; } = new GridExpanderItem();
    }

    public class GridDetailViewCellElement : GridCellElement
    {
        public GridDetailViewCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { }
        public RadPageViewElement PageViewElement { get; } = new RadPageViewElement();
    }

    public class GridExpanderItem : LightVisualElement
    {
        public bool Expanded { get; set; }
    }

    public class GridRowElement : GridVisualElement
    {
        public GridRowElement(GridViewRowInfo rowInfo, RadGridView grid) { RowInfo = rowInfo; GridControl = grid; }
        public GridViewRowInfo RowInfo { get; internal set; }
        public GridViewRowInfo Data { get { return RowInfo; } }
        public bool IsSelected { get { return RowInfo != null && RowInfo.IsSelected; } set { if (RowInfo != null) RowInfo.IsSelected = value; } }
        public bool IsCurrent { get { return RowInfo != null && RowInfo.IsCurrent; } }
        public bool IsOdd { get { return RowInfo != null && RowInfo.Index % 2 == 1; } }
        internal System.Collections.Generic.Dictionary<GridViewColumn, GridCellElement> Cells { get; } = new System.Collections.Generic.Dictionary<GridViewColumn, GridCellElement>();
    }

    public class GridDataRowElement : GridRowElement
    {
        public GridDataRowElement(GridViewRowInfo rowInfo, RadGridView grid) : base(rowInfo, grid) { }
    }

    public class GridSummaryRowElement : GridRowElement
    {
        public GridSummaryRowElement(GridViewRowInfo rowInfo, RadGridView grid) : base(rowInfo, grid) { }
    }

    public class GridTableHeaderRowElement : GridRowElement
    {
        public GridTableHeaderRowElement(GridViewRowInfo rowInfo, RadGridView grid) : base(rowInfo, grid) { }
    }

    /// <summary>The part of the grid that shows the rows of its view.</summary>
    public class GridTableElement : GridVisualElement
    {
        internal GridTableElement(RadGridView grid) { GridControl = grid; }

        public int RowHeight
        {
            get { return GridControl.RowTemplate.Height; }
            set { GridControl.RowTemplate.Height = value; foreach (DataGridViewRow r in GridControl.GridRows) r.Height = value; }
        }

        public int TableHeaderHeight
        {
            get { return GridControl.ColumnHeadersHeight; }
            set { GridControl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; GridControl.ColumnHeadersHeight = Math.Max(4, value); }
        }

        public GridViewTemplate ViewTemplate { get { return GridControl.MasterTemplate; } }

        /// <summary>The elements of the rows on screen.</summary>
        public System.Collections.Generic.IList<GridRowElement> VisualRows
        {
            get
            {
                var rows = new System.Collections.Generic.List<GridRowElement>();
                int first = GridControl.FirstDisplayedScrollingRowIndex;
                for (int i = Math.Max(first, 0); first >= 0 && i < GridControl.GridRows.Count && rows.Count < GridControl.DisplayedRowCount(true); i++)
                    if (GridControl.GridRows[i].Visible && !GridControl.GridRows[i].IsNewRow) rows.Add(GridControl.GetRowElement(GridControl.GetRowInfo(GridControl.GridRows[i])));
                return rows;
            }
        }
        public RadScrollBarElement HScrollBar { get { return hScrollBar ?? (hScrollBar = new RadScrollBarElement(GridControl, ScrollOrientation.HorizontalScroll)); } }
        public RadScrollBarElement VScrollBar { get { return vScrollBar ?? (vScrollBar = new RadScrollBarElement(GridControl, ScrollOrientation.VerticalScroll)); } }
        RadScrollBarElement hScrollBar, vScrollBar;
        public GridViewInfo ViewInfo { get { return GridControl.MasterView; } }

        /// <summary>Repaints the rows after their data or state changed.</summary>
        public void Update(GridUINotifyAction action)
        {
            GridControl.Invalidate();
        }

        public void Update(GridUINotifyAction action, params GridViewRowInfo[] rows) { Update(action); }

        public void ScrollToRow(GridViewRowInfo row) { row?.EnsureVisible(); }
        public void ScrollToRow(int index) { if (index >= 0 && index < GridControl.Rows.Count) GridControl.Rows[index].EnsureVisible(); }
    }

    /// <summary>A scroll bar of the grid.</summary>
    public class RadScrollBarElement : LightVisualElement
    {
        readonly RadGridView grid;
        readonly ScrollOrientation orientation;

        internal RadScrollBarElement(RadGridView grid, ScrollOrientation orientation)
        {
            this.grid = grid;
            this.orientation = orientation;
            Visibility = ElementVisibility.Collapsed;
            grid.Scroll += (s, e) => Refresh();
            grid.Resize += (s, e) => Refresh();
            grid.RowsAdded += (s, e) => Refresh();
            grid.RowsRemoved += (s, e) => Refresh();
            grid.ColumnWidthChanged += (s, e) => Refresh();
        }

        void Refresh()
        {
            var bar = grid.Controls.OfType<ScrollBar>().FirstOrDefault(b => orientation == ScrollOrientation.HorizontalScroll ? b is HScrollBar : b is VScrollBar);
            Visibility = bar != null && bar.Visible ? ElementVisibility.Visible : ElementVisibility.Collapsed;
        }

        public void PerformLast()
        {
            if (orientation == ScrollOrientation.VerticalScroll && grid.GridRows.Count > 0) grid.FirstDisplayedScrollingRowIndex = grid.GridRows.Count - 1;
        }

        public void PerformFirst()
        {
            if (orientation == ScrollOrientation.VerticalScroll && grid.GridRows.Count > 0) grid.FirstDisplayedScrollingRowIndex = 0;
        }
    }

    public class RadGridViewDragDropService : RadDragDropService
    {
        public bool AllowAutoScrollColumnsWhileDragging { get; set; } = true;
        public bool AllowAutoScrollRowsWhileDragging { get; set; } = true;
    }

    public class PrintCellFormattingEventArgs : EventArgs
    {
        public PrintCellFormattingEventArgs(GridViewRowInfo row, GridViewColumn column, CellPrintElement printCell) { Row = row; Column = column; PrintCell = printCell; }
        public GridViewRowInfo Row { get; }
        public GridViewColumn Column { get; }
        public CellPrintElement PrintCell { get; }
    }

    public delegate void PrintCellFormattingEventHandler(object sender, PrintCellFormattingEventArgs e);

    /// <summary>A cell as it is printed.</summary>
    public class CellPrintElement : LightVisualElement { }

    public class RadGridViewElement : GridVisualElement
    {
        public RadGridViewElement() { }
        internal RadGridViewElement(RadGridView grid) { GridControl = grid; }
        public MasterGridViewTemplate Template { get { return GridControl?.MasterTemplate; } }
        /// <summary>The grid's drag and drop service or its behavior, whichever is a T.</summary>
        public new T GetService<T>() where T : class { return DragDropService as T ?? GridControl?.GridBehavior as T; }
        internal RadGridViewDragDropService DragDropService { get; } = new RadGridViewDragDropService();

        /// <summary>Makes the template of the grid that this element belongs to.</summary>
        protected virtual MasterGridViewTemplate CreateTemplate() { return new MasterGridViewTemplate(); }
        internal MasterGridViewTemplate CreateTemplateForGrid() { return CreateTemplate(); }
    }
}
