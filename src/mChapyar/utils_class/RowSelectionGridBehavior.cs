/*
 * Grid row behavior that starts a row drag as soon as the left button goes down on a data row.
 */
using Telerik.WinControls;
using Telerik.WinControls.RadItems;
using Telerik.WinControls.UI;

namespace mChapyar.utils_class
{
    public class RowSelectionGridBehavior : GridDataRowBehavior
    {
        protected override bool OnMouseDownLeft(System.Windows.Forms.MouseEventArgs e)
        {
            GridDataRowElement row = this.GetRowAtPoint(e.Location) as GridDataRowElement;
            // Rows that are not data rows fail the cast and skip the drag; the base handling runs
            // in every case.
            if (row != null)
            {
                RadGridViewDragDropService dragDropService = this.GridViewElement.GetService<RadGridViewDragDropService>();
                dragDropService.Start(row);
             }

            return base.OnMouseDownLeft(e);
        }
    }
}
