/*
 * Lists lock-check error codes. 90 matches checkSpecialID's mismatch result, and the 9000-range
 * codes describe failures around the helper process used by IntervalTinyChecker.
 */
namespace BELNOREL.LockTools
{
    public enum tinyErrorEnum
    {
        specialIDUnMatch=90,
        ProcessTimeout=9001,
        CatchInCheckingTinyInProcess=9002,
        ProcessForCheckTinyNotFound=9003,
        ErrorInCheckingExistenceOfProcessForCheckTiny=9004,
        ErrorInCheckingTinyWithProcessInTinyIntervalChecker=9005,
    }
}
