/*
 * Initiator and General share -1, so they are indistinguishable at run time.
 */
namespace mChapyar.user_control.General
{
    public enum PercentCalcEnum
    {
        Initiator = -1,
        UnKnown = -2,
        General=-1,
        Incremental=0,
        Decremntal=1,                
    }
}
