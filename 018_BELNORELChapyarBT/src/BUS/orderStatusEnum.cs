namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// The values 0 to 3 are the real states, so done (3) comes after deleted (2) in number.
    /// </summary>
    public enum orderStatusEnum
    {
        Initiator = -1,
        added = 0,
        preparing = 1,
        InWorking = preparing,
        deleted = 2,
        done = 3,
        unchecked_ = 4,
        checked_ = 5,
        sendCompleted = done,
        sendCompletedWithReturn = done,
        unKnown = 999,
        Deleted = deleted,
        canceled = deleted,
        finished = done,
        Close = done,
        Inprocess = preparing
    }
}
