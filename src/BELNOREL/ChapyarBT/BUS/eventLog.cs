/*
 * Field names of an event log record, numbered 0 to 11, alongside the event types such a record
 * can carry.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum eventLogEnum
    {
        id,
        description,
        userID,
        refID,
        refType,
        eventType,
        callNo,
        entryDate,
        modifyDate,
        subEventType,
        isDelete,
        refString
    }
    public enum eventTypeEnum
    {
        unKnown=999,
        Initiator = -1,
        personEvent = 0
        ,factorOrderEvent = 1
        ,orderItemEvent = 2
          ,callEvent = 3
          , emailEvent = 4
        ,ConclusionEvent = 5
        ,accountingEvent = 6,
        All = 1000,
        /// <summary>
        /// Alias sharing value 3 with callEvent, so the two names compare equal.
        /// </summary>
        CALL__EVENT = callEvent,
        Edit = 1001,
        Panel = 1002,
        Person = 1003,
        callLogs = 1004,
        /// <summary>
        /// A separate value from ConclusionEvent, which is 5.
        /// </summary>
        conclusion = 1005,
        incomeCall = 1006,
        none = 1007,
        notDefined = 1008,
        توضیحات = 1009,
    }
}
