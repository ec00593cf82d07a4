using mChapyar.utils_class;

namespace mChapyar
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
