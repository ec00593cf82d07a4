/*
 * Telegram request states run from Added 1 to Error 5, the sentinels are -1 and -2, and no member
 * is 0.
 */
namespace mChapyar.database_classes
{

    public enum TelegramRequestStatusEnum
    {
        Initiator = -1,
        UnKnown = -2,
        Added = 1,
        WaitForExecution,
        Executing,
        Done,
        Error
    }

}
