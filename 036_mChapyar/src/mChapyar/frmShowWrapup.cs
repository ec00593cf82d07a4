using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// داشبورد
    /// </summary>
    public class frmShowWrapup : frmManageList
    {
        public frmShowWrapup() : base("داشبورد", classEnum.frmWrapup, () => selectRows("SELECT * FROM WrapupLog"))
        {
            Name = "frmShowWrapup";
        }
    }
}
