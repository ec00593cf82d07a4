using System;
using System.Drawing;
using System.Windows.Forms;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// Popup sizing shared by the drop-down lists, called from their PopupOpening handlers with the
    /// list as sender.
    /// </summary>
    public static class RadDropDownListManager
    {
        /// <summary>
        /// Widens the popup to the widest item text plus the extra pixels, never narrower than
        /// the list itself.
        /// </summary>
        public static void ExtendDropDownWidth(object sender, int extraWidth)
        {
            var list = sender as ComboBox;
            if (list == null)
                return;
            int widest = 0;
            foreach (object item in list.Items)
                widest = Math.Max(widest, TextRenderer.MeasureText(list.GetItemText(item), list.Font).Width);
            if (list.Items.Count > list.MaxDropDownItems)
                widest += SystemInformation.VerticalScrollBarWidth;
            list.DropDownWidth = Math.Max(list.Width, widest + extraWidth);
        }

        /// <summary>
        /// Narrows the popup so it ends the given margin inside the screen's working area; it
        /// opens toward the left in a right-to-left list and toward the right otherwise.
        /// </summary>
        public static void KeepPopupInScreenBounds(object sender, int margin)
        {
            var list = sender as ComboBox;
            if (list == null || list.IsDisposed)
                return;
            Rectangle area = Screen.FromControl(list).WorkingArea;
            Rectangle bounds = list.RectangleToScreen(list.ClientRectangle);
            int available = list.RightToLeft == RightToLeft.Yes
                ? bounds.Right - area.Left - margin
                : area.Right - bounds.Left - margin;
            if (list.DropDownWidth > available)
                list.DropDownWidth = Math.Max(list.Width, available);
        }
    }
}
