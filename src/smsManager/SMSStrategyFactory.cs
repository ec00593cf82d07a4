namespace smsManager
{
    /// <summary>
    /// The names of the messengers as Strategies.Infrastructure.SocialMedia.Factory.Create takes them.
    /// </summary>
    internal static class SMSStrategyFactory
    {
        public const string TelegramId = "telegram";
        public const string EitaaId = "eitaa";
    }
}
