using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// مدیریت توضیحات
    /// </summary>
    public class frmManageComments : frmManageList
    {
        public frmManageComments() : base("مدیریت توضیحات", classEnum.frmComments, () => selectRows("SELECT * FROM comments"))
        {
            Name = "frmManageComments";
        }
    }
}
