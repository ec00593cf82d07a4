namespace mChapyar.utils_class
{
    /// <summary>
    /// The numbers are explicit so that a stored payment kind keeps its meaning.
    /// </summary>
    public enum payTypeEnum
    {
        naghd=0,
        kartKhan=1,
        cheque=2,
        kharjCheque=3,
        takhfif=4
    }

    /// <summary>
    /// The values are sparse and fixed. Bank entries take low numbers, payment gateways take
    /// 995-998, and 9999 is a separate value. Keep each number as it is.
    /// </summary>
    public enum bankNameEnum
    {
        Initiator=-1,
        samanBank=14,
        mellatBank=25,

        payLine=995,
        parsPal=996,
        zarinPal=997,
        payPal=998,
        dargah_pardakht=9999
    }


    /// <summary>
    /// Caller-ID line states from 0 to 4. unKnown (999) is kept apart from them.
    /// </summary>
    public enum callerIDStatus
    {
        Initiator = -1,

        ON_HOOK=0,
        OFF_HOOK=1,
        DIALLED_CALL=2,
        RECEIVED_CALL=3,
        GENERAL_STATUS=4,
        unKnown=999

    }

    /// <summary>
    /// Whose price a price-group row gives: 1 is the customer's (sell) price, 2 the partner's (buy).
    /// </summary>
    public enum priceOwnersEnum
    {
        partner = 2
    }

    /// <summary>
    /// Whether a property's price change adds to the price (1, «افزایش») or takes from it (2, «کاهش»);
    /// stored as addOrDecrease of the property pricing rows.
    /// </summary>
    public enum ppChangeTypeEnum
    {
        Increase = 1,
        Decrease = 2
    }
}
