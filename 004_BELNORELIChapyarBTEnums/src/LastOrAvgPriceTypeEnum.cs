namespace BELNOREL.IChapyarBT.Enums {
    /// <summary>
    /// None (-1) means no price type selected.
    /// </summary>
    public enum LastOrAvgPriceTypeEnum {
        None = -1,
        LastPrice =0,
        AveragePrice = 1,
        MainPrice =2,
        MovingAveragePrice=3
    }
}
