/*
 * Field names of a Telegram contact entry, valued 0 to 5 in declaration order.
 */
namespace mChapyar.database_classes
{
    public enum TelegramContactListEnum
    {
        id,
        userID,
        phone,
        userName,
        firstName,
        lastName
    }

}
