/*
 * Starts a drag of the grid data row pressed with the left mouse button, then passes the click on
 * to the standard row behavior.
 */
using PriorityHandler;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    public class MyGridDataRowBehavior : Telerik.WinControls.UI.GridDataRowBehavior
    {
        protected override bool OnMouseDownLeft(System.Windows.Forms.MouseEventArgs e)
        {
            Telerik.WinControls.UI.GridDataRowElement gridDataRowElement = this.GetRowAtPoint(e.Location) as Telerik.WinControls.UI.GridDataRowElement;
            // The cast gives null when the point is not on a data row, so no drag starts there.
            if (gridDataRowElement != null)
            {
                ((Telerik.WinControls.UI.RadGridViewDragDropService)
                this.GridViewElement.GetService<Telerik.WinControls.UI.RadGridViewDragDropService>()).Start(gridDataRowElement);
            }
            // The base handling runs even after a drag starts, so the default row click handling
            // still applies.
            return base.OnMouseDownLeft(e);
        }
    }
}
