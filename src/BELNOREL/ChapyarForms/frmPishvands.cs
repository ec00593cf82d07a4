using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// پیشوندهای نام افراد (آقای، خانم، ...)؛ ردیف‌ها در گرید افزوده، ویرایش و حذف می‌شوند
    /// </summary>
    public class frmPishvands : frmTableRows
    {
        public frmPishvands()
            : base("pishvands", classEnum.frmPerson, true, "id, name")
        {
            Name = "frmPishvands";
            Text = "مدیریت پیشوندها";
        }
    }
}
