/*
 * Stock-taking states: the sentinels UnKnown -2 and Initiator -1, then Added 0, Counted 1 and
 * Deleted 2.
 */
namespace mChapyar.database_classes
{
    public enum StockTakingStatusEnum
    {
        UnKnown = -2,
        Initiator = -1,
        Added,
        Counted,
        Deleted,
    }

}
