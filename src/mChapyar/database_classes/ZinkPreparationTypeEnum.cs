namespace mChapyar.database_classes
{

    /// <summary>
    /// FromCustomer is pinned to zero, so FromArchive is 1 and MustBePrepared is 2.
    /// </summary>
    public enum ZinkPreparationTypeEnum
    {
        Initiator = -1,
        UnKnown = -2,
        FromCustomer = 0,     //When zinks are received from customer
        FromArchive,      //When zinks should somehow be achieved from designers
        MustBePrepared   //When the zinks should be prepared from initiall
      
    }

}
