/*
 * Kala show modes run from Raste_group 1 to all 3, with Initiator at -1 and no member at 0.
 */
namespace mChapyar.database_classes
{
    public enum kalaShowTypeEnum
    {
        Initiator = -1,
        Raste_group=1,
        raste,
        all
    }
}
