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
        WAIT_FOR_JOB = WaitForExecution

    }
}
