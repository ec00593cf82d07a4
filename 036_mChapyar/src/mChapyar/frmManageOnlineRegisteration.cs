using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// درخواست‌های عضویت
    /// </summary>
    public class frmManageOnlineRegisteration : frmManageList
    {
        public frmManageOnlineRegisteration() : base("درخواست‌های عضویت", classEnum.frmManageOnlineRegisteration, () => selectRows("SELECT * FROM online_register"))
        {
            Name = "frmManageOnlineRegisteration";
        }
    }
}
