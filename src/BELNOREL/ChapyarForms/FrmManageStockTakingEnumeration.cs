/*
 * Opens the shared table-row form on the StockTakingEnumeration table and publicly exposes the
 * base form's selectMode and selectedID fields.
 */
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// مدیریت شمارش‌های انبارگردانی
    /// </summary>
    public class FrmManageStockTakingEnumeration : frmTableRows
    {
        public FrmManageStockTakingEnumeration()
            : base("StockTakingEnumeration", classEnum.frmManageStockTakingEnumeration)
        {
            Name = "FrmManageStockTakingEnumeration";
            Text = "مدیریت شمارش‌های انبارگردانی";
        }

        /// <summary>
        /// Both properties read and write the frmTableRows fields directly, without checks, so a
        /// caller sees exactly what the base form stores.
        /// </summary>
        public bool SelectMode { get { return selectMode; } set { selectMode = value; } }
        public int SelectedID { get { return selectedID; } set { selectedID = value; } }
    }
}
