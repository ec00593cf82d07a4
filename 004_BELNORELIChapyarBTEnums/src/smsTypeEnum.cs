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
        DefaultSmsType = send
    }
}
