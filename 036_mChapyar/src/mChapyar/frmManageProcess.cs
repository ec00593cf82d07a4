using mChapyar.utils_class;

namespace mChapyar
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
