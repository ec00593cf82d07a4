/*
 * Shows the telegramRegisteration table through frmTableRows under the frmManageTelegram enum
 * value, adding only the form's name and caption.
 */
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// درخواست عضویت تلگرامی
    /// </summary>
    public class frmManageTelegramRegisteration : frmTableRows
    {
        public frmManageTelegramRegisteration()
            : base("telegramRegisteration", classEnum.frmManageTelegram)
        {
            Name = "frmManageTelegramRegisteration";
            Text = "درخواست عضویت تلگرامی";
        }
    }
}
