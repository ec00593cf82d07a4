/*
 * A frmTableRows form for "online_register" that sets only its name and caption; all other
 * behaviour is inherited unchanged from the base form.
 */
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// درخواست‌های عضویت
    /// </summary>
    public class frmManageOnlineRegisteration : frmTableRows
    {
        public frmManageOnlineRegisteration()
            : base("online_register", classEnum.frmManageOnlineRegisteration)
        {
            Name = "frmManageOnlineRegisteration";
            Text = "درخواست‌های عضویت";
        }
    }
}
