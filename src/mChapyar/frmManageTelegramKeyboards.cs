using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// دکمه‌های تلگرامی: دکمه‌هایی که به صفحه‌کلید اصلی ربات افزوده می‌شوند
    /// </summary>
    public class frmManageTelegramKeyboards : frmTableRows
    {
        public frmManageTelegramKeyboards()
            : base("telegramKeyboars", classEnum.telegramKeyboarsClass)
        {
            Name = "frmManageTelegramKeyboards";
            Text = "دکمه‌های تلگرامی";
        }
    }
}
