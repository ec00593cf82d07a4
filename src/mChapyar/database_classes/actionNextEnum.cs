/*
 * Next actions: insert 0, update 1 and delete 2, with the sentinels -1 and 999.
 */
namespace mChapyar.database_classes
{
    public enum actionNextEnum
    {
        Initiator = -1,
        insert = 0,
        update = 1,
        delete = 2,
        unKnown = 999
    }
}
