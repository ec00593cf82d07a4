/*
 * Field names of a stock-taking enumeration header, valued 0 to 4.
 */
namespace mChapyar.database_classes
{
    public enum StockTakingEnumerationEnum
    {
        Id,
        name,
        status,  //StockTakingStatusEnum
        entryDate,
        modifyDate
    }

}
