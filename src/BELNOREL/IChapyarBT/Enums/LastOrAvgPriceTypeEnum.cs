/*
 * Numbers the ways a price can be chosen, with lower-case and other alias names for several of
 * them.
 */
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
        MovingAveragePrice=3,
        MixedAvgToLast = 4,
        Custom = 5,
        MOVING_AVERAGE = MovingAveragePrice,
        /// <summary>
        /// INVALID is the same -1 as None and none.
        /// </summary>
        INVALID = None,
        InventoryBuyPrice = 6,
    }
}
