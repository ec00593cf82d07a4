namespace mChapyar.database_classes
{

    /// <summary>
    /// AcceptanceOfFactor is zero; it covers sell, buy and pre-invoices.
    /// </summary>
    public enum operationTypeEnum
    {
        Initiator = -1,
        AcceptanceOfFactor = 0, //Tayede factor forosh, factor kharid, factor pish factor
      



    }

}
