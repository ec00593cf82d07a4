using System;
using System.Drawing;
using System.Windows.Forms;

namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// Combo box whose drop-down list is widened to its longest item, so long texts are read
    /// whole while the box itself stays narrow.
    /// </summary>
    public class AutoFitComboBox : BelnorelComboBox
    {
        protected override void OnDropDown(EventArgs e)
        {
            int width = Width;
            // The scroll bar takes room only when the list holds more items than it shows.
            int scroll = Items.Count > MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;
            foreach (object item in Items)
            {
                int itemWidth = TextRenderer.MeasureText(GetItemText(item), Font).Width + scroll;
                if (itemWidth > width)
                    width = itemWidth;
            }
            DropDownWidth = width;
            base.OnDropDown(e);
        }
    }
}
