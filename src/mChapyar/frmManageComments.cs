/*
 * A frmTableRows form for "comments", keyed by classEnum.frmComments; only its name and caption
 * are set here.
 */
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// مدیریت توضیحات
    /// </summary>
    public class frmManageComments : frmTableRows
    {
        public frmManageComments()
            : base("comments", classEnum.frmComments)
        {
            Name = "frmManageComments";
            Text = "مدیریت توضیحات";
        }
    }
}
