using System.Threading.Tasks;
using WelsaNex.Business.ValueObject;

namespace BELNOREL.Telegram.Bridge
{
    /// <summary>
    /// The proxy settings of every Telegram client, as the proxy form drives them.
    /// </summary>
    public interface IProxyManager
    {
        void AddProxy(TelegramProxyVO proxyvo);

        void PingProxy(TelegramProxyVO proxyvo);

        void DeleteProxy(TelegramProxyVO proxyvo);

        void UpdateProxiesFromDB();

        Task DisableProxy();
    }
}
