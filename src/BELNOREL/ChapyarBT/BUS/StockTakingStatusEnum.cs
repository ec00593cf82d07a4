/*
 * Stock count states numbered 0 to 5, with UnKnown at -2 and Initiator at -1.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum StockTakingStatusEnum
    {
        UnKnown=-2,
        Initiator = -1,
        Added,
        Counted,
        Deleted,
        EnumerationStarted = 3,
        InProgress = 4,
        Undefined = 5,
    }
}
