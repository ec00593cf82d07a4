/*
 * Field names of a wrapup log record, valued 0 to 7 in declaration order.
 */
namespace BELNOREL.ChapyarBT
{
    
    public enum WrapupLogEnum
    {
        id,
        wrapupID,
        status,
        entryDate,
        sendDate,
        descriptionLog,
        telegramRequestID,
        /// <summary>
        /// The two aliases reuse values 5 and 6, so ToString on those values may return either
        /// spelling.
        /// </summary>
        DescriptionLog = descriptionLog,
        TelegramRequestID = telegramRequestID,
        IsSendTelegram = 7,
    }
}
