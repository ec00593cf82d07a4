namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    /// <summary>
    /// Which headings DeletedSarfaslSettlementService.GetHeadingBalances reads, as the isDeleted
    /// value it hands to sarfaslClass.GetListAll: the live headings or the deleted ones.
    /// </summary>
    public enum queryModes
    {
        PERMANENT_SARFASLS = 0,
        DELETED_SARFASLS = 1
    }
}
