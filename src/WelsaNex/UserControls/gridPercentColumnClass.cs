/*
 * Decimal column that gives data rows gridPercentCellClass cells and holds the settings those
 * cells read: the names of the source and destination columns in the same row.
 */
using System;
using Telerik.WinControls.UI;

namespace WelsaNex.UserControls
{
    public class gridPercentColumnClass : GridViewDecimalColumn
    {
        public gridPercentColumnClass(string fieldName) : base(fieldName)
        { }

        public override Type GetCellType(GridViewRowInfo row)
        {
            if (row is GridViewDataRowInfo)
            {
                return typeof(gridPercentCellClass);
            }
            return base.GetCellType(row);
        }


        private string sourceColumnName;
        private string destinationColumnName;
        private decimal percentage;

        /// <summary>
        /// Used as a key into the row's Cells collection, so it must match the name of the other
        /// column.
        /// </summary>
        public string SourceColumnName
        {
            get { return sourceColumnName; }
            set { sourceColumnName = value; }
        }

        public string DestinationColumnName
        {
            get { return destinationColumnName; }
            set { destinationColumnName = value; }
        }

        /// <summary>
        /// Every row's cell writes here, so it holds whichever row's result was computed last.
        /// </summary>
        public decimal Percentage
        {
            get { return percentage; }
            set { percentage = value; }
        }
    }
}
