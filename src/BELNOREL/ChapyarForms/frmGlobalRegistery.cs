using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// تنظیمات سراسری برنامه (جدول GlobalRegistery)؛ مقدار هر تنظیم در گرید ویرایش می‌شود
    /// </summary>
    public class frmGlobalRegistery : frmTableRows
    {
        public frmGlobalRegistery()
            : base("GlobalRegistery", classEnum.frmConfiguration, true, "registeryName, title, registeryValue, descriptions")
        {
            Name = "frmGlobalRegistery";
            Text = "تنظیمات جدید";
        }
    }
}
