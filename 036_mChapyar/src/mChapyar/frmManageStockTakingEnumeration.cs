using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// مدیریت شمارش‌های انبارگردانی
    /// </summary>
    public class frmManageStockTakingEnumeration : frmTableRows
    {
        public frmManageStockTakingEnumeration()
            : base("StockTakingEnumeration", classEnum.frmManageStockTakingEnumeration)
        {
            Name = "frmManageStockTakingEnumeration";
            Text = "مدیریت شمارش‌های انبارگردانی";
        }

        public bool SelectMode { get { return selectMode; } set { selectMode = value; } }
        public int SelectedID { get { return selectedID; } set { selectedID = value; } }
    }
}
