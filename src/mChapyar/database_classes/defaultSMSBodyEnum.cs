/*
 * Field names of a default SMS body template, valued 0 to 4.
 */
namespace mChapyar.database_classes
{

    public enum defaultSMSBodyEnum
    {
        id,
        title,
        body,
        entryDate,
        modifyDate
    }

}
