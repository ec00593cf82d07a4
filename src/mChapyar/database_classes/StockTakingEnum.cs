/*
 * Field names of a stock-taking row, numbered 0 to 16 in declaration order, with actual and
 * counted quantities and sizes listed side by side.
 */
namespace mChapyar.database_classes
{
    public enum StockTakingEnum
    {
        Id,
        enumerationID,
        stuffID,
        stuffType,
        actualQty,
        actualMetraj,
        actualWidth,
        actualHeight,
        countedQty,
        countedMetraj,
        countedWidth,
        countedHeight,
        buyPrice,
        status,
        entryDate,
        modifyDate,
        storeID
    }

}
