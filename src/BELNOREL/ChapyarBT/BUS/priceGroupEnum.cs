/*
 * Field names of a price group entry, 0 through 14, holding buy and sell prices and percents.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum priceGroupEnum
    {
        id,
        kindOrService,
        refID,
        priceGroupID,
        userID,
        entryDate,
        modifyDate,
        isDeleted,
        buyPrice,
        sellPrice,
        buyPercent,
        sellPercent,
        IsAdvanced,
        DefaultAdvancedPricingType,
        IsOnline
    }
}
