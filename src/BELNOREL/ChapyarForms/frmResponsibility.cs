using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// سمت‌های افراد در شرکت؛ ردیف‌ها در گرید افزوده، ویرایش و حذف می‌شوند
    /// </summary>
    public class frmResponsibility : frmTableRows
    {
        public frmResponsibility()
            : base("responsibility", classEnum.frmPerson, true, "id, name")
        {
            Name = "frmResponsibility";
            Text = "مدیریت سمت‌ها";
        }
    }
}
