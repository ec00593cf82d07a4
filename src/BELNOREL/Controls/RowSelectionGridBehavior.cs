/*
 * A grid row behavior that starts a drag-and-drop operation from the data row under a left mouse
 * press, then lets the default handling proceed.
 */
using Telerik.WinControls.UI;

namespace BELNOREL.Controls
{
    public class RowSelectionGridBehavior : GridDataRowBehavior
    {
        protected override bool OnMouseDownLeft(System.Windows.Forms.MouseEventArgs e)
        {
            GridDataRowElement row = this.GetRowAtPoint(e.Location) as GridDataRowElement;
            // Presses on headers or empty space give null after the cast and start no drag.
            if (row != null)
            {
                RadGridViewDragDropService service = this.GridViewElement.GetService<RadGridViewDragDropService>();
                service.Start(row);
            }

            return base.OnMouseDownLeft(e);
        }
    }
}
