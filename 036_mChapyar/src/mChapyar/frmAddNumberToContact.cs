using System;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Telerik.WinControls.UI;

namespace mChapyar
{
    /// <summary>
    /// افزودن شماره تماس‌گیرنده به یکی از افراد: با دوبار کلیک روی فرد، شماره به شماره‌های او افزوده می‌شود
    /// </summary>
    public class frmAddNumberToContact : frmManageList
    {
        public string _number = "";
        /// <summary>فردی که شماره به او افزوده شد؛ -1 اگر کسی انتخاب نشد</summary>
        public int personID = -1;

        public frmAddNumberToContact() : base("افزودن شماره به مخاطب", classEnum.personClass, () => selectRows("SELECT * FROM person"))
        {
            Name = "frmAddNumberToContact";
            dgvData.CellDoubleClick += dgvData_CellDoubleClick;
        }

        private void dgvData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row == null || e.RowIndex < 0) return;
            personID = Convert.ToInt32(e.Row.Cells["id"].Value);
            new PersonSMSMobilesClass().insert(_number, personID, false);
            Close();
        }
    }
}
