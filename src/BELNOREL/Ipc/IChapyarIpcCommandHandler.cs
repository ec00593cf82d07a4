/*
 * A handler states which command string it serves and turns a message into a result.
 */
namespace BELNOREL.Ipc
{
    public interface IChapyarIpcCommandHandler
    {
        string Command { get; }

        ChapyarIpcCommandResult Execute(ChapyarIpcMessage message);
    }
}
