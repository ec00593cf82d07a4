namespace WelsaNex.ValueObject.Accounting
{
    /// <summary>
    /// One heading of the trial balance (تراز آزمایشی): its turnovers before the period, in the
    /// period and at the opening, and its remaining debit or credit.
    /// </summary>
    public class TrialBalanceVO
    {
        public string SarfaslCode { get; set; }
        public string SarfaslName { get; set; }
        public string ColCode { get; set; }
        public string MoeinCode { get; set; }
        public string TafziliCode { get; set; }

        public decimal PreIntervalDebts { get; set; }
        public decimal PreIntervalCreadits { get; set; }
        public decimal InitialDebtsTurnover { get; set; }
        public decimal InitialCreaditsTurnover { get; set; }

        public decimal SumBedehkar { get; set; }
        public decimal SumBestankar { get; set; }
        public decimal RemainBedehkar { get; set; }
        public decimal RemainBestankar { get; set; }
    }
}
