/*
 * Tasvye states: Initiator is -1, then All 0, TasvyeShode 1 and TasvyeNashode 2.
 */
namespace mChapyar.database_classes
{
    public enum TasvyeStatusEnum
    {
        Initiator = -1,
        All,
        TasvyeShode,
        TasvyeNashode
    }

}
