namespace smsManager
{
    /// <summary>
    /// راه ورود آخر: پیامک و تلگرام، فقط پیامک، فقط تلگرام
    /// </summary>
    public enum LoginModeEnum
    {
        SMS_Telegram = 0,
        Just_SMS = 1,
        Just_Telegram = 2
    }
}
