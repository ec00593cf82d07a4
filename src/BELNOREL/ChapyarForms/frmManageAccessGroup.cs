/*
 * Opens the generic frmTableRows form on the "accessGroup" table with its own classEnum entry, and
 * sets its name and caption.
 */
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// مدیریت گروه‌های دسترسی
    /// </summary>
    public class frmManageAccessGroup : frmTableRows
    {
        public frmManageAccessGroup()
            : base("accessGroup", classEnum.frmManageAccessGroup)
        {
            Name = "frmManageAccessGroup";
            Text = "مدیریت گروه‌های دسترسی";
        }
    }
}
