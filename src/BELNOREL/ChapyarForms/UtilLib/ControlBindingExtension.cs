/*
 * Walks a control's descendants depth-first and makes each binding on each of them write the
 * current control value to its data source; the starting control's own bindings are skipped.
 */
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.UtilLib
{
    public static class ControlBindingExtension
    {
        public static void WriteValueToModel(this Control baseControl)
        {
            foreach (Control ctrl in baseControl.Controls)
            {
                write(ctrl);
            }
        }

        internal static void write(Control control)
        {
            if (control.DataBindings.Count > 0)
            {
                for (int n = 0; n < control.DataBindings.Count; n++)
                {
                   control.DataBindings[n].WriteValue();
                }
            }
            foreach (Control ctrl in control.Controls)
                write(ctrl);
        }
    }
}
