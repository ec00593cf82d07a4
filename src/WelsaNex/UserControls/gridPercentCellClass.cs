/*
 * Computes a percentage amount for each row whenever the cell's content is set: the source cell's
 * value times this cell's value, divided by 100, is written into the destination cell and into the
 * column's Percentage.
 */
using System;
using Telerik.WinControls.UI;

namespace WelsaNex.UserControls
{
    public class gridPercentCellClass : GridDataCellElement
    {
        public gridPercentCellClass(GridViewColumn column, GridRowElement row) : base(column, row) { }

        
        public override void SetContent()
        {
            base.SetContent();
            // The column object belongs to the grid and stays alive after SetContent finishes.
            var column = this.ColumnInfo as gridPercentColumnClass;
            {
                // Both cells are looked up in this cell's own row by the column names stored on
                // the gridPercentColumnClass.
                var sourceColumn = this.RowInfo.Cells[column.SourceColumnName];
                var destinationColumn = this.RowInfo.Cells[column.DestinationColumnName];

                if (sourceColumn != null && destinationColumn != null)
                {
                    decimal MoneyVal = Convert.ToDecimal(sourceColumn.Value);
                    // Example: a source of 2,000,000 and a cell value of 5 give 2,000,000 × 5 /
                    // 100 = 100,000.
                    var InterestValue = MoneyVal * Convert.ToDecimal(this.Value) / 100;
                    column.Percentage = InterestValue;
                    destinationColumn.Value = InterestValue;
                }
            }
        }

        protected override Type ThemeEffectiveType
        {
            get
            {
                return typeof(GridDataCellElement);
            }
        }

        public override bool IsCompatible(GridViewColumn data, object context)
        {
            return data is gridPercentColumnClass && context is GridDataRowElement;
        }
    }
}
