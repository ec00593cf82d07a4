/*
 * Accept channels valued 0 to 3, with the sentinels Initiator -1 and unKnown 999.
 */
namespace mChapyar.database_classes
{
    public enum acceptTypeEnum
    {
        Initiator = -1,
        hozoori = 0,
        tel = 1,
        email = 2,
        site = 3,
        unKnown = 999
    }
}
