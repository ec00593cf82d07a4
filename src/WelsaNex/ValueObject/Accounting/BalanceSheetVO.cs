using BELNOREL.Enums;

namespace WelsaNex.ValueObject.Accounting
{
    /// <summary>
    /// One heading of the balance sheet with its remaining debit or credit; one of the two is
    /// always zero, and a calculated row may carry a negative value in its column.
    /// </summary>
    public class BalanceSheetVO
    {
        public BalanceSheetVO()
        {
        }

        public BalanceSheetVO(string colCode, string sarfaslName, decimal remainBedehkar, decimal remainBestankar, BalanceSheetSideType sideType)
        {
            ColCode = colCode;
            SarfaslName = sarfaslName;
            RemainBedehkar = remainBedehkar;
            RemainBestankar = remainBestankar;
            SideType = sideType;
        }

        public string ColCode { get; set; }

        public string SarfaslName { get; set; }

        public decimal RemainBedehkar { get; set; }

        public decimal RemainBestankar { get; set; }

        public BalanceSheetSideType SideType { get; set; }

        /// <summary>
        /// مانده سرفصل
        /// </summary>
        public decimal Amount
        {
            get { return RemainBedehkar + RemainBestankar; }
        }
    }
}
