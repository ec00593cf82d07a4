using System;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.accountingDataSetTableAdapters;
using ChapyarHelper.ChapyarSystem.Enums;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Checks the person's accounts for conflicts (the database's checkAccountConflict list, hidden
    /// ones left out) around saving an order. Called once with order ID -1 before anything is
    /// written: open conflicts of the person are shown and the user decides whether to go on. Called
    /// again inside the save's transaction with the real order ID: a conflict that points at this
    /// order refuses the save, so the caller leaves the scope without Complete().
    /// </summary>
    public class OrderAccountConflictGuard
    {
        public bool CanSubmit(orderClass order, int orderID, int personID, decimal overallPrice)
        {
            if (personID <= 0)
                return true;
            accountingDataSet.checkAccountConflictDataTable conflicts = new accountingDataSet.checkAccountConflictDataTable();
            using (checkAccountConflictTableAdapter adapter = new checkAccountConflictTableAdapter())
                adapter.Fill(conflicts, personID, false, null, true, null, true, false);
            return CanSubmit(conflicts.ToList(), orderID, overallPrice);
        }

        internal static bool CanSubmit(System.Collections.Generic.List<accountingDataSet.checkAccountConflictRow> conflicts, int orderID, decimal overallPrice)
        {
            if (orderID == -1)
            {
                if (conflicts.Count == 0)
                    return true;
                return tools.showMessageBox("سوال", "حساب این شخص " + conflicts.Count + " مغایرت دارد:\r\n" +
                    string.Join("\r\n", conflicts.Select(c => Convert.ToString(c["description"])).Take(5)) +
                    "\r\nآیا ثبت سفارش به مبلغ " + overallPrice.ToString("#,0") + " ادامه یابد؟") == DialogResult.Yes;
            }
            var orderConflicts = conflicts.Where(c => c.refType == (int)refTypeEnum.order && c.refID == orderID).ToList();
            if (orderConflicts.Count == 0)
                return true;
            tools.showMessageBox("خطا", "ثبت این سفارش در حساب شخص مغایرت ایجاد می‌کند و انجام نشد:\r\n" +
                string.Join("\r\n", orderConflicts.Select(c => Convert.ToString(c["description"]))));
            return false;
        }
    }
}
