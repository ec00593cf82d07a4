namespace BELNOREL.IChapyarBT.Enums {
    /// <summary>
    /// None (-1) means no price type selected.
    /// </summary>
    public enum LastOrAvgPriceTypeEnum {
        None = -1,
        none = None,
        LastPrice =0,
        Last = LastPrice,
        last = LastPrice,
        AveragePrice = 1,
        average = AveragePrice,
        MainPrice =2,
        MovingAveragePrice=3
    }
}
