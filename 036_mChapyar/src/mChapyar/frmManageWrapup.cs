using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// خلاصه گزارش
    /// </summary>
    public class frmManageWrapup : frmManageList
    {
        public frmManageWrapup() : base("خلاصه گزارش", classEnum.frmManageWrapup, () => selectRows("SELECT * FROM Wrapup"))
        {
            Name = "frmManageWrapup";
        }
    }
}
