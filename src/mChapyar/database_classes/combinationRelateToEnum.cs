/*
 * Combination targets run from width 0 to metraj 3, with the sentinels -1 and 999.
 */
namespace mChapyar.database_classes
{
    public enum combinationRelateToEnum
    {
        Initiator=-1,
        width=0,
        height=1,
        qty=2,
        metraj=3,
        unKnown=999
    }
}
