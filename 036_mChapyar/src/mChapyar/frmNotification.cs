using System;
using System.Data;
using System.Windows.Forms;
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// اطلاعیه‌ها
    /// </summary>
    public class frmNotification : frmManageList
    {
        /// <summary>وقتی اطلاعیه‌ای نیست، فرم خودش بسته شود</summary>
        public bool closeForm = false;

        public frmNotification() : base("اطلاعیه‌ها", classEnum.frmNews, () => selectRows("SELECT * FROM news"))
        {
            Name = "frmNotification";
            Load += frmNotification_Load;
        }

        private void frmNotification_Load(object sender, EventArgs e)
        {
            DataTable table = dgvData.DataSource as DataTable;
            if (closeForm && (table == null || table.Rows.Count == 0))
                BeginInvoke(new MethodInvoker(Close));
        }
    }
}
