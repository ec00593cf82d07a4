using System.Data;
using mChapyar.database_classes;
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// مدیریت فرمول‌ها: کالاها و خدماتی که قیمتشان با فرمول حساب می‌شود، با فرمولشان
    /// </summary>
    public class frmManageFormula : frmTableRows
    {
        public frmManageFormula()
            : base("kala", classEnum.frmManageFormula)
        {
            Name = "frmManageFormula";
            Text = "مدیریت فرمول‌ها";
        }

        protected override IDataReader readRows(mainDataBase db)
        {
            return db.RunReaderQuery("SELECT id, name, formula FROM kala WHERE formula <> '' UNION ALL SELECT id, name, formula FROM service WHERE formula <> ''");
        }
    }
}
