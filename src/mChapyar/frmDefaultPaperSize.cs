/*
 * Shows the defaultPaperSize table through frmTableRows; only the name and title are set here.
 */
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// اندازه‌های پیش‌فرض کاغذ
    /// </summary>
    public class frmDefaultPaperSize : frmTableRows
    {
        public frmDefaultPaperSize()
            : base("defaultPaperSize", classEnum.ucSelectItem)
        {
            Name = "frmDefaultPaperSize";
            Text = "اندازه‌های پیش‌فرض کاغذ";
        }
    }
}
