/*
 * A frmTableRows form for "news" that, when a row is chosen, opens frmNews on that id as a modal
 * dialog.
 */
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// مدیریت اخبار
    /// </summary>
    public class frmManageNews : frmTableRows
    {
        public frmManageNews()
            : base("news", classEnum.frmManageNews)
        {
            Name = "frmManageNews";
            Text = "مدیریت اخبار";
        }

        /// <summary>خبر انتخاب‌شده در frmNews ویرایش می‌شود</summary>
        protected override void rowChosen(int id)
        {
            using (frmNews frm = new frmNews())
            {
                frm.ID = id;
                frm.ShowDialog();
                // ShowDialog blocks until frmNews closes, and the rows are refilled only when it
                // reports submitted.
                if (frm.submitted) fillRows();
            }
        }
    }
}
