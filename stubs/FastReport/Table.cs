// Stand-in for FastReport .NET: the table objects (FastReport.Table) and their manual build calls.
using System;
using System.Collections.Generic;

namespace FastReport.Table
{
    public class TableCell : TextObject
    {
        public int ColSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
    }

    public class TableColumn : ComponentBase
    {
        public bool AutoSize { get; set; }
        public float MaxWidth { get; set; } = 5000;
    }

    public class TableRow : ComponentBase
    {
        public bool AutoSize { get; set; }
        public float MaxHeight { get; set; } = 1000;
        public List<TableCell> Cells { get; } = new List<TableCell>();

        public override void AddChild(Base child)
        {
            base.AddChild(child);
            if (child is TableCell cell)
                Cells.Add(cell);
        }
    }

    public class TableBase : ReportComponentBase
    {
        public event EventHandler ManualBuild;

        public List<TableColumn> Columns { get; } = new List<TableColumn>();
        public List<TableRow> Rows { get; } = new List<TableRow>();
        public int ColumnCount => Columns.Count;
        public int RowCount => Rows.Count;
        private TableResult resultTable;

        public TableResult ResultTable => resultTable ?? (resultTable = new TableResult());

        public override void AddChild(Base child)
        {
            base.AddChild(child);
            if (child is TableColumn column)
                Columns.Add(column);
            else if (child is TableRow row)
                Rows.Add(row);
        }

        public TableCell this[int column, int row] => Rows[row].Cells[column];

        /// <summary>
        /// These print calls do nothing here, so ResultTable never gets rows or columns, and
        /// CalcWidth and CalcHeight give 0. In FastReport, each call copies the template row or
        /// column into the result table during ManualBuild.
        /// </summary>
        public void PrintRow(int index) { }
        public void PrintRows() { }
        public void PrintColumn(int index) { }
        public void PrintColumns() { }

        internal void OnManualBuild() => ManualBuild?.Invoke(this, EventArgs.Empty);
    }

    public class TableObject : TableBase
    {
    }

    public class TableResult : TableBase
    {
        public event EventHandler AfterCalcBounds;

        public float CalcWidth()
        {
            float width = 0;
            foreach (TableColumn column in Columns)
                width += column.Width;
            return width;
        }

        public float CalcHeight()
        {
            float height = 0;
            foreach (TableRow row in Rows)
                height += row.Height;
            return height;
        }
    }
}
