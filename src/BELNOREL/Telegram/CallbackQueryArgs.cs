/*
 * Wraps a TDLib new-callback-query update as .NET event data; unlike MessageArgs, the constructor
 * accepts null.
 */
using System;
using Telegram.Td.Api;

namespace BELNOREL.Telegram
{
    public class CallbackQueryArgs : EventArgs
    {
        private UpdateNewCallbackQuery callbackQuery;
        public CallbackQueryArgs(UpdateNewCallbackQuery callbackQuery)
        {
            CallbackQuery = callbackQuery;
        }

        public UpdateNewCallbackQuery CallbackQuery
        {
            get => callbackQuery;
            set => callbackQuery = value;
        }
    }
}
