/*
 * Person status values 0 to 2, with -1 and 999 outside that run.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum personStatusEnum
    {
        Initiator = -1,
        confirmed = 0,
        unConfirmed = 1,
        deleted = 2,
        unKnown=999
    }
}
