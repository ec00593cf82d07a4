/*
 * Folder naming orders by person name and date, 0 to 3, plus -1 and 999.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum folderingTypeEnum
    {
        Initiator = -1,
        personNameThenDate = 0,
        dateThenPersonName = 1,
        date = 2,
        personName = 3,
        unKnown=999
    }
}
