using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// درخواست عضویت تلگرامی
    /// </summary>
    public class frmManageTelegramRegisteration : frmManageList
    {
        public frmManageTelegramRegisteration() : base("درخواست عضویت تلگرامی", classEnum.frmManageTelegram, () => selectRows("SELECT * FROM telegramRegisteration"))
        {
            Name = "frmManageTelegramRegisteration";
        }
    }
}
