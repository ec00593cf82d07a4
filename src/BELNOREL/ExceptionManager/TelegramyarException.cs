using System;

namespace BELNOREL.ExceptionManager
{
    /// <summary>
    /// How a messenger-client error reaches the user: shown on the settings window, or only logged.
    /// </summary>
    public enum TelegramyarExceptionDisplayType
    {
        Shown = 0,
        Silent = 1,
    }

    /// <summary>
    /// An error of the Telegram client that the messenger settings window handles (ApplyTelegramyarException).
    /// </summary>
    public class TelegramyarException : Exception
    {
        public TelegramyarExceptionDisplayType DisplayType { get; }

        public TelegramyarException(string message, TelegramyarExceptionDisplayType displayType = TelegramyarExceptionDisplayType.Shown)
            : base(message)
        {
            DisplayType = displayType;
        }
    }
}
