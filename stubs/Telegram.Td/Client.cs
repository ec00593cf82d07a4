// Stand-in for Telegram.Td.Client (TDLib): no Telegram server can be reached from here. A new client reports that it
// waits for the network, and every request is answered with an error.
using System.Threading;
using Telegram.Td.Api;

namespace Telegram.Td
{
    public interface ClientResultHandler
    {
        void OnResult(BaseObject @object);
    }

    public sealed class Client
    {
        public const int NetworkErrorCode = 500;
        public const string NetworkErrorMessage = "Telegram server is unreachable";

        private readonly ClientResultHandler updatesHandler;

        private Client(ClientResultHandler updatesHandler)
        {
            this.updatesHandler = updatesHandler;
        }

        public static Client Create(ClientResultHandler updatesHandler)
        {
            var client = new Client(updatesHandler);
            Answer(updatesHandler, new UpdateConnectionState(new ConnectionStateWaitingForNetwork()));
            return client;
        }

        public void Send(Function function, ClientResultHandler handler)
        {
            Answer(handler ?? updatesHandler, new Error(NetworkErrorCode, NetworkErrorMessage));
        }

        public static BaseObject Execute(Function function)
        {
            if (function is SetLogVerbosityLevel)
                return new Ok();
            return new Error(NetworkErrorCode, NetworkErrorMessage);
        }

        /// <summary>The receive loop: there is nothing to receive, so it returns at once.</summary>
        public static void Run()
        {
        }

        private static void Answer(ClientResultHandler handler, BaseObject answer)
        {
            if (handler != null)
                ThreadPool.QueueUserWorkItem(_ => handler.OnResult(answer));
        }
    }
}
