/*
 * Five pay kinds pinned to values 0 to 4, unchanged if members are reordered.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum payTypeEnum
    {
        naghd=0,
        kartKhan=1,
        cheque=2,
        kharjCheque=3,
        takhfif=4
    }
}
