using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// مدیریت گروه‌های دسترسی
    /// </summary>
    public class frmManageAccessGroup : frmManageList
    {
        public frmManageAccessGroup() : base("مدیریت گروه‌های دسترسی", classEnum.frmManageAccessGroup, () => selectRows("SELECT * FROM accessGroup"))
        {
            Name = "frmManageAccessGroup";
        }
    }
}
