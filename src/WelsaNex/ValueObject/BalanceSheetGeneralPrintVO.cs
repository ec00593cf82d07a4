using System.Collections.Generic;
using WelsaNex.ValueObject.Accounting;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// This is a read-only snapshot passed to the balance-sheet print. All values are fixed in the
    /// constructor and have private setters.
    /// </summary>
    public sealed class BalanceSheetGeneralPrintVO
    {
        /// <summary>
        /// The lists are stored as given, not copied. Later changes to the caller's list therefore
        /// show in the print data. The totals are taken as supplied and are not recomputed from the
        /// lists.
        /// </summary>
        public BalanceSheetGeneralPrintVO(string reportDate,
            List<BalanceSheetVO> assets,
            List<BalanceSheetVO> debtsAndEquity,
            decimal totalAssetsValue,
            decimal totalDebtsAndEquityValue)
        {
            ReportDate = reportDate;

            Assets = assets;

            DebtsAndEquity = debtsAndEquity;

            TotalAssetsValue = totalAssetsValue;

            TotalDebtsAndEquityValue = totalDebtsAndEquityValue;
        }

        /// <summary>
        /// تاریخ تهیه گزارش
        /// </summary>
        public string ReportDate { get; private set; }

        /// <summary>
        /// جدول در برگیرنده سرفصل حسابهای دارایی 
        /// </summary>
        public List<BalanceSheetVO> Assets { get; private set; }

        /// <summary>
        /// جدول در برگیرنده سرفصل حسابهای بدهی و حقوق صاحبان سهام
        /// </summary>
        public List<BalanceSheetVO> DebtsAndEquity { get; private set; }

        /// <summary>
        /// مجموع ارزشی حسابهای دارایی
        /// </summary>
        public decimal TotalAssetsValue { get; private set; }

        /// <summary>
        /// مجموع ارزشی حسابهای بدهی
        /// </summary>
        public decimal TotalDebtsAndEquityValue { get; private set; }

    }
}
