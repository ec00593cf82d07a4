/*
 * Foldering orders valued 0 to 3, built from person name and date, with the sentinels -1 and 999.
 */
namespace mChapyar.database_classes
{
    public enum folderingTypeEnum
    {
        Initiator=-1,
        personNameThenDate=0,
        dateThenPersonName=1,
        date=2,
        personName=3,
        unKnown=999
    }
}
