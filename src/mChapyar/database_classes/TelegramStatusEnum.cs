/*
 * Telegram approval states run from PreAdded 0 to UserNotAccepted 5, with Initiator at -1.
 */
namespace mChapyar.database_classes
{

    public enum TelegramStatusEnum
    {
        Initiator = -1,
        PreAdded = 0,
        Added,
        WaitForManagerReview,
        WaitForUserAcceptance,
        UserAccecpted,
        UserNotAccepted

    }

}
