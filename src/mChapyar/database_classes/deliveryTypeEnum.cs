/*
 * Delivery kinds valued 0 to 3, with the sentinels -1 and 999.
 */
namespace mChapyar.database_classes
{
    public enum deliveryTypeEnum
    {
        Initiator = -1,
        hozoori = 0,
        peik = 1,
        barbari = 2,
        posti = 3,
        unKnown = 999
    }
}
