/*
 * Shows the orderItems table through frmTableRows, replacing its row query with one that sorts the
 * items by priority.
 */
using System.Data;
using mChapyar.database_classes;
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// مدیریت اولویت‌ها: اقلام سفارش به ترتیب اولویت
    /// </summary>
    public class frmManagePriority : frmTableRows
    {
        public frmManagePriority()
            : base("orderItems", classEnum.frmManagePriority)
        {
            Name = "frmManagePriority";
            Text = "مدیریت اولویت‌ها";
        }

        /// <summary>
        /// Returns every orderItems row, lowest priority value first.
        /// </summary>
        protected override IDataReader readRows(mainDataBase db)
        {
            return db.RunReaderQuery("SELECT * FROM orderItems ORDER BY priority");
        }
    }
}
