/*
 * Call log history fields numbered 0 to 6, plus history event kinds 0 to 2 with UnKnown at 999 and
 * parseToEventLog at 1000.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum callLogHistoryEnum
    {
        id,
        callLogID,
        eventLogID,
        userID,
        historyDate,
        isMainLog, 
        historyType

    }

    public enum callLogHistoryTypeEnum
    {
        MainEventLogCreated,
        ToastShown,
        ManualEventLogCreated,
        UnKnown=999,
        parseToEventLog = 1000,
    }

}
