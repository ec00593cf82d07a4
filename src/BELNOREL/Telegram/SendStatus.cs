using System;
namespace BELNOREL.Telegram
{
    /// <summary>
    /// Result of a send or request: a code for checking outcome and a message to show the user.
    /// </summary>
    public class SendStatus
    {
        private string code, message;
        /// <summary>
        /// code indicates the success of failure of something for example AUTH_CODE_INVALID
        /// </summary>
        public string Code { get => code; set => code = value; }
        /// <summary>
        /// message is the message that is meant to be shown to the user.
        /// </summary>
        public string Message { get => message; set => message = value; }

        /// <summary>
        /// Both values are required; null for either throws ArgumentNullException.
        /// </summary>
        public SendStatus(string code, string message)
        {
            Code = code ?? throw new ArgumentNullException(nameof(code));
            Message = message ?? throw new ArgumentNullException(nameof(message));
        }
    }
}
