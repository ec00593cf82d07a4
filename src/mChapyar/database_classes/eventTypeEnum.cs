/*
 * Event kinds valued 0 to 4, for persons, orders, items, calls and email, with the sentinels -1
 * and 999.
 */
namespace mChapyar.database_classes
{
    public enum eventTypeEnum
    {
        Initiator=-1,
        personEvent=0,
        factorOrderEvent=1,
        orderItemEvent=2,
        callEvent=3,
        emailEvent=4,
        unKnown=999
        
    }
}
