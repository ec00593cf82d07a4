using mChapyar.utils_class;
using Telerik.WinControls.UI;

namespace mChapyar
{
    /// <summary>
    /// مدیریت اخبار
    /// </summary>
    public class frmManageNews : frmManageList
    {
        public frmManageNews() : base("مدیریت اخبار", classEnum.frmManageNews, () => selectRows("SELECT * FROM news"))
        {
            Name = "frmManageNews";
            dgvData.CellDoubleClick += dgvData_CellDoubleClick;
        }

        /// <summary>خبر انتخاب‌شده در frmNews ویرایش می‌شود</summary>
        private void dgvData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row == null || e.RowIndex < 0) return;
            using (frmNews frm = new frmNews())
            {
                frm.ID = System.Convert.ToInt32(e.Row.Cells["id"].Value);
                frm.ShowDialog();
                if (frm.submitted) dgvData.DataSource = selectRows("SELECT * FROM news");
            }
        }
    }
}
