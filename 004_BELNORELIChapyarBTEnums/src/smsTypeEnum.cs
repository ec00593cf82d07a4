namespace BELNOREL.IChapyarBT.Enums
{
    /// <summary>
    /// unKnown uses 999, clear of the send/receive range.
    /// </summary>
    public enum smsTypeEnum
    {
        Initiator=-1,
        send = 0,
        receive = 1,
        sendWithTelegram_Text = 2,
        sendWithTelegram_Data = 3,
        receiveFromTelegram = 4,
        unKnown =999
    }
}
