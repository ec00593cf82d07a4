/*
 * Command column whose data-row cells are gridExtraElemnetCellClass while other row kinds keep the
 * base cell type; each cell calls OnButtonClick when one of its buttons is clicked, which raises
 * ButtonClick with the clicked button as sender.
 */
using System;
using Telerik.WinControls.UI;

namespace WelsaNex.UserControls
{
    public class gridExtraElemnetColumnClass : GridViewCommandColumn
    {
        public event EventHandler ButtonClick;
        public virtual void OnButtonClick(object sender, EventArgs e)
        {
            if (this.ButtonClick != null)
            {
                ButtonClick(sender, e);
            }
        }

        public gridExtraElemnetColumnClass(string fieldName) : base(fieldName)
        { }

        public override Type GetCellType(GridViewRowInfo row)
        {
            if (row is GridViewDataRowInfo)
            {
                return typeof(gridExtraElemnetCellClass);
            }
            return base.GetCellType(row);
        }
    }
}
