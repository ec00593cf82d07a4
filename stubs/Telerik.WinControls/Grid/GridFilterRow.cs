// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the grid's filter row, a text box under each
// column header; what is typed filters the rows by that column.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public partial class RadGridView
    {
        readonly Dictionary<GridViewDataColumn, TextBox> filterBoxes = new Dictionary<GridViewDataColumn, TextBox>();
        bool filterRowShown;

        bool FilterRowWanted { get { return masterTemplate.EnableFiltering && masterTemplate.ShowFilteringRow; } }

        /// <summary>Shows or hides the filter row as the template asks, with one box per filterable column.</summary>
        internal void UpdateFilterRow()
        {
            if (filterRowShown != FilterRowWanted)
            {
                filterRowShown = FilterRowWanted;
                int line = Font.Height + 9;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                ColumnHeadersHeight = filterRowShown ? 2 * line : line;
            }
            foreach (var column in filterBoxes.Keys.Where(c => !filterRowShown || !Columns.Contains(c)).ToList())
            {
                filterBoxes[column].Dispose();
                filterBoxes.Remove(column);
            }
            if (filterRowShown)
                foreach (var column in Columns.Where(c => c.AllowFiltering && !filterBoxes.ContainsKey(c) && !(c is GridViewCommandColumn) && !(c is GridViewImageColumn)))
                {
                    // Every filterable column gets a plain text box in this stub, and typing
                    // filters with Contains on the typed text; Telerik's filter cells instead use
                    // an editor that fits the column's type and offer a menu of filter operators.
                    var box = new TextBox { BorderStyle = BorderStyle.FixedSingle, RightToLeft = RightToLeft, Visible = false };
                    var target = column;
                    box.TextChanged += (s, e) => FilterBy(target, box.Text);
                    filterBoxes[column] = box;
                    Controls.Add(box);
                }
            PlaceFilterBoxes();
        }

        void PlaceFilterBoxes()
        {
            int line = ColumnHeadersHeight / 2;
            foreach (var pair in filterBoxes)
            {
                var gridColumn = pair.Key.GridColumn;
                var rect = gridColumn.DataGridView == this && gridColumn.Visible ? GetColumnDisplayRectangle(gridColumn.Index, true) : Rectangle.Empty;
                pair.Value.Visible = rect.Width > 4;
                if (pair.Value.Visible) pair.Value.Bounds = new Rectangle(rect.X + 1, rect.Y + line + 1, rect.Width - 3, line - 3);
            }
        }

        /// <summary>The rows whose value in the column holds the text stay shown.</summary>
        void FilterBy(GridViewDataColumn column, string text)
        {
            string field = string.IsNullOrEmpty(column.FieldName) ? column.Name : column.FieldName;
            var filter = FilterDescriptors.FirstOrDefault(f => f.IsFilterEditor && f.PropertyName == field);
            if (text.Length == 0) { if (filter != null) FilterDescriptors.Remove(filter); }
            else if (filter == null) FilterDescriptors.Add(new FilterDescriptor(field, FilterOperator.Contains, text) { IsFilterEditor = true });
            else { filter.Value = text; ApplyViewAgain(); }
            RaiseFilterChanged();
        }

        /// <summary>With the filter row shown, a header's text takes the upper half of the header.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || !filterRowShown || e.RowIndex != -1 || e.ColumnIndex < 0) return;
            e.PaintBackground(e.ClipBounds, false);
            var upper = new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y, e.CellBounds.Width - 4, e.CellBounds.Height / 2);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter;
            if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.RightToLeft;
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font ?? Font, upper, e.CellStyle.ForeColor, flags);
            e.Handled = true;
        }

        protected override void OnScroll(ScrollEventArgs e) { base.OnScroll(e); PlaceFilterBoxes(); }
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e) { base.OnColumnWidthChanged(e); PlaceFilterBoxes(); }
        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e) { base.OnColumnDisplayIndexChanged(e); PlaceFilterBoxes(); }
        protected override void OnColumnStateChanged(DataGridViewColumnStateChangedEventArgs e) { base.OnColumnStateChanged(e); PlaceFilterBoxes(); }
        protected override void OnRowHeadersWidthChanged(EventArgs e) { base.OnRowHeadersWidthChanged(e); PlaceFilterBoxes(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceFilterBoxes(); }
    }
}
