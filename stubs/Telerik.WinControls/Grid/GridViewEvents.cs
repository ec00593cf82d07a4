// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the grid's events, their arguments and handlers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public enum GridUINotifyAction
    {
        Reset, ResetView, DataChanged, StateChanged, StructureChanged, ColumnStructureChanged, ColumnPropertyChanged,
        RowsChanged, PropertyChanged, Change, Delete, DeleteRow, CurrentRowChanged, ItemRemoved
    }

    public class GridViewCellEventArgsBase : EventArgs
    {
        public GridViewCellEventArgsBase(GridViewRowInfo row, GridViewColumn column) { Row = row; Column = column; }
        public GridViewRowInfo Row { get; }
        public GridViewColumn Column { get; }
        public int RowIndex { get { return Row?.Index ?? -1; } }
        public int ColumnIndex { get { return Column?.Index ?? -1; } }
    }

    public class GridViewCellEventArgs : GridViewCellEventArgsBase
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewColumn column, IInputEditor editor) : base(row, column) { ActiveEditor = editor; }
        public IInputEditor ActiveEditor { get; }
        public object Value { get { return Row != null && Column is GridViewDataColumn c ? Row.Cells[c].Value : null; } }
    }

    public class GridViewCellCancelEventArgs : GridViewCellEventArgs
    {
        public GridViewCellCancelEventArgs(GridViewRowInfo row, GridViewColumn column, IInputEditor editor) : base(row, column, editor) { }
        public bool Cancel { get; set; }
    }

    public class CellValidatingEventArgs : GridViewCellCancelEventArgs
    {
        public CellValidatingEventArgs(GridViewRowInfo row, GridViewColumn column, object value, object oldValue, IInputEditor editor) : base(row, column, editor)
        {
            Value = value; OldValue = oldValue;
        }
        public new object Value { get; }
        public object OldValue { get; }
    }

    public class CellFormattingEventArgs : GridViewCellEventArgsBase
    {
        public CellFormattingEventArgs(GridCellElement cellElement) : base(cellElement.RowInfo, cellElement.ColumnInfo) { CellElement = cellElement; }
        public GridCellElement CellElement { get; }
    }

    public class RowFormattingEventArgs : EventArgs
    {
        public RowFormattingEventArgs(GridRowElement rowElement) { RowElement = rowElement; }
        public GridRowElement RowElement { get; }
    }

    public class GridViewRowEventArgs : EventArgs
    {
        public GridViewRowEventArgs(GridViewRowInfo row) { Row = row; Rows = new[] { row }; }
        public GridViewRowEventArgs(GridViewRowInfo[] rows) { Rows = rows; Row = rows.FirstOrDefault(); }
        public GridViewRowInfo Row { get; }
        public GridViewRowInfo[] Rows { get; }
    }

    public class GridViewRowCancelEventArgs : CancelEventArgs
    {
        public GridViewRowCancelEventArgs(GridViewRowInfo row) : this(new[] { row }) { }
        public GridViewRowCancelEventArgs(GridViewRowInfo[] rows) { Rows = rows; }
        public GridViewRowInfo[] Rows { get; }
        public GridViewRowInfo Row { get { return Rows.FirstOrDefault(); } }
    }

    public class CurrentRowChangedEventArgs : EventArgs
    {
        public CurrentRowChangedEventArgs(GridViewRowInfo oldRow, GridViewRowInfo currentRow) { OldRow = oldRow; CurrentRow = currentRow; }
        public GridViewRowInfo OldRow { get; }
        public GridViewRowInfo CurrentRow { get; }
    }

    public class CurrentRowChangingEventArgs : CancelEventArgs
    {
        public CurrentRowChangingEventArgs(GridViewRowInfo currentRow, GridViewRowInfo newRow) { CurrentRow = currentRow; NewRow = newRow; }
        public GridViewRowInfo CurrentRow { get; }
        public GridViewRowInfo NewRow { get; }
    }

    public class GridViewCollectionChangedEventArgs : EventArgs
    {
        public GridViewCollectionChangedEventArgs(GridViewTemplate template, NotifyCollectionChangedAction action, IList<object> newItems, IList<object> oldItems)
        {
            GridViewTemplate = template; Action = action; NewItems = newItems; OldItems = oldItems;
        }
        public GridViewTemplate GridViewTemplate { get; }
        public NotifyCollectionChangedAction Action { get; }
        public IList<object> NewItems { get; }
        public IList<object> OldItems { get; }
    }

    public class GridViewBindingCompleteEventArgs : EventArgs
    {
        public GridViewBindingCompleteEventArgs(ListChangedType listChangedType) { ListChangedType = listChangedType; }
        public ListChangedType ListChangedType { get; }
    }

    public class GridViewDataErrorEventArgs : EventArgs
    {
        public GridViewDataErrorEventArgs(Exception exception, int columnIndex, int rowIndex, GridViewDataErrorContexts context)
        {
            Exception = exception; ColumnIndex = columnIndex; RowIndex = rowIndex; Context = context;
        }
        public Exception Exception { get; }
        public int ColumnIndex { get; }
        public int RowIndex { get; }
        public GridViewDataErrorContexts Context { get; }
        public bool Cancel { get; set; }
        public bool ThrowException { get; set; }
    }

    [Flags]
    public enum GridViewDataErrorContexts { Formatting = 1, Display = 2, PreferredSize = 4, RowDeletion = 8, Parsing = 256, Commit = 512, InitialValueRestoration = 1024, LeaveControl = 2048, CurrentCellChange = 4096, Scroll = 8192, ClipboardContent = 16384 }

    public class GridViewCreateRowEventArgs : EventArgs
    {
        public GridViewCreateRowEventArgs(GridViewRowInfo rowInfo) { RowInfo = rowInfo; RowType = rowInfo?.GetType(); }
        public GridViewRowInfo RowInfo { get; set; }
        public Type RowType { get; set; }
        public GridRowElement RowElement { get; set; }
    }

    public class GridViewCreateRowInfoEventArgs : EventArgs
    {
        public GridViewCreateRowInfoEventArgs(GridViewRowInfo rowInfo) { RowInfo = rowInfo; }
        public GridViewRowInfo RowInfo { get; set; }
    }

    public class GridViewRowSourceNeededEventArgs : EventArgs
    {
        public GridViewRowSourceNeededEventArgs(GridViewRowInfo parentRow, GridViewTemplate template)
        {
            ParentRow = parentRow; Template = template;
        }
        public GridViewRowInfo ParentRow { get; }
        public GridViewTemplate Template { get; }
        public IList<GridViewRowInfo> SourceCollection { get; } = new List<GridViewRowInfo>();
    }

    public class GroupSummaryEvaluationEventArgs : EventArgs
    {
        public GroupSummaryEvaluationEventArgs(object value, GridViewSummaryItem summaryItem, object context)
        {
            Value = value; SummaryItem = summaryItem; Context = context; FormatString = summaryItem?.FormatString;
        }
        public object Value { get; set; }
        public string FormatString { get; set; }
        public GridViewSummaryItem SummaryItem { get; }
        public object Context { get; }
        public object Parent { get; set; }
    }

    public class ColumnChooserCreatedEventArgs : EventArgs
    {
        public ColumnChooserCreatedEventArgs(GridViewColumnChooser columnChooser) { ColumnChooser = columnChooser; }
        public GridViewColumnChooser ColumnChooser { get; }
    }

    /// <summary>The window that lists the columns of a grid that the user may show or hide.</summary>
    public class GridViewColumnChooser : Form
    {
        public GridViewColumnChooser() { }

        internal GridViewColumnChooser(RadGridView grid)
        {
            Text = Telerik.WinControls.UI.Localization.RadGridLocalizationProvider.CurrentProvider.GetLocalizedString(Telerik.WinControls.UI.Localization.RadGridStringId.ColumnChooserFormCaption);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            RightToLeft = grid.RightToLeft;
            Size = new System.Drawing.Size(220, 300);
            // This stub lists every column that may be hidden, with a check box that shows or
            // hides it; Telerik's column chooser lists only the hidden columns, which the user
            // drags back onto the grid.
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            var columns = grid.Columns.Where(c => c.VisibleInColumnChooser && c.AllowHide).ToList();
            foreach (var column in columns) list.Items.Add(string.IsNullOrEmpty(column.HeaderText) ? column.Name : column.HeaderText, column.IsVisible);
            list.ItemCheck += (s, e) => columns[e.Index].IsVisible = e.NewValue == CheckState.Checked;
            Controls.Add(list);
        }
    }

    public class GridViewFilteringEventArgs : CancelEventArgs { }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public delegate void GridViewCellCancelEventHandler(object sender, GridViewCellCancelEventArgs e);
    public delegate void CellValidatingEventHandler(object sender, CellValidatingEventArgs e);
    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);
    public delegate void RowFormattingEventHandler(object sender, RowFormattingEventArgs e);
    public delegate void GridViewRowEventHandler(object sender, GridViewRowEventArgs e);
    public delegate void GridViewRowCancelEventHandler(object sender, GridViewRowCancelEventArgs e);
    public delegate void CurrentRowChangedEventHandler(object sender, CurrentRowChangedEventArgs e);
    public delegate void CurrentRowChangingEventHandler(object sender, CurrentRowChangingEventArgs e);
    public delegate void GridViewCollectionChangedEventHandler(object sender, GridViewCollectionChangedEventArgs e);
    public delegate void GridViewBindingCompleteEventHandler(object sender, GridViewBindingCompleteEventArgs e);
    public delegate void GridViewDataErrorEventHandler(object sender, GridViewDataErrorEventArgs e);
    public delegate void GridViewCreateRowEventHandler(object sender, GridViewCreateRowEventArgs e);
    public delegate void GridViewRowSourceNeededEventHandler(object sender, GridViewRowSourceNeededEventArgs e);
    public delegate void GroupSummaryEvaluateEventHandler(object sender, GroupSummaryEvaluationEventArgs e);
    public delegate void ColumnChooserCreatedEventHandler(object sender, ColumnChooserCreatedEventArgs e);
    public delegate void CommandCellClickEventHandler(object sender, GridViewCellEventArgs e);
}
