/*
 * Shows every row of the WrapupLog table in the inherited frmTableRows grid.
 */
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// داشبورد
    /// </summary>
    public class frmShowWrapup : frmTableRows
    {
        public frmShowWrapup()
            : base("WrapupLog", classEnum.frmWrapup)
        {
            Name = "frmShowWrapup";
            Text = "داشبورد";
        }
    }
}
