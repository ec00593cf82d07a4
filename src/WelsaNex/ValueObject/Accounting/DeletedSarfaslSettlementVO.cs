namespace WelsaNex.ValueObject.Accounting
{
    /// <summary>
    /// A deleted heading of the year being concluded that still has a balance, with whom it
    /// belongs to and what the user should do to settle it.
    /// </summary>
    public class DeletedSarfaslSettlementVO
    {
        public string SarfaslCode { get; set; }

        public string Name { get; set; }

        public decimal Balance { get; set; }

        public DeletedSarfaslOwnerType OwnerType { get; set; }

        public string OwnerTypeDisplayName { get; set; }

        public string GuidanceDescription { get; set; }

        public bool CanOpenManageForm { get; set; }
    }
}
