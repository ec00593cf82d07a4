/*
 * Static helpers for Telerik grids: reading a check-box cell, showing date cells in the Shamsi
 * calendar, colouring rows from a colour column and hiding columns missing from a bound DataTable.
 */
using System;
using System.Data;
using System.Linq;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using toolsSpace;

namespace WelsaNex.Business.ValueObject
{
    public class MyUtiles
    {
        /// <summary>
        /// Accepts only the exact strings "True", "On" or "1"; the match is case-sensitive, so
        /// "true" or "on" count as unchecked, as do null and DBNull.
        /// </summary>
        public static bool ISCheckBoxColumnChecked(GridViewCellInfo _cell)
        {
            if (_cell.Value != null && _cell.Value != DBNull.Value)
                if (new string[] { true.ToString(), "On", "1" }.Contains(_cell.Value.ToString()))
                    return true;
            return false;
        }
        /// <summary>
        /// Applies to any column whose name contains "Date" with that casing; only the shown text
        /// changes, not the cell value.
        /// </summary>
        public static void ToDateCellValue(CellFormattingEventArgs e)
        {
            if (e.CellElement.ColumnInfo.Name.Contains("Date") && e.CellElement.Value != DBNull.Value)
                e.CellElement.Text
                    = tools.miladiToShamsiString(Convert.ToDateTime(e.CellElement.Value),
                    truncateDateTime: true, truncateToMinutes: false);
        }
        /// <summary>
        /// The cell must hold text ColorTranslator.FromHtml accepts, such as "#FF0000" or "Red".
        /// The local back colour is reset before the new one is set; rows with null or DBNull keep
        /// their current look.
        /// </summary>
        public static void ChangeRowColor(RowFormattingEventArgs e, string _colorCol)
        {
            object colorValue = e.RowElement.RowInfo.Cells[_colorCol].Value;
            if (colorValue != null && colorValue != DBNull.Value)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                e.RowElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.RowElement.BackColor = System.Drawing.ColorTranslator.FromHtml(colorValue.ToString());
            } 
        }
        /// <summary>
        /// Acts only when the source is exactly a DataTable, not a derived type. Grid columns whose
        /// Name has no matching table column are hidden, and nothing here shows them again.
        /// </summary>
        public static void InvisibleEmptyGridViewColumns(object _bindigSource, RadGridView _gridview)
        {
            if (_bindigSource.GetType() == typeof(System.Data.DataTable))
            {
                foreach (GridViewDataColumn gv in _gridview.Columns)
                {
                    if(! (_bindigSource as DataTable).Columns.Contains(gv.Name))
                         _gridview.Columns[gv.Index].IsVisible= false;
                }
            }
        }
    }
}
