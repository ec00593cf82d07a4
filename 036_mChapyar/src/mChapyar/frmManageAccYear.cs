using System;
using System.Data;
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// سال مالی
    /// </summary>
    public class frmManageAccYear : frmManageList
    {
        /// <summary>
        /// فرم پنهان باز شده تا سال مالی فعال را برای برنامه تعیین کند
        /// </summary>
        public bool programmerLoad = false;

        public frmManageAccYear() : base("سال مالی", classEnum.frmAccYear, () => selectRows("SELECT * FROM accYear"))
        {
            Name = "frmManageAccYear";
            Load += frmManageAccYear_Load;
        }

        /// <summary>سال مالی فعال، سال جاری برنامه می‌شود</summary>
        private void frmManageAccYear_Load(object sender, EventArgs e)
        {
            DataTable table = dgvData.DataSource as DataTable;
            if (table == null) return;
            foreach (DataRow row in table.Rows)
                if (row["isActive"] != DBNull.Value && Convert.ToBoolean(row["isActive"]))
                {
                    Properties.Settings.Default.accYearID = Convert.ToInt32(row["id"]);
                    Properties.Settings.Default.Save();
                }
        }
    }
}
