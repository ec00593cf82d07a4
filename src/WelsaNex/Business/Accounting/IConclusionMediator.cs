using System.Collections.Generic;
using BELNOREL;
using BELNOREL.Enums;
using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.Business.Accounting
{
    /// <summary>
    /// Lets closing steps ask for confirmations, show messages and review documents without
    /// depending on a specific form.
    /// </summary>
    public interface IConclusionMediator
    {
        // متدی که زمینه فراخوانی را داده تا لازم نباشد واسط اختصاصی برای فرم جاری بنویسیم
        bool RequestConfirmation(string message);
        void ShowMessage(string title, string message);
        // متد باید تصمیم بگیرد که سند را نمایش بدهد یا چک\u200cاینکه خودکار انجام بدهد
        bool ConfirmTransactionDetails(TransactionSanadMode mode, transactionSanadClass sanad, List<transactionSanad_listClass> sanadItems);
        /// <summary>
        /// Returns whether deleted headings that still have a balance were settled.
        /// </summary>
        bool SettleDeletedSarfaslsWithBalance(accYearClass accYear);
    }
}
