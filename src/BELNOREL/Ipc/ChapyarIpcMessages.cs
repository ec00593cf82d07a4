/*
 * Names for an inter-process command channel: the one known command string, a message's status
 * from Pending to Done or Failed, and the outcomes of queueing and of sending, each numbered
 * explicitly from 0.
 */
namespace BELNOREL.Ipc
{
    public static class ChapyarIpcCommands
    {
        public const string RestartTinyService = "RestartTinyService";
    }
    public enum ChapyarIpcMessageStatus
    {
        Pending = 0,
        InProgress = 1,
        Done = 2,
        Failed = 3
    }

    public enum ChapyarIpcEnqueueOutcome
    {
        Enqueued = 0,
        AttachedToInFlight = 1,
        Cooldown = 2,
        Unavailable = 3
    }

    public enum ChapyarIpcSendOutcome
    {
        Acked = 0,
        Rejected = 1,
        TimedOut = 2,
        Cooldown = 3,
        NoTarget = 4,
        Unavailable = 5
    }

}
