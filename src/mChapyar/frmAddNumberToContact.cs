using mChapyar.database_classes;
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// افزودن شماره تماس‌گیرنده به یکی از افراد: با دوبار کلیک روی فرد، شماره به شماره‌های او افزوده می‌شود
    /// </summary>
    public class frmAddNumberToContact : frmTableRows
    {
        public string _number = "";
        /// <summary>فردی که شماره به او افزوده شد؛ -1 اگر کسی انتخاب نشد</summary>
        public int personID = -1;

        public frmAddNumberToContact()
            : base("person", classEnum.personClass)
        {
            Name = "frmAddNumberToContact";
            Text = "افزودن شماره به مخاطب";
        }

        protected override void rowChosen(int id)
        {
            new PersonSMSMobilesClass().insert(_number, id, false);
            personID = id;
            Close();
        }
    }
}
