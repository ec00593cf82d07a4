/*
 * Shows the Wrapup table through frmTableRows, setting only the form's name and caption.
 */
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// خلاصه گزارش
    /// </summary>
    public class frmManageWrapup : frmTableRows
    {
        public frmManageWrapup()
            : base("Wrapup", classEnum.frmManageWrapup)
        {
            Name = "frmManageWrapup";
            Text = "خلاصه گزارش";
        }
    }
}
