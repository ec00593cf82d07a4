using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// مدیریت روندهای موجود
    /// </summary>
    public class frmManageProcess : frmTableRows
    {
        public frmManageProcess()
            : base("processes", classEnum.frmProcess)
        {
            Name = "frmManageProcess";
            Text = "مدیریت روندهای موجود";
        }
    }
}
