/*
 * Field names of a process record, 0 through 13, followed by same-value aliases for the first
 * twelve and an explicit test entry.
 */
namespace BELNOREL.ChapyarBT.BUS
{
        public enum processesEnum
        {
            id,
            name,
            description,
            priority,
            userID,
            isDelete,
            color,
            sms,
            questionSMS,
            activeSMS,
            questionEmail,
            activeEmail,
            defaultSendAlert,
            defaultDelay,
        // the same columns as the value objects spell them (case only)
        ID = id,
        Name = name,
        Description = description,
        Priority = priority,
        UserID = userID,
        IsDelete = isDelete,
        Color = color,
        SMS = sms,
        QuestionSMS = questionSMS,
        ActiveSMS = activeSMS,
        QuestionEmail = questionEmail,
        ActiveEmail = activeEmail,
            /// <summary>
            /// Set to 14 by hand because the alias just before it is 11; left implicit it would be
            /// 12 and clash with defaultSendAlert.
            /// </summary>
            isTest = 14,
    }

}
