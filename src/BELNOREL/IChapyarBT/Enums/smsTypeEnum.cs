/*
 * Numbers message kinds across SMS and Telegram, mixing aliases of the core values with separate
 * codes from 1000 up.
 */
namespace BELNOREL.IChapyarBT.Enums
{
    /// <summary>
    /// unKnown uses 999, clear of the send/receive range.
    /// </summary>
    public enum smsTypeEnum
    {
        Initiator=-1,
        send = 0,
        SMS_Panel = send,
        receive = 1,
        GSM_Received = receive,
        sendWithTelegram_Text = 2,
        sendWithTelegram_Data = 3,
        receiveFromTelegram = 4,
        unKnown =999,
        unknownType = unKnown,
        DefaultSmsType = send,
        /// <summary>
        /// Both and the codes after it take numbers from 1000, so Receive_Tel (1002) is not
        /// receiveFromTelegram (4).
        /// </summary>
        Both = 1000,
        OutboundMessage = 1001,
        Receive = receive,
        Receive_Tel = 1002,
        ReceivedSms = 1003,
        SMS_IN = 1004,
        Send = send,
        Send_Tel = 1005,
        Sent = 1006,
        Sms = 1007,
        Telegram = 1008,
        TelegramOut = 1009,
        input = 1010,
    }
}
