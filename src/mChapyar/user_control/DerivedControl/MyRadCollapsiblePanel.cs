/*
 * Collapsible panel that paints itself and, whenever it becomes enabled again, invalidates itself
 * and all child controls so they are redrawn.
 */
using System;
using Telerik.WinControls.UI;

namespace mChapyar.user_control.DerivedControl
{
    class MyRadCollapsiblePanel : RadCollapsiblePanel
    {
        public MyRadCollapsiblePanel()
        {
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.Enabled)
            {
                this.Invalidate(true);
            }
            base.OnEnabledChanged(e);
        }

    }
}
