/*
 * Error codes with explicit values, so the numbers stay fixed if members are reordered.
 */
namespace BELNOREL.LockTools
{
    public enum tinyErrorEnum
    {
        specialIDUnMatch = 90,
        ProcessTimeout = 9001,
        CatchInCheckingTinyInProcess = 9002,
        ProcessForCheckTinyNotFound = 9003,
        ErrorInCheckingExistenceOfProcessForCheckTiny = 9004,
        ErrorInCheckingTinyWithProcessInTinyIntervalChecker=9005
    }
}
