/*
 * Online flag: notOnline 0 and online 1, with the sentinels -1 and 999.
 */
namespace mChapyar.database_classes
{
    public enum kalaOrServiceTypeEnum
    {
        Initiator=-1,
        notOnline=0,
        online=1,
        unKnown=999
    }
}
