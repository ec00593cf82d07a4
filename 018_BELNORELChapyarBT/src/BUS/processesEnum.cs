namespace BELNOREL.ChapyarBT.BUS
{
        /// <summary>
        /// Workflow step columns; the sms and email flags come in question and active pairs.
        /// </summary>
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
            defaultDelay
        }

}
