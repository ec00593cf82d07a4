/*
 * Builds Telerik waiting indicators and sets control properties across threads. One factory makes
 * a 40×40 segmented-ring bar centred on a form's size. The other makes a fill-docked,
 * indeterminate bar that shows blue loading text. Neither adds its bar to a form or starts it, so
 * the caller must do both. The setter switches to the control's UI thread through Invoke when
 * needed, then sets the named property by reflection.
 */
using System;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Drawing;
using Telerik.WinControls.Enumerations;
using System.Reflection;

namespace BELNOREL.Controls
{
    public static class Helper
    {
        /// <summary>
        /// حالت سرگردانی نقطه
        /// </summary>
        public static RadWaitingBar GetWaitingBar(Form frm)
        {
            try
            {
                RadWaitingBar rwbar = new RadWaitingBar();
                rwbar.Size = new Size(40, 40);
                rwbar.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
                // The centre uses the form's outer Size; for example, a 400×300 form puts the bar
                // at (180, 130).
                rwbar.Location = new Point(frm.Size.Width / 2 - rwbar.Size.Width / 2, (frm.Size.Height / 2 - rwbar.Size.Height / 2));

                return rwbar;
            }
            catch (Exception error)
            {

                throw error;
            }
        }

        /// <summary>
        /// حالت حرکت نوار مستطیل
        /// </summary>
        public static RadWaitingBar GetRectangularWaitingBar()
        {
            try
            {
                RadWaitingBar rwbar = new RadWaitingBar();
                rwbar.Dock = DockStyle.Fill;
                rwbar.ShowText = true;
                rwbar.Text = "در حال بارگذاری داده‌ها...";
                rwbar.WaitingStyle = WaitingBarStyles.Indeterminate;
                rwbar.ForeColor = Color.Blue;

                return rwbar;
            }
            catch (Exception error)
            {

                throw error;
            }
        }

        public static void SetControlPropertyThreadSafe(Control control, string propertyName, object propertyValue)
        {
            if (control.InvokeRequired)
            {
                // This re-enters the same method on the control's thread; Invoke blocks until that
                // call finishes, and that call takes the else branch.
                control.Invoke(new SetControlPropertyThreadSafeDelegate(SetControlPropertyThreadSafe), new object[] { control, propertyName, propertyValue });
            }
            else
            {
                // The property is set by name through reflection, so a misspelled name or a
                // mismatched value type fails only at run time, with an exception.
                control.GetType().InvokeMember(propertyName, BindingFlags.SetProperty, null, control, new object[] { propertyValue });
            }
        }

        /// <summary>
        /// Control.Invoke takes a Delegate, so this type wraps the setter with a matching
        /// signature.
        /// </summary>
        private delegate void SetControlPropertyThreadSafeDelegate(Control control, string propertyName, object propertyValue);

    }
}
