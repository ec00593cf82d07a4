/*
 * Lists the status codes a Telegram request can hold, with negative markers and two aliases.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// ASAPExecution is explicitly 0, so Done is 4 and Error is 5.
    /// </summary>
    public enum TelegramRequestStatusEnum
    {
        Initiator=-1,
        UnKnown=-2,
        ASAPExecution = 0,
        Added,
        WaitForExecution,
        Executing,
        Done,
        Error,
        ReadyToSendImage,
        UploadFile,
        /// <summary>
        /// Aliases share values 2 and 4, so converting those numbers to names may give either
        /// spelling.
        /// </summary>
        WAIT_FOR_JOB = WaitForExecution,
        DONE = Done,
        /// <summary>
        /// Explicit values resume at 8, just after UploadFile's implicit 7.
        /// </summary>
        Draft = 8,
        F = 9,
        Failure = 10,
        NOT_LOGGED_IN = 11,
        NoStatus = 12,
        Pending = 13,
        ReadyToSend = 14,
        SEND = 15,
        SEND_WITH_ERROR = 16,
        Sent = 17,
        Waiting = 18,
        history1 = 19,
        inQueue = 20,
        insert = 21,
        messageSent = 22,
        فرستاده_شد = 23,
        نا_موفق = 24,
    }
}
