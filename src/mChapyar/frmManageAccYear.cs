using System;
using System.Data;
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// سال مالی
    /// </summary>
    public class frmManageAccYear : frmTableRows
    {
        /// <summary>
        /// فرم پنهان باز شده تا سال مالی فعال را برای برنامه تعیین کند
        /// </summary>
        public bool programmerLoad = false;

        public frmManageAccYear()
            : base("accYear", classEnum.frmAccYear)
        {
            Name = "frmManageAccYear";
            Text = "سال مالی";
        }

        /// <summary>سال مالی فعال، سال جاری برنامه می‌شود</summary>
        protected override void rowsFilled(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
                if (row["isActive"] != DBNull.Value && Convert.ToBoolean(row["isActive"]))
                {
                    Properties.Settings.Default.accYearID = Convert.ToInt32(row["id"]);
                    Properties.Settings.Default.Save();
                }
        }
    }
}
