/*
 * Delivery kinds numbered 0 to 3, with -1 and 999 set apart from that run.
 */
namespace BELNOREL.ChapyarBT.BUS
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
