/*
 * Field names of a news item, valued 0 to 4.
 */
namespace mChapyar.database_classes
{
    public enum newsEnum
    {
        id,
        title,
        text,
        priority,
        entryDate,
    }

}
