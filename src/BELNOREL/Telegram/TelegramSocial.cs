using System.Collections.Generic;
using BELNOREL.Telegram.Bridge;

namespace BELNOREL.Telegram
{
    /// <summary>
    /// The program's two Telegram clients: the user account (Client) and the bot (Bot).
    /// </summary>
    public class TelegramSocial
    {
        public static TelegramSocial Instance { get; } = new TelegramSocial();

        public static TelegramSocialClient Client { get; } = new TelegramSocialClient(false, "Client");

        public static TelegramSocialClient Bot { get; } = new TelegramSocialClient(true, "Bot");

        static TelegramSocial()
        {
            Client.ContactHandler = new TelegramContactHandler(Client);
        }

        public static IEnumerable<TelegramSocialClient> AllClients => new[] { Client, Bot };

        /// <summary>
        /// When set, contacts are named by their numbers and persons are not looked up.
        /// </summary>
        public static bool dontUseDB = false;

        public IProxyManager ProxyManager => global::BELNOREL.Telegram.ProxyManager.Instance;
    }
}
