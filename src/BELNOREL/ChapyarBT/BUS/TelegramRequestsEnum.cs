/*
 * Telegram request fields numbered 0 to 20 in declaration order. They cover the request text, the
 * person, status, dates, the reference and scheduled sending.
 */
namespace BELNOREL.ChapyarBT.BUS {
    public enum TelegramRequestsEnum {
        id,
        telegramRequestType,
        requestText,
        firstName,
        lastName,
        mobile,
        stringText,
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
        HasTelegramSignature,
        response_text,
        ProcessingBlock
    }
}
