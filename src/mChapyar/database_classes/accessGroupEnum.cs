/*
 * Field names of an access group, valued 0 to 5.
 */
namespace mChapyar.database_classes
{
    public enum accessGroupEnum
    {
        id,
        name,
        isActive,
        entryDate,
        modifyDate,
        sendOrderProcessType
    }
}
