using System.Threading.Tasks;
using Telegram.Td;
using Telegram.Td.Api;

namespace BELNOREL.Telegram.Bridge
{
    /// <summary>
    /// Sends one TDLib function through a client and hands back its answer.
    /// </summary>
    public static class ClientBase
    {
        /// <summary>
        /// The task ends with the client's single answer to the function; dialog names the
        /// request in the log.
        /// </summary>
        public static Task<BaseObject> SimpleCommand(string dialog, Function _function, TelegramSocialClient cl)
        {
            var handler = new ResultHandler();
            GlobalLogHelper.AddLog($"{cl.Name} - {dialog}", verbosityLevel: VerbosityLevelEnum.MoreDetailsNeeded);
            cl.Client.Send(_function, handler);
            return handler.Result.Task;
        }

        /// <summary>
        /// An Error answer is thrown as TdApiErrorException; any other answer of another type
        /// gives null.
        /// </summary>
        public static T ProcessResult<T>(BaseObject result) where T : BaseObject
        {
            if (result is Error err)
                throw new TdApiErrorException(err);

            return result as T;
        }

        private sealed class ResultHandler : ClientResultHandler
        {
            public TaskCompletionSource<BaseObject> Result { get; } = new TaskCompletionSource<BaseObject>();

            public void OnResult(BaseObject @object)
            {
                Result.TrySetResult(@object);
            }
        }
    }
}
