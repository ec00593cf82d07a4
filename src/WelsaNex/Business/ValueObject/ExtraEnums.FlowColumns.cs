
/*
 * Two enums of flow fields numbered from zero in declared order, so FlowEnum.flowImageId is 10 and
 * FlowProcessEnum.FlowProcessPriority is 15.
 */
namespace WelsaNex.Business.ValueObject
{
    public enum FlowEnum
    {
        id, name, description, priority, canDelete, isDelete, color, entryDate, modifyDate, isFavorite, flowImageId
    }
    public enum FlowProcessEnum
    {
        id, flowID, processID, ProcessName, SendAlert, chkStat, pid, AllowedDelay,
        defaultDelay, AllowEditOrderItem, Delay, name, color, Priority, DoneState, FlowProcessPriority
    }
}
