/*
 * Carries only the mobile number that the Telegram factory passes to its driver; MobileNumber is
 * the one member that stores a value.
 */
using smsManager.Strategies.Infrastructure;
using System;

namespace smsManager.Strategies.Services
{
    internal class TelegramConfig : IMediaConfig
    {
        public string MobileNumber { get; set; }
        public string BrowserPath => throw new NotImplementedException();
        public string BaseURL { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
    }
}
