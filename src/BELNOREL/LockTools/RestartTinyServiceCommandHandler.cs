/*
 * Handles the RestartTinyService IPC command. It parses the service names from the payload, logs
 * the sender, restarts those services locally and turns the result into a success or failure reply
 * carrying the result text.
 */
using System;
using System.Collections.Generic;
using BELNOREL.Ipc;

namespace BELNOREL.LockTools
{
    /// <summary>
    /// IPC command handler that restarts the local lock-server services named in the message payload.
    /// </summary>
    public class RestartTinyServiceCommandHandler : IChapyarIpcCommandHandler
    {
        public string Command
        {
            get { return "RestartTinyService"; }
        }

        public ChapyarIpcCommandResult Execute(ChapyarIpcMessage message)
        {
            // A null message gives a null payload, which Parse turns into an empty list.
            List<string> serviceNames = TinyServiceRestartRequest.Parse(message != null ? message.Payload : null);
            GlobalLogHelper.AddLog("[Tiny] Lock-server restart requested by instance " + (message != null ? message.SenderInstanceId : "?") + ".", default(DateTime), VerbosityLevelEnum.FATAL);

            TinyServiceRestartResult result = TinyServiceController.RestartLocal(serviceNames);

            return result.Succeeded
                ? ChapyarIpcCommandResult.Success(result.ToString())
                : ChapyarIpcCommandResult.Failure(result.ToString());
        }
    }
}
