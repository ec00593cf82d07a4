/*
 * Wraps a TDLib new-message update as event data. The constructor throws on null, but the public
 * setter can later assign null.
 */
using System;
using Telegram.Td.Api;

namespace BELNOREL.Telegram
{
    public class MessageArgs : EventArgs
    {
        private UpdateNewMessage message;

        public MessageArgs(UpdateNewMessage message)
        {
            Message = message ?? throw new ArgumentNullException(nameof(message));
        }

        public UpdateNewMessage Message
        {
            get => message;
            set => message = value;
        }
    }
}
