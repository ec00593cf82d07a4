// Stand-in for the old Telegram.Bot API (TelegramBotClient, Args, Types): no Telegram server can be reached from
// here, so every request fails with an ApiRequestException.
using System;
using System.Threading.Tasks;
using Telegram.Bot.Exceptions;
using Telegram.Bot.Types;

namespace Telegram.Bot
{
    public class TelegramBotClient
    {
        public TelegramBotClient(string token)
        {
            if (string.IsNullOrEmpty(token))
                throw new ArgumentNullException(nameof(token));
        }

        public Task<User> GetMeAsync()
        {
            // Always fails with ApiRequestException code 503 and sends nothing, whereas the
            // library's client sends a getMe request and returns the bot's User when it succeeds.
            return Task.FromException<User>(new ApiRequestException("Telegram server is unreachable", 503));
        }
    }
}

namespace Telegram.Bot.Exceptions
{
    public class ApiRequestException : Exception
    {
        public ApiRequestException(string message, int errorCode) : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }
}

namespace Telegram.Bot.Types
{
    public class User
    {
        public long Id { get; set; }
        public string Username { get; set; }
    }

    public class Message
    {
        public int MessageId { get; set; }
        public DateTime Date { get; set; }
    }
}

namespace Telegram.Bot.Args
{
    public class ReceiveErrorEventArgs : EventArgs
    {
        public ReceiveErrorEventArgs(ApiRequestException apiRequestException)
        {
            ApiRequestException = apiRequestException;
        }

        public ApiRequestException ApiRequestException { get; }
    }

    public class ChosenInlineResultEventArgs : EventArgs { }

    public class InlineQueryEventArgs : EventArgs { }

    public class CallbackQueryEventArgs : EventArgs { }
}
