using System.Data;
using mChapyar.database_classes;
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// چینش تصاویر: اقلام سفارش با اندازه و تعداد، برای چیدن روی برگ
    /// </summary>
    public class frmOrderChoosedForPack : frmTableRows
    {
        public frmOrderChoosedForPack()
            : base("orderItems", classEnum.frmPacking)
        {
            Name = "frmOrderChoosedForPack";
            Text = "چینش";
        }

        protected override IDataReader readRows(mainDataBase db)
        {
            return db.RunReaderQuery("SELECT id, orderID, width, height, isCM, qty FROM orderItems");
        }
    }
}
