/*
 * Order-sending modes from 0 to 6, with Initiator at -1. The snake_case names alias 1 and 2, so
 * either spelling parses to the same value.
 */
namespace BELNOREL.ChapyarBT.BUS
{
	public enum SendOrderProcessTypeEnum
    {
        Initiator = -1,
        AllDisabled = 0,
        SendToAll = 1,
        SendJustItsProcesses,
        send_to_all = SendToAll,
        send_to_access_process = SendJustItsProcesses,
        ArraysWithAccessGroup = 3,
        FLOW = 4,
        GroupSpecificType = 5,
        UserSpecefic = 6,
    }
     
}
