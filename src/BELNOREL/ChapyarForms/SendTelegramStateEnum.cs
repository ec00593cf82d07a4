namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// The order's SEND_TELEGRAM_STATUS: first_step_send marks a factor that is queued to be sent
    /// to the customer on Telegram once it is printed.
    /// </summary>
    public enum SendTelegramStateEnum
    {
        first_step_send = 1
    }
}
