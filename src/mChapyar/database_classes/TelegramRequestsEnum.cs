/*
 * Field names of a Telegram request record, valued 0 to 18 in declaration order. The type, status
 * and keyboard fields share their names with TelegramRequestTypeEnum, TelegramRequestStatusEnum
 * and TelegramKeyboardTypeEnum.
 */
namespace mChapyar.database_classes
{

    public enum TelegramRequestsEnum
    {
        id,
        telegramRequestType,
        requestText,
        firstName,
        lastName,
        mobile,
        stringText,  //THIS can contain any message with arbitrary length.
        telegramRequestStatus,
        entryDate,
        doneDate,
        errorText,
        personID,
        telegramFileToSendPath,
        telegramKeyboardType,
        refID,
        refType,
        isFuture,
        futureSendDate,
        HasTelegramSignature
    }
}
