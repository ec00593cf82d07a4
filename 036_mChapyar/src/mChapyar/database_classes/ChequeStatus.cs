namespace mChapyar.database_classes
{
    /// <summary>
    /// وضعیت چک، به ترتیب فهرست ChequeStatusManager
    /// </summary>
    public enum ChequeStatus
    {
        Initiator = -1, preAdded, added, vosool_nazd_sandoogh, vosool_nazd_bank, kharj_shode, bargashti_be_Person, bargashti_be_Cash,
        bargashti_pardakhty, khabide_shode_be_hesab, transfer, pardakht_shode, sabt_shode, unKnown = 999
    }
}
