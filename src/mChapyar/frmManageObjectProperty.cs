/*
 * A frmTableRows form for "objectProperty", tied to classEnum.frmManageObjectProperty; only its
 * name and caption are set here.
 */
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// مدیریت خصوصیات
    /// </summary>
    public class frmManageObjectProperty : frmTableRows
    {
        public frmManageObjectProperty()
            : base("objectProperty", classEnum.frmManageObjectProperty)
        {
            Name = "frmManageObjectProperty";
            Text = "مدیریت خصوصیات";
        }
    }
}
