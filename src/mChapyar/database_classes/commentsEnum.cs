/*
 * Field names of a stored comment, valued 0 to 4.
 */
namespace mChapyar.database_classes
{

    public enum commentsEnum
    {
        id,
        matn,
        groupID,
        summary,
        comments
    }

}
