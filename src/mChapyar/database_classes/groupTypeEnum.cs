/*
 * Group kinds valued 0 to 4, with the sentinels Initiator -1 and unKnown 999.
 */
namespace mChapyar.database_classes
{
    public enum groupTypeEnum
    {
        Initiator=-1,
        relateToPersons=0, 
        relateToRequests=1,
        groupBasedRaste=2,
        relateToPrice=3,
        relateToComments=4,
        unKnown=999
    }
}
