using System;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    /// <summary>
    /// In debug mode, records the life of each MyRadForm (load, shown, size and disposal) in the
    /// program log, to follow layout faults of the Telerik controls.
    /// </summary>
    public static class TelerikLayoutDiagnostics
    {
        public static void Watch(Form form)
        {
            if (!DebugHelper.DebugMode || form == null)
                return;
            form.Load += (s, e) => Record(form, "Load");
            form.Shown += (s, e) => Record(form, "Shown");
            form.ResizeEnd += (s, e) => Record(form, "ResizeEnd");
        }

        public static void Record(Form form, string stage)
        {
            if (!DebugHelper.DebugMode || form == null)
                return;
            GlobalLogHelper.AddLog(string.Format("[layout] {0} {1} size={2}x{3} state={4}",
                form.Name, stage, form.Width, form.Height, form.WindowState));
        }
    }
}
